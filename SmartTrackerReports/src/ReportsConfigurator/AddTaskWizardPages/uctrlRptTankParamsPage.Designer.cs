namespace ReportsConfigurator.AddTaskWizardPages
{
  partial class uctrlRptTankParamsPage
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
      this.btnAddRegions = new MideTo.IcomButton();
      this.listBoxRegions = new System.Windows.Forms.ListBox();
      this.lblRegions = new System.Windows.Forms.Label();
      this.btnAddTanks = new MideTo.IcomButton();
      this.listBoxTanks = new System.Windows.Forms.ListBox();
      this.lblTanks = new System.Windows.Forms.Label();
      this.btnAddReports = new MideTo.IcomButton();
      this.listBoxReports = new System.Windows.Forms.ListBox();
      this.lblReports = new System.Windows.Forms.Label();
      this.lblReportsInfo = new System.Windows.Forms.Label();
      this.groupReportsParams.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupReportsParams
      // 
      this.groupReportsParams.Controls.Add(this.btnAddRegions);
      this.groupReportsParams.Controls.Add(this.listBoxRegions);
      this.groupReportsParams.Controls.Add(this.lblRegions);
      this.groupReportsParams.Controls.Add(this.btnAddTanks);
      this.groupReportsParams.Controls.Add(this.listBoxTanks);
      this.groupReportsParams.Controls.Add(this.lblTanks);
      this.groupReportsParams.Controls.Add(this.btnAddReports);
      this.groupReportsParams.Controls.Add(this.listBoxReports);
      this.groupReportsParams.Controls.Add(this.lblReports);
      this.groupReportsParams.Location = new System.Drawing.Point(8, 34);
      this.groupReportsParams.Name = "groupReportsParams";
      this.groupReportsParams.Size = new System.Drawing.Size(338, 335);
      this.groupReportsParams.TabIndex = 5;
      this.groupReportsParams.TabStop = false;
      this.groupReportsParams.Text = "Настройки на справките";
      // 
      // btnAddRegions
      // 
      this.btnAddRegions.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAddRegions.Location = new System.Drawing.Point(293, 229);
      this.btnAddRegions.Name = "btnAddRegions";
      this.btnAddRegions.Size = new System.Drawing.Size(39, 23);
      this.btnAddRegions.TabIndex = 8;
      this.btnAddRegions.Text = "...";
      this.btnAddRegions.UseVisualStyleBackColor = true;
      this.btnAddRegions.Click += new System.EventHandler(this.btnAddRegions_Click);
      // 
      // listBoxRegions
      // 
      this.listBoxRegions.FormattingEnabled = true;
      this.listBoxRegions.Location = new System.Drawing.Point(82, 229);
      this.listBoxRegions.Name = "listBoxRegions";
      this.listBoxRegions.Size = new System.Drawing.Size(205, 95);
      this.listBoxRegions.TabIndex = 7;
      // 
      // lblRegions
      // 
      this.lblRegions.AutoSize = true;
      this.lblRegions.Location = new System.Drawing.Point(6, 229);
      this.lblRegions.Name = "lblRegions";
      this.lblRegions.Size = new System.Drawing.Size(52, 13);
      this.lblRegions.TabIndex = 6;
      this.lblRegions.Text = "Региони:";
      // 
      // btnAddTanks
      // 
      this.btnAddTanks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.btnAddTanks.Location = new System.Drawing.Point(293, 128);
      this.btnAddTanks.Name = "btnAddTanks";
      this.btnAddTanks.Size = new System.Drawing.Size(39, 23);
      this.btnAddTanks.TabIndex = 5;
      this.btnAddTanks.Text = "...";
      this.btnAddTanks.UseVisualStyleBackColor = true;
      this.btnAddTanks.Click += new System.EventHandler(this.btnAddTanks_Click);
      // 
      // listBoxTanks
      // 
      this.listBoxTanks.FormattingEnabled = true;
      this.listBoxTanks.Location = new System.Drawing.Point(82, 128);
      this.listBoxTanks.Name = "listBoxTanks";
      this.listBoxTanks.Size = new System.Drawing.Size(205, 95);
      this.listBoxTanks.TabIndex = 4;
      // 
      // lblTanks
      // 
      this.lblTanks.AutoSize = true;
      this.lblTanks.Location = new System.Drawing.Point(6, 128);
      this.lblTanks.Name = "lblTanks";
      this.lblTanks.Size = new System.Drawing.Size(59, 13);
      this.lblTanks.TabIndex = 3;
      this.lblTanks.Text = "Цистерни:";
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
      this.lblReportsInfo.Location = new System.Drawing.Point(5, 6);
      this.lblReportsInfo.Name = "lblReportsInfo";
      this.lblReportsInfo.Size = new System.Drawing.Size(229, 13);
      this.lblReportsInfo.TabIndex = 4;
      this.lblReportsInfo.Text = "Моля, въведете информация за справките:";
      // 
      // uctrlRptTankParamsPage
      // 
      this.Controls.Add(this.groupReportsParams);
      this.Controls.Add(this.lblReportsInfo);
      this.Name = "uctrlRptTankParamsPage";
      this.Size = new System.Drawing.Size(350, 375);
      this.groupReportsParams.ResumeLayout(false);
      this.groupReportsParams.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private System.Windows.Forms.GroupBox groupReportsParams;
    private MideTo.IcomButton btnAddRegions;
    private System.Windows.Forms.ListBox listBoxRegions;
    private System.Windows.Forms.Label lblRegions;
    private MideTo.IcomButton btnAddTanks;
    private System.Windows.Forms.ListBox listBoxTanks;
    private System.Windows.Forms.Label lblTanks;
    private MideTo.IcomButton btnAddReports;
    private System.Windows.Forms.ListBox listBoxReports;
    private System.Windows.Forms.Label lblReports;
    private System.Windows.Forms.Label lblReportsInfo;
  }
}
