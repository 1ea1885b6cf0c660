/*
 * The logo dialog wraps a uctrlLogoPage. Load localises the form and then calls the page's Init.
 * OK calls SaveChanges and Cancel calls CancelChanges, and both close the dialog with the matching
 * result. The caller then reads the path, the picture and FlushRegistry through properties that
 * hand out the page's own members.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Smart_Tracker_Reports.SettingsPages;

namespace Smart_Tracker_Reports
{
	/// <summary>
	/// The report logo dialog: the logo page of the common settings (local or server logo, path,
	/// upload, clear) with OK and Cancel. The caller reads the chosen path and FlushRegistry.
	/// </summary>
	public class frmAddLogo : MideTo.frmBase
	{
		private uctrlLogoPage ucLogoPage;
		internal MideTo.IcomButton cmdOK;
		internal MideTo.IcomButton cmdCancel;

		public frmAddLogo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// This returns the page's own text box, so the caller reads whatever path the user last
		/// typed or picked.
		/// </summary>
		public TextBox tbLogoPath
		{
			get { return ucLogoPage.tbLogoPath; }
		}

		public PictureBox pbLogoLocal
		{
			get { return ucLogoPage.pbLogoLocal; }
		}

		public bool FlushRegistry
		{
			get { return ucLogoPage.FlushRegistry; }
		}

		private void frmAddLogo_Load(object sender, EventArgs e)
		{
			Configure(this, STConstants.CURRENT_LANGUAGE, false, null);
			ucLogoPage.Init();
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			ucLogoPage.SaveChanges();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Esc also runs this handler, because cmdCancel is the CancelButton, so the page's changes
		/// are undone there too.
		/// </summary>
		private void cmdCancel_Click(object sender, EventArgs e)
		{
			ucLogoPage.CancelChanges();
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// The form size follows the page size. For example, a page whose Right is 405 and Bottom
		/// is 300 gives nTop 308, OK at x 205, Cancel at x 310 and a client area of 410 by 343.
		/// </summary>
		private void InitializeComponent()
		{
			this.ucLogoPage = new uctrlLogoPage();
			this.cmdOK = new MideTo.IcomButton();
			this.cmdCancel = new MideTo.IcomButton();
			((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
			this.SuspendLayout();

			this.ucLogoPage.Location = new System.Drawing.Point(5, 30);
			this.ucLogoPage.Name = "ucLogoPage";

			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(95, 25);
			this.cmdOK.Text = "&ОК";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);

			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(95, 25);
			this.cmdCancel.Text = "&Отказ";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);

			// The buttons go under the page, whatever size the page has.
			int nTop = this.ucLogoPage.Bottom + 8;
			this.cmdOK.Location = new System.Drawing.Point(this.ucLogoPage.Right - 200, nTop);
			this.cmdCancel.Location = new System.Drawing.Point(this.ucLogoPage.Right - 95, nTop);

			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(this.ucLogoPage.Right + 5, nTop + 35);
			this.Controls.Add(this.ucLogoPage);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Name = "frmAddLogo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.frmAddLogo_Load);
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
