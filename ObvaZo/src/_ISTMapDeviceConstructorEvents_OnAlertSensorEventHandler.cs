/*
 * Delegate hidden from COM matching OnAlertSensor, with the shared alert arguments followed by
 * bInside and nSensorType as ints.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnAlertSensorEventHandler([In] int nTime, [In] int nType, [In] int nDeviceId, [In] int nBegin, [In] double Longitude, [In] double Latitude, [In] int nAlertID, [In] int bInside, [In] int nSensorType);
}
