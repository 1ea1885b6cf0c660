/*
 * Runs a multi-page report wizard. Pages are queued with their type tags before the form loads;
 * Load then connects a report data loader, places every page under the title panel and hands each
 * one the XML container, loader, report list and report type. Next asks the current page to
 * validate, copies a time range out of time-selecting pages, and on reaching a device page
 * reconnects the loader for that range and passes it to the pages that accept a new loader.
 * Previous steps back without validation, and Next on the last page sets OK and closes.
 * FrameIndex, the two parallel page lists and the time range are the state all handlers share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using STReportIntrfc;
using static UDT;
using Smart_Tracker_Reports.WizardPages;
using MideTo;
using RentaTro;
using System.Data.SqlClient;
using STmodConstants;
using System.Xml;
using static Smart_Tracker_Reports.STConstants;

namespace Smart_Tracker_Reports
{
    public partial class frmWizard : MideTo.frmBase
    {
        /// <summary>
        /// Tag stored beside each page. cmdNext_Click reads it to decide which pages supply a time
        /// range (TimePage, CurrentTimePage, SelectMonthsPage), which page triggers a reconnect
        /// (DevicePage) and which later pages receive the new loader (RefuelsPage,
        /// GardatixResultPage).
        /// </summary>
        public enum EWizardPageType
        {
            DevicePage,
            ReportPage,
            TimePage,
            AutoExport,
            RefuelsPage,
            CurrentTimePage,
            TimeDeltaPage,
            GardatixResultPage,
            Routes2Page,
            TransportLinePage,
            VehicleConcentrationPage,
            AlertPage,
            RegionsPage,
            TanksPage,
            SelectMonthsPage,
            DustbinPage,
            YearMonthPage,
            AutoparkPage,
            GraphicPage
        };

        /// <summary>
        /// Privilege flags checked through ReportHelper.TestPrivilege; they pick the background
        /// image in the constructor and the color scheme in Load.
        /// </summary>
        private const long PRIVILEGE_PROFIT_VISION_TMBL = 4294967296L;
        private const long PRIVILEGE_VISION_CORP = 2199023255552L;
        
        /// <summary>
        /// Prefix placed before the localized page-counter text in the title.
        /// </summary>
        private string m_strTitle = "";
       
        QuestionMark questionMark = new QuestionMark();

        /// <summary>
        /// Parallel to WizardFrameCollection: entry i is the type of page i, so every add and
        /// remove must touch both lists at the same index.
        /// </summary>
        List<EWizardPageType> WizardCollectionTypes;
        /// <summary>
        /// Pages in display order; each must implement IWizardPage, since every handler casts to
        /// it.
        /// </summary>
        List<UserControl> WizardFrameCollection;

        // Frame fields
        int FrameIndex;
        List<STReport> m_Reports;
        ReportType m_typeCurReport;

        /// <summary>
        /// Report time range. Both fields start at construction time, so Load first connects with a
        /// zero-length range, and only time pages overwrite them in cmdNext_Click.
        /// </summary>
        DateTime m_dtTimeBegin = DateTime.Now;
        DateTime m_dtTimeEnd = DateTime.Now;

        /// <summary>
        /// Replaced by ReportConsole.ConnectToDB through an out parameter, both in Load and on each
        /// arrival at a device page.
        /// </summary>
        DataAnalysatorTestN.ReportDataLoader m_objRptDataLoader;
        STmodConstants.XmlRepManager m_container;

        /// <summary>
        /// Initializes the form
        /// </summary>
        public frmWizard(UDT.ReportType reportType, STmodConstants.XmlRepManager container)
        {
            InitializeComponent();

            // When both privileges are held, the second check runs last and its image wins; with
            // neither, the designer's default image stays.
            if (STmodConstants.ReportHelper.TestPrivilege(PRIVILEGE_PROFIT_VISION_TMBL))
                this.panelBackground.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGroundR1_VELMELIA;

            if (STmodConstants.ReportHelper.TestPrivilege(PRIVILEGE_VISION_CORP))
                this.panelBackground.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGroundR1_VC;

            WizardFrameCollection = new List<UserControl>();
            WizardCollectionTypes = new List<EWizardPageType>();

            FrameIndex = 0;
            m_typeCurReport = reportType;
            m_container = container;
        }

        public List<STReport> Reports
        {
            get { return m_Reports; }
            set { m_Reports = value; }
        }

        /// <summary>
        /// Only queues the page; it is not added to Controls or initialized until frmWizard_Load
        /// runs, so call this before the form is shown.
        /// </summary>
        public void AddControl(UserControl control, EWizardPageType type)
        {
            WizardFrameCollection.Add(control);
            WizardCollectionTypes.Add(type);
        }

        public string strTitle
        {
            get { return m_strTitle; }
            set { m_strTitle = value; }
        }

        public DataAnalysatorTestN.ReportDataLoader ObjRptDataLoader
        {
            get { return m_objRptDataLoader; }
            set { m_objRptDataLoader = value; }
        }

        /// <summary>
        /// Returns the same container that each page receives through SetXmlContainer.
        /// </summary>
        public XmlDocument WizardXml
        {
            get { return m_container; }
        }

        private void frmWizard_Load(object sender, EventArgs e)
        {
            try
            {
                // Unlike the constructor, this is an else-if chain, so with both privileges the
                // first color scheme applies.
                if (STmodConstants.ReportHelper.TestPrivilege(PRIVILEGE_PROFIT_VISION_TMBL))
                {
                    this.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
                    this.pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#d5d6d7");
                }
                else
                    if (STmodConstants.ReportHelper.TestPrivilege(PRIVILEGE_VISION_CORP))
                    {
                        this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
                        this.pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
                    }
                    else
                    {
                        this.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
                        this.pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#80C0FF");
                    }

                // Opens the loader for the current range before any page is initialized, since
                // InitForm receives it.
                ReportConsole.ConnectToDB(out m_objRptDataLoader, DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(m_dtTimeBegin), DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(m_dtTimeEnd));

                foreach (UserControl control in WizardFrameCollection)
                {
                    this.Controls.Add(control);
                    // Each page sits just below the title panel; all pages are stacked at the same
                    // spot and visibility decides which one shows.
                    control.Location = new Point(6, this.pnlTitle.Height);
                    ((IWizardPage)control).SetXmlContainer(m_container);
                    ((IWizardPage)control).InitForm(m_objRptDataLoader, m_Reports, m_typeCurReport);
                }
                // Shows the first page on top; with no pages this index throws and the catch below
                // closes the form.
                WizardFrameCollection[0].BringToFront();
                Configure(this, STConstants.CURRENT_LANGUAGE, true, new HelpEventHandler(this.frmWizard_HelpRequested));
                // WZ_TITLE holds |S1 and |S2 placeholders for the 1-based page number and the page
                // count; with FrameIndex 0 and three pages they become 1 and 3.
                ChangeTitleText(strTitle + CommonMethods.GetCommonResourceString("WZ_TITLE").Replace("|S1", (FrameIndex + 1).ToString()).Replace("|S2", WizardFrameCollection.Count.ToString()));
            }
            catch (Exception ex)
            {
                // Breaks the message after each sentence, then cancels and closes so a wizard that
                // failed to load is not used.
                new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, ex.Message.Replace(". ", ".\n\r")).ShowDialog();
                this.DialogResult = DialogResult.Cancel;
                Close();
            }
        
        }


        /// <summary>
        /// Unlike AddControl, places and initializes the page at once with the current loader, for
        /// use after the form has loaded; the page is appended at the end.
        /// </summary>
        public void AddPage(UserControl uc, EWizardPageType type)
        {
            WizardFrameCollection.Add(uc);
            WizardCollectionTypes.Add(type);

            this.Controls.Add(uc);

            uc.Location = new Point(6, this.pnlTitle.Height);
            ((IWizardPage)uc).SetXmlContainer(m_container);
            ((IWizardPage)uc).InitForm(m_objRptDataLoader, m_Reports, m_typeCurReport);
        }

        public void RemoveAllGraphicPages()
        {
            // Matches are collected first because removing from WizardFrameCollection while
            // enumerating it would throw.
            List<UserControl> graphicPages = new List<UserControl>();
            foreach (UserControl item in WizardFrameCollection)
            {
                UserControl uc = item;
                if (uc is Smart_Tracker_Reports.WizardPages.uctlGraphicPage)
                    graphicPages.Add(uc);
            }

            foreach (UserControl item in graphicPages)
            {
                UserControl uc = item;
                // The type entry is removed at the page's index before the page itself, so the two
                // parallel lists stay aligned.
                int index = WizardFrameCollection.IndexOf(uc);

                if (index >= 0)
                    WizardCollectionTypes.RemoveAt(index);

                WizardFrameCollection.Remove(uc);
                // Also detaches the control from the form so it is no longer drawn.
                this.Controls.Remove(uc);
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // Going back needs no validation of the current page.
                foreach (UserControl i in WizardFrameCollection)
                {
                    i.Hide();
                }
                // The title is updated before the clamp below; the Previous button is disabled on
                // the first page, so the index normally does not go under zero.
                FrameIndex--;
                ChangeTitleText(strTitle + CommonMethods.GetCommonResourceString("WZ_TITLE").Replace("|S1", (FrameIndex + 1).ToString()).Replace("|S2", WizardFrameCollection.Count.ToString()));
                cmdNext.Enabled = true;
                // Restores the normal Next caption, which cmdNext_Click swaps for the finish
                // caption on the last page.
                cmdNext.Text = CommonMethods.GetCommonResourceString(cmdNext.Name);

                if (FrameIndex <= 0)
                {
                    FrameIndex = 0;
                    cmdPrevious.Enabled = false;
                    cmdPrevious.Refresh();                 
                }
                WizardFrameCollection[FrameIndex].Show();
                WizardFrameCollection[FrameIndex].BringToFront();
                ((IWizardPage)WizardFrameCollection[FrameIndex]).EnterForm();
            }
            catch (Exception ex)
            {
                new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, ex.Message.Replace(". ", ".\n\r")).ShowDialog();
            }
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            try
            {
                // The current page decides whether the wizard may advance; a result other than OK
                // or CANCEL leaves the wizard on the same page with nothing hidden.
                ENextValidationType validation = ((IWizardPage)WizardFrameCollection[FrameIndex]).CheckValidation();
                if (validation == ENextValidationType.VALIDATION_OK)
                {
                    foreach (UserControl i in WizardFrameCollection)
                    {
                        i.Hide();
                    }

                    // On the last page Next finishes: the dialog result becomes OK and the
                    // loader's GetReportsLogo runs before closing.
                    if (FrameIndex >= WizardFrameCollection.Count - 1)
                    {
                        this.DialogResult = DialogResult.OK;
                        m_objRptDataLoader.GetReportsLogo();
                        Close();
                    }
                    else
                    {
                        // The old range is kept to tell whether a time page changed it, which
                        // decides below whether the device list reloads.
                        DateTime dtOldTimeBegin = m_dtTimeBegin;
                        DateTime dtOldTimeEnd = m_dtTimeEnd;

                        // Each time-selecting page writes its range into the shared fields through
                        // ref parameters.
                        if (WizardCollectionTypes[FrameIndex] == EWizardPageType.TimePage)
                        {                           
                            ( (uctlTimePage)WizardFrameCollection[FrameIndex])
                                .GetTimes(ref m_dtTimeBegin, ref m_dtTimeEnd);
                        }

                        if (WizardCollectionTypes[FrameIndex] == EWizardPageType.CurrentTimePage)
                        {
                            ((uctlCurrentTimePage)WizardFrameCollection[FrameIndex])
                                .GetTimes(ref m_dtTimeBegin, ref m_dtTimeEnd);
                        }

                        if (WizardCollectionTypes[FrameIndex] == EWizardPageType.SelectMonthsPage)
                        {
                            ((uctlSelectMonthsPage)WizardFrameCollection[FrameIndex])
                                .GetTimes(ref m_dtTimeBegin, ref m_dtTimeEnd);
                        }

                        FrameIndex++;

                        // Arriving at a device page always reconnects with the range picked on
                        // earlier pages. Example: if the time page moved the begin date, the range
                        // differs from the saved one and the vehicle list is reloaded; if it is
                        // unchanged, ReloadListVehicles gets false.
                        if (WizardCollectionTypes[FrameIndex] == EWizardPageType.DevicePage)
                        {
                            ReportConsole.ConnectToDB(out m_objRptDataLoader, DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(m_dtTimeBegin), DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(m_dtTimeEnd));

                            bool bReloadListVehicles = false;
                            if (m_dtTimeBegin != dtOldTimeBegin || m_dtTimeEnd != dtOldTimeEnd)
                                bReloadListVehicles = true;
                            
                            ((uctlDevicePage)WizardFrameCollection[FrameIndex]).ReloadListVehicles(m_objRptDataLoader, bReloadListVehicles);

                            // Later pages were set up in Load with the earlier loader. Only
                            // RefuelsPage and GardatixResultPage are handed the new one here; other
                            // later pages keep the loader they got in InitForm.
                            for (int iN = FrameIndex + 1; iN < WizardFrameCollection.Count; iN++)
                            {
                                if (WizardCollectionTypes[iN] == EWizardPageType.RefuelsPage)
                                    ((uctlRefuelsPage)WizardFrameCollection[iN]).SetLoader(m_objRptDataLoader);

                                if (WizardCollectionTypes[iN] == EWizardPageType.GardatixResultPage)
                                    ((uctlGardatixResultPage)WizardFrameCollection[iN]).SetLoader(m_objRptDataLoader);
                            }
                        }

                        ChangeTitleText(strTitle + CommonMethods.GetCommonResourceString("WZ_TITLE")
                            .Replace("|S1", (FrameIndex + 1).ToString()).Replace("|S2", WizardFrameCollection.Count.ToString()));
                        // On the new last page the Next caption turns into the finish text; the
                        // next click then takes the finish branch above.
                        if (FrameIndex == WizardFrameCollection.Count - 1)
                        {
                            FrameIndex = WizardFrameCollection.Count - 1;
                            cmdNext.Text = CommonMethods.GetCommonResourceString("WZ_END_STRING");
                        }

                        // Any page after the first can go back.
                        cmdPrevious.Enabled = true;
                        WizardFrameCollection[FrameIndex].Show();
                        WizardFrameCollection[FrameIndex].BringToFront();
                        ((IWizardPage)WizardFrameCollection[FrameIndex]).EnterForm();
                    }
                }
                else if (validation == ENextValidationType.VALIDATION_CANCEL)
                {
                    // A page can end the whole wizard from its validation.
                    this.DialogResult = DialogResult.Cancel;
                    Close();
                }
            }
            catch (Exception ex)
            {
                new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, ex.Message.Replace(". ", ".\n\r")).ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds the title with the same counter text as the handlers, then localizes every
        /// control; any failure is swallowed.
        /// </summary>
        private void TranslateForm()
        {
            // Translate the control on the form

            try
            {
                this.lblTitle.Text = strTitle + CommonMethods.GetCommonResourceString("WZ_TITLE").Replace("|S1", (FrameIndex + 1).ToString()).Replace("|S2", WizardFrameCollection.Count.ToString());
                TranslateControls(this.Controls);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Walks the control tree recursively and looks up localized text by name. Keys are
        /// prefixed with the form name, so a button named cmdNext on this form uses
        /// frmWizard_cmdNext. Any exception silently ends the walk of that collection.
        /// </summary>
        private void TranslateControls(Control.ControlCollection objParent)
        {
            try
            {
                // Translate the children controls
                foreach (Control ctl in objParent)
                {
                    if (CommonMethods.IsControlTranslatable(ctl.Name))
                    {

                        string strText;

                        // Dispatch is by the exact runtime type name, so a subclass of
                        // DataGridView or ListView falls to the default branch.
                        switch (ctl.GetType().Name)
                        {
                            case "DataGridView":
                                DataGridView dgv = (DataGridView)ctl;
                                 
                                // Context menu items use form-name plus item-name keys; the grid's
                                // column headers are handled by TranslateDataGridView.
                                foreach (ToolStripItem tsi in dgv.ContextMenuStrip.Items)
                                {
                                        strText = CommonMethods.GetCommonResourceString(this.Name + "_" + tsi.Name);
                                        tsi.Text = strText;
                                }
                                TranslateDataGridView((ctl as DataGridView).Columns);
                                break;
                            case "ListView":
                                ListView lstView = (ListView)ctl;
                                foreach (ColumnHeader hdr in lstView.Columns)
                                {
                                    strText = CommonMethods.GetCommonResourceString(this.Name + "_" + hdr.Name);
                                    hdr.Text = strText;
                                }
                                break;
                            case "TreeView":
                                TreeView tv = (TreeView)ctl;
                                TranslateTreeNodes(tv.Nodes);
                                break;
                            // Text boxes keep their content, so user input is not replaced.
                            case "TextBox":
                                break;
                            default:
                                strText = CommonMethods.GetCommonResourceString(this.Name + "_" + ctl.Name);
                                // An empty form-specific lookup falls back to a key that is just
                                // the control name.
                                if(strText.Length > 0)
                                {
                                    ctl.Text = strText;
                                }
                                else
                                {
                                    ctl.Text = CommonMethods.GetCommonResourceString(ctl.Name);
                                }
                                break;
                        }
                        
                    }

                    // Check for any children controls
                    if (ctl.Controls.Count > 0)
                    {
                        // Children are walked whether or not the parent itself is translatable.
                        TranslateControls(ctl.Controls);
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Node keys are the form name, tree name and node name joined by underscores; unnamed
        /// nodes keep their text, but their children are still visited.
        /// </summary>
        private void TranslateTreeNodes(TreeNodeCollection objParent)
        {
            try
            {
                string strText;
                foreach (TreeNode tn in objParent)
                { 
                    if (tn.Nodes.Count > 0)
                    {
                        if (tn.Name.Length > 0)
                        {                            
                            strText = CommonMethods.GetCommonResourceString(this.Name + "_" + tn.TreeView.Name + "_" + tn.Name);
                            tn.Text = strText;
                        }
                        TranslateTreeNodes(tn.Nodes);
                        
                    }
                    else
                    {
                        if (tn.Name.Length > 0)
                        {
                            strText = CommonMethods.GetCommonResourceString(this.Name + "_" + tn.TreeView.Name + "_" + tn.Name);
                            tn.Text = strText;
                        }
                    }

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Header keys combine the form, grid and column names.
        /// </summary>
        private void TranslateDataGridView(DataGridViewColumnCollection objColumns)
        {
            try
            {
                foreach (DataGridViewColumn col in objColumns)
                {
                    col.HeaderText = CommonMethods.GetCommonResourceString(this.Name + "_" + col.DataGridView.Name + "_" + col.Name);
                }
            }
            catch
            {
            }
        }

        private void frmWizard_FormClosing(object sender, FormClosingEventArgs e)
        { }

        private void frmWizard_Enter(object sender, EventArgs e)
        { }

        private void frmWizard_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the compiled help file at the topic the current page supplies through
            // WizardPageHelp.
            Help.ShowHelp(this, "NorvoRo_Reports.chm", ((IWizardPage)WizardFrameCollection[FrameIndex]).WizardPageHelp);
        }
    }
}
