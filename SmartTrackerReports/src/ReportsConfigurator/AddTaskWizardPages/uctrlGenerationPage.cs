/*
 * Builds a wizard page for report generation settings: language, export folder, export formats and
 * date position. The page reads and writes these on a shared ReportsTask. InitForm fills the two
 * combos and the format checkboxes from the task, and EnterForm fills the export folder and
 * re-evaluates the formats each time the page is shown. CheckValidation copies the controls back
 * into the task and stops at the first missing value. The folder browser runs on its own STA
 * thread while the page is disabled, and a UI timer polls that thread and copies the chosen folder
 * back through m_strPath.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using Smart_Tracker_Reports;
using System.Threading;
using STReportIntrfc;
using STmodConstants;
using MideTo;
using DataAnalysatorTestN;

namespace ReportsConfigurator.AddTaskWizardPages
{
	public class uctrlGenerationPage : System.Windows.Forms.UserControl, IWizardPage
	{
        /// <summary>
        /// Task shared with the rest of the wizard; it must be non-null before InitForm or
        /// EnterForm run, since both read it.
        /// </summary>
        public ReportsTask m_reportsTask;
        /// <summary>
        /// Written on the UI thread before the browser thread starts and by that thread on OK, then
        /// read by the timer once the thread ends; empty means there is no path to apply.
        /// </summary>
        string m_strPath = "";				// the selected directory from the file browser
		frmTemp dlgFolder = null;			// the file browser dialog
		/// <summary>
		/// Non-null only while a browse is pending; the timer sets it back to null once the thread
		/// has finished.
		/// </summary>
		Thread thPath = null;				// the thread for the file browser
		public ReportDataLoader m_loader = null;

		#region DLL.USER.INTERFACE.Components

        private System.Windows.Forms.GroupBox groupGenerationSettings;
        private System.Windows.Forms.Label lblGenerationSettings;
        private IcomButton btnExportPath;
        private DalbezaComboBox comboDate;
        private DalbezaComboBox comboLng;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblReportFormat;
        private System.Windows.Forms.TextBox txtExport;
        private System.Windows.Forms.Label lblExport;
        private System.Windows.Forms.Label lblLanguage;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Enabled in InitializeComponent with the default interval, so it polls continuously on
        /// the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timerThread;
        private DalbezaCheckBox checkBoxTabDelimited;
        private DalbezaCheckBox checkBoxAcrobat;
        private DalbezaCheckBox checkBoxExcelRecord;
        private DalbezaCheckBox checkBoxExcel;
        private DalbezaCheckBox checkBoxWord;
        private DalbezaCheckBox checkBoxCSV;
		#endregion

		#region Constructor_Destructor
        public uctrlGenerationPage(ReportsTask reportsTask)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		    this.m_reportsTask = reportsTask;
		}
		#endregion

		#region IWizardPage Members
		public string WizardPageHelp
		{
			get
			{
				throw new Exception("The method or operation is not implemented.");
			}
		}

		/// <summary>
		/// Items are appended to the combos, not cleared, so a second call would list every
		/// language and date option twice.
		/// </summary>
		public void InitForm(ReportDataLoader loader, object report_list, object reporType)
		{
			m_loader = loader; 

			LoadComboLanguages();
			LoadCheckedExportTypes();
			LoadComboDatePos();
		}

		/// <summary>
		/// The entry at index 0 carries 1 and the entry at index 1 carries 2, so Date_pos "1" or
		/// "2" selects the matching index. Any other value, null included, leaves nothing selected,
		/// and CheckValidation then stays on the page.
		/// </summary>
		private void LoadComboDatePos() {
			ComboItem cmbItem = new ComboItem();
			cmbItem.nItemData = 1;
			cmbItem.strText   = CommonMethods.GetCommonResourceString("ID_STR_FILE_NAME");
			comboDate.Items.Add(cmbItem);

			cmbItem = new ComboItem();
			cmbItem.nItemData = 2;
			cmbItem.strText   = CommonMethods.GetCommonResourceString("ID_STR_FOLDER_NAME");
			comboDate.Items.Add(cmbItem);

			if (m_reportsTask.Date_pos == "1") {
				this.comboDate.SelectedIndex = 0;
			} else if (m_reportsTask.Date_pos == "2") {
				this.comboDate.SelectedIndex = 1;
			} else {
				MessageBox.Show("Грешна стойност за поставяне на дата в експорта!");
			}
		}

		/// <summary>
		/// The SelectedIndex branches below rely on the insertion order BG, EN, MK, ALB mapping to
		/// indices 0 to 3; reordering the adds without the branches selects the wrong language.
		/// </summary>
		private void LoadComboLanguages()
		{
			ComboItem cmbItem = new ComboItem();

			cmbItem.strItemData = "BG";
			cmbItem.strText = CommonMethods.GetCommonResourceString("ID_STR_BULGARIAN");
			comboLng.Items.Add(cmbItem);

			cmbItem = new ComboItem();
			cmbItem.strItemData = "EN";
			cmbItem.strText = CommonMethods.GetCommonResourceString("ID_STR_ENGLISH");
			comboLng.Items.Add(cmbItem);

			cmbItem = new ComboItem();
			cmbItem.strItemData = "MK";
			cmbItem.strText = CommonMethods.GetCommonResourceString("ID_STR_MACEDONIAN");
			comboLng.Items.Add(cmbItem);

			cmbItem = new ComboItem();
			cmbItem.strItemData = "ALB";
			cmbItem.strText = CommonMethods.GetCommonResourceString("ID_STR_ALBANIAN");
			comboLng.Items.Add(cmbItem);

			if(m_reportsTask.Language=="BG")
				comboLng.SelectedIndex=0;
			else if(m_reportsTask.Language=="EN")
				comboLng.SelectedIndex=1;
			else if(m_reportsTask.Language=="MK")
				comboLng.SelectedIndex=2;
			else if(m_reportsTask.Language=="ALB")
				comboLng.SelectedIndex=3;
			else
				MessageBox.Show(CommonMethods.GetCommonResourceString("MSG_WRONG_LANGUAGE"));
		}

		/// <summary>
		/// Tab-delimited stays enabled only if every rep_page is one of three names, and CSV only
		/// if every rep_page is LiftsWorkRpt. For pages [IxvitoRpt, LiftsWorkRpt], both end up
		/// disabled. An empty list leaves both enabled, while a null list returns before any box,
		/// including the Word default, is touched.
		/// </summary>
		private void LoadCheckedExportTypes()
		{
			///////////////////////////////////////////////////////////////////////////////////////////////////
			// Default Values For CheckBox Controls
            #region Допуснат е един Отчет И Един Експорт За Всички Отчети В Конфигурацията
            // Вземаме обектите с наименование "rep_page" и подействаме върху всички еднотипни обекти
            #warning "It's assumed that you have only one subtype field (Graph/List?!) & one export fields for all report pages" 
            List<string> listReportPages = m_reportsTask.XmlWizard.GetArraySubNodes("rep_page");
            if (listReportPages == null) return;
            #endregion
            ///////////////////////////////////////////////////////////////////////////////////////////////////
            // Tab Delimited
            bool bAcceptedXPortTab = true;
            foreach (string strRepPage in listReportPages) {
                switch (strRepPage) {
                    case "IxvitoRpt": case "NorvivioSapRpt": case "WorkOnProjectsRpt":
                        // Inside a switch within foreach, continue moves on to the next page, so
                        // matching pages keep the flag true.
                        continue;
                    default:
                        bAcceptedXPortTab = false;
                        break;
                }
                // Stops at the first page that disqualifies the format.
                if (bAcceptedXPortTab == false) break;
            }
            checkBoxTabDelimited.Enabled = bAcceptedXPortTab;
            if (bAcceptedXPortTab == false) checkBoxTabDelimited.Checked = false;
            ///////////////////////////////////////////////////////////////////////////////////////////////////
            // CSV
            bool good_for_csv = true;
            foreach (string strRepPage in listReportPages)
            {
                switch (strRepPage)
                {
                    case "LiftsWorkRpt":
                        continue;
                    default:
                        good_for_csv = false;
                        break;
                }
                if (good_for_csv == false) break;
            }
            this.checkBoxCSV.Enabled = good_for_csv;
            if (good_for_csv == false) this.checkBoxCSV.Checked = false;
            ///////////////////////////////////////////////////////////////////////////////////////////////////
            // Export Types
            foreach (string strXPortType in m_reportsTask.listExportTypes) {
				try
				{
                    // A non-numeric entry makes Parse throw and the empty catch skips it; unknown
                    // numbers fall to default. Boxes are only ever checked here, never cleared, so
                    // a box ticked on an earlier call stays ticked.
                    switch (Int32.Parse(strXPortType))
                    {
                        case (int)STReportIntrfc.ExportContainer.ExportType.EXPORT_WORD: this.checkBoxWord.Checked = true; break;
                        case (int)STReportIntrfc.ExportContainer.ExportType.EXPORT_EXCEL: this.checkBoxExcel.Checked = true; break;
                        case (int)STReportIntrfc.ExportContainer.ExportType.EXPORT_ACROBAT_READER: this.checkBoxAcrobat.Checked = true; break;
                        case (int)STReportIntrfc.ExportContainer.ExportType.EXPORT_EXCEL_RECORD: this.checkBoxExcelRecord.Checked = true; break;
                        // Stored tab or CSV types are ignored when the current pages disallow that
                        // format.
                        case (int)STReportIntrfc.ExportContainer.ExportType.EXPORT_TAB_DELIMITED: if (bAcceptedXPortTab == true) this.checkBoxTabDelimited.Checked = true; break;
                        case (int)STReportIntrfc.ExportContainer.ExportType.EXPORT_COMMA_SEPARATED_VALUES: if (good_for_csv == true) this.checkBoxCSV.Checked = true; break;
                        default: break;
                    }
				} catch (System.Exception) {
                }
			}
            ///////////////////////////////////////////////////////////////////////////////////////////////////
            // Default Values
            if (!(this.checkBoxWord.Checked ||
                  this.checkBoxExcel.Checked ||
                  this.checkBoxAcrobat.Checked ||
                  this.checkBoxExcelRecord.Checked ||
                  this.checkBoxTabDelimited.Checked ||
                  this.checkBoxCSV.Checked)) 
            { 
                // Word becomes the default when nothing else ended up checked.
                this.checkBoxWord.Checked = true;
            }
            ///////////////////////////////////////////////////////////////////////////////////////////////////
        }

		/// <summary>
		/// Fields are written into the task in order: language, path, formats, date. It returns
		/// VALIDATION_STAY at the first gap, so earlier fields may already be updated. For example,
		/// an empty path leaves the new Language stored but Export_path unchanged.
		/// </summary>
		public ENextValidationType CheckValidation() {
            // Language
            if (this.comboLng.SelectedItem != null) {
                this.m_reportsTask.Language = ((ComboItem)this.comboLng.SelectedItem).strItemData;
            } else {
                return ENextValidationType.VALIDATION_STAY;
            }

            // Export Path
            if (this.txtExport.Text == "") {
                // Only the empty-path case shows a message; the other failures return silently.
                frmDlgMSG frmMsg = new frmDlgMSG("", Smart_Tracker_Reports.STConstants.MsgBoxStyle.Exclamation, "Моля въведете папка, в която да бъдат изнесени справките.");
                frmMsg.ShowDialog(); // MODAL
                return ENextValidationType.VALIDATION_STAY;
            } else {
                this.m_reportsTask.Export_path = this.txtExport.Text;
            }

            // LOADING: Export Types
			List<string> listExportTypes = new List<string>();
            if (this.checkBoxWord.Checked == true) {
				listExportTypes.Add(((int)ExportContainer.ExportType.EXPORT_WORD).ToString());
			}
			if (this.checkBoxExcel.Checked == true) {
				listExportTypes.Add(((int)ExportContainer.ExportType.EXPORT_EXCEL).ToString());
			}
			if (this.checkBoxAcrobat.Checked == true) {
                listExportTypes.Add(((int)ExportContainer.ExportType.EXPORT_ACROBAT_READER).ToString());
			}
            if (this.checkBoxExcelRecord.Checked == true) { 
                listExportTypes.Add(((int)ExportContainer.ExportType.EXPORT_EXCEL_RECORD).ToString());
            }
            if (this.checkBoxTabDelimited.Checked == true) {
                listExportTypes.Add(((int)ExportContainer.ExportType.EXPORT_TAB_DELIMITED).ToString());
            }
            if (this.checkBoxCSV.Checked == true)
            {
                listExportTypes.Add(((int)ExportContainer.ExportType.EXPORT_COMMA_SEPARATED_VALUES).ToString());
            }
            // The list is built in the fixed order Word, Excel, Acrobat, Excel record, Tab, CSV;
            // with Word and CSV checked it holds those two codes in that order. The task's list is
            // replaced only when at least one box is checked.
            if (listExportTypes.Count > 0) {
                m_reportsTask.listExportTypes = listExportTypes;
            } else { 
                return ENextValidationType.VALIDATION_STAY;
            }

            // Date position
            if (this.comboDate.SelectedItem != null) {
                // Stores 1 or 2 as "1" or "2", the same strings LoadComboDatePos matches when the
                // page is loaded again.
                this.m_reportsTask.Date_pos = ((ComboItem) this.comboDate.SelectedItem).nItemData.ToString();
            } else {
                return ENextValidationType.VALIDATION_STAY;
            }

			return ENextValidationType.VALIDATION_OK;
		}

		public void SetXmlContainer(XmlDocument container)
		{
			throw new Exception("The method or operation is not implemented.");
		}
		#endregion

		public void EnterForm()
		{
			// Only null triggers the default; an empty stored path is shown as empty and later
			// blocks validation.
			if(m_reportsTask.Export_path!=null)
				txtExport.Text=m_reportsTask.Export_path;
			else
			{
				string strCommonPath = "\\NorvoRo\\";
				// When the privilege test passes, the default subfolder name is replaced, giving
				// the Personal folder path plus "\Fleet Management\".
				if(ReportHelper.TestPrivilege(4294967296L))
					strCommonPath = "\\Fleet Management\\";
				txtExport.Text= System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal)+strCommonPath;
			}
			// Format availability is recomputed from the task's current rep_page list every time
			// the page is entered.
			LoadCheckedExportTypes();
		}

		private void btnExportPath_Click(object sender, System.EventArgs e)
		{
			m_strPath = txtExport.Text;
			this.thPath = new Thread(new ThreadStart( this.ThreadProc ));
			// The folder browser dialog needs a single-threaded apartment, so the worker thread is
			// set to STA before Start.
			this.thPath.SetApartmentState(ApartmentState.STA);
			this.thPath.Start();
			// Disabling the page stops a second click from starting another browser thread;
			// timerThread_Tick enables it again.
			this.Enabled = false;
		}

		/// <summary>
		/// Runs on the worker thread and touches no page controls; its result reaches the UI only
		/// through m_strPath, which the timer reads after the thread ends.
		/// </summary>
		public void ThreadProc()
		{
			dlgFolder  = new Smart_Tracker_Reports.frmTemp();
			
			if(m_strPath != "")		// if selected directory is not empty path
			{
				dlgFolder.SelectedPath = m_strPath;	
			}
			dlgFolder.Description = CommonMethods.GetCommonResourceString("XportFileBrowserDesc");
			dlgFolder.ShowDialog();
					
			// On cancel, m_strPath keeps the text it started with, so the timer writes the same
			// path back into the box and the task.
			if(dlgFolder.DialogResult == DialogResult.OK)
			{
				m_strPath = dlgFolder.SelectedPath;
			}
			dlgFolder = null;
		}

		private void timerThread_Tick(object sender, System.EventArgs e)
		{
			if(this.thPath != null) 
			{
				// IsAlive turns false once the dialog has closed and ThreadProc has returned;
				// clearing thPath makes the result apply only once.
				if(!thPath.IsAlive) 
				{
					thPath = null;

					this.Enabled = true;

					// Applying the path here also writes it into the task at once, before
					// CheckValidation runs.
					if(m_strPath != "") 
					{
						txtExport.Text = m_strPath;
						m_reportsTask.Export_path = m_strPath;
					}
				}
			}
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.groupGenerationSettings = new System.Windows.Forms.GroupBox();
            this.checkBoxTabDelimited = new MideTo.DalbezaCheckBox(this.components);
            this.checkBoxAcrobat = new MideTo.DalbezaCheckBox(this.components);
            this.checkBoxExcelRecord = new MideTo.DalbezaCheckBox(this.components);
            this.checkBoxExcel = new MideTo.DalbezaCheckBox(this.components);
            this.checkBoxWord = new MideTo.DalbezaCheckBox(this.components);
            this.btnExportPath = new MideTo.IcomButton();
            this.comboDate = new MideTo.DalbezaComboBox();
            this.comboLng = new MideTo.DalbezaComboBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblReportFormat = new System.Windows.Forms.Label();
            this.txtExport = new System.Windows.Forms.TextBox();
            this.lblExport = new System.Windows.Forms.Label();
            this.lblLanguage = new System.Windows.Forms.Label();
            this.lblGenerationSettings = new System.Windows.Forms.Label();
            this.timerThread = new System.Windows.Forms.Timer(this.components);
            this.checkBoxCSV = new MideTo.DalbezaCheckBox(this.components);
            this.groupGenerationSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupGenerationSettings
            // 
            this.groupGenerationSettings.Controls.Add(this.checkBoxCSV);
            this.groupGenerationSettings.Controls.Add(this.checkBoxTabDelimited);
            this.groupGenerationSettings.Controls.Add(this.checkBoxAcrobat);
            this.groupGenerationSettings.Controls.Add(this.checkBoxExcelRecord);
            this.groupGenerationSettings.Controls.Add(this.checkBoxExcel);
            this.groupGenerationSettings.Controls.Add(this.checkBoxWord);
            this.groupGenerationSettings.Controls.Add(this.btnExportPath);
            this.groupGenerationSettings.Controls.Add(this.comboDate);
            this.groupGenerationSettings.Controls.Add(this.comboLng);
            this.groupGenerationSettings.Controls.Add(this.lblDate);
            this.groupGenerationSettings.Controls.Add(this.lblReportFormat);
            this.groupGenerationSettings.Controls.Add(this.txtExport);
            this.groupGenerationSettings.Controls.Add(this.lblExport);
            this.groupGenerationSettings.Controls.Add(this.lblLanguage);
            this.groupGenerationSettings.Location = new System.Drawing.Point(4, 29);
            this.groupGenerationSettings.Name = "groupGenerationSettings";
            this.groupGenerationSettings.Size = new System.Drawing.Size(343, 333);
            this.groupGenerationSettings.TabIndex = 0;
            this.groupGenerationSettings.TabStop = false;
            this.groupGenerationSettings.Text = "Настройки за генериране";
            // 
            // checkBoxTabDelimited
            // 
            this.checkBoxTabDelimited.AutoSize = true;
            this.checkBoxTabDelimited.Location = new System.Drawing.Point(158, 226);
            this.checkBoxTabDelimited.Name = "checkBoxTabDelimited";
            this.checkBoxTabDelimited.Size = new System.Drawing.Size(116, 17);
            this.checkBoxTabDelimited.TabIndex = 15;
            this.checkBoxTabDelimited.Text = "Tab delimited (*.txt)";
            this.checkBoxTabDelimited.UseVisualStyleBackColor = true;
            // 
            // checkBoxAcrobat
            // 
            this.checkBoxAcrobat.AutoSize = true;
            this.checkBoxAcrobat.Location = new System.Drawing.Point(158, 202);
            this.checkBoxAcrobat.Name = "checkBoxAcrobat";
            this.checkBoxAcrobat.Size = new System.Drawing.Size(124, 17);
            this.checkBoxAcrobat.TabIndex = 14;
            this.checkBoxAcrobat.Text = "Acrobat reader (*pdf)";
            this.checkBoxAcrobat.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcelRecord
            // 
            this.checkBoxExcelRecord.AutoSize = true;
            this.checkBoxExcelRecord.Location = new System.Drawing.Point(158, 178);
            this.checkBoxExcelRecord.Name = "checkBoxExcelRecord";
            this.checkBoxExcelRecord.Size = new System.Drawing.Size(113, 17);
            this.checkBoxExcelRecord.TabIndex = 13;
            this.checkBoxExcelRecord.Text = "Excel record (*.xls)";
            this.checkBoxExcelRecord.UseVisualStyleBackColor = true;
            // 
            // checkBoxExcel
            // 
            this.checkBoxExcel.AutoSize = true;
            this.checkBoxExcel.Location = new System.Drawing.Point(158, 154);
            this.checkBoxExcel.Name = "checkBoxExcel";
            this.checkBoxExcel.Size = new System.Drawing.Size(80, 17);
            this.checkBoxExcel.TabIndex = 12;
            this.checkBoxExcel.Text = "Excel (*.xls)";
            this.checkBoxExcel.UseVisualStyleBackColor = true;
            // 
            // checkBoxWord
            // 
            this.checkBoxWord.AutoSize = true;
            this.checkBoxWord.Location = new System.Drawing.Point(158, 130);
            this.checkBoxWord.Name = "checkBoxWord";
            this.checkBoxWord.Size = new System.Drawing.Size(86, 17);
            this.checkBoxWord.TabIndex = 11;
            this.checkBoxWord.Text = "Word (*.doc)";
            this.checkBoxWord.UseVisualStyleBackColor = true;
            // 
            // btnExportPath
            // 
            this.btnExportPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExportPath.Location = new System.Drawing.Point(299, 67);
            this.btnExportPath.Name = "btnExportPath";
            this.btnExportPath.Size = new System.Drawing.Size(36, 23);
            this.btnExportPath.TabIndex = 10;
            this.btnExportPath.Text = "...";
            this.btnExportPath.UseVisualStyleBackColor = true;
            this.btnExportPath.Click += new System.EventHandler(this.btnExportPath_Click);
            // 
            // comboDate
            // 
            this.comboDate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDate.FormattingEnabled = true;
            this.comboDate.Location = new System.Drawing.Point(157, 280);
            this.comboDate.Name = "comboDate";
            this.comboDate.Size = new System.Drawing.Size(179, 21);
            this.comboDate.TabIndex = 9;
            // 
            // comboLng
            // 
            this.comboLng.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboLng.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLng.FormattingEnabled = true;
            this.comboLng.Location = new System.Drawing.Point(158, 34);
            this.comboLng.Name = "comboLng";
            this.comboLng.Size = new System.Drawing.Size(179, 21);
            this.comboLng.TabIndex = 7;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(7, 283);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(128, 13);
            this.lblDate.TabIndex = 6;
            this.lblDate.Text = "Разграничение по дата:";
            // 
            // lblReportFormat
            // 
            this.lblReportFormat.AutoSize = true;
            this.lblReportFormat.Location = new System.Drawing.Point(7, 107);
            this.lblReportFormat.Name = "lblReportFormat";
            this.lblReportFormat.Size = new System.Drawing.Size(123, 13);
            this.lblReportFormat.TabIndex = 4;
            this.lblReportFormat.Text = "Формат на справката:";
            // 
            // txtExport
            // 
            this.txtExport.Location = new System.Drawing.Point(157, 69);
            this.txtExport.Name = "txtExport";
            this.txtExport.ReadOnly = true;
            this.txtExport.Size = new System.Drawing.Size(136, 20);
            this.txtExport.TabIndex = 3;
            // 
            // lblExport
            // 
            this.lblExport.AutoSize = true;
            this.lblExport.Location = new System.Drawing.Point(6, 72);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(131, 13);
            this.lblExport.TabIndex = 2;
            this.lblExport.Text = "Директория за експорт:";
            // 
            // lblLanguage
            // 
            this.lblLanguage.AutoSize = true;
            this.lblLanguage.Location = new System.Drawing.Point(7, 37);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(35, 13);
            this.lblLanguage.TabIndex = 0;
            this.lblLanguage.Text = "Език:";
            // 
            // lblGenerationSettings
            // 
            this.lblGenerationSettings.AutoSize = true;
            this.lblGenerationSettings.Location = new System.Drawing.Point(4, 4);
            this.lblGenerationSettings.Name = "lblGenerationSettings";
            this.lblGenerationSettings.Size = new System.Drawing.Size(234, 13);
            this.lblGenerationSettings.TabIndex = 1;
            this.lblGenerationSettings.Text = "Моля, изберете настройки на генерирането:";
            // 
            // timerThread
            // 
            this.timerThread.Enabled = true;
            this.timerThread.Tick += new System.EventHandler(this.timerThread_Tick);
            // 
            // checkBoxCSV
            // 
            this.checkBoxCSV.AutoSize = true;
            this.checkBoxCSV.Location = new System.Drawing.Point(158, 250);
            this.checkBoxCSV.Name = "checkBoxCSV";
            this.checkBoxCSV.Size = new System.Drawing.Size(178, 17);
            this.checkBoxCSV.TabIndex = 16;
            this.checkBoxCSV.Text = "Comma-separated values (*.csv)";
            this.checkBoxCSV.UseVisualStyleBackColor = true;
            // 
            // uctrlGenerationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupGenerationSettings);
            this.Controls.Add(this.lblGenerationSettings);
            this.Name = "uctrlGenerationPage";
            this.Size = new System.Drawing.Size(350, 375);
            this.groupGenerationSettings.ResumeLayout(false);
            this.groupGenerationSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

		#endregion
	}
}
