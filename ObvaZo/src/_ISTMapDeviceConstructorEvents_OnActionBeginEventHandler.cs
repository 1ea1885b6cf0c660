/*
 * Delegate hidden from COM with the same signature as OnActionBegin, taking an STActionBegin.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionBeginEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionBegin pBegin);
}
