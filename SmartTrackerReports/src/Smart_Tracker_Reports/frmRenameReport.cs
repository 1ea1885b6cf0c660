/*
 * Modal dialog that renames a saved report file. The caller sets FileName to a full path, and the
 * Load handler shows the name without its extension in an editable box and a description of the
 * extension in a read-only box. OK builds a new path in the same folder with the same extension.
 * The dialog closes with DialogResult.OK only when the cleaned name is non-empty and no file
 * exists at the new path; otherwise it shows a message and stays open.
 */
using System;
using System.Windows.Forms;
using Smart_Tracker_Reports;
using MideTo;

namespace Smart_Tracker_Reports
{
	public class frmRenameReport : MideTo.frmBase
	{

		/// <summary>
		/// Full path of the report; read by the Load handler and replaced by cmdOK_Click with the
		/// new path.
		/// </summary>
		public string FileName;
		string m_strHelpPage = "mainscreen.htm";

		/// <summary>
		/// These are the same privilege values as in uctlSelectMonthsPage. VELMELIA is tested first
		/// and wins when both are held.
		/// </summary>
		private const long VELMELIA = 4294967296L;
		private const long VC = 2199023255552L;

        /// <summary>
        /// Default colours are set first and replaced only when one of the two privileges is held.
        /// </summary>
        public frmRenameReport()
        {
            InitializeComponent();
            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
            this.pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#80C0FF");
            if (STmodConstants.ReportHelper.TestPrivilege(VELMELIA))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
                this.pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#d5d6d7");
               
            }
            else if (STmodConstants.ReportHelper.TestPrivilege(VC))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
                this.pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
            }
        }
		#region " Windows Form Designer generated code "

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		//Note: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
        private System.Windows.Forms.Panel pnlTitle;
        internal MideTo.IcomButton cmdOK;
        internal MideTo.IcomButton cmdCancel;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.TextBox textBox_FileName;
        private System.Windows.Forms.Label lblExtension;
        private System.Windows.Forms.TextBox textBox_Extension;
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRenameReport));
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblFileName = new System.Windows.Forms.Label();
            this.textBox_FileName = new System.Windows.Forms.TextBox();
            this.lblExtension = new System.Windows.Forms.Label();
            this.textBox_Extension = new System.Windows.Forms.TextBox();
            this.cmdOK = new MideTo.IcomButton();
            this.cmdCancel = new MideTo.IcomButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.title.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Size = new System.Drawing.Size(350, 27);
            this.title.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.title_HelpRequested);
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(400, 27);
            this.pnlTitle.TabIndex = 41;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.Location = new System.Drawing.Point(3, 8);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(45, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(9, 40);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(54, 13);
            this.lblFileName.TabIndex = 46;
            this.lblFileName.Text = "File Name";
            // 
            // textBox_FileName
            // 
            this.textBox_FileName.Location = new System.Drawing.Point(12, 56);
            this.textBox_FileName.Name = "textBox_FileName";
            this.textBox_FileName.Size = new System.Drawing.Size(374, 20);
            this.textBox_FileName.TabIndex = 43;
            // 
            // lblExtension
            // 
            this.lblExtension.AutoSize = true;
            this.lblExtension.Location = new System.Drawing.Point(9, 90);
            this.lblExtension.Name = "lblExtension";
            this.lblExtension.Size = new System.Drawing.Size(56, 13);
            this.lblExtension.TabIndex = 45;
            this.lblExtension.Text = "Extension:";
            // 
            // textBox_Extension
            // 
            this.textBox_Extension.Location = new System.Drawing.Point(12, 106);
            this.textBox_Extension.Name = "textBox_Extension";
            this.textBox_Extension.ReadOnly = true;
            this.textBox_Extension.Size = new System.Drawing.Size(374, 20);
            this.textBox_Extension.TabIndex = 44;
            // 
            // cmdOK
            // 
            this.cmdOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdOK.BackgroundImage")));
            this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdOK.Location = new System.Drawing.Point(180, 161);
            this.cmdOK.Name = "cmdOK";
            this.cmdOK.Size = new System.Drawing.Size(100, 25);
            this.cmdOK.TabIndex = 39;
            this.cmdOK.Text = "&ОК";
            this.cmdOK.UseVisualStyleBackColor = true;
            this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.BackColor = System.Drawing.Color.Transparent;
            this.cmdCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCancel.BackgroundImage")));
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdCancel.Location = new System.Drawing.Point(286, 161);
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.Size = new System.Drawing.Size(100, 25);
            this.cmdCancel.TabIndex = 40;
            this.cmdCancel.Text = "&Отказ";
            this.cmdCancel.UseVisualStyleBackColor = false;
            // 
            // frmRenameReport
            // 
            this.AcceptButton = this.cmdOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(398, 198);
            this.ControlBox = false;
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.textBox_Extension);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdOK);
            this.Controls.Add(this.lblExtension);
            this.Controls.Add(this.textBox_FileName);
            this.Controls.Add(this.pnlTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRenameReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmRenameReport_Load);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.textBox_FileName, 0);
            this.Controls.SetChildIndex(this.lblExtension, 0);
            this.Controls.SetChildIndex(this.cmdOK, 0);
            this.Controls.SetChildIndex(this.cmdCancel, 0);
            this.Controls.SetChildIndex(this.textBox_Extension, 0);
            this.Controls.SetChildIndex(this.lblFileName, 0);
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.title.ResumeLayout(false);
            this.title.PerformLayout();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion

		private void frmRenameReport_Load(object sender, System.EventArgs e)
		{

			// Configure comes from frmBase and receives the current language and the same help
			// handler the title uses.
			Configure(this, STConstants.CURRENT_LANGUAGE, true, new System.Windows.Forms.HelpEventHandler(title_HelpRequested));

			textBox_FileName.Text = System.IO.Path.GetFileNameWithoutExtension(FileName);
			// The extension is shown only as a description; it cannot be edited and is carried
			// over unchanged on OK.
			textBox_Extension.Text = GetExtensionDescription(System.IO.Path.GetExtension(FileName));

		}

		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			// Invalid filename characters, path separators included, are dropped rather than
			// rejected, e.g. "Q1/2024" becomes "Q12024".
			string strNewFileName = RemoveInvalidFileNameChars(textBox_FileName.Text);
			if (strNewFileName != "")
			{
				// E.g. FileName C:\Reports\old.xls with input new gives C:\Reports\new.xls.
				FileName = System.IO.Path.GetDirectoryName(FileName) + "\\" + strNewFileName + System.IO.Path.GetExtension(FileName);
				if (System.IO.File.Exists(FileName))
				{
					frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, "Въведенето има съществува!");
					dlgMsg.ShowDialog();
				}
				else
				{
					// This is the only place that sets OK; the Cancel button closes with Cancel
					// through its DialogResult and the form's CancelButton.
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
					this.Close();
				}
			}
			else
			{
				// The warning text is looked up by the form name plus a suffix, so renaming the
				// form changes the resource key.
				frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString(this.Name + "_msgInvalidNameWarning"));
				dlgMsg.ShowDialog();
			}
		}

		private void title_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs hlpevent)
		{
			Help.ShowHelp(this, "NorvoRo_Reports.chm", m_strHelpPage);
		}

		// Премахва невалидните знаци от името на файла
		private string RemoveInvalidFileNameChars(string fileName)
		{
			// Each invalid character is removed wherever it occurs, one Replace pass per
			// character.
			char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
			foreach (char ch in invalidChars)
				fileName = fileName.Replace(ch.ToString(), "");
			return fileName;
		}

		// Връща описанието на типа
		private string GetExtensionDescription(string strExtension)
		{
			string strDesc = "";
			// Matching is exact and case-sensitive, so .DOC or any extension not listed leaves the
			// description empty.
			switch (strExtension)
			{
				case ".doc":
					strDesc = "Microsoft Word (*.doc)";
					break;
				case ".xls":
					strDesc = "Microsoft Excel (*.xls)";
					break;
				case ".pdf":
					strDesc = "Acrobat reader (*.pdf)";
					break;
				case ".rtf":
					strDesc = "Rich Text File (*.rtf)";
					break;
				case ".htm":
					strDesc = "HTML (*.htm)";
					break;
				case ".rpt":
					strDesc = "Crystal Report (*.rpt)";
					break;
				case ".txt":
					strDesc = "Tab delimited (*.txt)";
					break;
			}
			return strDesc;
		}
	}
}
