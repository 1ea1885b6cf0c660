/*
 * A dialog that asks for a short text value, with a label, title, starting text and optional
 * password masking set by the caller. The caller sets the properties before showing the form, Load
 * copies them onto the controls, and OK writes the typed text back into CustomText. OK with empty
 * text never closes the form. Cancel closes with DialogResult.Cancel and leaves CustomText as the
 * caller set it, because only the OK path overwrites it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Smart_Tracker_Reports;


namespace Smart_Tracker_Reports
{
#pragma warning disable 1591
	public class frmCustomText : MideTo.frmBase
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds the starting text shown in the box and, after a successful OK, the text the user
		/// entered.
		/// </summary>
		private string m_strCustomText = "";
		private string m_strInvalidStringMsg = "";
        private string m_strTitle = "";
        private string m_strEditText = "";
        private bool m_bIsPass = false;

		/// <summary>
		/// An empty message suppresses the warning shown when OK is pressed with no text.
		/// </summary>
		public frmCustomText(string strInvalidStringMsg)
		{
			InitializeComponent();
			this.m_strInvalidStringMsg = strInvalidStringMsg;		
		}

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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.lblEnterEmail = new System.Windows.Forms.Label();
            this.textBoxCustom = new System.Windows.Forms.TextBox();
            this.btnOK = new MideTo.IcomButton();
            this.btnCancel = new MideTo.IcomButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Size = new System.Drawing.Size(387, 25);
            // 
            // lblEnterEmail
            // 
            this.lblEnterEmail.AutoSize = true;
            this.lblEnterEmail.Location = new System.Drawing.Point(13, 32);
            this.lblEnterEmail.Name = "lblEnterEmail";
            this.lblEnterEmail.Size = new System.Drawing.Size(35, 13);
            this.lblEnterEmail.TabIndex = 1;
            this.lblEnterEmail.Text = "label1";
            // 
            // textBoxCustom
            // 
            this.textBoxCustom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.textBoxCustom.Location = new System.Drawing.Point(142, 29);
            this.textBoxCustom.MaxLength = 99;
            this.textBoxCustom.Name = "textBoxCustom";
            this.textBoxCustom.Size = new System.Drawing.Size(234, 20);
            this.textBoxCustom.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(100, 56);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(213, 55);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmCustomText
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(388, 88);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblEnterEmail);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.textBoxCustom);
            this.Name = "frmCustomText";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmCustomText_Load);
            this.Controls.SetChildIndex(this.textBoxCustom, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.lblEnterEmail, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		private System.Windows.Forms.Label lblEnterEmail;
        
        private System.Windows.Forms.TextBox textBoxCustom;
        private MideTo.IcomButton btnOK;
        private MideTo.IcomButton btnCancel;
        
        #region Properties
        public string CustomText 
		{
			get{ return this.m_strCustomText; }
			set{ this.m_strCustomText = value; }
		}

		public string StrTitle 
		{
			get{ return this.m_strTitle; }
			set{ this.m_strTitle = value; }
		}

		public string StrEditText 
		{
			get{ return this.m_strEditText; }
			set{ this.m_strEditText = value; }
		}

		public bool IsPass 
		{
			get{ return this.m_bIsPass; }
			set{ this.m_bIsPass = value; }
		}

		#endregion Properties
		
		#region Events
		/// <summary>
		/// Closes with OK only when text was entered. If the text is empty and a warning message is
		/// set, the warning is shown and the dialog stays open. If the text is empty and no message
		/// is set, the click does nothing.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			// Only the empty string is rejected, so text made only of spaces is accepted and
			// returned.
			if (this.textBoxCustom.Text != "")
			{
				m_strCustomText = this.textBoxCustom.Text;
                // The OK button has no DialogResult of its own, so the result is set here before
                // closing.
                this.DialogResult = DialogResult.OK;
				this.Close();
			}
			else if (m_strInvalidStringMsg != "")
			{
                frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, this.m_strInvalidStringMsg);
				msg.ShowDialog();
                // Keeps the form open after the warning so the user can enter text and press OK
                // again.
                this.DialogResult = DialogResult.None;
			}
		}		

		/// <summary>
		/// Title, label, masking and initial text are read only here, so the properties must be set
		/// before the form is shown.
		/// </summary>
		private void frmCustomText_Load(object sender, System.EventArgs e)
		{
            Configure(this, STConstants.CURRENT_LANGUAGE, false, null);
            if (this.StrEditText != "")
                this.lblEnterEmail.Text = this.StrEditText;

            if (this.StrTitle != "")
                this.ChangeTitleText(this.StrTitle);
            
            if (this.IsPass)
                this.textBoxCustom.UseSystemPasswordChar = true;

            // Masking is switched on before the text is filled in, so a starting password is never
            // shown in plain characters.
            this.textBoxCustom.Text = this.CustomText;
		}
		#endregion Events

		#region Methods
		/// <summary>
		/// The text box is anchored on all four sides, so it grows with the new form height.
		/// </summary>
		public void SetMultiline(int height)
		{
			// The designer's MaxLength of 99 still limits the total text in multiline mode.
			this.textBoxCustom.Multiline = true;
			this.textBoxCustom.AcceptsReturn = true;
			this.Height = height;
		}

		#endregion Methods
	}
#pragma warning restore 1591
}
