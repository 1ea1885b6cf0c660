using System.Runtime.InteropServices;

namespace ObvaZo
{
    /// <summary>
    /// Managed events of the device-group enumerator: each event subscribes through
    /// _ISTDeviceGroupEnumeratorEvents_EventProvider to the source interface method of the same name.
    /// </summary>
    [ComEventInterface(typeof(_ISTDeviceGroupEnumeratorEvents), typeof(_ISTDeviceGroupEnumeratorEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ISTDeviceGroupEnumeratorEvents_Event
    {
        event _ISTDeviceGroupEnumeratorEvents_OnDeviceGroupEventHandler OnDeviceGroup;
        event _ISTDeviceGroupEnumeratorEvents_OnGroupEventHandler OnGroup;
        event _ISTDeviceGroupEnumeratorEvents_OnDeviceEventHandler OnDevice;
        event _ISTDeviceGroupEnumeratorEvents_OnFilterEventHandler OnFilter;
        event _ISTDeviceGroupEnumeratorEvents_OnCalibrationDeviceInfoEventHandler OnCalibrationDeviceInfo;
    }
}
