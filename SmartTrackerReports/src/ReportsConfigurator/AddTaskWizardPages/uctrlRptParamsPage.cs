/*
 * Lets the user choose reports and devices or device groups for a reports task inside a wizard,
 * then writes those choices into the task's wizard XML. The chosen objects are kept in each list
 * box's Tag (a List<STReport> for reports, a List<object> of STDevice and STGroup for devices),
 * while Items only holds the text shown to the user. EnterForm rebuilds both lists, either from
 * the Tags or from the "rep_page" and "dev_page" XML nodes, and the "..." buttons open selection
 * dialogs that replace the Tags. CheckValidation refuses empty selections and otherwise writes
 * device IDs and report names into the page nodes. InitForm must supply the loader before devices
 * are read from XML or the device dialog opens.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using STReportIntrfc;
using System.Security.Permissions;

using static UDT;
using Smart_Tracker_Reports;
using DataAnalysatorTestN;

namespace ReportsConfigurator.AddTaskWizardPages
{
    /// <summary>
    /// A wizard page bound to one reports task, which is passed to the constructor and supplies the
    /// XmlWizard that every load and save goes through.
    /// </summary>
    public class uctrlRptParamsPage: UserControl, IWizardPage
    {
        private System.Windows.Forms.GroupBox groupReportsParams;
        private System.Windows.Forms.Label lblReportsInfo;
        private System.Windows.Forms.Label lblReports;
        private MideTo.IcomButton btnAddDevices;
        /// <summary>
        /// Its Tag holds the selected devices and groups as a List&lt;object&gt;; the Items are
        /// only display strings built from them.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxDevices;
        private System.Windows.Forms.Label lblDevices;
        private MideTo.IcomButton btnAddReports;
        /// <summary>
        /// Its Tag holds the selected reports as a List&lt;STReport&gt;, and each Item is the
        /// resource string looked up by that report's name.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxReports;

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
            // btnAddDevices
            // 
            this.btnAddDevices.FlatStyle = FlatStyle.Flat;
            this.btnAddDevices.Location = new System.Drawing.Point(293, 180);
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
            this.listBoxDevices.Location = new System.Drawing.Point(82, 180);
            this.listBoxDevices.Name = "listBoxDevices";
            this.listBoxDevices.Size = new System.Drawing.Size(205, 147);
            this.listBoxDevices.TabIndex = 4;
            // 
            // lblDevices
            // 
            this.lblDevices.AutoSize = true;
            this.lblDevices.Location = new System.Drawing.Point(6, 180);
            this.lblDevices.Name = "lblDevices";
            this.lblDevices.Size = new System.Drawing.Size(70, 13);
            this.lblDevices.TabIndex = 3;
            this.lblDevices.Text = "Устройства:";
            // 
            // btnAddReports
            // 
            this.btnAddReports.FlatStyle = FlatStyle.Flat;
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
            this.listBoxReports.Size = new System.Drawing.Size(205, 147);
            this.listBoxReports.TabIndex = 1;
            this.listBoxReports.SelectedIndexChanged += new System.EventHandler(this.listBoxReports_SelectedIndexChanged);
            // 
            // lblReports
            // 
            this.lblReports.AutoSize = true;
            this.lblReports.Location = new System.Drawing.Point(6, 27);
            this.lblReports.Name = "lblReports";
            this.lblReports.Size = new System.Drawing.Size(53, 13);
            this.lblReports.TabIndex = 0;
            this.lblReports.Text = "Справки:";
            this.lblReports.Click += new System.EventHandler(this.lblReports_Click);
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
            // uctrlRptParamsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupReportsParams);
            this.Controls.Add(this.lblReportsInfo);
            this.Name = "uctrlRptParamsPage";
            this.Size = new System.Drawing.Size(350, 375);
            this.groupReportsParams.ResumeLayout(false);
            this.groupReportsParams.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Exposes the device list box, and through its Tag the current device selection, to code
        /// outside the page.
        /// </summary>
        public System.Windows.Forms.ListBox ListBoxDevices
        {
            get { return listBoxDevices; }
            set { listBoxDevices = value; }
        }

        public System.Windows.Forms.ListBox ListBoxReports
        {
            get { return listBoxReports; }
            set { listBoxReports = value; }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Stays null until InitForm runs; LoadDevicesInfo reads its group and device lists, and
        /// the device dialog is built from it.
        /// </summary>
        public ReportDataLoader m_loader = null;
        /// <summary>
        /// Passed to the report dialog so it knows which report type it is choosing for;
        /// SetReportType can change it.
        /// </summary>
        public ReportType m_rptType = ReportType.EGeneralRpt;
        public STmodConstants.ReportsTask m_reportsTask;

        /// <summary>
        /// Decides only where LoadReportsInfo takes the report list from; devices instead depend on
        /// whether their Tag is already set.
        /// </summary>
        private ConfigWizardSettings.ELoadType m_enterLoadType = ConfigWizardSettings.ELoadType.eRptFromXML;

        public uctrlRptParamsPage(STmodConstants.ReportsTask reportsTask)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            m_reportsTask = reportsTask;
        }

        /// <summary>
        /// Has to be called before EnterForm to affect how the reports list is rebuilt.
        /// </summary>
        public void SetLoadParam(ConfigWizardSettings.ELoadType type)
        {
            m_enterLoadType = type;
        }

        public void SetReportType(ReportType type)
        {
            m_rptType = type;
        }
        #endregion

        #region IWizardPage Properties
        ///<summary>
        ///Custom help text for the wizard page.
        ///</summary>
        public String WizardPageHelp
        {
            get
            {
                throw new Exception("The method or operation is not implemented.");
            }
        }

        #endregion
    
        #region IWizardPage Methods
        ///<summary>
        ///Initializes the wizard page.
        ///</summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            // Only the loader is kept; the report list and report type arguments are not stored.
            m_loader = loader;
        }

        ///<summary>
        ///Called when the wizard page validation.
        ///</summary>
        public ENextValidationType CheckValidation()
        {
            // Both page nodes are fetched before any check runs, so this happens even when
            // validation then keeps the user on the page.
            XmlNode dev_tag = m_reportsTask.XmlWizard.GetCleanPageTag("dev_page");
            // A direct cast, so a null Tag gives null, while a Tag of any other type throws
            // InvalidCastException.
            List<object> devList = (List<object>)listBoxDevices.Tag;

            XmlNode rep_tag = m_reportsTask.XmlWizard.GetCleanPageTag("rep_page");
            List<STReport> rptList = (List<STReport>)listBoxReports.Tag;

            // Reports are checked before devices, so when both are empty only the report message
            // appears; the page stays open in every failing case.
            if (rptList == null)
            {
                frmDlgMSG dlg = new frmDlgMSG(String.Empty, STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_REPORT_CHOICE_CONFIRMATION"));
                dlg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            if (rptList.Count == 0)
            {
                frmDlgMSG dlg = new frmDlgMSG(String.Empty, STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_REPORT_CHOICE_CONFIRMATION"));
                dlg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            if (devList == null)
            {
                frmDlgMSG dlg = new frmDlgMSG(String.Empty, STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_DEVICE_CHOICE_CONFIRMATION"));
                dlg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            if (devList.Count == 0)
            {
                frmDlgMSG dlg = new frmDlgMSG(String.Empty, STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_DEVICE_CHOICE_CONFIRMATION"));
                dlg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            // Devices are written as their BoxID and groups as "g" plus their groupid, so group 12
            // becomes "g12", which LoadDevicesInfo later reads as a group; objects of any other
            // type are skipped.
            foreach (object dev in devList)
            {
                if (dev is STDevice)
                {
                    STDevice sdev = (STDevice)dev;                    
                    m_reportsTask.XmlWizard.AddValue(dev_tag, "device", sdev.BoxID.ToString());
                }
                else if (dev is STGroup)
                {
                    STGroup sgrp = (STGroup)dev;
                    m_reportsTask.XmlWizard.AddValue(dev_tag, "device", "g" + sgrp.groupid.ToString());
                }
            }

            // Reports whose Name is empty are left out of the XML.
            foreach (STReport rpt in rptList)
            {
                if (rpt.Name != String.Empty)
                    m_reportsTask.XmlWizard.AddValue(rep_tag, "rpt", rpt.Name);
            }
            return ENextValidationType.VALIDATION_OK;
        }

        ///<summary>
        ///Sets the XmlNode container for the options you are placing on the wizard page.
        ///You would populate this node with your options.
        ///</summary>
        public void SetXmlContainer(XmlDocument container)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        ///<summary>
        ///Called when you re-enter the form with the Back button.<br>
        ///Allows you to repopulate the form with data in the XmlNode.
        ///</summary>
        public void EnterForm()
        {
            // Reports load before devices; the two lists are independent of each other.
            LoadReportsInfo();

            LoadDevicesInfo();
        }

        #endregion

        void LoadReportsInfo()
        {

            // Only Items are cleared here: the Tag has to survive so that eRptFromTag can rebuild
            // the text from it, while eRptNotLoad sets it to null, so the earlier selection is
            // dropped and validation will fail.
            listBoxReports.Items.Clear();
           
            switch(m_enterLoadType)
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

        /// <summary>
        /// Rebuilds only the display text from an existing List&lt;STReport&gt; Tag and leaves the
        /// Tag itself as it is; with no such Tag the list stays empty.
        /// </summary>
        void LoadRptsFromTag()
        {
            List<STReport> rptList = new List<STReport>();
            if ((listBoxReports.Tag != null) && (listBoxReports.Tag is List<STReport>))
            {
                rptList = (List<STReport>)listBoxReports.Tag;
                foreach (STReport srep in rptList)
                {
                    listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(srep.Name));
                }

            }
        }
        void LoadRptsFromXML()
        {
            List<STReport> rptList = new List<STReport>();
            List<STReport> installedReports = new List<STReport>();
            List<STReport> corruptedReports = new List<STReport>();
            // Installed reports are found through the path and file name held as static members of
            // frmAddReports; only reports found here can be restored from the XML.
            installedReports = STmodConstants.ReportHelper.GetInstalledReports(ref corruptedReports, frmAddReports.FilePath, Application.StartupPath, frmAddReports.FileName);

            // When the page node yields no list the method returns with Items empty and the Tag
            // unchanged.
            List<string> repNames = m_reportsTask.XmlWizard.GetArraySubNodes("rep_page");
            if (repNames == null) return;
            // The order follows the saved names; a saved name with no installed report is dropped,
            // and a name that matches two installed reports adds both of them.
            foreach (string repName in repNames)
            {
                foreach (STReport sdev in installedReports)
                {
                    if (sdev.Name == repName)
                    {
                        rptList.Add(sdev);
                        listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(sdev.Name));
                    }
                }
            }
            // The Tag is replaced even when nothing matched, so validation then sees an empty list
            // rather than null.
            listBoxReports.Tag = rptList;
        }

        void LoadDevicesInfo()
        {
            listBoxDevices.Items.Clear();
            List<object> devList = new List<object>();
            List<string> devNames = m_reportsTask.XmlWizard.GetArraySubNodes("dev_page");

            // An existing Tag takes priority, so the XML is read only while the Tag is still null,
            // and on later visits the current selection is kept.
            if (listBoxDevices.Tag != null)
            {
                devList = (List<object>)listBoxDevices.Tag;
                foreach (object dev in devList)
                {
                    if (dev is STDevice)
                    {
                        STDevice sdev = (STDevice)dev;
                        listBoxDevices.Items.Add(STmodConstants.ReportHelper.FormatDeviceMask(sdev.BoxID));
                    }
                    else if (dev is STGroup)
                    {
                        STGroup sgrp = (STGroup)dev;
                        listBoxDevices.Items.Add(sgrp.name);
                    }
                }
            }
            else
            {
                if (devNames == null) return;
                foreach (string devName in devNames)
                {
                    // Any entry that contains "g" is taken as a group and the text after its first
                    // character is parsed, so "g12" gives 12; Int32.Parse throws FormatException
                    // when that text is not a number.
                    if (devName.Contains("g"))//groupid
                    {
                        int grpid = Int32.Parse(devName.Substring(1));
                        // Every group with a matching groupid is added, so duplicate ids in the
                        // loader would show more than once.
                        foreach (STGroup sgrp in m_loader.StDeviceGroupInfo.stGroupList)
                        {
                            if (sgrp.groupid == grpid)
                            {
                                devList.Add(sgrp);
                                listBoxDevices.Items.Add(sgrp.name);
                            }
                        }
                    }
                    else
                    {
                        // A plain device ID is looked up first in each group's devices and then in
                        // the loader's ungrouped devices; bFound makes sure that, for example,
                        // device 5 found in two groups and also in the ungrouped list is added
                        // only once, and IDs that are never found are dropped.
                        int deviceID = Int32.Parse(devName);
                        bool bFound = false;

                        foreach (STGroup group in m_loader.StDeviceGroupInfo.stGroupList)
                        {
                            foreach (STDevice sdev in group.stDeviceList)
                            {

                                if (!bFound && deviceID == sdev.BoxID)
                                {
                                    bFound = true;
                                    devList.Add(sdev);
                                    listBoxDevices.Items.Add(STmodConstants.ReportHelper.FormatDeviceMask(deviceID));
                                }
                            }
                        }
                        foreach (STDevice sdev in m_loader.StDeviceGroupInfo.stDeviceList)
                        {
                            if (!bFound && deviceID == sdev.BoxID)
                            {
                                bFound = true;
                                devList.Add(sdev);
                                listBoxDevices.Items.Add(STmodConstants.ReportHelper.FormatDeviceMask(deviceID));
                            }
                        }
                    }
                }
                // The Tag is set only on this path; when the XML node yields no list it stays
                // null, and CheckValidation then asks the user to choose devices.
                listBoxDevices.Tag = devList;
            }
        }

        private void btnAddDevices_Click(object sender, EventArgs e)
        {
            // The dialog is seeded with the current selection; only an OK result rebuilds Items
            // and replaces the Tag, so a cancel leaves the page unchanged.
            frmAddDevices frm = new frmAddDevices(m_loader);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (listBoxDevices.Tag != null)
                frm.listDevices = (List<Object>)listBoxDevices.Tag;
            if (DialogResult.OK == frm.ShowDialog())
            {
                listBoxDevices.Items.Clear();

                foreach (object dev in frm.listDevices)
                {
                    if (dev is STDevice)
                    {
                        STDevice sdev = (STDevice)dev;
                        listBoxDevices.Items.Add(STmodConstants.ReportHelper.FormatDeviceMask(sdev.BoxID));
                    }
                    else if (dev is STGroup)
                    {
                        STGroup sgrp = (STGroup)dev;
                        listBoxDevices.Items.Add(sgrp.name);
                    }
                }
                listBoxDevices.Tag = frm.listDevices;
            }
        }

        private void btnAddReports_Click(object sender, EventArgs e)
        {
            // Works the same way as the device dialog: seeded with the current Tag list, and on OK
            // the Items and the Tag are replaced by the dialog's list.
            frmAddReports frm = new frmAddReports();
            frm.RptType = m_rptType; 
            frm.StartPosition = FormStartPosition.CenterScreen;
            if( listBoxReports.Tag != null)
                frm.listReports = (List<STReport>)listBoxReports.Tag;
            if (DialogResult.OK == frm.ShowDialog())
            {
                listBoxReports.Items.Clear();
                foreach (STReport rep in frm.listReports)
                    listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(rep.Name));
                listBoxReports.Tag = frm.listReports;
            }
        }

        private void listBoxReports_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblReports_Click(object sender, EventArgs e)
        {

        }

       
    }
}
