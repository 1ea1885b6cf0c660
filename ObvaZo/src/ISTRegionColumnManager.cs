/*
 * Declares a COM contract with one string lookup, keyed by a geo ID, a geo type and a column index
 * and returned as a BSTR. It also declares an alias interface whose CoClass attribute lets new
 * STRegionColumnManager() create STRegionColumnManagerClass.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("6AB329E4-065A-43D0-8FF8-666894A53D33")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISTRegionColumnManager {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetContent(int nGeoID, int nGeoType, int nColIndex);
    }
    
    [ComImport()]
    [Guid("6AB329E4-065A-43D0-8FF8-666894A53D33")]
    [CoClass(typeof(STRegionColumnManagerClass))]
    public interface STRegionColumnManager : ISTRegionColumnManager { }
}
