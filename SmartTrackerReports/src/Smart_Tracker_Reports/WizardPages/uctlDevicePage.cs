/*
 * Lets the user pick the devices a report covers, using a tree on the left and a selection list on
 * the right. LoadDevices fills the tree from a ReportDataLoader with two roots: groups plus
 * top-level devices under the first root, and named filters under the second. Devices move into
 * the list with the arrow buttons or a double-click. They leave it with the left arrow.
 * CheckValidation enforces a minimum count and stores each chosen BoxID under "dev_page" in the
 * XML container, and InitForm and ReloadListVehicles read those values back to rebuild the list.
 * SetXmlContainer must run before any method that touches m_container.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using STmodConstants;
using static Smart_Tracker_Reports.STConstants;
using DataAnalysatorTestN;
using System.Collections.Generic;

namespace Smart_Tracker_Reports.WizardPages
{
    /// <summary>
    /// Wizard page in oreder to select device or a few for the report form(s).   
    /// </summary>
    public class uctlDevicePage : System.Windows.Forms.UserControl, STReportIntrfc.IWizardPage
    {
        /// <summary>
        /// Wizard Page Help File Name.
        /// </summary>
        private const string strWizardPageHelp = "selectdevice.htm";
        internal MideTo.IcomButton  cmdDeselectDevice;
        internal System.Windows.Forms.Label lblDevices;
        internal MideTo.IcomButton cmdSelectDevice;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.TreeView trvDevices;
        internal MideTo.DalbezaListView lvDevices;
        internal System.Windows.Forms.ColumnHeader ColumnHeader3;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Label lblTitle1;
        internal System.Windows.Forms.ImageList imglImages;
        private TextBox textFind;
        private Label labelFindDevice;
        private MideTo.IcomButton buttonFind;
        /// <summary>
        /// Hidden by the designer. LoadDevices shows it below the tree when never-calibrated
        /// devices are being filtered out.
        /// </summary>
        private Label labelCalibrationInfo;
        /// <summary>
        /// Xml document containing the information of the reports and selected info on the wizards. 
        /// </summary>
        private XmlRepManager m_container;

        /// <summary>
        /// Number of sevices to be selected (for some reports can be selected only one device, for others more, even for the same rule. 
        /// </summary>
        private int m_nDevicesToBeSelected;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager 
                resources = new System.ComponentModel.ComponentResourceManager(typeof(uctlDevicePage));
            this.lblDevices = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.trvDevices = new System.Windows.Forms.TreeView();
            this.imglImages = new System.Windows.Forms.ImageList(this.components);
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.labelCalibrationInfo = new System.Windows.Forms.Label();
            this.buttonFind = new MideTo.IcomButton();
            this.textFind = new System.Windows.Forms.TextBox();
            this.labelFindDevice = new System.Windows.Forms.Label();
            this.lvDevices = new MideTo.DalbezaListView(this.components);
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.cmdDeselectDevice = new MideTo.IcomButton();
            this.cmdSelectDevice = new MideTo.IcomButton();
            this.Panel1.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDevices
            // 
            this.lblDevices.AutoSize = true;
            this.lblDevices.Location = new System.Drawing.Point(106, 4);
            this.lblDevices.Name = "lblDevices";
            this.lblDevices.Size = new System.Drawing.Size(67, 13);
            this.lblDevices.TabIndex = 2;
            this.lblDevices.Text = "Устройства";
            // 
            // Panel1
            // 
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.lblDevices);
            this.Panel1.Location = new System.Drawing.Point(349, 39);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(280, 35);
            this.Panel1.TabIndex = 3;
            // 
            // trvDevices
            // 
            this.trvDevices.BackColor = System.Drawing.SystemColors.Window;
            this.trvDevices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trvDevices.HideSelection = false;
            this.trvDevices.ImageIndex = 0;
            this.trvDevices.ImageList = this.imglImages;
            this.trvDevices.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.trvDevices.Location = new System.Drawing.Point(3, 78);
            this.trvDevices.Name = "trvDevices";
            this.trvDevices.SelectedImageIndex = 0;
            this.trvDevices.Size = new System.Drawing.Size(280, 357);
            this.trvDevices.TabIndex = 0;
            this.trvDevices.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvDevices_NodeMouseDoubleClick);
            this.trvDevices.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvDevices_BeforeExpand);
            this.trvDevices.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvDevices_BeforeCollapse);
            // 
            // imglImages
            // 
            this.imglImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglImages.ImageStream")));
            this.imglImages.TransparentColor = System.Drawing.Color.Magenta;
            this.imglImages.Images.SetKeyName(0, "2.bmp");
            this.imglImages.Images.SetKeyName(1, "3.bmp");
            this.imglImages.Images.SetKeyName(2, "4.bmp");
            this.imglImages.Images.SetKeyName(3, "5.bmp");
            this.imglImages.Images.SetKeyName(4, "6.bmp");
            this.imglImages.Images.SetKeyName(5, "7.bmp");
            this.imglImages.Images.SetKeyName(6, "8.bmp");
            this.imglImages.Images.SetKeyName(7, "9.bmp");
            this.imglImages.Images.SetKeyName(8, "10.bmp");
            this.imglImages.Images.SetKeyName(9, "11.bmp");
            this.imglImages.Images.SetKeyName(10, "12.bmp");
            this.imglImages.Images.SetKeyName(11, "13.bmp");
            this.imglImages.Images.SetKeyName(12, "14.bmp");
            this.imglImages.Images.SetKeyName(13, "15.bmp");
            this.imglImages.Images.SetKeyName(14, "v1.png");
            this.imglImages.Images.SetKeyName(15, "v2.png");
            this.imglImages.Images.SetKeyName(16, "v3.png");
            this.imglImages.Images.SetKeyName(17, "v4.png");
            this.imglImages.Images.SetKeyName(18, "v5.png");
            this.imglImages.Images.SetKeyName(19, "v6.png");
            this.imglImages.Images.SetKeyName(20, "v7.png");
            this.imglImages.Images.SetKeyName(21, "v8.png");
            this.imglImages.Images.SetKeyName(22, "v9.png");
            this.imglImages.Images.SetKeyName(23, "v10.png");
            this.imglImages.Images.SetKeyName(24, "v11.png");
            this.imglImages.Images.SetKeyName(25, "v13.png");
            this.imglImages.Images.SetKeyName(26, "v61.png");
            this.imglImages.Images.SetKeyName(27, "v12.PNG");
            this.imglImages.Images.SetKeyName(28, "v0.bmp");
            this.imglImages.Images.SetKeyName(29, "v1.bmp");
            this.imglImages.Images.SetKeyName(30, "v2.bmp");
            this.imglImages.Images.SetKeyName(31, "v3.bmp");
            this.imglImages.Images.SetKeyName(32, "v4.bmp");
            this.imglImages.Images.SetKeyName(33, "v5.bmp");
            this.imglImages.Images.SetKeyName(34, "v6.bmp");
            this.imglImages.Images.SetKeyName(35, "v7.bmp");
            this.imglImages.Images.SetKeyName(36, "v8.bmp");
            this.imglImages.Images.SetKeyName(37, "v9.bmp");
            this.imglImages.Images.SetKeyName(38, "v10.bmp");
            this.imglImages.Images.SetKeyName(39, "v11.bmp");
            this.imglImages.Images.SetKeyName(40, "v12.bmp");
            this.imglImages.Images.SetKeyName(41, "v13.bmp");
            this.imglImages.Images.SetKeyName(42, "v14.bmp");
            this.imglImages.Images.SetKeyName(43, "v15.bmp");
            this.imglImages.Images.SetKeyName(44, "v15.png");
            this.imglImages.Images.SetKeyName(45, "v16.bmp");
            this.imglImages.Images.SetKeyName(46, "v16.png");
            this.imglImages.Images.SetKeyName(47, "v17.bmp");
            this.imglImages.Images.SetKeyName(48, "v17.png");
            this.imglImages.Images.SetKeyName(49, "v18.bmp");
            this.imglImages.Images.SetKeyName(50, "v18.png");
            this.imglImages.Images.SetKeyName(51, "v19.bmp");
            this.imglImages.Images.SetKeyName(52, "v19.png");
            // 
            // GroupBox1
            // 
            this.GroupBox1.AutoSize = true;
            this.GroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.GroupBox1.Controls.Add(this.labelCalibrationInfo);
            this.GroupBox1.Controls.Add(this.buttonFind);
            this.GroupBox1.Controls.Add(this.textFind);
            this.GroupBox1.Controls.Add(this.labelFindDevice);
            this.GroupBox1.Controls.Add(this.lvDevices);
            this.GroupBox1.Controls.Add(this.lblTitle1);
            this.GroupBox1.Controls.Add(this.cmdDeselectDevice);
            this.GroupBox1.Controls.Add(this.cmdSelectDevice);
            this.GroupBox1.Controls.Add(this.trvDevices);
            this.GroupBox1.Controls.Add(this.Panel1);
            this.GroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox1.Location = new System.Drawing.Point(0, 0);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(632, 438);
            this.GroupBox1.TabIndex = 18;
            this.GroupBox1.TabStop = false;
            // 
            // labelCalibrationInfo
            // 
            this.labelCalibrationInfo.AutoSize = true;
            this.labelCalibrationInfo.Location = new System.Drawing.Point(290, 419);
            this.labelCalibrationInfo.Name = "labelCalibrationInfo";
            this.labelCalibrationInfo.Size = new System.Drawing.Size(35, 13);
            this.labelCalibrationInfo.TabIndex = 21;
            this.labelCalibrationInfo.Text = "label1";
            this.labelCalibrationInfo.Visible = false;
            // 
            // buttonFind
            // 
            this.buttonFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFind.Location = new System.Drawing.Point(216, 39);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(67, 23);
            this.buttonFind.TabIndex = 20;
            this.buttonFind.Text = "Търси";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // textFind
            // 
            this.textFind.Location = new System.Drawing.Point(109, 39);
            this.textFind.Name = "textFind";
            this.textFind.Size = new System.Drawing.Size(100, 20);
            this.textFind.TabIndex = 19;
            this.textFind.Enter += new System.EventHandler(this.textFind_Enter);
            // 
            // labelFindDevice
            // 
            this.labelFindDevice.Location = new System.Drawing.Point(3, 40);
            this.labelFindDevice.Name = "labelFindDevice";
            this.labelFindDevice.Size = new System.Drawing.Size(100, 20);
            this.labelFindDevice.TabIndex = 18;
            this.labelFindDevice.Text = "Търси МПС";
            this.labelFindDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvDevices
            // 
            this.lvDevices.BackColor = System.Drawing.Color.White;
            this.lvDevices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvDevices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader3});
            this.lvDevices.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvDevices.Location = new System.Drawing.Point(349, 61);
            this.lvDevices.Name = "lvDevices";
            this.lvDevices.OwnerDraw = true;
            this.lvDevices.ShowItemToolTips = true;
            this.lvDevices.Size = new System.Drawing.Size(280, 373);
            this.lvDevices.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvDevices.TabIndex = 17;
            this.lvDevices.UseCompatibleStateImageBehavior = false;
            this.lvDevices.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Width = 261;
            // 
            // lblTitle1
            // 
            this.lblTitle1.Location = new System.Drawing.Point(7, 16);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(622, 13);
            this.lblTitle1.TabIndex = 9;
            this.lblTitle1.Text = "Изберете устройства, които да бъдат включени в справките:";
            // 
            // cmdDeselectDevice
            // 
            this.cmdDeselectDevice.BackColor = System.Drawing.Color.White;
            this.cmdDeselectDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDeselectDevice.FlatAppearance.BorderSize = 0;
            this.cmdDeselectDevice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdDeselectDevice.Location = new System.Drawing.Point(303, 226);
            this.cmdDeselectDevice.Name = "cmdDeselectDevice";
            this.cmdDeselectDevice.Size = new System.Drawing.Size(27, 27);
            this.cmdDeselectDevice.TabIndex = 8;
            this.cmdDeselectDevice.Text = "<";
            this.cmdDeselectDevice.UseVisualStyleBackColor = false;
            this.cmdDeselectDevice.Click += new System.EventHandler(this.cmdDeselectDevice_Click);
            // 
            // cmdSelectDevice
            // 
            this.cmdSelectDevice.BackColor = System.Drawing.Color.White;
            this.cmdSelectDevice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSelectDevice.FlatAppearance.BorderSize = 0;
            this.cmdSelectDevice.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdSelectDevice.Location = new System.Drawing.Point(303, 178);
            this.cmdSelectDevice.Name = "cmdSelectDevice";
            this.cmdSelectDevice.Size = new System.Drawing.Size(27, 27);
            this.cmdSelectDevice.TabIndex = 7;
            this.cmdSelectDevice.Text = ">";
            this.cmdSelectDevice.UseVisualStyleBackColor = false;
            this.cmdSelectDevice.Click += new System.EventHandler(this.cmdSelectDevice_Click);
            // 
            // uctlDevicePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.GroupBox1);
            this.Name = "uctlDevicePage";
            this.Size = new System.Drawing.Size(632, 438);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Text of the last search. LoadDevices sets it to null, so the next search with any text,
        /// even empty, differs from it and rebuilds the match list against the new nodes.
        /// </summary>
        private string strPreviousSearch = "";
        /// <summary>
        /// Index in arrFound of the next match to select. It is incremented after each select and
        /// may pass the end, where buttonFind_Click resets it to 0.
        /// </summary>
        private int nPreviousFoundIndex = 0;
        /// <summary>
        /// TreeNode references from the current tree, in depth-first tree order, collected by
        /// buttonFind_Click and RecursiveFind.
        /// </summary>
        private System.Collections.ArrayList arrFound = new System.Collections.ArrayList();
        
        /// <summary>
        /// When true, LoadDevices skips every device whose calibration is eNotCalibrated in all
        /// three sections of the tree, and makes room for the calibration note.
        /// </summary>
        private bool bFilterCalibrated = true;

        /// <summary>
        /// Set once the tree and the list have been made shorter for the calibration note.
        /// </summary>
        private bool bCalibrationRoomMade = false;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="bFilterCalibrated">Whether never calibrated devices are left out of the tree.</param>
        public uctlDevicePage(bool bFilterCalibrated)
        {
            // Stored before InitializeComponent; the designer code does not read it, so the order
            // has no effect there.
            this.bFilterCalibrated = bFilterCalibrated;
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
            //The background image depends on the user's privileges
            if (ReportHelper.TestPrivilege((Int64)ConfigMenu.FullPriveleges))
            { this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA; }
            else if (ReportHelper.TestPrivilege((Int64)ConfigMenu.MenuMapView)) { this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC; }
            // Four images are set for each arrow button, taken from the resources named with the
            // suffixes 0 to 3.
            cmdDeselectDevice.SetButtonImages(ReportHelper.GetImageResource("ButtonLeft0"), ReportHelper.GetImageResource("ButtonLeft1"),
                ReportHelper.GetImageResource("ButtonLeft2"), ReportHelper.GetImageResource("ButtonLeft3"));
            cmdSelectDevice.SetButtonImages(ReportHelper.GetImageResource("ButtonRight0"), ReportHelper.GetImageResource("ButtonRight1"),
                ReportHelper.GetImageResource("ButtonRight2"), ReportHelper.GetImageResource("ButtonRight3"));
            // By default CheckValidation requires at least one selected device.
            m_nDevicesToBeSelected = 1;
        }

        /// <summary>
        /// Sets the minimum list size that CheckValidation demands. The value 3 also selects a
        /// different warning text, and no upper limit is applied anywhere.
        /// </summary>
        public void SetDevicesToBeSelected(int nDevicesToBeSelected)
        {
            m_nDevicesToBeSelected = nDevicesToBeSelected;  
        }

        #region IWizardPageImplementation
        /// <summary>
        /// Wizard Page Help File Name.
        /// </summary>
        public string WizardPageHelp
        {
            get
            {
                return strWizardPageHelp;
            }
        }

        /// <summary>
        /// Rebuilds the tree, then re-selects each BoxID stored under "dev_page" through
        /// SelectNodes, which adds matches to the list. The list itself is not cleared here, so
        /// items from an earlier call stay. If GetArraySubNodes returns null, nothing is restored.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            LoadDevices(loader);
            List<string> lst = m_container.GetArraySubNodes("dev_page");
            if( lst!=null)
            {
                foreach (string str in lst)
                    SelectNodes(trvDevices.Nodes, str);
            }
        }

        /// <summary>
        /// With fewer list items than m_nDevicesToBeSelected, it shows a warning and keeps the
        /// wizard on this page without writing anything. For example, a minimum of 3 with 2 items
        /// gives the three-device message, and a minimum of 2 with 1 item gives the general one.
        /// </summary>
        public STReportIntrfc.ENextValidationType CheckValidation()
        {
            if(lvDevices.Items.Count < m_nDevicesToBeSelected)
            {
                if (3 == m_nDevicesToBeSelected)
                {
                    frmDlgMSG msg = new frmDlgMSG("", "MSG_THREE_DEVICES_CHOICE_CONFIRMATION", MsgBoxStyle.Exclamation);
                    msg.StartPosition = FormStartPosition.CenterScreen;
                    msg.ShowDialog();
                    return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
                }
                else
                {
                    frmDlgMSG msg = new frmDlgMSG("", "MSG_DEVICE_CHOICE_CONFIRMATION", MsgBoxStyle.Exclamation);
                    msg.StartPosition = FormStartPosition.CenterScreen;
                    msg.ShowDialog();
                    return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
                }
            }

            // Each list item becomes one "device" value holding the BoxID as a decimal string.
            // This is the same text that SelectNodes compares against when the selection is
            // restored.
            System.Xml.XmlNode cleanNode = m_container.GetCleanPageTag("dev_page");
            foreach (ListViewItem item in this.lvDevices.Items)
                m_container.AddValue(cleanNode,  "device", ((STDevice)item.Tag).BoxID.ToString());
            return STReportIntrfc.ENextValidationType.VALIDATION_OK;
        }

        public void SetXmlContainer(System.Xml.XmlDocument container)
        {
            // An explicit reference cast, so it throws InvalidCastException unless the document
            // passed in is an XmlRepManager.
            m_container = (XmlRepManager)container;
        }

        /// <summary>
        /// Does nothing; the tree is built in InitForm and ReloadListVehicles instead.
        /// </summary>
        public void EnterForm()
        {
        }
        #endregion // #region IWizardPageImplementation

        /// <summary>
        /// Loads the devices in the tree view.
        /// </summary>
        /// <param name="loader">Acces object to retreive device information.</param>
        private void LoadDevices(ReportDataLoader loader)
        {
            DeviceGroupInfo quanoRex = new DeviceGroupInfo();
            TreeNode rootNode = new TreeNode();
            // Makes room for the calibration note under the tree and the list, each 25 pixels
            // shorter, once: the page loads its devices each time it is entered.
            if (this.bFilterCalibrated && !this.bCalibrationRoomMade)
            {
                this.bCalibrationRoomMade = true;
                trvDevices.Height -= 25;
                lvDevices.Height -= 25;
                labelCalibrationInfo.Left = trvDevices.Left;
                labelCalibrationInfo.Visible = true;
            }
            try
            {
                trvDevices.BackColor = System.Drawing.Color.White;
                quanoRex = loader.StDeviceGroupInfo;
                // Only the tree is cleared; lvDevices keeps its items, and those still reference
                // the device objects from the previous build.
                trvDevices.Nodes.Clear();
                // The old nodes are gone, so the next Find searches the new tree.
                this.strPreviousSearch = null;
                rootNode = trvDevices.Nodes.Add("Устройства");
                rootNode.ImageKey = "2.bmp";
                rootNode.SelectedImageKey = "3.bmp";
                // The tag "d" marks a root, "g" a group and "f" a filter. AddDevices, the
                // double-click handler and the expand and collapse handlers branch on these
                // values.
                rootNode.Tag = "d";
                rootNode.Name = "RootDevices";
                // Groups are ordered by name using the culture-sensitive string.Compare.
                quanoRex.stGroupList.Sort(CompareBySTGroup);
                foreach (STGroup group_dev in quanoRex.stGroupList)
                {
                    // A group node is added even if all its devices are filtered out below, which
                    // leaves it with no children; AddDevices then adds nothing for it.
                    TreeNode groupNode = rootNode.Nodes.Add(group_dev.name);
                    groupNode.ImageKey = "6.bmp";
                    groupNode.SelectedImageKey = "7.bmp";
                    groupNode.Tag = "g";
                    group_dev.stDeviceList.Sort(CompareBySTDevice);
                    foreach (STDevice dev in group_dev.stDeviceList)
                    {
                        if (this.bFilterCalibrated)
                        {
                            if (loader.GetCalibration(dev.BoxID) == ECalibrationType.eNotCalibrated)
                            {
                                //Never calibrated device are filtered 
                                continue;
                            }
                        }
                        // The automobile kind comes from automobile to brand. If either lookup
                        // returns null the kind stays 0, and the node falls back to the
                        // "14.bmp"/"15.bmp" pair.
                        STAutomobile automobile = loader.GetAutomobile(dev.automobileID);
                        int nAutomobileKind = 0;
                        if (null != automobile)
                        {
                            STBrand brand = loader.GetBrand(automobile.AutoTypeID);
                            if (null != brand)
                            {
                                nAutomobileKind = (int)brand.AutomobileKindID;
                            }
                        }
                        // The node shows the formatted BoxID, and its Tag is the STDevice object
                        // that DeviceExist, SelectNodes and CheckValidation depend on.
                        TreeNode node = groupNode.Nodes.Add(ReportHelper.FormatDeviceMask(dev.BoxID));
                        node.Tag = dev;
                        if (nAutomobileKind != 0)
                        {
                            // The key is built from the kind number; for example, kind 5 gives
                            // "v5.bmp" for both the normal and the selected image.
                            node.ImageKey = "v" + nAutomobileKind.ToString() + ".bmp";
                            node.SelectedImageKey = "v" + nAutomobileKind.ToString() + ".bmp";
                        }
                        else
                        {
                            node.ImageKey = "14.bmp";
                            node.SelectedImageKey = "15.bmp";
                        }
                    }
                }
                // Devices in the loader's top-level list go directly under the first root, after
                // all group nodes.
                quanoRex.stDeviceList.Sort(CompareBySTDevice);
                foreach (STDevice dev in quanoRex.stDeviceList)
                {
                    if (this.bFilterCalibrated)
                    {
                        if (loader.GetCalibration(dev.BoxID) == ECalibrationType.eNotCalibrated)
                        {
                            //Never calibrated device are filtered 
                            continue;
                        }
                    }
                    int nAutomobileKind = 0;
                    STAutomobile automobile = loader.GetAutomobile(dev.automobileID);
                    if (null != automobile)
                    {
                        STBrand brand = loader.GetBrand(automobile.AutoTypeID);
                        if (null != brand)
                        {
                            nAutomobileKind = (int)brand.AutomobileKindID;
                        }
                    }
                    TreeNode node = rootNode.Nodes.Add(ReportHelper.FormatDeviceMask(dev.BoxID));
                    node.Tag = dev;
                    if (nAutomobileKind != 0)
                    {
                        node.ImageKey = "v" + nAutomobileKind.ToString() + ".bmp";
                        node.SelectedImageKey = "v" + nAutomobileKind.ToString() + ".bmp";
                    }
                    else
                    {
                        node.ImageKey = "14.bmp";
                        node.SelectedImageKey = "15.bmp";
                    }
                }
                // A second root, also tagged "d", so selecting it adds every device under all its
                // filters.
                rootNode = trvDevices.Nodes.Add("Филтри");
                rootNode.ImageKey = "10.bmp";
                rootNode.SelectedImageKey = "11.bmp";
                rootNode.Tag = "d";
                rootNode.Name = "RootFilters";
                quanoRex.stFiltersList.Sort(CompareBySTFilters);
                foreach (STFilter filter in quanoRex.stFiltersList)
                {
                    TreeNode filterNode = rootNode.Nodes.Add(filter.Name);
                    filterNode.ImageKey = "12.bmp";
                    filterNode.SelectedImageKey = "13.bmp";
                    filterNode.Tag = "f";
                    // A filter holds BoxIDs, not devices. They are sorted by formatted mask text
                    // so they appear in the same order as device nodes elsewhere.
                    filter.nDeviceList.Sort(CompareBySTFilterDids);
                    foreach (int nDeviceBoxID in filter.nDeviceList)
                    {
                        STDevice dev = quanoRex.GetDevice(nDeviceBoxID);
                        // A BoxID that GetDevice cannot resolve is skipped, so a filter can show
                        // fewer nodes than it lists.
                        if (null == dev)
                        {
                            continue;
                        }
                        int nAutomobileKind = 0;
                        STAutomobile automobile = loader.GetAutomobile(dev.automobileID);
                        if (null != automobile)
                        {
                            STBrand brand = loader.GetBrand(automobile.AutoTypeID);
                            if (null != brand)
                            {
                                nAutomobileKind = (int)brand.AutomobileKindID;
                            }
                        }
                        if (this.bFilterCalibrated)
                        {
                            if (loader.GetCalibration(dev.BoxID) == ECalibrationType.eNotCalibrated)
                            {
                                //Never calibrated device are filtered 
                                continue;
                            }
                        }
                        TreeNode node = filterNode.Nodes.Add(ReportHelper.FormatDeviceMask(dev.BoxID));
                        node.Tag = dev;
                        if (nAutomobileKind != 0)
                        {
                            node.ImageKey = "v" + nAutomobileKind.ToString() + ".bmp";
                            node.SelectedImageKey = "v" + nAutomobileKind.ToString() + ".bmp";
                        }
                        else
                        {
                            node.ImageKey = "14.bmp";
                            node.SelectedImageKey = "15.bmp";
                        }
                    }
                }
            }
            catch(Exception)
            {
                
            }
        }

        /// <summary>
        /// Orders devices by the formatted mask text shown on their nodes, not by the raw BoxID
        /// number, formatting each ID again for every comparison.
        /// </summary>
        private static int CompareBySTDevice(STDevice x, STDevice y)
        {
            if (0 > string.Compare(ReportHelper.FormatDeviceMask(x.BoxID), ReportHelper.FormatDeviceMask(y.BoxID))) return -1;
            else if (ReportHelper.FormatDeviceMask(x.BoxID) == ReportHelper.FormatDeviceMask(y.BoxID)) return 0;                
            else return 1;
        }
        private static int CompareBySTGroup(STGroup x, STGroup y)
        {
            if (0 > string.Compare(x.name, y.name)) return -1;
            else if (x.name == y.name) return 0;
            else return 1;
        }
        private static int CompareBySTFilters(STFilter x, STFilter y)
        {
            if (0 > string.Compare(x.Name, y.Name)) return -1;
            else if (x.Name == y.Name) return 0;
            else return 1;
        }
        /// <summary>
        /// Same ordering as CompareBySTDevice, but applied to bare BoxIDs taken from a filter.
        /// </summary>
        private static int CompareBySTFilterDids(int x, int y)
        {
            if (0 > string.Compare(ReportHelper.FormatDeviceMask(x ), ReportHelper.FormatDeviceMask(y ))) return -1;
            else if (ReportHelper.FormatDeviceMask(x ) == ReportHelper.FormatDeviceMask(y )) return 0;                
            else return 1;
        }
        /// <summary>
        /// Click evenet of the cmdSelect button.
        /// </summary>
        private void cmdSelectDevice_Click(object sender, System.EventArgs e)
        {
            //save selected devices / groups / filters to list view
            if (null != this.trvDevices.SelectedNode)
            {
                // After adding, focus moves to the wizard's Next button when this page sits
                // directly inside a frmWizard.
                AddDevices();

                if (null != this.Parent)
                {
                    if (this.Parent is frmWizard)
                        ((frmWizard)this.Parent).cmdNext.Focus();
                }
            }
            else
            {
                // No tree node is selected, so only a warning is shown.
                frmDlgMSG msg = new frmDlgMSG("", MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_SELECT_DEVICE_MSG"));
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Click evenet of the cmdDeselect button.
        /// </summary>
        private void cmdDeselectDevice_Click(object sender, System.EventArgs e)
        {
            //remove selected devices from list view
            frmDlgMSG msg;
            if (this.lvDevices.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in this.lvDevices.SelectedItems)
                {
                    this.lvDevices.Items.Remove(item);
                }

                // Same focus move as in cmdSelectDevice_Click, done after the selected list items
                // are removed.
                if (null != this.Parent)
                {
                    if (this.Parent is frmWizard)
                        ((frmWizard)this.Parent).cmdNext.Focus();
                }
            }
            else
            {
                // Nothing is selected in the list, so the same warning as in cmdSelectDevice_Click
                // is shown.
                msg = new frmDlgMSG("", MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_SELECT_DEVICE_MSG"));
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Adds devices selected in the tree view to the list view.
        /// </summary>
        private void AddDevices()
        {
            // Handles three cases. A group or filter with children adds its direct children. A
            // root with children adds its direct device children and walks one level into its
            // groups and filters. A childless node that is not a root, group or filter adds
            // itself. A childless group or root matches no case and adds nothing.
            if (this.trvDevices.SelectedNode != null)
            {
                if (null != this.trvDevices.SelectedNode.Tag)
                {
                    if ((this.trvDevices.SelectedNode.Nodes.Count > 0) && 
                        (this.trvDevices.SelectedNode.Tag.ToString()=="g" || this.trvDevices.SelectedNode.Tag.ToString()=="f"))
                    {
                        //Селектирано е групово или филтър с подвързани маски
                        foreach (TreeNode node in trvDevices.SelectedNode.Nodes)
                        {
                            if (!DeviceExist(node.Tag))
                            {
                                ListViewItem item = new ListViewItem(node.Text);
                                item.Tag = node.Tag;
                                this.lvDevices.Items.Add(item);
                            }
                        }
                    }
                    else if ((this.trvDevices.SelectedNode.Nodes.Count > 0) && (this.trvDevices.SelectedNode.Tag.ToString() == "d"))
                    {
                        foreach (TreeNode node in this.trvDevices.SelectedNode.Nodes)
                        {
                            // A child tagged "g" or "f" is walked one level; any other child is
                            // treated as a device and added itself.
                            if (node.Tag.ToString() == "g" || node.Tag.ToString() == "f")// (филтър/групово)
                            {
                                foreach (TreeNode n in node.Nodes)
                                {
                                    if (!DeviceExist(n.Tag))
                                    {
                                        ListViewItem item = new ListViewItem(n.Text);
                                        item.Tag = n.Tag;
                                        this.lvDevices.Items.Add(item);
                                    }                                   
                                }
                            }
                            else
                            {
                                if (!DeviceExist(node.Tag))
                                {
                                    ListViewItem item = new ListViewItem(node.Text);
                                    item.Tag = node.Tag;
                                    this.lvDevices.Items.Add(item);
                                }
                            }
                        }
                    }
                    else if (this.trvDevices.SelectedNode.Nodes.Count == 0 && this.trvDevices.SelectedNode.Tag.ToString() != "d" && this.trvDevices.SelectedNode.Tag.ToString() != "g" && this.trvDevices.SelectedNode.Tag.ToString() != "f")
                    {
                        // Reached when the selected node has no children and is neither a root, a
                        // group nor a filter. The node's own Tag becomes the list item's Tag.
                        if (!DeviceExist(this.trvDevices.SelectedNode.Tag))
                        {
                            ListViewItem item = new ListViewItem(this.trvDevices.SelectedNode.Text);
                            item.Tag = this.trvDevices.SelectedNode.Tag;
                            this.lvDevices.Items.Add(item);
                        }
                    }
                }
            }
        }

        private void trvDevices_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Works on SelectedNode rather than e.Node. Roots and groups are ignored on a
            // double-click, but a filter node passes this test and AddDevices adds all its
            // devices.
            if (trvDevices.SelectedNode != null)
                if ((null != trvDevices.SelectedNode.Tag) && trvDevices.SelectedNode.Tag.ToString() != "d" && trvDevices.SelectedNode.Tag.ToString() != "g")
                {
                    AddDevices();
                }
        }

        /// <summary>
        /// Compares by object reference, so a different STDevice object with the same BoxID is not
        /// treated as present. Each call scans the whole list.
        /// </summary>
        private bool DeviceExist(object device)
        {
            foreach (ListViewItem item in lvDevices.Items)
            {
                if (item.Tag == device)
                {
                    return true;
                }
            }
            
            return false;
        }

        private void trvDevices_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Tag == null) return;
            // Only group nodes change image pair on collapse and expand; roots, filters and
            // devices keep theirs.
            if (e.Node.Tag.ToString() == "g")
            {
                e.Node.ImageKey = "6.bmp";
                e.Node.SelectedImageKey = "7.bmp";
            }
        }

        private void trvDevices_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            if (e.Node.Tag == null) return;
            if (e.Node.Tag.ToString() == "g")
            {
                e.Node.ImageKey = "8.bmp";
                e.Node.SelectedImageKey = "9.bmp";
            }
        }

        /// <summary>
        /// Walks every node depth-first and keeps going after a match. Each device node whose BoxID
        /// text equals str is selected and added through cmdSelectDevice_Click, which also moves
        /// focus. A device that appears under both a group and a filter is therefore processed once
        /// for each node.
        /// </summary>
        private void SelectNodes(TreeNodeCollection treeNode, string str)
        {
            foreach (TreeNode n in treeNode)
            {
                if (n.Tag is STDevice)
                        if (str == ((STDevice)n.Tag).BoxID.ToString())
                        {
                            trvDevices.SelectedNode = n;
                            // The sender and arguments are not read by the handler, so null is
                            // passed for both.
                            this.cmdSelectDevice_Click(null, null);
                        }
                SelectNodes(n.Nodes, str);
            }
        }

        /// <summary>
        /// The match list is rebuilt only when the text differs from the last search, and a new
        /// text starts at its first match. Further clicks with the same text step through the
        /// matches: with 3 matches the index goes 0, 1, 2 and then resets to 0.
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            string strCurrentSearch = this.textFind.Text;

            //a new string is searched
            if (strCurrentSearch != this.strPreviousSearch)
            {             
                this.arrFound.Clear();
                this.nPreviousFoundIndex = 0;
                this.strPreviousSearch = strCurrentSearch;
                
                // Roots are not devices, so the search always goes through RecursiveFind. The
                // match is case-insensitive via ToLower, and an empty text matches every device
                // node because Contains("") is true.
                foreach (TreeNode node in trvDevices.Nodes)
                {
                    if (node.Tag is STDevice)
                    {
                        if (node.Text.ToLower().Contains(strCurrentSearch.ToLower()))
                        {
                            this.arrFound.Add(node);
                        }
                    }
                    else
                    {
                        RecursiveFind(node, strCurrentSearch);
                    }
                }
            }

            // With no matches the selection stays unchanged.
            if (this.arrFound.Count == 0) return;

            // Wraps to the first match once the index has passed the last one. For example, with 2
            // matches an index of 2 becomes 0.
            if (this.nPreviousFoundIndex < 0 || this.nPreviousFoundIndex > this.arrFound.Count - 1) this.nPreviousFoundIndex = 0;

            // Keeps the found node highlighted while the focus stays in the text box.
            this.trvDevices.HideSelection = false;

            this.trvDevices.SelectedNode = (TreeNode)this.arrFound[this.nPreviousFoundIndex];
            
            this.nPreviousFoundIndex++;
        }

        /// <summary>
        /// Descends through roots, groups and filters only; device nodes are tested but not
        /// descended into. Matches are appended in tree order.
        /// </summary>
        private void RecursiveFind(TreeNode treeNode, string strFind)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                if (node.Tag is STDevice)
                {
                    if (node.Text.ToLower().Contains(strFind.ToLower()))
                    {
                        this.arrFound.Add(node);
                    }
                }
                else
                {
                    RecursiveFind(node, strFind);
                }
            }
        }
        
        private void textFind_Enter(object sender, EventArgs e)
        {
            // The parent must be an MideTo.frmBase, or this cast throws. Afterwards Enter in
            // the form triggers the find button.
            MideTo.frmBase baseParent = (MideTo.frmBase)this.Parent;

            baseParent.AcceptButton = this.buttonFind;
        }

        /// <summary>
        /// Rebuilds the tree from the loader. Then it empties the selection list and, unless told
        /// to clear the selection, re-adds the devices stored under "dev_page".
        /// </summary>
        public void ReloadListVehicles(ReportDataLoader loader, bool bClearSelectedElements)
        {
            // SetXmlContainer must have run before this, because the "dev_page" lookup below uses
            // m_container.
            LoadDevices(loader);           

            // The list's items hold the old loader's devices, which DeviceExist does not match in
            // the new tree, so the list is emptied either way. The stored "dev_page" values stay
            // until CheckValidation writes them again.
            this.lvDevices.Items.Clear();

            if (!bClearSelectedElements)
            {
                List<string> lst = this.m_container.GetArraySubNodes("dev_page");

                if (lst != null)
                {

                    // Each stored BoxID is re-selected in the rebuilt tree and added to the now
                    // empty list through SelectNodes.
                    foreach (string str in lst)
                        this.SelectNodes(this.trvDevices.Nodes, str);
                }                
            }
        }
    }
}
