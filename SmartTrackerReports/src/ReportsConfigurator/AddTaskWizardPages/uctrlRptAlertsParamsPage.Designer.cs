namespace ReportsConfigurator.AddTaskWizardPages
{
    partial class uctrlRptAlertsParamsPage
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
            this.groupReportsParams = new System.Windows.Forms.GroupBox();
            this.btnAddAlerts = new MideTo.IcomButton();
            this.listBoxAlerts = new System.Windows.Forms.ListBox();
            this.lblAlerts = new System.Windows.Forms.Label();
            this.btnAddDevices = new MideTo.IcomButton();
            this.listBoxDevices = new System.Windows.Forms.ListBox();
            this.lblDevices = new System.Windows.Forms.Label();
            this.btnAddReports = new MideTo.IcomButton();
            this.listBoxReports = new System.Windows.Forms.ListBox();
            this.lblReports = new System.Windows.Forms.Label();
            this.lblReportsInfo = new System.Windows.Forms.Label();
            this.groupReportsParams.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupReportsParams
            // 
            this.groupReportsParams.Controls.Add(this.btnAddAlerts);
            this.groupReportsParams.Controls.Add(this.listBoxAlerts);
            this.groupReportsParams.Controls.Add(this.lblAlerts);
            this.groupReportsParams.Controls.Add(this.btnAddDevices);
            this.groupReportsParams.Controls.Add(this.listBoxDevices);
            this.groupReportsParams.Controls.Add(this.lblDevices);
            this.groupReportsParams.Controls.Add(this.btnAddReports);
            this.groupReportsParams.Controls.Add(this.listBoxReports);
            this.groupReportsParams.Controls.Add(this.lblReports);
            this.groupReportsParams.Location = new System.Drawing.Point(7, 32);
            this.groupReportsParams.Name = "groupReportsParams";
            this.groupReportsParams.Size = new System.Drawing.Size(338, 335);
            this.groupReportsParams.TabIndex = 3;
            this.groupReportsParams.TabStop = false;
            this.groupReportsParams.Text = "Настройки на справките";
            // 
            // btnAddAlerts
            // 
            this.btnAddAlerts.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddAlerts.Location = new System.Drawing.Point(293, 229);
            this.btnAddAlerts.Name = "btnAddAlerts";
            this.btnAddAlerts.Size = new System.Drawing.Size(39, 23);
            this.btnAddAlerts.TabIndex = 8;
            this.btnAddAlerts.Text = "...";
            this.btnAddAlerts.UseVisualStyleBackColor = true;
            this.btnAddAlerts.Click += new System.EventHandler(this.btnAddAlerts_Click);
            // 
            // listBoxAlerts
            // 
            this.listBoxAlerts.FormattingEnabled = true;
            this.listBoxAlerts.Location = new System.Drawing.Point(82, 229);
            this.listBoxAlerts.Name = "listBoxAlerts";
            this.listBoxAlerts.Size = new System.Drawing.Size(205, 95);
            this.listBoxAlerts.TabIndex = 7;
            // 
            // lblAlerts
            // 
            this.lblAlerts.AutoSize = true;
            this.lblAlerts.Location = new System.Drawing.Point(6, 229);
            this.lblAlerts.Name = "lblAlerts";
            this.lblAlerts.Size = new System.Drawing.Size(49, 13);
            this.lblAlerts.TabIndex = 6;
            this.lblAlerts.Text = "Аларми:";
            // 
            // btnAddDevices
            // 
            this.btnAddDevices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDevices.Location = new System.Drawing.Point(293, 128);
            this.btnAddDevices.Name = "btnAddDevices";
            this.btnAddDevices.Size = new System.Drawing.Size(39, 23);
            this.btnAddDevices.TabIndex = 5;
            this.btnAddDevices.Text = "...";
            this.btnAddDevices.UseVisualStyleBackColor = true;
            this.btnAddDevices.Click += new System.EventHandler(this.btnAddDevices_Click);
            // 
            // listBoxDevices
            // 
            this.listBoxDevices.FormattingEnabled = true;
            this.listBoxDevices.Location = new System.Drawing.Point(82, 128);
            this.listBoxDevices.Name = "listBoxDevices";
            this.listBoxDevices.Size = new System.Drawing.Size(205, 95);
            this.listBoxDevices.TabIndex = 4;
            // 
            // lblDevices
            // 
            this.lblDevices.AutoSize = true;
            this.lblDevices.Location = new System.Drawing.Point(6, 128);
            this.lblDevices.Name = "lblDevices";
            this.lblDevices.Size = new System.Drawing.Size(70, 13);
            this.lblDevices.TabIndex = 3;
            this.lblDevices.Text = "Устройства:";
            // 
            // btnAddReports
            // 
            this.btnAddReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddReports.Location = new System.Drawing.Point(293, 27);
            this.btnAddReports.Name = "btnAddReports";
            this.btnAddReports.Size = new System.Drawing.Size(39, 23);
            this.btnAddReports.TabIndex = 2;
            this.btnAddReports.Text = "...";
            this.btnAddReports.UseVisualStyleBackColor = true;
            this.btnAddReports.Click += new System.EventHandler(this.btnAddReports_Click);
            // 
            // listBoxReports
            // 
            this.listBoxReports.FormattingEnabled = true;
            this.listBoxReports.Location = new System.Drawing.Point(82, 27);
            this.listBoxReports.Name = "listBoxReports";
            this.listBoxReports.Size = new System.Drawing.Size(205, 95);
            this.listBoxReports.TabIndex = 1;
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Location = new System.Drawing.Point(6, 27);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(53, 13);
            this.lblReports.TabIndex = 0;
            this.lblReports.Text = "Справки:";
            // 
            // lblReportsInfo
            // 
            this.lblReportsInfo.AutoSize = true;
            this.lblReportsInfo.Location = new System.Drawing.Point(4, 4);
            this.lblReportsInfo.Name = "lblReportsInfo";
            this.lblReportsInfo.Size = new System.Drawing.Size(229, 13);
            this.lblReportsInfo.TabIndex = 2;
            this.lblReportsInfo.Text = "Моля, въведете информация за справките:";
            // 
            // uctrlRptAlertsParamsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupReportsParams);
            this.Controls.Add(this.lblReportsInfo);
            this.Name = "uctrlRptAlertsParamsPage";
            this.Size = new System.Drawing.Size(350, 375);
            this.groupReportsParams.ResumeLayout(false);
            this.groupReportsParams.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupReportsParams;
        private System.Windows.Forms.Label lblReportsInfo;
        private System.Windows.Forms.Label lblReports;
        private MideTo.IcomButton btnAddDevices;
        private System.Windows.Forms.ListBox listBoxDevices;
        private System.Windows.Forms.Label lblDevices;
        private MideTo.IcomButton btnAddReports;
        private System.Windows.Forms.ListBox listBoxReports;
        private MideTo.IcomButton btnAddAlerts;
        private System.Windows.Forms.ListBox listBoxAlerts;
        private System.Windows.Forms.Label lblAlerts;
    }
}
