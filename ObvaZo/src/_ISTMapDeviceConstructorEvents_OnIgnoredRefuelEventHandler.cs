/*
 * Delegate hidden from COM with the same signature as OnIgnoredRefuel, taking an STIgnoredRefuel.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnIgnoredRefuelEventHandler([In][MarshalAs(UnmanagedType.Interface)] STIgnoredRefuel pIgnoredRefuel);
}
