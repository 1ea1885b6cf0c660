/*
 * Delegate hidden from COM matching OnAlertRegion, with the shared alert arguments followed by
 * bInside and nRuleType as ints.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnAlertRegionEventHandler([In] int nTime, [In] int nType, [In] int nDeviceId, [In] int bBegin, [In] double Longitude, [In] double Latitude, [In] int nAlertID, [In] int bInside, [In] int nRuleType);
}
