/*
 * Wraps a creatable native COM object for one tank: read-only ID, device ID, name, type, capacity
 * and coordinates, plus a count and an indexed getter for its sensors. Each property read is a
 * call into the native object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ObvaZo
{
    [Guid("ECCD1D3E-05DC-4492-B093-B45FFE83AA78")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class STTankClass : ISTTank, STTank
    {
        [DispId(1)]
        public virtual extern int TankID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        public virtual extern int DeviceID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        public virtual extern int Type { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        public virtual extern int Capacity { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(6)]
        public virtual extern double Longitude { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetSensorsCount();
        /// <summary>
        /// The sensor is returned as an STTankSensor interface wrapped for managed callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern STTankSensor GetSensor(int at);
        /// <summary>
        /// Latitude is declared apart from Longitude and has DispId 9, but calls are routed by
        /// interface and DispId, not by a member's place in this class.
        /// </summary>
        [DispId(9)]
        public virtual extern double Latitude { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
