namespace Smart_Tracker_Reports.WizardPages
{
    partial class uctlReportPage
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctlReportPage));
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.lvSelectedReports = new MideTo.DalbezaListView();
            this.ColumnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.pnlSelectedReports = new System.Windows.Forms.Panel();
            this.lblSelectedReports = new System.Windows.Forms.Label();
            this.lvReports = new MideTo.DalbezaListView();
            this.ColumnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.pnlReports = new System.Windows.Forms.Panel();
            this.lblReports = new System.Windows.Forms.Label();
            this.cmdDeselectReport = new MideTo.IcomButton();
            this.cmdSelectReport = new MideTo.IcomButton();
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.rbNoPeriod = new System.Windows.Forms.RadioButton();
            this.rbMonthly = new System.Windows.Forms.RadioButton();
            this.rbWeekly = new System.Windows.Forms.RadioButton();
            this.rbDaily = new System.Windows.Forms.RadioButton();
            this.GroupBox2.SuspendLayout();
            this.pnlSelectedReports.SuspendLayout();
            this.pnlReports.SuspendLayout();
            this.GroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox2
            // 
            this.GroupBox2.AutoSize = true;
            this.GroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox2.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.GroupBox2.Controls.Add(this.lvSelectedReports);
            this.GroupBox2.Controls.Add(this.pnlSelectedReports);
            this.GroupBox2.Controls.Add(this.lvReports);
            this.GroupBox2.Controls.Add(this.pnlReports);
            this.GroupBox2.Controls.Add(this.cmdDeselectReport);
            this.GroupBox2.Controls.Add(this.cmdSelectReport);
            this.GroupBox2.Controls.Add(this.GroupBox4);
            this.GroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox2.Location = new System.Drawing.Point(0, 0);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Size = new System.Drawing.Size(632, 438);
            this.GroupBox2.TabIndex = 19;
            this.GroupBox2.TabStop = false;
            // 
            // lvSelectedReports
            // 
            this.lvSelectedReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvSelectedReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader2});
            this.lvSelectedReports.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvSelectedReports.Location = new System.Drawing.Point(349, 41);
            this.lvSelectedReports.Name = "lvSelectedReports";
            this.lvSelectedReports.ShowItemToolTips = true;
            this.lvSelectedReports.Size = new System.Drawing.Size(280, 394);
            this.lvSelectedReports.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSelectedReports.TabIndex = 17;
            this.lvSelectedReports.UseCompatibleStateImageBehavior = false;
            this.lvSelectedReports.View = System.Windows.Forms.View.Details;
            this.lvSelectedReports.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvSelectedReports_MouseDoubleClick);
            this.lvSelectedReports.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSelectedReports_KeyDown);
            // 
            // ColumnHeader2
            // 
            this.ColumnHeader2.Width = 229;
            // 
            // pnlSelectedReports
            // 
            this.pnlSelectedReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectedReports.Controls.Add(this.lblSelectedReports);
            this.pnlSelectedReports.Location = new System.Drawing.Point(349, 19);
            this.pnlSelectedReports.Name = "pnlSelectedReports";
            this.pnlSelectedReports.Size = new System.Drawing.Size(280, 23);
            this.pnlSelectedReports.TabIndex = 22;
            // 
            // lblSelectedReports
            // 
            this.lblSelectedReports.AutoSize = true;
            this.lblSelectedReports.Location = new System.Drawing.Point(114, 5);
            this.lblSelectedReports.Name = "lblSelectedReports";
            this.lblSelectedReports.Size = new System.Drawing.Size(51, 13);
            this.lblSelectedReports.TabIndex = 2;
            this.lblSelectedReports.Text = "Избрани";
            // 
            // lvReports
            // 
            this.lvReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvReports.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader1});
            this.lvReports.FullRowSelect = true;
            this.lvReports.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvReports.Location = new System.Drawing.Point(3, 41);
            this.lvReports.Name = "lvReports";
            this.lvReports.ShowItemToolTips = true;
            this.lvReports.Size = new System.Drawing.Size(280, 394);
            this.lvReports.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvReports.TabIndex = 16;
            this.lvReports.UseCompatibleStateImageBehavior = false;
            this.lvReports.View = System.Windows.Forms.View.Details;
            this.lvReports.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvReports_MouseDoubleClick);
            this.lvReports.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvReports_KeyDown);
            // 
            // ColumnHeader1
            // 
            this.ColumnHeader1.Width = 229;
            // 
            // pnlReports
            // 
            this.pnlReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlReports.Controls.Add(this.lblReports);
            this.pnlReports.Location = new System.Drawing.Point(3, 19);
            this.pnlReports.Name = "pnlReports";
            this.pnlReports.Size = new System.Drawing.Size(280, 23);
            this.pnlReports.TabIndex = 20;
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Location = new System.Drawing.Point(96, 5);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(50, 13);
            this.lblReports.TabIndex = 2;
            this.lblReports.Text = "Справки";
            // 
            // cmdDeselectReport
            // 
            this.cmdDeselectReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDeselectReport.FlatAppearance.BorderSize = 0;
            this.cmdDeselectReport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdDeselectReport.Location = new System.Drawing.Point(303, 226);
            this.cmdDeselectReport.Name = "cmdDeselectReport";
            this.cmdDeselectReport.Size = new System.Drawing.Size(27, 27);
            this.cmdDeselectReport.TabIndex = 19;
            this.cmdDeselectReport.Text = "<";
            this.cmdDeselectReport.UseVisualStyleBackColor = true;
            this.cmdDeselectReport.Click += new System.EventHandler(this.cmdDeselectReport_Click);
            // 
            // cmdSelectReport
            // 
            this.cmdSelectReport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSelectReport.FlatAppearance.BorderSize = 0;
            this.cmdSelectReport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdSelectReport.Location = new System.Drawing.Point(303, 178);
            this.cmdSelectReport.Name = "cmdSelectReport";
            this.cmdSelectReport.Size = new System.Drawing.Size(27, 27);
            this.cmdSelectReport.TabIndex = 18;
            this.cmdSelectReport.Text = ">";
            this.cmdSelectReport.UseVisualStyleBackColor = true;
            this.cmdSelectReport.Click += new System.EventHandler(this.cmdSelectReport_Click);
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.rbNoPeriod);
            this.GroupBox4.Controls.Add(this.rbMonthly);
            this.GroupBox4.Controls.Add(this.rbWeekly);
            this.GroupBox4.Controls.Add(this.rbDaily);
            this.GroupBox4.Location = new System.Drawing.Point(590, 29);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Size = new System.Drawing.Size(620, 50);
            this.GroupBox4.TabIndex = 15;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = "Периодичност";
            this.GroupBox4.Visible = false;
            // 
            // rbNoPeriod
            // 
            this.rbNoPeriod.AutoSize = true;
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
            this.rbMonthly.TabStop = true;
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
            this.rbWeekly.TabStop = true;
            this.rbWeekly.Text = "&Седмична";
            this.rbWeekly.UseVisualStyleBackColor = true;
            // 
            // rbDaily
            // 
            this.rbDaily.AutoSize = true;
            this.rbDaily.Checked = true;
            this.rbDaily.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.rbDaily.Location = new System.Drawing.Point(21, 21);
            this.rbDaily.Name = "rbDaily";
            this.rbDaily.Size = new System.Drawing.Size(63, 17);
            this.rbDaily.TabIndex = 15;
            this.rbDaily.TabStop = true;
            this.rbDaily.Text = "&Дневна";
            this.rbDaily.UseVisualStyleBackColor = true;
            // 
            // uctlReportPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.GroupBox2);
            this.Name = "uctlReportPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.GroupBox2.ResumeLayout(false);
            this.pnlSelectedReports.ResumeLayout(false);
            this.pnlSelectedReports.PerformLayout();
            this.pnlReports.ResumeLayout(false);
            this.pnlReports.PerformLayout();
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.GroupBox GroupBox2;
        internal MideTo.DalbezaListView lvSelectedReports;
        internal System.Windows.Forms.ColumnHeader ColumnHeader2;
        internal System.Windows.Forms.Panel pnlSelectedReports;
        internal System.Windows.Forms.Label lblSelectedReports;
        internal MideTo.DalbezaListView lvReports;
        internal System.Windows.Forms.ColumnHeader ColumnHeader1;
        internal System.Windows.Forms.Panel pnlReports;
        internal System.Windows.Forms.Label lblReports;
        internal MideTo.IcomButton cmdDeselectReport;
        internal MideTo.IcomButton cmdSelectReport;
        internal System.Windows.Forms.GroupBox GroupBox4;
        internal System.Windows.Forms.RadioButton rbNoPeriod;
        internal System.Windows.Forms.RadioButton rbMonthly;
        internal System.Windows.Forms.RadioButton rbWeekly;
        internal System.Windows.Forms.RadioButton rbDaily;
    }
}
