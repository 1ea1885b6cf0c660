/*
 * Delegate hidden from COM matching OnAlertMaxSpeed, with the seven shared alert arguments
 * followed by maximum speed, current speed and numPoints.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnAlertMaxSpeedEventHandler([In] int nTime, [In] int nType, [In] int nDeviceId, [In] int nBegin, [In] double Longitude, [In] double Latitude, [In] int nAlertID, [In] int nMaxSpeed, [In] int nCurSpeed, [In] int numPoints);
}
