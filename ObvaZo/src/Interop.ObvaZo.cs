/*
 * Declares the managed COM interop types for a native automation library. Each I-prefixed
 * interface fixes the vtable order and dispatch ids of a native interface. Each same-named
 * interface without the prefix repeats its GUID and adds a CoClass attribute, so C# can write new
 * X() to create the native object. Several managers fill native state with a Load, LoadTasks,
 * LoadPatrols or Init call, then hand it back through count, index or iterator methods. Interfaces
 * also return one another, such as regions returning groups. Calls run through COM, so a failing
 * HRESULT is thrown as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace ObvaZo
{
    /// <summary>
    /// TypeLibType(0x10c0) marks a dual, OLE-automation interface that is not extensible. Member
    /// order here defines the vtable slots, so members must not be reordered, inserted or removed.
    /// </summary>
    [Guid("C72608D9-DE7D-4448-A98C-50DDD31EB4A0"), TypeLibType(0x10c0), ComImport]
    public interface IGardatixDevInventar
    {
        /// <summary>
        /// The interface is dual by default, so the first managed member lands after the IUnknown
        /// and IDispatch slots. Each property takes a get slot and, when it has a setter, a set
        /// slot, in declaration order.
        /// </summary>
        [DispId(1)]
        int DeviceID { get; set; }
        [DispId(2)]
        int CheckRFID { get; set; }
        [DispId(3)]
        int NumSensors { get; set; }
        /// <summary>
        /// InternalCall on a ComImport member means the runtime routes the call through the native
        /// vtable. The managed int return is the native retval, and the runtime checks the HRESULT
        /// before returning it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        int GetSensorID(int nSensorIndex);
        /// <summary>
        /// Uses the same sensor index as GetSensorID, so an id and a state written for one index
        /// are read back through that index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        void SetSensorID(int nSensorIndex, int nSensorID);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        int GetSensorState(int nSensorIndex);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetSensorState(int nSensorIndex, int nState);
    }

    /// <summary>
    /// It has the same IID as IGardatixDevInventar and adds no members, so casts between the two
    /// succeed on one object. The CoClass attribute lets new GardatixDevInventar() create
    /// GardatixDevInventarClass and return this interface. The other paired declarations below work
    /// the same way.
    /// </summary>
    [ComImport, Guid("C72608D9-DE7D-4448-A98C-50DDD31EB4A0"), CoClass(typeof(GardatixDevInventarClass))]
    public interface GardatixDevInventar : IGardatixDevInventar { }

    [Guid("C751A0E0-AE05-4C75-A522-941300D1D164"), TypeLibType(0x10c0), ComImport]
    public interface ICSTDeviceRegionManager
    {
        /// <summary>
        /// The count comes back through an out parameter rather than a return value, so the HRESULT
        /// is the only failure signal and is thrown as COMException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void GetRegionServicesCnt(int nDeviceId, int nPeriodBegin, int nPeriodEnd, out int nCnt);
        /// <summary>
        /// MarshalAs Struct on an object return marshals a VARIANT, so the managed value is
        /// whatever the native side stores in it, boxed or as an array. nUnvisitedCount is written
        /// through its own out pointer in the same call.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        object GetClientRegions(int nIndex, out int nUnvisitedCount);
        /// <summary>
        /// Unlike GetRegionServicesCnt, the count comes back as the retval, so callers use the
        /// return value rather than an out argument.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRegionDestinationsCnt(int nDeviceGroupID, int nType, int nPeriodBegin, int nPeriodEnd);
        /// <summary>
        /// The returned STRegion is wrapped in a runtime callable wrapper. The native object stays
        /// referenced until that wrapper is released.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(4)]
        STRegion GetDestinationRegion(int nIndex);
    }

    [ComImport, Guid("C751A0E0-AE05-4C75-A522-941300D1D164"), CoClass(typeof(CSTDeviceRegionManagerClass))]
    public interface CSTDeviceRegionManager : ICSTDeviceRegionManager { }
    /// <summary>
    /// Exposes one group as read-only figures plus dump, fuel and driver calls.
    /// ISTGardatixRegion.GetGardatixGroup returns these objects, and the manager's validity and
    /// extra-work methods take them back.
    /// </summary>
    [TypeLibType(0x10c0), Guid("9CE03928-8CEA-405A-BFB0-69C7DFBD5CFA"), ComImport]
    public interface ISTGardatixGroup
    {
        /// <summary>
        /// Has a getter only, so it occupies a single vtable slot.
        /// </summary>
        [DispId(1)]
        int GroupID { get; }
        /// <summary>
        /// The filename crosses as a BSTR. The native side decides what is written to that file and
        /// where.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DumpGardatixLines([MarshalAs(UnmanagedType.BStr)] string strFilename);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DumpBoundingRect([MarshalAs(UnmanagedType.BStr)] string strFilename);
        /// <summary>
        /// The only property here with a setter. ISTGardatixManager.InvalidateGroup and
        /// IsGroupUserValid also act on a group from the manager's side.
        /// </summary>
        [DispId(4)]
        int UserInvalidReason { get; set; }
        [DispId(5)]
        int ValidReason { get; }
        [DispId(6)]
        int InventarType { get; }
        /// <summary>
        /// TimeGroupBegin and TimeGroupEnd are plain ints, the same type the Load methods in this
        /// file take for period bounds.
        /// </summary>
        [DispId(7)]
        int TimeGroupBegin { get; }
        [DispId(8)]
        int TimeGroupEnd { get; }
        [DispId(9)]
        int NumDrivers { get; }
        [DispId(10)]
        double Area { get; }
        [DispId(11)]
        int NumGardatixLines { get; }
        [DispId(12)]
        double LinesDelta { get; }
        /// <summary>
        /// DispId jumps from 12 to 18, but that only affects late-bound IDispatch calls. Vtable
        /// order still follows declaration order, so this method sits right after LinesDelta's
        /// getter.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void CalculateAllDriverFuel([MarshalAs(UnmanagedType.Interface)] STMapDeviceConstructor pMapDeviceConstructor);
        /// <summary>
        /// Returns an interface chosen by the int index nDriver, wrapped like the other returned
        /// interfaces.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        STGardatixDriverInfo GetGardatixDriver(int nDriver);
    }

    [ComImport, Guid("9CE03928-8CEA-405A-BFB0-69C7DFBD5CFA"), CoClass(typeof(STGardatixGroupClass))]
    public interface STGardatixGroup : ISTGardatixGroup { }
    /// <summary>
    /// Central manager for the group types. It stores device inventories by device id, returns
    /// regions by index, answers name and norm lookups by rfid string, and iterates manual
    /// inventories.
    /// </summary>
    [TypeLibType(0x10c0), Guid("38FEA59E-8669-4F2A-9FC5-5EFBA8CD997B"), ComImport]
    public interface ISTGardatixManager
    {
        /// <summary>
        /// Returns an interface pointer, which may be null when the native side has no inventory
        /// for the device id.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        GardatixDevInventar GetDevInventar(int nDeviceId);
        /// <summary>
        /// Sends the object's interface pointer. An inventory made with new GardatixDevInventar()
        /// and filled through its setters can be handed over under a device id, and GetDevInventar
        /// reads it back by that id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        void SetDevInventar(int nDeviceId, [MarshalAs(UnmanagedType.Interface)] GardatixDevInventar pDevInventar);
        /// <summary>
        /// Read-only count beside the index-based GetGardatixRegion.
        /// </summary>
        [DispId(3)]
        int NumGardatixRegions { get; }
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STGardatixRegion GetGardatixRegion(int nIndex);
        /// <summary>
        /// Takes no arguments and returns nothing, so its effect shows only in later reads of the
        /// manager's native state.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FinishAnalyse();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        void Clear();
        /// <summary>
        /// BStr strings are allocated and freed by the marshaler on both sides, so a null managed
        /// string is passed as a null BSTR.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInventarName([MarshalAs(UnmanagedType.BStr)] string rfid);
        /// <summary>
        /// The bool return is marshaled from VARIANT_BOOL, as in the other automation interfaces
        /// here.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsGroupUserValid([MarshalAs(UnmanagedType.Interface)] STGardatixGroup pGroup);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        void InvalidateGroup([MarshalAs(UnmanagedType.Interface)] STGardatixGroup pGroup);
        /// <summary>
        /// The name is used as declared. The rfid crosses as a BSTR, the same way as in
        /// GetInventarName.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetIngentarNorma([MarshalAs(UnmanagedType.BStr)] string rfid);
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetGardatixTypeName(int nInventarType);
        /// <summary>
        /// Extra-work objects are keyed by the group interface passed in. SetGardatixExtraWork
        /// takes the same group together with the object to store.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        STGardatixExtraWork GetGardatixExtraWork([MarshalAs(UnmanagedType.Interface)] STGardatixGroup gardatixGroup);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetGardatixExtraWork([MarshalAs(UnmanagedType.Interface)] STGardatixGroup gardatixGroup, [MarshalAs(UnmanagedType.Interface)] STGardatixExtraWork gardatixExtraWork);
        /// <summary>
        /// Starts an iteration; GetNextGardatixManualInventory then walks it. Calling
        /// FindFirstManualInventar again restarts the sequence.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindFirstManualInventar();
        /// <summary>
        /// Returns an interface pointer, so it reaches managed code as null when the native side
        /// returns a null pointer.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STGardatixManualInventory GetNextGardatixManualInventory();
    }

    [ComImport, Guid("38FEA59E-8669-4F2A-9FC5-5EFBA8CD997B"), CoClass(typeof(STGardatixManagerClass))]
    public interface STGardatixManager : ISTGardatixManager { }
    /// <summary>
    /// Region obtained from ISTGardatixManager.GetGardatixRegion. It exposes its groups by index
    /// plus two int geo fields.
    /// </summary>
    [Guid("F4A1C883-69C1-429C-AF05-8244B88E2587"), TypeLibType(0x10c0), ComImport]
    public interface ISTGardatixRegion
    {
        [DispId(1)]
        int NumGardatixGroup { get; }
        /// <summary>
        /// Returns the same STGardatixGroup type that the manager's group methods accept, so a
        /// group read here can be passed straight back to them.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STGardatixGroup GetGardatixGroup(int nIndex);
        [DispId(3)]
        int GeoID { get; }
        [DispId(4)]
        int GeoType { get; }
    }

    [ComImport, Guid("F4A1C883-69C1-429C-AF05-8244B88E2587"), CoClass(typeof(STGardatixRegionClass))]
    public interface STGardatixRegion : ISTGardatixRegion { }
    /// <summary>
    /// TypeLibType(0x1040) is dual plus OLE automation without the nonextensible flag, unlike the
    /// 0x10c0 interfaces.
    /// </summary>
    [TypeLibType(0x1040), Guid("F179F2F3-0CED-4467-8F25-B3B59E971FBC"), ComImport]
    public interface ISTAnalogSensorResult
    {
        /// <summary>
        /// The split accessors take a range index, which is expected to lie in 0 through
        /// GetNumSplits() - 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int GetNumSplits();
        /// <summary>
        /// Split boundaries come back as float, while split time, begin and end come back as int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        float GetSplitRangeFrom(int nRange);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        float GetSplitRangeTo(int nRange);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSplitTime(int nRange);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        int GetSplitBegin(int nRange);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetSplitEnd(int nRange);
        /// <summary>
        /// Takes no range index, so it reports one value for the whole result.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetNATime();
        /// <summary>
        /// GetFirstValue and GetLastValue also take no index and return float, like the range
        /// bounds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        float GetFirstValue();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        float GetLastValue();
    }

    [ComImport, Guid("F179F2F3-0CED-4467-8F25-B3B59E971FBC"), CoClass(typeof(STAnalogSensorResultClass))]
    public interface STAnalogSensorResult : ISTAnalogSensorResult { }
    [TypeLibType(0x1040), Guid("9F5252E3-3009-4BFB-B3E2-D3C728CB287F"), ComImport]
    public interface ISTAutopoolManager
    {
        /// <summary>
        /// Load fills the record set that GetRecordsCnt and GetRecord read, so it must be called
        /// first.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int Load(int nBeginTime, int nEndTime);
        /// <summary>
        /// Its name is shared with ISTConnectPatrolManager and ISTConnectTaskManager, but each
        /// interface has its own vtable, so the three are not interchangeable.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetRecordsCnt();
        /// <summary>
        /// The parameter is named Index, capitalised, unlike the n-prefixed names elsewhere. Names
        /// do not affect marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STAutopoolInfo GetRecord(int Index);
        /// <summary>
        /// bOnlyConfirmed is an int flag, not a bool, matching the native signature. Changing it to
        /// bool would alter the marshaled type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        int LoadForVehicle(int nBoxID, int nBeginTime, int nEndTime, int bOnlyConfirmed);
        /// <summary>
        /// Returns an int like Load and LoadForVehicle; the managed value is the native retval.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadCalendarDays(int nTimeBegin, int nTimeEnd);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetDaysCnt();
        /// <summary>
        /// GetDay and GetDayStatus take the same Index, so one index reads a day and its status
        /// together.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        int GetDay(int Index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        int GetDayStatus(int Index);
        /// <summary>
        /// strBoxIDS is passed as a single BSTR holding the box id list; its format is defined by
        /// the native library.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int LoadActiveVehiclesInDepot(int nTimeBegin, int nTimeEnd, int nDepotID, [MarshalAs(UnmanagedType.BStr)] string strBoxIDS);
        /// <summary>
        /// Takes no arguments, so it reads whatever the previous LoadActiveVehiclesInDepot call
        /// left in native state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        int GetActiveVehiclesInDepot();
        /// <summary>
        /// A null BSTR from the native side reaches managed code as a null string, so callers
        /// should handle null as well as empty.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        string GetPassengersByTravelRequestID(int nId);
    }

    [ComImport, Guid("9F5252E3-3009-4BFB-B3E2-D3C728CB287F"), CoClass(typeof(STAutopoolManagerClass))]
    public interface STAutopoolManager : ISTAutopoolManager { }
    [Guid("04E36087-EAAF-43A7-855B-B3D65FCA4280"), TypeLibType(0x10c0), ComImport]
    public interface ISTCalendarManager
    {
        /// <summary>
        /// Sets the starting position for GetNextTag, using a box id and a group id.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFirstDayPos(int nBoxID, int nGroupID);
        /// <summary>
        /// Used as an iterator after SetFirstDayPos. Each call fills the out parameters for the
        /// next calendar entry of the driver.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int GetNextTag(int nDriverID, out int nYear, out int nMonth, out int nDay, out int nTimeBeg, out int nTimeEnd, out int nStatus);
        /// <summary>
        /// nDayBegin is a single int, so the day is identified by one value rather than by the
        /// year, month and day fields GetNextTag returns.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ContainsDay(int nDayBegin);
    }

    [ComImport, Guid("04E36087-EAAF-43A7-855B-B3D65FCA4280"), CoClass(typeof(STCalendarManagerClass))]
    public interface STCalendarManager : ISTCalendarManager { }
    [TypeLibType(0x10c0), Guid("61DF3610-2367-4185-96EC-9FEBDD96CAF2"), ComImport]
    public interface ISTConflictRefuels
    {
        /// <summary>
        /// bool marshals as VARIANT_BOOL in this automation interface. bClearPrevResult decides
        /// whether earlier results are discarded before loading.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load(int nTimeBegin, int nTimeEnd, [MarshalAs(UnmanagedType.BStr)] string strDeviceList, bool bClearPrevResult);
        /// <summary>
        /// Read-only count that is read after Load.
        /// </summary>
        [DispId(2)]
        int NumConflictRefuels { get; }
        /// <summary>
        /// A string property without MarshalAs uses the default COM string marshaling, a BSTR, on
        /// its getter.
        /// </summary>
        [DispId(3)]
        string ConflictRefuels { get; }
    }

    [ComImport, Guid("61DF3610-2367-4185-96EC-9FEBDD96CAF2"), CoClass(typeof(STConflictRefuelsClass))]
    public interface STConflictRefuels : ISTConflictRefuels { }
    /// <summary>
    /// Same three-step shape as ISTConnectTaskManager: load a time range, read the count, fetch
    /// records by index.
    /// </summary>
    [Guid("B6F8F73F-529B-4CD0-9112-41E68AC2264F"), TypeLibType(0x10c0), ComImport]
    public interface ISTConnectPatrolManager
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadPatrols(int nTimeBegin, int nTimeEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int GetRecordsCnt();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STConnectPatrolInfo GetRecord(int Index);
    }

    [ComImport, Guid("B6F8F73F-529B-4CD0-9112-41E68AC2264F"), CoClass(typeof(STConnectPatrolManagerClass))]
    public interface STConnectPatrolManager : ISTConnectPatrolManager { }
    [TypeLibType(0x10c0), Guid("71FA90A0-3DE8-4C7C-B7DB-B6E088B8C4B7"), ComImport]
    public interface ISTConnectTaskManager
    {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void LoadTasks(int nTimeBegin, int nTimeEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        int GetRecordsCnt();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STConnectTaskInfo GetRecord(int Index);
    }

    [ComImport, Guid("71FA90A0-3DE8-4C7C-B7DB-B6E088B8C4B7"), CoClass(typeof(STConnectTaskManagerClass))]
    public interface STConnectTaskManager : ISTConnectTaskManager { }
    [Guid("EC8BA217-4FB6-4C52-9406-D23428AC687A"), TypeLibType(0x10c0), ComImport]
    public interface ISTCostCenterManager
    {
        /// <summary>
        /// Looks up by an automobile id and a single time value, and returns the result as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        int GetCostCenterByTime(int nAutomobileID, int nTime);
    }

    [ComImport, Guid("EC8BA217-4FB6-4C52-9406-D23428AC687A"), CoClass(typeof(STCostCenterManagerClass))]
    public interface STCostCenterManager : ISTCostCenterManager { }
    /// <summary>
    /// Uses TypeLibType 0x1040 like ISTAnalogSensorResult and ISTAutopoolManager, instead of the
    /// 0x10c0 of most interfaces here.
    /// </summary>
    [Guid("73D69DAD-C7CE-47DF-8C9A-FD4764F55899"), TypeLibType(0x1040), ComImport]
    public interface ISTDBDriver
    {
        [DispId(1)]
        int DriverID { get; }
        /// <summary>
        /// FirstName, LastName and PhoneNumber are getter-only string properties marshaled as BSTR
        /// by default.
        /// </summary>
        [DispId(2)]
        string FirstName { get; }
        [DispId(3)]
        string LastName { get; }
        /// <summary>
        /// Takes a card index. CardsCount is the read-only card count on the same interface.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetIDCardNumber(int nCardIndex);
        [DispId(5)]
        int CardsCount { get; }
        [DispId(6)]
        string PhoneNumber { get; }
        /// <summary>
        /// Returned as a plain int. Nothing in this declaration says what the value means.
        /// </summary>
        [DispId(7)]
        int GroupLeader { get; }

        /// <summary>
        /// The return is marshaled from VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        bool IsWorkCard([MarshalAs(UnmanagedType.BStr)] string CardID);
    }

    [ComImport, Guid("73D69DAD-C7CE-47DF-8C9A-FD4764F55899"), CoClass(typeof(STDBDriverClass))]
    public interface STDBDriver : ISTDBDriver { }
    /// <summary>
    /// Named filter that holds a list of device ids, returned as ints by index.
    /// </summary>
    [TypeLibType(0x10c0), Guid("7631778D-B87B-4399-A4D0-8AB68A951A25"), ComImport]
    public interface ISTDBFilter
    {
        [DispId(1)]
        int NumDevices { get; }
        /// <summary>
        /// Returns a plain int device id rather than an interface, so no wrapper is created.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetDevice(int nIndex);
        [DispId(3)]
        string Name { get; }
    }

    [ComImport, Guid("7631778D-B87B-4399-A4D0-8AB68A951A25"), CoClass(typeof(STDBFilterClass))]
    public interface STDBFilter : ISTDBFilter { }
    [ComImport, TypeLibType(0x10c0), Guid("AA1E2584-417C-4118-B1C3-009FADBE9707")]
    public interface ISTDeviceInfoAtTimeManager
    {
        /// <summary>
        /// Gives the starting value for the pos argument of GetNextDevInfo.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetFirstDeviceInfoPos();
        /// <summary>
        /// pos is passed by ref. It starts from GetFirstDeviceInfoPos and is advanced by the native
        /// side on each call, so callers must pass back the value they received.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        STDeviceInfoAtTime GetNextDevInfo(ref int pos);
        /// <summary>
        /// Takes sensor ids and should run before the position and by-time queries are made.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Init(int nManuevraSensID, int nTrainSensID, int nRevCounterSensID);
        /// <summary>
        /// Releases native buffers built by Init. The by-time queries after this depend on the
        /// native implementation.
        /// </summary>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FreeMemory();
        /// <summary>
        /// GetFlowmeterValueByTime and GetTankLevelByTime take an int timestamp and return a
        /// double.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetFlowmeterValueByTime(int nTimestamp);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        double GetTankLevelByTime(int nTimestamp);
    }

    /// <summary>
    /// Same IID as ISTDeviceInfoAtTimeManager; new STDeviceInfoAtTimeManager() creates
    /// STDeviceInfoAtTimeManagerClass through the CoClass attribute.
    /// </summary>
    [ComImport, Guid("AA1E2584-417C-4118-B1C3-009FADBE9707"), CoClass(typeof(STDeviceInfoAtTimeManagerClass))]
    public interface STDeviceInfoAtTimeManager : ISTDeviceInfoAtTimeManager { }
}
