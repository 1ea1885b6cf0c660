using System;
using System.Drawing;
using System.Windows.Forms;
using MideTo;
using STmodConstants;
using Microsoft.Win32;
using WorkingTimeRpt;
namespace modSetParams
{
	/// <summary>
	/// The settings of the working time report: whether it lists each driver's own working period (bDriverPeriods,
	/// read by its builder; on when absent).
	/// </summary>
	public class FrmWorkingTime : MideTo.frmBase
	{
		#region Designer

		#region Vars
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private MideTo.IcomButton btnCancel;
		private MideTo.IcomButton btnOK;
		private MideTo.DalbezaCheckBox checkDriverPeriods;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmWorkingTime));
			this.btnCancel = new MideTo.IcomButton();
			this.btnOK = new MideTo.IcomButton();
			this.checkDriverPeriods = new MideTo.DalbezaCheckBox(this.components);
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
			// checkDriverPeriods
			// 
			this.checkDriverPeriods.AutoSize = true;
			this.checkDriverPeriods.Location = new System.Drawing.Point(19, 56);
			this.checkDriverPeriods.Name = "checkDriverPeriods";
			this.checkDriverPeriods.Size = new System.Drawing.Size(234, 17);
			this.checkDriverPeriods.TabIndex = 32;
			this.checkDriverPeriods.Text = "rptWorkingTime_tranDriverPeriod";
			this.checkDriverPeriods.UseVisualStyleBackColor = true;
			// 
			// FrmWorkingTime
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(302, 158);
			this.Controls.Add(this.checkDriverPeriods);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Name = "FrmWorkingTime";
			this.ShowInTaskbar = false;
			this.Controls.SetChildIndex(this.title, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.checkDriverPeriods, 0);
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	
		#endregion

		#region Constructor

		public FrmWorkingTime()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			bool bDriverPeriods = true;
			try
			{
				// A missing key or value leaves the box checked, as the builder reads it.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(modReportsGen.ReportMethods.FrmWorkingTimeKey);
				if (key != null && key.GetValue("bDriverPeriods") != null)
				{
					bDriverPeriods = Convert.ToBoolean(key.GetValue("bDriverPeriods"));
				}
			}
			catch(Exception)
			{
			}
			checkDriverPeriods.Checked = bDriverPeriods;

			this.Configure(this, modConstants.CURRENT_LANGUAGE, false, null);
		}

		#endregion
		#region Save
		private void btnOK_Click(object sender, EventArgs e)
		{
			RegistryKey key = Registry.CurrentUser.CreateSubKey(modReportsGen.ReportMethods.FrmWorkingTimeKey);
			key.SetValue("bDriverPeriods", checkDriverPeriods.Checked.ToString());
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		#endregion
	}
}
