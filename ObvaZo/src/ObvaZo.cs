/*
 * Declares managed views of COM servers for devices, dustbins, fleet notifications and interval
 * splitting, so .NET code can create and call them through runtime-callable wrappers. Each server
 * has a pair of interfaces sharing one GUID. The I-prefixed one holds the members, and the
 * plain-named one carries CoClass, so that new on it creates the matching class object. Objects
 * also flow between servers: a device manager instance is handed to the interval splitter's
 * SplitByRFID. The declarations hold no state, and every call goes straight to the COM object.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace ObvaZo
{
    /// <summary>
    /// ComImport with no InterfaceType makes this a dual interface, so early-bound calls go by
    /// vtable slot in declaration order. Reordering or inserting members would call the wrong
    /// native method. TypeLibType 0x1040 is FDispatchable plus FDual.
    /// </summary>
    [ComImport]
    [TypeLibType((short)0x1040)]
    [Guid("2015556D-DFA1-45D6-AAC2-05F7613AFD94")]
    public interface ISTDeviceManager
    {
        /// <summary>
        /// Results come back as events raised on the passed enumerator rather than as a return
        /// value, so subscribe to those events before calling.
        /// </summary>
        [DispId(1)]
        void EnumerateDevices([MarshalAs(UnmanagedType.Interface)] STDeviceGroupEnumerator pEnumerator);

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STDBAutomobile GetAutomobile([In] int nAutomobileID);

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STDBAutomobileKind GetAutomobileKind([In] int nAutomobileKindID);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STDBDriver GetDriver([In] int nDriverID);

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STDBAutomobileType GetAutomobileType([In] int nAutoTypeID);

        /// <summary>
        /// Both arguments are passed by reference as pointers to single ints, so the server can
        /// write back through either one.
        /// </summary>
        [DispId(6)]
        void GetDevices(ref int pDids, ref int nCount);

        /// <summary>
        /// DispIds jump from 6 to 8 here and from 0x10 to 0x12 below. Late-bound callers dispatch
        /// by these numbers, so they must keep matching the server's type library and must not be
        /// renumbered.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STDBDriver GetDriverByIndex(int nDriver);

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STDBOwner GetOwnerById(int nOwnerId);

        [DispId(10)]
        int GetCalibrationType(int nDeviceId);

        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInfo();

        /// <summary>
        /// UnmanagedType.Struct marshals the return as a VARIANT, so the caller receives whatever
        /// managed type the runtime maps its contents to and must cast it.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object AutomobileToDriver();

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STDBDriver GetDriverByCardID([MarshalAs(UnmanagedType.BStr)] string CardID, int nTime);

        /// <summary>
        /// A bool in a COM interface marshals as VARIANT_BOOL by default, unlike the int flags
        /// taken by SplitByRFID and SplitByTownHighWay.
        /// </summary>
        [DispId(14)]
        bool IsWorkCard([MarshalAs(UnmanagedType.BStr)] string CardID, int nTime);

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetVinNumByAutomobileID(int nAutomobileID);

        [DispId(0x10)]
        bool LoadDriverPositions();

        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPositionNameByID(int nPositionID);
    }

    /// <summary>
    /// It shares ISTDeviceManager's GUID, and the CoClass attribute lets new STDeviceManager()
    /// create STDeviceManagerClass and return it typed as this interface.
    /// </summary>
    [ComImport, Guid("2015556D-DFA1-45D6-AAC2-05F7613AFD94"), CoClass(typeof(STDeviceManagerClass))]
    public interface STDeviceManager : ISTDeviceManager { }

    /// <summary>
    /// The enumerator the caller hands to ISTDeviceManager.EnumerateDevices; the devices, groups, filters and
    /// calibrated devices arrive as its _ISTDeviceGroupEnumeratorEvents. It has no members of its own.
    /// </summary>
    [ComImport, Guid("C76D6BFB-E482-4F09-8202-A1DFD051FFD3"), TypeLibType((short)0x1040)]
    public interface ISTDeviceGroupEnumerator { }

    /// <summary>
    /// Inheriting the events interface lets callers attach handlers directly on the object they
    /// pass to EnumerateDevices.
    /// </summary>
    [ComImport, Guid("C76D6BFB-E482-4F09-8202-A1DFD051FFD3"), CoClass(typeof(STDeviceGroupEnumeratorClass))]
    public interface STDeviceGroupEnumerator : ISTDeviceGroupEnumerator, _ISTDeviceGroupEnumeratorEvents_Event { }

    /// <summary>
    /// 0x10C0 adds FNonExtensible to dispatchable and dual, so late-bound calls are limited to the
    /// listed members.
    /// </summary>
    [ComImport, Guid("C08B9578-7D4B-4585-B45C-6C03FF40D4BD"), TypeLibType((short)0x10C0)]
    public interface ISTDustbinManager
    {
        [DispId(1)]
        int NumAllDustbins { get; }

        /// <summary>
        /// One call fills all five out values for the dustbin at position bIndex. GetDustbinById
        /// instead takes the id that comes back in nDustBinID.
        /// </summary>
        [DispId(2)]
        void GetEmptyDustBin(int bIndex, out int nDustBinID, out int nDeviceId, out int timeEmpty, out double dLon, out double dLat);

        [DispId(3)]
        void ClearDeviceData(int nDeviceId);

        [DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STDustbin GetDustbinById(int nDustBinID);

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDustbinStringById(int nId);

        /// <summary>
        /// This is a separate server property from NumAllDustbins, with its own DispId.
        /// </summary>
        [DispId(6)]
        int NumDustBins { get; }

        [DispId(7)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetDustbinStringByIndex(int Index);

        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOwnerStringById(int nId);

        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKindStringById(int nId);

        [DispId(10)]
        int OwnersNum { get; }

        /// <summary>
        /// The owner, kind, user and area index getters take uint, while GetDustbinStringByIndex
        /// takes int.
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetOwnerStringByIndex(uint nIndex);

        [DispId(12)]
        int KindsNum { get; }

        [DispId(13)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetKindStringByIndex(uint nIndex);

        [DispId(14)]
        int UsersNum { get; }

        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserStringByIndex(uint nIndex);

        [DispId(16)]
        int AreaNum { get; }

        [DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetAreaStringByIndex(uint nIndex);

        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetUserStringById(int nUserId);
    }

    [ComImport, Guid("C08B9578-7D4B-4585-B45C-6C03FF40D4BD"), CoClass(typeof(STDustbinManagerClass))]
    public interface STDustbinManager : ISTDustbinManager { }

    [ComImport]
    [Guid("AACE0382-3F36-4D10-B539-F9ECF9572510")]
    [TypeLibType((short)0x10C0)]
    public interface ISTFleetManager
    {
        /// <summary>
        /// The time range and status are inputs only. Results are read back through the count and
        /// indexed getters below, which take no filter of their own.
        /// </summary>
        [DispId(1)]
        void LoadFleetNotifications([In] int nTimeBegin, [In] int nTimeEnd, [In] int nStatus);

        [DispId(2)]
        int GetNotificationsCount();

        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STFleetNotificationData GetFleetNotification(int Index);
    }

    [ComImport, Guid("AACE0382-3F36-4D10-B539-F9ECF9572510"), CoClass(typeof(STFleetManagerClass))]
    public interface STFleetManager : ISTFleetManager { }

    [ComImport, TypeLibType((short)0x1040), Guid("6BF42FC9-47D1-402C-9477-4535E267CABC")]
    public interface ISTIntervalSplitter
    {
        [DispId(1)]
        void SetTimes(int nDeviceId, int TimeBegin, int TimeEnd);

        /// <summary>
        /// bSplit is a 4-byte int flag rather than a bool, and pManager crosses as an interface
        /// pointer to the device manager object.
        /// </summary>
        [DispId(2)]
        void SplitByRFID(int bSplit, [MarshalAs(UnmanagedType.Interface)] STDeviceManager pManager);

        /// <summary>
        /// All five report flags are set in one call, and each bool crosses as VARIANT_BOOL.
        /// </summary>
        [DispId(3)]
        void SetRegionType(bool bRegionReport, bool bRouteReport, bool bTravellPassAddresses, bool bGardatixReport, bool bVehicleConcentration);

        [DispId(4)]
        void SetSplitPeriodType(int nCode);

        [DispId(5)]
        void SetTimeDelta(int nTimeBegin, int nTimeEnd);

        [DispId(6)]
        void AddSpecialRegion(int nRegionID, int nRegionType);

        [DispId(7)]
        void RemoveAllSpecialRegions();

        [DispId(8)]
        void AddTag(int Time, int Tag);

        [DispId(9)]
        void SplitByTownHighWay(int bSplitByTownHighWay);

        /// <summary>
        /// Unlike AddTag, this carries a second time value alongside the tag.
        /// </summary>
        [DispId(10)]
        void AddTagRealTime(int nTime, int nRealTime, int Tag);
    }

    [ComImport, Guid("6BF42FC9-47D1-402C-9477-4535E267CABC"), CoClass(typeof(STIntervalSplitterClass))]
    public interface STIntervalSplitter : ISTIntervalSplitter { }
}
