/*
 * Wraps a creatable native COM object for tanks and refuels, offering tank, refuel-from and
 * refuel-to records, each as a count plus an indexed getter, and the fuel in a tank at a given
 * time. None of its members takes a period or a device, so its getters read whatever the native
 * object already holds.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("CF279883-27E9-4BBA-AAFA-3B1537EF3D2B")]
    [ComImport]
    public class STTankManagerClass : ISTTankManager, STTankManager
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTanksCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern STTank GetTank([In] int at);
        /// <summary>
        /// Refuel-from and refuel-to records have separate counts, so each getter's index is
        /// bounded by its own count.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern int GetRefuelsCount();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STTankRefuelFrom GetRefuelFrom([In] int at);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetRefuelsToCount();
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern STTankRefuelTo GetRefuelTo([In] int at);
        /// <summary>
        /// dFuel receives the fuel amount as an out double, separate from the int return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern int GetTankCurrentFuel([In] int timeAt, [In] int nTankID, out double dFuel);
    }
}
