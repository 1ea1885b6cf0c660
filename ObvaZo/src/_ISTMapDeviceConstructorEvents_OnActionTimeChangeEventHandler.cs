/*
 * Delegate hidden from COM matching OnActionTimeChange, whose argument arrives as an
 * STActionTimeChange interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionTimeChangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionTimeChange pTimeChange);
}
