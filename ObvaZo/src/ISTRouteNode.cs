/*
 * Declares a read-only route node exposing geo ID and type, enter and leave times, and its Index,
 * plus GetExtraField, which returns a BSTR for a numeric field index. The alias interface carries
 * a CoClass attribute, so new STRouteNode() creates STRouteNodeClass.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("CD367BAC-1A40-41AF-A607-3B84EF0832E8")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISTRouteNode {
        
        [DispId(1)]
        int GeoID { get; }
        
        [DispId(2)]
        int GeoType { get; }
        
        [DispId(3)]
        int TimeEnter { get; }
        
        [DispId(4)]
        int TimeLeave { get; }
        
        [DispId(5)]
        int Index { get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetExtraField(int nIndex);
    }
    
    [ComImport()]
    [Guid("CD367BAC-1A40-41AF-A607-3B84EF0832E8")]
    [CoClass(typeof(STRouteNodeClass))]
    public interface STRouteNode : ISTRouteNode { }
}
