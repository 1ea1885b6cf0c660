/*
 * A base dialog of two list views with arrow buttons. Subclasses call AddItem on load to fill the
 * views and override SaveSelection to take back the chosen Tags. Moving an item only changes which
 * view holds it, so its Tag goes with it. Column headers are set at load from resource keys built
 * from the form's Name and each column's Name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReportsConfigurator
{
	/// <summary>
	/// Layout shared by frmAddReports and frmAddAlerts (the frmAddTanks layout): all items on the
	/// left, chosen items on the right, moved with the arrow buttons or a double click; OK keeps
	/// the chosen list. Each item's Tag holds the object it stands for.
	/// </summary>
	public class frmAddItems : MideTo.frmBase
	{
		internal MideTo.DalbezaListView lvAll;
		internal MideTo.DalbezaListView lvSelected;
		internal System.Windows.Forms.ColumnHeader clmAll;
		internal System.Windows.Forms.ColumnHeader clmSelected;
		internal MideTo.IcomButton btnAdd;
		internal MideTo.IcomButton btnDelete;
		internal MideTo.IcomButton btnOK;
		internal MideTo.IcomButton btnCancel;
		/// <summary>
		/// The list views are created with this container, so Dispose frees them along with it.
		/// </summary>
		private System.ComponentModel.IContainer components = new System.ComponentModel.Container();

		/// <summary>
		/// The column names become resource keys at load time, for example
		/// frmAddAlerts_clmAllAlerts.
		/// </summary>
		public frmAddItems(string strAllColumn, string strSelectedColumn)
		{
			InitializeComponent();
			clmAll.Name = strAllColumn;
			clmSelected.Name = strSelectedColumn;
		}

		private void frmAddItems_Load(object sender, EventArgs e)
		{
			Configure(this, Smart_Tracker_Reports.STConstants.CURRENT_LANGUAGE, false, null);
			// Load runs after the subclass constructor has set this.Name, so the key uses the
			// subclass's name, not the base's.
			clmAll.Text = Smart_Tracker_Reports.CommonMethods.GetCommonResourceString(this.Name + "_" + clmAll.Name);
			clmSelected.Text = Smart_Tracker_Reports.CommonMethods.GetCommonResourceString(this.Name + "_" + clmSelected.Name);
		}

		/// <summary>
		/// Adds an item to the chosen list when bSelected, else to the list of all.
		/// </summary>
		protected void AddItem(string strText, object objTag, bool bSelected)
		{
			// The Tag is what SaveSelection receives back, and the text is what the user sees.
			ListViewItem item = new ListViewItem(strText);
			item.Tag = objTag;
			(bSelected ? lvSelected : lvAll).Items.Add(item);
		}

		/// <summary>
		/// Called on OK with the Tags of the chosen list, in its order.
		/// </summary>
		protected virtual void SaveSelection(System.Collections.Generic.List<object> lstTags)
		{
		}

		/// <summary>
		/// Moved items are appended at the end of the target view, so the chosen order is the order
		/// they were added in.
		/// </summary>
		private static void MoveSelected(ListView from, ListView to)
		{
			foreach (ListViewItem item in from.SelectedItems)
			{
				item.Remove();
				to.Items.Add(item);
			}
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			MoveSelected(lvAll, lvSelected);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			MoveSelected(lvSelected, lvAll);
		}

		/// <summary>
		/// btnOK's DialogResult closes the form after this handler, so SaveSelection runs before
		/// ShowDialog returns OK.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			System.Collections.Generic.List<object> lstTags = new System.Collections.Generic.List<object>();
			foreach (ListViewItem item in lvSelected.Items)
				lstTags.Add(item.Tag);
			// Cancel never reaches this point, so the subclass's list is left as it was.
			SaveSelection(lstTags);
		}

		/// <summary>
		/// Disposing components also frees the two list views, which were created inside it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both views share y 34, size and column width; only x differs, giving the left and right
		/// panes.
		/// </summary>
		private MideTo.DalbezaListView NewList(ColumnHeader clm, int x)
		{
			MideTo.DalbezaListView lv = new MideTo.DalbezaListView(this.components);
			lv.BackColor = System.Drawing.Color.White;
			lv.Columns.Add(clm);
			clm.Width = 200;
			lv.FullRowSelect = true;
			lv.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			lv.Location = new System.Drawing.Point(x, 34);
			lv.Size = new System.Drawing.Size(206, 239);
			lv.UseCompatibleStateImageBehavior = false;
			lv.View = System.Windows.Forms.View.Details;
			this.Controls.Add(lv);
			return lv;
		}

		/// <summary>
		/// A null handler leaves the button without a Click handler, as for Cancel, which relies on
		/// DialogResult alone.
		/// </summary>
		private MideTo.IcomButton NewButton(string name, string text, int x, int y, int width, EventHandler handler)
		{
			MideTo.IcomButton btn = new MideTo.IcomButton();
			btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btn.Location = new System.Drawing.Point(x, y);
			btn.Name = name;
			btn.Size = new System.Drawing.Size(width, 23);
			btn.Text = text;
			btn.UseVisualStyleBackColor = true;
			if (handler != null)
				btn.Click += handler;
			this.Controls.Add(btn);
			return btn;
		}

		/// <summary>
		/// A double click on a list reuses the arrow handlers, so it moves the selected items the
		/// same way.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
			this.SuspendLayout();
			this.clmAll = new System.Windows.Forms.ColumnHeader();
			this.clmSelected = new System.Windows.Forms.ColumnHeader();
			this.lvAll = NewList(this.clmAll, 11);
			this.lvSelected = NewList(this.clmSelected, 274);
			this.lvAll.DoubleClick += new System.EventHandler(this.btnAdd_Click);
			this.lvSelected.DoubleClick += new System.EventHandler(this.btnDelete_Click);
			this.btnAdd = NewButton("btnAdd", ">", 222, 120, 47, this.btnAdd_Click);
			this.btnDelete = NewButton("btnDelete", "<", 222, 172, 47, this.btnDelete_Click);
			this.btnOK = NewButton("btnOK", "OK", 312, 279, 80, this.btnOK_Click);
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnCancel = NewButton("btnCancel", "Cancel", 400, 279, 80, null);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(491, 309);
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmAddItems_Load);
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
