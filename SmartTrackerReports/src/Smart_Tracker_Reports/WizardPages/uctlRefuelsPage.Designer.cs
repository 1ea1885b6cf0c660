namespace Smart_Tracker_Reports.WizardPages
{
	partial class uctlRefuelsPage
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("");
			System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("");
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctlRefuelsPage));
			this.GroupBox3 = new System.Windows.Forms.GroupBox();
			this.lblDrain = new System.Windows.Forms.Label();
			this.tabControl = new MideTo.DalbezaTabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.listViewRefuels = new System.Windows.Forms.ListView();
			this.hdrDate = new System.Windows.Forms.ColumnHeader();
			this.hdrUserRefuel = new System.Windows.Forms.ColumnHeader();
			this.hdrSystemRefuel = new System.Windows.Forms.ColumnHeader();
			this.hdrConnect = new System.Windows.Forms.ColumnHeader();
			this.mnuGrid = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mnuGridConnect = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGridAdd = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGridDelete = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuGridUse = new System.Windows.Forms.ToolStripMenuItem();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.listViewDrains = new System.Windows.Forms.ListView();
			this.hdrDevice = new System.Windows.Forms.ColumnHeader();
			this.hdrDate2 = new System.Windows.Forms.ColumnHeader();
			this.hdrLiters = new System.Windows.Forms.ColumnHeader();
			this.cmdRefreshGridData = new MideTo.IcomButton();
			this.cbFakeConnect = new MideTo.DalbezaCheckBox(this.components);
			this.cmdEnterNote = new MideTo.IcomButton();
			this.hdrNote = new System.Windows.Forms.ColumnHeader();
			this.hdrNote2 = new System.Windows.Forms.ColumnHeader();
			this.GroupBox3.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.mnuGrid.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// GroupBox3
			// 
			this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
			this.GroupBox3.Controls.Add(this.cmdEnterNote);
			this.GroupBox3.Controls.Add(this.lblDrain);
			this.GroupBox3.Controls.Add(this.tabControl);
			this.GroupBox3.Controls.Add(this.cmdRefreshGridData);
			this.GroupBox3.Controls.Add(this.cbFakeConnect);
			this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GroupBox3.Location = new System.Drawing.Point(0, 0);
			this.GroupBox3.Name = "GroupBox3";
			this.GroupBox3.Size = new System.Drawing.Size(632, 438);
			this.GroupBox3.TabIndex = 27;
			this.GroupBox3.TabStop = false;
			// 
			// lblDrain
			// 
			this.lblDrain.AutoSize = true;
			this.lblDrain.Location = new System.Drawing.Point(7, 410);
			this.lblDrain.Name = "lblDrain";
			this.lblDrain.Size = new System.Drawing.Size(296, 13);
			this.lblDrain.TabIndex = 23;
			this.lblDrain.Text = "* Стойността на отчетените източвания е приблизителна";
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPage1);
			this.tabControl.Controls.Add(this.tabPage2);
			this.tabControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabControl.Location = new System.Drawing.Point(7, 20);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(619, 379);
			this.tabControl.TabIndex = 22;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.TabSelectionChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.White;
			this.tabPage1.Controls.Add(this.listViewRefuels);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(611, 350);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "tabPage1";
			// 
			// listViewRefuels
			// 
			this.listViewRefuels.BackColor = System.Drawing.Color.White;
			this.listViewRefuels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewRefuels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.hdrDate,
			this.hdrUserRefuel,
			this.hdrSystemRefuel,
			this.hdrConnect,
			this.hdrNote});
			this.listViewRefuels.ContextMenuStrip = this.mnuGrid;
			this.listViewRefuels.FullRowSelect = true;
			this.listViewRefuels.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewRefuels.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			listViewItem1});
			this.listViewRefuels.Location = new System.Drawing.Point(0, 0);
			this.listViewRefuels.Name = "listViewRefuels";
			this.listViewRefuels.OwnerDraw = true;
			this.listViewRefuels.Size = new System.Drawing.Size(611, 353);
			this.listViewRefuels.TabIndex = 21;
			this.listViewRefuels.UseCompatibleStateImageBehavior = false;
			this.listViewRefuels.View = System.Windows.Forms.View.Details;
			this.listViewRefuels.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewRefuels_DrawColumnHeader);
			this.listViewRefuels.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewRefuels_DrawItem);
			this.listViewRefuels.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listViewRefuels_DrawSubItem);
			this.listViewRefuels.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewRefuels_MouseDown);
			// 
			// hdrDate
			// 
			this.hdrDate.Name = "hdrDate";
			this.hdrDate.Text = "hdrDate";
			this.hdrDate.Width = 120;
			// 
			// hdrUserRefuel
			// 
			this.hdrUserRefuel.Name = "hdrUserRefuel";
			this.hdrUserRefuel.Text = "hdrUserRefuel";
			this.hdrUserRefuel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.hdrUserRefuel.Width = 120;
			// 
			// hdrSystemRefuel
			// 
			this.hdrSystemRefuel.Name = "hdrSystemRefuel";
			this.hdrSystemRefuel.Text = "hdrSystemRefuel";
			this.hdrSystemRefuel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.hdrSystemRefuel.Width = 120;
			// 
			// hdrConnect
			// 
			this.hdrConnect.Name = "hdrConnect";
			this.hdrConnect.Text = "hdrConnect";
			this.hdrConnect.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.hdrConnect.Width = 90;
			// 
			// mnuGrid
			// 
			this.mnuGrid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.mnuGridConnect,
			this.mnuGridAdd,
			this.mnuGridDelete,
			this.mnuGridUse});
			this.mnuGrid.Name = "mnuGrid";
			this.mnuGrid.Size = new System.Drawing.Size(207, 92);
			// 
			// mnuGridConnect
			// 
			this.mnuGridConnect.Name = "mnuGridConnect";
			this.mnuGridConnect.Size = new System.Drawing.Size(206, 22);
			this.mnuGridConnect.Text = "&Свържи";
			this.mnuGridConnect.Click += new System.EventHandler(this.mnuGridConnect_Click);
			// 
			// mnuGridAdd
			// 
			this.mnuGridAdd.Name = "mnuGridAdd";
			this.mnuGridAdd.Size = new System.Drawing.Size(206, 22);
			this.mnuGridAdd.Text = "&Добави";
			this.mnuGridAdd.Click += new System.EventHandler(this.mnuGridAdd_Click);
			// 
			// mnuGridDelete
			// 
			this.mnuGridDelete.Name = "mnuGridDelete";
			this.mnuGridDelete.Size = new System.Drawing.Size(206, 22);
			this.mnuGridDelete.Text = "Не използвай в справка";
			this.mnuGridDelete.Click += new System.EventHandler(this.mnuGridDelete_Click);
			// 
			// mnuGridUse
			// 
			this.mnuGridUse.Name = "mnuGridUse";
			this.mnuGridUse.Size = new System.Drawing.Size(206, 22);
			this.mnuGridUse.Text = "Използвай в справка";
			this.mnuGridUse.Click += new System.EventHandler(this.mnuGridUse_Click);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.White;
			this.tabPage2.Controls.Add(this.listViewDrains);
			this.tabPage2.Location = new System.Drawing.Point(4, 25);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(611, 350);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "tabPage2";
			// 
			// listViewDrains
			// 
			this.listViewDrains.BackColor = System.Drawing.Color.White;
			this.listViewDrains.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listViewDrains.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.hdrDevice,
			this.hdrDate2,
			this.hdrLiters,
			this.hdrNote2});
			this.listViewDrains.ContextMenuStrip = this.mnuGrid;
			this.listViewDrains.FullRowSelect = true;
			this.listViewDrains.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewDrains.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
			listViewItem2});
			this.listViewDrains.Location = new System.Drawing.Point(0, 0);
			this.listViewDrains.Name = "listViewDrains";
			this.listViewDrains.OwnerDraw = true;
			this.listViewDrains.Size = new System.Drawing.Size(611, 353);
			this.listViewDrains.TabIndex = 22;
			this.listViewDrains.UseCompatibleStateImageBehavior = false;
			this.listViewDrains.View = System.Windows.Forms.View.Details;
			this.listViewDrains.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listViewDrains_DrawColumnHeader);
			this.listViewDrains.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listViewDrains_DrawItem);
			this.listViewDrains.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listViewDrains_DrawSubItem);
			this.listViewDrains.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewDrains_MouseDown);
			// 
			// hdrDevice
			// 
			this.hdrDevice.Name = "hdrDevice";
			this.hdrDevice.Text = "Device";
			this.hdrDevice.Width = 120;
			// 
			// hdrDate2
			// 
			this.hdrDate2.Name = "hdrDate2";
			this.hdrDate2.Text = "Date";
			this.hdrDate2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.hdrDate2.Width = 130;
			// 
			// hdrLiters
			// 
			this.hdrLiters.Name = "hdrLiters";
			this.hdrLiters.Text = "Liters";
			this.hdrLiters.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.hdrLiters.Width = 130;
			// 
			// cmdRefreshGridData
			// 
			this.cmdRefreshGridData.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdRefreshGridData.BackgroundImage")));
			this.cmdRefreshGridData.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdRefreshGridData.Location = new System.Drawing.Point(513, 405);
			this.cmdRefreshGridData.Name = "cmdRefreshGridData";
			this.cmdRefreshGridData.Size = new System.Drawing.Size(113, 27);
			this.cmdRefreshGridData.TabIndex = 20;
			this.cmdRefreshGridData.Text = "&Опресни";
			this.cmdRefreshGridData.UseVisualStyleBackColor = true;
			this.cmdRefreshGridData.Click += new System.EventHandler(this.cmdRefreshGridData_Click);
			// 
			// cbFakeConnect
			// 
			this.cbFakeConnect.AutoSize = true;
			this.cbFakeConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cbFakeConnect.Location = new System.Drawing.Point(6, 410);
			this.cbFakeConnect.Name = "cbFakeConnect";
			this.cbFakeConnect.Size = new System.Drawing.Size(89, 17);
			this.cbFakeConnect.TabIndex = 2;
			this.cbFakeConnect.Text = "Fake connect";
			this.cbFakeConnect.UseVisualStyleBackColor = true;
			this.cbFakeConnect.CheckedChanged += new System.EventHandler(this.cbFakeConnect_CheckedChanged);
			// 
			// cmdEnterNote
			// 
			this.cmdEnterNote.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdEnterNote.BackgroundImage")));
			this.cmdEnterNote.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdEnterNote.Location = new System.Drawing.Point(394, 405);
			this.cmdEnterNote.Name = "cmdEnterNote";
			this.cmdEnterNote.Size = new System.Drawing.Size(113, 27);
			this.cmdEnterNote.TabIndex = 24;
			this.cmdEnterNote.Text = "&Въведи бележка";
			this.cmdEnterNote.UseVisualStyleBackColor = true;
			this.cmdEnterNote.Click += new System.EventHandler(this.cmdEnterNote_Click);
			// 
			// hdrNote
			// 
			this.hdrNote.Name = "hdrNote";
			this.hdrNote.Text = "hdrNote";
			this.hdrNote.Width = 159;
			// 
			// hdrNote2
			// 
			this.hdrNote2.Name = "hdrNote2";
			this.hdrNote2.Text = "Note";
			this.hdrNote2.Width = 229;
			// 
			// uctlRefuelsPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21;
			this.Controls.Add(this.GroupBox3);
			this.Name = "uctlRefuelsPage";
			this.Size = new System.Drawing.Size(632, 438);
			this.GroupBox3.ResumeLayout(false);
			this.GroupBox3.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.mnuGrid.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		internal System.Windows.Forms.GroupBox GroupBox3;
		internal MideTo.IcomButton cmdRefreshGridData;
		internal System.Windows.Forms.ToolStripMenuItem mnuGridConnect;
		internal System.Windows.Forms.ToolStripMenuItem mnuGridAdd;
		internal System.Windows.Forms.ToolStripMenuItem mnuGridDelete;
		public System.Windows.Forms.ContextMenuStrip mnuGrid;
		internal MideTo.DalbezaCheckBox cbFakeConnect;
		private System.Windows.Forms.ListView listViewRefuels;
		private System.Windows.Forms.ColumnHeader hdrUserRefuel;
		private System.Windows.Forms.ColumnHeader hdrSystemRefuel;
		private System.Windows.Forms.ColumnHeader hdrConnect;
		private System.Windows.Forms.ColumnHeader hdrDate;
		private System.Windows.Forms.ToolStripMenuItem mnuGridUse;
		private System.Windows.Forms.Label lblDrain;
		private MideTo.DalbezaTabControl tabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.ListView listViewDrains;
		private System.Windows.Forms.ColumnHeader hdrDevice;
		private System.Windows.Forms.ColumnHeader hdrDate2;
		private System.Windows.Forms.ColumnHeader hdrLiters;
		internal MideTo.IcomButton cmdEnterNote;
		private System.Windows.Forms.ColumnHeader hdrNote;
		private System.Windows.Forms.ColumnHeader hdrNote2;
	}
}
