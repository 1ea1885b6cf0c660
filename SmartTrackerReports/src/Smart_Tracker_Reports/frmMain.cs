using System;
using System.Collections;
using System.Collections.Generic ;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Text;
using System.Threading;

using Microsoft.Win32;

using MideTo;
using STmodConstants;

using static UDT;

namespace Smart_Tracker_Reports
{
    public partial class frmMain : DalbezaForm
    {
        private const int MF_BYPOSITION = 0x400;
        private const int mfString = 0x0;
        private const int SyscommandClose = 0x100;
        /// <summary>
        /// Standard Win32 GetWindowLong indexes for the normal style word (-16) and the extended
        /// style word (-20). frmMain_Load and frmMain_FormClosing use them.
        /// </summary>
        private const int GWL_STYLE = -16;
        private const int GWL_EXSTYLE = -20;
        /// <summary>
        /// These are the style bits cleared from the MDI client window, so the child area loses its
        /// border and sunken edge.
        /// </summary>
        private const int WS_BORDER = 0x800000;
        private const int WS_EX_CLIENTEDGE = 0x200;

        /// <summary>
        /// Designer container. InitializeComponent creates it and adds the system context menu and
        /// the timer to it, and Dispose releases it when disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 32-bit user32 style accessors. frmMain_Load uses them to strip the MDI client frame, and
        /// FormClosing uses them to read the minimized bit. The previous value that SetWindowLong
        /// returns is ignored by every caller here.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int GetWindowLong(IntPtr hWnd, int nStyle);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int SetWindowLong(IntPtr hWnd, int nStyle, int dwNewLong);

        /// <summary>
        /// Table of generated report entries. It is replaced at the start of each
        /// CreateReportStructureEx run, passed by ref into Run_Report, then handed to a new
        /// frmDesktop, so every desktop keeps the table it was given. The export pass splits its
        /// string keys on '_' to find the report name and device part. mnuOpen stores a full file
        /// path under its file name.
        /// </summary>
        public Hashtable m_objDeviceReports;

        /// <summary>
        /// Topic inside the compiled help file. Both F1 and the Help menu item open it.
        /// </summary>
        private string MainHelp = "mainscreen.htm";
        /// <summary>
        /// One XML settings document per wizard type. Each is created once in the constructor and
        /// passed to every run of the matching wizard, so runs of one menu item reuse the same
        /// instance. m_xmlcPublicTransport is shared by both public transport wizards.
        /// </summary>
        private XmlRepManager m_xmlcCommonData;
        private XmlRepManager m_xmlcFuelData;
        private XmlRepManager m_xmlcRegionData;
        private XmlRepManager m_xmlcCurrentTimeData;
        private XmlRepManager m_xmlcDeltaTimeData;
        private XmlRepManager m_xmlcGardatixData;
        private XmlRepManager m_xmlcRoutes2Data;
        private XmlRepManager m_xmlcPublicTransport;
        private XmlRepManager m_xmlcVehicleConcentration;
        private XmlRepManager m_xmlcCombinedAlerts;
        private XmlRepManager m_xmlcTanks;
        private XmlRepManager m_xmlcCompareFuelExpense;
        private XmlRepManager m_xmlcGraphicalReport;
        private XmlRepManager m_xmlcDustbinReport;
        private XmlRepManager m_xmlcTransportSubsidies;
        private XmlRepManager m_xmlcSmarttrackerConnect;
        private XmlRepManager m_xmlcAutopark;



        /// <summary>
        /// Set by the automatic export pass when the target folder cannot be created or the export
        /// type option is not a number. It is reset at the start of each pass, and ShowDoneMessage
        /// reads it to choose the closing message.
        /// </summary>
        private bool m_hasExportError = false;
        /// <summary>
        /// Screen point of the last right-button press on the caption icon area.
        /// contextMenuTimer_Tick shows the system menu there.
        /// </summary>
        private System.Drawing.Point ptContextMenu = default(System.Drawing.Point);

        /// <summary>
        /// Carries one batch's arguments onto a worker thread, because a ThreadStart delegate takes
        /// no parameters. ThreadProc forwards them to CreateReportStructureEx on the owning form.
        /// </summary>
        private class MyTHReports
        {
            private List<STReport> mobjAllReports;
            private UDT.ReportType meRprType;
            private DataAnalysatorTestN.ReportDataLoader mobjRptDataLoader;
            private System.Xml.XmlDocument mobjDocument;
            private frmMain mmainFrm;

            public MyTHReports(List<STReport> objAllReports, UDT.ReportType eRprType, DataAnalysatorTestN.ReportDataLoader objRptDataLoader, System.Xml.XmlDocument objDocument, frmMain mainFrm)
            {
                this.mobjAllReports = objAllReports;
                this.meRprType = eRprType;
                this.mobjRptDataLoader = objRptDataLoader;
                this.mobjDocument = objDocument;
                this.mmainFrm = mainFrm;
            }

            /// <summary>
            /// Thread entry: builds all reports, then clears the loader's data. ShowReportsEx makes
            /// the thread MTA before starting it; a running thread setting its own apartment throws on Mono.
            /// </summary>
            public void ThreadProc()
            {
                // Calls with reloadData and bConsole both false, so every device takes the
                // non-reload analysis branch. A failure is shown in a message box from this worker
                // thread and does not propagate to the UI thread.
                try
                {
                    this.mmainFrm.CreateReportStructureEx(this.mobjAllReports, this.meRprType, this.mobjRptDataLoader, this.mobjDocument, false, false);
                }
                catch (Exception ex)
                {
                    new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, ex.Message.Replace(". ", ".\n\r")).ShowDialog();
                }
                // Reached after success and after a caught failure alike, so the loader is cleared
                // in both cases before the thread ends.
                this.mobjRptDataLoader.Clear();
            }

        }

        /// <summary>
        /// Parameterless delegate whose signature matches RefreshButtons.
        /// </summary>
        public delegate void RefreshButtonsDelegate();


        public frmMain() : base()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // The first privilege flag hides the Help item, drops the background image and
            // switches the three caption buttons to their own image set. The same flag order (this
            // one first, then the one tested below) is repeated by every image, color and message
            // helper in the class.
            if (ReportHelper.TestPrivilege(4294967296L))
            {
                helpToolStripMenuItem.Visible = false;
                BackgroundImage = null;
                m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_0_VELMELIA;
                m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0_VELMELIA;
                m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_0_VELMELIA;
            }

            // Either of these two flags only removes the background image; menus and buttons are
            // left as they are.
            if (ReportHelper.TestPrivilege(1099511627776L) || ReportHelper.TestPrivilege(8796093022208L))
            {
                BackgroundImage = null;
            }


            // The second flag also installs CustomRenderer on the main menu, besides hiding Help,
            // clearing the background and swapping the button images. Because it runs after the
            // first check, its images replace the first set when both flags pass.
            if (ReportHelper.TestPrivilege(2199023255552L))
            {
                mnuMain.Renderer = new CustomRenderer();
                helpToolStripMenuItem.Visible = false;
                BackgroundImage = null;
                m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_0_VC;
                m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0_VC;
                m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_0_VC;
            }

            // Needs only the designer menu items, which InitializeComponent has already created.
            // It runs before the XML documents exist because it does not use them.
            ShowRptTypeMenu();
            
            // Each document starts with a 'wizards' root. CreateReportStructureEx later reads page
            // nodes such as dev_page, rep_page, times_page and split_page from the document a
            // wizard returns.
            m_xmlcCommonData = new STmodConstants.XmlRepManager();
            m_xmlcCommonData.InitMainTag("wizards");

            m_xmlcFuelData = new STmodConstants.XmlRepManager();
            m_xmlcFuelData.InitMainTag("wizards");

            m_xmlcRegionData = new STmodConstants.XmlRepManager();
            m_xmlcRegionData.InitMainTag("wizards");

            m_xmlcCurrentTimeData = new STmodConstants.XmlRepManager();
            m_xmlcCurrentTimeData.InitMainTag("wizards");

            m_xmlcDeltaTimeData = new STmodConstants.XmlRepManager();
            m_xmlcDeltaTimeData.InitMainTag("wizards");

            m_xmlcGardatixData = new STmodConstants.XmlRepManager();
            m_xmlcGardatixData.InitMainTag("wizards");

            m_xmlcRoutes2Data = new STmodConstants.XmlRepManager();
            m_xmlcRoutes2Data.InitMainTag("wizards");

            m_xmlcPublicTransport = new STmodConstants.XmlRepManager();
            m_xmlcPublicTransport.InitMainTag("wizards");

            m_xmlcVehicleConcentration = new STmodConstants.XmlRepManager();
            m_xmlcVehicleConcentration.InitMainTag("wizards");

            m_xmlcCombinedAlerts = new STmodConstants.XmlRepManager();
            m_xmlcCombinedAlerts.InitMainTag("wizards");   

            m_xmlcTanks = new STmodConstants.XmlRepManager();
            m_xmlcTanks.InitMainTag("wizards");

            m_xmlcCompareFuelExpense = new STmodConstants.XmlRepManager();
            m_xmlcCompareFuelExpense.InitMainTag("wizards");

            m_xmlcGraphicalReport = new STmodConstants.XmlRepManager();
            m_xmlcGraphicalReport.InitMainTag("wizards");

            m_xmlcDustbinReport = new STmodConstants.XmlRepManager();
            m_xmlcDustbinReport.InitMainTag("wizards");

            m_xmlcTransportSubsidies = new STmodConstants.XmlRepManager();
            m_xmlcTransportSubsidies.InitMainTag("wizards");

            m_xmlcSmarttrackerConnect = new STmodConstants.XmlRepManager();
            m_xmlcSmarttrackerConnect.InitMainTag("wizards");

            m_xmlcAutopark = new STmodConstants.XmlRepManager();
            m_xmlcAutopark.InitMainTag("wizards");
        }

        /// <summary>
        /// Intercepts non-client mouse messages to give the caption icon area custom behaviour.
        /// Only a left press on the icon area returns early; every other message still reaches
        /// base.WndProc after the custom handling.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            System.Drawing.Point p;
            int x, z;

            #region Processing Messages

            switch (m.Msg)
            {
                case CommonWindowsMessages.WM_NCLBUTTONDOWN:
                    {
                        // For non-client mouse messages, LParam packs the cursor's screen x in the
                        // low word and y in the high word. PointToClient converts the point so it
                        // can be compared with the icon and system-menu borders that the base form
                        // supplies.
                        x = CommonWindowsMessages.LoWord((int)m.LParam);
                        z = CommonWindowsMessages.HiWord((int)m.LParam);
                        p = this.PointToClient(new System.Drawing.Point(x, z));

                        // A left press left of IconRightBorder closes the form, first stopping any
                        // pending right-click timer. Returning here skips default processing, so
                        // Windows does not also act on the press.
                        if (p.X < IconRightBorder)
                        {
                            this.contextMenuTimer.Stop();
                            this.Close();
                            return;
                        }

                        break;
                    }

                // A right-button release left of SystemMenuBegin opens the custom menu immediately
                // at the raw screen point.
                case CommonWindowsMessages.WM_NCRBUTTONUP:
                    {
                        x = CommonWindowsMessages.LoWord((int)m.LParam);
                        z = CommonWindowsMessages.HiWord((int)m.LParam);
                        p = this.PointToClient(new System.Drawing.Point(x, z));

                        if (p.X < SystemMenuBegin)
                            this.SystemMenu.Show(new System.Drawing.Point(x, z));

                        break;
                    }

                // A right press on the icon area only records the point and starts the timer.
                // contextMenuTimer_Tick shows the menu one timer interval later and stops the
                // timer.
                case CommonWindowsMessages.WM_NCRBUTTONDOWN:
                    {
                        x = CommonWindowsMessages.LoWord((int)m.LParam);
                        z = CommonWindowsMessages.HiWord((int)m.LParam);
                        p = this.PointToClient(new System.Drawing.Point(x, z));

                        if (p.X < IconRightBorder)
                        {
                            this.ptContextMenu = new System.Drawing.Point(x, z);
                            this.contextMenuTimer.Start();
                        }

                        break;
                    }
                // Context-menu requests show the menu relative to the form: the cursor position
                // minus the form location gives the offset. For example, a cursor at (500, 40)
                // with the form at (100, 10) shows the menu at (400, 30) within the form.
                case CommonWindowsMessages.WM_CONTEXTMENU:
                    {

                        // When the form cannot take focus, for instance while a modal dialog owns
                        // input, no menu is shown and the message goes to default handling.
                        if (!CanFocus)
                            break;

                        int ptX = Cursor.Position.X - this.Location.X;
                        int ptY = Cursor.Position.Y - this.Location.Y;

                        System.Drawing.Point ptMenu = new Point(ptX, ptY);
                        this.SystemMenu.Show(this, ptMenu);
                        break;
                    }
            }

            #endregion

            base.WndProc(ref m);
        }

        #region Private Methods
            /// <summary>
            /// Builds the Reports menu from the installed report list: an item stays only if at
            /// least one installed report has its type. The Tag is the real marker. Some items
            /// start visible in the designer and are still removed when no report of their type is
            /// installed.
            /// </summary>
            private void ShowRptTypeMenu()
            {

                //set the "visible" flag first
                mnuTools.DropDownItems.Remove(mnuAddLogo);

                List<STReport> objRepList = new List<STReport>();
                // GetInstalledReports receives an empty list by ref; only its return value is used
                // here.
                List<STReport> objAllReports2 = CommonMethods.GetInstalledReports(ref objRepList);

                // Each report is tested against every type, so several installed reports of one
                // type simply set the same item again.
                foreach (STReport objRep in objAllReports2)
                {
                    if (objRep.eTypeReport == ReportType.EGeneralRpt)
                    {
                        mnuCommonReports.Visible = true;
                        mnuCommonReports.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.ECurrentTimeReport)
                    {
                        mnuCurrentMoment.Visible = true;
                        mnuCurrentMoment.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.EDustbinSystemsRpt)
                    {
                        mnuDustbinReports.Visible = true;
                        mnuDustbinReports.Tag = "available";
                    }
					if(objRep.eTypeReport == ReportType.EGraphicalRpt)
					{
						mnuGraphicalReports.Visible = true;
						mnuGraphicalReports.Tag = "available";
					}
                    if (objRep.eTypeReport == ReportType.ERegionalReportsRpt)
                    {
                        mnuRegionReport.Visible = true;
                        mnuRegionReport.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.ETimeDeltaReport)
                    {
                        mnuDayPart.Visible = true;
                        mnuDayPart.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.EFuelRpt)
                    {
                        mnuFuelReport.Visible = true;
                        mnuFuelReport.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.EGardatixRpt)
                    {
                        mnuGardatix.Visible = true;
                        mnuGardatix.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.ERoutes2Reports)
                    {
                        mnuRoutes2Reports.Visible = true;
                        mnuRoutes2Reports.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.EPublicTransport)
                    {
                        publicTransportToolStripMenuItem.Visible = true;
                        publicTransportToolStripMenuItem.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.EVehicleConcentrationReport)
                    {
                        AutomobileGetheringToolStripMenuItem.Visible = true;
                        AutomobileGetheringToolStripMenuItem.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.ECombinedAlerts)
                    {
                        mnuCombinedAlerts.Visible = true;
                        mnuCombinedAlerts.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.ETanks)
                    {
                        mnuTanks.Visible = true;
                        mnuTanks.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.ECompareFuelExpencse)
                    {
                        mnuCompareFuelReport.Visible = true;
                        mnuCompareFuelReport.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.EPublicTransportSubsidies)
                    {
                        mnuSubsidiesAndCompensations.Visible = true;
                        mnuSubsidiesAndCompensations.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.ESmarttrackerConnect)
                    {
                        mnuConnectReports.Visible = true;
                        mnuConnectReports.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.EAutopark)
                    {
                        mnuAutoparkReport.Visible = true;
                        mnuAutoparkReport.Tag = "available";
                    }
                    if (objRep.eTypeReport == ReportType.EPublicTransport2)
                    {
                        publicTransport2ToolStripMenuItem.Visible = true;
                        publicTransport2ToolStripMenuItem.Tag = "available";
                    }
                }

                //then remove the "un-visible"
                List<ToolStripItem> itemsToRemove = new List<ToolStripItem>();
                // The foreach casts every drop-down entry to ToolStripMenuItem, so the Reports
                // menu must hold only menu items. Removal happens in a second loop because
                // removing from a collection while enumerating it throws.
                foreach (ToolStripMenuItem rptMenuItem in mnuReports.DropDownItems)
                {
                    // Items the loop above never tagged had no installed report of their type.
                    if (rptMenuItem.Tag == null)
                        itemsToRemove.Add(rptMenuItem);
                }
                foreach (ToolStripItem rptMenuItem in itemsToRemove)
                    mnuReports.DropDownItems.Remove(rptMenuItem);
            }

        #endregion

        #region Form Events

            /// <summary>
            /// Startup order: the install log must exist, then the Windows list is bound, texts are
            /// translated, and the language menu and colors are built. Next the MDI client border
            /// is stripped, and only then is the form maximized and any default report run.
            /// </summary>
            private void frmMain_Load(object sender, System.EventArgs e)
            {
                // Without report_install_log.xml in the startup folder, the app shows an error and
                // ends the process with exit code 0; nothing after this runs.
                if (!System.IO.File.Exists(Application.StartupPath + "\\report_install_log.xml"))
                {
                    new frmDlgMSG("", "ERR_RPT_LOG_MISSING", STConstants.MsgBoxStyle.Critical).ShowDialog();
                    Environment.Exit(0);
                }

                // Binds the Windows menu as the MDI window list; mnuWindows_DropDownOpening still
                // rebuilds its items by hand each time it opens.
                mnuMain.MdiWindowListItem = mnuWindows;

                TranslateForm();

                LoadLanguageMenu();

                ColorForm();
                    
                int lStyle, lExStyle;
                // WinForms adds an MdiClient control when IsMdiContainer is true. Clearing
                // WS_BORDER from its style and WS_EX_CLIENTEDGE from its extended style removes
                // the frame around the child area. The &= ~ masks clear only those bits: a style
                // with 0x800000 set loses that bit and keeps all others.
                foreach (Control ctrl in this.Controls)
                {
                    if (ctrl is MdiClient)
                    {
                        lStyle = GetWindowLong(ctrl.Handle, GWL_STYLE); //get current style
                        lExStyle = GetWindowLong(ctrl.Handle, GWL_EXSTYLE);

                        lStyle &= ~WS_BORDER; //modify style as desired; in this is remove border
                        lExStyle &= ~WS_EX_CLIENTEDGE;

                        SetWindowLong(ctrl.Handle, GWL_STYLE, lStyle);
                        SetWindowLong(ctrl.Handle, GWL_EXSTYLE, lExStyle);
                    }
                }
                    
                // The picture-box caption buttons start hidden; RefreshButtons shows them only
                // while the active child is maximized.
                EnableSystemBtns(false);
                WindowState = FormWindowState.Maximized;
                // Does nothing unless a default report file name has been set.
                RunDefaultReport();
            }

            /// <summary>
            /// Hover handling for the three caption picture boxes. MouseEnter shows the '_01' image
            /// of the current image set, and MouseLeave and MouseUp restore the '_0' image. The
            /// first privilege flag is checked before the second.
            /// </summary>
            private void m_btnMinimizeMenu1_MouseUp(object sender, MouseEventArgs e)
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_0_VELMELIA;
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_0_VC;
                else
                    m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_0;
            }

            private void m_btnMinimizeMenu1_MouseEnter(object sender, EventArgs e)
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_01_VELMELIA;
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_01_VC;
                else
                    m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_01;
            }

            private void m_btnMinimizeMenu1_MouseLeave(object sender, EventArgs e)
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_0_VELMELIA;
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_0_VC;
                else
                    m_btnMinimizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Minimize_0;
            }

            /// <summary>
            /// The maximize box uses RestoreDown images because its click returns the active child
            /// to normal size.
            /// </summary>
            private void m_btnMaximizeMenu1_MouseUp(object sender, MouseEventArgs e)
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0_VELMELIA;
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0_VC;
                else
                    m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0;
            }

            private void m_btnMaximizeMenu1_MouseEnter(object sender, EventArgs e)
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_01_VELMELIA;
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_01_VC;
                else
                    m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_01;
            }

            private void m_btnMaximizeMenu1_MouseLeave(object sender, EventArgs e)
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0_VELMELIA;
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0_VC;
                else
                    m_btnMaximizeMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0;
            }

            /// <summary>
            /// Same image swapping for the close box.
            /// </summary>
            private void m_btnCloseMenu1_MouseUp(object sender, MouseEventArgs e)
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_0_VELMELIA;
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_0_VC;
                else
                    m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_0;
            }

            private void m_btnCloseMenu1_MouseEnter(object sender, EventArgs e)
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_01_VELMELIA;
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_01_VC;
                else
                    m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_01;
            }

            private void m_btnCloseMenu1_MouseLeave(object sender, EventArgs e)
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_0_VELMELIA;
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_0_VC;
                else
                    m_btnCloseMenu1.Image = Smart_Tracker_Reports.Properties.Resources.STR_Close_0;
            }

            /// <summary>
            /// Close raises FormClosing, which asks for confirmation and may cancel the close.
            /// </summary>
            private void mnuExit_Click(Object sender, System.EventArgs e) 
            {
                Close();
            }
            /// <summary>
            /// Application.Exit closes every open form and ends all message loops once the main
            /// form has closed.
            /// </summary>
            private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
            {
                Application.Exit();
            }
            /// <summary>
            /// Asks for confirmation before closing, and deletes the temporary report folder only
            /// when the answer is not No.
            /// </summary>
            private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
            {
                try
                {
                    int lStyle = GetWindowLong(this.Handle, GWL_STYLE);

                    // 0x20000000 is the Win32 WS_MINIMIZE bit. A minimized form is first restored
                    // with SC_RESTORE (0xF120), so the confirmation dialog appears over a visible
                    // window.
                    if ((lStyle & 0x20000000) != 0)
                        SendMessage(this.Handle, CommonWindowsMessages.WM_SYSCOMMAND, 0xF120, 0);

                    frmDlgMSG frm = new frmDlgMSG("", "MSG_APP_EXIT", STConstants.MsgBoxStyle.Question);
                    frm.ShowDialog();

                    // Only No cancels; every other dialog result lets the close proceed and clears
                    // the temp files.
                    if (frm.dlgResult == frmDlgMSG.DialogResultEx.No)
                        e.Cancel = true;
                    else
                        this.ClearTempFiles();
                    
                    frm.Dispose();
                }
                catch (Exception ex)
                {
                    // A failure here, for example when the temp folder cannot be deleted, is shown
                    // to the user. e.Cancel stays false, so the form still closes.
                    new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, ex.Message.Replace(". ", ".\n\r")).ShowDialog();
                    return;
                }
            }
        #endregion

        #region	Developer Methods

            /// <summary>
            /// Sets the window title and all menu texts from the common resources of the current
            /// language. Language_Click calls it again after changing STConstants.CURRENT_LANGUAGE.
            /// </summary>
            private void TranslateForm()
            {
                this.Text = CommonMethods.GetCommonResourceString("APP_TITLE");
                // Under either privilege flag, a fixed word in the title is replaced by a
                // flag-specific name; the first flag is tested first.
                if(ReportHelper.TestPrivilege(4294967296L))
                {
                    this.Text = CommonMethods.GetCommonResourceString("APP_TITLE").Replace("SmartTracker", "Fleet management");
                }
                else if(ReportHelper.TestPrivilege(2199023255552L))
                {
                    this.Text = CommonMethods.GetCommonResourceString("APP_TITLE").Replace("SmartTracker", "SelvaTec ST Prem.");
                }

                // Both menus are translated, but only the system menu is colored here; ColorForm
                // colors the main menu during load.
                TranslateMenu(mnuMain.Items);
                TranslateMenu(SystemMenu.Items); 
                ColorMenu(SystemMenu.Items);
            }

            /// <summary>
            /// Picks the menu strip background from the privilege flags, in the same order as
            /// elsewhere, then gives every menu item that color.
            /// </summary>
            private void ColorForm()
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    mnuMain.BackColor = ColorTranslator.FromHtml("#EEEEF4");
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    mnuMain.BackColor = ColorTranslator.FromHtml("#F48425");
                else
                    mnuMain.BackColor = ColorTranslator.FromHtml("#CCE4FE");

                ColorMenu(mnuMain.Items);
            }

            /// <summary>
            /// Recursively gives every item in the collection the same privilege-dependent
            /// background, descending into each menu item's drop-down. Any exception stops the walk
            /// silently and leaves the remaining items uncolored.
            /// </summary>
            private void ColorMenu(ToolStripItemCollection ParentMenu)
            {
                try
                {
                    foreach (ToolStripItem Men in ParentMenu)
                    {
                        if (ReportHelper.TestPrivilege(4294967296L))
                            Men.BackColor = ColorTranslator.FromHtml("#EEEEF4");
                        else if (ReportHelper.TestPrivilege(2199023255552L))
                            Men.BackColor = ColorTranslator.FromHtml("#F48425");
                        else
                            Men.BackColor = ColorTranslator.FromHtml("#CCE4FE");

                        // Only ToolStripMenuItem has DropDownItems, so other item kinds are
                        // colored but not descended into.
                        ToolStripMenuItem MenuItem = Men as ToolStripMenuItem;
                        if (MenuItem != null)
                        {
                            if (MenuItem.DropDownItems.Count > 0)
                            {                            
                                ColorMenu(MenuItem.DropDownItems);
                            }
                        }
                    }
                }
                catch
                {
                }
            }


            /// <summary>
            /// Rebuilds the Languages menu from subfolders of 'languages' beside the executable.
            /// Each folder gives one item, provided its common resource DLL supplies a 'lang'
            /// display name. Any exception ends the scan silently, and the items added so far
            /// remain.
            /// </summary>
            private void LoadLanguageMenu()
            {
                try
                {
                    string name = "";
                    // Cleared first because Language_Click calls this again to refresh which item
                    // is disabled.
                    mnuLanguages.DropDownItems.Clear();

                    //search for the compile common
                    if (Directory.Exists(Application.StartupPath + "\\languages\\"))
                    {
                        string[] list = Directory.GetDirectories(Application.StartupPath + "\\languages\\");
                        foreach (string item in list)
                        {
                            // Folder names containing a dot are skipped, so only plain names such
                            // as 'EN' become languages.
                            if (new DirectoryInfo(item).Name.Contains("."))
                                continue;

                            string[] fileNames = Directory.GetFiles(item, "*.dll");
                            string[] resNames;
                            if (fileNames.Length > 0)
                            {
                                // Stops at the first DLL path containing one of the checked
                                // 'common' spellings; i then indexes that file.
                                int i = 0;
                                for (i = 0; i < fileNames.Length; i++)
                                {
                                    if (fileNames[i].Contains("common") || fileNames[i].Contains("Common") || fileNames[i].Contains("COMMON "))
                                        break;
                                }

                                Assembly reportAssembly = System.Reflection.Assembly.LoadFrom(fileNames[i]);
                                resNames = reportAssembly.GetManifestResourceNames();
                                foreach (string resName in resNames)
                                {
                                    // Manifest resource names end in '.resources', which is 10
                                    // characters, so dropping the last 10 gives the base name that
                                    // ResourceManager expects. For example,
                                    // 'Lang.Common.resources' becomes 'Lang.Common'.
                                    ResourceManager manager = new ResourceManager(resName.Substring(0, resName.Length - 10), reportAssembly);
                                    if (manager != null)
                                    {
                                        // A resource set without a 'lang' string returns null and
                                        // is skipped. The first name not already in the menu adds
                                        // an item and ends the search in this folder.
                                        name = manager.GetString("lang");
                                        if (name != null)
                                            if (!CheckLanguageMenu(name))
                                            {
                                                ToolStripItem dynamicMenuItem = mnuLanguages.DropDownItems.Add(name);
                                                // The item's Name is the upper-cased folder name,
                                                // which Language_Click copies into CURRENT_LANGUAGE.
                                                // The item for the current language is disabled so
                                                // it cannot be chosen again.
                                                dynamicMenuItem.Name = new DirectoryInfo(item).Name.ToUpper();
                                                dynamicMenuItem.Enabled = dynamicMenuItem.Name == STConstants.CURRENT_LANGUAGE ? false : true;
                                                dynamicMenuItem.Click += new EventHandler(Language_Click);
                                                break;
                                            }
                                    }
                                }
                            }
                        }
                    }
                
                }
                catch
                {
                }
            }

        /// <summary>
        /// Matches on display text, so two folders whose resources report the same 'lang' name
        /// produce one menu item: the first one found.
        /// </summary>
        private bool CheckLanguageMenu(string strLanguage)
            {
            foreach (ToolStripItem item in this.mnuLanguages.DropDownItems)
                {
                    if (item.Text == strLanguage)
                    {
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Switches the UI language. It stores the clicked item's folder name, retranslates and
            /// repaints the caption, rebuilds the language menu, then refreshes every MDI child
            /// while keeping the active child and its window state. Errors are swallowed, so a
            /// failure partway leaves some children in the old language.
            /// </summary>
            private void Language_Click(object sender, EventArgs e)
            {
                try
                {
                    string strText = CommonMethods.GetCommonResourceString("APP_TITLE");

                    ToolStripItem dynamicMenuItem = (ToolStripItem)sender;
                    // The item's Name is stored rather than its Text, because Name holds the
                    // upper-cased folder name set in LoadLanguageMenu.
                    CommonMethods.strLanguage = dynamicMenuItem.Name;
        
                    STConstants.CURRENT_LANGUAGE = CommonMethods.strLanguage;
                    TranslateForm();
                    // Redraws the caption through the base form's helper after the title text
                    // changed.
                    Main_OnNcPaint(this.Handle);

                    LoadLanguageMenu();
                    ColorMenu(mnuLanguages.DropDownItems);

                    Form objForm = null;
                    FormWindowState eState = FormWindowState.Normal;

                    // The active child and its state are captured before reloading, because viewer
                    // windows are replaced below and activation order changes.
                    if (MdiChildren.GetLength(0) > 0)
                    {
                        objForm = this.ActiveMdiChild;
                        eState = objForm.WindowState;
                    }

                    // MdiChildren returns an array built before the loop, so closing old viewers
                    // and showing new ones inside it does not change what is iterated. Desktops
                    // reload in place. Every other child is cast to frmReportViewer, so a child of
                    // any other type throws and ends the refresh through the catch.
                    foreach (Form myChildForm in MdiChildren)  //reload forms
                    {
                        if (myChildForm is frmDesktop)
                        {
                            var asd = (frmDesktop)myChildForm;
                            asd.Reload();

                            if (objForm == myChildForm)
                                objForm = myChildForm;
                        }
                        else
                        {
                            var frmR = (frmReportViewer)myChildForm;
                            Form objParent = frmR.MdiParent;
                            string strFile = frmR.strReportPath;
                            bool blnSingle = frmR.blnSingleFile;

                            // A new viewer is built from the old one's report path and single-file
                            // flag, the old one is closed, and the new one joins the same MDI
                            // parent. If the old viewer was active, the new one takes its place
                            // for reactivation.
                            var objNewForm = new frmReportViewer(strFile, blnSingle);
                            if (objForm == myChildForm)
                                objForm = objNewForm;

                            frmR.Close();

                            objNewForm.MdiParent = objParent;
                            objNewForm.Show();
                        }
                    }


                    // Re-activates the remembered child and restores its state; for example, a
                    // child that was maximized is maximized again after the new viewers appeared.
                    if (objForm != null)
                    {
                        objForm.Activate();
                        objForm.WindowState = eState;
                    }

                }
                catch
                {
                }
            }


            /// <summary>
            /// Deletes the temporary report folder and everything in it, except in console mode. IO
            /// errors become the localized temp-folder message; any other exception is rethrown as
            /// a new Exception with the same message text.
            /// </summary>
            public void ClearTempFiles()
            {
                try
                {
                    if (Directory.Exists(STConstants.APP_RPT_FOLDER) && !ReportHelper.IsConsole)
                    {
                        Directory.Delete(STConstants.APP_RPT_FOLDER, true);
                    }
                }
                catch (System.IO.IOException lxcException)
                {
                    string lstrError = lxcException.Message;
                    throw new Exception(CommonMethods.GetCommonResourceString("ERR_ST_TEMP_DIR_DELETION"));
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }

            private void TranslateMenu(ToolStripItemCollection ParentMenu)
            {
                try
                {
                    foreach (ToolStripItem Item in ParentMenu)
                    {
                        ToolStripMenuItem Men = Item as ToolStripMenuItem;
                        if (Men != null)
                        {
                            Men.Text = CommonMethods.GetCommonResourceString(Name + "_" + Men.Name);

                            if (Men.DropDownItems.Count > 0)
                            {                            
                                TranslateMenu(Men.DropDownItems);
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        #endregion

        #region Class Methods

        /// <summary>
        /// Runs one report batch. It starts a worker thread that builds the reports, keeps the UI
        /// in a modal progress form while that runs, then opens a new desktop child listing the
        /// results.
        /// </summary>
        private void ShowReportsEx(List<STReport> objAllReports, UDT.ReportType eRprType, DataAnalysatorTestN.ReportDataLoader objRptDataLoader,
            System.Xml.XmlDocument objDocument)
            {
            try
                {
                    MyTHReports oTHRprt = new MyTHReports(objAllReports, eRprType, objRptDataLoader, objDocument, this);
                    System.Threading.Thread oTHLdRprt = new System.Threading.Thread(new ThreadStart(oTHRprt.ThreadProc));
                    oTHLdRprt.SetApartmentState(System.Threading.ApartmentState.MTA);
                    oTHLdRprt.Start();

                    // The progress form is given the worker thread. Only after its ShowDialog
                    // returns is the desktop built from m_objDeviceReports, which the worker
                    // fills.
                    frmProcessIndicator frmIndicator = new frmProcessIndicator();
                    frmIndicator.InitProgresBar(oTHLdRprt);
                    frmIndicator.SetProgresMin(0);
                    frmIndicator.SetStep(1);

                    List<string> xlsDevXmlList = ((XmlRepManager)objDocument).GetArraySubNodes("dev_page");
                    List<string> xlsRepXmlList = ((XmlRepManager)objDocument).GetArraySubNodes("rep_page");

                    if (xlsDevXmlList != null && xlsRepXmlList != null)
                    {
                        // The progress maximum is one step per selected device per selected
                        // report; for example, 3 devices and 4 reports give 12.
                        // CreateReportStructureEx advances ProgressStep once per report run. If
                        // either list is missing, the form keeps its default maximum.
                        int iMax = xlsDevXmlList.Count * xlsRepXmlList.Count;
                        frmIndicator.SetProgresMax(iMax);
                    }

                    // The indicator background follows the same privilege order as the menus, but
                    // the second flag uses a light grey here instead of the menu color.
                    if (ReportHelper.TestPrivilege(4294967296L))
                        frmIndicator.BackColor = ColorTranslator.FromHtml("#EEEEF4");
                    else if (ReportHelper.TestPrivilege(2199023255552L))
                        frmIndicator.BackColor = ColorTranslator.FromHtml("#F2F2F2");
                    else
                        frmIndicator.BackColor = ColorTranslator.FromHtml("#CCE4FE");

                    frmIndicator.ShowDialog();


                    // The Windows menu starts disabled in the designer and becomes usable once the
                    // first batch opens a desktop.
                    mnuWindows.Enabled = true;
                    // The desktop receives m_objDeviceReports as the worker left it. The next
                    // batch assigns a new Hashtable, so earlier desktops keep their own tables.
                    Form frmD = new frmDesktop(true, m_objDeviceReports, objRptDataLoader);
                    frmD.MdiParent = this;
                    frmD.Show();
                }
                catch (Exception ex)
                {
                    // Failures while starting the thread or showing the forms are reported here
                    // and the batch is abandoned; failures inside the worker are handled in
                    // ThreadProc.
                    new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, ex.Message.Replace(". ", ".\n\r")).ShowDialog();
                    return;
                }
            }

            /// <summary>
            /// Builds every selected report for every selected device into m_objDeviceReports. It
            /// reads devices, reports, period and split from the wizard XML, analyses each device
            /// per time slice and runs each matching report. It then optionally exports the results
            /// and reports devices lacking sensors or work-day calendars. Known 'no subsidy'
            /// messages and 'Already done!' are handled at the end; any other error is rethrown
            /// with its message.
            /// </summary>
            public void CreateReportStructureEx(List<STReport> objAllReports, UDT.ReportType eRprType, DataAnalysatorTestN.ReportDataLoader objRptDataLoader, 
				System.Xml.XmlDocument objDocument, bool reloadData, bool bConsole)
            {
            try
            {
                // The temp report folder is created on demand; an existing folder is reused as is.
                if (!Directory.Exists(STConstants.APP_RPT_FOLDER))
                {
                    if (Directory.CreateDirectory(STConstants.APP_RPT_FOLDER).Exists == false)
                        throw new Exception(CommonMethods.GetCommonResourceString("ERR_ST_TEMP_DIR_CREATION"));
                }

                // A fresh table for this run; ShowReportsEx hands it to the new desktop
                // afterwards.
                m_objDeviceReports = new Hashtable();

                // Fuel reports cannot run without a loader, so the method returns and leaves the
                // table empty.
                if (eRprType == ReportType.EFuelRpt && objRptDataLoader == null) return;


                //trying to get login options
                string[] sLoginOptions = new string[6];
                // The login check returns true when options are missing. A privilege-specific
                // localized error is then thrown, with the first flag tested first and the generic
                // message as fallback.
                sLoginOptions = CommonMethods.Get_SmartTracker_LoginOptions();

                if (CommonMethods.Check_SmartTracker_LoginOptions(ref sLoginOptions))
                {
                    if (ReportHelper.TestPrivilege(4294967296L))
                        throw new Exception(CommonMethods.GetCommonResourceString("ERR_LOGIN_PARAM_MISSING_VELMELIA"));
                    else if (ReportHelper.TestPrivilege(2199023255552L))
                        throw new Exception(CommonMethods.GetCommonResourceString("ERR_LOGIN_PARAM_MISSING_VC"));

                    throw new Exception(CommonMethods.GetCommonResourceString("ERR_LOGIN_PARAM_MISSING"));
                }
                
                // Start time of the run. In interactive runs it becomes the ddMMyyyyHHmmss stamp
                // passed to every CreateReports call.
                DateTime dtTimestamp = DateTime.Now;

                // Selected device entries and report names, taken from the dev_page and rep_page
                // nodes.
                List<string> xlsDevXmlList = ((XmlRepManager)objDocument).GetArraySubNodes("dev_page");
                List<string> xlsRepXmlList = ((XmlRepManager)objDocument).GetArraySubNodes("rep_page");

                DateTime dtFrom = new DateTime();
                DateTime dtTo = new DateTime();

                // Fuel-cost comparison and the default case read begin and end from times_page;
                // current-moment reports use one curtime value for both ends. DateTime.Parse uses
                // the current culture, so stored values must be in a form that culture accepts.
                switch (eRprType)
                {
                    case ReportType.ECompareFuelExpencse:
                        dtFrom = DateTime.Parse(((XmlRepManager)objDocument).GetValueFromNode("times_page", "begin"));
                        dtTo = DateTime.Parse(((XmlRepManager)objDocument).GetValueFromNode("times_page", "end"));
                        // With reloadData, the expense manager is rebuilt for the selected devices
                        // before any device is analysed. ThreadProc passes false, so batches
                        // started from the UI skip this.
                        if (reloadData)
                        {                            
                            objRptDataLoader.CreateExpenseManager();
                            objRptDataLoader.GetExpenseManager().Initialize(xlsDevXmlList);
                        }
                        break;

                    case ReportType.ECurrentTimeReport:
                        dtFrom = DateTime.Parse(((XmlRepManager)objDocument).GetValueFromNode("cur_times_page", "curtime"));
                        dtTo = DateTime.Parse(((XmlRepManager)objDocument).GetValueFromNode("cur_times_page", "curtime"));
                        break;


                    default:
                        dtFrom = DateTime.Parse(((XmlRepManager)objDocument).GetValueFromNode("times_page", "begin"));
                        dtTo = DateTime.Parse(((XmlRepManager)objDocument).GetValueFromNode("times_page", "end"));
                        break;

                }

                int nSplitTimeParam = 0;
                // A missing split node leaves 0. A present but non-numeric value makes Int32.Parse
                // throw; the outer catch then rethrows it.
                string splitParam = ((XmlRepManager)objDocument).GetValueFromNode("split_page", "split");

                if (splitParam != null) nSplitTimeParam = Int32.Parse(splitParam);

                // Console runs reuse ReportHelper.TimeStamp. Interactive runs use the start time
                // as ddMMyyyyHHmmss, which is always 14 digits.
                string strStamp = ReportHelper.IsConsole ? ReportHelper.TimeStamp : dtTimestamp.ToString("ddMMyyyyHHmmss");

                // Sends one analytics event per selected report, carrying the report name, the
                // device count and the period as short dates. Console runs add an 'Automatic'
                // marker.
                foreach (string strR in xlsRepXmlList)
                {
                    string sParam = string.Format("Name={0}&Devices={1}&DateFrom={2:d}&DateTo={3:d}", strR, xlsDevXmlList.Count, dtFrom, dtTo);
                    if (ReportHelper.IsConsole) sParam += "&Automatic";
                    CommonMethods.SendKissmetricsInfo("MakeReport", sParam);
                }


                // Each list collects devices that ran a sensor report without having that sensor.
                // IDs are added at most once, and each non-empty list later feeds one part of the
                // summary message.
                List<int> objNoAnalog = new List<int>();
                List<int> objNoDigitalSens = new List<int>();
                List<int> objNoDigital0 = new List<int>();
                List<int> objNoDigital1 = new List<int>();
                List<int> objNoDigitalContact = new List<int>();
                List<int> objNoRevolutionsSens = new List<int>();
                List<int> objNoDieselAmountSens = new List<int>();
                List<int> objNoCumulativeFlowMeterSensor = new List<int>();
                List<int> objNoEngineHoursRevState = new List<int>();
                List<int> objGasOvergas = new List<int>();
                List<int> objNoTemp = new List<int>();

                // Set when the line-details status report has run, so the loading-failure check
                // after the loops is made only then.
                bool lineDetailsStatus = false;

                List<DateTime> dtParts = new List<DateTime>();
                List<DateTime> dtEndParts = new List<DateTime>();

                // Public transport periods are cut into slices of at most 3 days. For example, a
                // 7-day period starting at day 0 gives [0,3], [3,6] and [6,7], each analysed
                // separately. A period whose end is not after its start gives no slices, so no
                // reports run.
                if (eRprType == ReportType.EPublicTransport || eRprType == ReportType.EPublicTransport2)
                {
                    
                    DateTime iter = dtFrom;
                    DateTime end = iter.AddDays(3);

                    if (end >= dtTo)
                        end = dtTo;
                    while (iter < dtTo)
                    {
                        dtParts.Add(iter);
                        dtEndParts.Add(end);
                        iter = end;
                        end = iter.AddDays(3);
                        if (end >= dtTo)
                            end = dtTo;

                    }

                }
                else 
                {
                    if (eRprType == ReportType.ECurrentTimeReport) dtFrom = new DateTime(dtFrom.Year, dtFrom.Month, dtFrom.Day); // the from attribute has to be the begining of the day for "current" reports to load the analyse the whole day

                    // Other types use a single slice that spans the whole period.
                    dtParts.Add(dtFrom);
                    dtEndParts.Add(dtTo);
                }

                // The loader receives the full list of selected device entries before per-device
                // analysis begins.
                objRptDataLoader.ListSelectedDevices = xlsDevXmlList;

                // counter numbers devices for the progress text and keeps increasing across slices
                // instead of restarting for each slice.
                int counter = 0;
                int nRegionID = -1;
                int nRegionType = -1;
                // bFirst and bSelected persist across devices and slices, so the accelerometer
                // region lookup decides whether later runs of that report go ahead.
                bool bSelected = false;
                bool bFirst = true;
                // Outer loop over time slices, inner loop over devices. Each device is analysed,
                // runs every matching selected report, and then has its data freed.
                for (int timepart = 0; timepart < dtParts.Count; timepart++)
                {               
                    foreach (string devid in xlsDevXmlList)
                    {
                        string strDevMask = devid;


                        counter++;

                        // Device entries may carry text after the ID; only the part before the
                        // first space is parsed, so '1234 Truck' gives 1234. A non-numeric prefix
                        // throws.
                        strDevMask = strDevMask.Split(' ')[0];

                        int workingdevid = Int32.Parse(strDevMask);
                        DataAnalysatorTestN.STDevice objDevice = objRptDataLoader.StDeviceGroupInfo.GetDevice(workingdevid);

                        // Sensor flags are reset before the reports run; the checks after each
                        // report read them again, so only flags set during this device's run
                        // count.
                        if(objDevice != null)
                        {
                            objDevice.bHasAnalogSensors = false;
                            objDevice.bHasDigitalSensors = false;
                            objDevice.bHasRevCounter = false;
                            objDevice.bHasTempSensor = false;
                            objDevice.bHasPressureSensor = false;
                        } 
                        else
                        {
                            // A device unknown to the loader is skipped in console runs. The
                            // exception is Routes2 console runs, which carry on without reloading
                            // data. Interactive runs continue with a null device.
                            if(eRprType == ReportType.ERoutes2Reports && ReportHelper.IsConsole)
                                reloadData = false;
                            else if (ReportHelper.IsConsole)
                                continue;
                        }

						// Reload path. Fuel-cost comparison analyses a one-month window from the
						// slice start and another from the slice end, refreshing refuels and
						// computing expenses for each. Other types analyse the slice and refresh
						// refuels.
						if (reloadData)
							{
								if (eRprType == ReportType.ECompareFuelExpencse)
									{
										// Each window is AddMonths(1) long, so a slice that starts
										// in one month and ends in the next has both months
										// analysed.
										objRptDataLoader.AnalyseDevice(workingdevid, dtParts[timepart], dtParts[timepart].AddMonths(1));

										DataAnalysatorTestN.ReportResult loRes = objRptDataLoader.GetActionList(workingdevid);
										if (null != loRes)
											objRptDataLoader.RefreshRefuelList(workingdevid, false); //false because we filter only between dates and already add the money info.

										objRptDataLoader.GetExpenseManager().CalculateExpenceForPeriod(ref objRptDataLoader, workingdevid, dtParts[timepart], dtParts[timepart].AddMonths(1));
                    
										objRptDataLoader.AnalyseDevice(workingdevid, dtEndParts[timepart], dtEndParts[timepart].AddMonths(1));

										loRes = objRptDataLoader.GetActionList(workingdevid);
										if (null != loRes)
											objRptDataLoader.RefreshRefuelList(workingdevid, false); //false because we filter only between dates and already add the money info.

										objRptDataLoader.GetExpenseManager().CalculateExpenceForPeriod(ref objRptDataLoader, workingdevid, dtEndParts[timepart], dtEndParts[timepart].AddMonths(1));

									}
								else
									{
										objRptDataLoader.AnalyseDevice(workingdevid, dtParts[timepart], dtEndParts[timepart]);

										DataAnalysatorTestN.ReportResult loRes = objRptDataLoader.GetActionList(workingdevid);
										if (null != loRes)
										{
											objRptDataLoader.RefreshRefuelList(workingdevid, false); //false because we filter only between dates and already add the money info.
										}

									}
							}
						else
							{
								// Without reload, the device is analysed for the slice unless it
								// is unknown or the batch type is one of the listed types, which
								// skip this per-device analysis.
								if(objDevice != null && eRprType != ReportType.EFuelRpt && eRprType != ReportType.ERoutes2Reports && eRprType != ReportType.EGardatixRpt
								   && eRprType != ReportType.ECompareFuelExpencse && eRprType != ReportType.ETanks && eRprType != ReportType.EAutopark
                                   && eRprType != ReportType.ESmarttrackerConnect)
									{
										// AnalyseDevice returning false means the data is too
										// large. The user is asked to pick fewer vehicles or a
										// shorter period, and the whole method returns; reports
										// built so far stay in the table.
										if (!objRptDataLoader.AnalyseDevice(workingdevid, dtParts[timepart], dtEndParts[timepart]))
											{
												new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, "Данните за избрания период са твърде много и не могат да бъдат обработени! Моля стартирайте справките за по-малко МПС или за по-кратък период.").ShowDialog();
												return;
											}
									}
							}

                        // For the tanks load/unload report, the device is analysed again when its
                        // settings file has rows in an 'alert_types' table. The file is read with
                        // DTDs ignored and no resolver. Any error in this block is swallowed so
                        // report building continues.
                        try
                        {
                            foreach (string r in xlsRepXmlList)
                            {
                                string rpt = r;

                                if (rpt == "TanksLoadUnloadRpt")
                                {
                                    string dbPath = ReportHelper.GetReportDbPath();
                                    dbPath += @"\ReportSettings\TanksLoadUnloadRpt.xml";

                                    DataSet xmlDs = new DataSet();
                                    System.Xml.XmlReaderSettings readerSettings = new System.Xml.XmlReaderSettings();
                                    readerSettings.DtdProcessing = System.Xml.DtdProcessing.Ignore;
                                    readerSettings.XmlResolver = null;
                                    using (System.Xml.XmlReader settingsReader = System.Xml.XmlReader.Create(dbPath, readerSettings))
                                        xmlDs.ReadXml(settingsReader);
                                    foreach (DataTable tableDeviceReportSettings in xmlDs.Tables)
                                    {
                                        if (tableDeviceReportSettings.TableName == "alert_types")
                                        {
                                            if (tableDeviceReportSettings.Rows.Count > 0)
                                            {
                                                objRptDataLoader.AnalyseDevice(workingdevid, dtParts[timepart], dtEndParts[timepart]);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                        }

						// The no-calendar list is cleared before each device's report pass, so the
						// check after the loops sees only what the last processed device's pass
						// recorded.
						ReportHelper.ClearNoCalendarList();
                        foreach (string r in xlsRepXmlList)
                        {
                            string rpt = r;
							
							// A report runs only when its type equals the batch type and its name
							// equals the selected report name; every other installed report is
							// skipped.
							foreach (STReport objRptInfo in objAllReports)
							    {
							        if (objRptInfo.eTypeReport == eRprType && objRptInfo.Name == rpt)
							        {
							            STReport objRptReport = objRptInfo;

							            string strProcessType = "";
							            // The two whole-fleet types use a different progress
							            // template. '|S1' becomes the localized report name; '|S2'
							            // becomes the device position and mask, such as '3/10: '
							            // followed by the mask, and is left unfilled for the
							            // connect type.
							            if (objRptReport.eTypeReport == ReportType.ESmarttrackerConnect || objRptReport.eTypeReport == ReportType.EAutopark)
							                strProcessType = CommonMethods.GetCommonResourceString("frmProgress_loadingTextCreate_allDev");
							            else
							                strProcessType = CommonMethods.GetCommonResourceString("frmProgress_loadingTextCreate");

							            string strRprName = CommonMethods.GetCommonResourceString(objRptReport.Name);

							            // The progress text and step are static fields that the
							            // indicator reads on the UI thread, so every update
							            // happens under its lock.
							            lock (frmProcessIndicator.LockerProgress)
							            {
							                frmProcessIndicator.ProgressText = strProcessType.Replace("|S1", strRprName);

							                if (objDevice != null)
							                {
							                    string devMask = ReportHelper.FormatDeviceMask(objDevice.BoxID);

							                    string devStr = counter.ToString() + "/" + xlsDevXmlList.Count.ToString();

							                    if(objRptReport.eTypeReport != ReportType.ESmarttrackerConnect)
							                        frmProcessIndicator.ProgressText = frmProcessIndicator.ProgressText.Replace("|S2", devStr + ": " + devMask);
							                }
							            }


							            // Accelerometer reports need a saved region. The first run
							            // reads the region ID and type from the current user's
							            // registry key for this report, then searches the loader's
							            // region groups and then the loose regions. With no match,
							            // or when reading throws, a message is shown and the
							            // report is skipped. After bFirst is cleared without a
							            // match, later runs skip silently.
							            if (objRptReport.Name == "AccelometerRpt")
							            {
							                if (!bFirst && !bSelected)
							                    continue;

							                bFirst = false;
							                try
							                {
							                    RegistryKey objKey = Registry.CurrentUser;
							                    objKey = objKey.OpenSubKey(@"Software\NorvoRo\Settings\Reports\AccelometerRpt");

							                    // Convert.ToInt32 turns a missing registry value
							                    // (null) into 0, which then has to match a region
							                    // ID.
							                    nRegionID = Convert.ToInt32(objKey.GetValue("nRegionID"));
							                    nRegionType = Convert.ToInt32(objKey.GetValue("nRegionType"));

							                    objRptDataLoader.LoadRegionsInfo();
							                    DataAnalysatorTestN.GeoContainer objRC = objRptDataLoader.RegionsInfo;
							                    foreach (DataAnalysatorTestN.GeoContainer.RegionGroup objGroup in objRC.stRegionGroupList)
							                    {
							                        foreach (DataAnalysatorTestN.GeoContainer.Region objRegion in objGroup.stRegionList)
							                        {
							                            DataAnalysatorTestN.GeoContainer.Region objR = objRegion;
							                            if (objR.GeoID == nRegionID && (int)objR.GeoType == nRegionType)
							                            {
							                                bSelected = true;
							                                break;
							                            }
							                        }

							                        if (bSelected)
							                            break;
							                    }

							                    if (!bSelected)
							                    {
							                        foreach (DataAnalysatorTestN.GeoContainer.Region objRegion in objRC.stRegionList)
							                        {
							                            DataAnalysatorTestN.GeoContainer.Region objR = objRegion;
							                            if (objR.GeoID == nRegionID && (int)objR.GeoType == nRegionType)
							                            {
							                                bSelected = true;
							                                break;
							                            }
							                        }
							                    }

							                    if (!bSelected)
							                    {
							                        new frmDlgMSG("", STConstants.MsgBoxStyle.Information, ReportHelper.GetReportResourceString("FrmAccelerometer_noRegionSelectedError",
							                                                         STConstants.CURRENT_LANGUAGE)).ShowDialog();
							                        continue;
							                    }
							                }
							                catch (Exception ex)
							                {
							                    new frmDlgMSG("", STConstants.MsgBoxStyle.Information, ReportHelper.GetReportResourceString("FrmAccelerometer_noRegionSelectedError",
							                                                     STConstants.CURRENT_LANGUAGE)).ShowDialog();
							                    continue;
							                }
							            }

							            // These reports always run over the whole period, dtFrom
							            // to dtTo, instead of the current slice. An 'Already
							            // done!' error ends the search for this report name and
							            // moves on to the next one; any other error is rethrown
							            // with its message.
							            if (objRptReport.Name == "AverageBusStopArriveTimeRpt"
							                || objRptReport.Name == "BusStopStayRpt"
							                || objRptReport.Name == "BusStopStay2Rpt"
							                || objRptReport.Name == "GeneralRouterRpt"
							                || objRptReport.Name == "TransportRouteStatusRpt"
							                || objRptReport.Name == "GeneralObjectRpt"
							                || objRptReport.Name == "GeneralAutopoolSummaryByDepotRpt" 
							                || objRptReport.Name == "GeneralAutopoolRequestsRpt" 
							                || objRptReport.Name == "GeneralAutopoolMonthlySummaryByDepotRpt"
							                || objRptReport.Name == "RfidIdentificationAndRefuelRpt"
							                || objRptReport.Name == "GeneralCarUsageRpt"
							                || objRptReport.Name == "CircumstancesRpt"
							                || objRptReport.Name == "ForfeitRpt"
							                )
							            {
							                try
							                {
							                    CreateReports(dtFrom, dtTo, strStamp, objRptReport.Name, ref objRptDataLoader, ref objDevice, true, nSplitTimeParam, eRprType, objDocument, workingdevid, bConsole);
							                }
							                catch (Exception exc)
							                {

							                    if (exc.Message == "Already done!")
							                        break;

							                    throw new Exception(exc.Message);
							                }
							            }
							            else
							                CreateReports(dtParts[timepart], dtEndParts[timepart], strStamp, objRptReport.Name, ref objRptDataLoader, ref objDevice, true, nSplitTimeParam, eRprType, objDocument, workingdevid, bConsole);

							            // One progress step per report run, matching how
							            // ShowReportsEx sized the bar (devices times reports).
							            lock (frmProcessIndicator.LockerProgress)
							            {
							                frmProcessIndicator.ProgressStep++;
							            }

							            // After each sensor report, a device whose flag is still
							            // false is recorded once in the matching list. Most lists
							            // hold HIDs; the temperature list holds BoxIDs so its
							            // message can show formatted masks.
							            if (objRptReport.Name == "AnalogSensorRpt")
							                if (!objDevice.bHasAnalogSensors && !objNoAnalog.Contains(objDevice.HID))
							                    objNoAnalog.Add(objDevice.HID);

							            if (objRptReport.Name == "OvergasRpt" && !objDevice.bHasTempSensor && !objDevice.bHasPressureSensor && !objGasOvergas.Contains(objDevice.HID))
							                objGasOvergas.Add(objDevice.HID);

							            if (objRptReport.Name == "TemperatureSensorRpt" && !objDevice.bHasTempSensor && !objNoTemp.Contains(objDevice.BoxID))
							                objNoTemp.Add(objDevice.BoxID);

							            // Both revolution-counter reports feed the same list and
							            // therefore one message part.
							            if (objRptReport.Name == "RevolutionCounterRpt" || objRptReport.Name == "RevolutionCounterWorkRpt")
							                if (!objDevice.bHasRevCounter && !objNoRevolutionsSens.Contains(objDevice.HID))
							                    objNoRevolutionsSens.Add(objDevice.HID);

							            if (objRptReport.Name == "EngineHoursExpensesRpt")
							                if (!objDevice.bHasRevCounter && !objNoEngineHoursRevState.Contains(objDevice.HID))
							                    objNoEngineHoursRevState.Add(objDevice.HID);

							            if (objRptReport.Name == "DigitalSensorRpt")
							                if (!objDevice.bHasDigitalSensors && !objNoDigitalSens.Contains(objDevice.HID))
							                    objNoDigitalSens.Add(objDevice.HID);

							            if (objRptReport.Name == "DigitalSensorContactRpt")
							                if (!objDevice.bHasDigitalSensors && !objNoDigitalContact.Contains(objDevice.HID))
							                    objNoDigitalContact.Add(objDevice.HID);

							            if (objRptReport.Name == "DigitalSensorRpt0")
							                if (!objDevice.bHasDigitalSensors && !objNoDigital0.Contains(objDevice.HID))
							                    objNoDigital0.Add(objDevice.HID);

							            if (objRptReport.Name == "DigitalSensorRpt1")
							                if (!objDevice.bHasDigitalSensors && !objNoDigital1.Contains(objDevice.HID))
							                    objNoDigital1.Add(objDevice.HID);

							            if (objRptReport.Name == "LineDetailsStatusRpt")
							            {
							                lineDetailsStatus = true;
							            }

							            // The two flow-meter fuel reports test the digital-sensor
							            // flag.
							            if (objRptReport.Name == "FuelPerMotohourFlowmeterRpt")
							            {
							                if (!objDevice.bHasDigitalSensors && !objNoDieselAmountSens.Contains(objDevice.HID))
							                    objNoDieselAmountSens.Add(objDevice.HID);
							            }

							            if (objRptReport.Name == "CmpFlowmeterSensorRpt")
							            {
							                if (!objDevice.bHasDigitalSensors && !objNoCumulativeFlowMeterSensor.Contains(objDevice.HID))
							                    objNoCumulativeFlowMeterSensor.Add(objDevice.HID);
							            }


							        }
							    }
                        }


                        // Frees the loader's data for this device before the next device is
                        // processed.
                        objRptDataLoader.FreeDeviceMemory(workingdevid);

                        // Tank and autopark batches stop after the first device entry of each
                        // slice, so their reports run once per slice.
                        if (eRprType == UDT.ReportType.ETanks)
                        {
                            break;
                        }

                        if (eRprType == UDT.ReportType.EAutopark)
                        {
                            break;
                        }

                    }

                }//this for is for the stockpiled reports which dont have all the needed data if the total ammount of time is too long

                // Automatic export pass. For each table entry it finds the selected report the
                // entry belongs to and exports it when auto-export is enabled.
                m_hasExportError = false;
                IDictionaryEnumerator reportsEnumerator = m_objDeviceReports.GetEnumerator();
                while (reportsEnumerator.MoveNext())
                {
                    foreach (string r in xlsRepXmlList)
                    {
                        string rpt = r;

                        // The part of a key before its first '_' must equal the report name; for
                        // example, 'AnalogSensorRpt_1234_x' matches 'AnalogSensorRpt'. A key with
                        // no '_', or one that starts with '_', matches any report name it
                        // contains.
                        string key = (string)reportsEnumerator.Key;
						
                        if (key.IndexOf("_") > 0)
                        {
                            string keyrpt = key.Substring(0, key.IndexOf("_"));
                            if (keyrpt != rpt)
                            {
                                continue;
                            }
                        }
                        else
                        {
                            if (!key.Contains(rpt))
                                continue;
                        }


                        // The text after the first '_' is parsed for a device number: '1234_x'
                        // gives 1234, which is formatted with FormatDeviceMask, with '/' turned
                        // into '_' and '\' removed. A remainder without '_', or with a non-numeric
                        // prefix, gives an empty device part.
                        string devmask = key.Substring(key.IndexOf("_") + 1);


                        if (devmask.Contains("_"))
                        {
                            devmask = devmask.Substring(0, devmask.IndexOf("_"));
                            // counter is reused as the TryParse output; the device count it held
                            // is no longer needed after the loops.
                            counter = 0;
                            if (Int32.TryParse(devmask, out counter))
                            {
                                devmask = ReportHelper.FormatDeviceMask(counter) + "_";
                                devmask = devmask.Replace("/", "_");
                                devmask = devmask.Replace("\\", "");
                            }
                            else
                                devmask = "";              

                        }
                        else
                            devmask = "";


                        // Export happens only when the 'autoEnable' option is 'y' and this is not
                        // a console run.
                        if (CommonMethods.GetRegOption("autoEnable") == "y" && !bConsole)
                        {
                            string path = CommonMethods.GetRegOption("autoPath");
                            string rptName = CommonMethods.GetCommonResourceString(rpt);
                            if (rptName.Length == 0)
                                rptName = rpt;

                            // Uses the localized report name, or the raw name when no resource
                            // exists, made file-name friendly.
                            ReportHelper.PrepareFilename(ref rptName);

                            // The name is built from the folder, report name, '_', the device part
                            // and today's date as dd.MM.yyyy; the extension is added below. For
                            // example, report 'Speed' with device part '12_' gives 'Speed_12_'
                            // followed by the date.
                            string filePath = path + @"\" + rptName + "_" + devmask + System.DateTime.Now.ToString("dd.MM.yyyy");
                            // If the export folder cannot be created, the error flag is set and
                            // this entry is skipped; the remaining entries are still tried.
                            if (!System.IO.Directory.Exists(path))
                            {
                                try
                                {
                                    System.IO.Directory.CreateDirectory(path);
                                }
                                catch (Exception ex)
                                {
                                    m_hasExportError = true;
                                    break;
                                }
                            }

                            // A non-numeric 'autoType' option also sets the flag and skips the
                            // entry. A numeric value is cast to the export format enum.
                            int eType = 0;
                            if (!Int32.TryParse(CommonMethods.GetRegOption("autoType"), out eType))
                            {
                                m_hasExportError = true;
                                break;
                            }

                            ICOMExportFormatType eTypeFormat = (ICOMExportFormatType)eType;
                            // Adds the extension for the format; a format not listed leaves the
                            // name without an extension.
                            switch (eTypeFormat)
                            {
                                case ICOMExportFormatType.eIcomWordForWindows:
                                    filePath += ".doc";
                                    break;

                                case ICOMExportFormatType.eIcomExcel:
                                case ICOMExportFormatType.eIcomExcelRecord:
                                    filePath += ".xls";
                                    break;

                                case ICOMExportFormatType.eIcomPortableDocFormat:
                                    filePath += ".pdf";
                                    break;

                                case ICOMExportFormatType.eIcomTabDelimited:
                                    filePath += ".txt";
                                    break;

                                case ICOMExportFormatType.eIcomCSV:
                                    filePath += ".csv";
                                    break;
                            }

                            // GetAvailableName supplies the path actually used. After the export,
                            // the break stops this entry from matching any other report name.
                            filePath = ReportMethods.GetAvailableName(filePath);

                            ReportMethods.ExportReports(rpt, (string)reportsEnumerator.Value, eTypeFormat, filePath);
                            break;

                        }
                    }
                }


                // Resets the shared step, so the next batch's progress starts from zero.
                lock (frmProcessIndicator.LockerProgress)
                {
                    frmProcessIndicator.ProgressStep = 0;
                }

				// The English 'Loading failed.' message appears only when the line-details report
				// ran and the helper reports a failure.
				if(lineDetailsStatus)
					if(!STmodConstants.ReportHelper.ShowFailedTransportDataMessage())
						{
							new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, "Loading failed.").ShowDialog();
						}

                    
                // Builds one combined message from every non-empty missing-sensor list. The first
                // five parts end with a line break; the later parts are appended directly.
                string noSensorMsg = "";

                if (objNoAnalog.Count != 0)
                {
                    string sensorType = CommonMethods.GetCommonResourceString("analog");
                    noSensorMsg += GetStringForSensorsMessage("AnalogSensorRpt", objNoAnalog, sensorType);
                    noSensorMsg += "\n\r";
                }

                if (objNoDigitalSens.Count != 0)
                {
                    string sensorType = CommonMethods.GetCommonResourceString("digital");
                    noSensorMsg += GetStringForSensorsMessage("DigitalSensorRpt", objNoDigitalSens, sensorType);
                    noSensorMsg += "\n\r";
                }

                if (objNoDigital0.Count != 0)
                {
                    string sensorType = CommonMethods.GetCommonResourceString("digital");
                    noSensorMsg += GetStringForSensorsMessage("DigitalSensorRpt0", objNoDigital0, sensorType);
                    noSensorMsg += "\n\r";
                }

                if (objNoDigital1.Count != 0)
                {
                    string sensorType = CommonMethods.GetCommonResourceString("digital");
                    noSensorMsg += GetStringForSensorsMessage("DigitalSensorRpt1", objNoDigital1, sensorType);
                    noSensorMsg += "\n\r";
                }

                if (objNoDigitalContact.Count != 0)
                {
                    string sensorType = CommonMethods.GetCommonResourceString("digital");
                    noSensorMsg += GetStringForSensorsMessage("DigitalSensorContactRpt", objNoDigitalContact, sensorType);
                    noSensorMsg += "\n\r";
                }

                if (objNoRevolutionsSens.Count != 0)
                {
                    string sensorType = CommonMethods.GetCommonResourceString("revolutioncounter");
                    noSensorMsg += GetStringForSensorsMessage("RevolutionCounterRpt", objNoRevolutionsSens, sensorType);
                }

                if (objNoEngineHoursRevState.Count != 0)
                {
                    string sensorType = CommonMethods.GetCommonResourceString("revolutioncounter");
                    noSensorMsg += GetStringForSensorsMessage("EngineHoursExpensesRpt", objNoEngineHoursRevState, sensorType);
                }

                if (objNoDieselAmountSens.Count != 0)
                {
                    string sensorType = CommonMethods.GetCommonResourceString("dieselfuel");
                    noSensorMsg += GetStringForSensorsMessage("FuelPerMotohourFlowmeterRpt", objNoDieselAmountSens, sensorType);
                }

                if (objNoCumulativeFlowMeterSensor.Count != 0)
                {
                    string sensorType = CommonMethods.GetCommonResourceString("dieselfuel");
                    noSensorMsg += GetStringForSensorsMessage("CmpFlowmeterSensorRpt", objNoCumulativeFlowMeterSensor, sensorType);
                }

				// The overgas warning lists raw HIDs joined by ', ' into '|S1', keeping the
				// trailing separator.
				if(objGasOvergas.Count != 0)
                {
                    string strOvergasMsg = CommonMethods.GetCommonResourceString("TempPressureSensorsWarning");

                    string strList = "";

                    foreach (int i in objGasOvergas)
                    {
                        strList = String.Concat(strList, i.ToString(), ", ");
                    }

                    noSensorMsg += strOvergasMsg.Replace("|S1", strList);

                }

				// The temperature warning gets the device count in '|S1' and the formatted masks
				// in '|S2'; for example, two devices give '2' and 'maskA, maskB, '.
				if(objNoTemp.Count != 0)
					{
                    string strTempMsg = CommonMethods.GetCommonResourceString("TempSensorsWarning");

                    string strList = "";

                    foreach (int i in objNoTemp)
                    {
                        strList = String.Concat(strList, ReportHelper.FormatDeviceMask(i), ", ");
                    }

					strTempMsg = strTempMsg.Replace("|S1", objNoTemp.Count.ToString());
                    noSensorMsg += strTempMsg.Replace("|S2", strList);
					}

                // The dialog appears only when at least one list is non-empty, which matches the
                // parts added above.
                if ((objNoAnalog.Count != 0) || (objNoDigitalSens.Count != 0) || (objNoDigital0.Count != 0) || (objNoRevolutionsSens.Count != 0) 
					|| (objNoDigital1.Count != 0) || (objNoDigitalContact.Count != 0) || (objNoDieselAmountSens.Count != 0) || (objNoCumulativeFlowMeterSensor.Count != 0) 
					|| (objNoEngineHoursRevState.Count != 0) || (objGasOvergas.Count != 0) || (objNoTemp.Count != 0))
                {
                    new frmDlgMSG("", STConstants.MsgBoxStyle.Information, noSensorMsg, true).ShowDialog();
                }
                    

                // Each report name recorded as lacking work days gets its own message. It names
                // the report and lists the loader's days as MM.yyyy values joined by commas, with
                // the last comma removed. The template is chosen by privilege flag in the usual
                // order.
                if(ReportHelper.GetNoCalendarListCount() != 0)
                {
					String strNoCalendarErrorMsg;
                    int nNoCalendarListIndex = 0;

					String strNoCalendarRprName = "";
					while(ReportHelper.GetRptNameByIndex(nNoCalendarListIndex, ref strNoCalendarRprName))
					{
												
							strNoCalendarErrorMsg = "";
							if (ReportHelper.TestPrivilege(4294967296L))
								strNoCalendarErrorMsg += CommonMethods.GetCommonResourceString("NoWorkDaysDefinedMsg_VELMELIA");
							else if (ReportHelper.TestPrivilege(2199023255552L))
								strNoCalendarErrorMsg += CommonMethods.GetCommonResourceString("NoWorkDaysDefinedMsg_VC");
							else
								strNoCalendarErrorMsg += CommonMethods.GetCommonResourceString("NoWorkDaysDefinedMsg");
                
							
							strNoCalendarErrorMsg = strNoCalendarErrorMsg.Replace("|S1", CommonMethods.GetCommonResourceString(strNoCalendarRprName));

							nNoCalendarListIndex++;

							int iter = 0;
							DateTime day = new DateTime();
							string days = "";
							// GetDayByIndex fills day while it returns true, so iter walks the
							// loader's list from 0 until it runs out.
							while (objRptDataLoader.GetDayByIndex(iter, ref day))
								{
									iter++;
									days += day.Month.ToString("00") + "." + day.Year.ToString("0000") + ",";
								}
							if (days.Length > 0)
								days = days.Remove(days.Length - 1);
							
							strNoCalendarErrorMsg = strNoCalendarErrorMsg.Replace("|S2", days);

							new frmDlgMSG("", STConstants.MsgBoxStyle.Information, strNoCalendarErrorMsg, true).ShowDialog();
				 }

                }

            }
            catch(Exception exc)
            {
                // Recognised messages end the run, either with an information dialog or silently
                // for 'Already done!'. Any other message is rethrown as a new Exception carrying
                // only that text, which ThreadProc then shows.
                string excMessage = exc.Message;

                    switch (excMessage)
                    {
                        case "TransportSubsidiesRpt no subsidy":
                            frmDlgMSG frmInformTransport = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, "Справката не може да бъде изготвена, тъй като за избрания месец няма зададенa субсидия!");
                            frmInformTransport.ShowDialog();
                            break;
                        case "TransportRealSubsidiesRpt no subsidy":
                            frmDlgMSG frmInformTransportReal = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, "Справката не може да бъде изготвена, тъй като за избрания месец няма зададена субсидия!");
                            frmInformTransportReal.ShowDialog();
                            break;
                        case "TransportSubsidiesIncomeRpt no subsidy":
                            frmDlgMSG frmInformTransportSubsidies = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, "Справката не може да бъде изготвена, тъй като за избрания месец няма зададенa субсидия!");
                            frmInformTransportSubsidies.ShowDialog();
                            break;

                        case "Already done!":
                            break;

                        default:
                            throw new Exception(exc.Message);
                    }
                }
            }


            /// <summary>
            /// Formats one missing-sensor line: '|S1' is the localized report name, '|S2' the
            /// device IDs and '|S3' the sensor type. IDs are joined with ', ' and the trailing
            /// separator trimmed, so [12, 34] gives '12, 34'. The flow-meter fuel report uses its
            /// own template.
            /// </summary>
            private string GetStringForSensorsMessage(string strReportName, List<int> listDevices, string strSensorsType)
            {
                string strRptName = CommonMethods.GetCommonResourceString(strReportName);
                string strListDeviceIDs = "";

                int nCounter = 0;
                foreach (int i in listDevices)
                {
                    strListDeviceIDs += i.ToString() + ", ";
                    nCounter++;
                }

                string strMessage = CommonMethods.GetCommonResourceString("MessageMissingSensorsForReports");

                if (strReportName == "FuelPerMotohourFlowmeterRpt")
                    strMessage = CommonMethods.GetCommonResourceString("MessageMissingSensorsForwardDiesel");

                char[] cutCommSp = { ',', ' ' };
                // Trim removes any mix of commas and spaces from both ends, so only the final ', '
                // is dropped.
                strListDeviceIDs = strListDeviceIDs.Trim(cutCommSp);

                strMessage = strMessage.Replace("|S1", strRptName).Replace("|S2", strListDeviceIDs).Replace("|S3", strSensorsType);

                return strMessage;

            }


            /// <summary>
            /// Runs one report for one device through ReportMethods.Run_Report, which receives the
            /// shared table by ref; nothing runs when the stamp is empty. Errors are rewrapped with
            /// the same Message because CreateReportStructureEx matches on message text. A missing
            /// file is reported with the temp-folder error text.
            /// </summary>
            private void CreateReports(DateTime dtDateFrom, DateTime dtDateTo, string strStamp, string Rpt, 
			    ref DataAnalysatorTestN.ReportDataLoader objRptDataLoader, ref DataAnalysatorTestN.STDevice objDevice, bool blnSingleFile, int nSplitTimeParam, UDT.ReportType eRprType, 
                System.Xml.XmlDocument objDocument, int nDevceId, bool bConsole)
            {
                try
                {
                    if (strStamp.Length > 0)
                    {
                        ReportMethods.Run_Report(blnSingleFile, dtDateFrom, dtDateTo,
							Rpt, strStamp, ref objRptDataLoader, ref objDevice, ref m_objDeviceReports, nSplitTimeParam, eRprType, objDocument, nDevceId, bConsole);
                    }
                }
                catch (System.IO.FileNotFoundException lxcException)
                {
                    string lstrError = lxcException.Message;
                    throw new Exception(CommonMethods.GetCommonResourceString("ERR_ST_TEMP_DIR_DELETION"));
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message, ex);
                }
            }
        #endregion

        #region Private Events
            /// <summary>
            /// Region report wizard: time, device, report, regions and auto-export pages. On OK it
            /// runs the batch with the wizard's reports, loader and XML. The wait cursor stays
            /// until the batch and its done message finish.
            /// </summary>
            private void mnuRegionReport_Click(object sender, System.EventArgs e)
            {
                var frm = new frmWizard(UDT.ReportType.ERegionalReportsRpt, m_xmlcRegionData);
                List<STReport> objRepList = new List<STReport>();

                Cursor = Cursors.WaitCursor;

                frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
                frm.strTitle = CommonMethods.GetCommonResourceString("RegionReportsTitle");
                WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
                WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
                WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(true);
                WizardPages.uctlRegionsPage ctrlRegionPage = new WizardPages.uctlRegionsPage();
                WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

                frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
                frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
                frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
                frm.AddControl(ctrlRegionPage, frmWizard.EWizardPageType.RegionsPage);
                frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

                frm.ShowDialog();


                if (frm.DialogResult == DialogResult.OK)
                {
                    Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                    inThread.Start();
                    ShowReportsEx(frm.Reports, ReportType.ERegionalReportsRpt, frm.ObjRptDataLoader, frm.WizardXml);
                    inThread.Abort();

                    // ShowDoneMessage speaks only when the new active desktop lists at least one
                    // report.
                    ShowDoneMessage();
                }

                Cursor = Cursors.Default;
            }
            /// <summary>
            /// Same flow for general reports. Afterwards the loader's Destructor is called,
            /// references are dropped and a collection is forced.
            /// </summary>
            private void mnuCommonReports_Click(object sender, System.EventArgs e) 
            {
                var frm = new frmWizard(UDT.ReportType.EGeneralRpt, m_xmlcCommonData);
                List<STReport> objRepList = new List<STReport>();


                Cursor = Cursors.WaitCursor;

                frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
                frm.strTitle = CommonMethods.GetCommonResourceString("GeneralReportsTitle");
                WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
                WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
                WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(true);
                WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

                frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
                frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
                frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
                frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

                frm.ShowDialog();


                if (frm.DialogResult == DialogResult.OK)
                {
                    Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                    inThread.Start();
                    ShowReportsEx(frm.Reports, ReportType.EGeneralRpt, frm.ObjRptDataLoader, frm.WizardXml);
                    inThread.Abort();

                    ShowDoneMessage();
                }

                Cursor = Cursors.Default;

                // Guarded because ObjRptDataLoader can be null when this point is reached.
                if(frm.ObjRptDataLoader != null) frm.ObjRptDataLoader.Destructor();
                frm.ObjRptDataLoader = null;
                frm = null;
                GC.Collect();
            }
            /// <summary>
            /// Fuel wizard with a refuels page. If the wizard returns no loader,
            /// CreateReportStructureEx returns at once and the desktop opens with an empty table.
            /// </summary>
            private void mnuFuelReport_Click(object sender, System.EventArgs e)
            {
                var frm = new frmWizard(UDT.ReportType.EFuelRpt, m_xmlcFuelData);
                List<STReport> objRepList = new List<STReport>();

                Cursor = Cursors.WaitCursor;

                frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
                frm.strTitle = CommonMethods.GetCommonResourceString("FuelReportsTitle");
                WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(true);
                WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
                WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(false);
                WizardPages.uctlRefuelsPage ctrlRefuelsPage = new WizardPages.uctlRefuelsPage();
                WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

                frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
                frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
                frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
                frm.AddControl(ctrlRefuelsPage, frmWizard.EWizardPageType.RefuelsPage);
                frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                    inThread.Start();
                    ShowReportsEx(frm.Reports, ReportType.EFuelRpt, frm.ObjRptDataLoader, frm.WizardXml);
                    inThread.Abort();

                    ShowDoneMessage();
                }

                Cursor = Cursors.Default;
            }
            /// <summary>
            /// Current-moment wizard with a single-time page. The batch reads
            /// cur_times_page/curtime and starts from that day's midnight.
            /// </summary>
            private void mnuCurrentMoment_Click(object sender, System.EventArgs e) 
            {
                var frm = new frmWizard(UDT.ReportType.ECurrentTimeReport, m_xmlcCurrentTimeData);
                List<STReport> objRepList = new List<STReport>();

                Cursor = Cursors.WaitCursor;

                frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
                frm.strTitle = CommonMethods.GetCommonResourceString("CurrentMomentReportsTitle");
                WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
                WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
                WizardPages.uctlCurrentTimePage ctrlCurTimePage = new WizardPages.uctlCurrentTimePage();
                WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();
				
                frm.AddControl(ctrlCurTimePage, frmWizard.EWizardPageType.CurrentTimePage);
                frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
                frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
                frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);
                
                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                    inThread.Start();
                    ShowReportsEx(frm.Reports, ReportType.ECurrentTimeReport, frm.ObjRptDataLoader, frm.WizardXml);
                    inThread.Abort();
                    ShowDoneMessage();
                }

                Cursor = Cursors.Default;
            }
            /// <summary>
            /// Part-of-day wizard: adds a time-delta page to the usual time, device and report
            /// pages.
            /// </summary>
            private void mnuDayPart_Click(object sender, System.EventArgs e)
            {
                var frm = new frmWizard(UDT.ReportType.ETimeDeltaReport, m_xmlcDeltaTimeData);
                List<STReport> objRepList = new List<STReport>();

                Cursor = Cursors.WaitCursor;

                frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
                frm.strTitle = CommonMethods.GetCommonResourceString("PartOfDayReportTitle");
                WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
                WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
                WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(false);
                WizardPages.uctlTimeDeltaPage ctrlTimeDeltaPage = new WizardPages.uctlTimeDeltaPage();
                WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

                frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
                frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
                frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
                frm.AddControl(ctrlTimeDeltaPage, frmWizard.EWizardPageType.TimeDeltaPage);
                frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

                frm.ShowDialog();

                if (frm.DialogResult == DialogResult.OK)
                {
                    Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                    inThread.Start();
                    ShowReportsEx(frm.Reports, ReportType.ETimeDeltaReport, frm.ObjRptDataLoader, frm.WizardXml);
                    inThread.Abort();
                    ShowDoneMessage();
                }

                Cursor = Cursors.Default;
            }
            /// <summary>
            /// Handler for the Add Logo item, which ShowRptTypeMenu removes from Tools. It shows
            /// the saved logo path, or logo.jpg beside the executable, then saves, clears or keeps
            /// the registry value.
            /// </summary>
            private void mnuAddLogo_Click(object sender, System.EventArgs e)
            {
                string imagePath = "";

                RegistryKey objKey = Registry.CurrentUser;
                // OpenSubKey returns null when the key is absent, leaving the empty path that
                // selects the default file.
                RegistryKey subkey = objKey.OpenSubKey(@"Software\NorvoRo\Settings\ReportLogo", RegistryKeyPermissionCheck.Default);

                if (null != subkey)
                    imagePath = (string)subkey.GetValue("Logo");

                if (imagePath == "")
                    imagePath = Application.StartupPath + "\\logo.jpg";

                frmAddLogo frm = new frmAddLogo();
                frm.tbLogoPath.Text = imagePath;
                frm.ShowDialog();


                // Acts only on OK with an existing file or an empty box; a path to a missing file
                // is ignored without a message.
                if (frm.DialogResult == DialogResult.OK)
                    if (System.IO.File.Exists(frm.tbLogoPath.Text) || frm.tbLogoPath.Text == "")
                    {
                        try
                        {
                            // FlushRegistry deletes the saved logo setting and stops. An empty box
                            // also stops, without saving anything.
                            if (frm.FlushRegistry)
                            {
                                objKey.DeleteSubKey(@"Software\NorvoRo\Settings\ReportLogo\", false);
                                return;
                            }

                            if (frm.tbLogoPath.Text == "")
                                return;


                            string reportLogo = frm.tbLogoPath.Text;
                            // The dialog's preview image is disposed before the path is written.
                            if (frm.pbLogoLocal.Image != null)
                                frm.pbLogoLocal.Image.Dispose();

                            // CreateSubKey opens or creates the key, so the value is written
                            // either way. The success message is shown non-modally.
                            RegistryKey saveValue = objKey.CreateSubKey(@"Software\NorvoRo\Settings\ReportLogo");
                            saveValue.SetValue("Logo", frm.tbLogoPath.Text);

                            frmDlgMSG logoSuccess = new frmDlgMSG("", "MSG_LOGO_SUCCESS", STConstants.MsgBoxStyle.Information);
                            logoSuccess.Show();

                        }
                        catch (System.Exception ex)
                        {
                            frmDlgMSG logoFail = new frmDlgMSG("", "Logo failed", STConstants.MsgBoxStyle.Exclamation);
                            logoFail.Show();
                        }
                    }
            }

            /// <summary>
            /// File menu View, Delete and Export forward to the active desktop's own handlers and
            /// do nothing for other children.
            /// </summary>
            private void View_ToolStripMenuItem_Click(object sender, EventArgs e)
            {
                if (ActiveMdiChild != null && ActiveMdiChild is frmDesktop)
                    ((frmDesktop)ActiveMdiChild).mnuOpenReport_Click(sender, e);
            }

            private void DeleteToolStripMenuItem_Click(object sender, EventArgs e)
            {
                if (ActiveMdiChild != null && ActiveMdiChild is frmDesktop)
                    ((frmDesktop)ActiveMdiChild).mnuDeleteReport_Click(sender, e);
            }

            private void ExportToolStripMenuItem_Click(object sender, EventArgs e)
            {
                if (ActiveMdiChild != null && ActiveMdiChild is frmDesktop)
                    ((frmDesktop)ActiveMdiChild).mnuXportReport_Click(sender, e);
            }

            /// <summary>
            /// Sends an analytics event, then opens the report visibility settings dialog.
            /// </summary>
            private void mnuVisibleRpt1_Click(object sender, System.EventArgs e)
            {
                    CommonMethods.SendKissmetricsInfo("Menu", "ReportsSettings");
                    frmReportSettings frm = new frmReportSettings();
                    Cursor = Cursors.WaitCursor;

                    frm.ShowDialog();

                    Cursor = Cursors.Default;
            }

            private void ShowIndicator()
            {
            }
     
            /// <summary>
            /// Rebuilds the Windows menu each time it opens, newest children first. It holds up to
            /// nine numbered entries plus a 'more windows' entry. The active child is always listed
            /// and checked: when it is not among the first nine, it takes the tenth slot. Each Tag
            /// holds the child's index in MdiChildren.
            /// </summary>
            private void mnuWindows_DropDownOpening(object sender, EventArgs e)
            {
                string strName;
                bool added = false;
                mnuWindows.DropDownItems.Clear();
                int iCount = MdiChildren.GetLength(0); //broy children
                int iSelectedIndex = 0;

                // Finds the active child's index; it stays 0 when nothing matches.
                for (int i = 0; i < iCount; i++)
                {
                    if (MdiChildren[i] == this.ActiveMdiChild)
                    {
                        iSelectedIndex = i;
                        break;
                    }
                }
                // Include up to the first nine form names on the window menu

                ToolStripMenuItem frmMI;
                // Runs while the menu has ten items or fewer, so at most eleven are added. With 12
                // children and the active one at index 0, entries 1 to 9 show children 11 down to
                // 3. The tenth is '&9' with the active child, checked, Tag 0, and the eleventh is
                // the 'more windows' item. If the active child is already among the first nine,
                // the tenth is the next child, labelled '&10'.
                for (int i=0; mnuWindows.DropDownItems.Count <= 10 && i < iCount; i++)
                {
                    if (mnuWindows.DropDownItems.Count == 9 && !added)
                        strName = "&" + mnuWindows.DropDownItems.Count.ToString() + " " + MdiChildren[iSelectedIndex].Text;
                    else if (mnuWindows.DropDownItems.Count == 10)
                        strName = CommonMethods.GetCommonResourceString("frmMain_mnuWindows_MoreWindows") + "...";
                    else
                        strName = "&" + (mnuWindows.DropDownItems.Count + 1).ToString() + " " + MdiChildren[iCount - i - 1].Text;

                    // if it is the tenth item, must be the 'more windows' button

                    EventHandler eventHandler;

                    if (mnuWindows.DropDownItems.Count != 10)
                        eventHandler = new System.EventHandler(this.mnuWindows_Click);
                    else
                        eventHandler = new System.EventHandler(this.mnuMoreWindows_Click);

                    frmMI = new ToolStripMenuItem(strName, null, eventHandler);

                    // Place a check mark next to the item if this is the active form.
                    if (((mnuWindows.DropDownItems.Count <= 9 && iCount - i - 1 == iSelectedIndex) || (mnuWindows.DropDownItems.Count == 9 && !added)))
                    {
                        frmMI.Checked = true;
                        added = true;
                    }

                    if (mnuWindows.DropDownItems.Count == 9 && !added)
                        frmMI.Tag = iSelectedIndex;
                    else
                        frmMI.Tag = iCount - i - 1;
    
                    mnuWindows.DropDownItems.Add(frmMI);
                }

                // Recolors the rebuilt items to match the menu theme.
                ColorMenu(mnuWindows.DropDownItems);
            }

            // This is the event handler for the first nine Windows menu items

            private void mnuWindows_Click(object sender, EventArgs e)
            {
                // The Tag is an index into MdiChildren taken when the menu was built, so it refers
                // to the child order at that moment.
                ToolStripMenuItem frmMI = (ToolStripMenuItem)sender;
                int iIndex = (int)frmMI.Tag;
                MdiChildren[iIndex].Activate();
            }

            // show the dialog form with a list of the windows in the app

            private void mnuMoreWindows_Click(object sender, EventArgs e)
            {
                frmMoreWindows frm = new frmMoreWindows(this);
                frm.ShowDialog();
            }

            private void mnuHelpAbout_Click(object sender, EventArgs e)
            {
                frmAbout objForm = new frmAbout();
                objForm.ShowDialog();
            }

            /// <summary>
            /// View, Delete and Export are shown only while the active child is a desktop.
            /// </summary>
            private void mnuFile_DropDownOpening(object sender, EventArgs e)
            {
                if (ActiveMdiChild is frmDesktop)
                {
                    View_ToolStripMenuItem.Visible = true;
                    DeleteToolStripMenuItem.Visible = true;
                    ExportToolStripMenuItem.Visible = true;
                }
                else
                {
                    View_ToolStripMenuItem.Visible = false;
                    DeleteToolStripMenuItem.Visible = false;
                    ExportToolStripMenuItem.Visible = false;
                }
            }
        #endregion

        /// <summary>
        /// Gardatix wizard: time, device, report, result and auto-export pages.
        /// </summary>
        private void mnuGardatix_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.EGardatixRpt, m_xmlcGardatixData);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("");
            WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(false);
            WizardPages.uctlGardatixResultPage ctrlGardatixPage = new WizardPages.uctlGardatixResultPage();
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlGardatixPage, frmWizard.EWizardPageType.GardatixResultPage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.EGardatixRpt, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Routes2 wizard: only time, route and auto-export pages are added.
        /// </summary>
        private void mnuRoutes2Reports_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.ERoutes2Reports, m_xmlcRoutes2Data);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("Routes2ReportsTitle");
            WizardPages.uctlRoutes2Page ctrlRouts2Page = new WizardPages.uctlRoutes2Page();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(false);
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlRouts2Page, frmWizard.EWizardPageType.Routes2Page);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.ERoutes2Reports, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// F1 and the Help item open the same topic in the compiled help file.
        /// </summary>
        private void frmMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            Help.ShowHelp(this, "NorvoRo_Reports.chm", MainHelp);
        }
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "NorvoRo_Reports.chm", MainHelp);
        }

        private void frmMain_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the picture-box caption buttons only while the active child is maximized. With no
        /// child, or a normal or minimized child, they are hidden.
        /// </summary>
        public void RefreshButtons()
        {
            if (null == this.ActiveMdiChild)
            {
                EnableSystemBtns(false);
            }
            else
                if (this.ActiveMdiChild.WindowState == FormWindowState.Maximized)
                    EnableSystemBtns(true);
                else
                    EnableSystemBtns(false);
        }

        public void EnableSystemBtns(bool bEnable)
        {
            if (bEnable)
            {
                m_btnMinimizeMenu1.Show();
                m_btnCloseMenu1.Show();
                m_btnMaximizeMenu1.Show();
            }
            else
            {
                m_btnMinimizeMenu1.Hide();
                m_btnCloseMenu1.Hide();
                m_btnMaximizeMenu1.Hide();
            }
        }

        /// <summary>
        /// The close box closes the active child, the 'maximize' box returns it to normal size, and
        /// the minimize box minimizes it. Each does nothing when there is no active child.
        /// </summary>
        private void m_btnCloseMenu_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
                this.ActiveMdiChild.Close();
        }

        private void m_btnMaximizeMenu_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
                this.ActiveMdiChild.WindowState = FormWindowState.Normal;
        }

        private void m_btnMinimizeMenu_Click(object sender, EventArgs e)
        {
            if (this.ActiveMdiChild != null)
                this.ActiveMdiChild.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// A minimized main window is maximized first, then Close runs the normal closing path with
        /// its confirmation.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Maximized;
            this.Close();
        }

        /// <summary>
        /// The About item likewise maximizes a minimized window before the modal About dialog
        /// opens.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Minimized)
                this.WindowState = FormWindowState.Maximized;

            frmAbout objForm = new frmAbout();
            objForm.ShowDialog();
        }

        /// <summary>
        /// Fires once after a right press on the icon area. It shows the menu at the stored screen
        /// point and stops, so each press shows at most one menu.
        /// </summary>
        private void contextMenuTimer_Tick(object sender, EventArgs e)
        {
            this.SystemMenu.Show(this.ptContextMenu);
            this.contextMenuTimer.Stop();
        }

        /// <summary>
        /// The system-menu items send WM_SYSCOMMAND with the standard command codes: 0xF020
        /// minimize, 0xF120 restore, 0xF010 move, 0xF000 size, 0xF030 maximize. Windows then
        /// performs the action as it would from the native menu.
        /// </summary>
        private void minimizeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DalbezaForm.SendMessage(this.Handle, CommonWindowsMessages.WM_SYSCOMMAND, (int)0xF020, (int)0);
        }

        private void mnuRestore_Click(object sender, EventArgs e)
        {
            DalbezaForm.SendMessage(this.Handle, CommonWindowsMessages.WM_SYSCOMMAND, 0xF120, 0);
        }

        private void mnuMove_Click(object sender, EventArgs e)
        {
            DalbezaForm.SendMessage(this.Handle, CommonWindowsMessages.WM_SYSCOMMAND, 0xF010, 0);
        }

        private void mnuSize_Click(object sender, EventArgs e)
        {
            DalbezaForm.SendMessage(this.Handle, CommonWindowsMessages.WM_SYSCOMMAND, 0xF000, 0);
        }

        private void mnuMaximize_Click(object sender, EventArgs e)
        {
            DalbezaForm.SendMessage(this.Handle, CommonWindowsMessages.WM_SYSCOMMAND, 0xF030, 0);
        }

        /// <summary>
        /// Runs the client status report without a wizard. It loads every device, puts them all in
        /// dev_page, selects ClientStatusRpt over the last 24 hours and runs it as a general batch.
        /// </summary>
        private void clientStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Seconds from the Unix epoch to the local current time; both device-info bounds below
            // use this value.
            DateTime dtBegin = new DateTime(1970,1,1,0,0,0,0);
            DateTime dtCurTime = DateTime.Now;
            TimeSpan ts = dtCurTime - dtBegin;

            //trying to get login options
            string[] sLoginOptions = new string[8];
            sLoginOptions = CommonMethods.Get_SmartTracker_LoginOptions();

            // Missing login options throw a localized error out of this handler; nothing here
            // catches it.
            if (CommonMethods.Check_SmartTracker_LoginOptions(ref sLoginOptions))
            {
                if (ReportHelper.TestPrivilege(4294967296L))
                    throw new Exception(CommonMethods.GetCommonResourceString("ERR_LOGIN_PARAM_MISSING_VELMELIA"));
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    throw new Exception(CommonMethods.GetCommonResourceString("ERR_LOGIN_PARAM_MISSING_VC"));

                throw new Exception(CommonMethods.GetCommonResourceString("ERR_LOGIN_PARAM_MISSING"));
            }

            // Options 4, 6 and 5 are passed in that order as the three integer arguments.
            DataAnalysatorTestN.ReportDataLoader objRptDataLoader = new DataAnalysatorTestN.ReportDataLoader(
                sLoginOptions[0],
                sLoginOptions[1],
                sLoginOptions[2],
                sLoginOptions[3],
                Convert.ToInt32(sLoginOptions[4]),
                Convert.ToInt32(sLoginOptions[6]),
                Convert.ToInt32(sLoginOptions[5]));

            objRptDataLoader.LoadDeviceInfo(ReportHelper.TestPrivilege(131072L) ? 1 : 0, (int)ts.TotalSeconds, (int)ts.TotalSeconds, false);

            XmlRepManager xmlConnectRepDataManager = new XmlRepManager();
            xmlConnectRepDataManager.InitMainTag("wizards");

            //SET REPORT PARAMETERS
            System.Xml.XmlNode objXmlNode;
            objXmlNode = xmlConnectRepDataManager.GetCleanPageTag("dev_page");
            // Devices inside groups and ungrouped devices are both registered with their display
            // mask and added to dev_page by BoxID.
            foreach (DataAnalysatorTestN.STGroup stTempDevGroup in objRptDataLoader.StDeviceGroupInfo.stGroupList)
                foreach (DataAnalysatorTestN.STDevice objDevice in stTempDevGroup.stDeviceList)
                {
                    ReportHelper.SetDeviceMask(objDevice.BoxID, ReportHelper.GetDevString(objDevice, objRptDataLoader));
                    xmlConnectRepDataManager.AddValue(objXmlNode, "device", objDevice.BoxID.ToString());
                }

            foreach (DataAnalysatorTestN.STDevice objDevice in objRptDataLoader.StDeviceGroupInfo.stDeviceList)
            {
                ReportHelper.SetDeviceMask(objDevice.BoxID, ReportHelper.GetDevString(objDevice, objRptDataLoader));
                xmlConnectRepDataManager.AddValue(objXmlNode, "device", objDevice.BoxID.ToString());
            }

            objXmlNode = xmlConnectRepDataManager.GetCleanPageTag("rep_page");
            xmlConnectRepDataManager.AddValue(objXmlNode, "rpt", "ClientStatusRpt");

            objXmlNode = xmlConnectRepDataManager.GetCleanPageTag("split_page");
            xmlConnectRepDataManager.AddValue(objXmlNode, "split", "0");

            //PREPARE DATE TIME PARAM
            DateTime dtTimeStampTo = System.DateTime.Now;
            // From is now minus 86400 seconds (60*60*24), computed through Unix timestamps, so the
            // period is the last 24 hours.
            DateTime dtTimeStampFrom = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(
				DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtTimeStampTo) - (60 * 60 * 24));

            System.Xml.XmlNode objXmlNodeTimes = xmlConnectRepDataManager.GetCleanPageTag("times_page");
            xmlConnectRepDataManager.AddValue(objXmlNodeTimes, "begin", dtTimeStampFrom.ToString());
            xmlConnectRepDataManager.AddValue(objXmlNodeTimes, "end", dtTimeStampTo.ToString());

            List<STReport> objConnectRepList = new List<STReport>();
            List<STReport> objRepList = CommonMethods.GetInstalledReports(ref objConnectRepList);

            //RUN CLIENT STATUS REPORT  
            Thread inThread = new Thread(new ThreadStart(ShowIndicator));
            inThread.Start();
            // Runs as EGeneralRpt, so ClientStatusRpt must be installed with the general type to
            // match in CreateReportStructureEx.
            ShowReportsEx(objRepList, ReportType.EGeneralRpt, objRptDataLoader, xmlConnectRepDataManager);
            inThread.Abort();

            // The done message always appears here; it is narrowed to 280 pixels, with OK moved to
            // 80 and the dialog centered on screen.
            frmDlgMSG objFrmInform = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("ReportsDoneMsg"));
            objFrmInform.Width = 280;
            objFrmInform.cmdOK.Left = 80;
            objFrmInform.StartPosition = FormStartPosition.CenterScreen;
            objFrmInform.ShowDialog();
        }

        /// <summary>
        /// Public transport wizard: time, report, transport line and auto-export pages. The batch
        /// splits the period into 3-day slices, and the loader is released afterwards.
        /// </summary>
        private void publicTransportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.EPublicTransport, m_xmlcPublicTransport);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("PublicTransportTitle");
            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(true);
            WizardPages.uctlTransportLinePage ctrlTransoptLinePage = new WizardPages.uctlTransportLinePage();
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlTransoptLinePage, frmWizard.EWizardPageType.TransportLinePage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.EPublicTransport, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;

            if(frm.ObjRptDataLoader != null) frm.ObjRptDataLoader.Destructor();
            frm.ObjRptDataLoader = null;
            frm = null;
            GC.Collect();
        }

        /// <summary>
        /// Vehicle gathering wizard; the device page is set up with SetDevicesToBeSelected before
        /// it is added.
        /// </summary>
        private void AutomobileGetheringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.EVehicleConcentrationReport, m_xmlcVehicleConcentration);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("VehicleConcentration");
            WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
            ctrlDevicePage.SetDevicesToBeSelected(3);
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(false);
            WizardPages.uctlVehicleConcentrationPage ctrlVehiclePage = new WizardPages.uctlVehicleConcentrationPage();
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
            frm.AddControl(ctrlVehiclePage, frmWizard.EWizardPageType.VehicleConcentrationPage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);
            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.EVehicleConcentrationReport, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;

            if(frm.ObjRptDataLoader != null) frm.ObjRptDataLoader.Destructor();
            frm.ObjRptDataLoader = null;
            frm = null;
            GC.Collect();
        }

        /// <summary>
        /// Combined alerts wizard: adds an alert page to the time, device and report pages.
        /// </summary>
        private void mnuCombinedAlerts_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.ECombinedAlerts, m_xmlcCombinedAlerts);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("CombinedAlerts");
            WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlCombinedAlertsPage ctrlCombinedAlertsPage = new WizardPages.uctlCombinedAlertsPage();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(false);
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlCombinedAlertsPage, frmWizard.EWizardPageType.AlertPage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.ECombinedAlerts, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();

            }

            Cursor = Cursors.Default;

            if(frm.ObjRptDataLoader != null) frm.ObjRptDataLoader.Destructor();
            frm.ObjRptDataLoader = null;
            frm = null;
            GC.Collect();
        }

        /// <summary>
        /// Tanks wizard, with a tanks page in place of a device page. The batch processes only the
        /// first device entry in each slice.
        /// </summary>
        private void mnuTanks_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(ReportType.ETanks, m_xmlcTanks);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("Tanks");
            WizardPages.utclTanksPage ctrlTanksPage = new WizardPages.utclTanksPage();
            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlRegionsPage ctrlRegionPage = new WizardPages.uctlRegionsPage();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(true);
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlTanksPage, frmWizard.EWizardPageType.TanksPage);
            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlRegionPage, frmWizard.EWizardPageType.RegionsPage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.ETanks, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;

            if(frm.ObjRptDataLoader != null) frm.ObjRptDataLoader.Destructor();
            frm.ObjRptDataLoader = null;
            frm = null;
            GC.Collect();
        }

        private void frmMain_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sends an analytics event, then opens the automatic generation task list.
        /// </summary>
        private void mnuAutoGeneration_Click(object sender, EventArgs e)
        {
                CommonMethods.SendKissmetricsInfo("Menu", "AutoGeneration");
                ReportsConfigurator.frmTasks frm = new ReportsConfigurator.frmTasks();
                frm.ShowDialog();
        }

        /// <summary>
        /// Same logo handling as the Add Logo item, but inside the common settings dialog. The
        /// default logo file depends on the first privilege flag, and no success message is shown.
        /// </summary>
        private void mnuCommonSettings_Click(object sender, EventArgs e)
        {
            CommonMethods.SendKissmetricsInfo("Menu", "CommonSettings");
            string imagePath = "";

            RegistryKey objKey = Registry.CurrentUser;
            RegistryKey subkey = objKey.OpenSubKey(@"Software\NorvoRo\Settings\ReportLogo", RegistryKeyPermissionCheck.Default);

            if (null != subkey)
                imagePath = (string)subkey.GetValue("Logo");

            if(imagePath == "")
            {
                imagePath = Application.StartupPath;
                if (ReportHelper.TestPrivilege(4294967296L))
                    imagePath += "\\logo_VELMELIA.jpg";
                else
                    imagePath += "\\logo.jpg";
            
            }

            frmCommonSettings frm = new frmCommonSettings();
            frm.ucLogoPage.tbLogoPath.Text = imagePath;
            frm.ShowDialog();


            if (frm.DialogResult == DialogResult.OK)
                if (System.IO.File.Exists(frm.ucLogoPage.tbLogoPath.Text) || frm.ucLogoPage.tbLogoPath.Text == "")
                {
                    try
                    {
                        if (frm.ucLogoPage.FlushRegistry)
                        {
                            objKey.DeleteSubKey(@"Software\NorvoRo\Settings\ReportLogo", false);
                            return;
                        }

                        if (frm.ucLogoPage.tbLogoPath.Text == "")
                            return;


                        string reportLogo = frm.ucLogoPage.tbLogoPath.Text;
                        if (frm.ucLogoPage.pbLogoLocal.Image != null)
                            frm.ucLogoPage.pbLogoLocal.Image.Dispose();

                        RegistryKey saveValue = objKey.CreateSubKey(@"Software\NorvoRo\Settings\ReportLogo");
                        saveValue.SetValue("Logo", frm.ucLogoPage.tbLogoPath.Text);

                    }
                    catch (System.Exception ex)
                    {
                        frmDlgMSG logoFail = new frmDlgMSG("", "Logo failed", STConstants.MsgBoxStyle.Exclamation);
                        logoFail.Show();
                    }
                }
        }

        /// <summary>
        /// Opens one saved XML report file (the item is hidden by default) and shows it in a new
        /// desktop with no data loader. The table holds the file name as key and the full path as
        /// value.
        /// </summary>
        private void mnuOpen_Click(object sender, EventArgs e)
        {
            FileDialogThread dlg = new FileDialogThread(true);
            dlg.Filter = "xml files (*.xml;)|*.xml";
            dlg.Multiselect = false;
            dlg.Title = CommonMethods.GetReportResourceString("selectlogo");
            dlg.InitialDirectory = Application.StartupPath;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                m_objDeviceReports = new Hashtable();
                char[] splitter = { '\\' };

                // The last backslash-separated part is the file name; for example, 'C:\rep\a.xml'
                // gives the key 'a.xml'.
                string[] pathNameSplit = dlg.FileName.Split(splitter);
                if (pathNameSplit != null && pathNameSplit.Length > 0)
                {
                    m_objDeviceReports.Add(pathNameSplit[pathNameSplit.Length - 1], dlg.FileName);
                }

                mnuWindows.Enabled = true;
                Form frmD = new frmDesktop(true, m_objDeviceReports, null);
                frmD.MdiParent = this;
                frmD.Show();

            }
        }

        /// <summary>
        /// Chooses the closing message: plain done, export done, or export error. The export
        /// variants apply only with auto-export enabled, and the error variant when the last batch
        /// set m_hasExportError.
        /// </summary>
        private void ShowDoneMessage()
        {
            if (ActiveMdiChild is frmDesktop)
            {
                if (((frmDesktop)ActiveMdiChild).lvReports.Items.Count != 0)
                {
                    string message = CommonMethods.GetCommonResourceString("ReportsDoneMsg");
                    STConstants.MsgBoxStyle msgStyle = STConstants.MsgBoxStyle.Information;

                    if (CommonMethods.GetRegOption("autoEnable") == "y")
                    {
                        if (m_hasExportError)
                        {
                            message = CommonMethods.GetCommonResourceString("ReportsErrExport");
                            msgStyle = STConstants.MsgBoxStyle.Exclamation;
                        }
                        else
                            message = CommonMethods.GetCommonResourceString("ReportsExport");
                    }

                    frmDlgMSG frmInform = new frmDlgMSG("", msgStyle, message);
                    frmInform.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Fuel cost comparison wizard with a month selection page. The batch reads begin and end
        /// from times_page and analyses a one-month window from each.
        /// </summary>
        private void mnuCompareFuelReport_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.ECompareFuelExpencse, m_xmlcCompareFuelExpense);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("CompareFuelExpenseReportsTitle");
            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
            WizardPages.uctlSelectMonthsPage ctrlSelMonths = new WizardPages.uctlSelectMonthsPage();
            WizardPages.uctlRefuelsPage ctrlRefuelsPage = new WizardPages.uctlRefuelsPage();
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlSelMonths, frmWizard.EWizardPageType.SelectMonthsPage);
            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
            frm.AddControl(ctrlRefuelsPage, frmWizard.EWizardPageType.RefuelsPage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.ECompareFuelExpencse, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Graphical reports wizard. InitRadioButtons configures the time page, and the transport
        /// line page uses picture pages with this wizard as its parent.
        /// </summary>
        private void graphicReportsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(ReportType.EGraphicalRpt, m_xmlcGraphicalReport);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("GraphicalReports");

            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(false);
            ctrlTimePage.InitRadioButtons(true, false, false, false);

            WizardPages.uctlTransportLinePage ctrlTransoptLinePage = new WizardPages.uctlTransportLinePage();
            ctrlTransoptLinePage.UsePicturePages = true;
            ctrlTransoptLinePage.ParentWizard = frm;
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlTransoptLinePage, frmWizard.EWizardPageType.TransportLinePage);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.EGraphicalRpt, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The wait cursor is set before the wizard is built here.
        /// </summary>
        private void mnuDustbinReports_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;

            var frm = new frmWizard(UDT.ReportType.EDustbinSystemsRpt, m_xmlcDustbinReport);
            List<STReport> objRepList = new List<STReport>();

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("DustbinReports");
            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
            WizardPages.uctlDustbinPage ctrlDustbinPage = new WizardPages.uctlDustbinPage();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(true);
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
            frm.AddControl(ctrlDustbinPage, frmWizard.EWizardPageType.DustbinPage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.EDustbinSystemsRpt, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Subsidies wizard: report and year/month pages. A 'no subsidy' error from a subsidy
        /// report ends the batch with an information message.
        /// </summary>
        private void mnuPublicTransportSubsidies_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.EPublicTransportSubsidies, m_xmlcTransportSubsidies);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("SubsidiesAndCompensations");

            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.utclYearMonthPage ctrlYearMonthPage = new WizardPages.utclYearMonthPage();
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlYearMonthPage, frmWizard.EWizardPageType.YearMonthPage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.EPublicTransportSubsidies, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;

            if (frm.ObjRptDataLoader != null) frm.ObjRptDataLoader.Destructor();
            frm.ObjRptDataLoader = null;
            frm = null;
            GC.Collect();
        }

        /// <summary>
        /// Connect wizard: report, time and auto-export pages, with no device page.
        /// </summary>
        private void mnuConnectReports_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.ESmarttrackerConnect, m_xmlcSmarttrackerConnect);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("Connect");
            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(false);
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            //set a fake device to enable Next button
            System.Xml.XmlNode objXmlNodeTime = m_xmlcSmarttrackerConnect.GetCleanPageTag("tank_page");
            // After the wizard closes, dev_page in the shared connect document is reset to the
            // single entry -1, which the next run of this wizard receives.
            objXmlNodeTime = m_xmlcSmarttrackerConnect.GetCleanPageTag("dev_page");
            int fakeDeviceId = -1;
            m_xmlcSmarttrackerConnect.AddValue(objXmlNodeTime, "device", fakeDeviceId.ToString());

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.ESmarttrackerConnect, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;

            if (frm.ObjRptDataLoader != null) frm.ObjRptDataLoader.Destructor();
            frm.ObjRptDataLoader = null;
            frm = null;
            GC.Collect();
        }

        /// <summary>
        /// Autopark wizard with a fleet notification types page. The batch runs once per slice, on
        /// the first device entry.
        /// </summary>
        private void mnuAutoparkReport_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.EAutopark, m_xmlcAutopark);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("Autopark");

            WizardPages.uctlDevicePage ctrlDevicePage = new WizardPages.uctlDevicePage(false);
            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlFleetNotificationTypesPage ctrlFleetNotificationPage = new WizardPages.uctlFleetNotificationTypesPage();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(false);
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlDevicePage, frmWizard.EWizardPageType.DevicePage);
            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlFleetNotificationPage, frmWizard.EWizardPageType.AutoparkPage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.EAutopark, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;

            if (frm.ObjRptDataLoader != null) frm.ObjRptDataLoader.Destructor();
            frm.ObjRptDataLoader = null;
            frm = null;
            GC.Collect();
        }

        /// <summary>
        /// At startup, runs a saved report definition when a default report file name is set, using
        /// the stored database credentials.
        /// </summary>
        private void RunDefaultReport()
        {
            if (CommonMethods.strDefaultReportFileName.Length == 0)
                return;

            List<STReport> objRepList = new List<STReport>();
            List<STReport> objAllReports = CommonMethods.GetInstalledReports(ref objRepList);

            DataAnalysatorTestN.ReportDataLoader objRptDataLoader = new DataAnalysatorTestN.ReportDataLoader(
                CommonMethods.strDbName,
                CommonMethods.strUserName,
                CommonMethods.strPassword,
                CommonMethods.strDriverMask,
                Int32.Parse(CommonMethods.bUseCache));

            DateTime dtTimeStampTo = System.DateTime.Now;
            DateTime dtTimeStampFrom = System.DateTime.Now;

            // ConnectToDB hands back a loader through its out parameter, replacing the one
            // constructed just above; both timestamps are the current time.
            ReportConsole.ConnectToDB(out objRptDataLoader,
                DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtTimeStampFrom),
                DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtTimeStampTo));

            XmlRepManager objXmlDataManager = new XmlRepManager();
            objXmlDataManager.InitMainTag("wizards");

            // With no XmlResolver, external references in the file are not fetched while it loads.
            objXmlDataManager.XmlResolver = null;
            objXmlDataManager.Load(CommonMethods.strDefaultReportFileName);

            Thread inThread = new Thread(new ThreadStart(ShowIndicator));
            inThread.Start();
            // The file runs as general reports, so its rep_page names must belong to general-type
            // reports to match.
            ShowReportsEx(objAllReports, UDT.ReportType.EGeneralRpt, objRptDataLoader, objXmlDataManager);
            inThread.Abort();
            ShowDoneMessage();

            // The loader is cleared after the batch and its done message have finished.
            objRptDataLoader.Clear();
        }

        /// <summary>
        /// Second public transport wizard. It is passed the same XML document as the first, so both
        /// wizards receive the same instance.
        /// </summary>
        private void publicTransport2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frm = new frmWizard(UDT.ReportType.EPublicTransport2, m_xmlcPublicTransport);
            List<STReport> objRepList = new List<STReport>();

            Cursor = Cursors.WaitCursor;

            frm.Reports = CommonMethods.GetInstalledReports(ref objRepList);
            frm.strTitle = CommonMethods.GetCommonResourceString("PublicTransportTitle");
            WizardPages.uctlReportPage ctrlReportPage = new WizardPages.uctlReportPage();
            WizardPages.uctlTimePage ctrlTimePage = new WizardPages.uctlTimePage(true);
            WizardPages.uctlTransportLinePage ctrlTransoptLinePage = new WizardPages.uctlTransportLinePage();
            WizardPages.uctlAutoExport ctrlAutoExport = new WizardPages.uctlAutoExport();

            frm.AddControl(ctrlTimePage, frmWizard.EWizardPageType.TimePage);
            frm.AddControl(ctrlReportPage, frmWizard.EWizardPageType.ReportPage);
            frm.AddControl(ctrlTransoptLinePage, frmWizard.EWizardPageType.TransportLinePage);
            frm.AddControl(ctrlAutoExport, frmWizard.EWizardPageType.AutoExport);

            frm.ShowDialog();

            if (frm.DialogResult == DialogResult.OK)
            {
                Thread inThread = new Thread(new ThreadStart(ShowIndicator));
                inThread.Start();
                ShowReportsEx(frm.Reports, ReportType.EPublicTransport2, frm.ObjRptDataLoader, frm.WizardXml);
                inThread.Abort();

                ShowDoneMessage();
            }

            Cursor = Cursors.Default;

            if (frm.ObjRptDataLoader != null) frm.ObjRptDataLoader.Destructor();
            frm.ObjRptDataLoader = null;
            frm = null;
            GC.Collect();
        }        
    }
}
