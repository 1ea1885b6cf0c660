namespace Smart_Tracker_Reports
{
    partial class frmMain
    {
        internal System.Windows.Forms.ToolStripMenuItem mnuFile;
        internal System.Windows.Forms.ToolStripMenuItem mnuExit;
        internal System.Windows.Forms.ToolStripMenuItem mnuTools;
        internal System.Windows.Forms.ToolStripMenuItem mnuWindows;
        internal System.Windows.Forms.ToolStripMenuItem mnuReports;
        internal System.Windows.Forms.ToolStripMenuItem mnuLanguages;
        private System.Windows.Forms.ToolStripMenuItem mnuRegionReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCommonReports;
        private System.Windows.Forms.ToolStripMenuItem mnuFuelReport;
        private System.Windows.Forms.ToolStripMenuItem mnuCurrentMoment;
        private System.Windows.Forms.ToolStripMenuItem mnuAddLogo;
        private System.Windows.Forms.ToolStripMenuItem mnuDayPart;
        private System.Windows.Forms.ToolStripMenuItem View_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuVisibleRpt;
        private System.Windows.Forms.ToolStripMenuItem mnuHelp;
        private System.Windows.Forms.ToolStripMenuItem mnuHelpAbout;
        private System.Windows.Forms.ToolStripMenuItem mnuGardatix;
        private System.Windows.Forms.ToolStripMenuItem mnuRoutes2Reports;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        internal System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ContextMenuStrip SystemMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuCloseSys;
        private System.Windows.Forms.ToolStripMenuItem mnuAboutSys;
        private System.Windows.Forms.Timer contextMenuTimer;
        private System.Windows.Forms.ToolStripMenuItem mnuMinimize;
        private System.Windows.Forms.ToolStripMenuItem mnuRestore;
        private System.Windows.Forms.ToolStripMenuItem mnuMove;
        private System.Windows.Forms.ToolStripMenuItem mnuSize;
        private System.Windows.Forms.ToolStripMenuItem mnuMaximize;
        private System.Windows.Forms.ToolStripMenuItem clientStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem publicTransportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AutomobileGetheringToolStripMenuItem;
        private System.Windows.Forms.PictureBox m_btnMaximizeMenu1;
        private System.Windows.Forms.PictureBox m_btnMinimizeMenu1;
        private System.Windows.Forms.PictureBox m_btnCloseMenu1;
        private System.Windows.Forms.ToolStripMenuItem mnuCombinedAlerts;
        private System.Windows.Forms.ToolStripMenuItem mnuTanks;
        private System.Windows.Forms.ToolStripMenuItem mnuAutoGeneration;
        private System.Windows.Forms.ToolStripMenuItem mnuCommonSettings;
        private System.Windows.Forms.ToolStripMenuItem mnuOpen;
        private System.Windows.Forms.ToolStripMenuItem mnuCompareFuelReport;
        private System.Windows.Forms.ToolStripMenuItem mnuGraphicalReports;
        private System.Windows.Forms.ToolStripMenuItem mnuDustbinReports;
        private System.Windows.Forms.ToolStripMenuItem mnuSubsidiesAndCompensations;
        private System.Windows.Forms.ToolStripMenuItem mnuConnectReports;
        private System.Windows.Forms.ToolStripMenuItem mnuAutoparkReport;
        private System.Windows.Forms.ToolStripMenuItem publicTransport2ToolStripMenuItem;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.View_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVisibleRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddLogo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoGeneration = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCommonSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCommonReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFuelReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRegionReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCurrentMoment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDayPart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGardatix = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRoutes2Reports = new System.Windows.Forms.ToolStripMenuItem();
            this.clientStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.publicTransportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSubsidiesAndCompensations = new System.Windows.Forms.ToolStripMenuItem();
            this.AutomobileGetheringToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCombinedAlerts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTanks = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompareFuelReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGraphicalReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDustbinReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConnectReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAutoparkReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLanguages = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.SystemMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAboutSys = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMove = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSize = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMinimize = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaximize = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloseSys = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuTimer = new System.Windows.Forms.Timer(this.components);
            this.m_btnMaximizeMenu1 = new System.Windows.Forms.PictureBox();
            this.m_btnMinimizeMenu1 = new System.Windows.Forms.PictureBox();
            this.m_btnCloseMenu1 = new System.Windows.Forms.PictureBox();
            this.publicTransport2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain.SuspendLayout();
            this.SystemMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnMaximizeMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnMinimizeMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCloseMenu1)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.View_ToolStripMenuItem,
            this.DeleteToolStripMenuItem,
            this.ExportToolStripMenuItem,
            this.mnuExit,
            this.mnuOpen});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Size = new System.Drawing.Size(51, 19);
            this.mnuFile.Text = "&Файл";
            this.mnuFile.DropDownOpening += new System.EventHandler(this.mnuFile_DropDownOpening);
            // 
            // View_ToolStripMenuItem
            // 
            this.View_ToolStripMenuItem.Name = "View_ToolStripMenuItem";
            this.View_ToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.View_ToolStripMenuItem.Text = "Преглед";
            this.View_ToolStripMenuItem.Click += new System.EventHandler(this.View_ToolStripMenuItem_Click);
            // 
            // DeleteToolStripMenuItem
            // 
            this.DeleteToolStripMenuItem.Name = "DeleteToolStripMenuItem";
            this.DeleteToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.DeleteToolStripMenuItem.Text = "Изтриване";
            this.DeleteToolStripMenuItem.Click += new System.EventHandler(this.DeleteToolStripMenuItem_Click);
            // 
            // ExportToolStripMenuItem
            // 
            this.ExportToolStripMenuItem.Name = "ExportToolStripMenuItem";
            this.ExportToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.ExportToolStripMenuItem.Text = "Експорт";
            this.ExportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItem_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.mnuExit.Size = new System.Drawing.Size(155, 22);
            this.mnuExit.Text = "&Изход";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Size = new System.Drawing.Size(155, 22);
            this.mnuOpen.Text = "Open";
            this.mnuOpen.Visible = false;
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuVisibleRpt,
            this.mnuAddLogo,
            this.mnuAutoGeneration,
            this.mnuCommonSettings});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Size = new System.Drawing.Size(95, 19);
            this.mnuTools.Text = "И&нструменти";
            // 
            // mnuVisibleRpt
            // 
            this.mnuVisibleRpt.Name = "mnuVisibleRpt";
            this.mnuVisibleRpt.Size = new System.Drawing.Size(216, 22);
            this.mnuVisibleRpt.Text = "Видими справки";
            this.mnuVisibleRpt.Click += new System.EventHandler(this.mnuVisibleRpt1_Click);
            // 
            // mnuAddLogo
            // 
            this.mnuAddLogo.Name = "mnuAddLogo";
            this.mnuAddLogo.Size = new System.Drawing.Size(216, 22);
            this.mnuAddLogo.Text = "Добавяне на лого";
            this.mnuAddLogo.Visible = false;
            this.mnuAddLogo.Click += new System.EventHandler(this.mnuAddLogo_Click);
            // 
            // mnuAutoGeneration
            // 
            this.mnuAutoGeneration.Name = "mnuAutoGeneration";
            this.mnuAutoGeneration.Size = new System.Drawing.Size(216, 22);
            this.mnuAutoGeneration.Text = "Автоматично изготвяне";
            this.mnuAutoGeneration.Click += new System.EventHandler(this.mnuAutoGeneration_Click);
            // 
            // mnuCommonSettings
            // 
            this.mnuCommonSettings.Name = "mnuCommonSettings";
            this.mnuCommonSettings.Size = new System.Drawing.Size(216, 22);
            this.mnuCommonSettings.Text = "Общи настройки";
            this.mnuCommonSettings.Click += new System.EventHandler(this.mnuCommonSettings_Click);
            // 
            // mnuMain
            // 
            this.mnuMain.AutoSize = false;
            this.mnuMain.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuWindows,
            this.mnuReports,
            this.mnuLanguages,
            this.mnuTools,
            this.mnuHelp});
            this.mnuMain.Location = new System.Drawing.Point(0, 0);
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(980, 23);
            this.mnuMain.TabIndex = 1;
            this.mnuMain.Text = "MenuStrip1";
            // 
            // mnuWindows
            // 
            this.mnuWindows.Enabled = false;
            this.mnuWindows.Name = "mnuWindows";
            this.mnuWindows.Size = new System.Drawing.Size(76, 19);
            this.mnuWindows.Text = "&Прозорци";
            this.mnuWindows.DropDownOpening += new System.EventHandler(this.mnuWindows_DropDownOpening);
            // 
            // mnuReports
            // 
            this.mnuReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCommonReports,
            this.mnuFuelReport,
            this.mnuRegionReport,
            this.mnuCurrentMoment,
            this.mnuDayPart,
            this.mnuGardatix,
            this.mnuRoutes2Reports,
            this.clientStatusToolStripMenuItem,
            this.publicTransportToolStripMenuItem,
            this.mnuSubsidiesAndCompensations,
            this.AutomobileGetheringToolStripMenuItem,
            this.mnuCombinedAlerts,
            this.mnuTanks,
            this.mnuCompareFuelReport,
            this.mnuGraphicalReports,
            this.mnuDustbinReports,
            this.mnuConnectReports,
            this.mnuAutoparkReport,
            this.publicTransport2ToolStripMenuItem});
            this.mnuReports.Name = "mnuReports";
            this.mnuReports.Size = new System.Drawing.Size(115, 19);
            this.mnuReports.Text = "&Видове Справки";
            // 
            // mnuCommonReports
            // 
            this.mnuCommonReports.Name = "mnuCommonReports";
            this.mnuCommonReports.Size = new System.Drawing.Size(332, 22);
            this.mnuCommonReports.Text = "Общи справки";
            this.mnuCommonReports.Visible = false;
            this.mnuCommonReports.Click += new System.EventHandler(this.mnuCommonReports_Click);
            // 
            // mnuFuelReport
            // 
            this.mnuFuelReport.Name = "mnuFuelReport";
            this.mnuFuelReport.Size = new System.Drawing.Size(332, 22);
            this.mnuFuelReport.Text = "Горивни справки";
            this.mnuFuelReport.Visible = false;
            this.mnuFuelReport.Click += new System.EventHandler(this.mnuFuelReport_Click);
            // 
            // mnuRegionReport
            // 
            this.mnuRegionReport.Name = "mnuRegionReport";
            this.mnuRegionReport.Size = new System.Drawing.Size(332, 22);
            this.mnuRegionReport.Text = "Справки за региони";
            this.mnuRegionReport.Visible = false;
            this.mnuRegionReport.Click += new System.EventHandler(this.mnuRegionReport_Click);
            // 
            // mnuCurrentMoment
            // 
            this.mnuCurrentMoment.Name = "mnuCurrentMoment";
            this.mnuCurrentMoment.Size = new System.Drawing.Size(332, 22);
            this.mnuCurrentMoment.Text = "За точен момент";
            this.mnuCurrentMoment.Visible = false;
            this.mnuCurrentMoment.Click += new System.EventHandler(this.mnuCurrentMoment_Click);
            // 
            // mnuDayPart
            // 
            this.mnuDayPart.Name = "mnuDayPart";
            this.mnuDayPart.Size = new System.Drawing.Size(332, 22);
            this.mnuDayPart.Text = "Отрязък от ден";
            this.mnuDayPart.Visible = false;
            this.mnuDayPart.Click += new System.EventHandler(this.mnuDayPart_Click);
            // 
            // mnuGardatix
            // 
            this.mnuGardatix.Name = "mnuGardatix";
            this.mnuGardatix.Size = new System.Drawing.Size(332, 22);
            this.mnuGardatix.Text = "gardatix";
            this.mnuGardatix.Visible = false;
            this.mnuGardatix.Click += new System.EventHandler(this.mnuGardatix_Click);
            // 
            // mnuRoutes2Reports
            // 
            this.mnuRoutes2Reports.Name = "mnuRoutes2Reports";
            this.mnuRoutes2Reports.Size = new System.Drawing.Size(332, 22);
            this.mnuRoutes2Reports.Text = "Routes2Reports";
            this.mnuRoutes2Reports.Visible = false;
            this.mnuRoutes2Reports.Click += new System.EventHandler(this.mnuRoutes2Reports_Click);
            // 
            // clientStatusToolStripMenuItem
            // 
            this.clientStatusToolStripMenuItem.Name = "clientStatusToolStripMenuItem";
            this.clientStatusToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.clientStatusToolStripMenuItem.Text = "Клиент статус";
            this.clientStatusToolStripMenuItem.Visible = false;
            this.clientStatusToolStripMenuItem.Click += new System.EventHandler(this.clientStatusToolStripMenuItem_Click);
            // 
            // publicTransportToolStripMenuItem
            // 
            this.publicTransportToolStripMenuItem.Name = "publicTransportToolStripMenuItem";
            this.publicTransportToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.publicTransportToolStripMenuItem.Text = "Public transport";
            this.publicTransportToolStripMenuItem.Visible = false;
            this.publicTransportToolStripMenuItem.Click += new System.EventHandler(this.publicTransportToolStripMenuItem_Click);
            // 
            // mnuSubsidiesAndCompensations
            // 
            this.mnuSubsidiesAndCompensations.Name = "mnuSubsidiesAndCompensations";
            this.mnuSubsidiesAndCompensations.Size = new System.Drawing.Size(332, 22);
            this.mnuSubsidiesAndCompensations.Text = "Разпределение на субсидии и компенсации";
            this.mnuSubsidiesAndCompensations.Click += new System.EventHandler(this.mnuPublicTransportSubsidies_Click);
            // 
            // AutomobileGetheringToolStripMenuItem
            // 
            this.AutomobileGetheringToolStripMenuItem.Name = "AutomobileGetheringToolStripMenuItem";
            this.AutomobileGetheringToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.AutomobileGetheringToolStripMenuItem.Text = "Справка събиране на автомобили";
            this.AutomobileGetheringToolStripMenuItem.Visible = false;
            this.AutomobileGetheringToolStripMenuItem.Click += new System.EventHandler(this.AutomobileGetheringToolStripMenuItem_Click);
            // 
            // mnuCombinedAlerts
            // 
            this.mnuCombinedAlerts.Name = "mnuCombinedAlerts";
            this.mnuCombinedAlerts.Size = new System.Drawing.Size(332, 22);
            this.mnuCombinedAlerts.Text = "Справки комбинирани аларми";
            this.mnuCombinedAlerts.Visible = false;
            this.mnuCombinedAlerts.Click += new System.EventHandler(this.mnuCombinedAlerts_Click);
            // 
            // mnuTanks
            // 
            this.mnuTanks.Name = "mnuTanks";
            this.mnuTanks.Size = new System.Drawing.Size(332, 22);
            this.mnuTanks.Text = "Справки по цистерни";
            this.mnuTanks.Visible = false;
            this.mnuTanks.Click += new System.EventHandler(this.mnuTanks_Click);
            // 
            // mnuCompareFuelReport
            // 
            this.mnuCompareFuelReport.Name = "mnuCompareFuelReport";
            this.mnuCompareFuelReport.Size = new System.Drawing.Size(332, 22);
            this.mnuCompareFuelReport.Text = "Съпоставка разход на гориво";
            this.mnuCompareFuelReport.Visible = false;
            this.mnuCompareFuelReport.Click += new System.EventHandler(this.mnuCompareFuelReport_Click);
            // 
            // mnuGraphicalReports
            // 
            this.mnuGraphicalReports.Name = "mnuGraphicalReports";
            this.mnuGraphicalReports.Size = new System.Drawing.Size(332, 22);
            this.mnuGraphicalReports.Text = "Графични справки";
            this.mnuGraphicalReports.Visible = false;
            this.mnuGraphicalReports.Click += new System.EventHandler(this.graphicReportsToolStripMenuItem_Click);
            // 
            // mnuDustbinReports
            // 
            this.mnuDustbinReports.Name = "mnuDustbinReports";
            this.mnuDustbinReports.Size = new System.Drawing.Size(332, 22);
            this.mnuDustbinReports.Text = "Справки сметосъбиране";
            this.mnuDustbinReports.Visible = false;
            this.mnuDustbinReports.Click += new System.EventHandler(this.mnuDustbinReports_Click);
            // 
            // mnuConnectReports
            // 
            this.mnuConnectReports.Name = "mnuConnectReports";
            this.mnuConnectReports.Size = new System.Drawing.Size(332, 22);
            this.mnuConnectReports.Text = "Smarttracker Connect";
            this.mnuConnectReports.Click += new System.EventHandler(this.mnuConnectReports_Click);
            // 
            // mnuAutoparkReport
            // 
            this.mnuAutoparkReport.Name = "mnuAutoparkReport";
            this.mnuAutoparkReport.Size = new System.Drawing.Size(332, 22);
            this.mnuAutoparkReport.Text = "Справки автопарк";
            this.mnuAutoparkReport.Click += new System.EventHandler(this.mnuAutoparkReport_Click);
            // 
            // mnuLanguages
            // 
            this.mnuLanguages.Name = "mnuLanguages";
            this.mnuLanguages.Size = new System.Drawing.Size(54, 19);
            this.mnuLanguages.Text = "&Езици";
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.mnuHelpAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Size = new System.Drawing.Size(45, 19);
            this.mnuHelp.Text = "Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(109, 22);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Name = "mnuHelpAbout";
            this.mnuHelpAbout.Size = new System.Drawing.Size(109, 22);
            this.mnuHelpAbout.Text = "About";
            this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
            // 
            // SystemMenu
            // 
            this.SystemMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAboutSys,
            this.mnuRestore,
            this.mnuMove,
            this.mnuSize,
            this.mnuMinimize,
            this.mnuMaximize,
            this.mnuCloseSys});
            this.SystemMenu.Name = "SystemMenu";
            this.SystemMenu.Size = new System.Drawing.Size(130, 158);
            // 
            // mnuAboutSys
            // 
            this.mnuAboutSys.Name = "mnuAboutSys";
            this.mnuAboutSys.Size = new System.Drawing.Size(129, 22);
            this.mnuAboutSys.Text = "About";
            this.mnuAboutSys.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // mnuRestore
            // 
            this.mnuRestore.Name = "mnuRestore";
            this.mnuRestore.Size = new System.Drawing.Size(129, 22);
            this.mnuRestore.Text = "Restore";
            this.mnuRestore.Click += new System.EventHandler(this.mnuRestore_Click);
            // 
            // mnuMove
            // 
            this.mnuMove.Name = "mnuMove";
            this.mnuMove.Size = new System.Drawing.Size(129, 22);
            this.mnuMove.Text = "Move";
            this.mnuMove.Click += new System.EventHandler(this.mnuMove_Click);
            // 
            // mnuSize
            // 
            this.mnuSize.Name = "mnuSize";
            this.mnuSize.Size = new System.Drawing.Size(129, 22);
            this.mnuSize.Text = "Size";
            this.mnuSize.Click += new System.EventHandler(this.mnuSize_Click);
            // 
            // mnuMinimize
            // 
            this.mnuMinimize.Name = "mnuMinimize";
            this.mnuMinimize.Size = new System.Drawing.Size(129, 22);
            this.mnuMinimize.Text = "Minimize";
            this.mnuMinimize.Click += new System.EventHandler(this.minimizeToolStripMenuItem_Click);
            // 
            // mnuMaximize
            // 
            this.mnuMaximize.Name = "mnuMaximize";
            this.mnuMaximize.Size = new System.Drawing.Size(129, 22);
            this.mnuMaximize.Text = "Maximize";
            this.mnuMaximize.Click += new System.EventHandler(this.mnuMaximize_Click);
            // 
            // mnuCloseSys
            // 
            this.mnuCloseSys.Name = "mnuCloseSys";
            this.mnuCloseSys.Size = new System.Drawing.Size(129, 22);
            this.mnuCloseSys.Text = "Close";
            this.mnuCloseSys.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // contextMenuTimer
            // 
            this.contextMenuTimer.Tick += new System.EventHandler(this.contextMenuTimer_Tick);
            // 
            // m_btnMaximizeMenu1
            // 
            this.m_btnMaximizeMenu1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnMaximizeMenu1.ErrorImage = global::Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_00;
            this.m_btnMaximizeMenu1.Image = global::Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0;
            this.m_btnMaximizeMenu1.InitialImage = global::Smart_Tracker_Reports.Properties.Resources.STR_RestoreDown_0;
            this.m_btnMaximizeMenu1.Location = new System.Drawing.Point(922, 1);
            this.m_btnMaximizeMenu1.Name = "m_btnMaximizeMenu1";
            this.m_btnMaximizeMenu1.Size = new System.Drawing.Size(20, 19);
            this.m_btnMaximizeMenu1.TabIndex = 7;
            this.m_btnMaximizeMenu1.TabStop = false;
            this.m_btnMaximizeMenu1.Click += new System.EventHandler(this.m_btnMaximizeMenu_Click);
            this.m_btnMaximizeMenu1.MouseEnter += new System.EventHandler(this.m_btnMaximizeMenu1_MouseEnter);
            this.m_btnMaximizeMenu1.MouseLeave += new System.EventHandler(this.m_btnMaximizeMenu1_MouseLeave);
            this.m_btnMaximizeMenu1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_btnMaximizeMenu1_MouseUp);
            // 
            // m_btnMinimizeMenu1
            // 
            this.m_btnMinimizeMenu1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnMinimizeMenu1.Image = global::Smart_Tracker_Reports.Properties.Resources.STR_Minimize_0;
            this.m_btnMinimizeMenu1.Location = new System.Drawing.Point(896, 1);
            this.m_btnMinimizeMenu1.Name = "m_btnMinimizeMenu1";
            this.m_btnMinimizeMenu1.Size = new System.Drawing.Size(20, 19);
            this.m_btnMinimizeMenu1.TabIndex = 9;
            this.m_btnMinimizeMenu1.TabStop = false;
            this.m_btnMinimizeMenu1.Click += new System.EventHandler(this.m_btnMinimizeMenu_Click);
            this.m_btnMinimizeMenu1.MouseEnter += new System.EventHandler(this.m_btnMinimizeMenu1_MouseEnter);
            this.m_btnMinimizeMenu1.MouseLeave += new System.EventHandler(this.m_btnMinimizeMenu1_MouseLeave);
            this.m_btnMinimizeMenu1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_btnMinimizeMenu1_MouseUp);
            // 
            // m_btnCloseMenu1
            // 
            this.m_btnCloseMenu1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_btnCloseMenu1.Image = global::Smart_Tracker_Reports.Properties.Resources.STR_Close_0;
            this.m_btnCloseMenu1.Location = new System.Drawing.Point(949, 1);
            this.m_btnCloseMenu1.Name = "m_btnCloseMenu1";
            this.m_btnCloseMenu1.Size = new System.Drawing.Size(20, 19);
            this.m_btnCloseMenu1.TabIndex = 10;
            this.m_btnCloseMenu1.TabStop = false;
            this.m_btnCloseMenu1.Click += new System.EventHandler(this.m_btnCloseMenu_Click);
            this.m_btnCloseMenu1.MouseEnter += new System.EventHandler(this.m_btnCloseMenu1_MouseEnter);
            this.m_btnCloseMenu1.MouseLeave += new System.EventHandler(this.m_btnCloseMenu1_MouseLeave);
            this.m_btnCloseMenu1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_btnCloseMenu1_MouseUp);
            // 
            // publicTransport2ToolStripMenuItem
            // 
            this.publicTransport2ToolStripMenuItem.Name = "publicTransport2ToolStripMenuItem";
            this.publicTransport2ToolStripMenuItem.Size = new System.Drawing.Size(332, 22);
            this.publicTransport2ToolStripMenuItem.Text = "Public transport 2";
            this.publicTransport2ToolStripMenuItem.Click += new System.EventHandler(this.publicTransport2ToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GrayText;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackgroundDesktopR1;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(980, 718);
            this.Controls.Add(this.m_btnCloseMenu1);
            this.Controls.Add(this.m_btnMinimizeMenu1);
            this.Controls.Add(this.m_btnMaximizeMenu1);
            this.Controls.Add(this.mnuMain);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmMain";
            this.Text = " ";
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmMain_HelpRequested);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.SystemMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_btnMaximizeMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnMinimizeMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_btnCloseMenu1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
