/*
 * Delegate hidden from COM matching OnCombinedAlertInfo, which takes the alarm name, AlarmID, and
 * criterion and restriction texts as BSTRs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnCombinedAlertInfoEventHandler([In][MarshalAs(UnmanagedType.BStr)] string AlarmName, [In] int AlarmID, [In][MarshalAs(UnmanagedType.BStr)] string AlertCriterions, [In][MarshalAs(UnmanagedType.BStr)] string AlertRestrictions);
}
