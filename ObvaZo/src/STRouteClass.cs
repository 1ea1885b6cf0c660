/*
 * Every property is get-only, so managed code can read a route but not change it, and each
 * property read is a call into the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    /// <summary>
    /// COM coclass wrapper for a route: its properties (DispIds 1 to 7) and GetNode (DispId 8).
    /// </summary>
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("2342DAFC-55D4-4CF6-B556-56AB48F2F690")]
    public class STRouteClass : ISTRoute, STRoute
    {
        [DispId(1)]
        public virtual extern int DeviceID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// RouteCode is returned as a string from the native object, while every other property
        /// here is an int.
        /// </summary>
        [DispId(2)]
        public virtual extern string RouteCode { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        public virtual extern int RouteID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        public virtual extern int RouteStatus { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        public virtual extern int TimeBegin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        public virtual extern int TimeEnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(7)]
        public virtual extern int NumRegions { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Nodes are fetched one at a time by an int argument and returned as an STRouteNode
        /// interface wrapped for managed callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8)]
        public virtual extern STRouteNode GetNode([In] int nNode);
    }
}
