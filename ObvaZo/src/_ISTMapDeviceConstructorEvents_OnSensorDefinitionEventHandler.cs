/*
 * Delegate hidden from COM matching OnSensorDefinition, whose argument arrives as an
 * STSensorDefinition interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
	[ComVisible(false)]
	public delegate void _ISTMapDeviceConstructorEvents_OnSensorDefinitionEventHandler([In][MarshalAs(UnmanagedType.Interface)] STSensorDefinition pSensorDefinition);
}
