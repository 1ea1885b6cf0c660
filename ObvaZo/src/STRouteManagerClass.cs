/*
 * Wraps a creatable native COM object that loads routes for a period and reports region enter and
 * leave events. NumRoutes and GetRoute take no period, so they read what the native object holds
 * from a load. Region names are looked up by geographic ID and type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [Guid("0F1AC45A-02EF-483E-8A30-C1BB8701DD8B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class STRouteManagerClass : ISTRouteManager, STRouteManager
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DumpEnterLeaves([In] int nTimeBegin, [In] int nTimeEnd);
        /// <summary>
        /// Four results come back through In/Out ref parameters, so each variable must be assigned
        /// before the call and is then overwritten with the values the native side writes. Only
        /// nIndex is input only.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetEnterLeave([MarshalAs(UnmanagedType.BStr), In, Out] ref string regionName, [In, Out] ref int nDeviceId, [In, Out] ref int nTime, [In, Out] ref int bEnter, [In] int nIndex);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadRouteData([In] int nTimeBegin, [In] int nTimeEnd, [In] int bCheckEnfineOff, [In] int bOneEnterCheckAllNodes);
        [DispId(5)]
        public virtual extern int NumRoutes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern STRoute GetRoute([In] int nIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetRegionName([In] int nGeoID, [In] int nGeoType);
    }
}
