/*
 * Delegate hidden from COM matching OnRegion, whose single argument is an STRegion interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnRegionEventHandler([In][MarshalAs(UnmanagedType.Interface)] STRegion pRegion);
}
