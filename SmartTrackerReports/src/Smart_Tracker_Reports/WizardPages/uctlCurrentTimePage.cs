/*
 * A wizard page where the user picks one exact date and time for a report, kept in a shared XML
 * container between visits. SetXmlContainer must run before InitForm and CheckValidation, because
 * both go through m_container. InitForm sets the picker to midnight today and then restores any
 * moment saved under "cur_times_page"/"curtime". CheckValidation writes the picker value back
 * under the same keys. GetTimes hands that one value out as both ends of the period, and the
 * constructor picks a background from two privilege tests.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using RentaTro;

using DAT = DataAnalysatorTestN;
using STReportIntrfc;
using System.Xml;


namespace Smart_Tracker_Reports.WizardPages
{
    public class uctlCurrentTimePage : System.Windows.Forms.UserControl, IWizardPage
    {
        #region Contructors

        /// <summary>
        /// Each constant is a single bit, 2^32 and 2^41, so neither fits in an int and both are
        /// long.
        /// </summary>
        private const long PrivilegeBltReports = 4294967296L;
        private const long PrivilegeVcReports = 2199023255552L;

        public uctlCurrentTimePage()
        {
            //This call is required by the Windows.Forms Designer.
            this.InitializeComponent();

            // The designer background stays unless a test passes. The first test wins, so a user
            // with both privileges gets the first image.
            if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeBltReports))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeVcReports))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;
        }

        #endregion

        #region Wizard Page Help

        /// <summary>
        /// The help topic file name that WizardPageHelp returns for this step.
        /// </summary>
        private const string strWizardPageHelp = "selectprecisemoment.htm";

        public string WizardPageHelp
        {
            get
            {
                return strWizardPageHelp;
            }
        }
        #endregion

        #region Page handlers
        public void InitForm(DAT.ReportDataLoader loader, object report_list, object reporType)
        {
            // Defaults are set first so that a stored value, when present, overwrites them.
            FormatDates();

            // A null result means no moment has been stored yet, so the midnight default stays.
            string sTime = m_container.GetValueFromNode("cur_times_page", "curtime");

            // A moment stored on an earlier visit takes precedence over today's midnight.
            if (null != sTime)
                dtDateFrom.Value = DateTime.Parse(sTime);
        }

        public ENextValidationType CheckValidation()
        {
            // The value is stored under the same page and key names that InitForm reads, so the
            // choice comes back when the user returns to this step.
            XmlNode timePage = m_container.GetCleanPageTag("cur_times_page");
            
            // Written with the current culture's default format and read back with DateTime.Parse,
            // so both must run under the same culture.
            m_container.AddValue(timePage, "curtime", dtDateFrom.Value.ToString());

            // No check is made on the value, so any moment the picker allows is accepted.
            return ENextValidationType.VALIDATION_OK;
        }

        #endregion

        #region temporary XML To be returned
        private STmodConstants.XmlRepManager m_container;
        /// <summary>
        /// Call this before InitForm or CheckValidation, since both use m_container without
        /// checking it for null.
        /// </summary>
        public void SetXmlContainer(XmlDocument container)
        {
            // This only succeeds when the passed document is actually an XmlRepManager; any other
            // XmlDocument throws InvalidCastException.
            m_container = (STmodConstants.XmlRepManager)(object)container;
        }
        #endregion


        private void FormatDates()
        {
            DateTime nTime = DateTime.Now;

            // Defaults to midnight at the start of today.
            dtDateFrom.Value = new DateTime(nTime.Year, nTime.Month, nTime.Day, 0, 0, 0);
            // Takes effect only because the designer sets Format to Custom.
            dtDateFrom.CustomFormat = "HH:mm:ss on dd.MM.yyyy";

        }
        public void EnterForm()
        {

        }



        private void dtDateFrom_CloseUp(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A single moment is reported, so begin and end are the same value.
        /// </summary>
        public void GetTimes(ref DateTime nTimeBegin, ref DateTime nTimeEnd)
        {

            nTimeBegin = dtDateFrom.Value;
            nTimeEnd = dtDateFrom.Value;

        }

        #region Controls

        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal System.Windows.Forms.DateTimePicker dtDateFrom;
        internal System.Windows.Forms.Label lblTime;
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Releases the designer's components container only on an explicit dispose, then lets the
        /// base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// GroupBox3 fills the page and holds GroupBox5 with the picker and its label. The picker's
        /// Format is Custom here, which FormatDates relies on.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.dtDateFrom = new System.Windows.Forms.DateTimePicker();
            this.lblTime = new System.Windows.Forms.Label();
            this.GroupBox3.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.GroupBox5);
            this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox3.Location = new System.Drawing.Point(0, 0);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.TabIndex = 23;
            this.GroupBox3.TabStop = false;
            // 
            // GroupBox5
            // 
            this.GroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox5.Controls.Add(this.dtDateFrom);
            this.GroupBox5.Controls.Add(this.lblTime);
            this.GroupBox5.Location = new System.Drawing.Point(6, 19);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(620, 86);
            this.GroupBox5.TabIndex = 11;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Изберете точен момент за справката";
            // 
            // dtDateFrom
            // 
            this.dtDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDateFrom.Location = new System.Drawing.Point(239, 37);
            this.dtDateFrom.Name = "dtDateFrom";
            this.dtDateFrom.Size = new System.Drawing.Size(194, 20);
            this.dtDateFrom.TabIndex = 12;
            this.dtDateFrom.CloseUp += new System.EventHandler(this.dtDateFrom_CloseUp);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(147, 41);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(65, 13);
            this.lblTime.TabIndex = 10;
            this.lblTime.Text = "Дата и час:";
            // 
            // uctlCurrentTimePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.GroupBox3);
            this.Name = "uctlCurrentTimePage";
            this.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
