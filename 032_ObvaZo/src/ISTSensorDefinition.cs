namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("1C7BC57F-F1F5-49EB-A3A3-23F93A89F27C")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISTSensorDefinition {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string CalibrateValueStr(int nValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        int CalibrateValue(int nValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        double GetCalibratedValueF(int nSensValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetRangesArr();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetModesArr();
    }
}
