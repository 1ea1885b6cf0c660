/*
 * Wizard page where the user picks a report period with two date-time pickers and, when splitting
 * is enabled, a daily, weekly, monthly or no-split choice. SetXmlContainer must be called before
 * InitForm or CheckValidation, because both read and write the shared XML document through
 * m_container. InitForm first fills the pickers with today's full day and then replaces them with
 * the stored "times_page" and "split_page" values. CheckValidation runs a chain of range checks
 * and report-specific checks and returns VALIDATION_STAY at the first failure. Only when every
 * check passes does it write the period and the split choice back into the container.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Smart_Tracker_Reports.Classes;

using STReportIntrfc;
using STmodConstants;
using static Smart_Tracker_Reports.STConstants;
using static UDT;
using DataAnalysatorTestN;

namespace Smart_Tracker_Reports.WizardPages
{
	public class uctlTimePage : UserControl , IWizardPage
	{

		#region  Windows Form Designer generated code

		/// <summary>
		/// bSplitEnabled decides whether the split radio buttons can be used and whether
		/// CheckValidation stores a split choice.
		/// </summary>
		public uctlTimePage(bool bSplitEnabled)
		{
			m_bSplitEnabled = bSplitEnabled;

		    //This call is required by the Windows Form Designer.
			InitializeComponent();

            //Choose the background image according to the user's privileges
            if (STmodConstants.ReportHelper.TestPrivilege((long)EPrivilege.ePrivTransport_motorbase))
            {
                // This runs after InitializeComponent, which sets the default BackgroundImage. The
                // transport privilege is tested first, so a user with both privileges gets this
                // image, and a user with neither keeps the default.
                BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            }
            else if (STmodConstants.ReportHelper.TestPrivilege((long)EPrivilege.ePrivVideoControl))
            {
                BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;
            }
			
		}

		//UserControl overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit Dispose call, not from the
			// finalizer path.
			if (disposing)
			{
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.GroupBox GroupBox5;
		internal System.Windows.Forms.DateTimePicker dtDateTo;
		internal System.Windows.Forms.DateTimePicker dtDateFrom;
		internal System.Windows.Forms.Label lblTo;
		internal System.Windows.Forms.Label lblFrom;
		internal System.Windows.Forms.GroupBox GroupBox4;
		/// <summary>
		/// These radio buttons in GroupBox4 pick the split period. rbNoPeriod starts checked, and
		/// InitForm disables the whole group when splitting is off.
		/// </summary>
		internal MideTo.IcomRadioButton rbNoPeriod;
		internal MideTo.IcomRadioButton rbMonthly;
		internal MideTo.IcomRadioButton rbWeekly;
		internal MideTo.IcomRadioButton rbDaily;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.GroupBox4 = new System.Windows.Forms.GroupBox();
			this.rbNoPeriod = new MideTo.IcomRadioButton(this.components);
			this.rbMonthly = new MideTo.IcomRadioButton(this.components);
			this.rbWeekly = new MideTo.IcomRadioButton(this.components);
			this.rbDaily = new MideTo.IcomRadioButton(this.components);
			this.GroupBox5 = new System.Windows.Forms.GroupBox();
			this.dtDateTo = new System.Windows.Forms.DateTimePicker();
			this.dtDateFrom = new System.Windows.Forms.DateTimePicker();
			this.lblTo = new System.Windows.Forms.Label();
			this.lblFrom = new System.Windows.Forms.Label();
			this.GroupBox3.SuspendLayout();
			this.GroupBox4.SuspendLayout();
			this.GroupBox5.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox3
			// 
			this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox3.Controls.Add(this.GroupBox4);
			this.GroupBox3.Controls.Add(this.GroupBox5);
			this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox3.Location = new System.Drawing.Point(0, 0);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(632, 438);
			this.GroupBox3.TabIndex = 23;
			this.GroupBox3.TabStop = false;
			// 
			// GroupBox4
			// 
			this.GroupBox4.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.GroupBox4.Controls.Add(this.rbNoPeriod);
			this.GroupBox4.Controls.Add(this.rbMonthly);
			this.GroupBox4.Controls.Add(this.rbWeekly);
			this.GroupBox4.Controls.Add(this.rbDaily);
			this.GroupBox4.Location = new System.Drawing.Point(6, 16);
			this.GroupBox4.Name = "GroupBox4";
			this.GroupBox4.Size = new System.Drawing.Size(620, 50);
			this.GroupBox4.TabIndex = 16;
			this.GroupBox4.TabStop = false;
			this.GroupBox4.Text = "Периодичност";
			// 
			// rbNoPeriod
			// 
			this.rbNoPeriod.AutoSize = true;
			this.rbNoPeriod.Checked = true;
			this.rbNoPeriod.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbNoPeriod.Location = new System.Drawing.Point(304, 21);
			this.rbNoPeriod.Name = "rbNoPeriod";
			this.rbNoPeriod.Size = new System.Drawing.Size(84, 17);
			this.rbNoPeriod.TabIndex = 18;
			this.rbNoPeriod.TabStop = true;
			this.rbNoPeriod.Text = "&Без Период";
			this.rbNoPeriod.UseVisualStyleBackColor = true;
			// 
			// rbMonthly
			// 
			this.rbMonthly.AutoSize = true;
			this.rbMonthly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbMonthly.Location = new System.Drawing.Point(210, 21);
			this.rbMonthly.Name = "rbMonthly";
			this.rbMonthly.Size = new System.Drawing.Size(68, 17);
			this.rbMonthly.TabIndex = 17;
			this.rbMonthly.Text = "&Месечна";
			this.rbMonthly.UseVisualStyleBackColor = true;
			// 
			// rbWeekly
			// 
			this.rbWeekly.AutoSize = true;
			this.rbWeekly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbWeekly.Location = new System.Drawing.Point(110, 21);
			this.rbWeekly.Name = "rbWeekly";
			this.rbWeekly.Size = new System.Drawing.Size(74, 17);
			this.rbWeekly.TabIndex = 16;
			this.rbWeekly.Text = "&Седмична";
			this.rbWeekly.UseVisualStyleBackColor = true;
			// 
			// rbDaily
			// 
			this.rbDaily.AutoSize = true;
			this.rbDaily.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbDaily.Location = new System.Drawing.Point(21, 21);
			this.rbDaily.Name = "rbDaily";
			this.rbDaily.Size = new System.Drawing.Size(63, 17);
			this.rbDaily.TabIndex = 15;
			this.rbDaily.Text = "&Дневна";
			this.rbDaily.UseVisualStyleBackColor = true;
			// 
			// GroupBox5
			// 
			this.GroupBox5.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox5.Controls.Add(this.dtDateTo);
			this.GroupBox5.Controls.Add(this.dtDateFrom);
			this.GroupBox5.Controls.Add(this.lblTo);
			this.GroupBox5.Controls.Add(this.lblFrom);
			this.GroupBox5.Location = new System.Drawing.Point(6, 80);
			this.GroupBox5.Name = "GroupBox5";
			this.GroupBox5.Size = new System.Drawing.Size(620, 132);
			this.GroupBox5.TabIndex = 11;
			this.GroupBox5.TabStop = false;
			this.GroupBox5.Text = "Изберете период на справката";
			// 
			// dtDateTo
			// 
			this.dtDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtDateTo.Location = new System.Drawing.Point(239, 73);
			this.dtDateTo.Name = "dtDateTo";
			this.dtDateTo.Size = new System.Drawing.Size(194, 20);
			this.dtDateTo.TabIndex = 13;
			// 
			// dtDateFrom
			// 
			this.dtDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtDateFrom.Location = new System.Drawing.Point(239, 37);
			this.dtDateFrom.Name = "dtDateFrom";
			this.dtDateFrom.Size = new System.Drawing.Size(194, 20);
			this.dtDateFrom.TabIndex = 12;
			// 
			// lblTo
			// 
			this.lblTo.AutoSize = true;
			this.lblTo.Location = new System.Drawing.Point(187, 80);
			this.lblTo.Name = "lblTo";
			this.lblTo.Size = new System.Drawing.Size(25, 13);
			this.lblTo.TabIndex = 11;
			this.lblTo.Text = "До:";
			// 
			// lblFrom
			// 
			this.lblFrom.AutoSize = true;
			this.lblFrom.Location = new System.Drawing.Point(187, 44);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(23, 13);
			this.lblFrom.TabIndex = 10;
			this.lblFrom.Text = "От:";
			// 
			// uctlTimePage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.BackgroundImage = (global::Smart_Tracker_Reports.Properties.Resources.BackGround_21);
			this.Controls.Add(this.GroupBox3);
			this.Name = "uctlTimePage";
			this.Size = new System.Drawing.Size(632, 438);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox4.ResumeLayout(false);
			this.GroupBox4.PerformLayout();
			this.GroupBox5.ResumeLayout(false);
			this.GroupBox5.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private const string strWizardPageHelp = "selectperiod.htm";
		/// <summary>
		/// Returns the help page name for this wizard step.
		/// </summary>
		public string WizardPageHelp
		{
			get { return strWizardPageHelp; }
		}
   
   
        /// <summary>
        /// Report type passed to InitForm; it is used only to decide whether the short-period fuel
        /// warning applies.
        /// </summary>
        private UDT.ReportType m_repType;
        /// <summary>
        /// Shared XML state set by SetXmlContainer. It is null until that call, so InitForm and
        /// CheckValidation depend on it coming first.
        /// </summary>
        private STmodConstants.XmlRepManager m_container;

        /// <summary>
        /// Initializes time values
        /// </summary>
        public void InitForm(DataAnalysatorTestN.ReportDataLoader loader, object report_list, object reporType)
        {
            // The defaults are set first so that any stored values below replace them. With
            // nothing stored, the page shows today from 00:00:00 to 23:59:59.
            FormatDates();

            m_repType = (UDT.ReportType)reporType;
            string strTimeBegin = m_container.GetValueFromNode("times_page", "begin");
            string strTimeEnd = m_container.GetValueFromNode("times_page", "end");

            // The values were saved with DateTime.ToString and are read back with DateTime.Parse,
            // both in the current culture, so parsing relies on that culture matching the one used
            // when saving.
            if (strTimeBegin != null)
                dtDateFrom.Value = DateTime.Parse(strTimeBegin);

            if (strTimeEnd != null)
                dtDateTo.Value = DateTime.Parse(strTimeEnd);

            // With splitting off, the split group is disabled and any stored split value is
            // ignored.
            if (!m_bSplitEnabled)
            {
                GroupBox4.Enabled = false;
                return;
            }
            else
            {
                string strSplit = m_container.GetValueFromNode("split_page", "split");

                if (strSplit != null)
                {
                    // Any stored number other than the day, week or month type selects rbNoPeriod,
                    // including ePeriodTypeNone. A non-numeric string makes int.Parse throw.
                    switch (int.Parse(strSplit))
                    {
                        case (int)EPeriodType.eDayType: rbDaily.Checked = true; break;
                        case (int)EPeriodType.eWeekType: rbWeekly.Checked = true; break;
                        case (int)EPeriodType.eMonthType: rbMonthly.Checked = true; break;
                        default: rbNoPeriod.Checked = true; break;
                    }
                }
            }
        }


		/// <summary>
		/// Sets each split radio button directly from its flag, without checking that exactly one
		/// flag is true.
		/// </summary>
		public void InitRadioButtons(bool bDaily, bool bWeekly, bool bMonthly, bool bNoPeriod)
		{
            rbDaily.Checked = bDaily;
            rbWeekly.Checked = bWeekly;
            rbMonthly.Checked = bMonthly;
			rbNoPeriod.Checked = bNoPeriod;
		}

        /// <summary>
        /// Check if everything were selected
        /// and store period of time choice 
        /// </summary>
        public STReportIntrfc.ENextValidationType CheckValidation()
        {
            frmDlgMSG errMsg;

            //check for incorrect input ranges
            if (dtDateFrom.Value > dtDateTo.Value)
            {
                // A start later than the end keeps the user on the page.
                errMsg = new frmDlgMSG("", "ERR_RPT_INVALID_DATE_RANGE", MsgBoxStyle.Exclamation);
                errMsg.ShowDialog();
                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }

            //check to see if more than a year in the future
            if (dtDateTo.Value.Year > DateTime.Now.Year + 1)
            {
                // Any end year beyond next year is rejected outright.
                errMsg = new frmDlgMSG("", "ERR_RPT_INVALID_DATE_END", MsgBoxStyle.Exclamation);
                errMsg.ShowDialog();
                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }
            // An end in next year is allowed only when it falls in January and the current month
            // is December, so the end reaches at most into the following month.
            if (dtDateTo.Value.Year == DateTime.Now.Year + 1)
            {
                if (dtDateTo.Value.Month != 1 || DateTime.Now.Month != 12)
                {
                    errMsg = new frmDlgMSG("", "ERR_RPT_INVALID_DATE_END", MsgBoxStyle.Exclamation);
                    errMsg.ShowDialog();
                    return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
                }
            }
            //check to see if more than a month in the future
            if (dtDateTo.Value.Year == DateTime.Now.Year && dtDateTo.Value.Month > DateTime.Now.Month + 1)
            {
                // Within the current year the end month may be at most one past the current month.
                // In month 3, an end in month 4 passes and an end in month 5 fails. In December
                // this test cannot fail, since month + 1 is 13.
                errMsg = new frmDlgMSG("", "ERR_RPT_INVALID_DATE_END", MsgBoxStyle.Exclamation);
                errMsg.ShowDialog();
                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }

            //check if we have more than 3 years back in time
            if (dtDateFrom.Value.Year < DateTime.Now.Year - 3)
            {
                // Only years are compared here. With the current year Y, any start in year Y-3
                // passes, even in its January, which allows nearly four years back.
                errMsg = new frmDlgMSG("", "ERR_RPT_INVALID_DATE_BACK", MsgBoxStyle.Exclamation);
                errMsg.ShowDialog();
                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }

            //check if we're generating reports which require certain timespans
            bool bWorkDiaryPresent = false;
            bool bTransportSubsidiesPresent = false;

            // Scans the reports selected on the report page for the two types that need special
            // period rules.
            List<string> arrNodes = m_container.GetArraySubNodes("rep_page");
            if (arrNodes != null)
            {
                foreach (string strNode in arrNodes)
                {
                    if (strNode == "WorkDiaryDeviceRpt")
                    {
                        bWorkDiaryPresent = true;
                    }

                    if (strNode == "TransportSubsidiesRpt")
                    {
                        bTransportSubsidiesPresent = true;
                    }
                }
            }

            //Inform the user if the timespan is shorter than 10 days
            TimeSpan warningPeriod = new TimeSpan(10, 0, 0, 0);
            // Warns only for the fuel report when the span is under 10 days, so the default
            // single-day range always triggers it.
            if (dtDateTo.Value - dtDateFrom.Value < warningPeriod && m_repType == UDT.ReportType.EFuelRpt)
            {
                bool bShowMessage = true;
                try
                {
                    // If the key is missing, OpenSubKey returns null and the GetValue call throws;
                    // the empty catch swallows this and leaves bShowMessage true. If the value is
                    // missing, Convert.ToBoolean(null) gives false, so the warning is still shown.
                    Microsoft.Win32.RegistryKey hkcu = Microsoft.Win32.Registry.CurrentUser;
                    Microsoft.Win32.RegistryKey reportkey = hkcu.OpenSubKey("Software\\NorvoRo\\Settings\\Reports", Microsoft.Win32.RegistryKeyPermissionCheck.Default);
                    bShowMessage = !Convert.ToBoolean(reportkey.GetValue("fuelWarnDontShowAgain"));
                }
                catch (Exception)
                {

                }

                 if (bShowMessage)
                 {
                     string strMsg = CommonMethods.GetCommonResourceString("MSG_REPORT_FUEL_SHORT_PERIOD");
                     frmDlgMsgShowAgain warningDialog = new frmDlgMsgShowAgain("", MsgBoxStyle.OkCancel, strMsg);
                     // Any result other than Cancel falls through to the remaining checks.
                     warningDialog.ShowDialog();

                     //If the user has decided to cancel return to current page
                     if (frmDlgMsgShowAgain.DialogResultEx.Cancel == warningDialog.dlgResult)
                         return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
                 }                
            }

            //WorkDiary has validity checks
            if (bWorkDiaryPresent && (dtDateFrom.Value.DayOfWeek != DayOfWeek.Monday || dtDateTo.Value.DayOfWeek != DayOfWeek.Sunday))
            {
                // The work diary report needs a start on a Monday and an end on a Sunday; times of
                // day are not checked here.
                errMsg = new frmDlgMSG("", "WorkDiaryDeviceWrongPeriodSelectionWarning", MsgBoxStyle.Exclamation);
                errMsg.ShowDialog();
                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }

            //Transport Subsidies report is valid for a whole month only
            bool bOnlyMonthSelected = false;
            // True when no transport subsidies report is selected, or when the range covers
            // exactly one calendar month, from day 1 at 00:00:00 to its last day at 23:59:59. For
            // month 2 of a leap year, the end must be day 29.
            if (bTransportSubsidiesPresent == false ||
                (
                  (dtDateFrom.Value.Month == dtDateTo.Value.Month) && 
                  (dtDateFrom.Value.Year == dtDateTo.Value.Year) &&
                  (dtDateFrom.Value.Day == 1) && 
                  (dtDateFrom.Value.Hour == 0) && (dtDateFrom.Value.Minute == 0) && (dtDateFrom.Value.Second == 0) &&
                  (dtDateTo.Value.Day == DateTime.DaysInMonth(dtDateTo.Value.Year, dtDateTo.Value.Month)) &&
                  (dtDateTo.Value.Hour == 23) && (dtDateTo.Value.Minute == 59) && (dtDateTo.Value.Second == 59)
                )
               )
            {
                bOnlyMonthSelected = true;
            }
            

            //if the selection is not valid, override to a proper selection
            if (bOnlyMonthSelected == false)
            {
                errMsg = new frmDlgMSG("", "TransportSubsidiesWrongPeriodWarning", MsgBoxStyle.Exclamation);
                errMsg.ShowDialog();

                // The pickers are reset to the whole month of the current start date, and the user
                // stays on the page to confirm the corrected range. The end is built from
                // dtDateFrom after it has already changed, which keeps both in the same month.
                dtDateFrom.Value = new DateTime(dtDateFrom.Value.Year, dtDateFrom.Value.Month, 1, 0, 0, 0);
                dtDateTo.Value = new DateTime(dtDateFrom.Value.Year, dtDateFrom.Value.Month, DateTime.DaysInMonth(dtDateFrom.Value.Year, dtDateFrom.Value.Month), 23, 59, 59);

                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }

            //the time period is valid so we can store it
            XmlNode nodeReportTimes = m_container.GetCleanPageTag("times_page");
            // Reached only after every check passes, so a rejected range is never written to the
            // container.
            m_container.AddValue(nodeReportTimes, "begin", dtDateFrom.Value.ToString());
            m_container.AddValue(nodeReportTimes, "end", dtDateTo.Value.ToString());

            // Without splitting, no split_page value is written.
            if (!m_bSplitEnabled)                      
                return ENextValidationType.VALIDATION_OK;
                          
            //get split choice
            int nId = (int)EPeriodType.ePeriodTypeNone;
            // The checks run in order, so the last checked button wins. With none of the three
            // checked the value stays ePeriodTypeNone, which InitForm maps back to rbNoPeriod.
            if (rbDaily.Checked) nId = (int)EPeriodType.eDayType;
            if (rbWeekly.Checked) nId = (int)EPeriodType.eWeekType;
            if (rbMonthly.Checked) nId = (int)EPeriodType.eMonthType;

            //and store it
            XmlNode nodeReportSplit = m_container.GetCleanPageTag("split_page");
            m_container.AddValue(nodeReportSplit, "split", nId.ToString());
           
            //all is well
            return STReportIntrfc.ENextValidationType.VALIDATION_OK;
        }

        public void SetXmlContainer(System.Xml.XmlDocument container)
        {
            // This is a plain cast, so a document that is not an XmlRepManager throws
            // InvalidCastException.
            m_container = (XmlRepManager)container;
        }


        /// <summary>
        /// Nothing is done on page entry; all setup happens in InitForm.
        /// </summary>
        public void EnterForm()
        {
        }

        /// <summary>
        /// Initializes the default date
        /// </summary>
        private void FormatDates()
        {
            DateTime nTime = DateTime.Now;

            dtDateFrom.Value = new DateTime(nTime.Year, 
                nTime.Month, nTime.Day, 0, 0, 0);
            dtDateTo.Value = new DateTime(nTime.Year, 
                nTime.Month, nTime.Day, 23, 59, 59);

            // The custom format shows both time and date, so the hours set above are visible and
            // editable.
            dtDateFrom.CustomFormat = "HH:mm:ss on dd.MM.yyyy";
            dtDateTo.CustomFormat = "HH:mm:ss on dd.MM.yyyy";
            
        }

		/// <summary>
		/// Returns the current picker values, whether or not CheckValidation has accepted them.
		/// </summary>
		public void GetTimes(ref DateTime nTimeBegin, ref DateTime nTimeEnd)
		{
			nTimeBegin = dtDateFrom.Value;
			nTimeEnd = dtDateTo.Value;
		}

        #region Private members

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The constructor always overwrites this with its argument.
        /// </summary>
        private bool m_bSplitEnabled = true;
        #endregion
    }

}
