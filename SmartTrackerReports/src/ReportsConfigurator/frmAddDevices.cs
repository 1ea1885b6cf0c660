/*
 * A dialog that builds a tree of device groups, ungrouped devices and filters from the loader's
 * device-group info, and lets the user move groups and devices into a right-hand list. Load sorts
 * each source list, builds the tree and shows the rows passed in through listDevices. The Add
 * button and double-click go through AddDevices, which calls ObjectExist and InsertListItem so
 * that a listed group always wins over its own devices. Delete removes the selected rows, and OK
 * copies the rows back into listDevices. Find keeps its state in three fields between clicks so
 * that repeated clicks cycle through the matches.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using STmodConstants;
using Smart_Tracker_Reports;
using MideTo;
using RentaTro;
using Smart_Tracker_Reports;
using DataAnalysatorTestN;

namespace ReportsConfigurator
{
    /// <summary>
    /// Dialog for picking devices, groups and filter contents for a report. listDevices is both the
    /// input (shown on Load) and the output (rebuilt on OK).
    /// </summary>
    public class frmAddDevices : frmBase
    {
        /// <summary>
        /// The text of the last search that rebuilt arrFound. Each Find click compares the box text
        /// with this value to decide whether to rebuild the matches or step to the next one.
        /// </summary>
        string strPreviousSearch = "";
        /// <summary>
        /// The position in arrFound to select on the next Find click. It is incremented after each
        /// selection and reset to 0 once it runs past the end.
        /// </summary>
        int nPreviousFoundIndex = 0;
        /// <summary>
        /// The device TreeNodes that match strPreviousSearch, stored in the depth-first order in
        /// which the search visits them.
        /// </summary>
        ArrayList arrFound = new ArrayList();
        
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Fill before showing the form. On Load, only STDevice and STGroup entries get a label;
        /// any other object becomes a row with empty text. On OK this is cleared and refilled from
        /// the list rows in display order, so Cancel leaves it as passed in.
        /// </summary>
        public List<object> listDevices = new List<object>();
        System.Windows.Forms.TreeView treeViewDevices;
        MideTo.DalbezaListView listViewDevices;
        MideTo.IcomButton btnAdd;
        MideTo.IcomButton btnDelete;
        MideTo.IcomButton btnOK;
        MideTo.IcomButton btnCancel;
        internal System.Windows.Forms.ImageList imglImages;
        private System.Windows.Forms.TextBox textFind;
        private System.Windows.Forms.Label labelFindDevice;
        private IcomButton buttonFind;
        /// <summary>
        /// Supplies StDeviceGroupInfo, automobiles and brands. Only the constructor sets it, and
        /// Load uses it right away, so it must not be null when the form is shown.
        /// </summary>
        DataAnalysatorTestN.ReportDataLoader m_loader = null;

        public frmAddDevices( DataAnalysatorTestN.ReportDataLoader loader )
        {
            InitializeComponent();
            m_loader = loader;

        }

        /// <summary>
        /// Used as a Comparison for List.Sort. List.Sort is not stable, so devices with equal mask
        /// text may end up in any relative order.
        /// </summary>
        private static int CompareBySTDevice(STDevice x, STDevice y)
        {
            // Devices are ordered by their formatted mask text, not by the numeric BoxID.
            if (0 > string.Compare(ReportHelper.FormatDeviceMask(x.BoxID), ReportHelper.FormatDeviceMask( y.BoxID)))
                return -1;

            else if (ReportHelper.FormatDeviceMask(x.BoxID) == ReportHelper.FormatDeviceMask( y.BoxID))
                return 0;

            else
                return 1;
        }

        /// <summary>
        /// Orders group nodes by name, ordinal-equal names returning 0, so groups appear
        /// alphabetically under the devices root.
        /// </summary>
        private static int CompareBySTGroup(STGroup x, STGroup y)
        {
            if (0 > string.Compare(x.name, y.name))
                return -1;

            else if (x.name == y.name)
                return 0;

            else
                return 1;
        }

        /// <summary>
        /// Orders filter nodes by Name in the same way as groups.
        /// </summary>
        private static int CompareBySTFilters(STFilter x, STFilter y)
        {
            if (0 > string.Compare(x.Name, y.Name))
                return -1;

            else if (x.Name == y.Name)
                return 0;

            else
                return 1;
        }

        /// <summary>
        /// Explicit comparisons are used instead of returning x - y, so ids of opposite sign near
        /// the int limits still order correctly.
        /// </summary>
        private static int CompareBySTFilterDids(int x, int y)
        {
            if (x < y)
                return -1;

            else if (x == y)
                return 0;

            else
                return 1;
        }

      /// <summary>
      /// Builds the tree in three stages: groups with their devices, then the ungrouped devices,
      /// then filters with their devices. Finally it turns each entry of listDevices into a list
      /// row.
      /// </summary>
      private void frmAddDevices_Load(object sender, EventArgs e)
      {
         try
         {
            this.treeViewDevices.BackColor = System.Drawing.Color.White;

            // The list has a single column sized to the list width minus 4, so it fills the view
            // without a horizontal scrollbar.
            this.listViewDevices.Columns.Add("Devices");
            this.listViewDevices.Columns[0].Width = this.listViewDevices.Width - 4; 
            this.listViewDevices.Columns[0].Name = "clmDevices";

            this.Configure(this, Smart_Tracker_Reports.STConstants.CURRENT_LANGUAGE); // текста на прозореца
            DataAnalysatorTestN.DeviceGroupInfo DeviceGroupInformation = new DataAnalysatorTestN.DeviceGroupInfo();
            TreeNode NewTreeNode = new TreeNode();

            // The new DeviceGroupInfo created above is replaced right away. All the sorts below
            // reorder the lists reached through m_loader.StDeviceGroupInfo in place.
            DeviceGroupInformation = m_loader.StDeviceGroupInfo;

            // Clearing first means that running Load again rebuilds the tree instead of adding a
            // second copy of it.
            treeViewDevices.Nodes.Clear();
            TreeNode treeNodeRoot = treeViewDevices.Nodes.Add(CommonMethods.GetCommonResourceString("frmDesktop_trvRptStructure_RootDevices"));
            treeNodeRoot.ImageKey = "2.bmp";
            treeNodeRoot.SelectedImageKey = "3.bmp";
            // The string tag "d" marks a root node. AddDevices relies on it to expand all
            // children, and on it and "f" to keep these nodes from being added themselves.
            treeNodeRoot.Tag = "d";
            treeNodeRoot.Name = "RootDevices";

            // Each list is sorted before its nodes are added, so the tree order follows these
            // comparers.
            DeviceGroupInformation.stGroupList.Sort(CompareBySTGroup);

            TreeNode treeNodeChild;
            STAutomobile automobile;
            int typeAutomobile;
            STBrand brand;
            // Group nodes start with the closed icons 6/7 and keep the STGroup as their tag. That
            // tag is what AddDevices, ObjectExist and the expand and collapse handlers test for.
            foreach (STGroup group in DeviceGroupInformation.stGroupList)
            {
               NewTreeNode = treeNodeRoot.Nodes.Add(group.name);
               NewTreeNode.ImageKey = "6.bmp";
               NewTreeNode.SelectedImageKey = "7.bmp";
               NewTreeNode.Tag = group;

               group.stDeviceList.Sort(CompareBySTDevice);

               foreach (DataAnalysatorTestN.STDevice device in group.stDeviceList)
               {
                  // Icon comes from the brand's automobile kind, e.g. kind 3 gives "v3.bmp". A
                  // missing automobile or brand leaves kind 0 and uses the generic 14/15 icons.
                  automobile = m_loader.GetAutomobile(device.automobileID);
                  typeAutomobile = 0;
                  if (automobile != null)
                  {
                     brand = m_loader.GetBrand(automobile.AutoTypeID);
                     if (brand != null)
                        typeAutomobile = (int)brand.AutomobileKindID;
                  }
                  // The node text comes from GetDeviceMaskByMask, while the sort uses
                  // FormatDeviceMask of BoxID. The visible order therefore follows the formatted
                  // mask, not necessarily the displayed text.
                  treeNodeChild = NewTreeNode.Nodes.Add(ReportHelper.GetDeviceMaskByMask(device, ReportHelper.Mask, m_loader));
                  treeNodeChild.Tag = device;
                  if (typeAutomobile != 0)
                  {
                     treeNodeChild.ImageKey = "v" + typeAutomobile.ToString() + ".bmp";
                     treeNodeChild.SelectedImageKey = "v" + typeAutomobile.ToString() + ".bmp";
                  }
                  else
                  {
                     treeNodeChild.ImageKey = "14.bmp";
                     treeNodeChild.SelectedImageKey = "15.bmp";
                  }
               }
            }

            // Ungrouped devices are added after every group, so under the devices root all groups
            // come first, followed by the devices that have no group.
            DeviceGroupInformation.stDeviceList.Sort(CompareBySTDevice);

            // The same icon lookup as for grouped devices: kind 0 gives 14/15, any other kind
            // gives "v" + kind + ".bmp".
            foreach (DataAnalysatorTestN.STDevice device in DeviceGroupInformation.stDeviceList)
            {
               typeAutomobile = 0;
               automobile = m_loader.GetAutomobile(device.automobileID);
               if (automobile != null)
               {
                  brand = m_loader.GetBrand(automobile.AutoTypeID);
                  if (brand != null)
                     typeAutomobile = (int)brand.AutomobileKindID;
               }
               treeNodeChild = treeNodeRoot.Nodes.Add(ReportHelper.GetDeviceMaskByMask(device, ReportHelper.Mask, m_loader));
               treeNodeChild.Tag = device;
               if (typeAutomobile != 0)
               {
                  treeNodeChild.ImageKey = "v" + typeAutomobile.ToString() + ".bmp";
                  treeNodeChild.SelectedImageKey = "v" + typeAutomobile.ToString() + ".bmp";
               }
               else
               {
                  treeNodeChild.ImageKey = "14.bmp";
                  treeNodeChild.SelectedImageKey = "15.bmp";
               }
            }

            // The filters root is also tagged "d". AddDevices therefore treats it like the devices
            // root and expands each "f" child into its devices.
            treeNodeRoot = treeViewDevices.Nodes.Add(CommonMethods.GetCommonResourceString("frmWizard_trvDevices_RootFilters"));
            treeNodeRoot.ImageKey = "10.bmp";
            treeNodeRoot.SelectedImageKey = "11.bmp";
            treeNodeRoot.Tag = "d";
            treeNodeRoot.Name = "RootFilters";

            DeviceGroupInformation.stFiltersList.Sort(CompareBySTFilters);

            foreach (STFilter filter in DeviceGroupInformation.stFiltersList)
            {
                TreeNode filterTreeNode = treeNodeRoot.Nodes.Add(filter.Name);
                filterTreeNode.ImageKey = "12.bmp";
                filterTreeNode.SelectedImageKey = "13.bmp";
                // "f" marks a filter node. Its children are device nodes, so the same device can
                // appear both here and under its group or root.
                filterTreeNode.Tag = "f";
                // Device ids inside a filter are sorted numerically, so filter children are
                // ordered by id, not by name.
                filter.nDeviceList.Sort(CompareBySTFilterDids);

                foreach (int nDid in filter.nDeviceList)
                {
                    // Ids that no longer resolve to a device are skipped, so a filter node can
                    // show fewer children than its id list.
                    STDevice device = DeviceGroupInformation.GetDevice(nDid);

                    if (device == null)
                        continue;

                    typeAutomobile = 0;
                    automobile = m_loader.GetAutomobile(device.automobileID);
                    if (automobile != null)
                    {
                        brand = m_loader.GetBrand(automobile.AutoTypeID);
                        if(brand != null)
                            typeAutomobile = (int)brand.AutomobileKindID;
                    }
                    treeNodeChild = filterTreeNode.Nodes.Add(ReportHelper.GetDeviceMaskByMask(device, ReportHelper.Mask, m_loader));
                    treeNodeChild.Tag = device;
                    if (typeAutomobile != 0)
                    {
                        treeNodeChild.ImageKey = "v" + typeAutomobile.ToString() + ".bmp";
                        treeNodeChild.SelectedImageKey = "v" + typeAutomobile.ToString() + ".bmp";
                    }
                    else
                    {
                        treeNodeChild.ImageKey = "14.bmp";
                        treeNodeChild.SelectedImageKey = "15.bmp";
                    }
                }
            }

            // Restored rows are labelled by FormatDeviceMask or the group name. Rows added later
            // from the tree carry the tree node's text instead.
            ListViewItem item;

            string strName;
            // Restored rows are added directly, not through InsertListItem. Group precedence and
            // duplicate checks do not apply to what the caller passed in.
            foreach (object o in listDevices)
            {
                strName = "";

                if (o is STDevice)
                {
                    STDevice device = (STDevice)o;
                    strName = ReportHelper.FormatDeviceMask(device.BoxID);
                }

                if (o is DataAnalysatorTestN.STGroup)
                {
                    STGroup group = (STGroup)o;
                    strName = group.name;
                }

                item = new ListViewItem(strName);
                item.Tag = o;
                this.listViewDevices.Items.Add(item);
            }
         }
         catch
         {
            // Any failure while building the tree or the list surfaces as this single exception.
            throw new Exception("Problem during loading devices.");
         }
      }

      private void btnAdd_Click(object sender, EventArgs e)
      {
         // Adding needs a selected node. Without one, a warning box is shown and the list is
         // unchanged.
         if (treeViewDevices.SelectedNode != null)
         {
            AddDevices();
         }
         else
         {
            MessageBox.Show("Please select device.", "Select device",
               MessageBoxButtons.OK, MessageBoxIcon.Warning);
         }
      }

      /// <summary>
      /// Groups match on groupid and devices on BoxID. Any other tag, such as the "f" string, is
      /// never reported as present.
      /// </summary>
      private bool ObjectExist(object obj)
      {
         // Groups are compared only with listed groups and devices only with listed devices. A
         // device whose group is listed is not "present" here; InsertListItem catches that case
         // instead.
         if (obj is STGroup)
         {
            STGroup group = (STGroup)obj;

            foreach (Object item in this.listViewDevices.Items)
            {
               ListViewItem listviewItem = (ListViewItem)item;
               if (listviewItem.Tag is STGroup)
               {
                  STGroup getGroup = (STGroup)listviewItem.Tag;
                  if (getGroup.groupid == group.groupid) return true;
               }
            }
         }

         if (obj is STDevice)
         {
            STDevice device = (STDevice)obj;

            foreach (Object item in this.listViewDevices.Items)
            {
               ListViewItem listviewItem = (ListViewItem)item;
               if (listviewItem.Tag is STDevice)
               {
                  STDevice getDevice = (STDevice)listviewItem.Tag;
                  if (getDevice.BoxID == device.BoxID) return true;
               }
            }
         }

         return false;
      }

      /// <summary>
      /// Handles three cases, in this order. A filter node adds its devices. A root node adds every
      /// direct device plus the devices of each group or filter child, never the group itself. A
      /// single device node, or any group node, adds that node's tag. A root or filter with no
      /// children adds nothing.
      /// </summary>
      private void AddDevices()
      {
         // Every child node built by Load has a non-null tag. That is why node.Tag.ToString()
         // below can be called on root children without a null check.
         if (treeViewDevices.SelectedNode != null)
         {
            if (treeViewDevices.SelectedNode.Tag != null)
            {
               TreeNode node;
               bool exist;
               if (treeViewDevices.SelectedNode.Nodes.Count > 0 &&
                   treeViewDevices.SelectedNode.Tag.ToString() == "f")
               {
                   // Each filter child is a device node. Devices already listed by BoxID are
                   // skipped, and devices of a listed group are dropped later in InsertListItem.
                   foreach (Object item in treeViewDevices.SelectedNode.Nodes)
                   {
                       node = (TreeNode)item;
                       if (!ObjectExist(node.Tag))
                       {
                           InsertListItem(node.Text, node.Tag);
                       }
                   }

                   return;
               }

               if (treeViewDevices.SelectedNode.Nodes.Count > 0 &&
                   treeViewDevices.SelectedNode.Tag.ToString() == "d")
               {
                  // For a root, group and filter children are expanded one level to their device
                  // nodes. Direct children, which are ungrouped devices, are added as they are.
                  foreach (Object item in treeViewDevices.SelectedNode.Nodes)
                  {
                     node = (TreeNode)item;
                     if (node.Tag is STGroup || node.Tag.ToString() == "f")
                     {
                        foreach (TreeNode childNode in node.Nodes)
                        {
                           if (!ObjectExist(childNode.Tag))
                           {
                              InsertListItem(childNode.Text, childNode.Tag);
                           }
                        }
                     }
                     else
                     {
                        if (!ObjectExist(node.Tag))
                        {
                           InsertListItem(node.Text, node.Tag);
                        }
                     }
                  }
                  return;
               }

               // A group is added as a whole here, even one with no devices.
               if ((treeViewDevices.SelectedNode.Nodes.Count == 0 &&
                  treeViewDevices.SelectedNode.Tag.ToString() != "d" &&
                  treeViewDevices.SelectedNode.Tag.ToString() != "f") ||
                  treeViewDevices.SelectedNode.Tag is STGroup)
               {
                  exist = ObjectExist(treeViewDevices.SelectedNode.Tag);
                  if (!exist ||
                     (treeViewDevices.SelectedNode.Tag is STGroup && !exist))
                  {
                     InsertListItem(treeViewDevices.SelectedNode.Text,
                             treeViewDevices.SelectedNode.Tag);
                  }
               }
            }
         }
      }

      /// <summary>
      /// Groups take precedence over their devices. A device whose group is already listed is
      /// dropped, and adding a group first removes its listed devices. E.g. with group 5 listed, a
      /// device with groupid 5 is skipped.
      /// </summary>
      private void InsertListItem(string strText, object objTag)
      {
         // Order matters: a device is rejected before anything is changed, while a group first
         // clears its devices and is then appended at the end of the list.
         if (objTag is STDevice)
         {
            STDevice stDevice = (STDevice)objTag;
            if (CheckDevGroup(stDevice)) return;
         }

         if (objTag is STGroup)
         {
            STGroup stGroup = (STGroup)objTag;
            RemoveDevsFromGroup(stGroup.groupid);
         }

         ListViewItem item = new ListViewItem(strText);
         item.Tag = objTag;
         this.listViewDevices.Items.Add(item);
      }

      /// <summary>
      /// Matches the device's groupid against each listed group's groupid. For example, a device
      /// with groupid 5 returns true when group 5 is listed.
      /// </summary>
      private bool CheckDevGroup(STDevice stDevice)
      {
         foreach (ListViewItem item in this.listViewDevices.Items)
         {
            if (item.Tag is STGroup)
            {
               STGroup stGroup = (STGroup)item.Tag;
               if (stGroup.groupid == stDevice.groupid) return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Removes every listed device whose groupid equals nGroupId. For rows [dev(g5), dev(g5),
      /// dev(g7)], i=0 removes the first row and steps back to -1. The loop then checks the row
      /// that moved to index 0, removes it too, and leaves dev(g7).
      /// </summary>
      private void RemoveDevsFromGroup(int nGroupId)
      {
         for (int i = 0; i < this.listViewDevices.Items.Count; i++ )
         {
            ListViewItem item = this.listViewDevices.Items[i];
            if (item.Tag is STDevice)
            {
               STDevice stDevice = (STDevice)item.Tag;
               if (stDevice.groupid == nGroupId) 
               {
                  this.listViewDevices.Items.RemoveAt(i);
                  // Step back so the row that shifted into slot i after RemoveAt is also checked.
                  i--;
               }
            }
         }
     }  

      /// <summary>
      /// True when any group lists a device whose BoxID equals nDevId. Devices outside groups are
      /// not counted.
      /// </summary>
      private bool ContainsDevGroup(int nDevId)
      {
         foreach (STGroup stGroup in m_loader.StDeviceGroupInfo.stGroupList)
         {
            foreach (STDevice stDevice in stGroup.stDeviceList)
            {
               if (stDevice.BoxID == nDevId) return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Removes every selected row from the list; listDevices itself changes only when OK is
      /// pressed.
      /// </summary>
      private void btnDelete_Click(object sender, EventArgs e)
      {
         if (this.listViewDevices.SelectedItems.Count > 0)
         {
            foreach (ListViewItem item in this.listViewDevices.SelectedItems)
            {
               this.listViewDevices.Items.Remove(item);
            }
         }
         else
         {
            // Shown when no row is selected, so the delete does nothing.
            Smart_Tracker_Reports.frmDlgMSG dlgMessage = new Smart_Tracker_Reports.frmDlgMSG("", Smart_Tracker_Reports.STConstants.MsgBoxStyle.Exclamation, "Моля, изберете устройство!");
             dlgMessage.ShowDialog();
         }
      }

        /// <summary>
        /// btnOK has DialogResult.OK, so the form closes after this handler has copied the rows.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // listDevices is rebuilt in the list's display order, holding the same tag objects the
            // rows carry, both restored and newly added.
            listDevices.Clear();
            foreach (ListViewItem item in this.listViewDevices.Items)
            {
                listDevices.Add(item.Tag);
            }
        }

        /// <summary>
        /// Only device nodes are added on double-click. Other nodes keep the tree's default
        /// double-click behaviour.
        /// </summary>
        private void treeViewDevices_DoubleClick(object sender, EventArgs e)
        {
            // Runs the same path as the Add button, so a double-clicked device still passes the
            // duplicate and group checks.
            if (treeViewDevices.SelectedNode != null)
            {
                if (treeViewDevices.SelectedNode.Tag is STDevice)
                    btnAdd_Click(sender, e);
            }
        }

        /// <summary>
        /// Group nodes switch between closed (6/7) and open (8/9) icons. Root and filter nodes keep
        /// their icons.
        /// </summary>
        private void treeViewDevices_BeforeCollapse(object sender, TreeViewCancelEventArgs e)
        {
            // Only group nodes change icons; the device, root and filter icons set in Load stay as
            // they are.
            if (e.Node.Tag == null) return;
            if (e.Node.Tag is STGroup)
            {
                e.Node.ImageKey = "6.bmp";
                e.Node.SelectedImageKey = "7.bmp";
            }
        }

        private void treeViewDevices_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            // Group nodes switch to the open icons 8/9 while expanded.
            if (e.Node.Tag == null) return;
            if (e.Node.Tag is STGroup)
            {
                e.Node.ImageKey = "8.bmp";
                e.Node.SelectedImageKey = "9.bmp";
            }
        }

        /// <summary>
        /// A new search text rebuilds the match list. Repeating the same text steps to the next
        /// match and wraps at the end: with 3 matches, clicks select 0, 1, 2, 0. Matching ignores
        /// case and only checks device nodes, not group or filter names. An empty text matches
        /// every device node.
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            // Matching is a case-insensitive substring test on the node text, done by lowering
            // both sides.
            string strFind = textFind.Text;

            if (strFind != strPreviousSearch)
            {
                arrFound.Clear();
                nPreviousFoundIndex = 0;
                strPreviousSearch = strFind;

                // The top-level nodes are the two roots, which are not devices, so the search
                // descends through RecursiveFind.
                foreach (TreeNode node in treeViewDevices.Nodes)
                {
                    if (node.Tag is STDevice)
                    {
                        if (node.Text.ToLower().Contains(strFind.ToLower()))
                        {
                            arrFound.Add(node);
                        }
                    }
                    else
                    {
                        RecursiveFind(node, strFind);
                    }
                }
            }

            if (arrFound.Count == 0)
                return;

            // Wraps to the first match once the index passes the last one. For example, with 2
            // matches the index goes 0, 1, then back to 0.
            if(nPreviousFoundIndex < 0 ||
               nPreviousFoundIndex > arrFound.Count -1)
               nPreviousFoundIndex = 0;

            // Keeps the found node highlighted while focus stays on the Find button.
            treeViewDevices.HideSelection = false;
            treeViewDevices.SelectedNode = (TreeNode)arrFound[nPreviousFoundIndex];
            // The index is advanced after selecting, so the next click with the same text selects
            // the following match.
            nPreviousFoundIndex++;
        }

        /// <summary>
        /// Depth-first walk that recurses into every non-device node and does not look below device
        /// nodes. A device listed both in a filter and under its group or root matches more than
        /// once, so the Find cycle visits it once for each place.
        /// </summary>
        private void RecursiveFind(TreeNode treeNode, string strFind)
        {
            foreach (TreeNode node in treeNode.Nodes)
            {
                if (node.Tag is STDevice)
                {
                    if (node.Text.ToLower().Contains(strFind.ToLower()))
                    {
                        arrFound.Add(node);
                    }
                }
                else
                {
                    RecursiveFind(node, strFind);
                }
            }
        }

        /// <summary>
        /// Each time the box gets focus, the form's AcceptButton becomes buttonFind. After that,
        /// Enter anywhere on the form runs Find rather than any previous accept button.
        /// </summary>
        private void textFind_Enter(object sender, EventArgs e)
        {
            // Pressing Enter in the search box runs Find.
            this.AcceptButton = buttonFind;
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the components container, which owns the image list and the list view
            // created with it, then lets the base form dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// The image keys set here must match the key strings used in Load and in the expand and
        /// collapse handlers. btnOK and btnCancel close the dialog through their DialogResult
        /// values, and btnOK_Click runs before the form closes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddDevices));
           this.treeViewDevices = new System.Windows.Forms.TreeView();
           this.imglImages = new System.Windows.Forms.ImageList(this.components);
           this.listViewDevices = new MideTo.DalbezaListView(this.components);
           this.btnAdd = new MideTo.IcomButton();
           this.btnDelete = new MideTo.IcomButton();
           this.btnOK = new MideTo.IcomButton();
           this.btnCancel = new MideTo.IcomButton();
           this.textFind = new System.Windows.Forms.TextBox();
           this.labelFindDevice = new System.Windows.Forms.Label();
           this.buttonFind = new MideTo.IcomButton();
           ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
           this.SuspendLayout();
           // 
           // treeViewDevices
           // 
           this.treeViewDevices.ImageIndex = 0;
           this.treeViewDevices.ImageList = this.imglImages;
           this.treeViewDevices.Location = new System.Drawing.Point(10, 72);
           this.treeViewDevices.Name = "treeViewDevices";
           this.treeViewDevices.SelectedImageIndex = 0;
           this.treeViewDevices.Size = new System.Drawing.Size(206, 198);
           this.treeViewDevices.TabIndex = 0;
           this.treeViewDevices.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDevices_BeforeExpand);
           this.treeViewDevices.DoubleClick += new System.EventHandler(this.treeViewDevices_DoubleClick);
           this.treeViewDevices.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewDevices_BeforeCollapse);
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
           this.imglImages.Images.SetKeyName(28, "v12.bmp");
           this.imglImages.Images.SetKeyName(29, "v0.bmp");
           this.imglImages.Images.SetKeyName(30, "v1.bmp");
           this.imglImages.Images.SetKeyName(31, "v2.bmp");
           this.imglImages.Images.SetKeyName(32, "v3.bmp");
           this.imglImages.Images.SetKeyName(33, "v4.bmp");
           this.imglImages.Images.SetKeyName(34, "v5.bmp");
           this.imglImages.Images.SetKeyName(35, "v6.bmp");
           this.imglImages.Images.SetKeyName(36, "v7.bmp");
           this.imglImages.Images.SetKeyName(37, "v8.bmp");
           this.imglImages.Images.SetKeyName(38, "v9.bmp");
           this.imglImages.Images.SetKeyName(39, "v10.bmp");
           this.imglImages.Images.SetKeyName(40, "v11.bmp");
           this.imglImages.Images.SetKeyName(41, "v12.bmp");
           this.imglImages.Images.SetKeyName(42, "v13.bmp");
           this.imglImages.Images.SetKeyName(43, "v14.bmp");
           this.imglImages.Images.SetKeyName(44, "v15.bmp");
           this.imglImages.Images.SetKeyName(45, "v16.bmp");
           this.imglImages.Images.SetKeyName(46, "v17.bmp");
           this.imglImages.Images.SetKeyName(47, "v18.bmp");
           // 
           // listViewDevices
           // 
           this.listViewDevices.BackColor = System.Drawing.Color.White;
           this.listViewDevices.Location = new System.Drawing.Point(273, 31);
           this.listViewDevices.Name = "listViewDevices";
           this.listViewDevices.OwnerDraw = true;
           this.listViewDevices.Size = new System.Drawing.Size(206, 239);
           this.listViewDevices.TabIndex = 1;
           this.listViewDevices.UseCompatibleStateImageBehavior = false;
           this.listViewDevices.View = System.Windows.Forms.View.Details;
           // 
           // btnAdd
           // 
           this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.btnAdd.Location = new System.Drawing.Point(221, 108);
           this.btnAdd.Name = "btnAdd";
           this.btnAdd.Size = new System.Drawing.Size(47, 23);
           this.btnAdd.TabIndex = 2;
           this.btnAdd.Text = ">";
           this.btnAdd.UseVisualStyleBackColor = true;
           this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
           // 
           // btnDelete
           // 
           this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.btnDelete.Location = new System.Drawing.Point(221, 169);
           this.btnDelete.Name = "btnDelete";
           this.btnDelete.Size = new System.Drawing.Size(47, 23);
           this.btnDelete.TabIndex = 3;
           this.btnDelete.Text = "<";
           this.btnDelete.UseVisualStyleBackColor = true;
           this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
           // 
           // btnOK
           // 
           this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
           this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.btnOK.Location = new System.Drawing.Point(139, 277);
           this.btnOK.Name = "btnOK";
           this.btnOK.Size = new System.Drawing.Size(75, 23);
           this.btnOK.TabIndex = 4;
           this.btnOK.Text = "OK";
           this.btnOK.UseVisualStyleBackColor = true;
           this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
           // 
           // btnCancel
           // 
           this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
           this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.btnCancel.Location = new System.Drawing.Point(274, 277);
           this.btnCancel.Name = "btnCancel";
           this.btnCancel.Size = new System.Drawing.Size(75, 23);
           this.btnCancel.TabIndex = 5;
           this.btnCancel.Text = "Cancel";
           this.btnCancel.UseVisualStyleBackColor = true;
           // 
           // textFind
           // 
           this.textFind.Location = new System.Drawing.Point(81, 34);
           this.textFind.Name = "textFind";
           this.textFind.Size = new System.Drawing.Size(75, 20);
           this.textFind.TabIndex = 21;
           this.textFind.Enter += new System.EventHandler(this.textFind_Enter);
           // 
           // labelFindDevice
           // 
           this.labelFindDevice.Location = new System.Drawing.Point(7, 35);
           this.labelFindDevice.Name = "labelFindDevice";
           this.labelFindDevice.Size = new System.Drawing.Size(68, 20);
           this.labelFindDevice.TabIndex = 20;
           this.labelFindDevice.Text = "Търси МПС";
           this.labelFindDevice.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           // 
           // buttonFind
           // 
           this.buttonFind.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
           this.buttonFind.Location = new System.Drawing.Point(165, 32);
           this.buttonFind.Name = "buttonFind";
           this.buttonFind.Size = new System.Drawing.Size(51, 23);
           this.buttonFind.TabIndex = 22;
           this.buttonFind.Text = "Търси";
           this.buttonFind.UseVisualStyleBackColor = true;
           this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
           // 
           // frmAddDevices
           // 
           this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.ClientSize = new System.Drawing.Size(491, 309);
           this.Controls.Add(this.buttonFind);
           this.Controls.Add(this.textFind);
           this.Controls.Add(this.labelFindDevice);
           this.Controls.Add(this.listViewDevices);
           this.Controls.Add(this.btnDelete);
           this.Controls.Add(this.treeViewDevices);
           this.Controls.Add(this.btnAdd);
           this.Controls.Add(this.btnCancel);
           this.Controls.Add(this.btnOK);
           this.Name = "frmAddDevices";
           this.ShowInTaskbar = false;
           this.Load += new System.EventHandler(this.frmAddDevices_Load);
           this.Controls.SetChildIndex(this.btnOK, 0);
           this.Controls.SetChildIndex(this.btnCancel, 0);
           this.Controls.SetChildIndex(this.btnAdd, 0);
           this.Controls.SetChildIndex(this.treeViewDevices, 0);
           this.Controls.SetChildIndex(this.btnDelete, 0);
           this.Controls.SetChildIndex(this.listViewDevices, 0);
           this.Controls.SetChildIndex(this.title, 0);
           this.Controls.SetChildIndex(this.labelFindDevice, 0);
           this.Controls.SetChildIndex(this.textFind, 0);
           this.Controls.SetChildIndex(this.buttonFind, 0);
           ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
           this.ResumeLayout(false);
           this.PerformLayout();

        }
    }
}
