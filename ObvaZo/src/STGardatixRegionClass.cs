/*
 * Exposes a region as a creatable COM class with extern members. NumGardatixGroup and
 * GetGardatixGroup give indexed access to its groups, and GeoID and GeoType identify the region.
 * STGardatixManagerClass.GetGardatixRegion returns regions of this interface type.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("22574441-EFFC-4702-996E-C6ACD182C6EF")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class STGardatixRegionClass : ISTGardatixRegion, STGardatixRegion {
        
        [DispId(1)]
        public virtual extern int NumGardatixGroup { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STGardatixGroup GetGardatixGroup(int nIndex);
        
        [DispId(3)]
        public virtual extern int GeoID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        
        [DispId(4)]
        public virtual extern int GeoType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
