namespace Smart_Tracker_Reports
{
    partial class frmDesktop
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDesktop));
            this.mnuOpenReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportManagement = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuXportReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDeleteReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportToDB = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlControls = new System.Windows.Forms.Panel();
            this.lvReports = new System.Windows.Forms.ListView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.mnuReportManagement.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuOpenReport
            // 
            this.mnuOpenReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuOpenReport.Name = "mnuOpenReport";
            this.mnuOpenReport.Size = new System.Drawing.Size(190, 22);
            this.mnuOpenReport.Text = "П&реглед";
            this.mnuOpenReport.Click += new System.EventHandler(this.mnuOpenReport_Click);
            // 
            // mnuReportManagement
            // 
            this.mnuReportManagement.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenReport,
            this.mnuXportReport,
            this.mnuDeleteReport,
            this.mnuImportToDB});
            this.mnuReportManagement.Name = "mnuReportManagement";
            this.mnuReportManagement.Size = new System.Drawing.Size(191, 92);
            this.mnuReportManagement.Opening += new System.ComponentModel.CancelEventHandler(this.mnuReportManagement_Opening);
            // 
            // mnuXportReport
            // 
            this.mnuXportReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuXportReport.Name = "mnuXportReport";
            this.mnuXportReport.Size = new System.Drawing.Size(190, 22);
            this.mnuXportReport.Text = "Е&кспорт";
            this.mnuXportReport.Click += new System.EventHandler(this.mnuXportReport_Click);
            // 
            // mnuDeleteReport
            // 
            this.mnuDeleteReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.mnuDeleteReport.Name = "mnuDeleteReport";
            this.mnuDeleteReport.Size = new System.Drawing.Size(190, 22);
            this.mnuDeleteReport.Text = "И&зтриване";
            this.mnuDeleteReport.Click += new System.EventHandler(this.mnuDeleteReport_Click);
            // 
            // mnuImportToDB
            // 
            this.mnuImportToDB.Name = "mnuImportToDB";
            this.mnuImportToDB.Size = new System.Drawing.Size(190, 22);
            this.mnuImportToDB.Text = "Импорт в база данни";
            this.mnuImportToDB.Visible = false;
            this.mnuImportToDB.Click += new System.EventHandler(this.mnuImportToDB_Click);
            // 
            // pnlControls
            // 
            this.pnlControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlControls.Location = new System.Drawing.Point(0, 0);
            this.pnlControls.Name = "pnlControls";
            this.pnlControls.Size = new System.Drawing.Size(927, 29);
            this.pnlControls.TabIndex = 2;
            // 
            // lvReports
            // 
            this.lvReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvReports.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReports.FullRowSelect = true;
            this.lvReports.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lvReports.LargeImageList = this.imageList1;
            this.lvReports.Location = new System.Drawing.Point(0, 29);
            this.lvReports.Name = "lvReports";
            this.lvReports.ShowItemToolTips = true;
            this.lvReports.Size = new System.Drawing.Size(927, 776);
            this.lvReports.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvReports.TabIndex = 3;
            this.lvReports.UseCompatibleStateImageBehavior = false;
            this.lvReports.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnMouseClick);
            this.lvReports.DoubleClick += new System.EventHandler(this.mnuOpenReport_Click);
            this.lvReports.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvReports_KeyUp);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.Tag = "";
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Icon-ReportsR1.ico");
            this.imageList1.Images.SetKeyName(1, "Icon-ReportsR2.ico");
            // 
            // frmDesktop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 805);
            this.Controls.Add(this.lvReports);
            this.Controls.Add(this.pnlControls);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmDesktop";
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            this.Load += new System.EventHandler(this.frmDesktop_Load);
            this.SizeChanged += new System.EventHandler(this.frmDesktop_SizeChanged);
            this.Activated += new System.EventHandler(this.frmDesktop_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDesktop_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDesktop_FormClosing);
            this.mnuReportManagement.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        internal System.Windows.Forms.ToolStripMenuItem mnuOpenReport;
        internal System.Windows.Forms.ContextMenuStrip mnuReportManagement;
        internal System.Windows.Forms.ToolStripMenuItem mnuXportReport;
        internal System.Windows.Forms.ToolStripMenuItem mnuDeleteReport;
        internal System.Windows.Forms.Panel pnlControls;
        internal System.Windows.Forms.ListView lvReports;
        internal System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStripMenuItem mnuImportToDB;

    }
}
