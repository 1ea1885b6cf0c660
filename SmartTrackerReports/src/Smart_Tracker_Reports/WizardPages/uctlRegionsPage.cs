/*
 * Lets the user pick regions for a report by moving them from a tree on the left into a list on
 * the right. The wizard passes the report XML through SetXmlContainer. InitForm then builds the
 * tree from the loader's region data and replays the saved choices by selecting matching nodes and
 * running the same add routine the > button uses. The tree marks each node's kind in its Tag: the
 * string "d" for the root, "g" for groups and a GeoContainer.Region object for each region, and
 * every handler branches on that. CheckValidation writes the list back into the page tag, and a
 * search box steps through the regions whose names contain the typed text.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using MideTo;
using DataAnalysatorTestN;
using static Smart_Tracker_Reports.STConstants;
using STReportIntrfc;
using System.Collections.Generic;
using System.Collections;
using STmodConstants;
using System.Drawing;

namespace Smart_Tracker_Reports.WizardPages
{
    /// <summary>
    /// Wizard step where the user moves geographic regions from a tree into a selected list, which
    /// is saved to and restored from the report XML.
    /// </summary>
    public class uctlRegionsPage : System.Windows.Forms.UserControl, IWizardPage
    {
        #region Private constants

        /// <summary>
        /// Returned unchanged by WizardPageHelp.
        /// </summary>
        private const string strWizardPageHelp = "selectregions.htm";

        #endregion

        #region Private members

        /// <summary>
        /// Set by SetXmlContainer; InitForm and CheckValidation dereference it, so the wizard must
        /// call SetXmlContainer first.
        /// </summary>
        private XmlRepManager m_container = null;    

        #endregion

        #region Windows Form Designer generated code

        internal System.Windows.Forms.GroupBox groupBox6;
        internal System.Windows.Forms.Label lblTitle2;
        public System.Windows.Forms.Panel Panel2;
        public System.Windows.Forms.Label lblRegions;
        /// <summary>
        /// Each item's Tag is the same GeoContainer.Region object as the tree node it came from;
        /// RegionExist and CheckValidation depend on that. The ascending sort set in
        /// InitializeComponent orders the visible list by text, not by the order in which items
        /// were added.
        /// </summary>
        internal MideTo.DalbezaListView lvRegions;
        internal System.Windows.Forms.ColumnHeader columnHeader4;
        internal System.Windows.Forms.TreeView trvRegion;
        internal MideTo.IcomButton cmdDeselectRegion;
        internal MideTo.IcomButton cmdSelectRegion;
        /// <summary>
        /// LoadRegions and the expand and collapse handlers look images up by key names such as
        /// "4.bmp" and "Region-NgonR2.bmp", so any key renamed in InitializeComponent must be
        /// renamed there too.
        /// </summary>
        internal System.Windows.Forms.ImageList imglImages;
        private MideTo.IcomButton buttonFind;
        private System.Windows.Forms.TextBox textFind;
        private System.Windows.Forms.Label labelFindRegion;
        private System.ComponentModel.IContainer components = null;

        public uctlRegionsPage()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            // The first matching privilege picks the background; if neither matches, the image set
            // in InitializeComponent stays.
            if (ReportHelper.TestPrivilege(4294967296L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege(2199023255552L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;

            // Add any initialization after the InitializeComponent() call
            lblTitle2.Text = CommonMethods.GetCommonResourceString("ChooseRegionStatic");
            // Each button gets a set of four images from the resources: the left-arrow set for the
            // remove button and the right-arrow set for the add button, matching their "<" and ">"
            // texts.
            cmdDeselectRegion.SetButtonImages(ReportHelper.GetImageResource("ButtonLeft0"), ReportHelper.GetImageResource("ButtonLeft1"), ReportHelper.GetImageResource("ButtonLeft2"), ReportHelper.GetImageResource("ButtonLeft3"));
            cmdSelectRegion.SetButtonImages(ReportHelper.GetImageResource("ButtonRight0"), ReportHelper.GetImageResource("ButtonRight1"), ReportHelper.GetImageResource("ButtonRight2"), ReportHelper.GetImageResource("ButtonRight3"));
            // InitializeComponent already makes the list white; this gives the tree the same
            // colour.
            trvRegion.BackColor = Color.White;
        }

        /// <summary>
        /// The designer container holds the image list, so disposing it releases those images along
        /// with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the tree sits on the left, the &gt; and &lt; buttons in the middle, and
        /// the list under the header panel on the right. It also wires the click, double-click,
        /// expand, collapse and search-box Enter handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctlRegionsPage));
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.buttonFind = new MideTo.IcomButton();
            this.textFind = new System.Windows.Forms.TextBox();
            this.labelFindRegion = new System.Windows.Forms.Label();
            this.lvRegions = new MideTo.DalbezaListView(this.components);
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.Panel2 = new System.Windows.Forms.Panel();
            this.lblRegions = new System.Windows.Forms.Label();
            this.trvRegion = new System.Windows.Forms.TreeView();
            this.imglImages = new System.Windows.Forms.ImageList(this.components);
            this.cmdDeselectRegion = new MideTo.IcomButton();
            this.cmdSelectRegion = new MideTo.IcomButton();
            this.groupBox6.SuspendLayout();
            this.Panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Transparent;
            this.groupBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBox6.Controls.Add(this.buttonFind);
            this.groupBox6.Controls.Add(this.textFind);
            this.groupBox6.Controls.Add(this.labelFindRegion);
            this.groupBox6.Controls.Add(this.lvRegions);
            this.groupBox6.Controls.Add(this.lblTitle2);
            this.groupBox6.Controls.Add(this.Panel2);
            this.groupBox6.Controls.Add(this.trvRegion);
            this.groupBox6.Controls.Add(this.cmdDeselectRegion);
            this.groupBox6.Controls.Add(this.cmdSelectRegion);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(632, 438);
            this.groupBox6.TabIndex = 19;
            this.groupBox6.TabStop = false;
            // 
            // buttonFind
            // 
            this.buttonFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFind.Location = new System.Drawing.Point(219, 40);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(67, 23);
            this.buttonFind.TabIndex = 24;
            this.buttonFind.Text = "Търси";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // textFind
            // 
            this.textFind.Location = new System.Drawing.Point(112, 40);
            this.textFind.Name = "textFind";
            this.textFind.Size = new System.Drawing.Size(100, 20);
            this.textFind.TabIndex = 23;
            this.textFind.Enter += new System.EventHandler(this.textFind_Enter);
            // 
            // labelFindRegion
            // 
            this.labelFindRegion.Location = new System.Drawing.Point(6, 41);
            this.labelFindRegion.Name = "labelFindRegion";
            this.labelFindRegion.Size = new System.Drawing.Size(100, 20);
            this.labelFindRegion.TabIndex = 22;
            this.labelFindRegion.Text = "Търси регион";
            this.labelFindRegion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lvRegions
            // 
            this.lvRegions.BackColor = System.Drawing.Color.White;
            this.lvRegions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvRegions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4});
            this.lvRegions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvRegions.Location = new System.Drawing.Point(349, 61);
            this.lvRegions.Name = "lvRegions";
            this.lvRegions.OwnerDraw = true;
            this.lvRegions.ShowItemToolTips = true;
            this.lvRegions.Size = new System.Drawing.Size(280, 373);
            this.lvRegions.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvRegions.TabIndex = 18;
            this.lvRegions.UseCompatibleStateImageBehavior = false;
            this.lvRegions.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Width = 261;
            // 
            // lblTitle2
            // 
            this.lblTitle2.Location = new System.Drawing.Point(7, 16);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(619, 13);
            this.lblTitle2.TabIndex = 21;
            this.lblTitle2.Text = "Изберете региони в справките:";
            // 
            // Panel2
            // 
            this.Panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel2.Controls.Add(this.lblRegions);
            this.Panel2.Location = new System.Drawing.Point(349, 39);
            this.Panel2.Name = "Panel2";
            this.Panel2.Size = new System.Drawing.Size(280, 35);
            this.Panel2.TabIndex = 20;
            // 
            // lblRegions
            // 
            this.lblRegions.AutoSize = true;
            this.lblRegions.Location = new System.Drawing.Point(115, 4);
            this.lblRegions.Name = "lblRegions";
            this.lblRegions.Size = new System.Drawing.Size(49, 13);
            this.lblRegions.TabIndex = 2;
            this.lblRegions.Text = "Региони";
            // 
            // trvRegion
            // 
            this.trvRegion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.trvRegion.ImageIndex = 13;
            this.trvRegion.ImageList = this.imglImages;
            this.trvRegion.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.trvRegion.Location = new System.Drawing.Point(3, 69);
            this.trvRegion.Name = "trvRegion";
            this.trvRegion.SelectedImageIndex = 14;
            this.trvRegion.Size = new System.Drawing.Size(280, 366);
            this.trvRegion.TabIndex = 18;
            this.trvRegion.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.trvRegion_NodeMouseDoubleClick);
            this.trvRegion.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvRegion_BeforeExpand);
            this.trvRegion.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.trvRegion_BeforeCollapse);
            // 
            // imglImages
            // 
            this.imglImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglImages.ImageStream")));
            this.imglImages.TransparentColor = System.Drawing.Color.Magenta;
            this.imglImages.Images.SetKeyName(0, "3.bmp");
            this.imglImages.Images.SetKeyName(1, "4.bmp");
            this.imglImages.Images.SetKeyName(2, "5.bmp");
            this.imglImages.Images.SetKeyName(3, "6.bmp");
            this.imglImages.Images.SetKeyName(4, "7.bmp");
            this.imglImages.Images.SetKeyName(5, "8.bmp");
            this.imglImages.Images.SetKeyName(6, "9.bmp");
            this.imglImages.Images.SetKeyName(7, "14.bmp");
            this.imglImages.Images.SetKeyName(8, "15.bmp");
            this.imglImages.Images.SetKeyName(9, "Region-CircleR1.bmp");
            this.imglImages.Images.SetKeyName(10, "Region-CircleR2.bmp");
            this.imglImages.Images.SetKeyName(11, "Region-CircleR3.bmp");
            this.imglImages.Images.SetKeyName(12, "Region-NgonR1.bmp");
            this.imglImages.Images.SetKeyName(13, "Region-NgonR2.bmp");
            this.imglImages.Images.SetKeyName(14, "Region-NgonR3.bmp");
            // 
            // cmdDeselectRegion
            // 
            this.cmdDeselectRegion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDeselectRegion.FlatAppearance.BorderSize = 0;
            this.cmdDeselectRegion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdDeselectRegion.Location = new System.Drawing.Point(303, 226);
            this.cmdDeselectRegion.Name = "cmdDeselectRegion";
            this.cmdDeselectRegion.Size = new System.Drawing.Size(27, 27);
            this.cmdDeselectRegion.TabIndex = 19;
            this.cmdDeselectRegion.Text = "<";
            this.cmdDeselectRegion.UseVisualStyleBackColor = true;
            this.cmdDeselectRegion.Click += new System.EventHandler(this.cmdDeselectRegion_Click);
            // 
            // cmdSelectRegion
            // 
            this.cmdSelectRegion.BackColor = System.Drawing.Color.White;
            this.cmdSelectRegion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSelectRegion.FlatAppearance.BorderSize = 0;
            this.cmdSelectRegion.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdSelectRegion.Location = new System.Drawing.Point(303, 178);
            this.cmdSelectRegion.Name = "cmdSelectRegion";
            this.cmdSelectRegion.Size = new System.Drawing.Size(27, 27);
            this.cmdSelectRegion.TabIndex = 18;
            this.cmdSelectRegion.Text = ">";
            this.cmdSelectRegion.UseVisualStyleBackColor = false;
            this.cmdSelectRegion.Click += new System.EventHandler(this.cmdSelectRegion_Click);
            // 
            // uctlRegionsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.groupBox6);
            this.Name = "uctlRegionsPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.Panel2.ResumeLayout(false);
            this.Panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region IWizardPage methods

        public string WizardPageHelp
        {
            get { return strWizardPageHelp; }
        }

        /// <summary>
        /// Builds the tree, then replays each saved "GeoID GeoType" entry by selecting the matching
        /// node and adding it, so earlier choices reappear in the list.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            // LoadRegions clears and rebuilds the tree on every call. It swallows any exception,
            // so the tree can end up empty or partial, and then fewer saved entries find a match.
            LoadRegions(loader);
            // A null result means nothing was saved and the list starts empty.
            List<string> arrSelectedRegions = m_container.GetArraySubNodes("regions_page");
            if (arrSelectedRegions != null)
            {
                foreach (string strID in arrSelectedRegions)
                {
                    // Each saved entry walks the whole tree, so the cost of restoring grows with
                    // entries times nodes. RegionExist stops a repeated entry from adding a second
                    // list item.
                    SelectNodes(trvRegion.Nodes, strID);
                }
            }
        }

        /// <summary>
        /// Rebuilds the page tag from the list, so removed regions drop out of the XML; an empty
        /// list is saved as an empty tag and never blocks Next.
        /// </summary>
        public ENextValidationType CheckValidation()
        {
            //Zapisvame izbranite regioni v XML-a
            XmlNode pageNode = m_container.GetCleanPageTag("regions_page");
            int nGeoType;
            foreach (ListViewItem item in lvRegions.Items)
            {
                // The cast assumes every list item came from AddRegions, whose tags are always
                // Region objects; any other Tag would throw InvalidCastException here.
                nGeoType = (int)((GeoContainer.Region)item.Tag).GeoType;
                // Value format is "GeoID GeoType", for example "17 1"; SelectNodes rebuilds the
                // same string to match, so both must change together.
                m_container.AddValue(pageNode, "rgn", ((GeoContainer.Region)item.Tag).GeoID.ToString() + " " + 
                    nGeoType.ToString());
            }
            return ENextValidationType.VALIDATION_OK;
        }

        public void SetXmlContainer(XmlDocument container)
        {
            // The cast throws InvalidCastException if the wizard passes a plain XmlDocument, so
            // the container must be an XmlRepManager.
            m_container = (XmlRepManager)container;
        }

        /// <summary>
        /// Nothing happens when the page is shown; all setup is done in InitForm.
        /// </summary>
        public void EnterForm()
        {
        }

        #endregion

        #region Private members

        /// <summary>
        /// Tree shape: one root tagged "d", then group nodes tagged "g" holding their regions, then
        /// ungrouped regions directly under the root. Region nodes carry the GeoContainer.Region
        /// object as Tag, which AddRegions and SelectNodes rely on.
        /// </summary>
        private void LoadRegions(ReportDataLoader loader)
        {
            GeoContainer geo;
            TreeNode rootRegGroup = new TreeNode();
            try
            {
                // LoadRegionsInfo fills loader.RegionsInfo, which is read right after; the tree is
                // built straight from that object's lists.
                loader.LoadRegionsInfo();
                geo = loader.RegionsInfo;
                trvRegion.Nodes.Clear();
                // The "d" tag is how AddRegions, the double-click handler and the search tell the
                // root apart from groups and regions.
                TreeNode root = trvRegion.Nodes.Add("Региони");
                root.ImageKey = "4.bmp";
                root.SelectedImageKey = "5.bmp";
                root.Tag = "d";
                root.Name = "RootRegions";
                // Sorts the loader's own lists in place; regions inside a group are added in the
                // order the group holds them.
                geo.stRegionGroupList.Sort(CompareGroupByName);
                geo.stRegionList.Sort(CompareRegionByName);
                #region Fill regions
                foreach (GeoContainer.RegionGroup reg in geo.stRegionGroupList)
                {
                    // The "g" tag marks a group. AddRegions adds only a group's direct children,
                    // so its regions must sit exactly one level below it.
                    rootRegGroup = root.Nodes.Add(reg.Name);
                    rootRegGroup.ImageKey = "6.bmp";
                    rootRegGroup.SelectedImageKey = "7.bmp";
                    rootRegGroup.Tag = "g";
                    #region add regions to group
                    foreach (GeoContainer.Region reg2 in reg.stRegionList)
                    {
                        TreeNode neww = rootRegGroup.Nodes.Add(reg2.Name);
                        neww.Tag = reg2;
                        // Circle regions get the circle icons and every other GeoType gets the
                        // polygon icons; the "R2" image shows normally and "R1" when the node is
                        // selected.
                        if (reg2.GeoType == GeoContainer.EGeoType.eCyrcle)
                        {

                            neww.ImageKey = "Region-CircleR2.bmp";
                            neww.SelectedImageKey = "Region-CircleR1.bmp";
                        }
                        else
                        {
                            neww.ImageKey = "Region-NgonR2.bmp";
                            neww.SelectedImageKey = "Region-NgonR1.bmp";
                        }

                    }

                    #endregion
                }
                #endregion

                #region add regions
                // Ungrouped regions are added after all groups, so under the root the groups come
                // first and each block is sorted by name.
                foreach (GeoContainer.Region reg in geo.stRegionList)
                {
                    TreeNode neww = root.Nodes.Add(reg.Name);
                    neww.Tag = reg;
                    if (reg.GeoType == GeoContainer.EGeoType.eCyrcle)
                    {
                        neww.ImageKey = "Region-CircleR2.bmp";
                        neww.SelectedImageKey = "Region-CircleR1.bmp";
                    }
                    else
                    {
                        neww.ImageKey = "Region-NgonR2.bmp";
                        neww.SelectedImageKey = "Region-NgonR1.bmp";
                    }
                }
                #endregion
            }
            catch { }
        }

        /// <summary>
        /// The button handler also serves as the add routine during restore, where it is called
        /// with null arguments.
        /// </summary>
        private void cmdSelectRegion_Click(object sender, System.EventArgs e)
        {
            // During restore, SelectNodes sets SelectedNode just before calling, so this branch is
            // taken and no message box appears.
            if (trvRegion.SelectedNode != null)
            {
                AddRegions();
                if (this.Parent != null)
                {
                    // After an add, focus moves to the wizard's Next button; a parent of any other
                    // type gets no focus change.
                    if (this.Parent is frmWizard) ((frmWizard)Parent).cmdNext.Focus();
                }
            }
            else
            {
                // Shown only when the button is clicked with no tree node selected; the dialog is
                // modal.
                frmDlgMSG msg2 = new frmDlgMSG("", MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_NO_REGIONS_SELECTED"));
                msg2.ShowDialog();
            }
        }

        private void cmdDeselectRegion_Click(object sender, System.EventArgs e)
        {
            frmDlgMSG msg2;
            // Items are removed only from the list and the tree is never changed, so a removed
            // region can be added again. The XML changes only when CheckValidation rebuilds the
            // tag.
            if (lvRegions.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in lvRegions.SelectedItems)
                {
                    lvRegions.Items.Remove(item);
                }
                if (this.Parent != null)
                {
                    if (this.Parent is frmWizard) ((frmWizard)Parent).cmdNext.Focus();
                }
            }
            else
            {
                // Uses the same message key as the add button.
                msg2 = new frmDlgMSG("", MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_NO_REGIONS_SELECTED"));
                msg2.ShowDialog();
            }
        }

        /// <summary>
        /// Adds by node kind: a group adds its direct children, the root adds ungrouped regions
        /// plus the children of every group, and a leaf adds itself. A group or root with no
        /// children adds nothing.
        /// </summary>
        private void AddRegions()
        {
            if ((trvRegion.SelectedNode != null))
            {
                if (trvRegion.SelectedNode.Tag != null)
                {
                    // Example: selecting the root with two groups of three regions each and four
                    // ungrouped regions adds up to 3 + 3 + 4 = 10 items, fewer if some are already
                    // in the list.
                    if (trvRegion.SelectedNode.Nodes.Count > 0 && trvRegion.SelectedNode.Tag.ToString() == "g")
                    {
                        foreach (object item2 in trvRegion.SelectedNode.Nodes)
                        {
                            TreeNode item = (TreeNode)item2;
                            // Each add scans the whole list through RegionExist, so adding n
                            // regions costs about n²/2 comparisons.
                            if (!RegionExist(item.Tag))
                            {
                                ListViewItem itemm = new ListViewItem(item.Text);
                                itemm.Tag = item.Tag;
                                lvRegions.Items.Add(itemm);
                            }
                        }
                    }
                    else if (trvRegion.SelectedNode.Nodes.Count > 0 && trvRegion.SelectedNode.Tag.ToString() == "d")
                    {
                        foreach (object item3 in trvRegion.SelectedNode.Nodes)
                        {
                            TreeNode item = (TreeNode)item3;
                            // Only one level below a group is walked, which matches the depth
                            // LoadRegions builds.
                            if (item.Tag.ToString() == "g")
                            {
                                foreach (TreeNode childNode in item.Nodes)
                                {
                                    if (!RegionExist(childNode.Tag))
                                    {
                                        ListViewItem itemm = new ListViewItem(childNode.Text);
                                        itemm.Tag = childNode.Tag;
                                        lvRegions.Items.Add(itemm);
                                    }
                                }
                            }
                            else
                            {
                                if (!RegionExist(item.Tag))
                                {
                                    ListViewItem itemm = new ListViewItem(item.Text);
                                    itemm.Tag = item.Tag;
                                    lvRegions.Items.Add(itemm);
                                }
                            }
                        }
                    }
                    else if (trvRegion.SelectedNode.Nodes.Count == 0 && trvRegion.SelectedNode.Tag.ToString() != "d" && trvRegion.SelectedNode.Tag.ToString() != "g")
                    {
                        // A leaf is any childless node whose tag is neither "d" nor "g"; in the
                        // tree LoadRegions builds, that is always a region.
                        if (!RegionExist(trvRegion.SelectedNode.Tag))
                        {
                            ListViewItem itemm = new ListViewItem(trvRegion.SelectedNode.Text);
                            itemm.Tag = trvRegion.SelectedNode.Tag;
                            lvRegions.Items.Add(itemm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares Tag references, so a region counts as present only if the list holds the very
        /// object from this tree.
        /// </summary>
        private bool RegionExist(object region)
        {
            foreach (ListViewItem item in lvRegions.Items)
            {
                // Both sides are typed object, so == compares references, not GeoID values; two
                // distinct Region objects with the same ID both count as absent.
                if (item.Tag == region)
                {
                    return true;
                }
            }
            return false;
        }

        private void trvRegion_NodeMouseDoubleClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            if ((trvRegion.SelectedNode != null) && (trvRegion.SelectedNode.Tag != null))
            {
                // Only region leaves are added on double-click; group and root nodes keep their
                // normal expand or collapse behaviour.
                if (trvRegion.SelectedNode.Tag.ToString() != "d" && trvRegion.SelectedNode.Tag.ToString() != "g")
                {
                    AddRegions();
                }
            }
        }

        private void trvRegion_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            // The root, tagged "d", passes this check but keeps its icons.
            if (e.Node.Tag == null) return;
            // Swaps a group's icons to the open pair; BeforeCollapse restores the closed pair set
            // in LoadRegions.
            if (e.Node.Tag.ToString() == "g") { e.Node.ImageKey = "8.bmp"; e.Node.SelectedImageKey = "9.bmp"; }
        }

        private void trvRegion_BeforeCollapse(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
        {
            try
            {
                // Same test as in BeforeExpand, but inside a try. Any exception is ignored, and
                // since Cancel is never set, the collapse goes ahead.
                if (e.Node.Tag == null) return;
                if (e.Node.Tag.ToString() == "g") { e.Node.ImageKey = "6.bmp"; e.Node.SelectedImageKey = "7.bmp"; }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Walks the whole tree with no early exit, so every node whose key matches is selected and
        /// added.
        /// </summary>
        private void SelectNodes(TreeNodeCollection treeNode, string str)
        {
            int nGeoType;
            string strgeoid;
            foreach (TreeNode tn in treeNode)
            {
                // Only region nodes can match. The root and group tags are strings and are skipped
                // here, but their children are still searched by the recursive call below.
                if (tn.Tag is GeoContainer.Region)
                {
                    nGeoType = (int)((GeoContainer.Region)tn.Tag).GeoType;
                    strgeoid = ((GeoContainer.Region)tn.Tag).GeoID.ToString() + " " + nGeoType.ToString();
                    // String == is an exact ordinal match, so a saved value with extra spaces or a
                    // different GeoType number never selects anything.
                    if (str == strgeoid)
                    {
                        
                        // AddRegions works from SelectedNode, so the match must be selected before
                        // the add call.
                        trvRegion.SelectedNode = tn;
                        cmdSelectRegion_Click(null, null);
                    }
                }
                // Recursion runs for every node, even after a match, which is how region nodes
                // inside groups are reached.
                SelectNodes(tn.Nodes, str);
            }
        }

        private static int CompareGroupByName(GeoContainer.RegionGroup grp1, GeoContainer.RegionGroup grp2)
        {
            // string.CompareTo uses the current culture, so name order can depend on locale
            // settings; a null Name on the left throws NullReferenceException.
            return grp1.Name.CompareTo(grp2.Name);
        }

        private static int CompareRegionByName(GeoContainer.Region reg1, GeoContainer.Region reg2)
        {
            // Same culture-sensitive ordering as the group comparer, applied to the ungrouped
            // region list.
            return reg1.Name.CompareTo(reg2.Name);
        }

        /// <summary>
        /// Search state persists between clicks: repeating the same text steps through the stored
        /// matches instead of searching again.
        /// </summary>
        string strPreviousSearch = "";
        /// <summary>
        /// Index of the match to show on the next click; it is advanced after each show.
        /// </summary>
        int nPreviousFoundIndex = 0;
        /// <summary>
        /// Holds TreeNode references in tree order, filled by buttonFind_Click and RecursiveFind.
        /// </summary>
        ArrayList arrFound = new ArrayList();
        List<string> listRegions = new List<string>();

        private void buttonFind_Click(object sender, EventArgs e)
        {
            // The change test below is case-sensitive even though matching is not, so retyping the
            // same text in another case starts a fresh search from the first match.
            string strFind = textFind.Text;
            // A new search text rebuilds the match list and starts at its first match.
            if (strFind != strPreviousSearch)
            {
                arrFound.Clear();
                nPreviousFoundIndex = 0;
                strPreviousSearch = strFind;
                // In the tree LoadRegions builds, the only top-level node is the root, so the
                // search normally goes straight to RecursiveFind.
                foreach (TreeNode treeNode in trvRegion.Nodes)
		        {
                    if (treeNode.Tag.ToString() != "g" && treeNode.Tag.ToString() != "d")
                    {
                        // Matching is case-insensitive, and an empty search text matches every
                        // region leaf.
                        if (treeNode.Text.ToLower().Contains(strFind.ToLower()))
                        {
                            arrFound.Add(treeNode);
                        }
                    }
                    else
                    {
                        RecursiveFind(treeNode, strFind);
                    }				
		        }
            }
            // With no match, the selection stays as it is. Because strPreviousSearch is already
            // set, clicking again with the same text returns here without searching.
            if (arrFound.Count == 0) return;
            // Wraps back to the first match after the last one, for example three matches give 0,
            // 1, 2, 0.
            if (nPreviousFoundIndex < 0 || nPreviousFoundIndex > arrFound.Count-1) nPreviousFoundIndex = 0;
            // Keeps the found node highlighted while focus stays on the search box.
            trvRegion.HideSelection = false;
            trvRegion.SelectedNode = (TreeNode)arrFound[nPreviousFoundIndex];
            // Advancing after the show keeps the index pointing at the next match to display; the
            // check above wraps it.
            nPreviousFoundIndex++;
        }

        /// <summary>
        /// Descends through "d" and "g" nodes and collects only region leaves, keeping tree order.
        /// </summary>
        private void RecursiveFind(TreeNode treeNode, string strFind)
        {
            foreach (TreeNode item in treeNode.Nodes)
            {
                // Calling Tag.ToString() assumes every node has a Tag, which LoadRegions sets on
                // each node it creates.
                if (item.Tag.ToString() != "g" && item.Tag.ToString() != "d")
                {
                    if (item.Text.ToLower().Contains(strFind.ToLower()))
                    {
                        arrFound.Add(item);
                    }
                }
                else
                {
                    RecursiveFind(item, strFind);
                }
            }
        }

        /// <summary>
        /// Lets Enter in the search box run the search; this assumes the parent is a frmBase.
        /// </summary>
        private void textFind_Enter(object sender, EventArgs e)
        {
            ((frmBase)Parent).AcceptButton = buttonFind;
        }

        #endregion
    }
}
