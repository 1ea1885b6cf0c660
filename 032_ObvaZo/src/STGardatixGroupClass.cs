namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// This is the creatable coclass. Members are extern and dispatched to the COM object, and
    /// DispIds must match the ISTGardatixGroup type library.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("C0504FE0-AA75-436D-85DA-40CA85146556")]
    [ClassInterface(ClassInterfaceType.None)]
    public class STGardatixGroupClass : ISTGardatixGroup, STGardatixGroup {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void DumpGardatixLines([MarshalAs(UnmanagedType.BStr)] string strFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void DumpBoundingRect([MarshalAs(UnmanagedType.BStr)] string strFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void CalculateAllDriverFuel([MarshalAs(UnmanagedType.Interface)] STMapDeviceConstructor pMapDeviceConstructor);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STGardatixDriverInfo GetGardatixDriver(int nDriver);
    }
}
