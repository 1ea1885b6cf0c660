/*
 * The export dialog lets the user pick one or more formats and a destination folder. NewFormat
 * builds a check box for each format, stores an ExportType in its Tag and adds it to m_lstFormats,
 * so every later pass walks the boxes in screen order. The constructor sets the tab-delimited and
 * CSV boxes from two enums. Export gathers the usable checked boxes into ListExportTypes and the
 * trimmed folder into ExportDestinationFolder, and it closes with OK only when both are non-empty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;
using STmodConstants;

namespace Smart_Tracker_Reports
{
	/// <summary>
	/// Export dialog of the report desktop: one or more formats and the destination folder. The
	/// tab-delimited and CSV formats are shown, disabled or hidden as the caller says.
	/// </summary>
	public class frmExport : MideTo.frmBase
	{
		/// <summary>
		/// One chosen format and the extension its files get.
		/// </summary>
		public class ExportType
		{
			public ICOMExportFormatType exportType;
			public string strExportExtension;

			public ExportType(ICOMExportFormatType type, string ext)
			{
				exportType = type;
				strExportExtension = ext;
			}
		}

		/// <summary>
		/// This list is refilled from scratch on every Export click, and the caller reads it after
		/// an OK result.
		/// </summary>
		public List<ExportType> ListExportTypes = new List<ExportType>();
		public string ExportDestinationFolder = "";

		internal System.Windows.Forms.GroupBox GroupBox1;
		internal System.Windows.Forms.GroupBox GroupBox2;
		public System.Windows.Forms.TextBox txtDir;
		internal MideTo.IcomButton cmdBrowse;
		internal MideTo.IcomButton cmdXport;
		internal MideTo.IcomButton cmdCancel;
		internal System.Windows.Forms.CheckBox rbWord;
		internal System.Windows.Forms.CheckBox rbExcel;
		internal System.Windows.Forms.CheckBox rbPDF;
		internal System.Windows.Forms.CheckBox rbRTF;
		internal System.Windows.Forms.CheckBox rbCrystalReports;
		internal System.Windows.Forms.CheckBox rbHTML;
		internal System.Windows.Forms.CheckBox rbExcelRecord;
		internal System.Windows.Forms.CheckBox rbTabDelimited;
		internal System.Windows.Forms.CheckBox rbCSV;

		// Format boxes in screen order, each with its format and file extension (in Tag).
		private List<CheckBox> m_lstFormats = new List<CheckBox>();

		public frmExport(EShowTabDelimited eShowTab, EShowCSV eShowCSV)
		{
			InitializeComponent();

			// Hide makes the box invisible and Show makes it visible and enabled; any other value
			// leaves it visible but disabled.
			rbTabDelimited.Visible = eShowTab != EShowTabDelimited.eHideTabDelimited;
			rbTabDelimited.Enabled = eShowTab == EShowTabDelimited.eShowTabDelimited;
			rbCSV.Visible = eShowCSV != EShowCSV.eHideCSV;
			rbCSV.Enabled = eShowCSV == EShowCSV.eShowCSV;
		}

		/// <summary>
		/// The first chosen format; setting it checks that format alone.
		/// </summary>
		public ExportFormatType RptExportFormat
		{
			// The getter walks the boxes in screen order. For example, with Excel and PDF both
			// checked it returns Excel, and with nothing checked and enabled it returns NoFormat.
			get
			{
				foreach (CheckBox chk in m_lstFormats)
					if (chk.Checked && chk.Enabled)
						return (ExportFormatType)((ExportType)chk.Tag).exportType;
				return ExportFormatType.NoFormat;
			}
			set
			{
				// Every box that does not match is unchecked. A disabled box stays unchecked even
				// when it matches, and a value with no box leaves all of them clear.
				foreach (CheckBox chk in m_lstFormats)
					chk.Checked = chk.Enabled && (ExportFormatType)((ExportType)chk.Tag).exportType == value;
			}
		}

		private void frmExport_Load(object sender, EventArgs e)
		{
			Configure(this, STConstants.CURRENT_LANGUAGE, false, null);
		}

		/// <summary>
		/// The picker starts at the folder already typed, and the text changes only when the picker
		/// returns OK.
		/// </summary>
		private void cmdBrowse_Click(object sender, EventArgs e)
		{
			frmTemp frm = new frmTemp();
			frm.SelectedPath = txtDir.Text;
			if (frm.ShowDialog() == DialogResult.OK)
				txtDir.Text = frm.SelectedPath;
		}

		private void cmdXport_Click(object sender, EventArgs e)
		{
			ListExportTypes.Clear();
			// A box must be checked, visible and enabled to count, so a checked CSV box that is
			// hidden or disabled is skipped.
			foreach (CheckBox chk in m_lstFormats)
				if (chk.Checked && chk.Visible && chk.Enabled)
					ListExportTypes.Add((ExportType)chk.Tag);

			// Nothing is exported without a format and a folder; the dialog stays open.
			if (ListExportTypes.Count == 0 || txtDir.Text.Trim().Length == 0)
				return;

			ExportDestinationFolder = txtDir.Text.Trim();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Each box goes 22 pixels below the one before, by list count. The ninth box (count 8)
		/// lands at y 196, inside the group's height of 222. GroupBox1 must exist before the first
		/// call.
		/// </summary>
		private CheckBox NewFormat(string name, string text, ICOMExportFormatType type, string ext)
		{
			CheckBox chk = new CheckBox();
			chk.AutoSize = true;
			chk.Location = new Point(15, 20 + 22 * m_lstFormats.Count);
			chk.Name = name;
			chk.Text = text;
			chk.Tag = new ExportType(type, ext);
			m_lstFormats.Add(chk);
			GroupBox1.Controls.Add(chk);
			return chk;
		}

		private void InitializeComponent()
		{
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.txtDir = new System.Windows.Forms.TextBox();
			this.cmdBrowse = new MideTo.IcomButton();
			this.cmdXport = new MideTo.IcomButton();
			this.cmdCancel = new MideTo.IcomButton();
			((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
			this.SuspendLayout();

			this.GroupBox1.Location = new System.Drawing.Point(10, 32);
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.Size = new System.Drawing.Size(400, 222);
			this.GroupBox1.TabStop = false;
			this.rbWord = NewFormat("rbWord", "Word (*.doc)", ICOMExportFormatType.eIcomWordForWindows, ".doc");
			this.rbExcel = NewFormat("rbExcel", "Excel (*.xls)", ICOMExportFormatType.eIcomExcel, ".xls");
			this.rbExcelRecord = NewFormat("rbExcelRecord", "Excel Record (*.xls)", ICOMExportFormatType.eIcomExcelRecord, "_r.xls");
			this.rbPDF = NewFormat("rbPDF", "Acrobat Reader (*.pdf)", ICOMExportFormatType.eIcomPortableDocFormat, ".pdf");
			this.rbRTF = NewFormat("rbRTF", "Rich Text (*.rtf)", ICOMExportFormatType.eIcomRichText, ".rtf");
			this.rbHTML = NewFormat("rbHTML", "HTML (*.htm)", ICOMExportFormatType.eIcomHTML40, ".htm");
			this.rbCrystalReports = NewFormat("rbCrystalReports", "Crystal Reports (*.rpt)", ICOMExportFormatType.eIcomCrystalReport, ".rpt");
			this.rbTabDelimited = NewFormat("rbTabDelimited", "Tab delimited text (*.txt)", ICOMExportFormatType.eIcomTabDelimited, ".txt");
			this.rbCSV = NewFormat("rbCSV", "Comma-separated values (*.csv)", ICOMExportFormatType.eIcomCSV, ".csv");

			this.GroupBox2.Controls.Add(this.txtDir);
			this.GroupBox2.Controls.Add(this.cmdBrowse);
			this.GroupBox2.Location = new System.Drawing.Point(10, 260);
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.Size = new System.Drawing.Size(400, 52);
			this.GroupBox2.TabStop = false;

			this.txtDir.Location = new System.Drawing.Point(10, 20);
			this.txtDir.Name = "txtDir";
			this.txtDir.Size = new System.Drawing.Size(290, 20);

			this.cmdBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdBrowse.Location = new System.Drawing.Point(306, 18);
			this.cmdBrowse.Name = "cmdBrowse";
			this.cmdBrowse.Size = new System.Drawing.Size(85, 23);
			this.cmdBrowse.Text = "...";
			this.cmdBrowse.Click += new System.EventHandler(this.cmdBrowse_Click);

			this.cmdXport.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdXport.Location = new System.Drawing.Point(210, 322);
			this.cmdXport.Name = "cmdXport";
			this.cmdXport.Size = new System.Drawing.Size(95, 25);
			this.cmdXport.Text = "&Експорт";
			this.cmdXport.Click += new System.EventHandler(this.cmdXport_Click);

			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCancel.Location = new System.Drawing.Point(315, 322);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(95, 25);
			this.cmdCancel.Text = "&Отказ";

			this.AcceptButton = this.cmdXport;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(420, 356);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.cmdXport);
			this.Controls.Add(this.cmdCancel);
			this.Name = "frmExport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.frmExport_Load);
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
