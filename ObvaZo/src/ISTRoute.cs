/*
 * Declares a read-only route record with properties for device, code, ID, status, begin and end
 * times and region count, plus GetNode, which returns an STRouteNode by position. Unlike most
 * interfaces here, it is not flagged non-extensible. Its properties carry no MethodImpl attribute
 * but still reach the server through the COM wrapper.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("5CC0CD79-6927-4B10-8742-901077345238")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ISTRoute {
        
        [DispId(1)]
        int DeviceID { get; }
        
        [DispId(2)]
        string RouteCode { get; }
        
        [DispId(3)]
        int RouteID { get; }
        
        [DispId(4)]
        int RouteStatus { get; }
        
        [DispId(5)]
        int TimeBegin { get; }
        
        [DispId(6)]
        int TimeEnd { get; }
        
        [DispId(7)]
        int NumRegions { get; }
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STRouteNode GetNode(int nNode);
    }
    
    [ComImport()]
    [Guid("5CC0CD79-6927-4B10-8742-901077345238")]
    [CoClass(typeof(STRouteClass))]
    public interface STRoute : ISTRoute { }
}
