namespace ObvaZo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM import of the map device interface. Members must stay in vtable order. The DispIds are
    /// not contiguous, which shows this declares only part of the native interface, so slot layout
    /// must follow the type library.
    /// </summary>
    [Guid("04318C9D-515B-483F-8EC4-08862FC8FCC7"), TypeLibType((short) 0x1040), ComImport]
    public interface ISTMapDevice
    {
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        int GetNumSensors();
        /// <summary>
        /// The index runs from zero up to GetNumSensors; the exact base is defined by the engine.
        /// The sensor's real id and its sensor id come back as two separate values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void GetSensor(int nNumSensor, out int nRealID, out int nSensorID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void LoadEExp(int TimeBegin, int TimeEnd, [MarshalAs(UnmanagedType.BStr)] string filter);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        int GetMotoHourInStop();
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFuelNorma(out float from_mileage_100, out float to_mileage_100, out float from_l_motohours, out float to_l_motohours, out float urban, out float inter_urban, out int priority);
        /// <summary>
        /// Extends GetFuelNorma with seasonal norms, season bounds and two bool flags. Each bool
        /// out parameter is marshalled with the default bool marshalling.
        /// </summary>
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        void GetFuelNormaExt(out float from_mileage_100, out float to_mileage_100, out float from_l_motohours, out float to_l_motohours, out float urban, out float inter_urban, out int priority, out float summer_mix, out float winter_urban, out float winter_interurban, out float winter_mix, out int summer_from, out int summer_to, out int winter_from, out int winter_to, out bool use_one_norm, out bool use_urban_consumation);
    }
}
