/*
 * Declares a COM mail sender: SetSmtpSettings passes the server, account, password and an
 * authentication flag, and SendEmailMessage passes the message, recipients, subject and a flag,
 * each string as a BSTR; new STMessageSender() creates STMessageSenderClass through the CoClass
 * attribute.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
	/// <summary>
	/// Marked FOleAutomation, so every argument must be an Automation-compatible type.
	/// </summary>
	[Guid("71641E8F-2BE2-410F-9FF4-EC10FD4EB0D8")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISTMessageSender
	{
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		int SendEmailMessage([MarshalAs(UnmanagedType.BStr)] string strMessage, [MarshalAs(UnmanagedType.BStr)] string strTo, [MarshalAs(UnmanagedType.BStr)] string strSubject, bool bSendSeparate);

		/// <summary>
		/// Both entry points take only values, so the interface itself imposes no order between
		/// configuring and sending.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		void SetSmtpSettings([MarshalAs(UnmanagedType.BStr)] string szServer, [MarshalAs(UnmanagedType.BStr)] string szAccount, [MarshalAs(UnmanagedType.BStr)] string szPassword, bool bUseAuth);
	}

	[ComImport, Guid("71641E8F-2BE2-410F-9FF4-EC10FD4EB0D8"), CoClass(typeof(STMessageSenderClass))]
	public interface STMessageSender : ISTMessageSender { }
}
