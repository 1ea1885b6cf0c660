/*
 * Declares the COM contract of a route engine, together with a creatable alias interface.
 * LoadRouteData takes a time window and two int flags, and NumRoutes and GetRoute give indexed
 * access to STRoute objects. DumpEnterLeaves and GetEnterLeave form a second pair, keyed by a time
 * window and by an index. This interface is not flagged non-extensible.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("2A10AB35-6BC8-49DF-AE24-0B465C063D15")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISTRouteManager {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        void DumpEnterLeaves(int nTimeBegin, int nTimeEnd);
        
        /// <summary>
        /// DispId 2 is skipped. The first four parameters are ref, so the caller passes variables
        /// that the server may overwrite; only nIndex is a plain input, and bEnter comes as an int
        /// rather than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void GetEnterLeave(
                    [MarshalAs(UnmanagedType.BStr)] ref string regionName, 
                    ref int nDeviceId, 
                    ref int nTime, 
                    ref int bEnter, 
                    int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        void LoadRouteData(
                    int nTimeBegin, 
                    int nTimeEnd, 
                    int bCheckEnfineOff, 
                    int bOneEnterCheckAllNodes);
        
        [DispId(5)]
        int NumRoutes { get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STRoute GetRoute(int nIndex);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRegionName(int nGeoID, int nGeoType);
    }
    
    [ComImport()]
    [Guid("2A10AB35-6BC8-49DF-AE24-0B465C063D15")]
    [CoClass(typeof(STRouteManagerClass))]
    public interface STRouteManager : ISTRouteManager { }
}
