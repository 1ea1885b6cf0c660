namespace ObvaZo
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This is a creatable COM class. Calling new asks COM for the object registered under this
    /// CLSID, and it fails with a COMException when no server is registered for it. With
    /// ClassInterfaceType.None, calls go only through the implemented interfaces. TypeLibType 2 is
    /// TypeLibTypeFlags.FCanCreate. ComSourceInterfaces names the event source interface in a list
    /// ended by two nulls.
    /// </summary>
    [ComImport, Guid("7A0F267D-AFE5-43DE-A1AF-F1211CF4ECCC"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("ObvaZo._ISTMapDeviceConstructorEvents\0\0"), TypeLibType((short) 2)]
    public class STMapDeviceConstructorClass : ISTMapDeviceConstructor, STMapDeviceConstructor, _ISTMapDeviceConstructorEvents_Event
    {
        /// <summary>
        /// The COM object raises these events through its source interface. Handlers attach through
        /// _ISTMapDeviceConstructorEvents_Event, and each delegate type must match the signature of
        /// the event it carries.
        /// </summary>
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionBeginEventHandler OnActionBegin;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionEndEventHandler OnActionEnd;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionStopEventHandler OnActionStop;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionBreakEventHandler OnActionBreak;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionManeuverEventHandler OnActionManeuver;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionLogIntervalEventHandler OnActionLogInterval;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionDriverChangeEventHandler OnActionDriverChange;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionTimeChangeEventHandler OnActionTimeChange;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionEnterGeoEventHandler OnActionEnterGeo;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnRefuelEventHandler OnRefuel;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnSensorDefinitionEventHandler OnSensorDefinition;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnSensorChangeEventHandler OnSensorChange;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnAlertRegionEventHandler OnAlertRegion;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnAlertMaxSpeedEventHandler OnAlertMaxSpeed;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnAlertWorkTimeEventHandler OnAlertWorkTime;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnAlertSensorEventHandler OnAlertSensor;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnRegionEventHandler OnRegion;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnRegionGroupEventHandler OnRegionGroup;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnIgnoredRefuelEventHandler OnIgnoredRefuel;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionMovementTagEventHandler OnActionMovementTag;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnCombinedAlertEventHandler OnCombinedAlert;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnCombinedAlertInfoEventHandler OnCombinedAlertInfo;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnActionFakeIntervalEventHandler OnActionFakeInterval;
        public virtual extern event _ISTMapDeviceConstructorEvents_OnFleetNotificationTypeEventHandler OnFleetNotificationType;
        /// <summary>
        /// The DispId is the number a late-bound IDispatch call uses for this member, and it must
        /// equal the server's. Renumbering a member breaks such calls even when its name stays the
        /// same. The ids need not be contiguous, and the hex and decimal forms name the same
        /// numbers.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DefaultAnalyse([MarshalAs(UnmanagedType.Interface)] STDeviceManager pBoxManager, int nBoxID, int TimeBegin, int TimeEnd, int nDefuelVal);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DumpAnalyse();
        /// <summary>
        /// This takes an interval splitter on top of the DefaultAnalyse arguments. Both objects
        /// cross as COM interface pointers.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int DefaultAnalyse2([MarshalAs(UnmanagedType.Interface)] STDeviceManager pBoxManager, int nBoxID, int TimeBegin, int TimeEnd, [MarshalAs(UnmanagedType.Interface)] STIntervalSplitter pSplitter, int nDefuelVal);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AgrarianAnalyse(int nBoxID, [MarshalAs(UnmanagedType.Interface)] STGardatixManager pManager);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void DumpSensors();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void DumpSensorChange();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearDevice(int nDeviceId);
        /// <summary>
        /// The splitter is passed by reference as an interface pointer. The server may hand back
        /// another object, which then replaces the caller's variable. The bool goes as a
        /// VARIANT_BOOL, the default for bool in COM interop signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void Resplit(int nDeviceId, [MarshalAs(UnmanagedType.Interface)] ref STIntervalSplitter pSplitter, bool bWorktimeByCard);
        /// <summary>
        /// bExpandManeouvre is declared int, so it is marshaled as a plain 32-bit integer, not as a
        /// VARIANT_BOOL.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DumpAnalyse2(int nDeviceId, int bExpandManeouvre);
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DumpSensorChange2(int nDeviceId);
        /// <summary>
        /// The returned interface is a runtime-callable wrapper. It holds a COM reference until it
        /// is released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STMapDevice GetMapDevice(int nDeviceId);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetMotoHoursCounter(int nTime, int nDeviceId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STAnalogSensorResult AnalyseAnalogSensor(int nDeviceId, int nTimeBegin, int nTimeEnd, int nRealSensorID);
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DumpRefuels(int nDeviceId);
        [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int ConnectRefuels([MarshalAs(UnmanagedType.Interface)] STRefuel systemRefuel, [MarshalAs(UnmanagedType.Interface)] STRefuel userRefuel);
        [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddRefuel(int nDeviceId, int timeSystemRefuel, double AmountUserRefuel, double FuelPrice);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeDeviceMemory(int nDeviceId);
        /// <summary>
        /// DispId(20) is 0x14, the number between 0x13 and 0x15. Mixing decimal and hex does not
        /// change the ids.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern void DumpRegionsInfo();
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ZerroRefuel([MarshalAs(UnmanagedType.Interface)] STRefuel pRefuel);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x16)]
        public virtual extern int GetMileageInTimeInMeters(int nTime, int nDeviceId);
        /// <summary>
        /// lon and lat are in/out. Because they are ref, they must be assigned before the call, and
        /// the server's values overwrite them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern void GetPointInLoadedTime(int nTime, int nDeviceId, ref double lon, ref double lat);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetVoltage(int DeviceID, double Liters);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        public virtual extern void AddIgnoredRefuel(int TimeStampUINT, int nDeviceId);
        [DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DeleteIgnoredRefuel(int RecID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1b)]
        public virtual extern void CheckForAlertsEx(int nDeviceId);
        /// <summary>
        /// Both strings cross as BSTRs. The runtime allocates them for the call and frees them
        /// after it returns.
        /// </summary>
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadAlertsEx([MarshalAs(UnmanagedType.BStr)] string strLang, [MarshalAs(UnmanagedType.BStr)] string strPath);
        [DispId(0x1d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeAlertsEx();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1e)]
        public virtual extern void LoadCombinedAlerts();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STTankManager1 GetTanksManager();
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DustBinAnalyse(int nDeviceId, [MarshalAs(UnmanagedType.Interface)] STDustbinManager pManager);
        /// <summary>
        /// The result comes back through nResult, not the return value; the method itself is void.
        /// </summary>
        [DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPointInRegion(double dLon, double dLat, int nRegionID, int nRegionType, out int nResult);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MobileyeAnalyse(int nDeviceId, [MarshalAs(UnmanagedType.Interface)] STalvoZoyeDataManager pManager);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x23)]
        public virtual extern void LoadFleetNotificationTypes();
        [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddRefuelNote(int nRecID, [MarshalAs(UnmanagedType.BStr)] string strNote);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int AddFuelDumpNote(int nDid, int nTimeBegin, [MarshalAs(UnmanagedType.BStr)] string strNote);
        [DispId(0x26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetStopSplitTime();
        /// <summary>
        /// The bool result arrives as a VARIANT_BOOL that the runtime converts, so any nonzero
        /// value reads as true.
        /// </summary>
        [DispId(0x27), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool InitFuelSystem(int startTime, int endTime);
        /// <summary>
        /// DispId(40) is 0x28, following 0x27 and followed by 0x29.
        /// </summary>
        [DispId(40), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetRefuelCnt();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x29)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STRefuel GetRefuel(int Index);
        /// <summary>
        /// The server allocates the card string as an out BSTR. The runtime copies it into a
        /// managed string and frees the BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2a)]
        public virtual extern void GetGasStationCard(int nDeviceId, [MarshalAs(UnmanagedType.BStr)] out string pCard);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2b)]
        public virtual extern bool LoadRefuelType();
        [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFuelNameByID(int nFuelTypeID);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool LoadGasStationCompanies();
        [DispId(0x2e), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGasStationCompanyByID(int nGasStationCompanyID);
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool LoadGasStations();
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetGasStationByID(int nGasStationID);
    }

    /// <summary>
    /// A creatable COM class for sending mail. The strings cross as BSTRs and the bools as
    /// VARIANT_BOOLs.
    /// </summary>
    [ComImport, Guid("CE9BD80A-2C3F-4420-A3EC-17938BC7640F"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class STMessageSenderClass : ISTMessageSender, STMessageSender
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int SendEmailMessage([MarshalAs(UnmanagedType.BStr)] string strMessage, [MarshalAs(UnmanagedType.BStr)] string strTo, [MarshalAs(UnmanagedType.BStr)] string strSubject, bool bSendSeparate);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetSmtpSettings([MarshalAs(UnmanagedType.BStr)] string szServer, [MarshalAs(UnmanagedType.BStr)] string szAccount, [MarshalAs(UnmanagedType.BStr)] string szPassword, bool bUseAuth);
    }

    /// <summary>
    /// A creatable COM class with a single member. LoadData takes a begin time and an end time as
    /// ints.
    /// </summary>
    [ComImport, Guid("29810747-4F41-4428-8BE4-BD63DED2ECAF"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class STalvoZoyeDataManagerClass : ISTalvoZoyeDataManager, STalvoZoyeDataManager
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadData(int nTimeBegin, int nTimeEnd);
    }

    [ComImport, Guid("B41D3296-D37E-479E-9637-5BF00714DD1A"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class STOldInfoManagerClass : ISTOldInfoManager, STOldInfoManager
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadData(int nTimeBegin, int nTimeEnd);
        /// <summary>
        /// GetDeviceData also reports through its two ref bools. They are in/out, so callers must
        /// assign them before the call.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STDeviceOldData GetDeviceData(int nDeviceId, int nMonth, int nYear, ref bool bValidKilometers, ref bool bValidFuel);
    }

    /// <summary>
    /// A read-only view of one course. The five properties have getters only, so managed code
    /// cannot assign them.
    /// </summary>
    [ComImport, Guid("BE8F868F-355D-4516-A597-7A391B918267"), ClassInterface(ClassInterfaceType.None), TypeLibType((short) 2)]
    public class STPTransportCourseClass : ISTPTransportCourse, STPTransportCourse
    {
        [DispId(1)]
        public virtual extern int DeviceID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(2)]
        public virtual extern int DriverID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        public virtual extern int RouteID { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        public virtual extern int TimeBegin { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(5)]
        public virtual extern int NumBusStops { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// GetBusStop here has DispId 6, while the route manager's GetBusStop has 0x1d. Dispatch
        /// ids are per interface, so the two do not clash.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STPTransportBusStop GetBusStop(int nBusStop);
    }

    [ComImport, Guid("51033A94-909A-41E4-B8A5-2221521EBF25"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class STPTransportImportClass : ISTPTransportImport, STPTransportImport
    {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool LoadDatabase([MarshalAs(UnmanagedType.BStr)] string strDatabase, [MarshalAs(UnmanagedType.BStr)] string strUsername, [MarshalAs(UnmanagedType.BStr)] string password);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ClearLineOwnerPerMonth(int nYear, int nMonth, int nLineID, int nOwnerId);
        /// <summary>
        /// boxes travels as a VARIANT by reference. The server may replace it, and the caller then
        /// sees the new value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern bool AddLineOwnerPerMonth(int nYear, int nMonth, int nLineID, int nOwnerId, [MarshalAs(UnmanagedType.Struct)] ref object boxes);
        /// <summary>
        /// ClearLineOwnerPerMonth takes the line before the owner, but this method and
        /// AddSubsidyPerMonth take the owner first. All of them are ints, so swapped arguments
        /// still compile.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool ClearSubsidyPerMonth(int nYear, int nMonth, int nOwnerId, int nLineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern bool AddSubsidyPerMonth(int nYear, int nMonth, int nOwnerId, double dSubsidy, int nLineID);
    }

    /// <summary>
    /// Creatable COM class for transport routes. The counts (NumRoutes, NumOwners,
    /// GetBusStopsCount, GetCourseStatusesCount, NalogNumbersCount) sit beside getters that take an
    /// int index.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("C587A507-8B60-4F85-A618-0E0C74964B8D"), TypeLibType((short) 2)]
    public class STPTransportRouteManagerClass : ISTPTransportRouteManager, STPTransportRouteManager
    {
        /// <summary>
        /// Six positional arguments, four of them bools marshaled as VARIANT_BOOL. The compiler
        /// checks only their types, so they are easy to swap.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int Load(int tBegin, int tEnd, bool bLoadEnterLeaves, bool bOverrideCacheEnterLeave, bool bLoadBasicLineInfoOnly, bool bUseOldAnalysis);
        [DispId(2)]
        public virtual extern int NumRoutes { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STPTransportRoute GetRoute(int nRoute);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STPTransportCourse GetRouteCourse(int nCourse);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STEnterLeave GetEnterLeave(int nIndex);
        /// <summary>
        /// The methods ending in Hack return a VARIANT as object. The caller must cast it to the
        /// type the server puts in it, and a wrong cast throws InvalidCastException.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAllEnterLeaveHack();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAllRouteCourseHack();
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDeviceNumberPerDay(int nDeviceId, int nLineID, int nYear, int nMonth, int nDay);
        [DispId(11)]
        public virtual extern int NumOwners { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Both results come back through out parameters. strOwnerName is a BSTR that the runtime
        /// converts and frees.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetOwner(int nIndex, out int nOwnerId, [MarshalAs(UnmanagedType.BStr)] out string strOwnerName);
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAllNotesHack();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern int GetRouteHead(int nId);
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int LoadAllRoutes(int tBegin, int tEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern int GetLineKilometers(int nOwnerId, int nLineID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern int GetNumTimetablesForDay(int tBegin);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CSTPTTimetableInfo GetTimetable(int tBegin, int nIndex);
        [DispId(0x13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int LoadTimetablesForPeriod(int tBegin, int tEnd);
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object TimetableCoursePerDayPerBox(int tBegin, int nBoxID);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetDayType(int nDay, int nMonth, int nYear, int nLineID);
        /// <summary>
        /// DispId(22) is 0x16, between 0x15 and 0x17.
        /// </summary>
        [DispId(22)]
        public virtual extern int NumNomenclatureDays { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        public virtual extern void GetNomenclatureDay(int nIndex, out int nId, [MarshalAs(UnmanagedType.BStr)] out string strName);
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadNalogNumbersPerDay(int nTime, int nBoxID);
        /// <summary>
        /// This returns a VARIANT and also a BSTR through strNalogNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetNalogNumber(int nIndex, [MarshalAs(UnmanagedType.BStr)] out string strNalogNumber);
        /// <summary>
        /// DispId(26) is 0x1a, between 0x19 and 0x1b.
        /// </summary>
        [DispId(26)]
        public virtual extern int NalogNumbersCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x1b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadAllBusStops();
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetBusStopsCount();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x1d)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STPTransportBusStop GetBusStop(int nBusStop);
        /// <summary>
        /// DispId(30) is 0x1e. The runtime converts the returned BSTR to a managed string and frees
        /// it.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStatusNameByID(int nId);
        [DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAllOwnerNotesHack();
        [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetAllMonitoringNotesHack();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x21)]
        public virtual extern void LoadAllCourseStatuses();
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern int GetCourseStatusesCount();
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern STPTransportCourseStatus GetCourseStatus(int nIndex);
    }
}
