namespace Smart_Tracker_Reports.WizardPages
{
    partial class uctlTransportLinePage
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctlTransportLinePage));
            this.lvLines = new MideTo.DalbezaListView(this.components);
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.lblChooseLines = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.lblLines = new System.Windows.Forms.Label();
            this.lvAllLines = new MideTo.DalbezaListView(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.comboBoxOwner = new MideTo.DalbezaComboBox();
            this.lblOwner = new System.Windows.Forms.Label();
            this.cmdDeselectLine = new MideTo.IcomButton();
            this.cmdSelectLine = new MideTo.IcomButton();
            this.imglImages = new System.Windows.Forms.ImageList(this.components);
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvLines
            // 
            this.lvLines.BackColor = System.Drawing.Color.White;
            this.lvLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvLines.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader3});
            this.lvLines.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvLines.Location = new System.Drawing.Point(347, 55);
            this.lvLines.Name = "lvLines";
            this.lvLines.OwnerDraw = true;
            this.lvLines.ShowItemToolTips = true;
            this.lvLines.Size = new System.Drawing.Size(280, 373);
            this.lvLines.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvLines.TabIndex = 22;
            this.lvLines.UseCompatibleStateImageBehavior = false;
            this.lvLines.View = System.Windows.Forms.View.Details;
            this.lvLines.DoubleClick += new System.EventHandler(this.lvLines_DoubleClick);
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Width = 261;
            // 
            // lblChooseLines
            // 
            this.lblChooseLines.BackColor = System.Drawing.Color.Transparent;
            this.lblChooseLines.Location = new System.Drawing.Point(7, 70);
            this.lblChooseLines.Name = "lblChooseLines";
            this.lblChooseLines.Size = new System.Drawing.Size(323, 14);
            this.lblChooseLines.TabIndex = 21;
            this.lblChooseLines.Text = "Изберете линиите, които да бъдат включени в справките:";
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.lblLines);
            this.Panel1.Location = new System.Drawing.Point(347, 33);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(280, 29);
            this.Panel1.TabIndex = 23;
            // 
            // lblLines
            // 
            this.lblLines.AutoSize = true;
            this.lblLines.Location = new System.Drawing.Point(106, 4);
            this.lblLines.Name = "lblLines";
            this.lblLines.Size = new System.Drawing.Size(39, 13);
            this.lblLines.TabIndex = 2;
            this.lblLines.Text = "Линии";
            // 
            // lvAllLines
            // 
            this.lvAllLines.BackColor = System.Drawing.Color.White;
            this.lvAllLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAllLines.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lvAllLines.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvAllLines.LargeImageList = this.imglImages;
            this.lvAllLines.Location = new System.Drawing.Point(10, 89);
            this.lvAllLines.Name = "lvAllLines";
            this.lvAllLines.OwnerDraw = true;
            this.lvAllLines.ShowItemToolTips = true;
            this.lvAllLines.Size = new System.Drawing.Size(280, 339);
            this.lvAllLines.SmallImageList = this.imglImages;
            this.lvAllLines.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAllLines.TabIndex = 24;
            this.lvAllLines.UseCompatibleStateImageBehavior = false;
            this.lvAllLines.View = System.Windows.Forms.View.Details;
            this.lvAllLines.DoubleClick += new System.EventHandler(this.lvAllLines_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 261;
            // 
            // comboBoxOwner
            // 
            this.comboBoxOwner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOwner.FormattingEnabled = true;
            this.comboBoxOwner.Location = new System.Drawing.Point(137, 33);
            this.comboBoxOwner.Name = "comboBoxOwner";
            this.comboBoxOwner.Size = new System.Drawing.Size(153, 21);
            this.comboBoxOwner.TabIndex = 25;
            this.comboBoxOwner.SelectedValueChanged += new System.EventHandler(this.comboBoxOwner_SelectedValueChanged);
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.BackColor = System.Drawing.Color.Transparent;
            this.lblOwner.Location = new System.Drawing.Point(7, 36);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size(38, 13);
            this.lblOwner.TabIndex = 26;
            this.lblOwner.Text = "Owner";
            // 
            // cmdDeselectLine
            // 
            this.cmdDeselectLine.BackColor = System.Drawing.Color.White;
            this.cmdDeselectLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDeselectLine.FlatAppearance.BorderSize = 0;
            this.cmdDeselectLine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdDeselectLine.Location = new System.Drawing.Point(303, 220);
            this.cmdDeselectLine.Name = "cmdDeselectLine";
            this.cmdDeselectLine.Size = new System.Drawing.Size(27, 27);
            this.cmdDeselectLine.TabIndex = 20;
            this.cmdDeselectLine.Text = "<";
            this.cmdDeselectLine.UseVisualStyleBackColor = false;
            this.cmdDeselectLine.Click += new System.EventHandler(this.cmdDeselectLine_Click);
            // 
            // cmdSelectLine
            // 
            this.cmdSelectLine.BackColor = System.Drawing.Color.White;
            this.cmdSelectLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSelectLine.FlatAppearance.BorderSize = 0;
            this.cmdSelectLine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdSelectLine.Location = new System.Drawing.Point(303, 172);
            this.cmdSelectLine.Name = "cmdSelectLine";
            this.cmdSelectLine.Size = new System.Drawing.Size(27, 27);
            this.cmdSelectLine.TabIndex = 19;
            this.cmdSelectLine.Text = ">";
            this.cmdSelectLine.UseVisualStyleBackColor = false;
            this.cmdSelectLine.Click += new System.EventHandler(this.cmdSelectLine_Click);
            // 
            // imglImages
            // 
            this.imglImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglImages.ImageStream")));
            this.imglImages.TransparentColor = System.Drawing.Color.Magenta;
            this.imglImages.Images.SetKeyName(0, "W5_IconBus1.png");
            this.imglImages.Images.SetKeyName(1, "W5_IconBus2.png");
            // 
            // uctlTransportLinePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.lblOwner);
            this.Controls.Add(this.comboBoxOwner);
            this.Controls.Add(this.lvAllLines);
            this.Controls.Add(this.lvLines);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.lblChooseLines);
            this.Controls.Add(this.cmdDeselectLine);
            this.Controls.Add(this.cmdSelectLine);
            this.Name = "uctlTransportLinePage";
            this.Size = new System.Drawing.Size(632, 438);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal MideTo.DalbezaListView lvLines;
        internal System.Windows.Forms.ColumnHeader ColumnHeader3;
        internal System.Windows.Forms.Label lblChooseLines;
        internal MideTo.IcomButton cmdDeselectLine;
        internal MideTo.IcomButton cmdSelectLine;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label lblLines;
        internal MideTo.DalbezaListView lvAllLines;
        internal System.Windows.Forms.ColumnHeader columnHeader1;
        private MideTo.DalbezaComboBox comboBoxOwner;
        private System.Windows.Forms.Label lblOwner;
        internal System.Windows.Forms.ImageList imglImages;
    }
}
