/*
 * Lists the scheduled tasks read from TasksFolder, and adds, edits or deletes them. Each action
 * ends with LoadTasks, which rebuilds the list from the saved files, so the view shows what is on
 * disk. The report loader is created on the first wizard run, shared by later runs, and released
 * in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAnalysatorTestN;
using Smart_Tracker_Reports;
using STmodConstants;

namespace ReportsConfigurator
{
	/// <summary>
	/// The scheduled tasks of the database (report_generation_*.xml in ReportConfiguratorFiles):
	/// lists them, adds and edits them through frmTaskWizard and deletes them. The report
	/// generator runs what is saved here.
	/// </summary>
	public class frmTasks : MideTo.frmBase
	{
		/// <summary>
		/// This holds the tasks as last loaded. Each ListViewItem's Tag points into it.
		/// </summary>
		private ReportsList m_reports = new ReportsList();
		/// <summary>
		/// Null until the first wizard run.
		/// </summary>
		private ReportDataLoader m_loader = null;

		internal MideTo.DalbezaListView lvTasks;
		internal System.Windows.Forms.ColumnHeader clmName;
		internal System.Windows.Forms.ColumnHeader clmPeriodType;
		internal System.Windows.Forms.ColumnHeader clmPeriod;
		internal System.Windows.Forms.ColumnHeader clmReports;
		internal System.Windows.Forms.ColumnHeader clmStartTime;
		internal System.Windows.Forms.ColumnHeader clmLastGenerate;
		internal MideTo.IcomButton btnAdd;
		internal MideTo.IcomButton btnEdit;
		internal MideTo.IcomButton btnDelete;
		internal MideTo.IcomButton btnClose;
		private System.ComponentModel.IContainer components = new System.ComponentModel.Container();

		public frmTasks()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The path ends with a separator, so file names can be joined to it directly.
		/// </summary>
		private static string TasksFolder
		{
			get { return ReportHelper.GetReportDbPath() + "\\ReportConfiguratorFiles\\"; }
		}

		private void frmTasks_Load(object sender, EventArgs e)
		{
			Configure(this, STConstants.CURRENT_LANGUAGE, false, null);
			// The key is the form Name plus the column Name, for example frmTasks_clmName. Until
			// this runs, each header shows its raw name.
			foreach (ColumnHeader clm in lvTasks.Columns)
				clm.Text = CommonMethods.GetCommonResourceString(this.Name + "_" + clm.Name);
			LoadTasks();
		}

		private void LoadTasks()
		{
			// The list is cleared first so that reloading does not add every task a second time.
			m_reports.Clear();
			m_reports.LoadReports(TasksFolder);

			lvTasks.Items.Clear();
			foreach (ReportsTask task in m_reports)
			{
				// A null result, meaning no report pages, leaves the reports column empty.
				List<string> lstReports = task.XmlWizard.GetArraySubNodes("rep_page");
				string strReports = "";
				if (lstReports != null)
					foreach (string strRpt in lstReports)
						strReports += (strReports.Length > 0 ? ", " : "") + CommonMethods.GetCommonResourceString(strRpt);

				ListViewItem item = new ListViewItem(task.Task_name);
				item.SubItems.Add(task.Period.ToString());
				item.SubItems.Add(task.DayCount.ToString());
				item.SubItems.Add(strReports);
				item.SubItems.Add(task.Start_time.ToString());
				item.SubItems.Add(task.Last_generate_time.ToString());
				// The Tag lets edit and delete reach the task behind a row.
				item.Tag = task;
				lvTasks.Items.Add(item);
			}
		}

		/// <summary>
		/// Shows the task wizard on the given task (a new one when bAdd) and saves it on OK. The
		/// loader is made once, for the whole dialog.
		/// </summary>
		private void RunWizard(ReportsTask task, bool bAdd)
		{
			// Connecting to the database and loading regions happen only once, however often the
			// wizard is opened.
			if (m_loader == null)
			{
				// The period given to the connection is a single instant: now to now.
				ReportConsole.ConnectToDB(out m_loader, ReportDataLoader.ConvertToUnixTimestamp(DateTime.Now), ReportDataLoader.ConvertToUnixTimestamp(DateTime.Now));
				// The region and tank pages and frmAddRegions read the loader's regions.
				m_loader.LoadRegionsInfo();
			}

			frmTaskWizard frm = new frmTaskWizard(m_loader, bAdd);
			frm.reports = m_reports;
			// The wizard works on this task object itself. After Cancel, LoadTasks reloads from
			// disk, so unsaved edits are not shown.
			frm.m_reportsTask = task;
			frm.AddPages();
			// Only OK saves the task; the list is reloaded either way.
			if (frm.ShowDialog() == DialogResult.OK)
				frm.m_reportsTask.Save();
			LoadTasks();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			RunWizard(new ReportsTask(), true);
		}

		private void btnEdit_Click(object sender, EventArgs e)
		{
			// Only the first selected task is edited.
			if (lvTasks.SelectedItems.Count > 0)
				RunWizard((ReportsTask)lvTasks.SelectedItems[0].Tag, false);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// With nothing selected, no confirmation is shown.
			if (lvTasks.SelectedItems.Count == 0)
				return;

			frmDlgMSG dlg = new frmDlgMSG("", STConstants.MsgBoxStyle.Question, CommonMethods.GetCommonResourceString(STConstants.MSG_REPORT_DEL_CONFIRM));
			dlg.ShowDialog();
			if (dlg.dlgResult != frmDlgMSG.DialogResultEx.Yes)
				return;

			// Every selected task is deleted after a single confirmation.
			foreach (ListViewItem item in lvTasks.SelectedItems)
				m_reports.Delete((ReportsTask)item.Tag);
			LoadTasks();
		}

		protected override void Dispose(bool disposing)
		{
			// Destructor is called on the loader only if a wizard run created it.
			if (disposing)
			{
				if (components != null)
					components.Dispose();
				if (m_loader != null)
					m_loader.Destructor();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The initial Text is the raw name, which frmTasks_Load replaces with the resource string.
		/// </summary>
		private ColumnHeader NewColumn(string name, int width)
		{
			ColumnHeader clm = new ColumnHeader();
			clm.Name = name;
			clm.Text = name;
			clm.Width = width;
			this.lvTasks.Columns.Add(clm);
			return clm;
		}

		/// <summary>
		/// All buttons share y 330 and size 95x25; only x differs.
		/// </summary>
		private MideTo.IcomButton NewButton(string name, string text, int x, EventHandler handler)
		{
			MideTo.IcomButton btn = new MideTo.IcomButton();
			btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			btn.Location = new System.Drawing.Point(x, 330);
			btn.Name = name;
			btn.Size = new System.Drawing.Size(95, 25);
			btn.Text = text;
			btn.UseVisualStyleBackColor = true;
			if (handler != null)
				btn.Click += handler;
			this.Controls.Add(btn);
			return btn;
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
			this.SuspendLayout();
			this.lvTasks = new MideTo.DalbezaListView(this.components);
			this.lvTasks.BackColor = System.Drawing.Color.White;
			this.lvTasks.FullRowSelect = true;
			this.lvTasks.HideSelection = false;
			this.lvTasks.Location = new System.Drawing.Point(10, 32);
			this.lvTasks.Name = "lvTasks";
			this.lvTasks.Size = new System.Drawing.Size(700, 290);
			this.lvTasks.UseCompatibleStateImageBehavior = false;
			this.lvTasks.View = System.Windows.Forms.View.Details;
			this.lvTasks.DoubleClick += new System.EventHandler(this.btnEdit_Click);
			this.clmName = NewColumn("clmName", 140);
			this.clmPeriodType = NewColumn("clmPeriodType", 80);
			this.clmPeriod = NewColumn("clmPeriod", 60);
			this.clmReports = NewColumn("clmReports", 200);
			this.clmStartTime = NewColumn("clmStartTime", 80);
			this.clmLastGenerate = NewColumn("clmLastGenerate", 130);
			this.Controls.Add(this.lvTasks);

			this.btnAdd = NewButton("btnAdd", "Add", 10, this.btnAdd_Click);
			this.btnEdit = NewButton("btnEdit", "Edit", 110, this.btnEdit_Click);
			this.btnDelete = NewButton("btnDelete", "Delete", 210, this.btnDelete_Click);
			this.btnClose = NewButton("btnClose", "Close", 615, null);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;

			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(720, 365);
			this.Name = "frmTasks";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.frmTasks_Load);
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
