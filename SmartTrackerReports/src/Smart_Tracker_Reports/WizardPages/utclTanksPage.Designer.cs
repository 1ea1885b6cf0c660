namespace Smart_Tracker_Reports.WizardPages
{
    partial class utclTanksPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(utclTanksPage));
            this.imglImages = new System.Windows.Forms.ImageList(this.components);
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.lvAllTanks = new MideTo.DalbezaListView(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblAllTanks = new System.Windows.Forms.Label();
            this.lvSelectedTanks = new MideTo.DalbezaListView(this.components);
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.lblTitleTanks = new System.Windows.Forms.Label();
            this.cmdDeselectTanks = new MideTo.IcomButton();
            this.cmdSelectTanks = new MideTo.IcomButton();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.lblSelectedTanks = new System.Windows.Forms.Label();
            this.GroupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglImages
            // 
            this.imglImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglImages.ImageStream")));
            this.imglImages.TransparentColor = System.Drawing.Color.Magenta;
            this.imglImages.Images.SetKeyName(0, "2.bmp");
            this.imglImages.Images.SetKeyName(1, "3.bmp");
            this.imglImages.Images.SetKeyName(2, "4.bmp");
            this.imglImages.Images.SetKeyName(3, "5.bmp");
            this.imglImages.Images.SetKeyName(4, "6.bmp");
            this.imglImages.Images.SetKeyName(5, "7.bmp");
            this.imglImages.Images.SetKeyName(6, "8.bmp");
            this.imglImages.Images.SetKeyName(7, "9.bmp");
            this.imglImages.Images.SetKeyName(8, "10.bmp");
            this.imglImages.Images.SetKeyName(9, "11.bmp");
            this.imglImages.Images.SetKeyName(10, "12.bmp");
            this.imglImages.Images.SetKeyName(11, "13.bmp");
            this.imglImages.Images.SetKeyName(12, "14.bmp");
            this.imglImages.Images.SetKeyName(13, "15.bmp");
            this.imglImages.Images.SetKeyName(14, "v1.png");
            this.imglImages.Images.SetKeyName(15, "v2.png");
            this.imglImages.Images.SetKeyName(16, "v3.png");
            this.imglImages.Images.SetKeyName(17, "v4.png");
            this.imglImages.Images.SetKeyName(18, "v5.png");
            this.imglImages.Images.SetKeyName(19, "v6.png");
            this.imglImages.Images.SetKeyName(20, "v7.png");
            this.imglImages.Images.SetKeyName(21, "v8.png");
            this.imglImages.Images.SetKeyName(22, "v9.png");
            this.imglImages.Images.SetKeyName(23, "v10.png");
            this.imglImages.Images.SetKeyName(24, "v11.png");
            this.imglImages.Images.SetKeyName(25, "v13.png");
            this.imglImages.Images.SetKeyName(26, "v61.png");
            this.imglImages.Images.SetKeyName(27, "v12.PNG");
            this.imglImages.Images.SetKeyName(28, "v0.bmp");
            this.imglImages.Images.SetKeyName(29, "v1.bmp");
            this.imglImages.Images.SetKeyName(30, "v2.bmp");
            this.imglImages.Images.SetKeyName(31, "v3.bmp");
            this.imglImages.Images.SetKeyName(32, "v4.bmp");
            this.imglImages.Images.SetKeyName(33, "v5.bmp");
            this.imglImages.Images.SetKeyName(34, "v6.bmp");
            this.imglImages.Images.SetKeyName(35, "v7.bmp");
            this.imglImages.Images.SetKeyName(36, "v8.bmp");
            this.imglImages.Images.SetKeyName(37, "v9.bmp");
            this.imglImages.Images.SetKeyName(38, "v10.bmp");
            this.imglImages.Images.SetKeyName(39, "v11.bmp");
            this.imglImages.Images.SetKeyName(40, "v12.bmp");
            // 
            // GroupBox1
            // 
            this.GroupBox1.AutoSize = true;
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.GroupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.GroupBox1.Controls.Add(this.lvAllTanks);
            this.GroupBox1.Controls.Add(this.panel2);
            this.GroupBox1.Controls.Add(this.lvSelectedTanks);
            this.GroupBox1.Controls.Add(this.lblTitleTanks);
            this.GroupBox1.Controls.Add(this.cmdDeselectTanks);
            this.GroupBox1.Controls.Add(this.cmdSelectTanks);
            this.GroupBox1.Controls.Add(this.Panel1);
            this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox1.Location = new System.Drawing.Point(0, 0);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(632, 440);
            this.GroupBox1.TabIndex = 19;
            this.GroupBox1.TabStop = false;
            // 
            // lvAllTanks
            // 
            this.lvAllTanks.BackColor = System.Drawing.Color.White;
            this.lvAllTanks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAllTanks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvAllTanks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvAllTanks.Location = new System.Drawing.Point(10, 61);
            this.lvAllTanks.Name = "lvAllTanks";
            this.lvAllTanks.OwnerDraw = true;
            this.lvAllTanks.ShowItemToolTips = true;
            this.lvAllTanks.Size = new System.Drawing.Size(280, 373);
            this.lvAllTanks.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAllTanks.TabIndex = 19;
            this.lvAllTanks.UseCompatibleStateImageBehavior = false;
            this.lvAllTanks.View = System.Windows.Forms.View.Details;
            this.lvAllTanks.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvAllTanks_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 261;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblAllTanks);
            this.panel2.Location = new System.Drawing.Point(10, 39);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(280, 35);
            this.panel2.TabIndex = 18;
            // 
            // lblAllTanks
            // 
            this.lblAllTanks.AutoSize = true;
            this.lblAllTanks.Location = new System.Drawing.Point(106, 4);
            this.lblAllTanks.Name = "lblAllTanks";
            this.lblAllTanks.Size = new System.Drawing.Size(67, 13);
            this.lblAllTanks.TabIndex = 2;
            this.lblAllTanks.Text = "Устройства";
            // 
            // lvSelectedTanks
            // 
            this.lvSelectedTanks.BackColor = System.Drawing.Color.White;
            this.lvSelectedTanks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvSelectedTanks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader3});
            this.lvSelectedTanks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvSelectedTanks.Location = new System.Drawing.Point(349, 61);
            this.lvSelectedTanks.Name = "lvSelectedTanks";
            this.lvSelectedTanks.OwnerDraw = true;
            this.lvSelectedTanks.ShowItemToolTips = true;
            this.lvSelectedTanks.Size = new System.Drawing.Size(280, 373);
            this.lvSelectedTanks.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvSelectedTanks.TabIndex = 17;
            this.lvSelectedTanks.UseCompatibleStateImageBehavior = false;
            this.lvSelectedTanks.View = System.Windows.Forms.View.Details;
            this.lvSelectedTanks.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvSelectedTanks_MouseDoubleClick);
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Width = 261;
            // 
            // lblTitleTanks
            // 
            this.lblTitleTanks.Location = new System.Drawing.Point(7, 16);
            this.lblTitleTanks.Name = "lblTitleTanks";
            this.lblTitleTanks.Size = new System.Drawing.Size(622, 13);
            this.lblTitleTanks.TabIndex = 9;
            this.lblTitleTanks.Text = "Изберете устройства, които да бъдат включени в справките:";
            // 
            // cmdDeselectTanks
            // 
            this.cmdDeselectTanks.BackColor = System.Drawing.Color.White;
            this.cmdDeselectTanks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDeselectTanks.FlatAppearance.BorderSize = 0;
            this.cmdDeselectTanks.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdDeselectTanks.Location = new System.Drawing.Point(303, 226);
            this.cmdDeselectTanks.Name = "cmdDeselectTanks";
            this.cmdDeselectTanks.Size = new System.Drawing.Size(27, 27);
            this.cmdDeselectTanks.TabIndex = 8;
            this.cmdDeselectTanks.Text = "<";
            this.cmdDeselectTanks.UseVisualStyleBackColor = false;
            this.cmdDeselectTanks.Click += new System.EventHandler(this.cmdDeselectTanks_Click);
            // 
            // cmdSelectTanks
            // 
            this.cmdSelectTanks.BackColor = System.Drawing.Color.White;
            this.cmdSelectTanks.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSelectTanks.FlatAppearance.BorderSize = 0;
            this.cmdSelectTanks.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdSelectTanks.Location = new System.Drawing.Point(303, 178);
            this.cmdSelectTanks.Name = "cmdSelectTanks";
            this.cmdSelectTanks.Size = new System.Drawing.Size(27, 27);
            this.cmdSelectTanks.TabIndex = 7;
            this.cmdSelectTanks.Text = ">";
            this.cmdSelectTanks.UseVisualStyleBackColor = false;
            this.cmdSelectTanks.Click += new System.EventHandler(this.cmdSelectTanks_Click);
            // 
            // Panel1
            // 
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.lblSelectedTanks);
            this.Panel1.Location = new System.Drawing.Point(349, 39);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(280, 35);
            this.Panel1.TabIndex = 3;
            // 
            // lblSelectedTanks
            // 
            this.lblSelectedTanks.AutoSize = true;
            this.lblSelectedTanks.Location = new System.Drawing.Point(106, 4);
            this.lblSelectedTanks.Name = "lblSelectedTanks";
            this.lblSelectedTanks.Size = new System.Drawing.Size(67, 13);
            this.lblSelectedTanks.TabIndex = 2;
            this.lblSelectedTanks.Text = "Устройства";
            // 
            // utclTanksPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GroupBox1);
            this.Name = "utclTanksPage";
            this.Size = new System.Drawing.Size(632, 440);
            this.GroupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal MideTo.DalbezaListView lvSelectedTanks;
        internal System.Windows.Forms.ColumnHeader ColumnHeader3;
        internal System.Windows.Forms.Label lblSelectedTanks;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label lblTitleTanks;
        internal MideTo.IcomButton cmdDeselectTanks;
        internal MideTo.IcomButton cmdSelectTanks;
        internal System.Windows.Forms.ImageList imglImages;
        internal System.Windows.Forms.Panel Panel1;
        internal MideTo.DalbezaListView lvAllTanks;
        internal System.Windows.Forms.ColumnHeader columnHeader1;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label lblAllTanks;
    }
}
