/*
 * Declares a COM loader object whose methods the runtime forwards to native code, so none of them
 * has a C# body. Callers pass STDeviceManager and other COM interface objects in as arguments, and
 * get further manager objects back as return values. Many calls are keyed by a device or box id,
 * and several take an int begin and end time. Switch-like arguments are declared as int rather
 * than bool, so they cross the boundary as plain 32-bit integers.
 */
namespace ObvaZo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// With ComImport, the declaration order of members fixes the native vtable layout, so
    /// reordering, inserting or removing a member changes which native method each call reaches.
    /// The DispIds run once each from 1 to 47 and identify members for late-bound calls.
    /// </summary>
    [ComImport, Guid("1685DBCD-12F2-4B01-9D3E-EEF0C25F04A7"), TypeLibType((short) 0x1040)]
    public interface ISTLoader
    {
        /// <summary>
        /// The bool result uses the COM default for interface methods, a VARIANT_BOOL, rather than
        /// a 4-byte BOOL, and each string argument is passed as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        bool LoadDatabase([MarshalAs(UnmanagedType.BStr)] string strDatabase, [MarshalAs(UnmanagedType.BStr)] string strUsername, [MarshalAs(UnmanagedType.BStr)] string password);
        /// <summary>
        /// The method returns void and has no ref or out parameters, so the passed STDeviceManager
        /// object is the only argument the native side can act on.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void GetDeviceManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager pDevManager, int bTransportOwner, int nTimeBegin, int nTimeEnd);
        /// <summary>
        /// The three int switches after the BSTR mask differ only by position, so they must be
        /// passed in the declared order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void CreateMapDeviceCosntructor([MarshalAs(UnmanagedType.Interface)] STMapDeviceConstructor pMapDeviceConstructor, [MarshalAs(UnmanagedType.BStr)] string driverMask, int bUseCache, int bEngineState, int bEnableFiltration);
        /// <summary>
        /// Longitude comes before latitude here and in CalcDistance. The returned BSTR is converted
        /// into a managed string.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAddressByLonLat(double lon, double lat, int flag);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void SetDBSilent(int bSilent);
        /// <summary>
        /// lon and lat are passed by ref, so the caller must assign both before the call and reads
        /// them back afterwards, alongside the int result.
        /// </summary>
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall)]
        int GetPointInTime(int nDeviceId, int nTime, ref double lon, ref double lat);
        /// <summary>
        /// driver is a ref BSTR: its current value goes in, and the managed variable is replaced by
        /// whatever string comes back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void GetDriverInTime(int nDeviceId, int nTime, [MarshalAs(UnmanagedType.BStr)] string driverMask, [MarshalAs(UnmanagedType.BStr)] ref string driver, [MarshalAs(UnmanagedType.Interface)] STDeviceManager pDevManager);
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall)]
        void CreateRouteManager([MarshalAs(UnmanagedType.Interface)] STRouteManager manager, int bUseExtraFields);
        /// <summary>
        /// Returned interfaces without MarshalAs are wrapped by the runtime in a callable wrapper
        /// around the native object.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        STRegionColumnManager CreateRegionColumnManager();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        STGardatixManager CreateGardatixManager(int nTimeBegin, int nTimeEnd);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        STCommonVars GetCommonVars();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void LoadTowns([MarshalAs(UnmanagedType.BStr)] string strTownPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        STCalendarManager CreateCalManagerForPeriod(int TimeBegin, int TimeEnd);
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadHighWays([MarshalAs(UnmanagedType.BStr)] string strHighWayPath);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall)]
        STDeviceInfoAtTimeManager CreateDeviceInfoManager(int nDevice);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadLastDeviceInfos(int Time, [MarshalAs(UnmanagedType.Interface)] STDeviceManager pManager);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)]
        STLastDeviceInfo GetDeviceLastInfo(int nDeviceId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x12)]
        double CalcDistance(double dLon1, double dLat1, double dLon2, double dLat2);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall)]
        int DrawGardatixGroup([MarshalAs(UnmanagedType.Interface)] STGardatixGroup pGardatixGroup, int nFlag);
        /// <summary>
        /// Because the interface is passed by ref, the caller's variable may refer to a different
        /// object after the call.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall)]
        void InitRFIDManager([MarshalAs(UnmanagedType.Interface)] ref STRFIDManager pVal);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall)]
        STConflictRefuels GetConflictRefuels();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x16)]
        int OpenConflictRefuelScreen([MarshalAs(UnmanagedType.BStr)] string refuelIDs);
        /// <summary>
        /// Time comes before the device id here, while CreateDeviceInfoManager and GetDeviceTimes
        /// take the device first. Swapping the two ints still compiles but queries different
        /// values.
        /// </summary>
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall)]
        STDeviceInfoAtTime GetDeviceInfoAtTime([In] int nTime, int nDevice);
        /// <summary>
        /// The two out ints need no initial value and are set by the call.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall)]
        void GetDeviceTimes([In] int nDevice, out int nStartTime, out int nEndTime);
        [DispId(0x19), MethodImpl(MethodImplOptions.InternalCall)]
        STPTransportRouteManager GetTransportRouteManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1a)]
        STOldInfoManager GetOldInfoManager();
        /// <summary>
        /// The path comes back through an out BSTR, separately from the bool result.
        /// </summary>
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall)]
        bool GetReportsLogo([MarshalAs(UnmanagedType.BStr)] out string strLogoPath);
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall)]
        bool SetReportsLogo([In, MarshalAs(UnmanagedType.BStr)] string strLogoPath);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1d)]
        int GetDeviceMileageByTime(int nDid, int nTime);
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall)]
        int GetDevEngineHoursByTime(int nDid, int nTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x1f)]
        STDustbinManager LoadDustbinManager();
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall)]
        CSTDeviceRegionManager GetDeviceRegionManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        STAxilometerInfo GetAccelerometerInfo(int nBoxID);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The runtime converts it to a
        /// managed object whose type depends on the variant's contents, so callers must test or
        /// cast it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetBoxWorkIntervals(int nBoxID, double dKilometers, int nMotohours);
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        STCostCenterManager LoadCostCenterManager();
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall)]
        STPTransportSubsidiesManager LoadTransportSubsidiesManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x25)]
        STalvoZoyeDataManager LoadMobileyeManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        void GetMaxSpeedOutHighways(int nBoxID, [MarshalAs(UnmanagedType.Interface)] STActionEnterGeo startPos, [MarshalAs(UnmanagedType.Interface)] STActionEnterGeo endPos, int nInterval, out int pSpeed, out int pTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        STConnectPatrolManager LoadConnectPatrolManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall)]
        STConnectTaskManager LoadConnectTaskManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x29)]
        int GetTotalRunToDate(int nBoxID, int nTime);
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        CSTWelnefenWorkManager LoadWelnefenWorkManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall)]
        int GetAutomobileSapId(int automobileID);
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        STFleetManager LoadFleetManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)]
        int GetDailySensorInfo(int nBoxID, int nHwSensorId, int nTime);
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall)]
        int GetTotalMotohoursToDate(int nBoxID, int nTime);
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall)]
        STAutopoolManager GetAutopoolManager();
    }

    /// <summary>
    /// Sharing the GUID with ISTLoader and naming a CoClass lets C# code write new STLoader(). This
    /// creates an STLoaderClass instance and hands it back typed as this interface.
    /// </summary>
    [ComImport, Guid("1685DBCD-12F2-4B01-9D3E-EEF0C25F04A7"), CoClass(typeof(STLoaderClass))]
    public interface STLoader : ISTLoader { }
}
