/*
 * Delegate taking the same STDBDevice interface as OnDevice, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [ComVisible(false)]
    public delegate void _ISTDeviceGroupEnumeratorEvents_OnDeviceEventHandler([MarshalAs(UnmanagedType.Interface)] STDBDevice pDevice);
}
