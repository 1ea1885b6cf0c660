/*
 * Delegate hidden from COM with the same signature as OnActionManeuver, taking an
 * STActionManeuver.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionManeuverEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionManeuver pManeuver);
}
