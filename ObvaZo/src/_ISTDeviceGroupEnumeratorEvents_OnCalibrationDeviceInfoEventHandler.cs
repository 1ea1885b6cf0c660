/*
 * Delegate with the same two int parameters as OnCalibrationDeviceInfo, hidden from COM.
 */
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [ComVisible(false)]
    public delegate void _ISTDeviceGroupEnumeratorEvents_OnCalibrationDeviceInfoEventHandler(int DeviceID, int calibrationType);
}
