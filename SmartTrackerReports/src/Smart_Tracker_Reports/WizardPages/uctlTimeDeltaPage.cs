/*
 * Lets the user pick a start and an end time of day with two up-down pickers and keeps them in the
 * report's XML container. SetXmlContainer must run before InitForm, which starts from the whole
 * current day and then applies any stored values. CheckValidation rejects an empty or inverted
 * span and otherwise writes both values back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DAT = DataAnalysatorTestN;
using STReportIntrfc;

namespace Smart_Tracker_Reports.WizardPages
{
    /// <summary>
    /// Part-of-day page: the hours between which the reports look at each day of the period.
    /// Writes time_delta_page/begin,end (local time; Run_Report turns them into UTC Unix times).
    /// </summary>
    public class uctlTimeDeltaPage : System.Windows.Forms.UserControl, IWizardPage
    {
        /// <summary>
        /// Tested in order, the first matching privilege picks the background; with neither,
        /// BackGround_21 from InitializeComponent stays.
        /// </summary>
        private const long PrivilegeBltReports = 4294967296L;
        private const long PrivilegeVcReports = 2199023255552L;

        public uctlTimeDeltaPage()
        {
            this.InitializeComponent();

            if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeBltReports))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeVcReports))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;
        }

        private const string strWizardPageHelp = "selectperiod.htm";

        public string WizardPageHelp
        {
            get { return strWizardPageHelp; }
        }

        public void InitForm(DAT.ReportDataLoader loader, object report_list, object reporType)
        {
            // The default span is today from 00:00:00 to 23:59:59. Only the time part is shown,
            // because the pickers use the HH:mm:ss format.
            DateTime nTime = DateTime.Now;
            dtDateFrom.Value = new DateTime(nTime.Year, nTime.Month, nTime.Day, 0, 0, 0);
            dtDateTo.Value = new DateTime(nTime.Year, nTime.Month, nTime.Day, 23, 59, 59);

            // Values stored on an earlier visit take precedence over the whole day.
            string sBegin = m_container.GetValueFromNode("time_delta_page", "begin");
            string sEnd = m_container.GetValueFromNode("time_delta_page", "end");
            // Both values must be stored; if only one is, the whole-day default is kept.
            if (null != sBegin && null != sEnd)
            {
                // Parse reads with the current culture, the same culture that ToString used when
                // CheckValidation wrote the value.
                dtDateFrom.Value = DateTime.Parse(sBegin);
                dtDateTo.Value = DateTime.Parse(sEnd);
            }
        }

        public ENextValidationType CheckValidation()
        {
            // Only the times of day are compared, so the dates play no part. Equal times are
            // rejected, and so is a span across midnight, such as 22:00 to 02:00.
            if (dtDateFrom.Value.TimeOfDay >= dtDateTo.Value.TimeOfDay)
            {
                new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString(STConstants.ERR_REPORT_INVALID_DATE_RANGE)).ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }

            XmlNode page = m_container.GetCleanPageTag("time_delta_page");
            // ToString stores the full date and time in the current culture's format.
            m_container.AddValue(page, "begin", dtDateFrom.Value.ToString());
            m_container.AddValue(page, "end", dtDateTo.Value.ToString());

            return ENextValidationType.VALIDATION_OK;
        }

        public void EnterForm()
        {
        }

        private STmodConstants.XmlRepManager m_container;
        public void SetXmlContainer(XmlDocument container)
        {
            // At run time this cast throws InvalidCastException unless the document is an
            // XmlRepManager.
            m_container = (STmodConstants.XmlRepManager)(object)container;
        }

        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.DateTimePicker dtDateFrom;
        internal System.Windows.Forms.DateTimePicker dtDateTo;
        internal System.Windows.Forms.Label lblFrom;
        internal System.Windows.Forms.Label lblTo;

        private void InitializeComponent()
        {
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.dtDateFrom = new System.Windows.Forms.DateTimePicker();
            this.dtDateTo = new System.Windows.Forms.DateTimePicker();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();

            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(147, 45);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "От:";

            this.dtDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDateFrom.CustomFormat = "HH:mm:ss";
            this.dtDateFrom.ShowUpDown = true;
            this.dtDateFrom.Location = new System.Drawing.Point(239, 41);
            this.dtDateFrom.Name = "dtDateFrom";
            this.dtDateFrom.Size = new System.Drawing.Size(120, 20);
            this.dtDateFrom.TabIndex = 1;

            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(147, 79);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "До:";

            this.dtDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtDateTo.CustomFormat = "HH:mm:ss";
            this.dtDateTo.ShowUpDown = true;
            this.dtDateTo.Location = new System.Drawing.Point(239, 75);
            this.dtDateTo.Name = "dtDateTo";
            this.dtDateTo.Size = new System.Drawing.Size(120, 20);
            this.dtDateTo.TabIndex = 2;

            this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox3.Controls.Add(this.lblFrom);
            this.GroupBox3.Controls.Add(this.dtDateFrom);
            this.GroupBox3.Controls.Add(this.lblTo);
            this.GroupBox3.Controls.Add(this.dtDateTo);
            this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.TabStop = false;

            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.GroupBox3);
            this.Name = "uctlTimeDeltaPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
