/*
 * Wizard page that lets the user turn on automatic saving of finished reports, choose a target
 * folder and pick an export format. All three choices are kept as registry options through
 * CommonMethods. InitForm reads the stored options and fills the format list. EnterForm then trims
 * that list to the formats the selected report types allow, and CheckValidation writes the choices
 * back before running a calendar check on the chosen period. The report list and period come from
 * the wizard's XML container, which SetXmlContainer must supply before EnterForm or
 * CheckValidation run, while folder browsing runs a dialog on a separate STA thread that a UI
 * timer polls for its end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

using STReportIntrfc;

namespace Smart_Tracker_Reports.WizardPages
{
	public class uctlAutoExport : UserControl, IWizardPage
    {
        private const string strWizardPageHelp = "selectautoexport.htm";

        /// <summary>
        /// Privilege masks passed to ReportHelper.TestPrivilege; they pick the page background here
        /// and the wording of the missing-work-days message in CheckCalendarReports.
        /// </summary>
        private const long PrivilegeReportsVelmelia = 4294967296L;
        private const long PrivilegeReportsVc = 2199023255552L;

        public string WizardPageHelp
        {
            get { return strWizardPageHelp; }
        }
        
        #region Auto Generated Code
        #region Constructor
        public uctlAutoExport()
		{
            InitializeComponent();

            // VELMELIA is tested first, so a user holding both privileges gets its background. With
            // neither privilege, the designer's BackGround_21 stays.
            if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeReportsVelmelia))
                BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeReportsVc))
                BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;
        }

		#endregion Constructor               


		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion Dispose

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.GroupBox7 = new System.Windows.Forms.GroupBox();
            this.btnBrowse = new MideTo.IcomButton();
            this.tbSavePath = new System.Windows.Forms.TextBox();
            this.comboSaveType = new MideTo.DalbezaComboBox();
            this.lblSaveType = new System.Windows.Forms.Label();
            this.lblSaveDir = new System.Windows.Forms.Label();
            this.cbEnableAuto = new MideTo.DalbezaCheckBox(this.components);
            this.timerThread = new System.Windows.Forms.Timer(this.components);
            this.GroupBox3.SuspendLayout();
            this.GroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox3
            // 
            this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox3.Controls.Add(this.GroupBox7);
            this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox3.Location = new System.Drawing.Point(0, 0);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.TabIndex = 24;
            this.GroupBox3.TabStop = false;
            // 
            // GroupBox7
            // 
            this.GroupBox7.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox7.Controls.Add(this.btnBrowse);
            this.GroupBox7.Controls.Add(this.tbSavePath);
            this.GroupBox7.Controls.Add(this.comboSaveType);
            this.GroupBox7.Controls.Add(this.lblSaveType);
            this.GroupBox7.Controls.Add(this.lblSaveDir);
            this.GroupBox7.Controls.Add(this.cbEnableAuto);
            this.GroupBox7.Location = new System.Drawing.Point(6, 16);
            this.GroupBox7.Name = "GroupBox7";
            this.GroupBox7.Size = new System.Drawing.Size(620, 137);
            this.GroupBox7.TabIndex = 11;
            this.GroupBox7.TabStop = false;
            this.GroupBox7.Text = "Автоматично запаметяване";
            // 
            // btnBrowse
            // 
            this.btnBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBrowse.Location = new System.Drawing.Point(437, 51);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(25, 23);
            this.btnBrowse.TabIndex = 5;
            this.btnBrowse.Text = "...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tbSavePath
            // 
            this.tbSavePath.Location = new System.Drawing.Point(158, 53);
            this.tbSavePath.Name = "tbSavePath";
            this.tbSavePath.ReadOnly = true;
            this.tbSavePath.Size = new System.Drawing.Size(272, 20);
            this.tbSavePath.TabIndex = 4;
            // 
            // comboSaveType
            // 
            this.comboSaveType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboSaveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSaveType.FormattingEnabled = true;
            this.comboSaveType.Location = new System.Drawing.Point(158, 93);
            this.comboSaveType.Name = "comboSaveType";
            this.comboSaveType.Size = new System.Drawing.Size(272, 21);
            this.comboSaveType.TabIndex = 3;
            // 
            // lblSaveType
            // 
            this.lblSaveType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaveType.Location = new System.Drawing.Point(7, 97);
            this.lblSaveType.Name = "lblSaveType";
            this.lblSaveType.Size = new System.Drawing.Size(146, 13);
            this.lblSaveType.TabIndex = 2;
            this.lblSaveType.Text = "Формат на записване:";
            this.lblSaveType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSaveDir
            // 
            this.lblSaveDir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSaveDir.Location = new System.Drawing.Point(7, 56);
            this.lblSaveDir.Name = "lblSaveDir";
            this.lblSaveDir.Size = new System.Drawing.Size(146, 13);
            this.lblSaveDir.TabIndex = 1;
            this.lblSaveDir.Text = "Папка за запис:";
            this.lblSaveDir.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbEnableAuto
            // 
            this.cbEnableAuto.AutoSize = true;
            this.cbEnableAuto.Location = new System.Drawing.Point(7, 22);
            this.cbEnableAuto.Name = "cbEnableAuto";
            this.cbEnableAuto.Size = new System.Drawing.Size(282, 17);
            this.cbEnableAuto.TabIndex = 0;
            this.cbEnableAuto.Text = "Запамети автоматично справките след изготвяне";
            this.cbEnableAuto.UseVisualStyleBackColor = true;
            this.cbEnableAuto.CheckedChanged += new System.EventHandler(this.cbEnableAuto_CheckedChanged);
            // 
            // timerThread
            // 
            this.timerThread.Tick += new System.EventHandler(this.timerThread_Tick);
            // 
            // uctlAutoExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.GroupBox3);
            this.Name = "uctlAutoExport";
            this.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox7.ResumeLayout(false);
            this.GroupBox7.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Component Designer generated code

        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.GroupBox GroupBox7;


		// Required designer variable.
		private System.ComponentModel.IContainer components = null;
	    #endregion Auto Generated Code

        
        // members
        private DataAnalysatorTestN.ReportDataLoader    m_loader = null;

        /// <summary>
        /// Worker thread running ThreadProc; it is non-null while a folder dialog may still be
        /// open, and timerThread_Tick resets it to null once the thread has ended.
        /// </summary>
        private Thread thPath = null;
        /// <summary>
        /// Folder dialog instance, created and released inside ThreadProc on the worker thread.
        /// </summary>
        private frmTemp dlgFolder = null;

		/************************************************************************/
		/* METHODS                                                              */
		/************************************************************************/
		#region Base Methods

        private MideTo.DalbezaCheckBox cbEnableAuto;
        private MideTo.IcomButton btnBrowse;
        private System.Windows.Forms.TextBox tbSavePath;
        private MideTo.DalbezaComboBox comboSaveType;
        private System.Windows.Forms.Label lblSaveType;
        private System.Windows.Forms.Label lblSaveDir;
        private System.Windows.Forms.Timer timerThread;
      

        /// <summary>
        /// Loads the saved state. When the "autoEnable" option is anything but "y" (including
        /// empty), the browse button and format list start disabled and the check box stays
        /// unchecked; otherwise only the box is checked here. The two object parameters are not
        /// read.
        /// </summary>
        public void InitForm(DataAnalysatorTestN.ReportDataLoader loader, 
                             /*out*/ object report_list, 
                             /*out*/ object reporType)
        {
            m_loader = loader;

            if (CommonMethods.GetRegOption("autoEnable") != "y")
            {
                btnBrowse.Enabled = false;
                comboSaveType.Enabled = false;
            }
            else
                cbEnableAuto.Checked = true;

            // An empty stored path falls back to a folder under the user's Personal (Documents)
            // folder; it is only shown here and reaches the registry when CheckValidation saves
            // it.
            tbSavePath.Text = CommonMethods.GetRegOption("autoPath");
            if (tbSavePath.Text == "")
            {
                tbSavePath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                    "\\My NorvoRo Reports";
            }

            // All six formats are added in this order, so the indexes in the switch below match
            // them. EnterForm may later remove the text or CSV entries or re-append them at the
            // end, after which these indexes no longer line up.
            comboSaveType.Items.Add(new ComboBoxItem("Word (*.doc)", STmodConstants.ICOMExportFormatType.eIcomWordForWindows));
            comboSaveType.Items.Add(new ComboBoxItem("Excel (*.xls)", STmodConstants.ICOMExportFormatType.eIcomExcel));
            comboSaveType.Items.Add(new ComboBoxItem("Excel Record (*.xls)", STmodConstants.ICOMExportFormatType.eIcomExcelRecord));
            comboSaveType.Items.Add(new ComboBoxItem("Acrobat Reader (*.pdf)", STmodConstants.ICOMExportFormatType.eIcomPortableDocFormat));
            comboSaveType.Items.Add (new ComboBoxItem("Tab delimited text (*.txt)", STmodConstants.ICOMExportFormatType.eIcomTabDelimited));
            comboSaveType.Items.Add (new ComboBoxItem("Comma-separated values(*.csv)", STmodConstants.ICOMExportFormatType.eIcomCSV));

            // A missing or non-numeric "autoType" falls back to Word; a number that is none of the
            // six enum cases matches no branch and leaves the list with no selection.
            int i_type = (int)STmodConstants.ICOMExportFormatType.eIcomWordForWindows;
            if (!int.TryParse(CommonMethods.GetRegOption("autoType"), out i_type))
                i_type = (int)STmodConstants.ICOMExportFormatType.eIcomWordForWindows;

            switch ((STmodConstants.ICOMExportFormatType)(i_type))
            {
                case STmodConstants.ICOMExportFormatType.eIcomWordForWindows:
                    comboSaveType.SelectedIndex = 0;
                    break;

                case STmodConstants.ICOMExportFormatType.eIcomExcel:
                    comboSaveType.SelectedIndex = 1;
                    break;

                case STmodConstants.ICOMExportFormatType.eIcomExcelRecord:
                    comboSaveType.SelectedIndex = 2;
                    break;

                case STmodConstants.ICOMExportFormatType.eIcomPortableDocFormat:
                    comboSaveType.SelectedIndex = 3;
                    break;

                case STmodConstants.ICOMExportFormatType.eIcomTabDelimited:
                    comboSaveType.SelectedIndex = 4;
                    break;

                case STmodConstants.ICOMExportFormatType.eIcomCSV:
                    comboSaveType.SelectedIndex = 5;
                    break;
            }
        }

        /// <summary>
        /// With auto-save off only "n" is stored, and the path and format keep their previous
        /// registry values; with it on, all three options are written. Both branches end with the
        /// calendar check, whose result decides whether the wizard may move on.
        /// </summary>
        public STReportIntrfc.ENextValidationType CheckValidation()
        {
            if (!cbEnableAuto.Checked)
            {
                CommonMethods.SetRegOption("autoEnable", "n");
                return CheckCalendarReports();
            }
            else
            {
                CommonMethods.SetRegOption("autoEnable", "y");
                CommonMethods.SetRegOption("autoPath", tbSavePath.Text);
                // The stored format is the enum's integer value, which InitForm parses back with
                // int.TryParse.
                int type = (int)(((ComboBoxItem)comboSaveType.SelectedItem).type);
                CommonMethods.SetRegOption("autoType", type.ToString());
                return CheckCalendarReports();
            }
        }

        /// <summary>
        /// Text export is offered only when every selected report is IxvitoRpt, NorvivioSapRpt or
        /// WorkOnProjectsRpt. An empty list counts as all matching. Because the add is skipped when
        /// the item is already present, repeated page entries never duplicate it.
        /// </summary>
        private void ShowTabDelimitedExport()
        {
            bool b_tab_del_include = true;
            // Each entry names the type of a report page selected earlier in the wizard; an entry
            // that matches none of the three names below is enough to drop text export.
            List<string> _reportTypeList_ = m_container.GetArraySubNodes("rep_page");

            foreach (string _strType_ in _reportTypeList_)
            {
                if (("IxvitoRpt" != _strType_) && ("NorvivioSapRpt" != _strType_) &&
                    ("WorkOnProjectsRpt" != _strType_))
                {
                    b_tab_del_include = false;
                    break;
                }
            }

            if (b_tab_del_include)
            {
                // add the option
                foreach (ComboBoxItem cbTemp in comboSaveType.Items)
                {
                    if (cbTemp.type == STmodConstants.ICOMExportFormatType.eIcomTabDelimited)
                        return;
                }

                comboSaveType.Items.Add(new ComboBoxItem("Tab delimited text (*.txt)",
                                            STmodConstants.ICOMExportFormatType.eIcomTabDelimited));
            }
            else
            {
                // remove the option
                foreach (ComboBoxItem cbTemp in comboSaveType.Items)
                {
                    if (cbTemp.type == STmodConstants.ICOMExportFormatType.eIcomTabDelimited)
                    {
                        // Changing Items inside the foreach is followed at once by return, so
                        // enumeration never resumes. The selection is then reset to the first
                        // item, even if a different format was chosen.
                        comboSaveType.Items.Remove(cbTemp);
                        comboSaveType.SelectedIndex = 0;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when another format is selected or when every selected report allows text
        /// export. Otherwise it shows an OK/Cancel message and returns true only if the user
        /// confirms with OK. The first report that does not match decides, so the dialog appears at
        /// most once.
        /// </summary>
        private bool CheckTabDelimitedExport()
        {
            // check if we have chosen Tabular export
            if (((ComboBoxItem)comboSaveType.SelectedItem).type !=
                STmodConstants.ICOMExportFormatType.eIcomTabDelimited)
            {
                return true; // not chosen
            }

            // chosen, check every page
            List<string> _reportTypeList_ = m_container.GetArraySubNodes("rep_page");

            foreach (string _strType_ in _reportTypeList_)
            {
                if (("IxvitoRpt" != _strType_) && ("NorvivioSapRpt" != _strType_) &&
                    ("WorkOnProjectsRpt" != _strType_))
                {
                    // show dlg
                    string strMsg = CommonMethods.GetCommonResourceString("WrongExportFormatMsg");
                    string strType = CommonMethods.GetCommonResourceString(_strType_);
                    frmDlgMSG dlg = new frmDlgMSG("", STConstants.MsgBoxStyle.OkCancel, strMsg);
                    dlg.ShowDialog();

                    if (dlg.dlgResult == frmDlgMSG.DialogResultEx.OK)
                        return true;
                    else
                        return false;
                }
            }

            return true; // all is correct
        }
        
        /// <summary>
        /// Same add/remove logic as ShowTabDelimitedExport, but CSV stays only when every selected
        /// report is LiftsWorkRpt. An empty report list keeps it, and an existing entry is never
        /// added a second time.
        /// </summary>
        private void ShowCSVExport()
        {

            bool b_csv_export_include_R = true;

            List<string> _reportTypeList_ = m_container.GetArraySubNodes("rep_page");

            foreach (string _strType_ in _reportTypeList_)
            {
                // A single report of any other type is enough to exclude CSV.
                if ("LiftsWorkRpt" != _strType_)
                {
                    b_csv_export_include_R = false;
                    break;
                }
            }

            if (b_csv_export_include_R)
            {
                // add the option
                foreach (ComboBoxItem cbTemp in comboSaveType.Items)
                {
                    if (cbTemp.type == STmodConstants.ICOMExportFormatType.eIcomCSV)
                        return;
                }

                comboSaveType.Items.Add(new ComboBoxItem("Comma-separated values(*.csv)",
                                            STmodConstants.ICOMExportFormatType.eIcomCSV));
            }
            else
            {
                // remove the option
                foreach (ComboBoxItem cbTemp in comboSaveType.Items)
                {
                    if (cbTemp.type == STmodConstants.ICOMExportFormatType.eIcomCSV)
                    {
                        comboSaveType.Items.Remove(cbTemp);
                        comboSaveType.SelectedIndex = 0;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// CSV counterpart of CheckTabDelimitedExport. It passes when CSV is not selected or all
        /// reports are LiftsWorkRpt; otherwise the user's OK or Cancel on the warning dialog
        /// decides.
        /// </summary>
        private bool CheckCSVExport()
        {
            if (((ComboBoxItem)comboSaveType.SelectedItem).type !=
                STmodConstants.ICOMExportFormatType.eIcomCSV)
            {
                return true; // not chosen
            }

            // chosen, check every page
            List<string> _reportTypeList_ = m_container.GetArraySubNodes("rep_page");

            foreach (string _strType_ in _reportTypeList_)
            {
                if ("LiftsWorkRpt" != _strType_)
                {
                    // show dlg
                    string strMsg = CommonMethods.GetCommonResourceString("WrongExportFormatMsg");
                    string strType = CommonMethods.GetCommonResourceString(_strType_);
                    frmDlgMSG dlg = new frmDlgMSG("", STConstants.MsgBoxStyle.OkCancel, strMsg);
                    dlg.ShowDialog();

                    if (dlg.dlgResult == frmDlgMSG.DialogResultEx.OK)
                        return true;
                    else
                        return false;
                }
            }

            return true; // all is correct
        }

        private ENextValidationType CheckCalendarReports()
        {
            List<string> _reportTypeList_ = m_container.GetArraySubNodes("rep_page");
            string strDateFrom = m_container.GetValueFromNode("times_page", "begin");
            string strDateTo = m_container.GetValueFromNode("times_page", "end");

            // Without reports, loader or period there is nothing to check: the wizard goes on (the current-moment
            // wizard writes no times_page).
            if (_reportTypeList_ == null)
                return ENextValidationType.VALIDATION_OK;
            if (m_loader == null)
                return ENextValidationType.VALIDATION_OK;
            if (strDateFrom == null || strDateTo == null)
                return ENextValidationType.VALIDATION_OK;

            // The period strings are parsed with the current culture, turned to UTC and then to
            // Unix timestamps, the form that the loader's AreAllDaysDefined takes.
            DateTime dt_from = DateTime.Parse(strDateFrom);
            DateTime dt_to = DateTime.Parse(strDateTo);
            int i_date_from = DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dt_from.ToUniversalTime());
            int i_date_to = DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dt_to.ToUniversalTime());

            // Only the first report of a calendar-based type is checked: the loop returns OK or
            // STAY on it, and reports after it are never examined. A list with none of these types
            // ends in OK below.
            foreach (string strType in _reportTypeList_)
            {
                if ((strType == "GeneralOvertimeRpt")     ||
                    (strType == "RunWorkHoursRpt")        ||
                    (strType == "DistanceViolationRpt")   ||
                    (strType == "EfectiveUsageRpt")       ||
                    (strType == "GeneralSummaryNoWeekEndRpt") ||
                    (strType == "OvertimeRpt")            ||
                    (strType == "Overtime2Rpt")           ||
                    (strType == "TravelPass1OvertimeRpt") ||
                    (strType == "TravelPass1NoWeekEndRpt") ||
                    (strType == "AccelometerRpt")
                    )
                {
                    // A missing key leaves bConsider false. A present key with no
                    // "bCheckWorktimeByCard" value gives Convert.ToBoolean(null), which is also
                    // false. When the flag is true, the period is accepted without asking the
                    // loader.
                    Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(
                                "Software\\NorvoRo\\Settings\\ReportCommonSettings");

                    bool bConsider = false;

                    if (regkey != null)
                        bConsider = Convert.ToBoolean(regkey.GetValue("bCheckWorktimeByCard"));


                    if (bConsider || m_loader.AreAllDaysDefined(i_date_from, i_date_to))
                        return ENextValidationType.VALIDATION_OK;

                    // report hasn't all data for this interval
                    DateTime     dt_fresh = new DateTime();

                    // The message is built only when the loader yields at least one defined day;
                    // with none, no dialog appears but the page still answers STAY.
                    if (m_loader.GetDayByIndex(0, ref dt_fresh))
                    {
                        string strMsg;

                        if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeReportsVelmelia))
                            strMsg = CommonMethods.GetCommonResourceString("NoWorkDaysDefinedMsg_VELMELIA");
                        else if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeReportsVc))
                            strMsg = CommonMethods.GetCommonResourceString("NoWorkDaysDefinedMsg_VC");
                        else
                            strMsg = CommonMethods.GetCommonResourceString("NoWorkDaysDefinedMsg");

                        string strType_loc = CommonMethods.GetCommonResourceString(strType);
                        // "|S1" is replaced with the localized report name and "|S2" below with
                        // the list of defined days.
                        strMsg = strMsg.Replace("|S1", strType_loc);

                        int index = 0;
                        DateTime dt = new DateTime();
                        string strDays = "";

                        // Each defined day the loader yields adds "MM.YYYY," with a two-digit
                        // month and a four-digit year, so two days in months 3 and 4 of one year
                        // give "03.YYYY,04.YYYY," before the trailing comma is cut. Days in the
                        // same month each add their own entry.
                        while (m_loader.GetDayByIndex(index, ref dt))
                        {
                            strDays = strDays + dt.Month.ToString("00") + "." + dt.Year.ToString("0000") + ",";
                            index++;
                        }

                        if (strDays.Length > 0)
                            strDays = strDays.Remove(strDays.Length - 1);

                        strMsg = strMsg.Replace("|S2", strDays);

                        frmDlgMSG dlg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, strMsg);
                        dlg.ShowDialog();
                    }

                    // STAY keeps the wizard on this page whether or not the message was shown.
                    return ENextValidationType.VALIDATION_STAY;
                }
            }

            return ENextValidationType.VALIDATION_OK; // nothing to check
        }

        STmodConstants.XmlRepManager m_container = null;

        /// <summary>
        /// Stores the wizard's shared XML, which every report-list and period lookup on this page
        /// reads. The cast throws InvalidCastException unless the document is an XmlRepManager.
        /// </summary>
        public void SetXmlContainer(System.Xml.XmlDocument container)
        {
            m_container = (STmodConstants.XmlRepManager)container;
        }

        /// <summary>
        /// Runs on each entry to the page, so the format list follows the current report selection.
        /// Tab text is handled before CSV, so when both are appended, tab text comes first.
        /// </summary>
        public void EnterForm()
        {
            // check export type
            ShowTabDelimitedExport();
            ShowCSVExport();
        }

		#endregion Base Methods

        #region Local Properties

        #endregion Local Properties
        #region Local Methods

        #endregion Local Methods

		#region Local Methods
        /// <summary>
        /// The folder dialog runs on its own thread set to STA, which Windows Forms dialogs
        /// require. The whole page is disabled so nothing can change until timerThread_Tick sees
        /// the thread finish.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            thPath = new Thread(new ThreadStart(ThreadProc));
            thPath.SetApartmentState(ApartmentState.STA);
            thPath.Start();

            this.Enabled = false;
            timerThread.Start();
        }
        /// <summary>
        /// Runs on the worker thread and opens the dialog at the current path. It then leaves the
        /// chosen folder in m_strPath, or an empty string on any result other than OK, which the
        /// timer reads as "keep the old path".
        /// </summary>
        public void ThreadProc()
        {
            dlgFolder = new frmTemp();
            if (tbSavePath.Text != "")
                dlgFolder.SelectedPath = tbSavePath.Text;
            dlgFolder.Description = CommonMethods.GetCommonResourceString("XportFileBrowserDesc");
            dlgFolder.ShowDialog();
            if (dlgFolder.DialogResult == DialogResult.OK)
                m_strPath = dlgFolder.SelectedPath;
            else
                m_strPath = "";
            dlgFolder = null;
        }

        /// <summary>
        /// Result handed from ThreadProc to timerThread_Tick; the timer reads it only after the
        /// thread is no longer alive.
        /// </summary>
        private string m_strPath;

        /// <summary>
        /// Keeps the browse button and format list enabled only while auto-save is checked. The
        /// path box is read-only throughout and changes only through browsing.
        /// </summary>
        private void cbEnableAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (cbEnableAuto.Checked)
            {
                btnBrowse.Enabled = true;
                comboSaveType.Enabled = true;
            }
            else
            {
                btnBrowse.Enabled = false;
                comboSaveType.Enabled = false;
            }         
        }

        #endregion Local Methods

        #region Event Handlers

        #endregion Event Handlers

        /// <summary>
        /// Polls on the UI thread until the browse thread ends. It then clears thPath, re-enables
        /// the page and copies a non-empty result into the path box.
        /// </summary>
        private void timerThread_Tick(object sender, EventArgs e)
        {
            if (thPath != null)
            {
                if (!(thPath.IsAlive))
                {
                    thPath = null;
                    this.Enabled = true;

                    if (m_strPath != "")
                        tbSavePath.Text = m_strPath;
                }
            }
        }

        /// <summary>
        /// Format list entry pairing a caption with its export type; ToString returns the caption,
        /// which a ComboBox shows by default.
        /// </summary>
        public class ComboBoxItem
        {
            public string strText;
            public STmodConstants.ICOMExportFormatType type;

            public ComboBoxItem()
            {
            }

            public ComboBoxItem(string strT, STmodConstants.ICOMExportFormatType t)
            {
                this.strText = strT;
                this.type = t;
            }

            public override string ToString()
            {
                return this.strText;
            }
        }

    }
}
