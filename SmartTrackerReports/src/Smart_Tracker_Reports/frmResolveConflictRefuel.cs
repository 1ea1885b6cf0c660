/*
 * A modal dialog that reports a conflict and lets the user cancel, resolve or try again, returning
 * Cancel, OK or Retry from ShowDialog. The constructor sets the background colour, fills a
 * localised message with the given text and a quoted list of localised report names, and shows it
 * in a read-only text box. Callers can set bShowSmartTracker so that the next activation restores
 * and brings forward the windows of matching running processes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Smart_Tracker_Reports;
using STmodConstants;

namespace Smart_Tracker_Reports
{
	public class frmResolveConflictRefuel : MideTo.frmBase
	{
		private MideTo.IcomButton btnCancel;

		private MideTo.IcomButton btnResolve;

		private MideTo.IcomButton btnTryAgain;

		private TextBox editMessage;
		/// <summary>
		/// Values passed as nCmdShow to ShowWindow; ShowMaximized and Maximize share 3, and only
		/// ShowDefault is used here.
		/// </summary>
		private enum WindowShowStyle : uint
		{
			Hide = 0u,
			ShowNormal = 1u,
			ShowMinimized = 2u,
			ShowMaximized = 3u,
			Maximize = 3u,
			ShowNormalNoActivate = 4u,
			Show = 5u,
			Minimize = 6u,
			ShowMinNoActivate = 7u,
			ShowNoActivate = 8u,
			Restore = 9u,
			ShowDefault = 10u,
			ForceMinimized = 11u
		}

		private IContainer components = null;

		/// <summary>
		/// Read by OnActivated on the next activation of the form; setting it after the form is
		/// already active has no effect until it is activated again.
		/// </summary>
		public bool bShowSmartTracker = false;

		[System.Runtime.InteropServices.DllImport("user32.dll")]
		private static extern bool ShowWindow(IntPtr hWnd, WindowShowStyle nCmdShow);

		[System.Runtime.InteropServices.DllImport("User32.dll")]
		private static extern IntPtr SetForegroundWindow(int hWnd);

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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmResolveConflictRefuel));
			btnCancel = new MideTo.IcomButton();
			btnResolve = new MideTo.IcomButton();
			btnTryAgain = new MideTo.IcomButton();
			editMessage = new TextBox();
			((ISupportInitialize)title).BeginInit();
			SuspendLayout();
			// 
			// btnCancel
			// 
			btnCancel.BackColor = Color.Gray;
			btnCancel.BackgroundImage = (Image)resources.GetObject("btnCancel.BackgroundImage");
			btnCancel.FlatStyle = FlatStyle.Popup;
			btnCancel.Location = new Point(268, 92);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new Size(75, 23);
			btnCancel.TabIndex = 1;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = false;
			btnCancel.Click += new EventHandler(btnCancel_Click);
			// 
			// btnResolve
			// 
			btnResolve.BackgroundImage = (Image)resources.GetObject("btnResolve.BackgroundImage");
			btnResolve.FlatStyle = FlatStyle.Popup;
			btnResolve.Location = new Point(384, 92);
			btnResolve.Name = "btnResolve";
			btnResolve.Size = new Size(75, 23);
			btnResolve.TabIndex = 2;
			btnResolve.Text = "Resolve";
			btnResolve.UseVisualStyleBackColor = true;
			btnResolve.Click += new EventHandler(btnResolve_Click);
			// 
			// btnTryAgain
			// 
			btnTryAgain.BackgroundImage = (Image)resources.GetObject("btnTryAgain.BackgroundImage");
			btnTryAgain.FlatStyle = FlatStyle.Popup;
			btnTryAgain.Location = new Point(494, 92);
			btnTryAgain.Name = "btnTryAgain";
			btnTryAgain.Size = new Size(75, 23);
			btnTryAgain.TabIndex = 3;
			btnTryAgain.Text = "Try again";
			btnTryAgain.UseVisualStyleBackColor = true;
			btnTryAgain.Click += new EventHandler(btnTryAgain_Click);
			// 
			// editMessage
			// 
			editMessage.BorderStyle = BorderStyle.None;
			editMessage.Location = new Point(13, 34);
			editMessage.Multiline = true;
			editMessage.Name = "editMessage";
			editMessage.ReadOnly = true;
			editMessage.Size = new Size(556, 52);
			editMessage.TabIndex = 4;
			// 
			// frmResolveConflictRefuel
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(582, 127);
			Controls.Add(editMessage);
			Controls.Add(btnTryAgain);
			Controls.Add(btnResolve);
			Controls.Add(btnCancel);
			MinimumSize = new Size(100, 100);
			Name = "frmResolveConflictRefuel";
			ShowInTaskbar = false;
			Activated += new EventHandler(OnActivated);
			HelpRequested += new HelpEventHandler(frmResolveConflictRefuel_HelpRequested);
			Controls.SetChildIndex(btnCancel, 0);
			Controls.SetChildIndex(btnResolve, 0);
			Controls.SetChildIndex(btnTryAgain, 0);
			Controls.SetChildIndex(editMessage, 0);
			Controls.SetChildIndex(title, 0);
			((ISupportInitialize)title).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		public frmResolveConflictRefuel(string strTitle, string strText, string strMessageKey, System.Collections.Generic.List<string> listReports)
		{
			InitializeComponent();
			// The default colour is applied first, so a user matching neither privilege check
			// keeps it.
			BackColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
			editMessage.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
			// A matching privilege overrides the default colour; if both match, the first check
			// wins.
			if (ReportHelper.TestPrivilege(4294967296L))
			{
				BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
				editMessage.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
			}
			else if (ReportHelper.TestPrivilege(2199023255552L))
			{
				BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
				editMessage.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
			}
			Configure(this, CommonMethods.strLanguage, true, new HelpEventHandler(frmResolveConflictRefuel_HelpRequested));
			string reports = "";
			// Quotes each localised name and puts ", " between them, none after the last; two keys
			// give "First", "Second". An empty list leaves the text empty.
			for (int i = 0; i < listReports.Count; i++)
			{
				if (listReports.Count - 1 != i)
				{
					reports += "\"" + CommonMethods.GetCommonResourceString(listReports[i]) + "\", ";
				}
				else
				{
					reports += "\"" + CommonMethods.GetCommonResourceString(listReports[i]) + "\"";
				}
			}
			string strMessage = CommonMethods.GetCommonResourceString(strMessageKey);
			// Literal backslash-n pairs in the resource text become line breaks before the
			// placeholders are filled, so such a pair inside strText or a report name stays as
			// written.
			strMessage = strMessage.Replace("\\n", "\n");
			// |S1 is filled before |S2, so a strText containing "|S2" also receives the report
			// list, while report names containing "|S1" stay as written.
			strMessage = strMessage.Replace("|S1", strText);
			strMessage = strMessage.Replace("|S2", reports);
			editMessage.Text = strMessage;
		}

		/// <summary>
		/// Each button's DialogResult closes the modal dialog and is what ShowDialog returns:
		/// Cancel, OK for resolve, Retry for try again.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Cancel;
		}

		private void btnResolve_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;
		}

		private void btnTryAgain_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.Retry;
		}

		private void frmResolveConflictRefuel_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
		}

		private void OnActivated(object sender, System.EventArgs e)
		{
			// The flag is cleared on every activation, so processes whose name contains
			// "Smarttracker" are raised at most once per setting.
			if (bShowSmartTracker)
			{
				// ProcessName is the executable name without ".exe", and Contains is
				// case-sensitive, so "SmartTracker" would not match.
				System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcesses();
				System.Diagnostics.Process[] array = processes;
				foreach (System.Diagnostics.Process process in array)
				{
					if (process.ProcessName.Contains("Smarttracker"))
					{
						// A process without a main window has a zero MainWindowHandle, and that
						// zero handle is still passed to both calls.
						ShowWindow(process.MainWindowHandle, WindowShowStyle.ShowDefault);
						SetForegroundWindow(process.MainWindowHandle.ToInt32());
					}
				}
			}
			bShowSmartTracker = false;
		}
	}
}
