/*
 * Shows a generated report in a Crystal viewer inside an MDI child form and exports it to disk.
 * The constructor takes a report path and gets a report assembly name from its file name, up to
 * the first underscore. Load loads that assembly, asks its STReportManager for the report,
 * relabels the toolbar and binds the report to the viewer. The viewer's first toolbar button is
 * replaced by an export button. For two text formats its handler builds the file itself from the
 * XML at the report path; otherwise it lets Crystal write the file. The last export folder is kept
 * in the current user's registry between runs, and resizing or closing asks the main form to
 * refresh its buttons.
 */
using System;
using System.Data;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using Microsoft.Win32;
using STmodConstants;
using STReportIntrfc;

namespace Smart_Tracker_Reports
{
    public class frmReportViewer : MideTo.DalbezaForm
    {
        #region Members
        /// <summary>
        /// The report file name split on '_'. Element 0 names the report assembly, its manager type
        /// and the help topic.
        /// </summary>
        private string[] m_ReportToRun;
        private string m_ReportPath;
        private bool m_blnSingleFile;
        private CrystalReportViewer rptViewer;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// Example: "C:\Data\AbcRpt_7.xml" gives m_ReportToRun = {"AbcRpt", "7.xml"}. A path with
        /// no backslash or underscore yields a one-element array holding the whole string.
        /// </summary>
        public frmReportViewer(string strRptPath, bool blnSingleFile)
        {
            InitializeComponent();

            MideTo.QuestionMark qMark = new MideTo.QuestionMark();
            // The help button is appended after the stock toolbar items, so the fixed indexes 0 to
            // 10 that ConfigureRptViewer relies on later in Load still point at the stock buttons.
            ToolStripButton helpBtn = qMark.AddToolStripButton(this, new HelpEventHandler(frmReportViewer_HelpRequested), STConstants.CURRENT_LANGUAGE);
            this.AddControl(helpBtn);

            m_ReportPath = strRptPath;
            string[] strArray = strRptPath.Split(new char[] { '\\' });
            m_ReportToRun = strArray[strArray.Length - 1].Split(new char[] { '_' });

            m_blnSingleFile = blnSingleFile;
        }

        /// <summary>
        /// Appends the button to every ToolStrip that is a direct child of the viewer. rptViewer
        /// must already exist, so this runs only after InitializeComponent.
        /// </summary>
        public void AddControl(ToolStripButton ctrl)
        {
            foreach (Control c in rptViewer.Controls)
            {
                if (c is ToolStrip)
                {
                    ((ToolStrip)c).Items.Add(ctrl);
                }
            }
        }

        #region Properties
        /// <summary>
        /// The full path as passed to the constructor. It goes both to the report manager at Load
        /// and to the XML reader for tab-delimited and CSV exports.
        /// </summary>
        public string strReportPath
        {
            get
            {
                return m_ReportPath;
            }
        }

        public bool blnSingleFile
        {
            get
            {
                return m_blnSingleFile;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Any failure here, whether a missing assembly or type, a toolbar with too few items, or a
        /// report load error, jumps to the catch. The viewer is then left without a report source.
        /// </summary>
        private void frmReportViewer_Load(object sender, EventArgs e)
        {
            try
            {
                ConfigureRptViewer();

                Icon = Smart_Tracker_Reports.Properties.Resources.sticon;
                // MaximizedBounds is set before WindowState, so the form maximizes to this
                // rectangle.
                MaximizedBounds = new System.Drawing.Rectangle(0, 50, 100, 100);
                WindowState = FormWindowState.Maximized;

                ReportClass m_ReportClass = new ReportClass();

                if (null != m_ReportToRun)
                {
                    // With the example path, this loads "AbcRpt.dll" from the report components
                    // folder and creates "AbcRpt.STReportManager", which must implement
                    // IRPTGeneric for the cast to succeed.
                    System.Reflection.Assembly asmReport = System.Reflection.Assembly.LoadFrom(STConstants.APP_RPT_COMPONENTS_FOLDER + "\\" + m_ReportToRun[0] + ".dll");
                    IRPTGeneric stReports = (IRPTGeneric)asmReport.CreateInstance(m_ReportToRun[0] + ".STReportManager");

                    if (stReports != null)
                    {
                        // Language is set before LoadReport, and ReportName and Report are read
                        // only after it has run.
                        stReports.Language = STConstants.CURRENT_LANGUAGE;

                        // The "|S" placeholder in the about text is replaced with ReportHelper's
                        // local-date string for a fixed constant. The result becomes the report
                        // footer.
                        string FooterValue = CommonMethods.GetCommonResourceString("frmAbout_about2");
                        FooterValue = FooterValue.Replace("|S", ReportHelper.GetStringLocalDate(1715353603));
                        stReports.LoadReport(m_ReportPath, FooterValue);
                        Text = stReports.ReportName;
                        m_ReportClass = stReports.Report;                        
                    }
                    else
                    {
                        // CreateInstance returns null when the type is not in the assembly. This
                        // throw turns that into a message shown by the catch below.
                        throw new FileNotFoundException(CommonMethods.GetCommonResourceString("ERR_RPT_MISSING"));
                    }                    
                }
                rptViewer.ReportSource = m_ReportClass;
                // Passing false renames the viewer's selected tab to the localized report tab
                // text.
                ViewerTabs(rptViewer, false);
            }
            catch (Exception ex)
            {
                new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, ex.Message).ShowDialog();
            }
        }

        /// <summary>
        /// Swaps the stock first toolbar button for an export button that uses this form's handler
        /// but keeps the original icon. It then sets localized tooltips by fixed position, so it
        /// assumes the viewer's stock button order. It returns quietly when the viewer has no
        /// ToolStrip.
        /// </summary>
        private void ConfigureRptViewer()
        {
            ToolStrip rptToolStrip = null;

            foreach (Control c in rptViewer.Controls)
            {
                if (c is ToolStrip)
                {
                    rptToolStrip = (ToolStrip)c;
                    break;
                }
            }

            if (rptToolStrip == null) return;

            ToolStripButton XportButton = new ToolStripButton();

            XportButton.Image = rptToolStrip.Items[0].Image;
            rptToolStrip.Items.Remove(rptToolStrip.Items[0]);
            rptToolStrip.Items.Insert(0, XportButton);

            XportButton.Click += new EventHandler(XportButton_Click);
            XportButton.ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_Export");

            rptToolStrip.Items[1].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_PrintPreview");
            rptToolStrip.Items[2].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_ToggleGroupTree");
            rptToolStrip.Items[3].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_GoToFirstPage");
            rptToolStrip.Items[4].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_GoToPreviousePage");
            rptToolStrip.Items[5].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_GoToNextPage");
            rptToolStrip.Items[6].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_GoToLastPage");
            rptToolStrip.Items[7].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_GoToPage");
            rptToolStrip.Items[8].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_CloseCurView");
            rptToolStrip.Items[9].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_FindText");
            rptToolStrip.Items[10].ToolTipText = CommonMethods.GetCommonResourceString("ToolTipText_Zoom");
        }

        /// <summary>
        /// Chooses export formats by report file name, asks for a target file and maps the chosen
        /// filter to a format. It writes the file, then stores the target folder for next time.
        /// </summary>
        private void XportButton_Click(object sender, EventArgs e)
        {
            #region Export
            /********************** EXPORT ***************************/
            FileDialogThread fileUI = new FileDialogThread(false);
            string[] sReport = m_ReportPath.Split(new [] { '\\' });
            var reportName = sReport[sReport.Length - 1];
            bool isLiftsWorkReport = false;

            // The two named reports get a fifth tab-delimited entry, the lifts-work report gets a
            // fifth CSV entry, and all others get only four entries. The fifth index is read
            // through isLiftsWorkReport further down.
            if (reportName.Contains("IxvitoRpt") || reportName.Contains("NorvivioSapRpt"))
            {
                fileUI.Filter = "Microsoft Word (*.doc)|*.doc|Microsoft Excel (*.xls)|*.xls|Acrobat Reader (*.pdf)|*.pdf|Excel Record (*.xls)|*.xls|Tab delimited (*.txt)|*.txt";
            }
            else
            {
                if (reportName.Contains("LiftsWorkRpt"))
                {
                    fileUI.Filter = "Microsoft Word (*.doc)|*.doc|Microsoft Excel (*.xls)|*.xls|Acrobat Reader (*.pdf)|*.pdf|Excel Record (*.xls)|*.xls|Comma-separated values (*.csv)|*.csv";
                    isLiftsWorkReport = true;
                }else{
                    fileUI.Filter = "Microsoft Word (*.doc)|*.doc|Microsoft Excel (*.xls)|*.xls|Acrobat Reader (*.pdf)|*.pdf|Excel Record (*.xls)|*.xls";
                }
            }
            
            string strDirectory = "";
            RegistryKey hkcu = Registry.CurrentUser;
            // Only opens the key, so a missing key leaves the dialog's initial directory empty.
            RegistryKey hkcuKey = hkcu.OpenSubKey(@"Software\NorvoRo\Settings\Export");
            if (null != hkcuKey)
            {
                strDirectory = (string)hkcuKey.GetValue("Export");    
            }
            fileUI.InitialDirectory = strDirectory;

            // A cancelled dialog or a blank file name skips both the export and the folder save.
            if (fileUI.ShowDialog() == DialogResult.OK && fileUI.FileName.Trim().Length > 0)
            {
                ExportOptions CrExportOptions;
                DiskFileDestinationOptions CrDiskFileDestinationOptions = new DiskFileDestinationOptions();
                STmodConstants.ICOMExportFormatType xPortType = ICOMExportFormatType.eIcomNoFormat;
                // FilterIndex is 1-based and follows the order of the entries in the filter
                // string, so both "*.xls" entries stay distinct: 2 is a formatted Excel export and
                // 4 is a data-only Excel record.
                int fType = fileUI.FilterIndex;

                switch (fType)
                {
                    case 1:
                        xPortType = ICOMExportFormatType.eIcomWordForWindows;
                        break;
                    case 2:
                        xPortType = ICOMExportFormatType.eIcomExcel;
                        break;
                    case 3:
                        xPortType = ICOMExportFormatType.eIcomPortableDocFormat;
                        break;
                    case 4:
                        xPortType = ICOMExportFormatType.eIcomExcelRecord;
                        break;
                    case 5:
                        xPortType = isLiftsWorkReport ? ICOMExportFormatType.eIcomCSV : ICOMExportFormatType.eIcomTabDelimited;
                        break;
                    default:
                        xPortType = ICOMExportFormatType.eIcomNoFormat;
                        break;
                }
                // The disk options are filled in for every format, but the two text branches read
                // only the file name from them.
                CrDiskFileDestinationOptions.DiskFileName = fileUI.FileName;
                CrExportOptions = new ExportOptions
                {
                    ExportDestinationType = CrystalDecisions.Shared.ExportDestinationType.DiskFile,
                    ExportDestinationOptions = CrDiskFileDestinationOptions
                };
                try
                {
                    switch (xPortType)
                    {
                        case ICOMExportFormatType.eIcomTabDelimited:
                            // Tab-delimited export ignores the viewer. It reads the report's XML
                            // file into a DataSet and writes only rows from tables named "action".
                            DataSet dsReport = new DataSet();
                            TextWriter SWText;
                            using (XmlReader xmlReader = XmlReader.Create(this.m_ReportPath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                            {
                                dsReport.ReadXml(xmlReader);
                            }
                            SWText = new StreamWriter(CrDiskFileDestinationOptions.DiskFileName);
                            foreach (DataTable table in dsReport.Tables)
                            {
                                if (table.TableName == "action")
                                {
                                    for (int i = 0; i < (int)table.Rows.Count; i++)
                                    {
                                        DataRow row = table.Rows[i];
                                        string sLine = "";
                                        int j;
                                        // The loop stops before the last field so that no tab
                                        // trails the row. A row {"a","b","c"} becomes "a\tb\tc".
                                        for (j = 0; j < row.ItemArray.Length - 1; j++)
                                        {
                                            sLine += row.ItemArray[j].ToString() + "\t";
                                        }
                                        sLine += row.ItemArray[j].ToString();
                                        // CRLF goes only between rows, so the file ends without a
                                        // line break.
                                        if (i < table.Rows.Count - 1)
                                        {
                                            sLine += "\r" + "\n";
                                        }
                                        SWText.Write(sLine);
                                    }
                                }
                            }
                            SWText.Close();
                            break;
                        // CSV export uses the same "action" rows but separates fields with
                        // semicolons, and every written field, including the last, is followed by
                        // ";".
                        case ICOMExportFormatType.eIcomCSV:
                            DataSet ds = new DataSet();
                            using (XmlReader xmlReader = XmlReader.Create(this.m_ReportPath, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }))
                            {
                                ds.ReadXml(xmlReader);
                            }
                            using (TextWriter writer = new StreamWriter(CrDiskFileDestinationOptions.DiskFileName))
                            {
                                foreach (DataTable table in ds.Tables)
                                {
                                    if (table.TableName == "action")
                                    {
                                        for (int i = 0; i < table.Rows.Count; i++)
                                        {
                                            var row = table.Rows[i];
                                            var line = "";
                                            // The last three columns of each row are left out. A
                                            // seven-column row writes columns 0 to 3.
                                            for (int j = 0; j < row.ItemArray.Length - 3; j++)
                                            {
                                                switch (j)
                                                {
                                                    case 3:
                                                        // Column 3 is parsed as a TimeSpan and written as
                                                        // total seconds: "01:30:00" becomes 5400. A value
                                                        // that does not parse throws into the export catch.
                                                        TimeSpan endTime = TimeSpan.Parse(row.ItemArray[j].ToString());
                                                        line += endTime.TotalSeconds.ToString() + ";";
                                                        break;
                                                    case 4:
                                                        TimeSpan startTime = TimeSpan.Parse(row.ItemArray[j].ToString());
                                                        // Column 4 is written as hours:minutes:seconds, with
                                                        // days folded into the hours: "1.02:03:04" becomes
                                                        // "26:03:04".
                                                        line += string.Concat((startTime.Days * 24 + startTime.Hours).ToString("00"), ":",
                                                            startTime.Minutes.ToString("00"), ":", startTime.Seconds.ToString("00"), ";");
                                                        break;
                                                    default:
                                                        line += row.ItemArray[j].ToString() + ";";
                                                        break;
                                                }
                                            }

                                            if (i < table.Rows.Count - 1)
                                            {
                                                line += "\r" + "\n";
                                            }

                                            writer.Write(line);
                                        }
                                    }
                                }

                                writer.Close();
                            }

                            break;
                        default:
                            // The remaining values are cast straight to the Crystal
                            // ExportFormatType, so their numbers in ICOMExportFormatType must
                            // equal Crystal's for the same format.
                            CrExportOptions.ExportFormatType = (CrystalDecisions.Shared.ExportFormatType)xPortType;
                            // An Excel record export uses data-only options that keep column
                            // alignment and object formatting but leave out page headers and
                            // footers.
                            if (xPortType == ICOMExportFormatType.eIcomExcelRecord)
                            {
                                ExcelDataOnlyFormatOptions excelOptions = ExportOptions.CreateDataOnlyExcelFormatOptions();
                                excelOptions.MaintainColumnAlignment = true;
                                excelOptions.ExportObjectFormatting = true;
                                excelOptions.ExportPageHeaderAndPageFooter = false;
                                CrExportOptions.ExportFormatOptions = excelOptions;
                            }
                            ((ReportDocument)rptViewer.ReportSource).Export(CrExportOptions);
                            break;
                    }
                }
                catch
                {
                    // Every export error, including a bad time value in the CSV branch, ends up in
                    // this one localized message. The folder is still saved afterwards.
                    frmDlgMSG dlg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("wrong_export"));
                    dlg.ShowDialog();
                }
                /* save directory */
                RegistryKey HKCURoot = Registry.CurrentUser;
                // CreateSubKey opens the key or creates it, so the folder is saved even on the
                // first export.
                RegistryKey HKCUKey = HKCURoot.CreateSubKey(@"Software\NorvoRo\Settings\Export");
                if (null != HKCUKey)
                {
                    // The remembered folder is the chosen path up to its last separator:
                    // "C:\Exports\r.pdf" stores "C:\Exports".
                    string dir = fileUI.FileName;
                    int index = dir.LastIndexOf(Path.DirectorySeparatorChar);
                    dir = dir.Substring(0, index);
                    HKCUKey.SetValue("Export", dir);
                }                
            }
            #endregion
        }

        private void frmReportViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            // BeginInvoke defers the button refresh until this handler returns; the Windows menu
            // is disabled when no other child remains, whether or not this closing form is still
            // counted.
            if (Array.TrueForAll(MdiParent.MdiChildren, child => child == this))
            {
                ((frmMain)MdiParent).BeginInvoke
                    (new frmMain.RefreshButtonsDelegate(((frmMain)MdiParent).RefreshButtons));
                ((frmMain)MdiParent).mnuWindows.Enabled = false;
            }            
        }

        /// <summary>
        /// Walks the viewer's direct children for PageView controls and takes the first child of
        /// each as its tab control. With visible false it relabels the selected tab; with true it
        /// changes nothing. Errors such as a missing tab control are swallowed, so tab text stays
        /// as it was.
        /// </summary>
        public void ViewerTabs(CrystalReportViewer viewer, bool visible)
        {
            try
            {
                foreach (Control c in viewer.Controls)
                {
                    if (c is PageView)
                    {
                        TabControl tc = ((PageView)c).Controls[0] as TabControl;
                        if (!visible)
                            tc.SelectedTab.Text = CommonMethods.GetCommonResourceString("RptViewer_RptTab_Text");
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        private void frmReportViewer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help topic comes from the report assembly name, so each report type can open its
            // own page in the help file.
            Help.ShowHelp(this, "NorvoRo_Reports.chm", ReportHelper.GetHelpHtm(m_ReportToRun[0]));
        }

        /// <summary>
        /// Deferred refresh runs only for the active child. A form that is not yet parented is
        /// ignored.
        /// </summary>
        private void frmReportViewer_SizeChanged(object sender, EventArgs e)
        {
            if (MdiParent == null) return;
            if (this == ((frmMain)MdiParent).ActiveMdiChild)
            {
                ((frmMain)MdiParent).BeginInvoke
                    (new frmMain.RefreshButtonsDelegate(((frmMain)MdiParent).RefreshButtons));
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load, SizeChanged, FormClosed and HelpRequested, and hides the viewer's refresh
        /// button. The viewer fills the form.
        /// </summary>
        private void InitializeComponent()
        {
            rptViewer = new CrystalReportViewer();
            SuspendLayout();
            // 
            // rptViewer
            // 
            rptViewer.ActiveViewIndex = -1;
            rptViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            rptViewer.Dock = DockStyle.Fill;
            rptViewer.Location = new System.Drawing.Point(0, 0);
            rptViewer.Name = "rptViewer";
            rptViewer.SelectionFormula = "";
            rptViewer.ShowRefreshButton = false;
            rptViewer.Size = new System.Drawing.Size(751, 482);
            rptViewer.TabIndex = 0;
            rptViewer.ViewTimeSelectionFormula = "";
            // 
            // frmReportViewer
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(751, 482);
            Controls.Add(rptViewer);
            Name = "frmReportViewer";
            Text = "frmReportViewer";
            Load += new EventHandler(frmReportViewer_Load);
            SizeChanged += new EventHandler(frmReportViewer_SizeChanged);
            FormClosed += new FormClosedEventHandler(frmReportViewer_FormClosed);
            HelpRequested += new HelpEventHandler(frmReportViewer_HelpRequested);
            ResumeLayout(false);
        }
    }
}
