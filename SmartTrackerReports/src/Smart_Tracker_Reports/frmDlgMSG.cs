namespace Smart_Tracker_Reports
{
	/// <summary>
	/// The program's message box: the layout, buttons, results and console behaviour of
	/// frmDlgMsgShowAgain without its "don't show again" check box.
	/// </summary>
	public class frmDlgMSG : frmDlgMsgShowAgain
	{
		public frmDlgMSG(string DialogTitle, STConstants.MsgBoxStyle DialogType, string DialogMessage)
			: base(DialogTitle, DialogType, DialogMessage)
		{
			m_bShowCheckBox = false;
		}

		public frmDlgMSG(string DialogTitle, STConstants.MsgBoxStyle DialogType, string DialogMessage, bool bResizeToText)
			: base(DialogTitle, DialogType, DialogMessage, bResizeToText)
		{
			m_bShowCheckBox = false;
		}

		public frmDlgMSG(string DialogTitle, string DialogMessageCode, STConstants.MsgBoxStyle DialogType)
			: base(DialogTitle, DialogMessageCode, DialogType)
		{
			m_bShowCheckBox = false;
		}
	}
}
