/*
 * Wraps a creatable native COM object that exposes tanks and refuel records as pairs of a count
 * and an indexed getter, reports a tank's fuel at a given time, and loads tank data for a device
 * through LoadTankData. Its first seven members match STTankManagerClass in name, signature and
 * DispId, apart from one parameter name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [ComImport]
    [Guid("E85E3543-ED91-4019-9537-91752A4F9688")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class STTankManager1Class : ISTTankManager1, STTankManager1
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern int GetTanksCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern STTank GetTank([In] int at);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetRefuelsCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern STTankRefuelFrom GetRefuelFrom([In] int at);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetRefuelsToCount();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern STTankRefuelTo GetRefuelTo([In] int at);
        /// <summary>
        /// The fuel amount comes back in dFuel, separate from the int return value. The parameter
        /// is named TankID here but nTankID in STTankManagerClass, so a call that uses named
        /// arguments cannot be shared between the two classes.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetTankCurrentFuel([In] int timeAt, [In] int TankID, out double dFuel);
        /// <summary>
        /// Takes an STDeviceManager passed as a COM interface pointer, and bClear is an int rather
        /// than a bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern int LoadTankData([MarshalAs(UnmanagedType.Interface), In] STDeviceManager pBoxManager, [In] int nBoxID, [In] int nTimeBegin, [In] int nTimeEnd, [In] int bClear);
    }
}
