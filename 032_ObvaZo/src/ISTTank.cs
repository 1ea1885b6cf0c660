namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("16D0C1BA-DF95-4C51-BBD6-443C16F73B56")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISTTank {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int GetSensorsCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STTankSensor GetSensor(int at);
    }
}
