/*
 * Settings dialog with one checkbox that the user can tick or clear. Its state is read from a
 * per-user registry key when the form is built and written back only when OK is clicked. Cancel
 * closes the form without touching the registry.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MideTo;
using STmodConstants;
using Microsoft.Win32;
namespace TravelPassDriverCheckRpt
{
	/// <summary>
	/// Summary description for ReportSettings.
	/// </summary>
	public class FrmTravelPassDriverCheck : MideTo.frmBase
	{
		#region Designer

		#region Vars
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private MideTo.IcomButton btnCancel;
		private MideTo.IcomButton btnOK;
		private MideTo.DalbezaCheckBox checkRunType;
		#endregion

		#region Dispose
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

		#endregion

		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTravelPassDriverCheck));
			this.btnCancel = new MideTo.IcomButton();
			this.btnOK = new MideTo.IcomButton();
			this.checkRunType = new MideTo.DalbezaCheckBox(this.components);
			((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCancel.Location = new System.Drawing.Point(211, 116);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 29;
			this.btnCancel.Text = "Отказ";
			this.btnCancel.UseVisualStyleBackColor = true;
			// 
			// btnOK
			// 
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOK.Location = new System.Drawing.Point(130, 116);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 28;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// checkRunType
			// 
			this.checkRunType.AutoSize = true;
			this.checkRunType.Location = new System.Drawing.Point(19, 56);
			this.checkRunType.Name = "checkRunType";
			this.checkRunType.Size = new System.Drawing.Size(234, 17);
			this.checkRunType.TabIndex = 32;
			this.checkRunType.Text = "Разграничавай личен и служебен пробег";
			this.checkRunType.UseVisualStyleBackColor = true;
			// 
			// FrmTravelPassDriverCheck
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(302, 158);
			this.Controls.Add(this.checkRunType);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Name = "FrmTravelPassDriverCheck";
			this.ShowInTaskbar = false;
			this.Controls.SetChildIndex(this.title, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.checkRunType, 0);
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	
		#endregion

		#region Constructor

		public FrmTravelPassDriverCheck(DataAnalysatorTestN.ReportDataLoader loader)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			try
			{
				bool bCheckRunType = false;
				// OpenSubKey returns null when the key does not exist, which leaves the box
				// unchecked. Any failure in reading or converting the value is swallowed with the
				// same result.
				RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\NorvoRo\\Settings\\Reports\\TravelPassDriverCheck");
				if (key != null)
				{
					bCheckRunType = Convert.ToBoolean(key.GetValue("bCheckRunType"));
				}
				if (bCheckRunType)
				{
					checkRunType.Checked = true;
				}
			}
			catch(Exception)
			{
			}


			this.Configure(this, modConstants.CURRENT_LANGUAGE, false, null);
		}

		#endregion
		#region Save
		private void btnOK_Click(object sender, EventArgs e)
		{
			// CreateSubKey opens the key or creates it. The value is stored as the string "True"
			// or "False", which Convert.ToBoolean in the constructor reads back.
			RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\NorvoRo\\Settings\\Reports\\TravelPassDriverCheck");
			key.SetValue("bCheckRunType", checkRunType.Checked.ToString());
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		#endregion
	}
}
