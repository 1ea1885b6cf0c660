/*
 * Declares a dispatch-only COM callback interface that delivers a device, a group, a device with
 * its group, a filter, or a device ID with a calibration type. Because it is IDispatch-based,
 * calls arrive by DispId through Invoke, so those numbers, not the order of the members, must
 * match the native side. Each member has a matching delegate type in this namespace with the same
 * parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("2119DB45-B48B-42B8-A982-C8C8CC7F79D6")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ISTDeviceGroupEnumeratorEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        void OnDeviceGroup([MarshalAs(UnmanagedType.Interface), In] STDBDevice pDevice, [In, MarshalAs(UnmanagedType.Interface)] STDBGroup pGroup);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        void OnGroup([MarshalAs(UnmanagedType.Interface), In] STDBGroup pGroup);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnDevice([In, MarshalAs(UnmanagedType.Interface)] STDBDevice pDevice);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        void OnFilter([In, MarshalAs(UnmanagedType.Interface)] STDBFilter pFilter);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void OnCalibrationDeviceInfo([In] int DeviceID, [In] int calibrationType);
    }
}
