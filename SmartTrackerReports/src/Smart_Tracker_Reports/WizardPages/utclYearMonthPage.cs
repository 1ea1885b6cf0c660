/*
 * A wizard page for choosing one whole calendar month for a report, stored as begin and end
 * timestamps in a shared XML container. InitForm fills the year list and the twelve month names,
 * then selects the previous month, or the month of a begin value saved on an earlier visit.
 * CheckValidation turns the two selections into the first and last second of that month and writes
 * them to "times_page". It also writes a device value to "dev_page". SetXmlContainer must run
 * before InitForm, and InitForm before CheckValidation, because the combo boxes are empty until
 * InitForm fills them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Resources;
using RentaTro;

using DAT = DataAnalysatorTestN;
using STReportIntrfc;

namespace Smart_Tracker_Reports.WizardPages
{
    public class utclYearMonthPage : System.Windows.Forms.UserControl, IWizardPage
    {
        #region Contructors

        /// <summary>
        /// Both values are single bits (2^32 and 2^41), too large for an int, so they are long.
        /// </summary>
        private const long PrivilegeBltReports = 4294967296L;
        private const long PrivilegeVcReports = 2199023255552L;

        public utclYearMonthPage()
        {
            //This call is required by the Windows.Forms Designer.
            this.InitializeComponent();

            // The first check wins: if both privileges are held, the first background is used.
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
        private const string strWizardPageHelp = "selectperiod.htm";

        public string WizardPageHelp
        {
            get
            {
                return strWizardPageHelp;
            }
        }

        #endregion

        #region Page handlers

        private UDT.ReportType m_repType;
        public void InitForm(DAT.ReportDataLoader loader, object report_list, object reporType)
        {

            // The loop adds one item per year from 2010 to the current year inclusive; in 2015
            // that is six items, from index 0 (2010) to index 5 (2015). nToday is reused below to
            // hold a stored begin date.
            DateTime nToday = DateTime.Now;
            //Start in 2010
            for (int i = 2010; i <= nToday.Year; i++)
                comboBoxYear.Items.Add(i.ToString());

            // The default is the previous month, so the year can step back too: in January 2015 it
            // selects 2014.
            comboBoxYear.SelectedItem = nToday.AddMonths(-1).Year.ToString();

            // Only the displayed text comes from resources. Selection and the stored period go by
            // index, so the order of these twelve calls must stay January to December.
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("January"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("February"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("March"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("April"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("May"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("June"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("July"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("August"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("September"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("October"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("November"));
            comboBoxMonth.Items.Add(CommonMethods.GetCommonResourceString("December"));

            // Months are added in calendar order at index 0..11, so month 3 (March) maps to index
            // 2.
            comboBoxMonth.SelectedIndex = nToday.AddMonths(-1).Month - 1;

            // The cast throws InvalidCastException if the object passed is of another type.
            m_repType = (UDT.ReportType)reporType;

            // Only the begin value is used to restore the selection; the end is always recomputed
            // from the month in CheckValidation.
            string sBegin = m_container.GetValueFromNode("times_page", "begin");
            string sEnd = m_container.GetValueFromNode("times_page", "end");
            // A period stored on an earlier visit to this step replaces the previous-month
            // default.
            if (sBegin != null)
            {
                // Parsed with the current culture, matching the culture-dependent ToString used
                // when the value was stored.
                nToday = DateTime.Parse(sBegin);
                // Years were added as strings, so the match has to be by string; an int value
                // would match no item.
                comboBoxYear.SelectedItem = nToday.Year.ToString();
                // Example: a stored begin of 2014-07-01 selects index 6, July.
                comboBoxMonth.SelectedIndex = nToday.Month - 1;
            }

        }

        public ENextValidationType CheckValidation()
        {


            // Index 0 of the year list is 2010, so the index plus 2010 gives the year. Change the
            // start year in both places or the stored period shifts.
            DateTime begin = new DateTime(comboBoxYear.SelectedIndex + 2010, comboBoxMonth.SelectedIndex + 1, 1, 0, 0, 0);
            // DaysInMonth covers leap years: February 2012 gives 2012-02-01 00:00:00 to 2012-02-29
            // 23:59:59.
            DateTime end = new DateTime(comboBoxYear.SelectedIndex + 2010, comboBoxMonth.SelectedIndex + 1, DateTime.DaysInMonth(begin.Year, begin.Month), 23, 59, 59);

            // Both timestamps are written with the culture-dependent ToString, which InitForm
            // parses back with DateTime.Parse.
            XmlNode timePage = m_container.GetCleanPageTag("times_page");

            m_container.AddValue(timePage, "begin", begin.ToString());
            m_container.AddValue(timePage, "end", end.ToString());

            // The device value goes under a separate "dev_page" tag, apart from the period.
            XmlNode devPage = m_container.GetCleanPageTag("dev_page");

            // This step stores no device choice, so the value -1 selects all devices.
            int intdevice = -1;

            // Stored as the text "-1".
            m_container.AddValue(devPage, "device", intdevice.ToString());

            // Always returns VALIDATION_OK; no further check is made on the selection.
            return ENextValidationType.VALIDATION_OK;
        }

        #endregion

        #region Temporary Xml

        private STmodConstants.XmlRepManager m_container;
        public void SetXmlContainer(XmlDocument container)
        {
            // Casting through object compiles for any XmlDocument. It throws InvalidCastException
            // at run time unless the instance really is an XmlRepManager.
            m_container = (STmodConstants.XmlRepManager)(object)container;
        }
        public void EnterForm()
        {

        }
        #endregion

        #region Controls

        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal System.Windows.Forms.Label lblMonth;
        internal System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.ComboBox comboBoxMonth;
        private System.Windows.Forms.ComboBox comboBoxYear;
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
        /// Both combo boxes use DropDownList, so the user can only pick listed items. That keeps
        /// SelectedIndex a valid position for the year and month arithmetic in CheckValidation. The
        /// default background is set on GroupBox3, which fills the page.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.comboBoxMonth = new System.Windows.Forms.ComboBox();
            this.comboBoxYear = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.GroupBox3.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox3.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.GroupBox3.Controls.Add(this.GroupBox5);
            this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox3.Location = new System.Drawing.Point(0, 0);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.TabIndex = 24;
            this.GroupBox3.TabStop = false;
            // 
            // GroupBox5
            // 
            this.GroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox5.Controls.Add(this.comboBoxMonth);
            this.GroupBox5.Controls.Add(this.comboBoxYear);
            this.GroupBox5.Controls.Add(this.lblMonth);
            this.GroupBox5.Controls.Add(this.lblYear);
            this.GroupBox5.Location = new System.Drawing.Point(6, 80);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(620, 132);
            this.GroupBox5.TabIndex = 11;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Изберете месец за справката";
            // 
            // comboBoxMonth
            // 
            this.comboBoxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonth.FormattingEnabled = true;
            this.comboBoxMonth.Location = new System.Drawing.Point(240, 80);
            this.comboBoxMonth.Name = "comboBoxMonth";
            this.comboBoxMonth.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMonth.TabIndex = 13;
            // 
            // comboBoxYear
            // 
            this.comboBoxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYear.FormattingEnabled = true;
            this.comboBoxYear.Location = new System.Drawing.Point(240, 44);
            this.comboBoxYear.Name = "comboBoxYear";
            this.comboBoxYear.Size = new System.Drawing.Size(121, 21);
            this.comboBoxYear.TabIndex = 12;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(187, 83);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new System.Drawing.Size(43, 13);
            this.lblMonth.TabIndex = 11;
            this.lblMonth.Text = "Месец:";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(184, 47);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(46, 13);
            this.lblYear.TabIndex = 10;
            this.lblYear.Text = "Година:";
            // 
            // utclYearMonthPage
            // 
            this.Controls.Add(this.GroupBox3);
            this.Name = "utclYearMonthPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.GroupBox5.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
