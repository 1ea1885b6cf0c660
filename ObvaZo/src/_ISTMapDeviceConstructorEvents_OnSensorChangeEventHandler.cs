/*
 * Delegate hidden from COM matching OnSensorChange, whose argument arrives as an
 * STDigitalSensorChange interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnSensorChangeEventHandler([In][MarshalAs(UnmanagedType.Interface)] STDigitalSensorChange pSensorChange);
}
