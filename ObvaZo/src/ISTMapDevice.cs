/*
 * Reads a mapped device's fuel values, mileage bounds, sensor ids and fuel norms from a COM
 * object, through read-only properties and methods whose declaration order fixes the native vtable
 * layout.
 */
namespace ObvaZo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("04318C9D-515B-483F-8EC4-08862FC8FCC7"), TypeLibType((short) 0x1040), ComImport]
    public interface ISTMapDevice
    {
        [DispId(1)]
        double FuelBegin { get; }
        [DispId(2)]
        double FuelEnd { get; }
        [DispId(3)]
        double FuelNormal { get; }
        [DispId(4)]
        double FuelTank { get; }
        [DispId(5)]
        string FuelName { get; }
        /// <summary>
        /// Both mileage bounds are unsigned metre counts. In unchecked arithmetic, 1000 minus 1500
        /// wraps to 4294966796, so convert to a signed type before subtracting if the end can be
        /// smaller.
        /// </summary>
        [DispId(6)]
        uint MileageBeginInMeters { get; }
        [DispId(7)]
        uint MileageEndInMeters { get; }
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumSensors();
        /// <summary>
        /// Sensors are addressed by position, with the count from GetNumSensors. Both ids are ref,
        /// so they must be assigned before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void GetSensor(int nNumSensor, ref int nRealID, ref int nSensorID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void LoadEExp(int TimeBegin, int TimeEnd, [MarshalAs(UnmanagedType.BStr)] string filter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        int GetMotoHourInStop();
        /// <summary>
        /// These are out parameters and need no initial values, unlike GetFuelNormaExt, which takes
        /// all seventeen values by ref and so needs every variable assigned first.
        /// </summary>
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFuelNorma(out float from_mileage_100, out float to_mileage_100, out float from_l_motohours, out float to_l_motohours, out float urban, out float inter_urban, out int priority);
        /// <summary>
        /// Extends GetFuelNorma with seasonal norms, season bounds and two bool flags. Each bool
        /// parameter is marshalled with the default bool marshalling.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFuelNormaExt(ref float from_mileage_100, ref float to_mileage_100, ref float from_l_motohours, ref float to_l_motohours, ref float urban, ref float inter_urban, ref int priority, ref float summer_mix, ref float winter_urban, ref float winter_interurban, ref float winter_mix, ref int summer_from, ref int summer_to, ref int winter_from, ref int winter_to, ref bool use_one_norm, ref bool use_urban_consumation);
    }

    /// <summary>
    /// The CoClass attribute lets new STMapDevice() create an STMapDeviceClass instance typed as
    /// this interface.
    /// </summary>
    [ComImport, Guid("04318C9D-515B-483F-8EC4-08862FC8FCC7"), CoClass(typeof(STMapDeviceClass))]
    public interface STMapDevice : ISTMapDevice { }
}
