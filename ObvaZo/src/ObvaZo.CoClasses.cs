/*
 * Declares managed wrappers for native COM classes so that .NET code can create them with new and
 * call their members. Each class is marked ComImport with a fixed Guid. Constructing one therefore
 * asks COM to create the native object registered under that class id. Every extern InternalCall
 * member has no managed body and forwards through the runtime's COM wrapper. The DispId on each
 * member ties it to a native dispatch id, and the MarshalAs and In attributes fix how strings,
 * interface pointers and variants cross the boundary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
  /// <summary>
  /// ClassInterface value 0 is ClassInterfaceType.None, so no automatic class interface is
  /// generated and callers reach members through the implemented interfaces. TypeLibType 2 is the
  /// FCanCreate flag, which marks the coclass as creatable. The same pair of values is used on
  /// every class in this file.
  /// </summary>
  [ComImport]
  [TypeLibType(2)]
  [Guid("4FF41D2D-BB7A-428D-B489-D57EBE84430A")]
  [ClassInterface((short) 0)]
  public class STAnalogSensorResultClass : ISTAnalogSensorResult, STAnalogSensorResult
  {
    /// <summary>
    /// Each member is virtual extern with InternalCall. A call through either implemented interface
    /// lands on the same wrapper member, which the runtime routes to the native object.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetNumSplits();

    /// <summary>
    /// The nRange arguments are ints passed by value and marked In only, so nothing is copied back
    /// to the caller. A float return maps to the native 4-byte single.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern float GetSplitRangeFrom([In] int nRange);

    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern float GetSplitRangeTo([In] int nRange);

    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetSplitTime([In] int nRange);

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetSplitBegin([In] int nRange);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetSplitEnd([In] int nRange);

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetNATime();

    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern float GetFirstValue();

    /// <summary>
    /// The attribute order differs from the members above but has no effect; DispId 9 alone
    /// identifies the member.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    public virtual extern float GetLastValue();
  }

  [ComImport]
  [Guid("1BD2CDC0-BE46-4923-8581-1E015C6FDD30")]
  [ClassInterface((short) 0)]
  [TypeLibType(2)]
  public class STAutopoolManagerClass : ISTAutopoolManager, STAutopoolManager
  {
    /// <summary>
    /// A failing HRESULT from the native side is raised as a COMException, so the int result only
    /// reaches the caller when the call succeeds.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern int Load([In] int nBeginTime, [In] int nEndTime);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern int GetRecordsCnt();

    /// <summary>
    /// MarshalAs Interface makes the runtime wrap the returned COM pointer in a runtime callable
    /// wrapper typed as STAutopoolInfo. That wrapper keeps the native object alive until it is
    /// released or collected.
    /// </summary>
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern STAutopoolInfo GetRecord([In] int Index);

    /// <summary>
    /// bOnlyConfirmed is declared as int rather than bool, so it crosses as a plain 32-bit value
    /// and not as a VARIANT_BOOL.
    /// </summary>
    [DispId(4)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int LoadForVehicle([In] int nBoxID, [In] int nBeginTime, [In] int nEndTime, [In] int bOnlyConfirmed);

    [DispId(5)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int LoadCalendarDays([In] int nTimeBegin, [In] int nTimeEnd);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    public virtual extern int GetDaysCnt();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    public virtual extern int GetDay([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    public virtual extern int GetDayStatus([In] int Index);

    /// <summary>
    /// strBoxIDS is marshaled as a BSTR allocated for the duration of the call. A null reference
    /// goes across as a null BSTR, not as an empty string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    public virtual extern int LoadActiveVehiclesInDepot([In] int nTimeBegin, [In] int nTimeEnd, [In] int nDepotID, [MarshalAs(UnmanagedType.BStr), In] string strBoxIDS);

    [DispId(10)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetActiveVehiclesInDepot();

    /// <summary>
    /// The marshaler copies the returned BSTR into a managed string and then frees the native BSTR.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetPassengersByTravelRequestID([In] int nId);
  }

  [ComImport]
  [Guid("DD7F0851-226E-431A-ACF8-41772B683A0F")]
  [TypeLibType(2)]
  [ClassInterface((short) 0)]
  public class STCalendarManagerClass : ISTCalendarManager, STCalendarManager
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetFirstDayPos([In] int nBoxID, [In] int nGroupID);

    /// <summary>
    /// All six out values are set by the native call, so C# needs no initial values for them. They
    /// come back together with the int return value.
    /// </summary>
    [DispId(2)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetNextTag([In] int nDriverID, out int nYear, out int nMonth, out int nDay, out int nTimeBeg, out int nTimeEnd, out int nStatus);

    /// <summary>
    /// The bool return uses the default COM marshaling, VARIANT_BOOL. A native 0 reads as false and
    /// any nonzero value reads as true.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern bool ContainsDay([In] int nDayBegin);
  }

  [ComImport]
  [Guid("F0B851FB-991C-4A22-B5C3-F378E0A884E5")]
  [ClassInterface((short) 0)]
  [TypeLibType(2)]
  public class STConflictRefuelsClass : ISTConflictRefuels, STConflictRefuels
  {
    /// <summary>
    /// bClearPrevResult is a bool, so it is sent as a VARIANT_BOOL (-1 or 0). The b-prefixed int
    /// parameters elsewhere in this file are sent as raw ints instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void Load([In] int nTimeBegin, [In] int nTimeEnd, [MarshalAs(UnmanagedType.BStr), In] string strDeviceList, [In] bool bClearPrevResult);

    /// <summary>
    /// These properties declare only a get accessor, so they are read-only from managed code. The
    /// DispId on the property applies to that getter.
    /// </summary>
    [DispId(2)]
    public virtual extern int NumConflictRefuels { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// No MarshalAs is given, but string members of COM imports default to BSTR marshaling.
    /// </summary>
    [DispId(3)]
    public virtual extern string ConflictRefuels { [MethodImpl(MethodImplOptions.InternalCall)] get; }
  }

  [ComImport]
  [ClassInterface((short) 0)]
  [TypeLibType(2)]
  [Guid("06D94B0B-B54C-438A-9F6D-38ACD989E282")]
  public class STConnectPatrolManagerClass : ISTConnectPatrolManager, STConnectPatrolManager
  {
    /// <summary>
    /// LoadPatrols returns void, so the caller learns of a native failure only through the
    /// COMException raised from its HRESULT.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LoadPatrols([In] int nTimeBegin, [In] int nTimeEnd);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern int GetRecordsCnt();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern STConnectPatrolInfo GetRecord([In] int Index);
  }

  [ComImport]
  [Guid("516903AE-2790-4537-A6AC-CA93928D3914")]
  [ClassInterface((short) 0)]
  [TypeLibType(2)]
  public class STConnectTaskManagerClass : ISTConnectTaskManager, STConnectTaskManager
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LoadTasks([In] int nTimeBegin, [In] int nTimeEnd);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern int GetRecordsCnt();

    /// <summary>
    /// The returned interface pointer is wrapped as STConnectTaskInfo, the same way GetRecord works
    /// in the patrol and autopool classes.
    /// </summary>
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern STConnectTaskInfo GetRecord([In] int Index);
  }

  [ComImport]
  [ClassInterface((short) 0)]
  [TypeLibType(2)]
  [Guid("D57BB049-086B-47DA-A46C-34D7A2C9DBF0")]
  public class STCostCenterManagerClass : ISTCostCenterManager, STCostCenterManager
  {
    /// <summary>
    /// Both arguments are plain ints in and the result is a plain int out, so no marshaling work is
    /// done beyond copying values.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern int GetCostCenterByTime([In] int nAutomobileID, [In] int nTime);
  }

  [ComImport]
  [Guid("CDA628AD-383E-4BB6-B9D0-509079689D98")]
  [ClassInterface((short) 0)]
  [TypeLibType(2)]
  public class STDBDriverClass : ISTDBDriver, STDBDriver
  {
    /// <summary>
    /// Read-only properties and methods share one DispId sequence in this class, in the order the
    /// numbers show.
    /// </summary>
    [DispId(1)]
    public virtual extern int DriverID { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(2)]
    public virtual extern string FirstName { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(3)]
    public virtual extern string LastName { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// DispIds here are not contiguous (1 to 7, then 10). Only the members that are used are declared,
    /// and each still has to carry its native DispId.
    /// </summary>
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.BStr)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern string GetIDCardNumber([In] int nCardIndex);

    /// <summary>
    /// CardsCount and the nCardIndex argument of GetIDCardNumber are both int. A caller can loop
    /// the index over the count without casting.
    /// </summary>
    [DispId(5)]
    public virtual extern int CardsCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(6)]
    public virtual extern string PhoneNumber { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [DispId(7)]
    public virtual extern int GroupLeader { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// The card id is sent as a BSTR. STDeviceManagerClass has a separate IsWorkCard under its own
    /// DispId that also takes a time argument.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    public virtual extern bool IsWorkCard([MarshalAs(UnmanagedType.BStr), In] string CardID);
  }

  [Guid("6AF57D9D-3425-495C-BFFB-E776C635BA1F")]
  [TypeLibType(2)]
  [ComImport]
  [ClassInterface((short) 0)]
  public class STDBFilterClass : ISTDBFilter, STDBFilter
  {
    /// <summary>
    /// NumDevices is an int property, and GetDevice takes an int index, so the two can be used in
    /// one loop without conversion.
    /// </summary>
    [DispId(1)]
    public virtual extern int NumDevices { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern int GetDevice([In] int nIndex);

    [DispId(3)]
    public virtual extern string Name { [MethodImpl(MethodImplOptions.InternalCall)] get; }
  }

  [Guid("C30AAD39-9B1A-4808-B01E-C94256AC7046")]
  [ClassInterface((short) 0)]
  [TypeLibType(2)]
  [ComImport]
  public class STDeviceInfoAtTimeManagerClass : ISTDeviceInfoAtTimeManager, STDeviceInfoAtTimeManager
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern int GetFirstDeviceInfoPos();

    /// <summary>
    /// pos is passed by reference. The native method reads the caller's value and can overwrite it,
    /// so a loop that reuses the same variable sees each updated position.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(2)]
    public virtual extern STDeviceInfoAtTime GetNextDevInfo(ref int pos);

    /// <summary>
    /// The three sensor ids are plain ints passed in only; the call returns nothing, so a failure
    /// shows only as a COMException.
    /// </summary>
    [DispId(3)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void Init([In] int nManuevraSensID, [In] int nTrainSensID, [In] int nRevCounterSensID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void FreeMemory();

    /// <summary>
    /// double maps to the native 8-byte floating value. The timestamp goes in as a plain int.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    public virtual extern double GetFlowmeterValueByTime([In] int nTimestamp);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    public virtual extern double GetTankLevelByTime([In] int nTimestamp);
  }

  [ComImport]
  [ClassInterface((short) 0)]
  [Guid("B71AAC19-AA8A-41D0-8A9B-7EDA86F06E87")]
  [TypeLibType(2)]
  public class STDeviceManagerClass : ISTDeviceManager, STDeviceManager
  {
    /// <summary>
    /// The argument is marshaled as a COM interface pointer. STDeviceGroupEnumeratorClass in this
    /// file implements STDeviceGroupEnumerator, so an instance of it can be passed here.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(1)]
    public virtual extern void EnumerateDevices([MarshalAs(UnmanagedType.Interface), In] STDeviceGroupEnumerator pEnumerator);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern STDBAutomobile GetAutomobile([In] int nAutomobileID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern STDBAutomobileKind GetAutomobileKind([In] int nAutomobileKindID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern STDBDriver GetDriver([In] int nDriverID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern STDBAutomobileType GetAutomobileType([In] int nAutoTypeID);

    /// <summary>
    /// Both parameters are single ints passed by reference. The declaration marshals one int in
    /// each direction, and no array marshaling is declared.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(6)]
    public virtual extern void GetDevices(ref int pDids, ref int nCount);

    /// <summary>
    /// DispId 7 is skipped before this member and 17 is skipped later. Numbers must stay as
    /// declared because each selects a native member by id. nDriver has no In attribute, but
    /// by-value ints marshal in only by default.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern STDBDriver GetDriverByIndex(int nDriver);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern STDBOwner GetOwnerById([In] int nOwnerId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    public virtual extern int GetCalibrationType(int nDeviceId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetInfo();

    /// <summary>
    /// UnmanagedType.Struct on an object return means a VARIANT. The runtime converts it to the
    /// matching managed value, for example a boxed int or a string.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(12)]
    [return: MarshalAs(UnmanagedType.Struct)]
    public virtual extern object AutomobileToDriver();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern STDBDriver GetDriverByCardID([MarshalAs(UnmanagedType.BStr), In] string CardID, [In] int nTime);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(14)]
    public virtual extern bool IsWorkCard([MarshalAs(UnmanagedType.BStr), In] string CardID, [In] int nTime);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetVinNumByAutomobileID(int nAutomobileID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(16)]
    public virtual extern bool LoadDriverPositions();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetPositionNameByID(int nPositionID);
  }

  /// <summary>
  /// ComSourceInterfaces takes a null-separated list of event source interface names. Here it names
  /// one interface, followed by the terminating nulls.
  /// </summary>
  [ComImport]
  [Guid("6D62C57E-44D2-40A0-836A-721E1D0BEF35")]
  [ClassInterface((short) 0)]
  [ComSourceInterfaces("ObvaZo._ISTDeviceGroupEnumeratorEvents\0\0")]
  [TypeLibType(2)]
  public class STDeviceGroupEnumeratorClass : ISTDeviceGroupEnumerator, STDeviceGroupEnumerator, _ISTDeviceGroupEnumeratorEvents_Event
  {
    /// <summary>
    /// Adding a handler to one of these extern events makes the runtime subscribe to the native
    /// object's connection point for the event interface and forward native calls to the delegate.
    /// Removing the handler undoes that subscription.
    /// </summary>
    public virtual extern event _ISTDeviceGroupEnumeratorEvents_OnDeviceGroupEventHandler OnDeviceGroup;
    public virtual extern event _ISTDeviceGroupEnumeratorEvents_OnGroupEventHandler OnGroup;
    public virtual extern event _ISTDeviceGroupEnumeratorEvents_OnDeviceEventHandler OnDevice;
    public virtual extern event _ISTDeviceGroupEnumeratorEvents_OnFilterEventHandler OnFilter;
    public virtual extern event _ISTDeviceGroupEnumeratorEvents_OnCalibrationDeviceInfoEventHandler OnCalibrationDeviceInfo;
  }

  [ComImport]
  [TypeLibType(2)]
  [ClassInterface((short) 0)]
  [Guid("83308376-00E5-4E73-8435-B3093C9933F9")]
  public class STDustbinManagerClass : ISTDustbinManager, STDustbinManager
  {
    [DispId(1)]
    public virtual extern int NumAllDustbins { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// Only bIndex goes in. The id, device, time and the two double coordinates are all written by
    /// the native call.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void GetEmptyDustBin([In] int bIndex, out int nDustBinID, out int nDeviceId, out int timeEmpty, out double dLon, out double dLat);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void ClearDeviceData([In] int nDeviceId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    [return: MarshalAs(UnmanagedType.Interface)]
    public virtual extern STDustbin GetDustbinById([In] int nDustBinID);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDustbinStringById([In] int nId);

    /// <summary>
    /// NumDustBins has a different DispId from NumAllDustbins, so the two are separate native
    /// properties.
    /// </summary>
    [DispId(6)]
    public virtual extern int NumDustBins { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(7)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetDustbinStringByIndex([In] int Index);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(8)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetOwnerStringById([In] int nId);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetKindStringById([In] int nId);

    [DispId(10)]
    public virtual extern int OwnersNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// The index is uint while OwnersNum is int, so a caller casts it. A negative int cast
    /// unchecked becomes a large value; for example, (uint)-1 is 4294967295.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(11)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetOwnerStringByIndex([In] uint nIndex);

    [DispId(12)]
    public virtual extern int KindsNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    /// <summary>
    /// The same int-count and uint-index pairing applies to kinds, users and areas below.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(13)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetKindStringByIndex([In] uint nIndex);

    [DispId(14)]
    public virtual extern int UsersNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(15)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetUserStringByIndex([In] uint nIndex);

    [DispId(16)]
    public virtual extern int AreaNum { [MethodImpl(MethodImplOptions.InternalCall)] get; }

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(17)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetAreaStringByIndex([In] uint nIndex);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(18)]
    [return: MarshalAs(UnmanagedType.BStr)]
    public virtual extern string GetUserStringById([In] int nUserId);
  }

  [ComImport]
  [ClassInterface((short) 0)]
  [TypeLibType(2)]
  [Guid("949158AC-55BB-452F-8CD1-9F6DDD9E176A")]
  public class STFleetManagerClass : ISTFleetManager, STFleetManager
  {
    /// <summary>
    /// The three ints pass straight through, and the void return means a COMException is the only
    /// sign of native failure.
    /// </summary>
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void LoadFleetNotifications([In] int nTimeBegin, [In] int nTimeEnd, [In] int nStatus);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern int GetNotificationsCount();

    [MethodImpl(MethodImplOptions.InternalCall)]
    [return: MarshalAs(UnmanagedType.Interface)]
    [DispId(3)]
    public virtual extern STFleetNotificationData GetFleetNotification([In] int Index);
  }

  [TypeLibType(2)]
  [ComImport]
  [Guid("02D426A9-EA59-4352-9BE0-32AB093808EC")]
  [ClassInterface((short) 0)]
  public class STIntervalSplitterClass : ISTIntervalSplitter, STIntervalSplitter
  {
    [DispId(1)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void SetTimes([In] int nDeviceId, [In] int TimeBegin, [In] int TimeEnd);

    /// <summary>
    /// bSplit is sent as a raw int. pManager is sent as an interface pointer, so an
    /// STDeviceManagerClass instance from this file fits the parameter type.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(2)]
    public virtual extern void SplitByRFID([In] int bSplit, [MarshalAs(UnmanagedType.Interface), In] STDeviceManager pManager);

    /// <summary>
    /// The five bools are each sent as VARIANT_BOOL and matched by position only. Swapping two
    /// arguments compiles without complaint but changes which flag the native side receives.
    /// </summary>
    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(3)]
    public virtual extern void SetRegionType([In] bool bRegionReport, [In] bool bRouteReport, [In] bool bTravellPassAddresses, [In] bool bGardatixReport, [In] bool bVehicleConcentration);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(4)]
    public virtual extern void SetSplitPeriodType([In] int nCode);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(5)]
    public virtual extern void SetTimeDelta([In] int nTimeBegin, [In] int nTimeEnd);

    [DispId(6)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddSpecialRegion([In] int nRegionID, [In] int nRegionType);

    [DispId(7)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void RemoveAllSpecialRegions();

    /// <summary>
    /// Time and Tag are plain ints passed in only; the call returns nothing.
    /// </summary>
    [DispId(8)]
    [MethodImpl(MethodImplOptions.InternalCall)]
    public virtual extern void AddTag([In] int Time, [In] int Tag);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(9)]
    public virtual extern void SplitByTownHighWay([In] int bSplitByTownHighWay);

    [MethodImpl(MethodImplOptions.InternalCall)]
    [DispId(10)]
    public virtual extern void AddTagRealTime([In] int nTime, [In] int nRealTime, [In] int Tag);
  }
}
