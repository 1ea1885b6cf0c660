/*
 * Shows the saved report files held in a hashtable as grouped items with icons in an MDI child
 * list view, and lets the user open, export, delete or import them through a right-click menu, the
 * Enter key or a double-click. The hashtable passed to the constructor is shared state: its keys
 * are report file names and its values full paths. ConfigureListview copies each path into an
 * item's Tag, and every later action reads it back from there. Exports go through frmExport, which
 * picks the folder and formats, then call ExportReports once per chosen format; each existing file
 * gets an overwrite prompt, and one open-folder prompt comes at the end. Texts and colours come
 * from resource strings and ReportHelper privilege checks, applied on Load and, for texts, again
 * by Reload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

using Smart_Tracker_Reports.Properties;

using STmodConstants;
using MideTo;


namespace Smart_Tracker_Reports
{
    public partial class frmDesktop : MideTo.DalbezaForm
    {
        #region Global Variables

            CommonWindowsMessages WinPosInfo = new MideTo.CommonWindowsMessages();

            private bool m_blnSingleFile;
            /// <summary>
            /// Keyed by report file name and valued by the file's full path. DeleteReports matches
            /// keys against the file name part of an item's Tag, and DeleteAllReports deletes each
            /// value as a path.
            /// </summary>
            private Hashtable m_objReports;
            private DataAnalysatorTestN.ReportDataLoader m_loader = null;
            /// <summary>
            /// Format preselected in the export dialog; it starts as Word and is replaced by the
            /// user's last choice after each confirmed export.
            /// </summary>
            ExportFormatType lastExportType;

        #endregion Global Variables

        #region Constructors

        public frmDesktop(bool SingleFile, Hashtable objReports, DataAnalysatorTestN.ReportDataLoader loader)
        {
            // Designer wiring must run first so the control fields point at live controls before
            // Load fires.
            InitializeComponent();
            // Set & Initialize global variables.
            m_blnSingleFile = SingleFile;
            m_objReports = objReports;
            lastExportType = ExportFormatType.WordForWindows;
            base.MinimizeBox = false;
            m_loader = loader;

        }

        #endregion Constructors

        #region Form Events

        private void frmDesktop_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Icon = Resources.sticon;
                // The window is maximised both before and after the list is built.
                this.WindowState = FormWindowState.Maximized;
                BackColor = ColorTranslator.FromHtml("#CCE4FE");
                pnlControls.BackColor = ColorTranslator.FromHtml("#CCE4FE");
                // Bit 32 is tested before bit 41 in an else-if chain, so when both are held the
                // first shade wins; with neither, the default set just above stays.
                if (ReportHelper.TestPrivilege(0x00000001L << 32))
                {
                    BackColor = ColorTranslator.FromHtml("#EEEEF4");
                    pnlControls.BackColor = ColorTranslator.FromHtml("#EEEEF4");
                }
                else if (ReportHelper.TestPrivilege(0x00000001L << 41)) 
                {
                    BackColor = ColorTranslator.FromHtml("#F2F2F2");
                    pnlControls.BackColor = ColorTranslator.FromHtml("#F2F2F2");
                }
                
                // Translation runs before the list is built, because group headers also come from
                // resources; colours for the form and menu follow.
                TranslateForm();
                ConfigureListview(m_loader);
                ColorForm();
                this.WindowState = FormWindowState.Maximized;
            }
            catch (System.Exception err)
            {
                // Any failure while building the form is shown in a dialog instead of escaping the
                // Load event, so the window still opens, possibly with an empty list.
                frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, err.Message);
                msg.ShowDialog();
            }

        }
        private void trvRptStructure_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {               
                // Rebuilds the whole list from m_objReports; the selected node itself is not read.
                ConfigureListview(m_loader);
            }
            catch (System.Exception err)
            {
                frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, err.Message);
                msg.ShowDialog();
            }

        }

        public void lvReports_DoubleClick(object sender, System.EventArgs e)
        {
            try
            {
                // Errors from LoadCreatedReports are caught here and shown in a dialog with each
                // sentence on its own line.
                LoadCreatedReports();
            }
            catch (System.Exception ex)
            {
                frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, ex.Message.Replace(". ", ".\r\n"));
                msg.ShowDialog();
            }
        }

        private void lvReports_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Only Enter opens reports; each selected item opens in its own viewer window.
                if (e.KeyCode == Keys.Enter)
                    LoadCreatedReports();
            }
            catch (System.Exception ex)
            {
                frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, ex.Message.Replace(". ", ".\r\n"));
                msg.ShowDialog();
            }
        }

        public void mnuOpenReport_Click(object sender, System.EventArgs e)
        {
            try
            {
                IDictionaryEnumerator enumerator = m_objReports.GetEnumerator();
                frmReportViewer rptViewer;
                // Each selected item opens its own frmReportViewer on the path in its Tag. The
                // viewer is made a child of the same MDI parent as this form.
                foreach (ListViewItem item in lvReports.SelectedItems)
                {
                    rptViewer = new frmReportViewer(item.Tag.ToString(), false);
                    rptViewer.MdiParent = this.MdiParent;
                    rptViewer.Show();
                }
            }
            catch (System.Exception err)
            {
                frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, err.Message);
                msg.ShowDialog();
            }
        }

        public void mnuXportReport_Click(object sender, System.EventArgs e)
        {
            float fIsItemSelected = 0;
            try
            {
                // With nothing selected, the handler returns before reading the registry or
                // opening the dialog.
                if (lvReports.SelectedItems.Count > 0)
                {
                    fIsItemSelected = 3;
                }

                if (fIsItemSelected == 0)
                    return;

                string defaultExportPath = "";
                Microsoft.Win32.RegistryKey HKCU = Microsoft.Win32.Registry.CurrentUser;
                // The last used export folder is read from the current user's registry. When the
                // key is absent or holds an empty string, the desktop folder is used.
                Microsoft.Win32.RegistryKey settingsS = HKCU.OpenSubKey("Software\\NorvoRo\\Settings\\Export");
                if (!(null == settingsS))
                    defaultExportPath = (string)settingsS.GetValue("Export");
                
                if (defaultExportPath == "")
                    defaultExportPath = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
                
                //Check if already chosen select only one export type
                EShowTabDelimited isCancelcheck = EShowTabDelimited.eShowTabDelimited;
                int count = 0;
                foreach (Object selectItem in lvReports.SelectedItems)
                {
                    ListViewItem item = (ListViewItem)selectItem;
                    // Counts selected reports whose path names none of the three report kinds.
                    if (!item.Tag.ToString().Contains("IxvitoRpt") && !item.Tag.ToString().Contains("NorvivioSapRpt") && !item.Tag.ToString().Contains("WorkOnProjectsRpt"))
                        count++;
                }
                
                // The tab-delimited option is hidden when no selected report is one of the three
                // kinds above, disabled when the selection is mixed, and shown only when all
                // selected reports are of those kinds. With 3 selected and 1 of them IxvitoRpt,
                // count is 2, so the option is disabled.
                if (count == lvReports.SelectedItems.Count)
                    isCancelcheck = EShowTabDelimited.eHideTabDelimited;
                
                if ( count > 0 && count < lvReports.SelectedItems.Count)
                    isCancelcheck = EShowTabDelimited.eDisableTabdelimited;
                
                EShowCSV isCSVEnabled = EShowCSV.eShowCSV;

                // The CSV option follows the same three-way rule, keyed on LiftsWorkRpt. With two
                // selected reports that are both of that kind, count is 0 and CSV is shown.
                count = 0;
                foreach (Object selectItem in lvReports.SelectedItems)
                {
                    ListViewItem item = (ListViewItem)selectItem;
                    if (!item.Tag.ToString().Contains("LiftsWorkRpt") )
                        count++;
                }
                
                if (count == lvReports.SelectedItems.Count)
                    isCSVEnabled = EShowCSV.eHideCSV;
                
                if (count > 0 && count < lvReports.SelectedItems.Count)
                    isCSVEnabled = EShowCSV.eDisableCSV;
                
                
                
                // The dialog gets the starting folder and the last format. After OK,
                // ListExportTypes holds the chosen formats and ExportDestinationFolder the target
                // folder.
                frmExport frmGetExportFile = new frmExport(isCancelcheck, isCSVEnabled);
                frmGetExportFile.txtDir.Text = defaultExportPath;
                frmGetExportFile.RptExportFormat = lastExportType;
                frmGetExportFile.ShowDialog();
                
                if (frmGetExportFile.DialogResult == DialogResult.OK)
                {
                    bool bSilent = true;
                    int nIterator = 0;

                    foreach (frmExport.ExportType exptype in frmGetExportFile.ListExportTypes)
                    {
                        // Only the last format runs with bSilent false, so the open-folder prompt
                        // appears once at the end. With three formats, nLast is 2 and only the
                        // third call passes false.
                        int nLast = frmGetExportFile.ListExportTypes.Count - 1 ;
                        if ( nIterator == nLast)
                            bSilent = false;

                        ExportReports(exptype.exportType, frmGetExportFile.ExportDestinationFolder, exptype.strExportExtension, bSilent);
                        nIterator++;
                    }
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
                    // CreateSubKey opens or creates the key, so the folder typed in the dialog
                    // becomes the next default. The folder is saved only after OK.
                    Microsoft.Win32.RegistryKey subKey = key.CreateSubKey("Software\\NorvoRo\\Settings\\Export");
                    if (subKey != null)
                        subKey.SetValue("Export", frmGetExportFile.txtDir.Text);

                    lastExportType = frmGetExportFile.RptExportFormat;
                }
            }
            catch (System.Exception err)
            {
                frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, err.Message.Replace(". ", ".\r\n"));
                msg.ShowDialog();
            }
        }
        
        public void mnuDeleteReport_Click(object sender, System.EventArgs e)
        {
            try
            {
                // DeleteReportItems asks for confirmation first; errors it rethrows are shown
                // here.
                DeleteReportItems();
            }
            catch (System.Exception err)
            {
                frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, err.Message);
                msg.ShowDialog();
            }
        }

        private void trvRptStructure_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                Control ctrl = (Control)sender;
                // Only the Delete key starts a deletion, and that still asks for confirmation.
                if (e.KeyCode == Keys.Delete)
                {
                    DeleteReportItems();
                }
            }
            catch (System.Exception err)
            {
                frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, err.Message);
                msg.ShowDialog();
            }

        }

        #endregion Form Events

        #region lvReports methods

        private void ConfigureListview(DataAnalysatorTestN.ReportDataLoader loader)
        {
            try
            {
                ListViewItem objItem;
                string[] objSplit;
                char[] chrFlag = { '_' };
                char[] chrSplit = {'\\'};

                // Items are cleared and rebuilt on every call. Groups already present are kept and
                // matched by their header text.
                lvReports.Items.Clear();

                DirectoryInfo objDir = new DirectoryInfo(STConstants.APP_RPT_FOLDER);
                IDictionaryEnumerator enumerator = m_objReports.GetEnumerator();
                while (enumerator.MoveNext()) 
                {
                    objSplit = enumerator.ToString().Split(chrSplit);
                    // Each entry's key supplies the group, the display text and the icon index.
                    // Its value, the file path, becomes the Tag used by open, export, delete and
                    // import.
                    string reportGroup = CommonMethods.GetRptGroupName(enumerator.Key.ToString());
                    objItem = new ListViewItem();
                    string text = CommonMethods.GetReportText(enumerator.Key.ToString(), ref loader);
                    // A trailing ".xml" is dropped from the display text, so "Trips.xml" becomes
                    // "Trips". Text of four characters or fewer is left as is.
                    if( text.Length > 4)
                    {
                        if(text.Substring(text.Length - 4, 4) == ".xml")
                            text = text.Substring(0, text.Length - 4);
                    }
                    objItem.Text = text;
                    objItem.Tag = enumerator.Value.ToString();
                    // The header is the resource string for "lvReports_" plus the group name, so
                    // two groups whose resource texts match end up under one header.
                    string sGroupKey = lvReports.Name + "_" + reportGroup;
                    ListViewGroup objGroup = new ListViewGroup(CommonMethods.GetCommonResourceString(sGroupKey), HorizontalAlignment.Left);
                    
                    // A new group is appended, so its index is Count - 1. Otherwise the loop below
                    // finds the index of the group with the same header and puts the item there.
                    if (!IsInGroups(objGroup.Header, lvReports.Groups))
                    {
                        lvReports.Groups.AddRange(new ListViewGroup[] { objGroup });
                        int count = lvReports.Groups.Count - 1;
                        ListViewItem tmp = lvReports.Items.Add(objItem);
                        tmp.Group = lvReports.Groups[count];
                        tmp.ImageIndex = CommonMethods.GetRptImgByKey(enumerator.Key.ToString());
                    }
                    else
                    {
                        int count = 0;
                        foreach(ListViewGroup grup in lvReports.Groups)
                        {
                            if (grup.Header == objGroup.Header)
                            {
                                ListViewItem tmp = lvReports.Items.Add(objItem);
                                tmp.Group = lvReports.Groups[count];
                                tmp.ImageIndex = CommonMethods.GetRptImgByKey(enumerator.Key.ToString());
                                break;
                            }

                            count++;
                        }
                    }
                }
                
            }
            catch (System.Exception err)
            {
                throw new System.Exception(err.Message.Replace(". ", ".\r\n"));
            }
        }

        /// <summary>
        /// Linear search by header text; returns false for an empty collection.
        /// </summary>
        bool IsInGroups(string groupHeader, ListViewGroupCollection collectionGroups)
        {
            foreach (ListViewGroup group in collectionGroups)
                if (groupHeader == group.Header)
                    return true;
            return false;
        }
        
        private void LoadCreatedReports()
        {
            try
            {
                if (lvReports.SelectedItems == null)
                    return;

                frmReportViewer rptViewer;
                foreach (ListViewItem item in lvReports.SelectedItems)
                {
                    rptViewer = new frmReportViewer(item.Tag.ToString(), false);
                    rptViewer.MdiParent = this.MdiParent;
                    rptViewer.Show();
                }
            }
            catch (System.Exception err)
            {
                // Errors are rethrown with each ". " turned into a line break, ready for the
                // caller's dialog.
                throw new System.Exception(err.Message.Replace(". ", ".\r\n"));
            }
        }

        private bool IsListItemAdded(string strListKey)
        {
            // Items.Find matches item Name keys, and with true it also searches subitems.
            return (lvReports.Items.Find(strListKey, true).Length > 0);        
        }

        #endregion lvReports methods

        #region Privat methods

        private void TranslateForm()
        {
            // The title is the resource text, with one word swapped for another name when either
            // privilege bit holds; bit 32 is checked first.
            this.Text = CommonMethods.GetCommonResourceString("APP_TITLE");
            if (ReportHelper.TestPrivilege(0x00000001L << 32))
                this.Text = CommonMethods.GetCommonResourceString("APP_TITLE").Replace("SmartTracker", "Fleet management");
            else if (ReportHelper.TestPrivilege(0x00000001L << 41)) 
                this.Text = CommonMethods.GetCommonResourceString("APP_TITLE").Replace("SmartTracker", "SelvaTec ST Prem.");
            TranslateMenu(mnuReportManagement);
            TranslateControls(this.Controls);
        }
        private void TranslateMenu(ContextMenuStrip ParentMenu)
        {
            try
            {
                // Separators are skipped. Every other item takes the resource for "frmDesktop_"
                // plus its name, such as "frmDesktop_mnuOpenReport". A failure ends the loop
                // silently and leaves later items with their designer text.
                foreach (ToolStripItem mnu in ParentMenu.Items)
                {
                    if (mnu.GetType().Name != "ToolStripSeparator")
                        mnu.Text = CommonMethods.GetCommonResourceString(this.Name + "_" + mnu.Name);
                }
            }
            catch
            {
            }

        }
        private void ColorForm()
        {
            // Repeats the background choice made in Load, then gives each menu item the same
            // shade.
            BackColor = ColorTranslator.FromHtml("#CCE4FE");
            if (ReportHelper.TestPrivilege(0x00000001L << 32)) 
                BackColor = ColorTranslator.FromHtml("#EEEEF4");
            else if (ReportHelper.TestPrivilege(0x00000001L << 41))
                BackColor = ColorTranslator.FromHtml("#F2F2F2");
            ColorMenu(mnuReportManagement);
        }

        private void ColorMenu(ContextMenuStrip  objMenu)
        {
            try
            {
                foreach (ToolStripItem mnu in objMenu.Items)
                {
                    {
                        // Every item in the menu gets the same colour by the same privilege order.
                        mnu.BackColor = ColorTranslator.FromHtml("#CCE4FE");
                        if (ReportHelper.TestPrivilege(0x00000001L << 32))
                            mnu.BackColor = ColorTranslator.FromHtml("#EEEEF4");
                        else if (ReportHelper.TestPrivilege(0x00000001L << 41))
                            mnu.BackColor = ColorTranslator.FromHtml("#F2F2F2");
                    }
                }
            }
            catch
            {
            }

        }

        private void TranslateControls(Control.ControlCollection objParent)
        {
            try
            {
                string strMsg;

                // A single try covers this loop. An exception stops the rest of this collection,
                // while a failure inside a nested call is swallowed there and the caller carries
                // on.
                foreach (Control ctrl in objParent)
                {
                    // If control is translatable
                    if (CommonMethods.IsControlTranslatable(ctrl.Name))
                    {
                        switch (ctrl.GetType().Name)
                        {
                            // Tree views keep their own text.
                            case "TreeView":
                                break;
                            default:
                                // Try to get text from resource file
                                strMsg = CommonMethods.GetCommonResourceString(this.Name + "_" + ctrl.Name);
                                if (strMsg.Length > 0)
                                {
                                    // If resursurce text has been found
                                    // assign it to control's Text property
                                    ctrl.Text = strMsg;
                                }
                                else
                                {
                                    // Try to get "Common" text
                                    ctrl.Text = CommonMethods.GetCommonResourceString(ctrl.Name);
                                }
                                break;
                        }
                    }

                    // Children are visited whether or not the parent control itself is
                    // translatable.
                    if (ctrl.Controls.Count > 0)
                    {
                        // Call recursion to translate
                        // all panel's controls
                        TranslateControls(ctrl.Controls);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exports every report in m_objReports regardless of selection, creating the target folder
        /// first if needed.
        /// </summary>
        private void ExportAllReports(STmodConstants.ICOMExportFormatType ExportFormat, string ExportPath, string FileExportExt)
        {
            string[] objSplit;
            ReportClass objRptFile = new ReportClass();
            char[] chrFlag = { '_' };
            char[] chrSplit = { '\\' };
            try
            {
                // If exports folder does not exists
                // create it
                if (!System.IO.Directory.Exists(ExportPath))
                {
                    System.IO.Directory.CreateDirectory(ExportPath);
                }

                IDictionaryEnumerator enumerator = m_objReports.GetEnumerator();
                string strExportFile;

                while (enumerator.MoveNext())
                {
                    // Get the exporter filename
                    objSplit = enumerator.Value.ToString().Split(chrSplit);
                    strExportFile = ExportPath + "\\" +
                        objSplit[objSplit.Length - 1].Trim(".xml".ToCharArray()) + FileExportExt;

                    // get the report name
                    objSplit = objSplit[objSplit.Length - 1].Split(chrFlag);

                    ReportMethods.ExportReports(objSplit[0],
                        enumerator.Value.ToString(),
                        ExportFormat,
                        strExportFile);
                }
            }
            catch (System.Exception err)
            {
                throw new System.Exception(err.Message);
            }
        }

        /// <summary>
        /// Exports each selected report in one format into ExportPath. Existing files are
        /// overwritten only with the user's consent, and the bSilent value passed in decides
        /// whether OpenFolder prompts at the end.
        /// </summary>
        private void ExportReports(STmodConstants.ICOMExportFormatType ExportFormat, string ExportPath, string FileExportExt, bool bSilent)
        {
            string[] objSplit;
            char[] chrFlag = { '_' };
            char[] chrSplit = { '\\' };

            try
            {
                // If exports folder does not exists
                // create it
                if (!System.IO.Directory.Exists(ExportPath))
                {
                    System.IO.Directory.CreateDirectory(ExportPath);
                }

                string strExportFile;
                // Becomes true after Yes to All. From then on, every remaining item is written
                // without checking for an existing file.
                bool bSelectAll = false;

                foreach (ListViewItem item in lvReports.SelectedItems)
                {
                    // objSplit ends up holding the underscore-separated parts of the file name;
                    // part 0 is the report name passed to ReportMethods.ExportReports.
                    objSplit = item.Tag.ToString().Split(chrSplit);
                    strExportFile = ExportPath + "\\" +
                    objSplit[objSplit.Length - 1].Trim(".xml".ToCharArray()) + FileExportExt;

                    // get the report name
                    objSplit = objSplit[objSplit.Length - 1].Split(chrFlag);

                    // The name built above is discarded: the file is named from the list item's
                    // display text. IxvitoRpt reports instead take the second and third
                    // underscore-separated parts of the file name, so "IxvitoRpt_12_34.xml"
                    // exports as "12_34" plus the extension. Such a file name needs at least three
                    // parts.
                    strExportFile = GetFilePath(strExportFile, ExportPath, FileExportExt, item);
                    if (objSplit[0].Contains("IxvitoRpt"))
                    {
                       strExportFile = ExportPath + "\\" + objSplit[1] + "_" + objSplit[2].Trim(".xml".ToCharArray()) + FileExportExt;
                    }
                    if (bSelectAll)
                    {
                        ReportMethods.ExportReports(objSplit[0],
                                                    item.Tag.ToString(),
                                                    ExportFormat,
                                                    strExportFile);
                        continue;
                    }

                    // An existing file triggers a prompt, and strDataTag1 carries the path through
                    // the dialog as the target of the export. A file that does not exist yet is
                    // written without asking, and that call's result is not checked.
                    if (System.IO.File.Exists(strExportFile))
                    {
                        frmDlgMSG overwriteExport = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.QuestionYesToAll,
                            CommonMethods.GetCommonResourceString("msgOverwriteExistingReport").Replace("<name>", item.Text),
                            false);
                        overwriteExport.strDataTag1 = strExportFile;
                        overwriteExport.ShowDialog();


                        // Yes writes this file; Yes to All writes this one and all later ones; No
                        // skips it. Cancel returns at once, so no later item is exported and no
                        // open-folder prompt appears.
                        switch (overwriteExport.dlgResult)
                        {
                            case frmDlgMSG.DialogResultEx.Yes:
                                bool result =ReportMethods.ExportReports(objSplit[0],
                                            item.Tag.ToString(),
                                            ExportFormat,
                                            overwriteExport.strDataTag1);
                                // A false result from the export makes the run silent, which
                                // suppresses the open-folder prompt.
                                if (!bSilent && !result)
                                    bSilent = true;
                                break;
                            case frmDlgMSG.DialogResultEx.Cancel:
                                return;
                            case frmDlgMSG.DialogResultEx.YesToAll:
                                bSelectAll = true;
                                 result = ReportMethods.ExportReports(objSplit[0],
                                           item.Tag.ToString(),
                                           ExportFormat,
                                           overwriteExport.strDataTag1);
                                 if (!bSilent && !result)
                                     bSilent = true;
                                break;
                            case frmDlgMSG.DialogResultEx.No:
                                break;
                        }
                    }
                    else
                        ReportMethods.ExportReports(objSplit[0],
                            item.Tag.ToString(),
                            ExportFormat,
                            strExportFile);

                }

                // Runs once after the loop; with bSilent true, no prompt is shown.
                OpenFolder(ExportPath, bSilent);
            }
            catch(System.IO.FileNotFoundException err)
            {
                string str = err.Message;
                // A missing report file is reported with the localised ERR_RPT_MISSING text
                // instead of the system message.
                throw new System.Exception(CommonMethods.GetCommonResourceString("ERR_RPT_MISSING"));
            }
            catch (System.Exception err)
            {
                throw new System.Exception(err.Message);
            }
        }

        /// <summary>
        /// Offers to open the export folder in Windows Explorer; the dialog is shown only when
        /// bSilent is false. The buttons are repositioned to fit the 350-pixel width.
        /// </summary>
        private void OpenFolder(string strPath, bool bSilent)
        {
            // Ask user to open exported folder
            frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Question, CommonMethods.GetCommonResourceString("MSG_REPORT_EXPORT_OPEN"));
            msg.Width = 350;
            msg.cmdYes.Left = 80;
            msg.cmdNo.Left = 190;
            if(!bSilent)
            msg.ShowDialog();
            if (frmDlgMSG.DialogResultEx.Yes == msg.dlgResult)
            {
                string strWinDir = System.Environment.GetEnvironmentVariable("WINDIR");
                Process prs = new Process();
                // Explorer is started from the WINDIR folder, and the path is quoted so a folder
                // name with spaces arrives as one argument.
                prs.StartInfo.FileName = strWinDir + @"\explorer.exe";
                prs.StartInfo.Arguments = "\"" + strPath + "\"";
                prs.Start();
            }
        }

        /// <summary>
        /// The strFileName argument is replaced by the item's display text, which goes by reference
        /// through ReportHelper.PrepareFilename and is then joined with the folder and extension.
        /// With text "Trips", folder "Out" and ".pdf", the result is "Out\Trips.pdf" if
        /// PrepareFilename leaves the text unchanged.
        /// </summary>
        private string GetFilePath(string strFileName, string ExportPath, string FileExportExt, ListViewItem objRpt)
        {
            strFileName = objRpt.Text;

            ReportHelper.PrepareFilename(ref strFileName);

            strFileName = ExportPath + "\\" + strFileName + FileExportExt;
           
            return strFileName;
        }

        private void DeleteReportItems()
        {
            float fIsItemSelected = 0;
            try
            {
                // The flag is 3 whenever anything is selected, so a confirmed delete calls
                // DeleteReports(true) on the selected items. With no selection, nothing is asked.
                if (lvReports.SelectedItems.Count > 0)
                {
                    fIsItemSelected = 3;
                }
 
                if (fIsItemSelected == 0)
                    return;

                frmDlgMSG msg = new frmDlgMSG(string.Empty, "MSG_REPORT_DEL_CONFIRMATION", STConstants.MsgBoxStyle.Question);
                msg.ShowDialog();

                // Only an explicit Yes deletes anything.
                if (msg.dlgResult == frmDlgMSG.DialogResultEx.Yes)
                {
                    if (fIsItemSelected == 1)
                    {
                        DeleteAllReports();
                    }
                    else if (fIsItemSelected == 2)
                    {
                        DeleteReports(false);
                    }
                    else if (fIsItemSelected == 3)
                    {
                        DeleteReports(true);
                    }
                }
            }
            catch (System.Exception err)
            {
                throw new System.Exception(err.Message);
            }
        }

        /// <summary>
        /// Deletes the file at every path in m_objReports and then empties the table; list items
        /// are left as they are. Any exception ends the loop silently, and the table is then not
        /// cleared.
        /// </summary>
        private void DeleteAllReports()
        {
            try
            {
                IDictionaryEnumerator enumerator = m_objReports.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    System.IO.File.Delete(enumerator.Value.ToString());
                }
                m_objReports.Clear();
            }
            catch
            {
            }
        }

        private void DeleteReports(bool DeleteFromListView)
        {
            try
            {
                ListViewItem[] objItems;
                // true works on the selected items and false on all items. Either set is copied
                // into an array first, because removing items while enumerating the live
                // collection would fail.
                if (DeleteFromListView)
                {
                    objItems = new ListViewItem[lvReports.SelectedItems.Count];
                    lvReports.SelectedItems.CopyTo(objItems, 0);
                }
                else
                {
                    objItems = new ListViewItem[lvReports.Items.Count];
                    lvReports.Items.CopyTo(objItems, 0);
                }
                // Keys are copied too, since removing from the hashtable while enumerating its
                // Keys collection would throw.
                object[] objKeys = new object[m_objReports.Keys.Count];
                m_objReports.Keys.CopyTo(objKeys, 0);
                // Mono's ListView keeps the focused item by its place in the list and reads it while it lays out
                // the rest after each removal; a place left behind by the removals ends the program. The focus
                // is let go first.
                if (lvReports.FocusedItem != null)
                    lvReports.FocusedItem.Focused = false;

                foreach (ListViewItem item in objItems)
                {
                    // Each item's file is deleted before its list entry is removed. A failure
                    // swallowed by the catch leaves the remaining items untouched.
                    System.IO.File.Delete(item.Tag.ToString());
                    item.Remove();
                    foreach (object objkey in objKeys)
                    {
                        // Keys are file names, compared with the file name part of the item's
                        // path, so a Tag ending in "\Trips_1.xml" removes the key "Trips_1.xml".
                        if (objkey.ToString() == Path.GetFileName(item.Tag.ToString()))
                        {
                            m_objReports.Remove(objkey);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion Privat methods

        private void frmDesktop_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The menu is disabled when no other child is left, whether or not MdiChildren still
            // counts this closing form. BeginInvoke runs the button refresh after the close has
            // finished.
            if (Array.TrueForAll(this.MdiParent.MdiChildren, child => child == this))
            {
                this.MdiParent.BeginInvoke(new frmMain.RefreshButtonsDelegate(((frmMain)this.MdiParent).RefreshButtons));
                ((frmMain)this.MdiParent).mnuWindows.Enabled = false;
            }
        }

        private void frmDesktop_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the MDI parent itself is closing, this form closes without asking. Otherwise,
            // answering No cancels the close and brings this form back to the front.
            if (e.CloseReason != CloseReason.MdiFormClosing)
            {
                frmDlgMSG msg = new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Question, CommonMethods.GetCommonResourceString("closeQuestion"));
                msg.ShowDialog();

                if (msg.dlgResult == frmDlgMSG.DialogResultEx.No)
                {
                    e.Cancel = true;
                    Activate();
                }
            }
        }

        /// <summary>
        /// Re-reads the resource texts and rebuilds the list from the shared m_objReports; colours
        /// are not reapplied.
        /// </summary>
        public void Reload()
        {
            TranslateForm();
            ConfigureListview(m_loader);
        }

        private void frmDesktop_SizeChanged(object sender, EventArgs e)
        {
            // Only the active child of an MDI parent asks the parent to refresh its buttons.
            // BeginInvoke defers that refresh until the resize has been handled.
            if (this.MdiParent == null)
                return;
            
            if (this != ((Form)this.MdiParent).ActiveMdiChild)
                return;

            this.MdiParent.BeginInvoke(new frmMain.RefreshButtonsDelegate(((frmMain)this.MdiParent).RefreshButtons));
        }

        private void frmDesktop_Activated(object sender, EventArgs e)
        {
        }

        private void OnMouseClick(object sender, MouseEventArgs e)
        {
            // The form's context menu is set only for the call to Show and then cleared, so a
            // right-click with no selection shows no menu. The menu appears 35 pixels below the
            // click point.
            if (e.Button == MouseButtons.Right)
            {
                if (lvReports.SelectedItems.Count > 0)
                {
                    ContextMenuStrip = mnuReportManagement;
                    ContextMenuStrip.Show(this, new Point(e.X, e.Y + 35));
                    ContextMenuStrip = null;
                }
                else
                    ContextMenuStrip = null;

            }
        }

        private void mnuImportToDB_Click(object sender, EventArgs e)
        {
            try
            {
                // Import works on exactly one selected report and first asks for the current
                // user's password.
                if (lvReports.SelectedItems.Count != 1)
                    return;

                frmCustomText pass_dlg = new frmCustomText(string.Empty);

                pass_dlg.StrEditText = CommonMethods.GetCommonResourceString("frmCommonSettings_lblPassword");
                pass_dlg.StrTitle = CommonMethods.GetCommonResourceString("frmCustomText_title_pass") + CommonMethods.strUserName;
                pass_dlg.IsPass = true;
                pass_dlg.ShowDialog();

                if (pass_dlg.DialogResult == DialogResult.OK)
                {
                    // There are two independent checks, one per supported report kind, and a path
                    // that matches neither does nothing after the password prompt. The path,
                    // database name, user name and entered password go to PtransportHelper: false
                    // shows a fixed error text, true the success message.
                    if (lvReports.SelectedItems[0].Tag.ToString().Contains("GeneralSummaryCoursesRpt"))
                    {                        
                        if(!PtransportHelper.ImportSummaryCoursesToDB(lvReports.SelectedItems[0].Tag.ToString(),
                                                                      CommonMethods.strDbName,
                                                                      CommonMethods.strUserName, pass_dlg.CustomText))
                            new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, "Error in import").ShowDialog();
                        else
                            new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("MSG_LOGO_UPLOAD_SUCCESSFUL")).ShowDialog();

                    }
                    if (lvReports.SelectedItems[0].Tag.ToString().Contains("TransportRealSubsidiesRpt"))
                    {
                        if (!PtransportHelper.ImportSubsidiesToDB(lvReports.SelectedItems[0].Tag.ToString(),
                                                                      CommonMethods.strDbName,
                                                                      CommonMethods.strUserName, pass_dlg.CustomText))
                            new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical, "Error in import").ShowDialog();
                        else
                            new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("MSG_LOGO_UPLOAD_SUCCESSFUL")).ShowDialog();

                    }
                }
            }
            catch (System.Exception exx)
            {
                 new frmDlgMSG(string.Empty, STConstants.MsgBoxStyle.Critical,exx.Message).ShowDialog();
            }
        }

        private void mnuReportManagement_Opening(object sender, CancelEventArgs e)
        {
            // The item is hidden on every opening, so it shows only for a single selected report
            // of one of the two kinds that mnuImportToDB_Click handles.
            mnuImportToDB.Visible = false;
            if (lvReports.SelectedItems.Count == 1)
            {
                if (lvReports.SelectedItems[0].Tag.ToString().Contains("GeneralSummaryCoursesRpt") ||
                    lvReports.SelectedItems[0].Tag.ToString().Contains("TransportRealSubsidiesRpt"))
                {
                    mnuImportToDB.Visible = true;
                }
            }
        }
    }
}
