/*
 * Declares a second tank manager contract with its own Guid, where DispIds 1 to 7 match
 * ISTTankManager member for member and LoadTankData is added last as DispId 8. The two interfaces
 * are not related by inheritance. An object obtained as one can be cast to the other only if the
 * server answers QueryInterface for that Guid.
 */
namespace ObvaZo {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    [ComImport()]
    [Guid("2E9F4C52-99A8-4515-9071-FD926E269EEF")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    public interface ISTTankManager1 {
        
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
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int GetTankCurrentFuel(int timeAt, int TankID, out double dFuel);
        
        /// <summary>
        /// Takes an STDeviceManager as an interface pointer, a box ID, a time window and bClear as
        /// an int, and returns an int. Because it is declared last, slots 1 to 7 keep the same
        /// layout as in ISTTankManager.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        int LoadTankData(
                    [MarshalAs(UnmanagedType.Interface)] STDeviceManager pBoxManager, 
                    int nBoxID, 
                    int nTimeBegin, 
                    int nTimeEnd, 
                    int bClear);
    }
    
    [ComImport()]
    [Guid("2E9F4C52-99A8-4515-9071-FD926E269EEF")]
    [CoClass(typeof(STTankManager1Class))]
    public interface STTankManager1 : ISTTankManager1 { }
}
