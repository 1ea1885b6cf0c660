/*
 * Delegate hidden from COM matching OnActionFakeInterval, whose argument arrives as an
 * STActionFakeInterval interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionFakeIntervalEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionFakeInterval pFakeInterval);
}
