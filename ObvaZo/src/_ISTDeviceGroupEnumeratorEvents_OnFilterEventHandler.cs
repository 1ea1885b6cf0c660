/*
 * Delegate taking the same STDBFilter interface as OnFilter, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [ComVisible(false)]
    public delegate void _ISTDeviceGroupEnumeratorEvents_OnFilterEventHandler([MarshalAs(UnmanagedType.Interface)] STDBFilter pFilter);
}
