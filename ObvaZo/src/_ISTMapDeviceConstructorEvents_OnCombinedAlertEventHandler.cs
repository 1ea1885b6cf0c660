/*
 * Delegate hidden from COM matching OnCombinedAlert, which takes latitude before longitude and two
 * BSTR texts before the ids, time and start flag.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnCombinedAlertEventHandler([In] double dLatitude, [In] double dLongitude, [In][MarshalAs(UnmanagedType.BStr)] string AlarmText, [In][MarshalAs(UnmanagedType.BStr)] string AlarmName, [In] int AlarmID, [In] int nDeviceId, [In] int TimeStamp, [In] int bStart);
}
