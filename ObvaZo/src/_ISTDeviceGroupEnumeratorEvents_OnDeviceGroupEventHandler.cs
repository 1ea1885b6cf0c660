/*
 * Delegate with OnDeviceGroup's parameters, a device and a group passed as interfaces, hidden from
 * COM.
 */
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [ComVisible(false)]
    public delegate void _ISTDeviceGroupEnumeratorEvents_OnDeviceGroupEventHandler([MarshalAs(UnmanagedType.Interface)] STDBDevice pDevice, [MarshalAs(UnmanagedType.Interface)] STDBGroup pGroup);
}
