/*
 * Delegate hidden from COM matching OnFleetNotificationType, taking an int ID and a BSTR name.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnFleetNotificationTypeEventHandler([In] int ID, [In][MarshalAs(UnmanagedType.BStr)] string Name);
}
