namespace Smart_Tracker_Reports.SettingsPages
{
    partial class uctrlSMTPPage
    {
        private System.Windows.Forms.GroupBox groupBoxSMTPSettings;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.TextBox textBoxEMail;
        private System.Windows.Forms.TextBox textBoxServer;
        private System.Windows.Forms.Label lblPassword;
        private MideTo.DalbezaCheckBox checkBoxUsePass;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.GroupBox groupBoxEMailSettings;
        private MideTo.DalbezaCheckBox checkBoxSendInfo;
        private MideTo.IcomButton btnDelete;
        private MideTo.IcomButton btnAddEMail;
        private MideTo.DalbezaListView listViewEMails;
        private System.Windows.Forms.ColumnHeader columnHeader1;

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
            this.components = new System.ComponentModel.Container();
            this.groupBoxSMTPSettings = new System.Windows.Forms.GroupBox();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.textBoxEMail = new System.Windows.Forms.TextBox();
            this.textBoxServer = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.checkBoxUsePass = new MideTo.DalbezaCheckBox(this.components);
            this.lblEMail = new System.Windows.Forms.Label();
            this.lblServer = new System.Windows.Forms.Label();
            this.groupBoxEMailSettings = new System.Windows.Forms.GroupBox();
            this.btnDelete = new MideTo.IcomButton();
            this.btnAddEMail = new MideTo.IcomButton();
            this.listViewEMails = new MideTo.DalbezaListView(this.components);
            this.checkBoxSendInfo = new MideTo.DalbezaCheckBox(this.components);
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.groupBoxSMTPSettings.SuspendLayout();
            this.groupBoxEMailSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSMTPSettings
            // 
            this.groupBoxSMTPSettings.Controls.Add(this.textBoxPassword);
            this.groupBoxSMTPSettings.Controls.Add(this.textBoxEMail);
            this.groupBoxSMTPSettings.Controls.Add(this.textBoxServer);
            this.groupBoxSMTPSettings.Controls.Add(this.lblPassword);
            this.groupBoxSMTPSettings.Controls.Add(this.checkBoxUsePass);
            this.groupBoxSMTPSettings.Controls.Add(this.lblEMail);
            this.groupBoxSMTPSettings.Controls.Add(this.lblServer);
            this.groupBoxSMTPSettings.Location = new System.Drawing.Point(4, 4);
            this.groupBoxSMTPSettings.Name = "groupBoxSMTPSettings";
            this.groupBoxSMTPSettings.Size = new System.Drawing.Size(466, 116);
            this.groupBoxSMTPSettings.TabIndex = 0;
            this.groupBoxSMTPSettings.TabStop = false;
            this.groupBoxSMTPSettings.Text = "SMTP settings";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(206, 88);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(254, 20);
            this.textBoxPassword.TabIndex = 6;
            // 
            // textBoxEMail
            // 
            this.textBoxEMail.Location = new System.Drawing.Point(206, 43);
            this.textBoxEMail.Name = "textBoxEMail";
            this.textBoxEMail.Size = new System.Drawing.Size(254, 20);
            this.textBoxEMail.TabIndex = 5;
            // 
            // textBoxServer
            // 
            this.textBoxServer.Location = new System.Drawing.Point(206, 17);
            this.textBoxServer.Name = "textBoxServer";
            this.textBoxServer.Size = new System.Drawing.Size(254, 20);
            this.textBoxServer.TabIndex = 4;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(7, 91);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(56, 13);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password:";
            // 
            // checkBoxUsePass
            // 
            this.checkBoxUsePass.AutoSize = true;
            this.checkBoxUsePass.Location = new System.Drawing.Point(110, 67);
            this.checkBoxUsePass.Name = "checkBoxUsePass";
            this.checkBoxUsePass.Size = new System.Drawing.Size(93, 17);
            this.checkBoxUsePass.TabIndex = 2;
            this.checkBoxUsePass.Text = "Use password";
            this.checkBoxUsePass.UseVisualStyleBackColor = true;
            this.checkBoxUsePass.CheckedChanged += new System.EventHandler(this.checkBoxUsePass_CheckedChanged);
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(7, 46);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(38, 13);
            this.lblEMail.TabIndex = 1;
            this.lblEMail.Text = "E-mail:";
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(7, 20);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(72, 13);
            this.lblServer.TabIndex = 0;
            this.lblServer.Text = "SMTP server:";
            // 
            // groupBoxEMailSettings
            // 
            this.groupBoxEMailSettings.Controls.Add(this.btnDelete);
            this.groupBoxEMailSettings.Controls.Add(this.btnAddEMail);
            this.groupBoxEMailSettings.Controls.Add(this.listViewEMails);
            this.groupBoxEMailSettings.Controls.Add(this.checkBoxSendInfo);
            this.groupBoxEMailSettings.Location = new System.Drawing.Point(4, 127);
            this.groupBoxEMailSettings.Name = "groupBoxEMailSettings";
            this.groupBoxEMailSettings.Size = new System.Drawing.Size(466, 111);
            this.groupBoxEMailSettings.TabIndex = 1;
            this.groupBoxEMailSettings.TabStop = false;
            this.groupBoxEMailSettings.Text = "Email settings";
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(385, 73);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 3;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAddEMail
            // 
            this.btnAddEMail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddEMail.Location = new System.Drawing.Point(385, 44);
            this.btnAddEMail.Name = "btnAddEMail";
            this.btnAddEMail.Size = new System.Drawing.Size(75, 23);
            this.btnAddEMail.TabIndex = 2;
            this.btnAddEMail.Text = "Add";
            this.btnAddEMail.UseVisualStyleBackColor = true;
            this.btnAddEMail.Click += new System.EventHandler(this.btnAddEMail_Click);
            // 
            // listViewEMails
            // 
            this.listViewEMails.BackColor = System.Drawing.Color.White;
            this.listViewEMails.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listViewEMails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewEMails.Location = new System.Drawing.Point(7, 44);
            this.listViewEMails.Name = "listViewEMails";
            this.listViewEMails.OwnerDraw = true;
            this.listViewEMails.Size = new System.Drawing.Size(372, 61);
            this.listViewEMails.TabIndex = 1;
            this.listViewEMails.UseCompatibleStateImageBehavior = false;
            this.listViewEMails.View = System.Windows.Forms.View.Details;
            // 
            // checkBoxSendInfo
            // 
            this.checkBoxSendInfo.AutoSize = true;
            this.checkBoxSendInfo.Location = new System.Drawing.Point(7, 20);
            this.checkBoxSendInfo.Name = "checkBoxSendInfo";
            this.checkBoxSendInfo.Size = new System.Drawing.Size(227, 17);
            this.checkBoxSendInfo.TabIndex = 0;
            this.checkBoxSendInfo.Text = "Send information for autogenerated reports";
            this.checkBoxSendInfo.UseVisualStyleBackColor = true;
            this.checkBoxSendInfo.CheckedChanged += new System.EventHandler(this.checkBoxSendInfo_CheckedChanged);
            // 
            // uctrlSMTPPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxEMailSettings);
            this.Controls.Add(this.groupBoxSMTPSettings);
            this.Name = "uctrlSMTPPage";
            this.Size = new System.Drawing.Size(473, 241);
            this.Load += new System.EventHandler(this.uctrlSMTPPage_Load);
            this.groupBoxSMTPSettings.ResumeLayout(false);
            this.groupBoxSMTPSettings.PerformLayout();
            this.groupBoxEMailSettings.ResumeLayout(false);
            this.groupBoxEMailSettings.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
