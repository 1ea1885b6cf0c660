/*
 * Delegate hidden from COM matching OnActionMovementTag, taking an STActionMovementTag interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionMovementTagEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionMovementTag pTag);
}
