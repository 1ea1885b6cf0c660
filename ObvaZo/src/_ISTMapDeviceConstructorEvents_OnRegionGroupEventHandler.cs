/*
 * Delegate hidden from COM matching OnRegionGroup, taking an STRegionGroup although its parameter
 * is named pRegion.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnRegionGroupEventHandler([In][MarshalAs(UnmanagedType.Interface)] STRegionGroup pRegion);
}
