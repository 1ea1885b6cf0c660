/*
 * Delegate hidden from COM with the same signature as OnActionStop, taking an STActionStop.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionStopEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionStop pStop);
}
