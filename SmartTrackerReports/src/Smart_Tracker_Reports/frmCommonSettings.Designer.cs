using MideTo;

namespace Smart_Tracker_Reports
{
    partial class frmCommonSettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private IcomButton btnCommon;
        private IcomButton btnLogo;
        private IcomButton btnClose;
        private IcomButton btnOK;
        private IcomButton btnEMailSettings;
        private IcomButton btnESignatureSettings;
        private IcomButton btnVisibleReports;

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
            this.btnCommon = new MideTo.IcomButton();
            this.btnLogo = new MideTo.IcomButton();
            this.btnClose = new MideTo.IcomButton();
            this.btnOK = new MideTo.IcomButton();
            this.btnEMailSettings = new MideTo.IcomButton();
            this.btnESignatureSettings = new MideTo.IcomButton();
            this.btnVisibleReports = new MideTo.IcomButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCommon
            // 
            this.btnCommon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCommon.Location = new System.Drawing.Point(12, 31);
            this.btnCommon.Name = "btnCommon";
            this.btnCommon.Size = new System.Drawing.Size(150, 31);
            this.btnCommon.TabIndex = 0;
            this.btnCommon.Text = "Основни";
            this.btnCommon.UseVisualStyleBackColor = true;
            this.btnCommon.Click += new System.EventHandler(this.btnCommon_Click);
            // 
            // btnLogo
            // 
            this.btnLogo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogo.Location = new System.Drawing.Point(12, 68);
            this.btnLogo.Name = "btnLogo";
            this.btnLogo.Size = new System.Drawing.Size(150, 31);
            this.btnLogo.TabIndex = 1;
            this.btnLogo.Text = "Лого";
            this.btnLogo.UseVisualStyleBackColor = true;
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Location = new System.Drawing.Point(561, 417);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Затвори";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(467, 417);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnEMailSettings
            // 
            this.btnEMailSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEMailSettings.Location = new System.Drawing.Point(12, 106);
            this.btnEMailSettings.Name = "btnEMailSettings";
            this.btnEMailSettings.Size = new System.Drawing.Size(150, 31);
            this.btnEMailSettings.TabIndex = 4;
            this.btnEMailSettings.Text = "EMain settings";
            this.btnEMailSettings.UseVisualStyleBackColor = true;
            this.btnEMailSettings.Click += new System.EventHandler(this.btnEMailSettings_Click);
            // 
            // btnESignatureSettings
            // 
            this.btnESignatureSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnESignatureSettings.Location = new System.Drawing.Point(12, 143);
            this.btnESignatureSettings.Name = "btnESignatureSettings";
            this.btnESignatureSettings.Size = new System.Drawing.Size(150, 31);
            this.btnESignatureSettings.TabIndex = 5;
            this.btnESignatureSettings.Text = "Signature settings";
            this.btnESignatureSettings.UseVisualStyleBackColor = true;
            this.btnESignatureSettings.Click += new System.EventHandler(this.btnESignatureSettings_Click);
            // 
            // btnVisibleReports
            // 
            this.btnVisibleReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVisibleReports.Location = new System.Drawing.Point(12, 180);
            this.btnVisibleReports.Name = "btnVisibleReports";
            this.btnVisibleReports.Size = new System.Drawing.Size(150, 31);
            this.btnVisibleReports.TabIndex = 6;
            this.btnVisibleReports.Text = "Visible reports";
            this.btnVisibleReports.UseVisualStyleBackColor = true;
            this.btnVisibleReports.Click += new System.EventHandler(this.btnVisibleReports_Click);
            // 
            // frmCommonSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(648, 455);
            this.Controls.Add(this.btnVisibleReports);
            this.Controls.Add(this.btnESignatureSettings);
            this.Controls.Add(this.btnEMailSettings);
            this.Controls.Add(this.btnCommon);
            this.Controls.Add(this.btnLogo);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Name = "frmCommonSettings";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmCommonSettings_Load);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnLogo, 0);
            this.Controls.SetChildIndex(this.btnCommon, 0);
            this.Controls.SetChildIndex(this.btnEMailSettings, 0);
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.btnESignatureSettings, 0);
            this.Controls.SetChildIndex(this.btnVisibleReports, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
