namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("22574441-EFFC-4702-996E-C6ACD182C6EF")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class STGardatixRegionClass : ISTGardatixRegion, STGardatixRegion {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STGardatixGroup GetGardatixGroup(int nIndex);
    }
}
