/*
 * Declares a COM-imported route node whose members have no managed bodies: each getter and
 * GetExtraField is an extern InternalCall that the runtime forwards to the COM object by its
 * DispId. Instances come back from STRouteClass.GetNode as the STRouteNode interface.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    /// <summary>
    /// COM coclass wrapper for a route node.
    /// </summary>
    [ComImport]
    [Guid("7DDA80F4-E380-45FC-AA63-C7DFB522095E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class STRouteNodeClass : ISTRouteNode, STRouteNode
    {
        /// <summary>
        /// GeoID pairs with GeoType below, and passing both to STRouteManagerClass.GetRegionName
        /// gives the region's name.
        /// </summary>
        [DispId(1)]
        public virtual extern int GeoID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        public virtual extern int GeoType { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// TimeEnter and TimeLeave are plain ints and, like every property here, read-only.
        /// </summary>
        [DispId(3)]
        public virtual extern int TimeEnter { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        public virtual extern int TimeLeave { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        public virtual extern int Index { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The extra field is selected by nIndex and comes back as a BStr.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(6)]
        public virtual extern string GetExtraField([In] int nIndex);
    }
}
