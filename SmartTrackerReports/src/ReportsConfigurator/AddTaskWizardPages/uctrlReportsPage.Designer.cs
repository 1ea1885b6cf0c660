using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ReportsConfigurator.AddTaskWizardPages
{
    public class uctrlReportsPage : System.Windows.Forms.UserControl, STReportIntrfc.IWizardPage
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private UDT.ReportType m_eReportType;
        private System.Windows.Forms.GroupBox groupBoxRptSettings;
        private MideTo.IcomButton btnAddReports;
        private System.Windows.Forms.ListBox listBoxReports;
        private System.Windows.Forms.Label lblReports;
        private STmodConstants.ReportsTask m_reportTask = null;
        private ConfigWizardSettings.ELoadType m_enterLoadType = ConfigWizardSettings.ELoadType.eRptFromXML;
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
            this.groupBoxRptSettings = new System.Windows.Forms.GroupBox();
            this.btnAddReports = new MideTo.IcomButton();
            this.listBoxReports = new System.Windows.Forms.ListBox();
            this.lblReports = new System.Windows.Forms.Label();
            this.groupBoxRptSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxRptSettings
            // 
            this.groupBoxRptSettings.Controls.Add(this.btnAddReports);
            this.groupBoxRptSettings.Controls.Add(this.listBoxReports);
            this.groupBoxRptSettings.Controls.Add(this.lblReports);
            this.groupBoxRptSettings.Location = new System.Drawing.Point(4, 4);
            this.groupBoxRptSettings.Name = "groupBoxRptSettings";
            this.groupBoxRptSettings.Size = new System.Drawing.Size(343, 201);
            this.groupBoxRptSettings.TabIndex = 0;
            this.groupBoxRptSettings.TabStop = false;
            this.groupBoxRptSettings.Text = "Настройки на справките";
            // 
            // btnAddReports
            // 
            this.btnAddReports.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAddReports.Location = new System.Drawing.Point(295, 36);
            this.btnAddReports.Name = "btnAddReports";
            this.btnAddReports.Size = new System.Drawing.Size(39, 23);
            this.btnAddReports.TabIndex = 5;
            this.btnAddReports.Text = "...";
            this.btnAddReports.UseVisualStyleBackColor = true;
            this.btnAddReports.Click += new System.EventHandler(this.btnAddReports_Click);
            // 
            // listBoxReports
            // 
            this.listBoxReports.FormattingEnabled = true;
            this.listBoxReports.Location = new System.Drawing.Point(84, 36);
            this.listBoxReports.Name = "listBoxReports";
            this.listBoxReports.Size = new System.Drawing.Size(205, 147);
            this.listBoxReports.TabIndex = 4;
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Location = new System.Drawing.Point(8, 36);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(53, 13);
            this.lblReports.TabIndex = 3;
            this.lblReports.Text = "Справки:";
            // 
            // uctrlReportsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBoxRptSettings);
            this.Name = "uctrlReportsPage";
            this.Size = new System.Drawing.Size(350, 375);
            this.groupBoxRptSettings.ResumeLayout(false);
            this.groupBoxRptSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #region NON IMPLEMENT INTERFACE METHODS



        public uctrlReportsPage(STmodConstants.ReportsTask reportTask)
        {
            InitializeComponent();

            m_reportTask = reportTask;            
        }
        public void SetLoadParam(ConfigWizardSettings.ELoadType type)
        {
            m_enterLoadType = type;
        }
        public void SetReportsType(UDT.ReportType reportType)
        {
            m_eReportType = reportType;
        }
        private void btnAddReports_Click(object sender, EventArgs e)
        {
            frmAddReports frm = new frmAddReports();
            frm.RptType = m_eReportType;
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (listBoxReports.Tag != null)
                frm.listReports = (List<UDT.STReport>)listBoxReports.Tag;
            if (DialogResult.OK == frm.ShowDialog())
            {
                listBoxReports.Items.Clear();
                foreach (UDT.STReport stRep in frm.listReports)
                    listBoxReports.Items.Add(Smart_Tracker_Reports.CommonMethods.GetCommonResourceString(stRep.Name));
                
                listBoxReports.Tag = frm.listReports;
            }
        }
        #endregion
        #region IMPLEMENT INTERFACE METHODS


        public string WizardPageHelp
        {
            get 
            {
                return "";                 
            }
        }
        public void InitForm(DataAnalysatorTestN.ReportDataLoader loader, object report_list,object reporType)
        {
        }

        public STReportIntrfc.ENextValidationType CheckValidation()
        {
            System.Xml.XmlNode container = m_reportTask.XmlWizard.GetCleanPageTag("rep_page");
            List<UDT.STReport> lstRep = (List<  UDT.STReport>)listBoxReports.Tag;
            if (lstRep == null)
            {
                Smart_Tracker_Reports.frmDlgMSG frm = new Smart_Tracker_Reports.frmDlgMSG("", Smart_Tracker_Reports.STConstants.MsgBoxStyle.Exclamation
                        , Smart_Tracker_Reports.CommonMethods.GetCommonResourceString("MSG_REPORT_CHOICE_CONFIRMATION"));
                frm.ShowDialog();
                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }
            else
            if (lstRep.Count == 0)
            {
                Smart_Tracker_Reports.frmDlgMSG frm = new Smart_Tracker_Reports.frmDlgMSG("", Smart_Tracker_Reports.STConstants.MsgBoxStyle.Exclamation
                        , Smart_Tracker_Reports.CommonMethods.GetCommonResourceString("MSG_REPORT_CHOICE_CONFIRMATION"));
                frm.ShowDialog();
                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }
            else
            {
                foreach (UDT.STReport stRep in lstRep)
                {
                    if (stRep.Name != "")
                        m_reportTask.XmlWizard.AddValue(container, "rpt", stRep.Name);
                }
                                
                SetLoadParam(ConfigWizardSettings.ELoadType.eRptFromTag);

                return STReportIntrfc.ENextValidationType.VALIDATION_OK;
            }
        }

        public void SetXmlContainer(System.Xml.XmlDocument container)
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public void EnterForm()
        {
            LoadReportsInfo();
        }

        private void LoadReportsInfo()
        {
            listBoxReports.Items.Clear();
            switch (m_enterLoadType)
            {
                case ConfigWizardSettings.ELoadType.eRptFromTag:
                    LoadRptsFromTag();
                    break;
                       
                case ConfigWizardSettings.ELoadType.eRptFromXML:
                    LoadRptsFromXML();
                    break;
                case ConfigWizardSettings.ELoadType.eRptNotLoad:
                    listBoxReports.Tag = null;
                    break;

            }
        }
        private void LoadRptsFromTag()
        {
            List<UDT.STReport> listReports = new List<UDT.STReport>();
            if ((listBoxReports.Tag != null) && (listBoxReports.Tag is List<UDT.STReport>))
            {
                listReports = (List<UDT.STReport>)(listBoxReports.Tag);
                foreach (UDT.STReport stRep in listReports)
                {
                    listBoxReports.Items.Add(Smart_Tracker_Reports.CommonMethods.GetCommonResourceString(stRep.Name));
                }
            }
             
        }
        private void LoadRptsFromXML()
        {
            List<UDT.STReport> listReports = new List<UDT.STReport>() ;
            List<UDT.STReport> listConfigReports = new List<UDT.STReport>();

            List<UDT.STReport> listAllReports = STmodConstants.ReportHelper.GetInstalledReports(
                                                            ref listConfigReports,
                                                            frmAddReports.FilePath,
                                                            Application.StartupPath,
                                                            frmAddReports.FileName);

            List<string> reportList = m_reportTask.XmlWizard.GetArraySubNodes("rep_page");
            if (reportList == null) return;
            foreach (string rContainer in reportList)
            {
                foreach (UDT.STReport stRep in listAllReports)
                {
                    if (stRep.Name == rContainer)
                    {
                        listReports.Add(stRep);
                        listBoxReports.Items.Add(Smart_Tracker_Reports.CommonMethods.GetCommonResourceString(stRep.Name));
                    }

                }
            }
            listBoxReports.Tag = listReports;
        }
        #endregion
        #region Helper methods
        public ListBox ListBoxReports
        {
            get { return listBoxReports; }
            set { listBoxReports = value; }
        }
        #endregion
    }
}
