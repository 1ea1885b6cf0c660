/*
 * Declares the managed side of a COM component that analyses per-device data: the dual interface
 * ISTMapDeviceConstructor, whose method bodies the runtime supplies by forwarding each call to the
 * COM object, and STMapDeviceConstructor, which ties it to a creatable class and to the
 * component's events. Callers hand in other COM objects as interface pointers and get results back
 * as interfaces, numbers or BSTR strings. No member uses PreserveSig, so each int or bool return
 * is the [out, retval] value, and a failing HRESULT reaches the caller as an exception rather than
 * as a number.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
	/// <summary>
	/// Dual COM interface; the Guid and DispIds must match the registered type library, since
	/// late-bound callers dispatch by DispId rather than by member order.
	/// </summary>
	[Guid("F4B47B52-F08E-4AFC-A1DA-6B6375EE4458")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface ISTMapDeviceConstructor
	{
		/// <summary>
		/// The body is supplied by the runtime through COM; these declarations only fix the vtable
		/// layout, so the order of members must not change.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(1)]
		int DefaultAnalyse([MarshalAs(UnmanagedType.Interface)] STDeviceManager pBoxManager, int nBoxID, int TimeBegin, int TimeEnd, int nDefuelVal);

		/// <summary>
		/// Takes no arguments, so it can only act on state the COM object already holds from
		/// earlier calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(2)]
		void DumpAnalyse();

		/// <summary>
		/// DispId 3 is skipped here and in later gaps; new members must not reuse a DispId that the
		/// type library already assigns.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(4)]
		int DefaultAnalyse2([MarshalAs(UnmanagedType.Interface)] STDeviceManager pBoxManager, int nBoxID, int TimeBegin, int TimeEnd, [MarshalAs(UnmanagedType.Interface)] STIntervalSplitter pSplitter, int nDefuelVal);

		/// <summary>
		/// The manager goes across as an interface pointer to the same object the caller holds, so
		/// anything the COM side changes through it is visible to the caller afterwards.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(5)]
		void AgrarianAnalyse(int nBoxID, [MarshalAs(UnmanagedType.Interface)] STGardatixManager pManager);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(6)]
		void DumpSensors();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(7)]
		void DumpSensorChange();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(8)]
		void ClearDevice(int nDeviceId);

		/// <summary>
		/// Because pSplitter is ref, the COM side may put a different splitter into the caller's
		/// variable, so read it again after the call; the bool crosses as a VARIANT_BOOL, the
		/// default for COM interface parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(9)]
		void Resplit(int nDeviceId, [MarshalAs(UnmanagedType.Interface)] ref STIntervalSplitter pSplitter, bool bWorktimeByCard);

		/// <summary>
		/// bExpandManeouvre is an int, not a bool, so it crosses as a plain 32-bit value without
		/// the VARIANT_BOOL conversion that bool flags such as Resplit's get.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(10)]
		void DumpAnalyse2(int nDeviceId, int bExpandManeouvre);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(11)]
		void DumpSensorChange2(int nDeviceId);

		/// <summary>
		/// A null interface pointer from the COM side arrives as null, so callers that cannot rule
		/// that out should test the result before using it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STMapDevice GetMapDevice(int nDeviceId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(13)]
		int GetMotoHoursCounter(int nTime, int nDeviceId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(15)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STAnalogSensorResult AnalyseAnalogSensor(int nDeviceId, int nTimeBegin, int nTimeEnd, int nRealSensorID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(16)]
		void DumpRefuels(int nDeviceId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(17)]
		int ConnectRefuels([MarshalAs(UnmanagedType.Interface)] STRefuel systemRefuel, [MarshalAs(UnmanagedType.Interface)] STRefuel userRefuel);

		/// <summary>
		/// The device and time are ints and both amounts are doubles, so keep this order; swapping
		/// the two doubles compiles without error.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(18)]
		int AddRefuel(int nDeviceId, int timeSystemRefuel, double AmountUserRefuel, double FuelPrice);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(19)]
		void FreeDeviceMemory(int nDeviceId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(20)]
		void DumpRegionsInfo();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(21)]
		void ZerroRefuel([MarshalAs(UnmanagedType.Interface)] STRefuel pRefuel);

		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetMileageInTimeInMeters(int nTime, int nDeviceId);

		/// <summary>
		/// Coordinates come back through the two ref doubles instead of a return value; C# requires
		/// them to be assigned before the call, and the caller reads the values the COM side writes
		/// into them.
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetPointInLoadedTime(int nTime, int nDeviceId, ref double lon, ref double lat);

		[DispId(24)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetVoltage(int DeviceID, double Liters);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(25)]
		void AddIgnoredRefuel(int TimeStampUINT, int nDeviceId);

		/// <summary>
		/// Deletion is keyed by one record id, not by the time and device that AddIgnoredRefuel
		/// takes, and AddIgnoredRefuel returns nothing, so that id has to be obtained some other
		/// way.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(26)]
		void DeleteIgnoredRefuel(int RecID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(27)]
		void CheckForAlertsEx(int nDeviceId);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(28)]
		void LoadAlertsEx([MarshalAs(UnmanagedType.BStr)] string strLang, [MarshalAs(UnmanagedType.BStr)] string strPath);

		/// <summary>
		/// The interface enforces no order among LoadAlertsEx, CheckForAlertsEx and FreeAlertsEx;
		/// any such rule can only be kept by the COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(29)]
		void FreeAlertsEx();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(30)]
		void LoadCombinedAlerts();

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(31)]
		STTankManager1 GetTanksManager();

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DustBinAnalyse(int nDeviceId, [MarshalAs(UnmanagedType.Interface)] STDustbinManager pManager);

		/// <summary>
		/// The answer comes back through out nResult rather than as a return value; C# treats
		/// nResult as assigned once the call returns.
		/// </summary>
		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void IsPointInRegion(double dLon, double dLat, int nRegionID, int nRegionType, out int nResult);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(34)]
		void MobileyeAnalyse(int nDeviceId, [MarshalAs(UnmanagedType.Interface)] STalvoZoyeDataManager pManager);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(35)]
		void LoadFleetNotificationTypes();

		/// <summary>
		/// The note crosses as a BSTR, and a null managed string becomes a null BSTR rather than an
		/// empty one.
		/// </summary>
		[DispId(36)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int AddRefuelNote(int nRecID, [MarshalAs(UnmanagedType.BStr)] string strNote);

		[DispId(37)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int AddFuelDumpNote(int nDid, int nTimeBegin, [MarshalAs(UnmanagedType.BStr)] string strNote);

		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		int GetStopSplitTime();

		/// <summary>
		/// A false result is an ordinary return value, distinct from a failing HRESULT, which is
		/// thrown instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(39)]
		bool InitFuelSystem(int startTime, int endTime);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(40)]
		int GetRefuelCnt();

		/// <summary>
		/// Index is a plain int with no bound expressed in the signature; GetRefuelCnt is the count
		/// declared beside it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(41)]
		[return: MarshalAs(UnmanagedType.Interface)]
		STRefuel GetRefuel(int Index);

		/// <summary>
		/// The COM side allocates the BSTR; the marshaler copies it into a managed string for pCard
		/// and frees the original.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetGasStationCard(int nDeviceId, [MarshalAs(UnmanagedType.BStr)] out string pCard);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(43)]
		bool LoadRefuelType();

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetFuelNameByID(int nFuelTypeID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(45)]
		bool LoadGasStationCompanies();

		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetGasStationCompanyByID(int nGasStationCompanyID);

		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[DispId(47)]
		bool LoadGasStations();

		[DispId(48)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetGasStationByID(int nGasStationID);
	}

	/// <summary>
	/// Shares the Guid of ISTMapDeviceConstructor; CoClass lets C# write new
	/// STMapDeviceConstructor() to create STMapDeviceConstructorClass, and the events base
	/// interface exposes the component's COM events as .NET events on the same reference.
	/// </summary>
	[ComImport, Guid("F4B47B52-F08E-4AFC-A1DA-6B6375EE4458"), CoClass(typeof(STMapDeviceConstructorClass))]
	public interface STMapDeviceConstructor : ISTMapDeviceConstructor, _ISTMapDeviceConstructorEvents_Event { }
}
