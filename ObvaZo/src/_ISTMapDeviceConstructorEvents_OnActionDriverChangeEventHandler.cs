/*
 * Delegate hidden from COM matching OnActionDriverChange, whose argument arrives as an
 * STActionDriverChange interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionDriverChangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionDriverChange pDriverChange);
}
