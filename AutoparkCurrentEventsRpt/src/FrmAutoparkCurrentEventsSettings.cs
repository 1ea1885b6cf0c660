/*
 * Lets the user pick which notification status the current events report lists. It preselects the
 * value stored under the current user's registry key and writes the choice back only when OK is
 * pressed. Cancel just closes the dialog, since its DialogResult is set and it is the form's
 * CancelButton.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace AutoparkCurrentEventsRpt
{
	/// <summary>
	/// The settings of the current events report: which notification status it lists (nEventType, read by its
	/// builder: -1 all, else one status of enum_fleet_notification_status).
	/// </summary>
	public class FrmAutoparkCurrentEventsSettings : MideTo.frmBase
	{
		private const string SETTINGS_KEY = @"Software\NorvoRo\Settings\Reports\AutoparkCurrentEvents";

		private System.ComponentModel.IContainer components = null;
		private MideTo.IcomButton btnCancel;
		private MideTo.IcomButton btnOK;
		private MideTo.DalbezaComboBox cmbStatus;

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
			this.btnCancel = new MideTo.IcomButton();
			this.btnOK = new MideTo.IcomButton();
			this.cmbStatus = new MideTo.DalbezaComboBox();
			((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(211, 96);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(130, 96);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// cmbStatus
			// 
			this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStatus.Location = new System.Drawing.Point(19, 50);
			this.cmbStatus.Name = "cmbStatus";
			this.cmbStatus.Size = new System.Drawing.Size(267, 21);
			this.cmbStatus.TabIndex = 0;
			// 
			// FrmAutoparkCurrentEventsSettings
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(302, 138);
			this.Controls.Add(this.cmbStatus);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Name = "FrmAutoparkCurrentEventsSettings";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			this.ResumeLayout(false);
		}

		public FrmAutoparkCurrentEventsSettings()
		{
			InitializeComponent();

			// The list's index less one is the status value: all, inactive, warning, active.
			cmbStatus.Items.Add("All");
			// The bound 2 has to agree with the range test when preselecting and with the
			// subtraction in btnOK_Click.
			for (int nStatus = 0; nStatus <= 2; nStatus++)
			{
				cmbStatus.Items.Add(ReportMethods.GetStatusText((ReportMethods.enum_fleet_notification_status)nStatus, modConstants.CURRENT_LANGUAGE));
			}

			int nEventType = -1;
			try
			{
				// A missing key or value means all, as the builder reads it.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(SETTINGS_KEY);
				if (key != null && key.GetValue("nEventType") != null)
				{
					nEventType = Convert.ToInt32(key.GetValue("nEventType"));
				}
			}
			catch (Exception)
			{
			}
			// A value outside -1..2, or a failed read, selects index 0 (All); a stored 1 selects
			// index 2.
			cmbStatus.SelectedIndex = (nEventType >= -1 && nEventType <= 2) ? nEventType + 1 : 0;

			this.Configure(this, modConstants.CURRENT_LANGUAGE, false, null);
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			RegistryKey key = Registry.CurrentUser.CreateSubKey(SETTINGS_KEY);
			// Index 0 is written as -1; CreateSubKey makes the key on the first save.
			key.SetValue("nEventType", cmbStatus.SelectedIndex - 1);
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
