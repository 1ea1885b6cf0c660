/*
 * Delegate hidden from COM matching OnRefuel, whose single argument is an STRefuel interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnRefuelEventHandler([In][MarshalAs(UnmanagedType.Interface)] STRefuel pRefuel);
}
