/*
 * Declares the COM contract of a tank manager, together with a creatable alias interface. Three
 * pairs of count and getter cover tanks, refuels from and refuels to, and each getter takes a
 * position named at. No load method is declared here; ISTTankManager1 repeats these seven members
 * and adds LoadTankData.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("658B25EC-BC42-463B-8045-F924DB27D748")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISTTankManager {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int GetTanksCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STTank GetTank(int at);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        int GetRefuelsCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STTankRefuelFrom GetRefuelFrom(int at);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int GetRefuelsToCount();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STTankRefuelTo GetRefuelTo(int at);
        
        /// <summary>
        /// The fuel amount comes back through the out parameter, while a separate int is returned;
        /// a failing HRESULT is raised as an exception, and then dFuel is not available to the
        /// caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int GetTankCurrentFuel(int timeAt, int nTankID, out double dFuel);
    }
    
    [ComImport()]
    [Guid("658B25EC-BC42-463B-8045-F924DB27D748")]
    [CoClass(typeof(STTankManagerClass))]
    public interface STTankManager : ISTTankManager { }
}
