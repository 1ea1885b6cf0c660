/*
 * The about box picks its picture at construction by testing two privileges in turn. On load it
 * localises the form and fills the first text line, putting the build date, as formatted by
 * ReportHelper.GetStringLocalDate, in place of |S.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using STmodConstants;

namespace Smart_Tracker_Reports
{
	/// <summary>
	/// About box: the branded picture and two lines of text, the first of which carries the build
	/// date in place of |S.
	/// </summary>
	public class frmAbout : MideTo.frmBase
	{
		internal System.Windows.Forms.PictureBox picture;
		internal System.Windows.Forms.Label about2;
		internal System.Windows.Forms.Label about3;
		internal MideTo.IcomButton cmdOK;

		public frmAbout()
		{
			InitializeComponent();

			// The first privilege that passes decides the picture, so a user holding both gets the
			// first one; a user holding neither gets the plain picture.
			if (ReportHelper.TestPrivilege(4294967296L))
				picture.Image = Properties.Resources.AboutReports_VELMELIA;
			else if (ReportHelper.TestPrivilege(2199023255552L))
				picture.Image = Properties.Resources.AboutReports_VC;
			else
				picture.Image = Properties.Resources.AboutReports;
		}

		private void frmAbout_Load(object sender, EventArgs e)
		{
			Configure(this, STConstants.CURRENT_LANGUAGE, false, null);
			// Replace swaps every |S in the localised text, and a text without |S is shown as it
			// is.
			about2.Text = CommonMethods.GetCommonResourceString("frmAbout_about2").Replace("|S", ReportHelper.GetStringLocalDate(CompilationTime.lastCompilationTime));
		}

		private void InitializeComponent()
		{
			this.picture = new System.Windows.Forms.PictureBox();
			this.about2 = new System.Windows.Forms.Label();
			this.about3 = new System.Windows.Forms.Label();
			this.cmdOK = new MideTo.IcomButton();
			((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
			this.SuspendLayout();

			this.picture.Location = new System.Drawing.Point(12, 32);
			this.picture.Name = "picture";
			this.picture.Size = new System.Drawing.Size(400, 150);
			this.picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picture.TabStop = false;

			this.about2.Location = new System.Drawing.Point(12, 190);
			this.about2.Name = "about2";
			this.about2.Size = new System.Drawing.Size(400, 20);

			this.about3.Location = new System.Drawing.Point(12, 214);
			this.about3.Name = "about3";
			this.about3.Size = new System.Drawing.Size(400, 20);

			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdOK.Location = new System.Drawing.Point(165, 242);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(95, 25);
			this.cmdOK.TabIndex = 0;
			this.cmdOK.Text = "&ОК";

			this.AcceptButton = this.cmdOK;
			this.CancelButton = this.cmdOK;
			this.ClientSize = new System.Drawing.Size(424, 276);
			this.Controls.Add(this.picture);
			this.Controls.Add(this.about2);
			this.Controls.Add(this.about3);
			this.Controls.Add(this.cmdOK);
			this.Name = "frmAbout";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.frmAbout_Load);
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
