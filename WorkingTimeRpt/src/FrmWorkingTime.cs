/*
 * The settings dialog of the working time report offers two choices: work time or driver mileage.
 * The constructor reads bDriverMiliage from the current user's registry key named by
 * ReportMethods.FrmWorkingTimeKey and checks driver mileage when that value is true. OK writes the
 * choice back to the same key and closes the dialog.
 */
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
	/// The settings of the working time report: what it shows, the work time of each period or each driver's
	/// mileage and period (bDriverMiliage, read by its builder; work time when absent).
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
		private System.Windows.Forms.Label lblTitle;
		private MideTo.IcomRadioButton rbWorkTime;
		private MideTo.IcomRadioButton rbDriverMiliage;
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
			this.lblTitle = new System.Windows.Forms.Label();
			this.rbWorkTime = new MideTo.IcomRadioButton(this.components);
			this.rbDriverMiliage = new MideTo.IcomRadioButton(this.components);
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
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Location = new System.Drawing.Point(16, 36);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(150, 13);
			this.lblTitle.TabIndex = 30;
			this.lblTitle.Text = "FrmWorkingTime_lblTitle";
			// 
			// rbWorkTime
			// 
			this.rbWorkTime.AutoSize = true;
			this.rbWorkTime.Checked = true;
			this.rbWorkTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbWorkTime.Location = new System.Drawing.Point(19, 58);
			this.rbWorkTime.Name = "rbWorkTime";
			this.rbWorkTime.Size = new System.Drawing.Size(234, 17);
			this.rbWorkTime.TabIndex = 31;
			this.rbWorkTime.TabStop = true;
			this.rbWorkTime.Text = "FrmWorkingTime_rbWorkTime";
			this.rbWorkTime.UseVisualStyleBackColor = true;
			// 
			// rbDriverMiliage
			// 
			this.rbDriverMiliage.AutoSize = true;
			this.rbDriverMiliage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.rbDriverMiliage.Location = new System.Drawing.Point(19, 82);
			this.rbDriverMiliage.Name = "rbDriverMiliage";
			this.rbDriverMiliage.Size = new System.Drawing.Size(234, 17);
			this.rbDriverMiliage.TabIndex = 32;
			this.rbDriverMiliage.Text = "FrmWorkingTime_rbDriverMiliage";
			this.rbDriverMiliage.UseVisualStyleBackColor = true;
			// 
			// FrmWorkingTime
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(302, 158);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.rbWorkTime);
			this.Controls.Add(this.rbDriverMiliage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Name = "FrmWorkingTime";
			this.ShowInTaskbar = false;
			this.Controls.SetChildIndex(this.title, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.lblTitle, 0);
			this.Controls.SetChildIndex(this.rbWorkTime, 0);
			this.Controls.SetChildIndex(this.rbDriverMiliage, 0);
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

			try
			{
				// A missing key or value leaves work time chosen, as the builder reads it.
				RegistryKey key = Registry.CurrentUser.OpenSubKey(modReportsGen.ReportMethods.FrmWorkingTimeKey);
				// Convert.ToBoolean turns an absent value (null) into false and reads the "True"
				// or "False" text that OK writes. Other text throws and is swallowed below, which
				// leaves work time chosen.
				if (key != null && Convert.ToBoolean(key.GetValue("bDriverMiliage")))
				{
					rbDriverMiliage.Checked = true;
				}
			}
			catch(Exception)
			{
			}

			// Localisation runs after the registry read and does not change which button is
			// checked.
			this.Configure(this, modConstants.CURRENT_LANGUAGE, false, null);
		}

		#endregion
		#region Save
		private void btnOK_Click(object sender, EventArgs e)
		{
			// CreateSubKey opens the key or creates it, so the first save also works.
			RegistryKey key = Registry.CurrentUser.CreateSubKey(modReportsGen.ReportMethods.FrmWorkingTimeKey);
			// The value is stored as the text "True" or "False", which the constructor reads back
			// with Convert.ToBoolean.
			key.SetValue("bDriverMiliage", rbDriverMiliage.Checked.ToString());
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		#endregion
	}
}
