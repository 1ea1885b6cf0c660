/*
 * Exposes one group through ISTGardatixGroup and STGardatixGroup. It offers read-only group data
 * such as the ID, group times, driver count, area, line count and line delta, plus one writable
 * value, UserInvalidReason. Two dump methods each take a file name, CalculateAllDriverFuel takes
 * an STMapDeviceConstructor, and GetGardatixDriver returns a driver by position.
 */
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
        
        [DispId(1)]
        public virtual extern int GroupID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// The file name goes to the server as a BSTR, and the server decides where and how the
        /// file is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void DumpGardatixLines([MarshalAs(UnmanagedType.BStr)] string strFilename);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void DumpBoundingRect([MarshalAs(UnmanagedType.BStr)] string strFilename);
        
        /// <summary>
        /// This is the class's only property with a setter, and its value crosses to the server as
        /// an int.
        /// </summary>
        [DispId(4)]
        public virtual extern int UserInvalidReason { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
        
        [DispId(5)]
        public virtual extern int ValidReason { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(6)]
        public virtual extern int InventarType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(7)]
        public virtual extern int TimeGroupBegin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(8)]
        public virtual extern int TimeGroupEnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(9)]
        public virtual extern int NumDrivers { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(10)]
        public virtual extern double Area { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(11)]
        public virtual extern int NumGardatixLines { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(12)]
        public virtual extern double LinesDelta { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        /// <summary>
        /// DispIds jump from 12 to 18, and the gap must stay because dispatch matches members by
        /// number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void CalculateAllDriverFuel([MarshalAs(UnmanagedType.Interface)] STMapDeviceConstructor pMapDeviceConstructor);
        
        /// <summary>
        /// nDriver is a position, and NumDrivers is the count exposed alongside it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STGardatixDriverInfo GetGardatixDriver(int nDriver);
    }
}
