/*
 * Settings page where the user picks the logo for reports: a local preview comes from a chosen or
 * default image file, and a server preview is fetched through STLoader. Init reads the saved
 * local-or-server choice from the current user's registry. It then fills the local preview from
 * tbLogoPath or the default file and loads the server logo, which overrides the choice when the
 * server call fails. Upload sends the local path to the server and reloads the server copy.
 * SaveChanges persists only the radio choice.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using System.ComponentModel;

using Microsoft.Win32;

using STReportIntrfc;
using STmodConstants;
using RentaTro;
using MideTo;


// ObvaZorary
using ObvaZo;
using STConstants = Smart_Tracker_Reports.STConstants;

namespace Smart_Tracker_Reports.SettingsPages
{
	/// <summary>
	/// Summary description for uctrlLogoPage.
	/// </summary>
	public class uctrlLogoPage : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.GroupBox groupBox;
		private IcomRadioButton rbLocal;
		private IcomRadioButton rbServer;
		internal IcomButton btnClear;
		private IcomButton btnUpload;
		public System.Windows.Forms.PictureBox pbLogoServer;
		public System.Windows.Forms.PictureBox pbLogoLocal;
		public System.Windows.Forms.TextBox tbLogoPath;
		private System.Windows.Forms.Label lblFilePath;
		internal IcomButton cmdSelectLogoPath;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// True after btnClear_Click restores the default logo and false after a file is picked;
		/// this class only sets it, and it is exposed through FlushRegistry.
		/// </summary>
		private bool m_bFlushRegistry = false;
		private CommonSettingsManager	m_commonSettingsManager = new CommonSettingsManager();

		#region constructor
		public uctrlLogoPage()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctrlLogoPage));
			this.groupBox = new System.Windows.Forms.GroupBox();
			this.rbLocal = new MideTo.IcomRadioButton();
			this.rbServer = new MideTo.IcomRadioButton();
			this.btnClear = new MideTo.IcomButton();
			this.btnUpload = new MideTo.IcomButton();
			this.pbLogoServer = new System.Windows.Forms.PictureBox();
			this.pbLogoLocal = new System.Windows.Forms.PictureBox();
			this.tbLogoPath = new System.Windows.Forms.TextBox();
			this.lblFilePath = new System.Windows.Forms.Label();
			this.cmdSelectLogoPath = new MideTo.IcomButton();
			this.groupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLogoServer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLogoLocal)).BeginInit();
			this.SuspendLayout();
			// 
			// groupBox
			// 
			this.groupBox.Controls.Add(this.rbLocal);
			this.groupBox.Controls.Add(this.rbServer);
			this.groupBox.Controls.Add(this.btnClear);
			this.groupBox.Controls.Add(this.btnUpload);
			this.groupBox.Location = new System.Drawing.Point(188, 28);
			this.groupBox.Name = "groupBox";
			this.groupBox.Size = new System.Drawing.Size(241, 173);
			this.groupBox.TabIndex = 51;
			this.groupBox.TabStop = false;
			// 
			// rbLocal
			// 
			this.rbLocal.AutoSize = true;
			this.rbLocal.Location = new System.Drawing.Point(18, 22);
			this.rbLocal.Name = "rbLocal";
			this.rbLocal.Size = new System.Drawing.Size(213, 17);
			this.rbLocal.TabIndex = 41;
			this.rbLocal.TabStop = true;
			this.rbLocal.Text = "Ползвай лого от файловата система";
			this.rbLocal.UseVisualStyleBackColor = true;
			// 
			// rbServer
			// 
			this.rbServer.AutoSize = true;
			this.rbServer.Checked = true;
			this.rbServer.Location = new System.Drawing.Point(18, 131);
			this.rbServer.Name = "rbServer";
			this.rbServer.Size = new System.Drawing.Size(156, 17);
			this.rbServer.TabIndex = 42;
			this.rbServer.TabStop = true;
			this.rbServer.Text = "Ползвай лого от сървъра";
			this.rbServer.UseVisualStyleBackColor = true;
			// 
			// btnClear
			// 
			this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
			this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnClear.Location = new System.Drawing.Point(45, 52);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(129, 25);
			this.btnClear.TabIndex = 39;
			this.btnClear.Text = "Изчисти";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnUpload
			// 
			this.btnUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnUpload.Location = new System.Drawing.Point(45, 92);
			this.btnUpload.Name = "btnUpload";
			this.btnUpload.Size = new System.Drawing.Size(129, 23);
			this.btnUpload.TabIndex = 40;
			this.btnUpload.Text = "Запиши на сървъра";
			this.btnUpload.UseVisualStyleBackColor = true;
			this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
			// 
			// pbLogoServer
			// 
			this.pbLogoServer.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pbLogoServer.Location = new System.Drawing.Point(3, 124);
			this.pbLogoServer.Name = "pbLogoServer";
			this.pbLogoServer.Size = new System.Drawing.Size(169, 77);
			this.pbLogoServer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLogoServer.TabIndex = 52;
			this.pbLogoServer.TabStop = false;
			// 
			// pbLogoLocal
			// 
			this.pbLogoLocal.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pbLogoLocal.Location = new System.Drawing.Point(3, 28);
			this.pbLogoLocal.Name = "pbLogoLocal";
			this.pbLogoLocal.Size = new System.Drawing.Size(169, 77);
			this.pbLogoLocal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbLogoLocal.TabIndex = 50;
			this.pbLogoLocal.TabStop = false;
			// 
			// tbLogoPath
			// 
			this.tbLogoPath.Location = new System.Drawing.Point(88, 2);
			this.tbLogoPath.Name = "tbLogoPath";
			this.tbLogoPath.ReadOnly = true;
			this.tbLogoPath.Size = new System.Drawing.Size(274, 20);
			this.tbLogoPath.TabIndex = 47;
			// 
			// lblFilePath
			// 
			this.lblFilePath.AutoSize = true;
			this.lblFilePath.Location = new System.Drawing.Point(6, 5);
			this.lblFilePath.Name = "lblFilePath";
			this.lblFilePath.Size = new System.Drawing.Size(77, 13);
			this.lblFilePath.TabIndex = 46;
			this.lblFilePath.Text = "Път до файла";
			// 
			// cmdSelectLogoPath
			// 
			this.cmdSelectLogoPath.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdSelectLogoPath.BackgroundImage")));
			this.cmdSelectLogoPath.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdSelectLogoPath.Location = new System.Drawing.Point(388, 2);
			this.cmdSelectLogoPath.Name = "cmdSelectLogoPath";
			this.cmdSelectLogoPath.Size = new System.Drawing.Size(41, 21);
			this.cmdSelectLogoPath.TabIndex = 45;
			this.cmdSelectLogoPath.Text = "...";
			this.cmdSelectLogoPath.UseVisualStyleBackColor = true;
			this.cmdSelectLogoPath.Click += new System.EventHandler(this.cmdSelectLogoPath_Click);
			// 
			// uctrlLogoPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupBox);
			this.Controls.Add(this.pbLogoServer);
			this.Controls.Add(this.pbLogoLocal);
			this.Controls.Add(this.tbLogoPath);
			this.Controls.Add(this.lblFilePath);
			this.Controls.Add(this.cmdSelectLogoPath);
			this.Name = "uctrlLogoPage";
			this.Size = new System.Drawing.Size(443, 209);
			this.groupBox.ResumeLayout(false);
			this.groupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbLogoServer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbLogoLocal)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region public methods
		/// <summary>
		/// Replaces the manager created by the field initializer with the caller's instance.
		/// </summary>
		public void InitPage(CommonSettingsManager manager)
		{
			m_commonSettingsManager = manager;
		}

		/// <summary>
		/// Reads tbLogoPath as it stands, so a stored path must already be in that public text box
		/// when this is called; if the box is empty, the default logo is loaded.
		/// </summary>
		public void Init()
		{
			bool	bUseLocal = false;
			RegistryKey	MyRoot = Registry.CurrentUser;
			// OpenSubKey returns null when the key does not exist, so bUseLocal stays false and
			// the server option is selected.
			RegistryKey	SetKey =  MyRoot.OpenSubKey("Software\\NorvoRo\\Settings\\ReportLogo",RegistryKeyPermissionCheck.Default ); 
			if(null != SetKey)
			{
				Object	objRes = SetKey.GetValue("bUseLocal"); 
				// SaveChanges stores this value as the text "True" or "False", which
				// Convert.ToBoolean reads back.
				if(null != objRes)
					bUseLocal = Convert.ToBoolean(objRes);

			}
			if(bUseLocal)
				rbLocal.Checked = true;
			else
				rbServer.Checked = true;

			// An empty path means no logo was chosen, so the default logo is loaded instead. That
			// also sets the flush flag.
			if(""!=tbLogoPath.Text)
			{			
				// A path to a file that does not exist leaves the preview as it was and does not
				// fall back to the default logo.
				if(System.IO.File.Exists(tbLogoPath.Text.ToString()))
				{
					pbLogoLocal.Image = Image.FromFile(tbLogoPath.Text.ToString());					
					pbLogoLocal.Show();		
				}
			}
			else
			{
				btnClear_Click(null,null);
			}
			// This runs after the radio choice from the registry is applied, because a server
			// failure overrides it with the local logo.
			GetLogoFromServer();
		}

		/// <summary>
		/// Asks the server for the logo's file path through the out parameter, shows that file in
		/// the server preview and records the path under ServerLogo in the registry.
		/// </summary>
		void GetLogoFromServer()
		{
			STLoader	stServerLoader = new STLoaderClass();
			stServerLoader.LoadDatabase(CommonMethods.strDbName,CommonMethods.strUserName,CommonMethods.strPassword);
			string	strImagePath;
			// On failure the page switches to the local logo and clears the server preview. The
			// path becomes empty, so an empty ServerLogo value is written below.
			if( !stServerLoader.GetReportsLogo(out strImagePath) )
			{
				frmDlgMSG	dlgMsg = new frmDlgMSG("Error getting server logo", "Local logo will be used", STConstants.MsgBoxStyle.Exclamation);
				dlgMsg.Show();

				rbLocal.Checked = true;
				pbLogoServer.Show();
				pbLogoServer.Image = null;

				strImagePath = "";
			}

			if(""!=strImagePath)
			{			
				// The server can return a path that is missing on this machine; the preview is
				// then cleared, but the path is still written to the registry.
				if(System.IO.File.Exists(strImagePath))
				{
					pbLogoServer.Image = Image.FromFile(strImagePath);					
					pbLogoServer.Show();		
				}
				else
					pbLogoServer.Image = null;
			}
			else
				pbLogoServer.Image = null;

			RegistryKey	MyRoot = Registry.CurrentUser;
			// CreateSubKey opens the key for writing and creates it when it is absent.
			RegistryKey	SetKey = MyRoot.CreateSubKey("Software\\NorvoRo\\Settings\\ReportLogo");
			// ServerLogo is written on every call, including an empty string when no server file
			// is available.
			SetKey.SetValue("ServerLogo", strImagePath);


		}
		#endregion


		private void cmdSelectLogoPath_Click(object sender, System.EventArgs e)
		{
			FileDialogThread fd = new FileDialogThread(true);
			fd.InitialDirectory = "c:\\" ;
			// One filter entry covers all three image types, so the dialog lists bmp, png and jpg
			// files together.
			fd.Filter = "bmp files (*.bmp; *.png; *.jpg;)|*.bmp; *.png; *.jpg";
			fd.Multiselect = false;
			fd.Title = CommonMethods.GetReportResourceString("selectlogo");
			// setting the initial dir
			fd.InitialDirectory = Application.StartupPath;
			
			if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				if (null != fd.FileName)
				{	
					// Picking a file clears the flush flag; resetting to the default sets it.
					this.m_bFlushRegistry = false;
					tbLogoPath.Text = fd.FileName;
					// Image.FromFile keeps the file open until the image is disposed, so the old
					// image is released before it is replaced.
					if( pbLogoLocal.Image != null )
						pbLogoLocal.Image.Dispose();
					pbLogoLocal.Image = Image.FromFile(fd.FileName);					
					
					pbLogoLocal.Show();
					
				}
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			string strPath = Application.StartupPath;
			// The privilege test decides which default file name is looked for in the startup
			// folder.
			if ( ReportHelper.TestPrivilege( 4294967296L ) )
				strPath += @"\logo_VELMELIA.jpg";
			else
				strPath += @"\logo.jpg";

			// When the default file is missing, both the path and the preview are emptied, and the
			// flush flag is still set.
			if(System.IO.File.Exists(strPath))
			{
				tbLogoPath.Text = strPath;
				pbLogoLocal.Image = Image.FromFile(strPath);
			}
			else
			{
				tbLogoPath.Text = "";
				pbLogoLocal.Image = null;
			}
			pbLogoLocal.Show();
			this.m_bFlushRegistry = true;

		}

		public bool FlushRegistry
		{
			get
			{
				return m_bFlushRegistry;
			}
			set
			{
				m_bFlushRegistry = value;
			}
		}

		/// <summary>
		/// Sends whatever path tbLogoPath holds, including an empty one. The message dialogs are
		/// shown without blocking, so the reload runs right after the success message appears.
		/// </summary>
		private void btnUpload_Click(object sender, System.EventArgs e)
		{
			STLoader	stServerLoader = new STLoaderClass();
			stServerLoader.LoadDatabase(CommonMethods.strDbName,CommonMethods.strUserName,CommonMethods.strPassword);
			if( stServerLoader.SetReportsLogo(tbLogoPath.Text) )
			{
				//Info to be displayed
				frmDlgMSG	dlgMsg = new frmDlgMSG( "", "MSG_LOGO_UPLOAD_SUCCESSFUL", STConstants.MsgBoxStyle.Information);
				dlgMsg.Show();
				// After a successful upload, the server copy is reloaded so the preview and the
				// registry value match the server.
				GetLogoFromServer();
			}
			else
			{
				frmDlgMSG	dlgMsg = new frmDlgMSG( "", "MSG_LOGO_UPLOAD_FAILED", STConstants.MsgBoxStyle.Exclamation);
				dlgMsg.Show();
			}
		}

		/// <summary>
		/// Only the radio choice is saved here; the local path and the flush flag are not written.
		/// </summary>
		public void SaveChanges()
		{
			RegistryKey	MyRoot = Registry.CurrentUser;
			RegistryKey	SetKey = MyRoot.CreateSubKey("Software\\NorvoRo\\Settings\\ReportLogo");
			SetKey.SetValue("bUseLocal", rbLocal.Checked.ToString());
		}
		/// <summary>
		/// Only the local preview is released; the server preview keeps its image.
		/// </summary>
		public void CancelChanges()
		{
			// Disposing the preview releases the file that Image.FromFile kept open.
			if( pbLogoLocal.Image != null )
				pbLogoLocal.Image.Dispose();
		}
	}
}
