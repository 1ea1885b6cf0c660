/*
 * Delegate hidden from COM with the same signature as OnActionEnd, taking an STActionEnd.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionEndEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionEnd pEnd);
}
