namespace ReportsConfigurator.AddTaskWizardPages
{
    partial class uctrlCommonPage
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
            this.lblEnterInfo = new System.Windows.Forms.Label();
            this.groupCommon = new System.Windows.Forms.GroupBox();
            this.comboPeriod = new MideTo.DalbezaComboBox();
            this.comboReportsType = new MideTo.DalbezaComboBox();
            this.txtTaskName = new System.Windows.Forms.TextBox();
            this.lblPeriod = new System.Windows.Forms.Label();
            this.lblReportsType = new System.Windows.Forms.Label();
            this.lblTaskName = new System.Windows.Forms.Label();
            this.groupCommon.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEnterInfo
            // 
            this.lblEnterInfo.AutoSize = true;
            this.lblEnterInfo.Location = new System.Drawing.Point(4, 4);
            this.lblEnterInfo.Name = "lblEnterInfo";
            this.lblEnterInfo.Size = new System.Drawing.Size(222, 13);
            this.lblEnterInfo.TabIndex = 0;
            this.lblEnterInfo.Text = "Моля, въведете информация за задачата:";
            // 
            // groupCommon
            // 
            this.groupCommon.Controls.Add(this.comboPeriod);
            this.groupCommon.Controls.Add(this.comboReportsType);
            this.groupCommon.Controls.Add(this.txtTaskName);
            this.groupCommon.Controls.Add(this.lblPeriod);
            this.groupCommon.Controls.Add(this.lblReportsType);
            this.groupCommon.Controls.Add(this.lblTaskName);
            this.groupCommon.Location = new System.Drawing.Point(7, 34);
            this.groupCommon.Name = "groupCommon";
            this.groupCommon.Size = new System.Drawing.Size(335, 143);
            this.groupCommon.TabIndex = 1;
            this.groupCommon.TabStop = false;
            this.groupCommon.Text = "Обща информация";
            // 
            // comboPeriod
            // 
            this.comboPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPeriod.FormattingEnabled = true;
            this.comboPeriod.Location = new System.Drawing.Point(196, 96);
            this.comboPeriod.Name = "comboPeriod";
            this.comboPeriod.Size = new System.Drawing.Size(108, 21);
            this.comboPeriod.TabIndex = 5;
            // 
            // comboReportsType
            // 
            this.comboReportsType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboReportsType.FormattingEnabled = true;
            this.comboReportsType.Location = new System.Drawing.Point(168, 62);
            this.comboReportsType.Name = "comboReportsType";
            this.comboReportsType.Size = new System.Drawing.Size(136, 21);
            this.comboReportsType.TabIndex = 4;
            this.comboReportsType.SelectionChangeCommitted += new System.EventHandler(this.comboReportsType_SelectionChangeCommitted);
            // 
            // txtTaskName
            // 
            this.txtTaskName.Location = new System.Drawing.Point(168, 30);
            this.txtTaskName.Name = "txtTaskName";
            this.txtTaskName.Size = new System.Drawing.Size(136, 20);
            this.txtTaskName.TabIndex = 3;
            // 
            // lblPeriod
            // 
            this.lblPeriod.AutoSize = true;
            this.lblPeriod.Location = new System.Drawing.Point(25, 99);
            this.lblPeriod.Name = "lblPeriod";
            this.lblPeriod.Size = new System.Drawing.Size(153, 13);
            this.lblPeriod.TabIndex = 2;
            this.lblPeriod.Text = "Периодичност на справките:";
            // 
            // lblReportsType
            // 
            this.lblReportsType.AutoSize = true;
            this.lblReportsType.Location = new System.Drawing.Point(25, 65);
            this.lblReportsType.Name = "lblReportsType";
            this.lblReportsType.Size = new System.Drawing.Size(100, 13);
            this.lblReportsType.TabIndex = 1;
            this.lblReportsType.Text = "Вид на справките:";
            // 
            // lblTaskName
            // 
            this.lblTaskName.AutoSize = true;
            this.lblTaskName.Location = new System.Drawing.Point(25, 33);
            this.lblTaskName.Name = "lblTaskName";
            this.lblTaskName.Size = new System.Drawing.Size(96, 13);
            this.lblTaskName.TabIndex = 0;
            this.lblTaskName.Text = "Име на задачата:";
            // 
            // uctrlCommonPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupCommon);
            this.Controls.Add(this.lblEnterInfo);
            this.Name = "uctrlCommonPage";
            this.Size = new System.Drawing.Size(350, 375);
            this.groupCommon.ResumeLayout(false);
            this.groupCommon.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblEnterInfo;
        private System.Windows.Forms.GroupBox groupCommon;
        private System.Windows.Forms.TextBox txtTaskName;
        private System.Windows.Forms.Label lblPeriod;
        private System.Windows.Forms.Label lblReportsType;
        private System.Windows.Forms.Label lblTaskName;
        private MideTo.DalbezaComboBox comboPeriod;
        private MideTo.DalbezaComboBox comboReportsType;
    }
}
