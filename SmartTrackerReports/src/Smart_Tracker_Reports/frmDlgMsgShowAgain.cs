/*
 * Shows a modal message box with an icon, one of several button sets and a "don't show again"
 * check box, sized to fit its text. A constructor stores the title, style and either literal text
 * or a resource code. On Load, ConfigureDialog picks the icon and buttons, measures the text and
 * sizes the form, then FixButtonsPosition centres the visible buttons. Each button handler records
 * its choice in dlgResult and closes the form, most of them after writing the check box state to
 * the current user's registry. In console mode ShowDialog appends the message to a log file
 * instead of showing the form.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart_Tracker_Reports
{
	public class frmDlgMsgShowAgain : MideTo.frmBase
	{
		/// <summary>
		/// Used as the gap between adjacent buttons, as the minimum margin on each side of the
		/// button row, and as the gap between the message and the check box.
		/// </summary>
		private const int cBtnDelta = 5;
		private string m_Title;
		private STConstants.MsgBoxStyle m_DialogType;
		private string m_Message;
		/// <summary>
		/// When non-null this takes precedence over m_Message: ConfigureDialog and the console path
		/// of ShowDialog both look the text up as a common resource string instead.
		/// </summary>
		private string m_MessageCode;
		private bool m_bResizeToText;
		/// <summary>
		/// frmDlgMSG, the plain message box of the same layout, hides the check box and keeps
		/// its state out of the registry.
		/// </summary>
		protected bool m_bShowCheckBox = true;
		/// <summary>
		/// Carries a file name into the rename dialog and, if that dialog is confirmed, receives
		/// the new name back for the caller to read.
		/// </summary>
		public string strDataTag1;
		public enum DialogResultEx
		{
			None = 0,
			OK = 1,
			Cancel = 2,
			Abort = 3,
			Retry = 4,
			Ignore = 5,
			Yes = 6,
			No = 7,
			YesToAll = 8,
			TryAgain = 9
		}
		/// <summary>
		/// The caller reads the choice here, not from ShowDialog's return value. The designer sets
		/// cmdNo's DialogResult to Cancel, so ShowDialog's return can differ from this field.
		/// </summary>
		public frmDlgMsgShowAgain.DialogResultEx dlgResult;
		/// <summary>
		/// Drag state for moving the window by its title bar; lastClick is the press point relative
		/// to the control that raised MouseDown.
		/// </summary>
		private bool bMoving = false;
		private Point lastClick;

		internal System.Windows.Forms.PictureBox picIndicator;
		internal System.Windows.Forms.Panel pnlTitle;
		internal System.Windows.Forms.Label lblTitle;
		internal System.Windows.Forms.Panel pnlButtons;
		public System.Windows.Forms.TextBox lblMSG;
		private System.Windows.Forms.CheckBox checkBoxDontShowAgain;
		internal MideTo.IcomButton cmdTryAgain;
		internal MideTo.IcomButton cmdRename;
		internal MideTo.IcomButton cmdCancel;
		internal MideTo.IcomButton cmdYesToAll;
		internal MideTo.IcomButton cmdNo;
		internal MideTo.IcomButton cmdYes;
		internal MideTo.IcomButton cmdOK;
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Literal-text form; a "\n" in the message becomes a platform line break when the label is
		/// filled.
		/// </summary>
		public frmDlgMsgShowAgain(string DialogTitle, STConstants.MsgBoxStyle DialogType, string DialogMessage)
		{
			InitializeComponent();
			m_Title = DialogTitle;
			m_DialogType = DialogType;
			m_Message = DialogMessage;
			m_bResizeToText = true;
			
			return;
		}
		
		public frmDlgMsgShowAgain(string DialogTitle, STConstants.MsgBoxStyle DialogType, string DialogMessage, bool bResizeToText)
		{
			InitializeComponent();
			m_Title = DialogTitle;
			m_DialogType = DialogType;
			m_Message = DialogMessage;
			m_bResizeToText = bResizeToText;
			
			return;
		}
		
		/// <summary>
		/// Resource form: the message is looked up by code in ConfigureDialog, and m_Message stays
		/// null.
		/// </summary>
		public frmDlgMsgShowAgain(string DialogTitle, string DialogMessageCode, STConstants.MsgBoxStyle DialogType)
		{
			InitializeComponent();
			m_Title = DialogTitle;
			m_DialogType = DialogType;
			m_MessageCode = DialogMessageCode;
			m_bResizeToText = false;
			
			return;
		}
		
		/// <summary>
		/// Layout must run before centring, because the centre is computed from the Width and
		/// Height that ConfigureDialog has just set.
		/// </summary>
		private void frmDlgMsgShowAgain_Load(System.Object sender, System.EventArgs e)
		{
			ConfigureDialog();
			
			this.StartPosition = FormStartPosition.CenterScreen;
			
			Point p = this.Location;
			p.X = Screen.PrimaryScreen.WorkingArea.Width / 2 - this.Width / 2;
			p.Y = Screen.PrimaryScreen.WorkingArea.Height / 2 - this.Height / 2;
			this.Location = p;
			
			// Configure from the base form runs in both branches. Only a non-empty title replaces
			// the title text, with the common APP_TITLE resource, " - " and the given title.
			string app_title;
			if (m_Title.Length == 0)
			{
				Configure(this, STConstants.CURRENT_LANGUAGE, false);
			}
			else
			{
				Configure(this, STConstants.CURRENT_LANGUAGE, false);
				
				app_title = CommonMethods.GetCommonResourceString("APP_TITLE") + " - " + m_Title;
				this.LabelTitleText.Text = app_title;
			}

			// Depending on the privilege tested, the product name in the title text is substituted
			// and pushed to the base form's title.
			if (STmodConstants.ReportHelper.TestPrivilege(4294967296L) == true)
			{
				this.LabelTitleText.Text = LabelTitleText.Text.Replace("SmartTracker", "Fleet management" );
				this.ChangeTitleText(LabelTitleText.Text);
			}
			else if (STmodConstants.ReportHelper.TestPrivilege(2199023255552L) == true)
			{
				this.LabelTitleText.Text = LabelTitleText.Text.Replace("SmartTracker", "SelvaTec ST Prem.");
				this.ChangeTitleText(LabelTitleText.Text);
			}

			// The default colours are set first and then overwritten when either privilege test
			// passes, so the privilege checks decide the final scheme.
			BackColor = ColorTranslator.FromHtml("#CCE4FE");
			lblMSG.BackColor = ColorTranslator.FromHtml("#CCE4FE");
			pnlTitle.BackColor = ColorTranslator.FromHtml("#80C0FF");

			if (STmodConstants.ReportHelper.TestPrivilege(4294967296L) == true)
			{
				BackColor = ColorTranslator.FromHtml("#EEEEF4");
				lblMSG.BackColor = ColorTranslator.FromHtml("#EEEEF4");
				pnlTitle.BackColor = ColorTranslator.FromHtml("#d5d6d7");

			}
			else if (STmodConstants.ReportHelper.TestPrivilege(2199023255552L) == true)
			{
				BackColor = ColorTranslator.FromHtml("#F2F2F2");
				lblMSG.BackColor = ColorTranslator.FromHtml("#F2F2F2");
				pnlTitle.BackColor = ColorTranslator.FromHtml("#F2F2F2");

			}


		}
		
		/// <summary>
		/// Every statement here sits inside a catch-all, so an exception stops the layout where it
		/// occurred and the dialog still opens with whatever sizes had been set.
		/// </summary>
		private void ConfigureDialog()
		{
			
			try
			{
				
				switch (m_DialogType)
				{
					case STConstants.MsgBoxStyle.Critical: 
						
						this.AcceptButton = cmdOK;
						this.CancelButton = cmdOK;
						this.picIndicator.Image = SystemIcons.Error.ToBitmap();
						cmdYes.Visible = false;
						cmdNo.Visible = false;
						cmdOK.Visible = true;
						cmdYesToAll.Visible = false;
						cmdCancel.Visible = false;
						cmdRename.Visible = false;
						cmdTryAgain.Visible = false;
						
						break;
					case STConstants.MsgBoxStyle.Exclamation: 
						
						this.AcceptButton = cmdOK;
						this.CancelButton = cmdOK;
						this.picIndicator.Image = SystemIcons.Exclamation.ToBitmap();
						cmdYes.Visible = false;
						cmdNo.Visible = false;
						cmdOK.Visible = true;
						cmdYesToAll.Visible = false;
						cmdCancel.Visible = false;
						cmdRename.Visible = false;
						cmdTryAgain.Visible = false;
						
						break;
					case STConstants.MsgBoxStyle.Information: 
						
						this.AcceptButton = cmdOK;
						this.CancelButton = cmdOK;
						this.picIndicator.Image = SystemIcons.Information.ToBitmap();
						cmdYes.Visible = false;
						cmdNo.Visible = false;
						cmdOK.Visible = true;
						cmdYesToAll.Visible = false;
						cmdCancel.Visible = false;
						cmdRename.Visible = false;
						cmdTryAgain.Visible = false;
						
						break;
					// AcceptButton and CancelButton are not set here, and cmdYes and cmdNo keep
					// their designer visibility.
					case STConstants.MsgBoxStyle.Question: 
						this.picIndicator.Image = SystemIcons.Question.ToBitmap();
						cmdOK.Visible = false;
						cmdCancel.Visible = false;
						cmdYesToAll.Visible = false;
						cmdRename.Visible = false;
						cmdTryAgain.Visible = false;
						
						break;
					// This is the only style that shows the Rename button. Its handler can end the
					// dialog with Yes and a new file name.
					case STConstants.MsgBoxStyle.QuestionYesToAll: 
						this.picIndicator.Image = SystemIcons.Question.ToBitmap();
						cmdYesToAll.Visible = true;
						cmdYes.Visible = true;
						cmdNo.Visible = true;
						cmdOK.Visible = false;
						cmdCancel.Visible = true;
						cmdRename.Visible = true;
						cmdTryAgain.Visible = false;

						
						break;
					case STConstants.MsgBoxStyle.OkCancel: 
						
						this.AcceptButton = cmdOK;
						this.CancelButton = cmdOK;
						this.picIndicator.Image = SystemIcons.Exclamation.ToBitmap();
						cmdYesToAll.Visible = false;
						cmdYes.Visible = false;
						cmdNo.Visible = false;
						cmdOK.Visible = true;
						cmdCancel.Visible = true;
						cmdRename.Visible = false;
						cmdTryAgain.Visible = false;
						
						break;

					case STConstants.MsgBoxStyle.TryAgainCancel:
						this.picIndicator.Image = SystemIcons.Error.ToBitmap();
						cmdYes.Visible = false;
						cmdNo.Visible = false;
						cmdOK.Visible = false;
						cmdYesToAll.Visible = false;
						cmdCancel.Visible = true;
						cmdRename.Visible = false;
						cmdTryAgain.Visible = true;
						break;
				}
				
				// Resource text is used as is; only literal text gets "\n" converted to
				// Environment.NewLine.
				if (m_MessageCode == null)
				{
					lblMSG.Text = m_Message.Replace("\n", Environment.NewLine);
				}
				else
				{
					lblMSG.Text = CommonMethods.GetCommonResourceString(m_MessageCode);
				}
				
				// The label is measured at its current width with a height bound of 500, then
				// resized to the measured size plus one pixel in each direction.
				SizeF szMsg = STmodConstants.ReportHelper.MeasureString(lblMSG.Text, lblMSG.Font, new Size(lblMSG.Width, 500));
				lblMSG.Height = (int)szMsg.Height + 1;
				lblMSG.Width = (int)szMsg.Width + 1;

				checkBoxDontShowAgain.Text = CommonMethods.GetCommonResourceString("CHECK_BOX_DONT_SHOW_AGAIN");
				checkBoxDontShowAgain.Location = new Point(checkBoxDontShowAgain.Location.X, lblMSG.Location.Y + lblMSG.Height + cBtnDelta);
				checkBoxDontShowAgain.Visible = m_bShowCheckBox;
				
				int msgHeight = picIndicator.Height;
				if (lblMSG.Height > picIndicator.Height)
					msgHeight = lblMSG.Height;
				
				// Example with the designer sizes (title 25, icon 40 high, button panel 30): a
				// 20-pixel-high message gives msgHeight 40, plus the 17-pixel check box and 10
				// gives 67, so the form height is 25 + 67 + 30 + 10 = 132.
				msgHeight += (m_bShowCheckBox ? checkBoxDontShowAgain.Height : 0) + 10;
				this.Height = pnlTitle.Height + msgHeight + pnlButtons.Height + 10;// 10 is some extra space
				int newWidth = lblMSG.Width + picIndicator.Width + 15;
				this.Width = newWidth;

				// FixButtonsPosition may widen the form further, so the button panel is stretched
				// to the final width afterwards.
				FixButtonsPosition();
				pnlButtons.Width = this.Width;
			}
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// Lays out the visible buttons left to right in a fixed order, Yes, No, OK, YesToAll,
		/// Cancel, Rename, TryAgain, as one row centred in the form.
		/// </summary>
		private void FixButtonsPosition()
		{
			System.Collections.Generic.List<Button> btnList = new System.Collections.Generic.List<Button>();
			
			if (cmdYes.Visible) btnList.Add(cmdYes);
			if (cmdNo.Visible) btnList.Add(cmdNo);
			if (cmdOK.Visible) btnList.Add(cmdOK);
			if (cmdYesToAll.Visible) btnList.Add(cmdYesToAll);
			if (cmdCancel.Visible) btnList.Add(cmdCancel);
			if (cmdRename.Visible) btnList.Add(cmdRename);
			if (cmdTryAgain.Visible) btnList.Add(cmdTryAgain);

			int totalWidth = 0;
			foreach (Button btn in btnList)
				totalWidth += btn.Width;

			// Example: two visible 88-pixel buttons give 88 + 88 + 5 = 181. A form narrower than
			// 191 is widened to 191; at width 300 the buttons start at 59 and 152.
			totalWidth += cBtnDelta * (btnList.Count - 1);
			
			if (this.Width < (totalWidth + cBtnDelta + cBtnDelta))
				Width = totalWidth + cBtnDelta + cBtnDelta;

			int left = (Width - totalWidth) / 2;
			foreach (Button btn in btnList)
			{
				btn.Left = left;
				left += (btn.Width + cBtnDelta);
			}
		}
		
		/// <summary>
		/// The four key and mouse handlers swap the button background between pressed and normal
		/// images fetched by name.
		/// </summary>
		private void CommandButton_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			var Button = (System.Windows.Forms.Button)sender;
			Button.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("pressed_button");
		}
		
		private void CommandButton_KeyUp(System.Object sender, System.Windows.Forms.KeyEventArgs e)
		{
			var Button = (System.Windows.Forms.Button)sender;
			Button.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("normal_button");
		}
		
		private void CommandButton_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			var Button = (System.Windows.Forms.Button)sender;
			Button.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("pressed_button");
		}
		
		private void CommandButton_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			var Button = (System.Windows.Forms.Button)sender;
			Button.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("normal_button");
		}
		
		private void cmdYes_Click(System.Object sender, System.EventArgs e)
		{
			
			SaveCheckState();
			
			dlgResult = frmDlgMsgShowAgain.DialogResultEx.Yes;
			this.Close();
			
		}
		
		private void cmdNo_Click(System.Object sender, System.EventArgs e)
		{
			
			SaveCheckState();
			
			dlgResult = frmDlgMsgShowAgain.DialogResultEx.No;
			this.Close();
			
		}
		
		private void cmdOK_Click(System.Object sender, System.EventArgs e)
		{
			
			SaveCheckState();
			
			dlgResult = frmDlgMsgShowAgain.DialogResultEx.OK;
			this.Close();
			
		}
		
		/// <summary>
		/// The title panel moves with the form, so the pointer's panel-relative position returns
		/// near lastClick after each move, and the offset from it is the drag since the last event.
		/// </summary>
		private void pnlTitle_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			if (!bMoving)
				return ;
			
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				this.Left = this.Left + (e.X - lastClick.X);
				this.Top = this.Top + (e.Y - lastClick.Y);
			}
			
		}
		
		private void pnlTitle_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bMoving = true;
			lastClick = new Point(e.X, e.Y);
		}
		
		/// <summary>
		/// The title label forwards its mouse events so that dragging also works over the text;
		/// coordinates are relative to the label in that case.
		/// </summary>
		private void lblTitle_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pnlTitle_MouseDown(sender, e);
		}
		
		private void pnlTitle_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bMoving = false;
		}
		
		private void lblTitle_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pnlTitle_MouseMove(sender, e);
		}
		
		private void lblTitle_MouseUp(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			pnlTitle_MouseUp(sender, e);
		}
		
		private void cmdCancel_Click(System.Object sender, System.EventArgs e)
		{
			
			SaveCheckState();
			
			dlgResult = frmDlgMsgShowAgain.DialogResultEx.Cancel;
			this.Close();
			
		}
		
		private void cmdYesToAll_Click(System.Object sender, System.EventArgs e)
		{
			
			SaveCheckState();
			
			dlgResult = frmDlgMsgShowAgain.DialogResultEx.YesToAll;
			this.Close();
			
		}
		
		private void cmdRename_Click(System.Object sender, System.EventArgs e)
		{
			// The check box state is saved before the rename dialog opens, so it is stored even
			// when the rename is cancelled.
			SaveCheckState();
			
			frmRenameReport renameDlg = new frmRenameReport();
			renameDlg.FileName = this.strDataTag1;
			// Gives up topmost status so that the rename dialog can appear above this one. Both
			// flags are restored afterwards whichever way the rename dialog ends.
			TopMost = false;
			renameDlg.TopMost = true;
			
			if (DialogResult.OK == renameDlg.ShowDialog())
			{
				TopMost = true;
				renameDlg.TopMost = false;
				strDataTag1 = renameDlg.FileName;
				dlgResult = frmDlgMsgShowAgain.DialogResultEx.Yes;
				this.Close();
			}
			TopMost = true;
			renameDlg.TopMost = false;
			
		}
		
		public void ConfigureDlg()
		{
			ConfigureDialog();
		}

		/// <summary>
		/// Keeps a lone OK button centred when the form is resized, for style value zero and the
		/// Exclamation and Information styles.
		/// </summary>
		private void frmDlgMsgShowAgain_Resize(object sender, System.EventArgs e)
		{
			if (m_DialogType == 0 || m_DialogType == STConstants.MsgBoxStyle.Exclamation || m_DialogType == STConstants.MsgBoxStyle.Information)
				this.cmdOK.Left = this.Width / 2 - cmdOK.Width / 2;
		}
		
		/// <summary>
		/// Unlike the other buttons, this one closes without saving the check box state.
		/// </summary>
		private void cmdTryAgain_Click(System.Object sender, System.EventArgs e)
		{
			dlgResult = frmDlgMsgShowAgain.DialogResultEx.TryAgain;
			this.Close();
		}

		/// <summary>
		/// Declared with new rather than override, so a call through a base-typed reference goes
		/// straight to the base ShowDialog and skips the console branch.
		/// </summary>
		public new System.Windows.Forms.DialogResult ShowDialog()
		{
			if (STmodConstants.ReportHelper.IsConsole)
			{

				// The log name is appended directly to the assembly's full path, and the file is
				// opened for appending. The method then returns OK without showing the form, so
				// dlgResult stays None.
				System.IO.StreamWriter sr = new System.IO.StreamWriter(System.Reflection.Assembly.GetExecutingAssembly().Location + "messages.txt",true);

				string dt = DateTime.Now.ToString();
				sr.WriteLine(dt + " " + (m_MessageCode == null ? m_Message : CommonMethods.GetCommonResourceString(m_MessageCode)));

				sr.Close();
				return System.Windows.Forms.DialogResult.OK;
			}
			else
			{
				return base.ShowDialog();
			}
		}

		/// <summary>
		/// Stores the check box as the string "True" or "False" under a fixed subkey of the current
		/// user's registry hive, creating the subkey if needed. Nothing is written when the check
		/// box is hidden.
		/// </summary>
		private void SaveCheckState()
		{
			if (!m_bShowCheckBox)
				return;

			Microsoft.Win32.RegistryKey rk = Microsoft.Win32.Registry.CurrentUser;
			//we create the SOFTWARE\\YOUR COMPANY subkey
			//and save value in YOUR APPLICATION subkey

			rk = rk.CreateSubKey("Software\\NorvoRo\\Settings\\Reports");
			rk.SetValue("fuelWarnDontShowAgain", checkBoxDontShowAgain.Checked.ToString());
			

		}

		/// <summary>
		/// Disposes the designer's component container, if it was created, before the base form's
		/// own cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls with designer sizes and positions that ConfigureDialog later
		/// overrides. It also wires the click, drag, Load and Resize handlers and sets the form
		/// topmost and hidden from the taskbar.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDlgMsgShowAgain));
			this.picIndicator = new System.Windows.Forms.PictureBox();
			this.pnlTitle = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pnlButtons = new System.Windows.Forms.Panel();
			this.cmdOK = new MideTo.IcomButton();
			this.cmdTryAgain = new MideTo.IcomButton();
			this.cmdRename = new MideTo.IcomButton();
			this.cmdCancel = new MideTo.IcomButton();
			this.cmdYesToAll = new MideTo.IcomButton();
			this.cmdNo = new MideTo.IcomButton();
			this.cmdYes = new MideTo.IcomButton();
			this.lblMSG = new System.Windows.Forms.TextBox();
			this.checkBoxDontShowAgain = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picIndicator)).BeginInit();
			this.pnlTitle.SuspendLayout();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// picIndicator
			// 
			this.picIndicator.Location = new System.Drawing.Point(0, 26);
			this.picIndicator.Name = "picIndicator";
			this.picIndicator.Size = new System.Drawing.Size(53, 40);
			this.picIndicator.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
			this.picIndicator.TabIndex = 9;
			this.picIndicator.TabStop = false;
			// 
			// pnlTitle
			// 
			this.pnlTitle.Controls.Add(this.lblTitle);
			this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTitle.Location = new System.Drawing.Point(0, 0);
			this.pnlTitle.Name = "pnlTitle";
			this.pnlTitle.Size = new System.Drawing.Size(494, 25);
			this.pnlTitle.TabIndex = 8;
			this.pnlTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseMove);
			this.pnlTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseDown);
			this.pnlTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlTitle_MouseUp);
			// 
			// lblTitle
			// 
			this.lblTitle.AutoSize = true;
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.lblTitle.Location = new System.Drawing.Point(5, 5);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(57, 17);
			this.lblTitle.TabIndex = 0;
			this.lblTitle.Text = "Label1";
			// 
			// pnlButtons
			// 
			this.pnlButtons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.pnlButtons.Controls.Add(this.cmdOK);
			this.pnlButtons.Controls.Add(this.cmdTryAgain);
			this.pnlButtons.Controls.Add(this.cmdRename);
			this.pnlButtons.Controls.Add(this.cmdCancel);
			this.pnlButtons.Controls.Add(this.cmdYesToAll);
			this.pnlButtons.Controls.Add(this.cmdNo);
			this.pnlButtons.Controls.Add(this.cmdYes);
			this.pnlButtons.Location = new System.Drawing.Point(0, 106);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(487, 30);
			this.pnlButtons.TabIndex = 7;
			// 
			// cmdOK
			// 
			this.cmdOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdOK.BackgroundImage")));
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdOK.Location = new System.Drawing.Point(212, 6);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(88, 21);
			this.cmdOK.TabIndex = 12;
			this.cmdOK.Text = "&Потвърди";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// cmdTryAgain
			// 
			this.cmdTryAgain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdTryAgain.BackgroundImage")));
			this.cmdTryAgain.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdTryAgain.Location = new System.Drawing.Point(170, 5);
			this.cmdTryAgain.Name = "cmdTryAgain";
			this.cmdTryAgain.Size = new System.Drawing.Size(88, 21);
			this.cmdTryAgain.TabIndex = 13;
			this.cmdTryAgain.Text = "&Оптай пак";
			this.cmdTryAgain.UseVisualStyleBackColor = true;
			this.cmdTryAgain.Click += new System.EventHandler(this.cmdTryAgain_Click);
			// 
			// cmdRename
			// 
			this.cmdRename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdRename.BackgroundImage")));
			this.cmdRename.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdRename.Location = new System.Drawing.Point(282, 5);
			this.cmdRename.Name = "cmdRename";
			this.cmdRename.Size = new System.Drawing.Size(88, 21);
			this.cmdRename.TabIndex = 12;
			this.cmdRename.Text = "Преименувай";
			this.cmdRename.UseVisualStyleBackColor = true;
			this.cmdRename.Click += new System.EventHandler(this.cmdRename_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdCancel.BackgroundImage")));
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdCancel.Location = new System.Drawing.Point(367, 5);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(88, 21);
			this.cmdCancel.TabIndex = 11;
			this.cmdCancel.Text = "&Отказ";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdYesToAll
			// 
			this.cmdYesToAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdYesToAll.BackgroundImage")));
			this.cmdYesToAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdYesToAll.Location = new System.Drawing.Point(31, 5);
			this.cmdYesToAll.Name = "cmdYesToAll";
			this.cmdYesToAll.Size = new System.Drawing.Size(88, 21);
			this.cmdYesToAll.TabIndex = 10;
			this.cmdYesToAll.Text = "&Да, всички";
			this.cmdYesToAll.UseVisualStyleBackColor = true;
			this.cmdYesToAll.Click += new System.EventHandler(this.cmdYesToAll_Click);
			// 
			// cmdNo
			// 
			this.cmdNo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdNo.BackgroundImage")));
			this.cmdNo.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdNo.Location = new System.Drawing.Point(256, 5);
			this.cmdNo.Name = "cmdNo";
			this.cmdNo.Size = new System.Drawing.Size(88, 21);
			this.cmdNo.TabIndex = 9;
			this.cmdNo.Text = "&Не";
			this.cmdNo.UseVisualStyleBackColor = true;
			this.cmdNo.Click += new System.EventHandler(this.cmdNo_Click);
			// 
			// cmdYes
			// 
			this.cmdYes.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmdYes.BackgroundImage")));
			this.cmdYes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.cmdYes.Location = new System.Drawing.Point(147, 5);
			this.cmdYes.Name = "cmdYes";
			this.cmdYes.Size = new System.Drawing.Size(88, 21);
			this.cmdYes.TabIndex = 8;
			this.cmdYes.Text = "&Да";
			this.cmdYes.UseVisualStyleBackColor = true;
			this.cmdYes.Click += new System.EventHandler(this.cmdYes_Click);
			// 
			// lblMSG
			// 
			this.lblMSG.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lblMSG.Location = new System.Drawing.Point(60, 33);
			this.lblMSG.Multiline = true;
			this.lblMSG.Name = "lblMSG";
			this.lblMSG.ReadOnly = true;
			this.lblMSG.Size = new System.Drawing.Size(422, 31);
			this.lblMSG.TabIndex = 10;
			// 
			// checkBoxDontShowAgain
			// 
			this.checkBoxDontShowAgain.AutoSize = true;
			this.checkBoxDontShowAgain.Location = new System.Drawing.Point(60, 83);
			this.checkBoxDontShowAgain.Name = "checkBoxDontShowAgain";
			this.checkBoxDontShowAgain.Size = new System.Drawing.Size(192, 17);
			this.checkBoxDontShowAgain.TabIndex = 11;
			this.checkBoxDontShowAgain.Text = "Don't show this message any more!";
			this.checkBoxDontShowAgain.UseVisualStyleBackColor = true;
			// 
			// frmDlgMsgShowAgain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(494, 138);
			this.Controls.Add(this.checkBoxDontShowAgain);
			this.Controls.Add(this.pnlTitle);
			this.Controls.Add(this.lblMSG);
			this.Controls.Add(this.picIndicator);
			this.Controls.Add(this.pnlButtons);
			this.MinimumSize = new System.Drawing.Size(250, 30);
			this.Name = "frmDlgMsgShowAgain";
			this.ShowInTaskbar = false;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmDlgMsgShowAgain_Load);
			this.Resize += new System.EventHandler(this.frmDlgMsgShowAgain_Resize);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.picIndicator, 0);
			this.Controls.SetChildIndex(this.lblMSG, 0);
			this.Controls.SetChildIndex(this.pnlTitle, 0);
			this.Controls.SetChildIndex(this.checkBoxDontShowAgain, 0);
			this.Controls.SetChildIndex(this.title, 0);
			((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picIndicator)).EndInit();
			this.pnlTitle.ResumeLayout(false);
			this.pnlTitle.PerformLayout();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
