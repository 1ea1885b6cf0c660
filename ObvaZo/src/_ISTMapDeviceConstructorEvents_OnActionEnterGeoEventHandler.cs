/*
 * Delegate hidden from COM with the same signature as OnActionEnterGeo, taking an
 * STActionEnterGeo.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnActionEnterGeoEventHandler([In][MarshalAs(UnmanagedType.Interface)] STActionEnterGeo pEnterGeo);
}
