namespace ReportsConfigurator.AddTaskWizardPages
{
    partial class uctrRptVehicleConventrationPage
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
            this.groupReportsParams = new System.Windows.Forms.GroupBox();
            this.txtMinStop = new System.Windows.Forms.TextBox();
            this.lblMinStop = new System.Windows.Forms.Label();
            this.txtMinRaduis = new System.Windows.Forms.TextBox();
            this.lblMinRadius = new System.Windows.Forms.Label();
            this.txtMinAutos = new System.Windows.Forms.TextBox();
            this.lblMinAutos = new System.Windows.Forms.Label();
            this.txtReports = new System.Windows.Forms.TextBox();
            this.lblReports = new System.Windows.Forms.Label();
            this.btnAddDevices = new MideTo.IcomButton();
            this.listBoxDevices = new System.Windows.Forms.ListBox();
            this.lblDevices = new System.Windows.Forms.Label();
            this.lblReportsInfo = new System.Windows.Forms.Label();
            this.groupReportsParams.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupReportsParams
            // 
            this.groupReportsParams.Controls.Add(this.txtMinStop);
            this.groupReportsParams.Controls.Add(this.lblMinStop);
            this.groupReportsParams.Controls.Add(this.txtMinRaduis);
            this.groupReportsParams.Controls.Add(this.lblMinRadius);
            this.groupReportsParams.Controls.Add(this.txtMinAutos);
            this.groupReportsParams.Controls.Add(this.lblMinAutos);
            this.groupReportsParams.Controls.Add(this.txtReports);
            this.groupReportsParams.Controls.Add(this.lblReports);
            this.groupReportsParams.Controls.Add(this.btnAddDevices);
            this.groupReportsParams.Controls.Add(this.listBoxDevices);
            this.groupReportsParams.Controls.Add(this.lblDevices);
            this.groupReportsParams.Location = new System.Drawing.Point(7, 32);
            this.groupReportsParams.Name = "groupReportsParams";
            this.groupReportsParams.Size = new System.Drawing.Size(338, 335);
            this.groupReportsParams.TabIndex = 3;
            this.groupReportsParams.TabStop = false;
            this.groupReportsParams.Text = "Настройки на справките";
            // 
            // txtMinStop
            // 
            this.txtMinStop.Location = new System.Drawing.Point(176, 292);
            this.txtMinStop.Name = "txtMinStop";
            this.txtMinStop.Size = new System.Drawing.Size(156, 20);
            this.txtMinStop.TabIndex = 13;
            // 
            // lblMinStop
            // 
            this.lblMinStop.AutoSize = true;
            this.lblMinStop.Location = new System.Drawing.Point(10, 295);
            this.lblMinStop.Name = "lblMinStop";
            this.lblMinStop.Size = new System.Drawing.Size(113, 13);
            this.lblMinStop.TabIndex = 12;
            this.lblMinStop.Text = "Минимален престой:";
            // 
            // txtMinRaduis
            // 
            this.txtMinRaduis.Location = new System.Drawing.Point(176, 258);
            this.txtMinRaduis.Name = "txtMinRaduis";
            this.txtMinRaduis.Size = new System.Drawing.Size(156, 20);
            this.txtMinRaduis.TabIndex = 11;
            // 
            // lblMinRadius
            // 
            this.lblMinRadius.AutoSize = true;
            this.lblMinRadius.Location = new System.Drawing.Point(10, 261);
            this.lblMinRadius.Name = "lblMinRadius";
            this.lblMinRadius.Size = new System.Drawing.Size(107, 13);
            this.lblMinRadius.TabIndex = 10;
            this.lblMinRadius.Text = "Минимален радиус:";
            // 
            // txtMinAutos
            // 
            this.txtMinAutos.Location = new System.Drawing.Point(176, 224);
            this.txtMinAutos.Name = "txtMinAutos";
            this.txtMinAutos.Size = new System.Drawing.Size(156, 20);
            this.txtMinAutos.TabIndex = 9;
            // 
            // lblMinAutos
            // 
            this.lblMinAutos.AutoSize = true;
            this.lblMinAutos.Location = new System.Drawing.Point(10, 227);
            this.lblMinAutos.Name = "lblMinAutos";
            this.lblMinAutos.Size = new System.Drawing.Size(160, 13);
            this.lblMinAutos.TabIndex = 8;
            this.lblMinAutos.Text = "Минимален брой автомобили:";
            // 
            // txtReports
            // 
            this.txtReports.Enabled = false;
            this.txtReports.Location = new System.Drawing.Point(176, 190);
            this.txtReports.Name = "txtReports";
            this.txtReports.Size = new System.Drawing.Size(156, 20);
            this.txtReports.TabIndex = 7;
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Location = new System.Drawing.Point(10, 193);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(53, 13);
            this.lblReports.TabIndex = 6;
            this.lblReports.Text = "Справки:";
            // 
            // btnAddDevices
            // 
            this.btnAddDevices.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddDevices.Location = new System.Drawing.Point(293, 27);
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
            this.listBoxDevices.Location = new System.Drawing.Point(83, 27);
            this.listBoxDevices.Name = "listBoxDevices";
            this.listBoxDevices.Size = new System.Drawing.Size(204, 147);
            this.listBoxDevices.TabIndex = 4;
            // 
            // lblDevices
            // 
            this.lblDevices.AutoSize = true;
            this.lblDevices.Location = new System.Drawing.Point(7, 27);
            this.lblDevices.Name = "lblDevices";
            this.lblDevices.Size = new System.Drawing.Size(70, 13);
            this.lblDevices.TabIndex = 3;
            this.lblDevices.Text = "Устройства:";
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
            // uctrRptVehicleConventrationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupReportsParams);
            this.Controls.Add(this.lblReportsInfo);
            this.Name = "uctrRptVehicleConventrationPage";
            this.Size = new System.Drawing.Size(350, 375);
            this.groupReportsParams.ResumeLayout(false);
            this.groupReportsParams.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupReportsParams;
        private System.Windows.Forms.Label lblReportsInfo;
        private System.Windows.Forms.TextBox txtMinRaduis;
        private System.Windows.Forms.Label lblMinRadius;
        private System.Windows.Forms.TextBox txtMinAutos;
        private System.Windows.Forms.Label lblMinAutos;
        private System.Windows.Forms.TextBox txtReports;
        private System.Windows.Forms.Label lblReports;
        private MideTo.IcomButton btnAddDevices;
        private System.Windows.Forms.ListBox listBoxDevices;
        private System.Windows.Forms.Label lblDevices;
        private System.Windows.Forms.TextBox txtMinStop;
        private System.Windows.Forms.Label lblMinStop;
    }
}
