/*
 * Delegate hidden from COM with the same signature as OnActionBreak, taking an STActionBreak.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionBreakEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionBreak pBreak);
}
