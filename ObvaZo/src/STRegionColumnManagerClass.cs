/*
 * Wraps a creatable native COM object with one call that returns, as a BSTR, the text in a given
 * column for a geographic object identified by its ID and type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [Guid("F79BB177-4CE8-4298-BF68-C390DC7DCBE6")]
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class STRegionColumnManagerClass : ISTRegionColumnManager, STRegionColumnManager
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetContent([In] int nGeoID, [In] int nGeoType, [In] int nColIndex);
    }
}
