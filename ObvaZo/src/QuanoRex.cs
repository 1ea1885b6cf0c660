/*
 * Exposes two COM coclasses to managed code so callers can create them with new and call their
 * members without writing interop by hand. Every member is extern and has no managed body. The
 * runtime forwards each call through a COM interface the class implements, marshalling BSTR
 * strings, interface pointers and ref or out values across the boundary. The loader class returns
 * or fills other COM objects, and many of its methods take a device manager object that the caller
 * supplies. The map-device class reads fuel, mileage and sensor values. DispId numbers identify
 * each member for late-bound IDispatch calls, so they must match the type library.
 */
namespace ObvaZo {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the CLSID that COM activation uses when this class is constructed with new, so
    /// it must match the registered component. TypeLibTypeAttribute(2) is the FCanCreate flag.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through ISTLoader and STLoader.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F5BC513B-4D9F-44CF-A100-BD5C837D393E")]
    [TypeLibTypeAttribute(2)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class STLoaderClass : ISTLoader, STLoader {
        /// <summary>
        /// Each of the three strings is marshalled as a BSTR for the call, and a null string goes
        /// across as a null BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool LoadDatabase([MarshalAs(UnmanagedType.BStr)] string strDatabase, [MarshalAs(UnmanagedType.BStr)] string strUsername, [MarshalAs(UnmanagedType.BStr)] string password);

        /// <summary>
        /// The device manager is passed in as an interface pointer rather than returned, so the
        /// caller supplies the object. The flag and time arguments cross as plain 32-bit ints, with
        /// no bool conversion.
        /// </summary>
        [DispId(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager pDevManager, int bTransportOwner, int nTimeBegin, int nTimeEnd);

        /// <summary>
        /// Like GetDeviceManager, this fills a caller-supplied object instead of returning one. The
        /// three b-prefixed arguments are ints, so a C# bool must be converted explicitly, for
        /// example flag ? 1 : 0.
        /// </summary>
        [DispId(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CreateMapDeviceCosntructor([MarshalAs(UnmanagedType.Interface)] STMapDeviceConstructor pMapDeviceConstructor, [MarshalAs(UnmanagedType.BStr)] string driverMask, int bUseCache, int bEngineState, int bEnableFiltration);

        /// <summary>
        /// The returned BSTR is converted to a managed string, and the marshaller frees the native
        /// copy. The coordinates are given longitude first, then latitude.
        /// </summary>
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern string GetAddressByLonLat(double lon, double lat, int flag);

        [DispId(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void SetDBSilent(int bSilent);

        /// <summary>
        /// lon and lat are passed by reference, so C# requires both to be assigned before the call,
        /// and the COM side can overwrite them. The int result is returned separately from the
        /// coordinates.
        /// </summary>
        [DispId(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetPointInTime(int nDeviceId, int nTime, ref double lon, ref double lat);

        /// <summary>
        /// driver is an in/out BSTR. The string the caller passes goes in, and whatever string the
        /// COM side stores replaces the caller's variable after the call.
        /// </summary>
        [DispId(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetDriverInTime(int nDeviceId, int nTime, [MarshalAs(UnmanagedType.BStr)] string driverMask, [MarshalAs(UnmanagedType.BStr)] ref string driver, [MarshalAs(UnmanagedType.Interface)] STDeviceManager pDevManager);

        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void CreateRouteManager([MarshalAs(UnmanagedType.Interface)] STRouteManager manager, int bUseExtraFields);

        /// <summary>
        /// Interface results like this one come back wrapped in a runtime callable wrapper.
        /// Marshal.ReleaseComObject can drop the COM reference early instead of waiting for garbage
        /// collection.
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STRegionColumnManager CreateRegionColumnManager();

        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STGardatixManager CreateGardatixManager(int nTimeBegin, int nTimeEnd);

        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STCommonVars GetCommonVars();

        [DispId(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LoadTowns([MarshalAs(UnmanagedType.BStr)] string strTownPath);

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STCalendarManager CreateCalManagerForPeriod(int TimeBegin, int TimeEnd);

        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LoadHighWays([MarshalAs(UnmanagedType.BStr)] string strHighWayPath);

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STDeviceInfoAtTimeManager CreateDeviceInfoManager(int nDevice);

        [DispId(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LoadLastDeviceInfos(int Time, [MarshalAs(UnmanagedType.Interface)] STDeviceManager pManager);

        [DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STLastDeviceInfo GetDeviceLastInfo(int nDeviceId);

        /// <summary>
        /// Each point is given longitude first, then latitude, as in GetAddressByLonLat. All four
        /// arguments are doubles, so swapped arguments still compile.
        /// </summary>
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern double CalcDistance(double dLon1, double dLat1, double dLon2, double dLat2);

        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int DrawGardatixGroup([MarshalAs(UnmanagedType.Interface)] STGardatixGroup pGardatixGroup, int nFlag);

        /// <summary>
        /// Unlike methods such as CreateGardatixManager that return an interface, this one takes
        /// the manager by ref. The reference the caller passes may be replaced by the one the COM
        /// side writes back.
        /// </summary>
        [DispId(20)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void InitRFIDManager([MarshalAs(UnmanagedType.Interface)] ref STRFIDManager pVal);

        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STConflictRefuels GetConflictRefuels();

        [DispId(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int OpenConflictRefuelScreen([MarshalAs(UnmanagedType.BStr)] string refuelIDs);

        /// <summary>
        /// Here the time comes first and the device second, the reverse of GetPointInTime and
        /// GetDriverInTime. Both are ints, so swapped arguments still compile: compare
        /// GetDeviceInfoAtTime(nTime, nDevice) with GetPointInTime(nDeviceId, nTime, ...). [In()]
        /// marks nTime as copied to the callee only.
        /// </summary>
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STDeviceInfoAtTime GetDeviceInfoAtTime([In()] int nTime, int nDevice);

        /// <summary>
        /// Both times come back through out parameters, so the caller needs no starting values. The
        /// device id is marked In and is only sent.
        /// </summary>
        [DispId(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetDeviceTimes([In()] int nDevice, out int nStartTime, out int nEndTime);

        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STPTransportRouteManager GetTransportRouteManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);

        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STOldInfoManager GetOldInfoManager();

        /// <summary>
        /// The path arrives through an out BSTR parameter and the bool through the return value.
        /// SetReportsLogo mirrors this with an In-only string.
        /// </summary>
        [DispId(27)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool GetReportsLogo([MarshalAs(UnmanagedType.BStr)] out string strLogoPath);

        [DispId(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern bool SetReportsLogo([In()] [MarshalAs(UnmanagedType.BStr)] string strLogoPath);

        [DispId(29)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetDeviceMileageByTime(int nDid, int nTime);

        [DispId(30)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetDevEngineHoursByTime(int nDid, int nTime);

        [DispId(31)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STDustbinManager LoadDustbinManager();

        [DispId(32)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern CSTDeviceRegionManager GetDeviceRegionManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);

        [DispId(33)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STAxilometerInfo GetAccelerometerInfo(int nBoxID);

        /// <summary>
        /// The result is a COM VARIANT marshalled to object, so the caller must cast or inspect it
        /// at runtime. This signature does not fix its element type.
        /// </summary>
        [DispId(34)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern object GetBoxWorkIntervals(int nBoxID, double dKilometers, int nMotohours);

        [DispId(35)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STCostCenterManager LoadCostCenterManager();

        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STPTransportSubsidiesManager LoadTransportSubsidiesManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);

        [DispId(37)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STalvoZoyeDataManager LoadMobileyeManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);

        /// <summary>
        /// startPos and endPos are interface pointers passed in. Speed and time come back through
        /// out ints, so the caller's variables need no starting values.
        /// </summary>
        [DispId(38)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetMaxSpeedOutHighways(int nBoxID, [MarshalAs(UnmanagedType.Interface)] STActionEnterGeo startPos, [MarshalAs(UnmanagedType.Interface)] STActionEnterGeo endPos, int nInterval, out int pSpeed, out int pTime);

        [DispId(39)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STConnectPatrolManager LoadConnectPatrolManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);

        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STConnectTaskManager LoadConnectTaskManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);

        [DispId(41)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetTotalRunToDate(int nBoxID, int nTime);

        [DispId(42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern CSTWelnefenWorkManager LoadWelnefenWorkManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);

        [DispId(43)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetAutomobileSapId(int automobileID);

        [DispId(44)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STFleetManager LoadFleetManager([MarshalAs(UnmanagedType.Interface)] STDeviceManager boxManager);

        [DispId(45)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetDailySensorInfo(int nBoxID, int nHwSensorId, int nTime);

        [DispId(46)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetTotalMotohoursToDate(int nBoxID, int nTime);

        [DispId(47)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern STAutopoolManager GetAutopoolManager();
    }

    /// <summary>
    /// Like STLoaderClass, this is a creatable coclass whose Guid serves as its CLSID. Its
    /// read-only properties and methods reach the COM object through ISTMapDevice and STMapDevice.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("7E874779-787A-4168-BBC2-CCA2A9163A89")]
    [TypeLibTypeAttribute(2)]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class STMapDeviceClass : ISTMapDevice, STMapDevice {
        /// <summary>
        /// Each property has only an extern get accessor, so assigning to it is a compile error.
        /// Every read is a separate call into the COM object, so keep the value in a local when it
        /// is used repeatedly.
        /// </summary>
        [DispId(1)]
        public virtual extern double FuelBegin { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        public virtual extern double FuelEnd { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        public virtual extern double FuelNormal { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(4)]
        public virtual extern double FuelTank { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Without a MarshalAs attribute, this string uses the default COM marshalling, a BSTR.
        /// </summary>
        [DispId(5)]
        public virtual extern string FuelName { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// Mileage is an unsigned 32-bit count of meters. Subtracting MileageBeginInMeters from
        /// MileageEndInMeters in unchecked uint arithmetic wraps when the end is smaller, so 1000
        /// minus 1500 gives 4294966796. Convert to long before subtracting to keep the sign.
        /// </summary>
        [DispId(6)]
        public virtual extern uint MileageBeginInMeters { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(7)]
        public virtual extern uint MileageEndInMeters { [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// DispIds here are not contiguous (1 to 9, 14, 17, 18, 19); only these members are exposed
        /// on the class, and each number must stay as the type library defines it rather than being
        /// renumbered to close the gaps.
        /// </summary>
        [DispId(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetNumSensors();

        /// <summary>
        /// Both ids are ref parameters, so C# requires them to be assigned before the call, and
        /// afterwards they hold whatever the COM side writes.
        /// </summary>
        [DispId(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetSensor(int nNumSensor, ref int nRealID, ref int nSensorID);

        /// <summary>
        /// The filter goes across as a BSTR with the int time range.
        /// </summary>
        [DispId(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void LoadEExp(int TimeBegin, int TimeEnd, [MarshalAs(UnmanagedType.BStr)] string filter);

        [DispId(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern int GetMotoHourInStop();

        /// <summary>
        /// Every parameter here is out, so callers can pass unassigned variables. GetFuelNormaExt
        /// takes the same first seven values by ref instead, and C# requires those to be assigned
        /// before that call.
        /// </summary>
        [DispId(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetFuelNorma(out float from_mileage_100, out float to_mileage_100, out float from_l_motohours, out float to_l_motohours, out float urban, out float inter_urban, out int priority);

        /// <summary>
        /// This extends GetFuelNorma with seasonal values. The trailing bool flags use the
        /// default bool marshalling for COM methods, the VARIANT_BOOL type, because this is a
        /// ComImport class.
        /// </summary>
        [DispId(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        public virtual extern void GetFuelNormaExt(ref float from_mileage_100, ref float to_mileage_100, ref float from_l_motohours, ref float to_l_motohours, ref float urban, ref float inter_urban, ref int priority, ref float summer_mix, ref float winter_urban, ref float winter_interurban, ref float winter_mix, ref int summer_from, ref int summer_to, ref int winter_from, ref int winter_to, ref bool use_one_norm, ref bool use_urban_consumation);
    }
}
