namespace Smart_Tracker_Reports
{
    partial class frmConnectRefuel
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConnectRefuel));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbSelectRefuel = new System.Windows.Forms.Label();
            this.grpBRefuelInfo = new System.Windows.Forms.GroupBox();
            this.lbDateValue = new System.Windows.Forms.Label();
            this.lbRefuelValue = new System.Windows.Forms.Label();
            this.lbDeviceValue = new System.Windows.Forms.Label();
            this.lbDate = new System.Windows.Forms.Label();
            this.lbRefuel = new System.Windows.Forms.Label();
            this.lbDevice = new System.Windows.Forms.Label();
            this.cmdConnect = new MideTo.IcomButton();
            this.cmdCancel = new MideTo.IcomButton();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.dvRefuelConnectInfo = new System.Windows.Forms.DataGridView();
            this.date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.grpBRefuelInfo.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRefuelConnectInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // lbSelectRefuel
            // 
            this.lbSelectRefuel.AutoSize = true;
            this.lbSelectRefuel.Location = new System.Drawing.Point(12, 173);
            this.lbSelectRefuel.Name = "lbSelectRefuel";
            this.lbSelectRefuel.Size = new System.Drawing.Size(143, 13);
            this.lbSelectRefuel.TabIndex = 1;
            this.lbSelectRefuel.Text = "Моля изберете зареждане";
            // 
            // grpBRefuelInfo
            // 
            this.grpBRefuelInfo.Controls.Add(this.lbDateValue);
            this.grpBRefuelInfo.Controls.Add(this.lbRefuelValue);
            this.grpBRefuelInfo.Controls.Add(this.lbDeviceValue);
            this.grpBRefuelInfo.Controls.Add(this.lbDate);
            this.grpBRefuelInfo.Controls.Add(this.lbRefuel);
            this.grpBRefuelInfo.Controls.Add(this.lbDevice);
            this.grpBRefuelInfo.Location = new System.Drawing.Point(12, 43);
            this.grpBRefuelInfo.Name = "grpBRefuelInfo";
            this.grpBRefuelInfo.Size = new System.Drawing.Size(374, 118);
            this.grpBRefuelInfo.TabIndex = 2;
            this.grpBRefuelInfo.TabStop = false;
            this.grpBRefuelInfo.Text = "Информация за зареждането";
            // 
            // lbDateValue
            // 
            this.lbDateValue.AutoSize = true;
            this.lbDateValue.Location = new System.Drawing.Point(108, 92);
            this.lbDateValue.Name = "lbDateValue";
            this.lbDateValue.Size = new System.Drawing.Size(64, 13);
            this.lbDateValue.TabIndex = 5;
            this.lbDateValue.Text = "Зареждане";
            // 
            // lbRefuelValue
            // 
            this.lbRefuelValue.AutoSize = true;
            this.lbRefuelValue.Location = new System.Drawing.Point(108, 63);
            this.lbRefuelValue.Name = "lbRefuelValue";
            this.lbRefuelValue.Size = new System.Drawing.Size(64, 13);
            this.lbRefuelValue.TabIndex = 4;
            this.lbRefuelValue.Text = "Зареждане";
            // 
            // lbDeviceValue
            // 
            this.lbDeviceValue.AutoSize = true;
            this.lbDeviceValue.Location = new System.Drawing.Point(108, 28);
            this.lbDeviceValue.Name = "lbDeviceValue";
            this.lbDeviceValue.Size = new System.Drawing.Size(67, 13);
            this.lbDeviceValue.TabIndex = 3;
            this.lbDeviceValue.Text = "Устройство";
            // 
            // lbDate
            // 
            this.lbDate.AutoSize = true;
            this.lbDate.Location = new System.Drawing.Point(6, 92);
            this.lbDate.Name = "lbDate";
            this.lbDate.Size = new System.Drawing.Size(33, 13);
            this.lbDate.TabIndex = 2;
            this.lbDate.Text = "Дата";
            // 
            // lbRefuel
            // 
            this.lbRefuel.AutoSize = true;
            this.lbRefuel.Location = new System.Drawing.Point(6, 63);
            this.lbRefuel.Name = "lbRefuel";
            this.lbRefuel.Size = new System.Drawing.Size(64, 13);
            this.lbRefuel.TabIndex = 1;
            this.lbRefuel.Text = "Зареждане";
            this.lbRefuel.Click += new System.EventHandler(this.label3_Click);
            // 
            // lbDevice
            // 
            this.lbDevice.AutoSize = true;
            this.lbDevice.Location = new System.Drawing.Point(6, 28);
            this.lbDevice.Name = "lbDevice";
            this.lbDevice.Size = new System.Drawing.Size(67, 13);
            this.lbDevice.TabIndex = 0;
            this.lbDevice.Text = "Устройство";
            // 
            // cmdConnect
            // 
            this.cmdConnect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdConnect.BackgroundImage")));
            this.cmdConnect.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdConnect.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdConnect.Location = new System.Drawing.Point(71, 384);
            this.cmdConnect.Name = "cmdConnect";
            this.cmdConnect.Size = new System.Drawing.Size(116, 27);
            this.cmdConnect.TabIndex = 28;
            this.cmdConnect.Text = "&Свържи";
            this.cmdConnect.UseVisualStyleBackColor = true;
            this.cmdConnect.Click += new System.EventHandler(this.cmdConnect_Click);
            this.cmdConnect.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmdConnect_KeyUp);
            this.cmdConnect.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdConnect_MouseDown);
            this.cmdConnect.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdConnect_MouseUp);
            this.cmdConnect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdConnect_KeyDown);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCancel.BackgroundImage")));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdCancel.Location = new System.Drawing.Point(211, 384);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(116, 27);
            this.cmdCancel.TabIndex = 29;
            this.cmdCancel.Text = "&Отказ";
            this.cmdCancel.UseVisualStyleBackColor = true;
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            this.cmdCancel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmdCancel_KeyUp);
            this.cmdCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cmdCancel_MouseDown);
            this.cmdCancel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.cmdCancel_MouseUp);
            this.cmdCancel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmdCancel_KeyDown);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Location = new System.Drawing.Point(0, 1);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(397, 24);
            this.pnlTitle.TabIndex = 30;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.Location = new System.Drawing.Point(3, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(45, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            // 
            // dvRefuelConnectInfo
            // 
            this.dvRefuelConnectInfo.AllowUserToAddRows = false;
            this.dvRefuelConnectInfo.AllowUserToDeleteRows = false;
            this.dvRefuelConnectInfo.BackgroundColor = System.Drawing.Color.White;
            this.dvRefuelConnectInfo.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvRefuelConnectInfo.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvRefuelConnectInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvRefuelConnectInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvRefuelConnectInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date,
            this.TagData,
            this.amount});
            this.dvRefuelConnectInfo.EnableHeadersVisualStyles = false;
            this.dvRefuelConnectInfo.Location = new System.Drawing.Point(12, 200);
            this.dvRefuelConnectInfo.MultiSelect = false;
            this.dvRefuelConnectInfo.Name = "dvRefuelConnectInfo";
            this.dvRefuelConnectInfo.ReadOnly = true;
            this.dvRefuelConnectInfo.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvRefuelConnectInfo.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvRefuelConnectInfo.RowHeadersVisible = false;
            this.dvRefuelConnectInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvRefuelConnectInfo.Size = new System.Drawing.Size(374, 178);
            this.dvRefuelConnectInfo.TabIndex = 31;
            this.dvRefuelConnectInfo.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dvRefuelConnectInfo_ColumnHeaderMouseClick);
            // 
            // date
            // 
            this.date.DataPropertyName = "date";
            this.date.HeaderText = "Дата";
            this.date.Name = "date";
            this.date.ReadOnly = true;
            this.date.Width = 186;
            // 
            // TagData
            // 
            this.TagData.DataPropertyName = "TagData";
            this.TagData.HeaderText = "TagData";
            this.TagData.Name = "TagData";
            this.TagData.ReadOnly = true;
            this.TagData.Visible = false;
            // 
            // amount
            // 
            this.amount.DataPropertyName = "amount";
            this.amount.HeaderText = "Количество";
            this.amount.Name = "amount";
            this.amount.ReadOnly = true;
            this.amount.Width = 186;
            // 
            // frmConnectRefuel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 423);
            this.Controls.Add(this.dvRefuelConnectInfo);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdConnect);
            this.Controls.Add(this.grpBRefuelInfo);
            this.Controls.Add(this.lbSelectRefuel);
            this.Name = "frmConnectRefuel";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmConnectRefuel_Load);
            this.Controls.SetChildIndex(this.lbSelectRefuel, 0);
            this.Controls.SetChildIndex(this.grpBRefuelInfo, 0);
            this.Controls.SetChildIndex(this.cmdConnect, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.dvRefuelConnectInfo, 0);
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.grpBRefuelInfo.ResumeLayout(false);
            this.grpBRefuelInfo.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvRefuelConnectInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lbSelectRefuel;
        private System.Windows.Forms.GroupBox grpBRefuelInfo;
        private System.Windows.Forms.Label lbDate;
        private System.Windows.Forms.Label lbRefuel;
        private System.Windows.Forms.Label lbDevice;
        internal MideTo.IcomButton cmdConnect;
        internal MideTo.IcomButton cmdCancel;
        private System.Windows.Forms.Panel pnlTitle;
        public System.Windows.Forms.Label lbDateValue;
        public System.Windows.Forms.Label lbRefuelValue;
        public System.Windows.Forms.Label lbDeviceValue;
        private System.Windows.Forms.Label lblTitle;
        public System.Windows.Forms.DataGridView dvRefuelConnectInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn date;
        private System.Windows.Forms.DataGridViewTextBoxColumn TagData;
        private System.Windows.Forms.DataGridViewTextBoxColumn amount;
    }
}
