/*
 * Delegate hidden from COM matching OnActionLogInterval, whose argument arrives as an
 * STActionLogInterval interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionLogIntervalEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionLogInterval pLogInterval);
}
