/*
 * Collects three selections for a reports task (reports, devices or device groups, and regions)
 * and stores them as XML entries on the task's wizard document. The selected objects live in the
 * Tag of each list box, and the visible items are display strings built from them. EnterForm fills
 * each list either from that Tag or, when it is empty, by parsing the entries saved earlier in the
 * XML. The "..." buttons open selection dialogs that replace a Tag. CheckValidation turns the Tags
 * back into XML strings. InitForm must run before EnterForm or any dialog, because device and
 * region lookups go through m_loader.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using STReportIntrfc;
using DataAnalysatorTestN;
using System.Xml;
using MideTo;
using System.Drawing;
using Smart_Tracker_Reports;

#endregion

namespace ReportsConfigurator.AddTaskWizardPages
{
    public class uctrlRptRgnParamsPage : UserControl, IWizardPage
    {
        #region Members

        private GroupBox groupReportsParams;
        private Label lblReportsInfo;
        private Label lblReports;
        private IcomButton btnAddDevices;
        private System.Windows.Forms.ListBox listBoxDevices;
        private Label lblDevices;
        private IcomButton btnAddReports;
        private System.Windows.Forms.ListBox listBoxReports;
        private IcomButton btnAddRegions;
        private System.Windows.Forms.ListBox listBoxRegions;
        private Label lblRegions;
        /// <summary>
        /// Holds the XmlWizard document that every load and save step reads from or writes to.
        /// </summary>
        public STmodConstants.ReportsTask m_reportsTask = null;
        /// <summary>
        /// Supplies device groups, the flat device list and region data; it stays null until
        /// InitForm runs.
        /// </summary>
        public ReportDataLoader m_loader = null;
        /// <summary>
        /// Chooses how LoadReportsInfo fills the report list on entry; it defaults to reading the
        /// saved XML.
        /// </summary>
        private ConfigWizardSettings.ELoadType m_enterLoadType = 
            ConfigWizardSettings.ELoadType.eRptFromXML;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor

        public uctrlRptRgnParamsPage(STmodConstants.ReportsTask reportsTask)
            : base()
        {
            // The controls must exist before anything touches the list boxes' Tags.
            this.InitializeComponent();
            this.m_reportsTask = reportsTask;

        }

        #endregion

        #region Public methods

        /// <summary>
        /// Takes effect on the next EnterForm call, because only LoadReportsInfo reads this value.
        /// </summary>
        public void SetLoadParam(ConfigWizardSettings.ELoadType type)
        {
            m_enterLoadType = type;
        }

        #endregion

        #region IWizardPage Members

        public string WizardPageHelp
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// Only the loader is kept; the report list and report type arguments are not used by this
        /// page.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            this.m_loader = loader;
        }

        /// <summary>
        /// Writes reports, then devices, then regions into their XML pages and stops at the first
        /// list that is null or empty, showing a message and keeping the wizard on this page. Pages
        /// already written before such a stop keep their new entries.
        /// </summary>
        public ENextValidationType CheckValidation()
        {
            XmlNode rep_page = m_reportsTask.XmlWizard.GetCleanPageTag("rep_page");

            // Tag must be null or a List<UDT.STReport>; any other type throws InvalidCastException
            // here.
            List<UDT.STReport> reps = (List<UDT.STReport>)listBoxReports.Tag;
            if (reps == null)
            {
                
                frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, 
                            CommonMethods.GetCommonResourceString("MSG_REPORT_CHOICE_CONFIRMATION"));
                msg.ShowDialog();

                return ENextValidationType.VALIDATION_STAY;
            }
            else if (reps.Count == 0)
            {
                frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation,
                            CommonMethods.GetCommonResourceString("MSG_REPORT_CHOICE_CONFIRMATION"));
                msg.ShowDialog();

                return ENextValidationType.VALIDATION_STAY;
            }
            else
            {
                foreach (UDT.STReport rp in reps)
                {
                    // Reports with an empty name are not written, so the XML page can hold fewer
                    // entries than the list.
                    if (rp.Name != "")
                        m_reportsTask.XmlWizard.AddValue(rep_page, "rpt", rp.Name);
                }

                XmlNode dev_page = m_reportsTask.XmlWizard.GetCleanPageTag("dev_page");

                // The device Tag mixes STDevice and STGroup objects, so it is typed as
                // List<object>.
                List<object> devs = (List<object>)listBoxDevices.Tag;
                if (devs == null)
                {
                    frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation,
                            CommonMethods.GetCommonResourceString("MSG_DEVICE_CHOICE_CONFIRMATION"));
                    msg.ShowDialog();
                   
                    return ENextValidationType.VALIDATION_STAY;
                }
                else if (devs.Count == 0)
                {
                    frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation,
                            CommonMethods.GetCommonResourceString("MSG_DEVICE_CHOICE_CONFIRMATION"));
                    msg.ShowDialog();
                    
                    return ENextValidationType.VALIDATION_STAY;
                }
                else
                {
                    foreach (Object ob in devs)
                    {
                        // A device is saved as its decimal BoxID, for example BoxID 1234 becomes
                        // "1234".
                        if (ob is STDevice)
                        {
                            STDevice dev1 = (STDevice)ob;
                            m_reportsTask.XmlWizard.AddValue(dev_page, "device", dev1.BoxID.ToString());
                        }

                        // A group is saved with a "g" prefix, for example groupid 5 becomes "g5";
                        // LoadDevicesInfo relies on this prefix to tell groups from devices.
                        if (ob is STGroup)
                        {
                            STGroup dev2 = (STGroup)ob;
                            m_reportsTask.XmlWizard.AddValue(dev_page, "device", "g" + dev2.groupid.ToString());
                        }
                    }


                    XmlNode reg_page = m_reportsTask.XmlWizard.GetCleanPageTag("regions_page");

                    List<GeoContainer.Region> rgns = (List<GeoContainer.Region>)listBoxRegions.Tag;
                    if (rgns == null)
                    {
                        frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation,
                            CommonMethods.GetCommonResourceString("MSG_NO_REGIONS_SELECTED"));
                        msg.ShowDialog();
                        
                        return ENextValidationType.VALIDATION_STAY;
                    }
                    else if (rgns.Count == 0)
                    {
                        frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation,
                            CommonMethods.GetCommonResourceString("MSG_NO_REGIONS_SELECTED"));
                        msg.ShowDialog();
                        
                        return ENextValidationType.VALIDATION_STAY;
                    }
                    else
                    {
                        // Each region is saved as "GeoID GeoType" with the enum as an int, for
                        // example GeoID 12 with type value 3 becomes "12 3"; LoadRegionsInfo
                        // splits on that single space.
                        foreach (GeoContainer.Region rgn in rgns)
                            m_reportsTask.XmlWizard.AddValue(reg_page, "rgn", rgn.GeoID.ToString()+" "+((int) rgn.GeoType).ToString());
                    }
                    // Reached only when all three lists held at least one item.
                    return ENextValidationType.VALIDATION_OK;
                }
            }
        }

        public void SetXmlContainer(System.Xml.XmlDocument container)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// For devices and regions a non-null Tag takes priority over the XML, so the user's picks
        /// from the dialogs survive leaving and re-entering the page; reports follow
        /// m_enterLoadType instead.
        /// </summary>
        public void EnterForm()
        { 
            LoadDevicesInfo();
            LoadReportsInfo();
            LoadRegionsInfo();
        }

        #endregion

        #region Private Methods 
      
        private void btnAddReports_Click(object sender, EventArgs e)
        {
            // The dialog is started from the current selection, and on OK its listReports becomes
            // the new Tag.
            frmAddReports frmReports = new frmAddReports();
            // Sets the report type on the dialog before it is shown.
            frmReports.RptType = UDT.ReportType.ERegionalReportsRpt;
            frmReports.StartPosition = FormStartPosition.CenterScreen;
            if (listBoxReports.Tag != null)
                frmReports.listReports = (List<UDT.STReport>)listBoxReports.Tag;

            if (DialogResult.OK == frmReports.ShowDialog())
            {
                listBoxReports.Items.Clear();

                // Items show localized names from the resource lookup, while the Tag keeps the
                // report objects, whose Name is what CheckValidation saves.
                foreach (UDT.STReport rep in frmReports.listReports)
                    listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(rep.Name));

                listBoxReports.Tag = frmReports.listReports;
            }
        }

        private void btnAddDevices_Click(object sender, EventArgs e)
        {
            // The dialog receives the loader so it can offer the loaded devices and groups.
            frmAddDevices frmDevices = new frmAddDevices(m_loader);
            frmDevices.StartPosition = FormStartPosition.CenterScreen;

            if (listBoxDevices.Tag != null)
                frmDevices.listDevices = (List<Object>)listBoxDevices.Tag;

            if (DialogResult.OK == frmDevices.ShowDialog())
            {
                listBoxDevices.Items.Clear();

                foreach (Object ob in frmDevices.listDevices)
                {
                    if (ob is STDevice)
                    {
                        STDevice dev1 = (STDevice)ob;
                        // Devices are shown through FormatDeviceMask and groups by name, the same
                        // way LoadDevicesInfo shows them.
                        listBoxDevices.Items.Add(STmodConstants.ReportHelper.FormatDeviceMask(dev1.BoxID));
                    }

                    if (ob is STGroup)
                    {
                        STGroup dev2 = (STGroup)ob;
                        listBoxDevices.Items.Add(dev2.name);
                    }
                }
                listBoxDevices.Tag = frmDevices.listDevices;
            }
        }

        private void btnAddRegions_Click(object sender, EventArgs e)
        {
            // The current region list is passed in so the dialog opens with the existing
            // selection.
            frmAddRegions frmRegions= new frmAddRegions(m_loader);
            frmRegions.StartPosition = FormStartPosition.CenterScreen;
            
            if (listBoxRegions.Tag != null)
                frmRegions.listRegions = (List<GeoContainer.Region>)listBoxRegions.Tag;
    
            if (DialogResult.OK == frmRegions.ShowDialog())
            {
                listBoxRegions.Items.Clear();

                // Only the Name of each region is shown; GeoID and GeoType stay in the Tag for
                // saving.
                foreach (GeoContainer.Region rgn in frmRegions.listRegions)
                    listBoxRegions.Items.Add(rgn.Name);
            }
            listBoxRegions.Tag = frmRegions.listRegions;
        }

        #region Set initial info methods
     
        /// <summary>
        /// Rebuilds the region items from the Tag if it is set, or else parses the "GeoID GeoType"
        /// strings from the regions_page XML and resolves them through the loader's region data.
        /// </summary>
        private void LoadRegionsInfo()
        {
            listBoxRegions.Items.Clear();

            List<GeoContainer.Region> list1 = new List<GeoContainer.Region>();
            List<string> list2 = this.m_reportsTask.XmlWizard.GetArraySubNodes("regions_page");
            if (listBoxRegions.Tag != null)
            {
                // A Tag of any other type is ignored, which leaves the list box empty and the Tag
                // unchanged.
                if (listBoxRegions.Tag is List<GeoContainer.Region>)
                {
                    list1 = (List<GeoContainer.Region>)listBoxRegions.Tag;
                    foreach (GeoContainer.Region region1 in list1)
                    {
                        listBoxRegions.Items.Add(region1.Name);
                    }
                }
            }
            else
            {
                // With no saved page the Tag stays null, so CheckValidation will ask for a region.
                if (list2 == null)
                    return;
                char[] separator = new char[] { ' ' };
                GeoContainer regionsInfo = this.m_loader.RegionsInfo;
                foreach (string str in list2)
                {
                    string[] strArray = str.Split(separator);
                    // Strings that do not split into exactly two parts are skipped; parts that are
                    // not integers make int.Parse throw.
                    if (strArray.Length == 2)
                    {
                        GeoContainer.Region item = regionsInfo.FindRegion(int.Parse(strArray[0]),
                            (GeoContainer.EGeoType)int.Parse(strArray[1]));
                        // Saved regions that FindRegion cannot resolve are dropped from both the
                        // list and the Tag.
                        if (item != null)
                        {
                            list1.Add(item);
                            listBoxRegions.Items.Add(item.Name);
                        }
                    }
                }
                listBoxRegions.Tag = list1;
            }
        }

        /// <summary>
        /// The items are cleared first, so each branch below only has to add items.
        /// </summary>
        private void LoadReportsInfo()
        {
            listBoxReports.Items.Clear();
            switch (this.m_enterLoadType)
            {
                case ConfigWizardSettings.ELoadType.eRptFromTag:
                    this.LoadRptsFromTag();
                    break;

                case ConfigWizardSettings.ELoadType.eRptFromXML:
                    this.LoadRptsFromXML();
                    break;
                case ConfigWizardSettings.ELoadType.eRptNotLoad:
                    // Clearing the Tag makes CheckValidation refuse to continue until reports are
                    // picked again.
                    this.listBoxReports.Tag = (object)null;
                    break;
            }
        }

        private void LoadRptsFromTag()
        {
            List<UDT.STReport> list = new List<UDT.STReport>();
            // A null Tag or one of another type leaves the list empty and the Tag as it was.
            if (this.listBoxReports.Tag == null || !(this.listBoxReports.Tag is List<UDT.STReport>))
                return;

            list = (List<UDT.STReport>)this.listBoxReports.Tag;
            foreach (UDT.STReport stReport in list)
            {
                this.listBoxReports.Items.Add((object)CommonMethods.GetCommonResourceString(stReport.Name));
            }
        }


        /// <summary>
        /// Matches each name saved in rep_page against the installed reports and stores the matches
        /// as the new Tag; names with no installed match are dropped.
        /// </summary>
        private void LoadRptsFromXML()
        {
            List<UDT.STReport> list1 = new List<UDT.STReport>();
            List<UDT.STReport> list2 = new List<UDT.STReport>();
            // Only the returned list is used; list2 is filled by reference and then ignored here.
            List<UDT.STReport> installedReports = STmodConstants.ReportHelper.GetInstalledReports(ref list2, frmAddReports.FilePath, Application.StartupPath, frmAddReports.FileName);
            List<string> list3 = this.m_reportsTask.XmlWizard.GetArraySubNodes("rep_page");
            // When the page is missing the method returns before setting the Tag, so the Tag keeps
            // its previous value while the list stays empty.
            if (list3 == null)
                return;
            foreach (string str in list3)
            {
                // The output follows the saved order, and every installed report with the same
                // name is added, so one saved name can yield more than one entry.
                foreach (UDT.STReport stReport in installedReports)
                {
                    if (stReport.Name == str)
                    {
                        list1.Add(stReport);
                        this.listBoxReports.Items.Add((object)CommonMethods.GetCommonResourceString(stReport.Name));
                    }
                }
            }
            this.listBoxReports.Tag = (object)list1;
        }

        /// <summary>
        /// Зареждане на първоначалната информацание от 
        /// </summary>
        private void LoadDevicesInfo()
        {
            listBoxDevices.Items.Clear();

            List<object> list1 = new List<object>();
            List<string> list2 = m_reportsTask.XmlWizard.GetArraySubNodes("dev_page");
            if (listBoxDevices.Tag != null)
            {
                // The Tag is cast without a type check, so it must be a List<object> whenever it
                // is set.
                list1 = (List<object>)listBoxDevices.Tag;
                foreach (object ob in list1)
                {
                    if (ob is STDevice)
                    {
                        STDevice dev1 = (STDevice)ob;
                        listBoxDevices.Items.Add(STmodConstants.ReportHelper.FormatDeviceMask(dev1.BoxID));
                    }
                    if (ob is STGroup)
                    {
                        STGroup dev2 = (STGroup)ob;
                        listBoxDevices.Items.Add(dev2.name);
                    }
                }
            }
            else
            {

                if (list2 == null)
                    return;

                foreach (string str in list2)
                {
                    // Any string containing "g" is treated as a group, and the id is parsed from
                    // the second character on: "g5" gives 5, while a string such as "5g" would
                    // make int.Parse throw.
                    if (str.Contains("g"))
                    {
                        int g_id = int.Parse(str.Substring(1));
                        // Every group with a matching id is added, not just the first one.
                        foreach (STGroup dev2 in m_loader.StDeviceGroupInfo.stGroupList)
                        {
                            if (dev2.groupid == g_id)
                            {
                                list1.Add(dev2);
                                listBoxDevices.Items.Add(dev2.name);
                            }
                        }
                    }
                    else
                    {
                        // Plain entries are device BoxIDs. They are looked up first among the
                        // members of every group and then in m_loader.DeviceLists; only the first match
                        // is added.
                        int dev_id = int.Parse(str);
                        bool bFound = false;
                        foreach (STGroup dev2 in m_loader.StDeviceGroupInfo.stGroupList)
                        {
                            foreach (STDevice dev1 in dev2.stDeviceList)
                            {
                                // bFound keeps this loop and the one that follows from adding the
                                // same BoxID twice.
                                if (!bFound && dev_id == dev1.BoxID)
                                {
                                    bFound = true;
                                    list1.Add(dev1);
                                    listBoxDevices.Items.Add(STmodConstants.ReportHelper.FormatDeviceMask(dev_id));
                                }
                            }
                        }

                        foreach (Object ob in m_loader.DeviceLists)
                        {
                            // Every entry in DeviceLists must be an STDevice; the cast throws
                            // otherwise.
                            STDevice dev1 = (STDevice)ob;

                            if (!bFound && dev_id == dev1.BoxID)
                            {
                                bFound = true;
                                list1.Add(dev1);
                                listBoxDevices.Items.Add(STmodConstants.ReportHelper.FormatDeviceMask(dev_id));
                            }
                        }
                    }
                }

                // The Tag is set only on this XML path, so a Tag that was already set is never
                // replaced by EnterForm.
                listBoxDevices.Tag = list1;
            }
        }

        #endregion

  

    #endregion

        #region Component Designer generated code
        // disposes resources that are in use

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Child components are disposed only on an explicit Dispose, not during finalization.
            if ( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }

            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support 
        /// </summary>
        private void InitializeComponent()
        {
            this.groupReportsParams = new System.Windows.Forms.GroupBox();
            this.btnAddRegions = new MideTo.IcomButton();
            this.listBoxRegions = new System.Windows.Forms.ListBox();
            this.lblRegions = new System.Windows.Forms.Label();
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
            this.groupReportsParams.Controls.Add(this.btnAddRegions);
            this.groupReportsParams.Controls.Add(this.listBoxRegions);
            this.groupReportsParams.Controls.Add(this.lblRegions);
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
            // uctrlRptRgnParamsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupReportsParams);
            this.Controls.Add(this.lblReportsInfo);
            this.Name = "uctrlRptRgnParamsPage";
            this.Size = new System.Drawing.Size(350, 375);
            this.groupReportsParams.ResumeLayout(false);
            this.groupReportsParams.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Gives callers the report list box itself, including the Tag that holds the selected
        /// reports.
        /// </summary>
        public System.Windows.Forms.ListBox ListBoxReports
        {
            get { return this.listBoxReports; }
        }
        #endregion

     
    }
}
