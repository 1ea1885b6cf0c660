/*
 * Lists the installed reports that offer a settings screen and opens that screen for the selected
 * one. The constructor builds a ReportDataLoader from the stored login options and then fills the
 * list through LoadReports. Each report is loaded from "<name>.dll" in the components folder,
 * instantiated as "<name>.STReportManager", and listed only if it implements IRPTSettings. A
 * double click or the settings button reloads the selected report's assembly, passes it the shared
 * data loader and the current language, and shows its settings form. Load applies
 * privilege-dependent colors, and the press and release handlers swap button images.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Xml;
using STReportIntrfc;
using static UDT;

namespace Smart_Tracker_Reports
{
    public class frmReportSettings : MideTo.frmBase
    {
    #region Windows Form Designer generated code
        public frmReportSettings()
        {
            try
            {
                //This call is required by the Windows Form Designer.
                InitializeComponent();

                btnPrefs.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("normal_button");

                string[] arrLoginData = new string[8];

                // Returns a new array that replaces the one allocated above. Indexes 0–3 are
                // passed as strings and 4, 6, 5 as integers, in that order. A non-numeric value
                // there makes Convert.ToInt32 throw, and the error lands in the catch below.
                arrLoginData = CommonMethods.Get_SmartTracker_LoginOptions();
                

                objReportDataLoader = new DataAnalysatorTestN.ReportDataLoader(arrLoginData[0], arrLoginData[1],
                                                                               arrLoginData[2], arrLoginData[3], Convert.ToInt32(arrLoginData[4]),
                                                                               Convert.ToInt32(arrLoginData[6]), Convert.ToInt32(arrLoginData[5]));

                //Add any initialization after the InitForm() call
                LoadReports();
            }
            catch (Exception ex)
            {
                // Any failure here, including one from LoadReports, shows a critical message but
                // still leaves the form constructed. The list may be empty and the data loader
                // unset.
                new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, ex.Message).ShowDialog();
            }
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.ListView lvReports;
        internal System.Windows.Forms.ColumnHeader ColumnHeader1;
        internal System.Windows.Forms.OpenFileDialog dlgOpenFile;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label lblReports;
        internal System.Windows.Forms.Label lblTitle;
        internal System.Windows.Forms.Panel pnlTitle;
        internal MideTo.IcomButton cmdExit;
        internal MideTo.IcomButton cmdOK;
        internal MideTo.IcomButton btnPrefs;
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReportSettings));
            this.lvReports = new System.Windows.Forms.ListView();
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.cmdExit = new MideTo.IcomButton();
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.lblReports = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.cmdOK = new MideTo.IcomButton();
            this.btnPrefs = new MideTo.IcomButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.Panel1.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvReports
            // 
            this.lvReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader1});
            this.lvReports.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvReports.Location = new System.Drawing.Point(8, 64);
            this.lvReports.MultiSelect = false;
            this.lvReports.Name = "lvReports";
            this.lvReports.Size = new System.Drawing.Size(340, 436);
            this.lvReports.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvReports.TabIndex = 23;
            this.lvReports.UseCompatibleStateImageBehavior = false;
            this.lvReports.View = System.Windows.Forms.View.Details;
            this.lvReports.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.btnPrefs_Click);
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Width = 278;
            // 
            // cmdExit
            // 
            this.cmdExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdExit.BackgroundImage")));
            this.cmdExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdExit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdExit.Location = new System.Drawing.Point(268, 506);
            this.cmdExit.Name = "cmdExit";
            this.cmdExit.Size = new System.Drawing.Size(80, 27);
            this.cmdExit.TabIndex = 20;
            this.cmdExit.Text = "&Изход";
            this.cmdExit.UseVisualStyleBackColor = true;
            this.cmdExit.Click += new System.EventHandler(this.cmdExit_Click);
            this.cmdExit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CommandButton_KeyDown);
            this.cmdExit.KeyUp += new System.Windows.Forms.KeyEventHandler(this.CommandButton_KeyUp);
            this.cmdExit.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CommandButton_MouseDown);
            this.cmdExit.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CommandButton_MouseUp);
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.DefaultExt = "stre";
            this.dlgOpenFile.Filter = "SmartTracker Report Installers|*.stre";
            this.dlgOpenFile.Multiselect = true;
            // 
            // Panel1
            // 
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.lblReports);
            this.Panel1.Location = new System.Drawing.Point(8, 38);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(340, 35);
            this.Panel1.TabIndex = 22;
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Location = new System.Drawing.Point(144, 5);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(50, 13);
            this.lblReports.TabIndex = 2;
            this.lblReports.Text = "Справки";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.Location = new System.Drawing.Point(5, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(57, 17);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Label1";
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(353, 25);
            this.pnlTitle.TabIndex = 21;
            // 
            // cmdOK
            // 
            this.cmdOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdOK.BackgroundImage")));
            this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdOK.Location = new System.Drawing.Point(8, 506);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(103, 27);
            this.cmdOK.TabIndex = 24;
            this.cmdOK.Text = "OK";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // btnPrefs
            // 
            this.btnPrefs.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.normal_button;
            this.btnPrefs.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPrefs.Location = new System.Drawing.Point(178, 506);
            this.btnPrefs.Name = "btnPrefs";
            this.btnPrefs.Size = new System.Drawing.Size(75, 27);
            this.btnPrefs.TabIndex = 25;
            this.btnPrefs.Text = "&Настройки";
            this.btnPrefs.UseVisualStyleBackColor = true;
            this.btnPrefs.Click += new System.EventHandler(this.btnPrefs_Click);
            // 
            // frmReportSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdExit;
            this.ClientSize = new System.Drawing.Size(353, 542);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.btnPrefs);
            this.Controls.Add(this.lvReports);
            this.Controls.Add(this.cmdExit);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.pnlTitle);
            this.Name = "frmReportInstaller";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmReportInstaller_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmReportInstaller_HelpRequested);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.Panel1, 0);
            this.Controls.SetChildIndex(this.cmdExit, 0);
            this.Controls.SetChildIndex(this.lvReports, 0);
            this.Controls.SetChildIndex(this.btnPrefs, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region Constants & Vars
        /// <summary>
        /// These identifiers are passed to TestPrivilege, and ColorForm checks them in this order.
        /// </summary>
        private const long RPT_ID_BG_TALTALIO = 4294967296L;
        private const long RPT_ID_BG_ELRATO = 2199023255552L;
        private string m_strHelpPageInstalled = "visiblereports.htm";
        /// <summary>
        /// Created once in the constructor and handed to every settings form opened from this
        /// dialog.
        /// </summary>
        private DataAnalysatorTestN.ReportDataLoader objReportDataLoader;
        #endregion Constants & Vars
        #region Events

        #region form members
        private void frmReportInstaller_Load(System.Object sender, System.EventArgs e)
        {
            ColorForm();
            // Colors are applied first, then the base form is configured with the current language
            // and the help handler.
            base.Configure(this, STConstants.CURRENT_LANGUAGE, true, new HelpEventHandler(frmReportInstaller_HelpRequested));
        }
        private void cmdExit_Click(System.Object sender, System.EventArgs e)
        {
            // Closing through this button reports OK to the caller, overriding the Cancel result
            // set on the button in the designer.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Lets the user pick one or more .stre files and extracts them. A non-empty error text is
        /// shown as a question.
        /// </summary>
        private void cmdInstall_Click(System.Object sender, System.EventArgs e)
        {
            string strError = "";

            try
            {
                if (dlgOpenFile.ShowDialog() == DialogResult.OK)
                {

                    // ExtractPackages reports problems through strError, and an empty string means
                    // no error.
                    CommonMethods.ExtractPackages(dlgOpenFile.FileNames, ref strError);

                    if (strError.Length > 0)
                    {
                        frmDlgMSG objDlg = new frmDlgMSG("", STConstants.MsgBoxStyle.Question, strError);
                        objDlg.ShowDialog();
                        if (objDlg.dlgResult == frmDlgMSG.DialogResultEx.Yes)
                        {
                            // On Yes, starts this executable again with the current language and
                            // the quoted report folder, which ends in a backslash, as arguments.
                            // It then ends the current process.
                            System.Diagnostics.Process.Start(Assembly.GetExecutingAssembly().Location, STConstants.CURRENT_LANGUAGE + " \"" + STConstants.APP_RPT_FOLDER + "\\\"");
                            Environment.Exit(0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, ex.Message).ShowDialog();
            }
        }

        #endregion
        #region other members
        private void CommandButton_KeyDown(object sender, KeyEventArgs e)
        {
            Button btnTmp = (Button)sender;
            // KeyDown and MouseDown show the pressed image, while KeyUp and MouseUp restore the
            // normal one.
            btnTmp.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        private void CommandButton_KeyUp(object sender, KeyEventArgs e)
        {
            Button btnTmp = (Button)sender;
            btnTmp.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("normal_button");
        }

        private void CommandButton_MouseDown(object sender, MouseEventArgs e)
        {
            Button btnTmp = (Button)sender;
            btnTmp.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        private void CommandButton_MouseUp(object sender, MouseEventArgs e)
        {
            Button btnTmp = (Button)sender;
            btnTmp.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("normal_button");
        }

        #endregion
        #endregion Events
        #region Procedures & Functions

        private void ColorForm()
        {
            // The first privilege that matches decides the colors. If neither matches, the form
            // falls back to the last pair of colors.
            if (STmodConstants.ReportHelper.TestPrivilege(RPT_ID_BG_TALTALIO))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
                pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#d5d6d7");
            }
            else if (STmodConstants.ReportHelper.TestPrivilege(RPT_ID_BG_ELRATO))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
                pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
            }
            else
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
                pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#80C0FF");
            }
        }
        /// <summary>
        /// Loads all available reports
        /// </summary>
        /// <remarks></remarks>
        private void LoadReports()
        {
            XmlDocument xmlRepInstallDoc = new XmlDocument();
            List<STReport> lstReports = new List<STReport>();
            List<STReport> lstNotPresentReports = new List<STReport>();
            string strNotPresentReports = "";
            try
            {
                // The install log must exist in the startup folder. Otherwise a localized error is
                // thrown and reaches the constructor's catch.
                if (System.IO.File.Exists(Application.StartupPath + "\\report_install_log.xml"))
                {
                    lstReports = CommonMethods.GetInstalledReports(ref lstNotPresentReports);
                }
                else
                {
                    throw new Exception(CommonMethods.GetCommonResourceString("ERR_RPT_LOG_MISSING"));
                }




                if (lstReports.Count > 0)
                {
                    // The list is cleared only when at least one installed report was returned.
                    lvReports.Items.Clear();
                    foreach (STReport repTmp in lstReports)
                    {
                        ListViewItem lviTmp = new ListViewItem();
                        lviTmp.Name = repTmp.Name;
                        lviTmp.Tag = repTmp.File;
                        lviTmp.Text = CommonMethods.GetCommonResourceString(repTmp.Name);

                        // Builds the assembly path and type name from the report name. If
                        // CreateInstance returns null, the is-test fails and the item is skipped.
                        // An instance that is not IRPTGeneric throws, which aborts the rest of the
                        // loop.
                        IRPTGeneric objRPT = (IRPTGeneric)System.Reflection.Assembly.LoadFrom(STConstants.APP_RPT_COMPONENTS_FOLDER + "\\" + lviTmp.Name + ".dll").CreateInstance(lviTmp.Name + ".STReportManager");
                        if (objRPT is IRPTSettings)
                        {
                            lvReports.Items.Add(lviTmp);
                        }
                    }
                }


                if (lstNotPresentReports.Count > 0)
                {
                    foreach (STReport repTmp in lstNotPresentReports)
                    {
                        // Joins the names one per line to replace the "|R" placeholder. For
                        // example, reports A and B produce "A\r\nB\r\n".
                        strNotPresentReports += repTmp.Name + "\r\n";
                    }

                    new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, CommonMethods.GetCommonResourceString("MSG_REPORT_CORRUPTED").Replace("|R", strNotPresentReports)).ShowDialog();
                }

            }
            catch (Exception ex)
            {
                // Only the message is carried forward, so the constructor's catch shows that text.
                throw new Exception(ex.Message);
            }
        }
        #endregion Procedures & Functions

        private void cmdOK_Click(object sender, EventArgs e)
        {

        }
        private void frmReportInstaller_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
        {
            string strLocHlpPage = "";
            strLocHlpPage = m_strHelpPageInstalled;
            // Opens the page for installed reports in the fixed help file, relative to this form.
            System.Windows.Forms.Help.ShowHelp(this, "NorvoRo_Reports.chm", strLocHlpPage);
        }

        private void btnPrefs_Click(object sender, EventArgs arg)
        {
            // Any failure while loading or showing the settings form is caught and ignored,
            // leaving the dialog as it was.
            try
            {
                // With MultiSelect off, this holds at most one item, and the break below stops
                // after the first item anyway.
                ListView.SelectedListViewItemCollection lsit_itms_col = lvReports.SelectedItems;
                String sw_report;
                IRPTGeneric objReport;
                foreach (ListViewItem lst_itm in lsit_itms_col)
                {
                    sw_report = lst_itm.Name;
                    // The assembly is loaded again on each click, the same way LoadReports does
                    // it.
                    objReport = (IRPTGeneric)System.Reflection.Assembly.LoadFrom(STConstants.APP_RPT_COMPONENTS_FOLDER + "\\" + sw_report + ".dll").CreateInstance(sw_report + ".STReportManager");
                    if (objReport is IRPTSettings)
                    {
                        ((IRPTSettings)objReport).SetReportDataLoader(objReportDataLoader);
                        objReport.Language = STConstants.CURRENT_LANGUAGE;
                        ((IRPTSettings)objReport).ShowFrmSettings();
                    }
                    break;
                }


            }
            catch (Exception)
            { }

        }
    }
}
