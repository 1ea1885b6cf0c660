/*
 * Delegate taking the same STDBGroup interface as OnGroup, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [ComVisible(false)]
    public delegate void _ISTDeviceGroupEnumeratorEvents_OnGroupEventHandler([MarshalAs(UnmanagedType.Interface)] STDBGroup pGroup);
}
