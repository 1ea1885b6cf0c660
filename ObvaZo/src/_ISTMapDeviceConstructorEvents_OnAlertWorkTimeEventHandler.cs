/*
 * Delegate hidden from COM matching OnAlertWorkTime, with the shared alert arguments followed by
 * nWorkDays, nStartTime and nStopTime.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnAlertWorkTimeEventHandler([In] int nTime, [In] int nType, [In] int nDeviceId, [In] int nBegin, [In] double Longitude, [In] double Latitude, [In] int nAlertID, [In] int nWorkDays, [In] int nStartTime, [In] int nStopTime);
}
