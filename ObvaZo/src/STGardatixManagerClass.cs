/*
 * Exposes a manager whose extern members reach device inventory by device ID, regions by index,
 * group checks, extra work per group and manual inventory records. GetGardatixRegion returns
 * STGardatixRegion objects, which in turn yield STGardatixGroup objects, and several methods here
 * take such a group back as an argument. Manual inventory is read with FindFirstManualInventar and
 * then GetNextGardatixManualInventory. The Get call takes no argument, so which record it returns
 * depends on state in the server object.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Registered coclass with no generated class interface. Callers go through ISTGardatixManager or
    /// STGardatixManager.
    /// </summary>
    [ComImport()]
    [Guid("A474AE81-BAD3-43D6-A69E-8452C85133E7")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class STGardatixManagerClass : ISTGardatixManager, STGardatixManager {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern GardatixDevInventar GetDevInventar(int nDeviceId);
        
        /// <summary>
        /// Pairs with GetDevInventar at DispId 1, and both are keyed by nDeviceId; the inventory
        /// object is passed as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SetDevInventar(int nDeviceId, [MarshalAs(UnmanagedType.Interface)] GardatixDevInventar pDevInventar);
        
        [DispId(3)]
        public virtual extern int NumGardatixRegions { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STGardatixRegion GetGardatixRegion(int nIndex);
        
        /// <summary>
        /// FinishAnalyse and Clear take no arguments and return nothing, so they can act only on
        /// the manager object's own state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void FinishAnalyse();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Clear();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInventarName([MarshalAs(UnmanagedType.BStr)] string rfid);
        
        /// <summary>
        /// Takes a group as an interface pointer, such as one returned by
        /// STGardatixRegion.GetGardatixGroup, and answers with bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern bool IsGroupUserValid([MarshalAs(UnmanagedType.Interface)] STGardatixGroup pGroup);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void InvalidateGroup([MarshalAs(UnmanagedType.Interface)] STGardatixGroup pGroup);
        
        /// <summary>
        /// Takes the same rfid string as GetInventarName and returns a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern double GetIngentarNorma([MarshalAs(UnmanagedType.BStr)] string rfid);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGardatixTypeName(int nInventarType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STGardatixExtraWork GetGardatixExtraWork([MarshalAs(UnmanagedType.Interface)] STGardatixGroup gardatixGroup);
        
        /// <summary>
        /// Pairs with GetGardatixExtraWork at DispId 12, and both key extra work by the group
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void SetGardatixExtraWork(
                    [MarshalAs(UnmanagedType.Interface)] STGardatixGroup gardatixGroup, 
                    [MarshalAs(UnmanagedType.Interface)] STGardatixExtraWork gardatixExtraWork);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void FindFirstManualInventar();
        
        /// <summary>
        /// Returns an interface pointer, and a null pointer from the server arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STGardatixManualInventory GetNextGardatixManualInventory();
    }
}
