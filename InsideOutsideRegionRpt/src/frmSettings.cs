/*
 * Dialog that edits two report flags held by a SettingsManager. The constructor loads the stored
 * values into the two check boxes. OK copies the boxes back, asks the manager to validate, and
 * saves only when validation passes. Cancel closes through the form's CancelButton without saving
 * anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MideTo;

namespace InsideOutsideRegionRpt
{
	/// <summary>
	/// The settings of the report: include the data in work time and/or outside work time
	/// (SettingsManager; at least one must stay checked).
	/// </summary>
	public class frmSettings : MideTo.frmBase
	{
		#region Designer

		private System.ComponentModel.IContainer components;

		private MideTo.IcomButton btnCancel;
		private MideTo.IcomButton btnOK;
		private System.Windows.Forms.Label lblIncludeDataFor;
		private MideTo.DalbezaCheckBox cbWorkTime;
		private MideTo.DalbezaCheckBox cbOutsideWorkTime;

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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnCancel = new MideTo.IcomButton();
			this.btnOK = new MideTo.IcomButton();
			this.lblIncludeDataFor = new System.Windows.Forms.Label();
			this.cbWorkTime = new MideTo.DalbezaCheckBox(this.components);
			this.cbOutsideWorkTime = new MideTo.DalbezaCheckBox(this.components);
			((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
			this.SuspendLayout();
			// 
			// lblIncludeDataFor
			// 
			this.lblIncludeDataFor.AutoSize = true;
			this.lblIncludeDataFor.Location = new System.Drawing.Point(16, 40);
			this.lblIncludeDataFor.Name = "lblIncludeDataFor";
			this.lblIncludeDataFor.Size = new System.Drawing.Size(120, 13);
			this.lblIncludeDataFor.TabIndex = 0;
			this.lblIncludeDataFor.Text = "frmSettings_lblIncludeDataFor";
			// 
			// cbWorkTime
			// 
			this.cbWorkTime.AutoSize = true;
			this.cbWorkTime.Location = new System.Drawing.Point(19, 62);
			this.cbWorkTime.Name = "cbWorkTime";
			this.cbWorkTime.Size = new System.Drawing.Size(234, 17);
			this.cbWorkTime.TabIndex = 1;
			this.cbWorkTime.Text = "frmSettings_cbWorkTime";
			this.cbWorkTime.UseVisualStyleBackColor = true;
			// 
			// cbOutsideWorkTime
			// 
			this.cbOutsideWorkTime.AutoSize = true;
			this.cbOutsideWorkTime.Location = new System.Drawing.Point(19, 85);
			this.cbOutsideWorkTime.Name = "cbOutsideWorkTime";
			this.cbOutsideWorkTime.Size = new System.Drawing.Size(234, 17);
			this.cbOutsideWorkTime.TabIndex = 2;
			this.cbOutsideWorkTime.Text = "frmSettings_cbOutsideWorkTime";
			this.cbOutsideWorkTime.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(130, 116);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 3;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(211, 116);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "frmSettings_btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// frmSettings
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(302, 158);
			this.Controls.Add(this.lblIncludeDataFor);
			this.Controls.Add(this.cbWorkTime);
			this.Controls.Add(this.cbOutsideWorkTime);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Name = "frmSettings";
			this.ShowInTaskbar = false;
			this.Controls.SetChildIndex(this.title, 0);
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private SettingsManager m_settings = new SettingsManager();

		public frmSettings()
		{
			InitializeComponent();

			// Load runs before the boxes are set so that they show the stored flags.
			m_settings.Load();
			cbWorkTime.Checked = m_settings.WorkTime;
			cbOutsideWorkTime.Checked = m_settings.OutsideWorkTime;

			this.Configure(this, modConstants.CURRENT_LANGUAGE, false, null);
		}

		/// <summary>
		/// Saves the two flags; with neither checked the dialog stays open.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			m_settings.WorkTime = cbWorkTime.Checked;
			m_settings.OutsideWorkTime = cbOutsideWorkTime.Checked;
			// When validation fails, the dialog stays open with no DialogResult, and the manager
			// holds the unsaved values until the next OK.
			if (!m_settings.ValidateData())
			{
				return;
			}
			m_settings.Save();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
