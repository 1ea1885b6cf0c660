/*
 * Runs a dialog for picking geographic regions: the loader's region data is shown as a tree, and
 * the user copies regions into a list on the right. The caller can put regions in listRegions
 * before showing the form, and the Load handler lists them as already chosen. In the tree, the
 * root node is tagged "d", group nodes are tagged "g", and region nodes carry their Region object
 * as Tag; the add, expand and collapse code all branch on these tags. Pressing OK copies the list
 * view's regions back into listRegions.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Smart_Tracker_Reports;

namespace ReportsConfigurator
{
	/// <summary>
	/// Summary description for frmAddRegions.
	/// </summary>
	public class frmAddRegions : MideTo.frmBase
	{
		/// <summary>
		/// Set by the constructor; LoadRegions reads RegionsInfo from this field.
		/// </summary>
		private DataAnalysatorTestN.ReportDataLoader m_loader = null;
		/// <summary>
		/// Used for both input and output: regions present here when the form loads appear in the
		/// list view, and btnOK_Click replaces the contents with the list view's regions in display
		/// order. No other shown handler changes it.
		/// </summary>
		public System.Collections.Generic.List<DataAnalysatorTestN.GeoContainer.Region> listRegions = new System.Collections.Generic.List<DataAnalysatorTestN.GeoContainer.Region>();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		internal System.Windows.Forms.ImageList imglImages;
        private MideTo.DalbezaListView listViewRegions;
        private MideTo.IcomButton btnCancel;
        private MideTo.IcomButton btnOK;
        private MideTo.IcomButton btnDelete;
        private MideTo.IcomButton btnAdd;
        private System.Windows.Forms.ColumnHeader clmSelectedRegions;
        private System.Windows.Forms.TreeView treeViewRegions;

		public frmAddRegions(DataAnalysatorTestN.ReportDataLoader loader)
		{
			InitializeComponent();
			this.m_loader = loader;	
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Methods
		/// <summary>
		/// Rebuilds the tree from scratch: a root node, then one node per group with that group's
		/// regions beneath it, then any ungrouped regions directly under the root. If any step
		/// throws, the catch swallows the exception, which can leave the tree empty or only partly
		/// built.
		/// </summary>
		private void LoadRegions(DataAnalysatorTestN.ReportDataLoader loader)
		{
			// load regions into TreeView
			this.treeViewRegions.BackColor = Color.White;
			DataAnalysatorTestN.GeoContainer geoContainer;
            TreeNode trn = new TreeNode(); // empty tree node
			try
			{
				geoContainer = this.m_loader.RegionsInfo;
				this.treeViewRegions.Nodes.Clear();
                System.Windows.Forms.TreeNode root = this.treeViewRegions.Nodes.Add(Smart_Tracker_Reports.CommonMethods.GetCommonResourceString("frmWizard_trvRegion_RootRegions"));
				root.ImageKey = "4.bmp";
				root.SelectedImageKey = "5.bmp";
				root.Tag = "d";
                root.Name = "RootRegions";
                foreach (DataAnalysatorTestN.GeoContainer.RegionGroup regionGroup in geoContainer.stRegionGroupList)
				{
					trn = root.Nodes.Add(regionGroup.Name);
					trn.ImageKey = "6.bmp";
					trn.SelectedImageKey = "7.bmp";
					trn.Tag = "g";
					foreach (DataAnalysatorTestN.GeoContainer.Region region in regionGroup.stRegionList)
					{
						TreeNode trnChild = trn.Nodes.Add(region.Name);
						trnChild.Tag = region;
						// Only eCyrcle regions get the circle icons; every other GeoType gets the
						// polygon icons.
						if (((DataAnalysatorTestN.GeoContainer.Region)region).GeoType == DataAnalysatorTestN.GeoContainer.EGeoType.eCyrcle)
						{
							trnChild.ImageKey = "Region-CircleR2.bmp";
							trnChild.SelectedImageKey = "Region-CircleR1.bmp";
						}
						else
						{
							trnChild.ImageKey = "Region-NgonR2.bmp";
							trnChild.SelectedImageKey = "Region-NgonR1.bmp";
						}
					}
				}
				// Ungrouped regions are added after all groups, so they are listed below them
				// under the root.
				foreach (DataAnalysatorTestN.GeoContainer.Region region in geoContainer.stRegionList)
				{
					TreeNode trnChild = root.Nodes.Add(region.Name);
					trnChild.Tag = region;
					if (region.GeoType == DataAnalysatorTestN.GeoContainer.EGeoType.eCyrcle)
					{
						trnChild.ImageKey = "Region-CircleR2.bmp";
						trnChild.SelectedImageKey = "Region-CircleR1.bmp";
					}
					else
					{
						trnChild.ImageKey = "Region-NgonR2.bmp";
						trnChild.SelectedImageKey = "Region-NgonR1.bmp";
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Also runs when a region node is double-clicked.
		/// </summary>
		private void cmdAddRegion_Click(object sender, System.EventArgs e)
		{
			if (this.treeViewRegions.SelectedNode != null)
			{
				AddRegions();
			}
			else
			{
				MessageBox.Show("Please select region.");
			}
		}

		/// <summary>
		/// Changes only the list view; listRegions is not updated until OK is pressed.
		/// </summary>
		private void cmdDeleteRegion_Click(object sender, System.EventArgs e)
		{
			if (this.listViewRegions.SelectedItems.Count > 0)
			{
				foreach (ListViewItem item in this.listViewRegions.SelectedItems)
				{
					this.listViewRegions.Items.Remove(item);
				}
			}
			else
			{
				frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, "Моля, изберете регион!");
				msg.ShowDialog();
			}
		}

		/// <summary>
		/// Chooses what to add from the selected node's Tag and child count. Example: with the root
		/// selected, a group G holding regions A and B, and an ungrouped region C, the list gains
		/// A, B and C, minus any already listed. A group or root with no children adds nothing,
		/// because those branches require Nodes.Count &gt; 0.
		/// </summary>
		private void AddRegions()
		{			
			// check
			if (this.treeViewRegions.SelectedNode != null)
			{
				if (this.treeViewRegions.SelectedNode.Tag != null)
				{
					// if the selected node has child nodes and is Region Group,
					// add all nodes
					if ((this.treeViewRegions.SelectedNode.Nodes.Count > 0) && (this.treeViewRegions.SelectedNode.Tag.ToString() == "g"))
					{
						foreach (object obj in this.treeViewRegions.SelectedNode.Nodes)
						{
							TreeNode aNode = (TreeNode)obj;
							if (RegionExist(aNode.Tag) == false)
							{
								ListViewItem lvw = new ListViewItem(aNode.Text);
								lvw.Tag = aNode.Tag;
                                this.listViewRegions.Items.Add(lvw);
							}
						}
					}
					// if the root node is selected, add every node from Regions root
					else if ((this.treeViewRegions.SelectedNode.Nodes.Count > 0) && 
						(this.treeViewRegions.SelectedNode.Tag.ToString() == "d"))
					{
						foreach (object obj in this.treeViewRegions.SelectedNode.Nodes)
						{
							TreeNode aNode = (TreeNode)obj; // child of the RegionRoot
							// Group children of the root are expanded one level; any other child
							// is treated as a region.
							if (aNode.Tag.ToString() == "g")
							{
								foreach (TreeNode aRegNode in aNode.Nodes)
								{
									if (RegionExist(aRegNode.Tag) == false)
									{
										ListViewItem lvw = new ListViewItem(aRegNode.Text);
										lvw.Tag = aRegNode.Tag;
                                        this.listViewRegions.Items.Add(lvw);
									}
								}
							}							
							else
							{
								if (RegionExist(aNode.Tag) == false)
								{
									ListViewItem lvw = new ListViewItem(aNode.Text);
									lvw.Tag = aNode.Tag;
                                    this.listViewRegions.Items.Add(lvw);
								}
							}
						}
					}
					// if the selected node has no child nodes and is region, add it
					else if ((this.treeViewRegions.SelectedNode.Nodes.Count == 0) && 
						(this.treeViewRegions.SelectedNode.Tag.ToString() != "d") && 
						(this.treeViewRegions.SelectedNode.Tag.ToString() != "g"))
					{
						if (RegionExist(this.treeViewRegions.SelectedNode.Tag) == false)
						{
							ListViewItem lvw = new ListViewItem(this.treeViewRegions.SelectedNode.Text);
							lvw.Tag = this.treeViewRegions.SelectedNode.Tag;
                            this.listViewRegions.Items.Add(lvw);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Compares Tags by reference, so a region loaded from listRegions counts as a duplicate
		/// only if it is the same object instance as the one in the tree node's Tag.
		/// </summary>
		private bool RegionExist(object region)
		{
			foreach (ListViewItem lvi in this.listViewRegions.Items)
			{
				if (lvi.Tag == region)
					return true;
			}
			return false;
		}
		#endregion Methods

		#region Events
        /// <summary>
        /// Every list view Tag is cast to Region, which holds because items are only ever created
        /// from region nodes or from listRegions. The form closes through btnOK's DialogResult.OK.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.listRegions.Clear();
            foreach (ListViewItem lvi in this.listViewRegions.Items)
            {
                DataAnalysatorTestN.GeoContainer.Region reg = (DataAnalysatorTestN.GeoContainer.Region)lvi.Tag;
                this.listRegions.Add(reg);
            }
        }

		/// <summary>
		/// Adds only when a region node is double-clicked; double-clicking the root or a group just
		/// toggles it open or closed.
		/// </summary>
		private void treeViewRegions_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.treeViewRegions.SelectedNode != null)
			{
				if (this.treeViewRegions.SelectedNode.Tag is DataAnalysatorTestN.GeoContainer.Region)
					this.cmdAddRegion_Click(sender, e);
			}
		}

		/// <summary>
		/// Changes only group icons, back to the closed pair; the root and region nodes keep their
		/// images.
		/// </summary>
		private void treeViewRegions_BeforeCollapse(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			if (e.Node.Tag == null)
				return;
			if (e.Node.Tag.ToString() == "g")
			{
				e.Node.ImageKey = "6.bmp";
				e.Node.SelectedImageKey = "7.bmp";
			}
		}

		/// <summary>
		/// Switches group nodes to the open icon pair; BeforeCollapse switches them back.
		/// </summary>
		private void treeViewRegions_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			if (e.Node.Tag == null)
				return;
			if (e.Node.Tag.ToString() == "g")
			{
				e.Node.ImageKey = "8.bmp";
				e.Node.SelectedImageKey = "9.bmp";
			}
		}

		/// <summary>
		/// Configure runs before the tree is built. The single column is then sized to the list's
		/// width minus 4 (206 − 4 = 202), and finally any regions the caller placed in listRegions
		/// are listed.
		/// </summary>
		private void frmAddRegions_Load(object sender, System.EventArgs e)
		{
            Configure(this, STConstants.CURRENT_LANGUAGE, false, null);

            LoadRegions(this.m_loader);
		    this.listViewRegions.Columns[0].Width = this.listViewRegions.Width - 4;    

			foreach (DataAnalysatorTestN.GeoContainer.Region reg in this.listRegions)
			{
                ListViewItem lvi = new ListViewItem(reg.Name);
                lvi.Tag = reg;
                this.listViewRegions.Items.Add(lvi);
			}
		}
		#endregion Events

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddRegions));
            this.btnCancel = new MideTo.IcomButton();
            this.btnOK = new MideTo.IcomButton();
            this.btnDelete = new MideTo.IcomButton();
            this.btnAdd = new MideTo.IcomButton();
            this.listViewRegions = new MideTo.DalbezaListView(this.components);
            this.clmSelectedRegions = new System.Windows.Forms.ColumnHeader();
            this.treeViewRegions = new System.Windows.Forms.TreeView();
            this.imglImages = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(278, 277);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(143, 277);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(225, 170);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(47, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "<";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.cmdDeleteRegion_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(225, 107);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(47, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.cmdAddRegion_Click);
            // 
            // listViewRegions
            // 
            this.listViewRegions.BackColor = System.Drawing.Color.White;
            this.listViewRegions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmSelectedRegions});
            this.listViewRegions.Location = new System.Drawing.Point(278, 31);
            this.listViewRegions.Name = "listViewRegions";
            this.listViewRegions.OwnerDraw = true;
            this.listViewRegions.Size = new System.Drawing.Size(206, 239);
            this.listViewRegions.TabIndex = 7;
            this.listViewRegions.UseCompatibleStateImageBehavior = false;
            this.listViewRegions.View = System.Windows.Forms.View.Details;
            // 
            // clmSelectedRegions
            // 
            this.clmSelectedRegions.Name = "clmSelectedRegions";
            this.clmSelectedRegions.Width = 200;
            // 
            // treeViewRegions
            // 
            this.treeViewRegions.ImageIndex = 0;
            this.treeViewRegions.ImageList = this.imglImages;
            this.treeViewRegions.Location = new System.Drawing.Point(13, 31);
            this.treeViewRegions.Name = "treeViewRegions";
            this.treeViewRegions.SelectedImageIndex = 0;
            this.treeViewRegions.Size = new System.Drawing.Size(206, 239);
            this.treeViewRegions.TabIndex = 6;
            this.treeViewRegions.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewRegions_BeforeExpand);
            this.treeViewRegions.DoubleClick += new System.EventHandler(this.treeViewRegions_DoubleClick);
            this.treeViewRegions.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.treeViewRegions_BeforeCollapse);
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
            // frmAddRegions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(492, 304);
            this.Controls.Add(this.listViewRegions);
            this.Controls.Add(this.treeViewRegions);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Name = "frmAddRegions";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmAddRegions_Load);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.treeViewRegions, 0);
            this.Controls.SetChildIndex(this.listViewRegions, 0);
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
