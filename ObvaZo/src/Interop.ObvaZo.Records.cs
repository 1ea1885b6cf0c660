// Records the engine hands out (tlbimp style: an ISTx interface with the members the program reads, and the STx coclass
// interface of the same IID). Only STGardatixExtraWork is created by the program (STGardatixExtraWorkClass.cs).
namespace ObvaZo
{
    using System.Runtime.InteropServices;

    // Actions the map-device constructor raises while it analyses a device (_ISTMapDeviceConstructorEvents).
    // Every action carries its time range, its distance and its begin and end positions.
    [ComImport, Guid("F386AE58-665C-4CF7-838E-890C610C358E"), TypeLibType((short) 0x1040)]
    public interface ISTActionBegin
    {
        /// <summary>
        /// TypeLibType 0x1040 is FDispatchable plus FDual, and a ComImport interface without
        /// InterfaceType defaults to dual. Callers bound at compile time therefore go by vtable
        /// slot: the declaration order here becomes the slot order after IDispatch's methods, and
        /// reordering, inserting or removing a member breaks those calls even when every DispId
        /// stays the same.
        /// </summary>
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        /// <summary>
        /// Longitude precedes latitude in both position pairs, so copying them into a
        /// latitude-first point means swapping the order.
        /// </summary>
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
    }

    /// <summary>
    /// Shares its IID with ISTActionBegin and adds no members, so casting a native object to either
    /// name asks QueryInterface for the same IID and yields the same seven properties.
    /// </summary>
    [ComImport, Guid("F386AE58-665C-4CF7-838E-890C610C358E")]
    public interface STActionBegin : ISTActionBegin { }

    [ComImport, Guid("10A2EAF1-FB47-49F7-B3E4-77987B197626"), TypeLibType((short) 0x1040)]
    public interface ISTActionEnd
    {
        /// <summary>
        /// Same seven names, types and DispIds as ISTActionBegin but a different IID, so an object
        /// of one action kind does not cast to another kind's interface; a cast succeeds only when
        /// the native object answers QueryInterface for that IID.
        /// </summary>
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
    }

    [ComImport, Guid("10A2EAF1-FB47-49F7-B3E4-77987B197626")]
    public interface STActionEnd : ISTActionEnd { }

    [ComImport, Guid("4D72A0A4-9058-4731-B429-2092B68B8F62"), TypeLibType((short) 0x1040)]
    public interface ISTActionStop
    {
        /// <summary>
        /// The action kinds share no base interface, so generic handling has to try each interface
        /// in turn; by dispatch alone, DispIds 1 to 7 mean the same field in every action kind.
        /// </summary>
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
    }

    [ComImport, Guid("4D72A0A4-9058-4731-B429-2092B68B8F62")]
    public interface STActionStop : ISTActionStop { }

    [ComImport, Guid("05889A1F-84E3-4982-BBFB-EC303A118E23"), TypeLibType((short) 0x1040)]
    public interface ISTActionBreak
    {
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
    }

    [ComImport, Guid("05889A1F-84E3-4982-BBFB-EC303A118E23")]
    public interface STActionBreak : ISTActionBreak { }

    [ComImport, Guid("12E78A2A-D6E5-4058-8562-7B1330B59921"), TypeLibType((short) 0x1040)]
    public interface ISTActionTimeChange
    {
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
    }

    [ComImport, Guid("12E78A2A-D6E5-4058-8562-7B1330B59921")]
    public interface STActionTimeChange : ISTActionTimeChange { }

    [ComImport, Guid("9D87AF61-AFEF-4EE7-96F5-254D11B3D30C"), TypeLibType((short) 0x1040)]
    public interface ISTActionFakeInterval
    {
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
    }

    [ComImport, Guid("9D87AF61-AFEF-4EE7-96F5-254D11B3D30C")]
    public interface STActionFakeInterval : ISTActionFakeInterval { }

    [ComImport, Guid("4127E492-458A-4DA4-AF67-873BC7B7B64C"), TypeLibType((short) 0x1040)]
    public interface ISTActionLogInterval
    {
        /// <summary>
        /// Extends the shared seven with two speeds at DispIds 8 and 9, placed after the shared
        /// members, so the shared prefix keeps its ids and slots.
        /// </summary>
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
        [DispId(8)] int MaxSpeed { get; }
        [DispId(9)] int MinSpeed { get; }
    }

    [ComImport, Guid("4127E492-458A-4DA4-AF67-873BC7B7B64C")]
    public interface STActionLogInterval : ISTActionLogInterval { }

    [ComImport, Guid("10BD87B9-4631-451B-A8BB-35F4347756EF"), TypeLibType((short) 0x1040)]
    public interface ISTActionMovementTag
    {
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
        /// <summary>
        /// DispId 8 is Tag here but MaxSpeed in ISTActionLogInterval and ISTActionManeuver, Chanel
        /// in ISTActionDriverChange and GeoID in ISTActionEnterGeo, so a DispId alone identifies a
        /// member only once the action's interface is known.
        /// </summary>
        [DispId(8)] int Tag { get; }
    }

    [ComImport, Guid("10BD87B9-4631-451B-A8BB-35F4347756EF")]
    public interface STActionMovementTag : ISTActionMovementTag { }

    [ComImport, Guid("059BC4EE-84BB-4307-8E4F-BE335D1524C3"), TypeLibType((short) 0x1040)]
    public interface ISTActionManeuver
    {
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
        [DispId(8)] int MaxSpeed { get; }
        [DispId(9)] int DriveTime { get; }
        [DispId(10)] int StopTime { get; }
        [DispId(11)] int NumStops { get; }
    }

    [ComImport, Guid("059BC4EE-84BB-4307-8E4F-BE335D1524C3")]
    public interface STActionManeuver : ISTActionManeuver { }

    [ComImport, Guid("08E15FE0-4A6E-4B76-9053-B0CDB361C2B7"), TypeLibType((short) 0x1040)]
    public interface ISTActionDriverChange
    {
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
        /// <summary>
        /// The managed name Chanel can change without touching the native contract, which binds by
        /// DispId and slot, but every managed caller that uses the name would have to change with
        /// it.
        /// </summary>
        [DispId(8)] int Chanel { get; }
        /// <summary>
        /// Strings arrive as BSTRs converted to managed strings, and a null BSTR comes back as
        /// null, so DriverName and CardID can be null as well as empty.
        /// </summary>
        [DispId(9)] string DriverName { get; }
        [DispId(10)] string CardID { get; }
        [DispId(11)] int TimeChecked { get; }
    }

    [ComImport, Guid("08E15FE0-4A6E-4B76-9053-B0CDB361C2B7")]
    public interface STActionDriverChange : ISTActionDriverChange { }

    [ComImport, Guid("A5786E44-78C3-4FF5-968D-DF3389092158"), TypeLibType((short) 0x1040)]
    public interface ISTActionEnterGeo
    {
        [DispId(1)] int TimeBegin { get; }
        [DispId(2)] int TimeEnd { get; }
        [DispId(3)] double DistanceDecimeters { get; }
        [DispId(4)] double BeginLongitude { get; }
        [DispId(5)] double BeginLatitude { get; }
        [DispId(6)] double EndLongitude { get; }
        [DispId(7)] double EndLatitude { get; }
        [DispId(8)] int GeoID { get; }
        [DispId(9)] int GeoType { get; }
        /// <summary>
        /// Enter is an int, not a bool, so its meaning is carried as a number the caller compares.
        /// </summary>
        [DispId(10)] int Enter { get; }
        /// <summary>
        /// The only lower-case member name among the action kinds; as with Chanel, only its DispId
        /// and position matter to the native side.
        /// </summary>
        [DispId(11)] string regionName { get; }
    }

    [ComImport, Guid("A5786E44-78C3-4FF5-968D-DF3389092158")]
    public interface STActionEnterGeo : ISTActionEnterGeo { }

    // Refuels, sensors, regions and the device database records.
    [ComImport, Guid("A39BE823-3E68-4CF4-94B8-F7BF31C0B673"), TypeLibType((short) 0x1040)]
    public interface ISTRefuel
    {
        [DispId(1)] int RecID { get; }
        [DispId(2)] int Type { get; }
        /// <summary>
        /// Fuel, FuelBegin, FuelEnd and the two raw values are floats, while PriceNoVAT is a
        /// double, so a product of fuel and price widens to double but keeps only float precision
        /// in the fuel part.
        /// </summary>
        [DispId(3)] float Fuel { get; }
        [DispId(4)] int TimeBegin { get; }
        [DispId(5)] int TimeEnd { get; }
        /// <summary>
        /// These bools carry no MarshalAs, so they use COM's default VARIANT_BOOL, and the native
        /// getters have to return that type for the values to read correctly.
        /// </summary>
        [DispId(6)] bool UseInCalibration { get; }
        [DispId(7)] bool AdminConfirmed { get; }
        [DispId(8)] bool FullTank { get; }
        [DispId(9)] bool CalcCalibration { get; }
        [DispId(10)] float FuelBegin { get; }
        [DispId(11)] float FuelEnd { get; }
        [DispId(12)] float ValBeginRaw { get; }
        [DispId(13)] float ValEndRaw { get; }
        [DispId(14)] string Note { get; }
        [DispId(15)] string DocNo { get; }
        [DispId(16)] int DocTime { get; }
        [DispId(17)] int DocType { get; }
        [DispId(18)] double PriceNoVAT { get; }
    }

    [ComImport, Guid("A39BE823-3E68-4CF4-94B8-F7BF31C0B673")]
    public interface STRefuel : ISTRefuel { }

    [ComImport, Guid("D53211C4-3866-4417-A2CE-6A8E80D0660C"), TypeLibType((short) 0x1040)]
    public interface ISTIgnoredRefuel
    {
        /// <summary>
        /// Carries only a record id and a time stamp; the RecID name matches ISTRefuel's, but
        /// nothing in these declarations links the two records.
        /// </summary>
        [DispId(1)] int RecID { get; }
        [DispId(2)] int TimeStamp { get; }
    }

    [ComImport, Guid("D53211C4-3866-4417-A2CE-6A8E80D0660C")]
    public interface STIgnoredRefuel : ISTIgnoredRefuel { }

    [ComImport, Guid("139DC8C4-D2D5-4128-9467-4AAFF9574420"), TypeLibType((short) 0x1040)]
    public interface ISTDigitalSensorChange
    {
        /// <summary>
        /// The calibrated value is exposed three ways at once, as float, int and string, and
        /// nothing in the interface marks one of them as the current form.
        /// </summary>
        [DispId(1)] float CalibFloatValue { get; }
        [DispId(2)] int CalibIntValue { get; }
        [DispId(3)] string CalibStringValue { get; }
        /// <summary>
        /// Despite the Get prefix this is a read-only property, so it is read without parentheses.
        /// </summary>
        [DispId(4)] int GetCalibrationType { get; }
        /// <summary>
        /// Latitude comes before longitude here, the reverse of the action records, so code that
        /// shares a position helper across them has to take care over which is which.
        /// </summary>
        [DispId(5)] double Latitude { get; }
        [DispId(6)] double Longitude { get; }
        [DispId(7)] int RealID { get; }
        [DispId(8)] int RealValue { get; }
        [DispId(9)] int SensorTime { get; }
    }

    [ComImport, Guid("139DC8C4-D2D5-4128-9467-4AAFF9574420")]
    public interface STDigitalSensorChange : ISTDigitalSensorChange { }

    [ComImport, Guid("333EFC8E-3DF5-4E77-BC63-1171BA305EC3"), TypeLibType((short) 0x1040)]
    public interface ISTRegion
    {
        /// <summary>
        /// GetDestinationRegion on the region manager returns regions typed as STRegion, which maps
        /// onto this interface through the shared IID.
        /// </summary>
        [DispId(1)] string Name { get; }
        [DispId(2)] int RegionID { get; }
        [DispId(3)] int RegionType { get; }
        [DispId(4)] int GroupID { get; }
        /// <summary>
        /// Longitude precedes latitude here, as in the action records and unlike
        /// ISTDigitalSensorChange.
        /// </summary>
        [DispId(5)] double Longitude { get; }
        [DispId(6)] double Latitude { get; }
    }

    [ComImport, Guid("333EFC8E-3DF5-4E77-BC63-1171BA305EC3")]
    public interface STRegion : ISTRegion { }

    [ComImport, Guid("E4253591-0DAB-411B-8EE1-241CB36BC313"), TypeLibType((short) 0x1040)]
    public interface ISTRegionGroup
    {
        /// <summary>
        /// The group id comes first here but the name comes first in ISTDBGroup, so the two
        /// group-shaped records do not share a slot layout.
        /// </summary>
        [DispId(1)] int GroupID { get; }
        [DispId(2)] string GroupName { get; }
    }

    [ComImport, Guid("E4253591-0DAB-411B-8EE1-241CB36BC313")]
    public interface STRegionGroup : ISTRegionGroup { }

    [ComImport, Guid("2B4BDDAC-DBE9-4A36-9BA1-46EEEED9935B"), TypeLibType((short) 0x1040)]
    public interface ISTDBDevice
    {
        [DispId(1)] string Name { get; }
        [DispId(2)] int BoxID { get; }
        [DispId(3)] int HID { get; }
        [DispId(4)] int GroupID { get; }
        /// <summary>
        /// GroupID, AutomobileID and OwnerID are ints that match ids in ISTDBGroup, ISTDBAutomobile
        /// and ISTDBOwner by name only; no reference between the interfaces is declared.
        /// </summary>
        [DispId(5)] int AutomobileID { get; }
        [DispId(6)] string OwnNumber { get; }
        [DispId(7)] string Note { get; }
        [DispId(8)] bool IsFake { get; }
        [DispId(9)] int OwnerID { get; }
    }

    [ComImport, Guid("2B4BDDAC-DBE9-4A36-9BA1-46EEEED9935B")]
    public interface STDBDevice : ISTDBDevice { }

    [ComImport, Guid("31D0CADA-36B0-4576-9077-EF8D15320C62"), TypeLibType((short) 0x1040)]
    public interface ISTDBGroup
    {
        [DispId(1)] string Name { get; }
        [DispId(2)] int GroupID { get; }
    }

    [ComImport, Guid("31D0CADA-36B0-4576-9077-EF8D15320C62")]
    public interface STDBGroup : ISTDBGroup { }

    [ComImport, Guid("F3918047-5AA5-4C4A-A3F4-D84F81D99E0C"), TypeLibType((short) 0x1040)]
    public interface ISTDBOwner
    {
        [DispId(1)] int OwnerID { get; }
        /// <summary>
        /// OwnerID comes before Name here, the reverse of ISTDBGroup's Name then GroupID.
        /// </summary>
        [DispId(2)] string Name { get; }
    }

    [ComImport, Guid("F3918047-5AA5-4C4A-A3F4-D84F81D99E0C")]
    public interface STDBOwner : ISTDBOwner { }

    [ComImport, Guid("77D79737-66D0-4B75-88DB-99AAEF6EC56B"), TypeLibType((short) 0x1040)]
    public interface ISTDBAutomobileKind
    {
        [DispId(1)] int AutomobileKindID { get; }
    }

    [ComImport, Guid("77D79737-66D0-4B75-88DB-99AAEF6EC56B")]
    public interface STDBAutomobileKind : ISTDBAutomobileKind { }

    [ComImport, Guid("CA36038F-2EFD-4973-B620-6B834672FB77"), TypeLibType((short) 0x1040)]
    public interface ISTDBAutomobile
    {
        [DispId(1)] int AutomobileID { get; }
        [DispId(2)] int AutoTypeID { get; }
        [DispId(3)] int OwnerID { get; }
        [DispId(4)] int PictureID { get; }
        [DispId(5)] string RegNo { get; }
        [DispId(6)] string RegKind { get; }
        [DispId(7)] string Note { get; }
        /// <summary>
        /// LeasingExpirationDate is a 32-bit int, while FirstRegistration below is a long, the only
        /// 64-bit integer among these records, so the two date-like values cannot share one integer
        /// type without widening.
        /// </summary>
        [DispId(8)] int LeasingExpirationDate { get; }
        [DispId(9)] int LeasingKmLimit { get; }
        [DispId(10)] string Category { get; }
        [DispId(11)] long FirstRegistration { get; }
        [DispId(12)] string Leaser { get; }
    }

    [ComImport, Guid("CA36038F-2EFD-4973-B620-6B834672FB77")]
    public interface STDBAutomobile : ISTDBAutomobile { }

    [ComImport, Guid("D014DB1D-1151-42A7-801C-4CB30F70C1A7"), TypeLibType((short) 0x1040)]
    public interface ISTDBAutomobileType
    {
        [DispId(1)] int AutoTypeID { get; }
        [DispId(2)] int AutomobileKindID { get; }
        /// <summary>
        /// CarMakes and Model are separate strings, and either can be null like any BSTR-backed
        /// member.
        /// </summary>
        [DispId(3)] string CarMakes { get; }
        [DispId(4)] string Model { get; }
    }

    [ComImport, Guid("D014DB1D-1151-42A7-801C-4CB30F70C1A7")]
    public interface STDBAutomobileType : ISTDBAutomobileType { }

    [ComImport, Guid("DCDF4591-D64D-47DD-9B3B-FB2FE7D8E0A6"), TypeLibType((short) 0x1040)]
    public interface ISTDeviceInfoAtTime
    {
        [DispId(1)] int Time { get; }
        [DispId(2)] int Speed { get; }
        /// <summary>
        /// ManuevraMode and CraFrequancy are the declared names, and callers must write them as
        /// spelled.
        /// </summary>
        [DispId(3)] int ManuevraMode { get; }
        [DispId(4)] int TrainMode { get; }
        /// <summary>
        /// LastPeriodDistance and WholeDistance are doubles, while EngineWorkHours is an int, so
        /// the hours value has no fractional part.
        /// </summary>
        [DispId(5)] double LastPeriodDistance { get; }
        [DispId(6)] int CraFrequancy { get; }
        [DispId(7)] double WholeDistance { get; }
        [DispId(8)] int EngineWorkHours { get; }
        [DispId(9)] double Tank0Amount { get; }
        [DispId(10)] double Tank1Amount { get; }
        /// <summary>
        /// Amounts exist for tanks 0 and 1 but consumption only for tank 0, so tank 1 consumption
        /// cannot be read from this record.
        /// </summary>
        [DispId(11)] double Tank0Consum { get; }
    }

    [ComImport, Guid("DCDF4591-D64D-47DD-9B3B-FB2FE7D8E0A6")]
    public interface STDeviceInfoAtTime : ISTDeviceInfoAtTime { }

    [ComImport, Guid("D13291F9-2BDE-4F41-B10A-81C83D64682D"), TypeLibType((short) 0x1040)]
    public interface ISTRFIDCardInfo
    {
        [DispId(1)] int HID { get; }
        /// <summary>
        /// The card number is a string while HID and CardType are ints, so card numbers keep any
        /// leading zeros or letters as given.
        /// </summary>
        [DispId(2)] string IDCardNumber { get; }
        [DispId(3)] int TimeStamp { get; }
        [DispId(4)] int CardType { get; }
    }

    [ComImport, Guid("D13291F9-2BDE-4F41-B10A-81C83D64682D")]
    public interface STRFIDCardInfo : ISTRFIDCardInfo { }

    // Records handed out by the managers (autopool, fleet, old data, Gardatix, tanks, public transport).
    [ComImport, Guid("9A7041C3-7832-4DE9-98A4-BC1F38B245F4"), TypeLibType((short) 0x1040)]
    public interface ISTAutopoolInfo
    {
        /// <summary>
        /// With twenty members this is the widest record, and every slot from ID to EMail must stay
        /// in declared order for vtable calls to land on the right getter.
        /// </summary>
        [DispId(1)] int ID { get; }
        [DispId(2)] int Type { get; }
        [DispId(3)] int ApplicantId { get; }
        [DispId(4)] string Applicant { get; }
        [DispId(5)] string OEDepartment { get; }
        [DispId(6)] string CostCenter { get; }
        [DispId(7)] int PassengerNumber { get; }
        /// <summary>
        /// TravelPurpouse is the declared spelling and has to be used as written.
        /// </summary>
        [DispId(8)] string TravelPurpouse { get; }
        [DispId(9)] int TimeDeparture { get; }
        [DispId(10)] int DepotID { get; }
        [DispId(11)] string DepotNameOrLocation { get; }
        [DispId(12)] string DepotEMail { get; }
        [DispId(13)] string Destination { get; }
        [DispId(14)] string FlightNumber { get; }
        [DispId(15)] int TimeReturn { get; }
        [DispId(16)] int ReportStatus { get; }
        /// <summary>
        /// ConfirmationTime and CreationTime are ints like the departure and return times, so all
        /// four time values share one representation.
        /// </summary>
        [DispId(17)] int ConfirmationTime { get; }
        [DispId(18)] int VehicleID { get; }
        [DispId(19)] int CreationTime { get; }
        [DispId(20)] string EMail { get; }
    }

    [ComImport, Guid("9A7041C3-7832-4DE9-98A4-BC1F38B245F4")]
    public interface STAutopoolInfo : ISTAutopoolInfo { }

    [ComImport, Guid("C0C351E3-A9A8-41FB-8B7D-A67B5E65C881"), TypeLibType((short) 0x1040)]
    public interface ISTFleetNotificationData
    {
        /// <summary>
        /// Notification records carry distance, engine-hour and date fields as ints, with Price the
        /// only double.
        /// </summary>
        [DispId(1)] int BoxID { get; }
        [DispId(2)] int Type { get; }
        [DispId(3)] int Status { get; }
        [DispId(4)] string Name { get; }
        [DispId(5)] string TypeName { get; }
        /// <summary>
        /// UseDistance, UseMotohour and UseDate are ints, not bools, so how each is tested is up to
        /// the caller.
        /// </summary>
        [DispId(6)] int UseDistance { get; }
        [DispId(7)] int UseMotohour { get; }
        [DispId(8)] int UseDate { get; }
        [DispId(9)] int RadioDate { get; }
        [DispId(10)] int TimeBegin { get; }
        [DispId(11)] int TimeActivate { get; }
        [DispId(12)] int TimeComplete { get; }
        [DispId(13)] int DaysBefore { get; }
        [DispId(14)] int KmBegin { get; }
        [DispId(15)] int KmBefore { get; }
        [DispId(16)] int Distance { get; }
        [DispId(17)] int MotohourBegin { get; }
        [DispId(18)] int MotohourWork { get; }
        [DispId(19)] int MotohourBefore { get; }
        [DispId(20)] double Price { get; }
        [DispId(21)] int InvoiceDate { get; }
        [DispId(22)] string InvoiceNumber { get; }
    }

    [ComImport, Guid("C0C351E3-A9A8-41FB-8B7D-A67B5E65C881")]
    public interface STFleetNotificationData : ISTFleetNotificationData { }

    [ComImport, Guid("9DED48AC-658C-4781-BBDB-4B47B05D50E9"), TypeLibType((short) 0x1040)]
    public interface ISTDeviceOldData
    {
        [DispId(1)] double Distance { get; }
        [DispId(2)] double FuelPrice { get; }
        [DispId(3)] double Fuel { get; }
        [DispId(4)] int IdleWork { get; }
    }

    [ComImport, Guid("9DED48AC-658C-4781-BBDB-4B47B05D50E9")]
    public interface STDeviceOldData : ISTDeviceOldData { }

    [ComImport, Guid("CE4BDFC0-0F62-40C7-8F8B-076EF95C48FF"), TypeLibType((short) 0x1040)]
    public interface ISTGardatixDriverInfo
    {
        /// <summary>
        /// Percents is a double, as it is in ISTGardatixExtraWork, where it is settable.
        /// </summary>
        [DispId(1)] double Percents { get; }
        [DispId(2)] int DeviceID { get; }
        [DispId(3)] string DriverName { get; }
    }

    [ComImport, Guid("CE4BDFC0-0F62-40C7-8F8B-076EF95C48FF")]
    public interface STGardatixDriverInfo : ISTGardatixDriverInfo { }

    [ComImport, Guid("D6D76854-6B3B-4E92-9457-90DE4AB32951"), TypeLibType((short) 0x1040)]
    public interface ISTGardatixExtraWork
    {
        /// <summary>
        /// Unlike every other record here, each member has a setter, so managed code can write
        /// every field of an instance; Valid is an int, not a bool.
        /// </summary>
        [DispId(1)] int Valid { get; set; }
        [DispId(2)] double Percents { get; set; }
        [DispId(3)] double Kilometers { get; set; }
        [DispId(4)] int DriverID { get; set; }
        /// <summary>
        /// DriverCard takes a string, and assigning null passes a null BSTR to the native object.
        /// </summary>
        [DispId(5)] string DriverCard { get; set; }
        [DispId(6)] int DriverDeviceID { get; set; }
    }

    /// <summary>
    /// The CoClass attribute lets C# write new STGardatixExtraWork(), which the compiler turns into
    /// creating STGardatixExtraWorkClass and casting it to this interface; the other record
    /// interfaces lack it and cannot be created with new.
    /// </summary>
    [ComImport, Guid("D6D76854-6B3B-4E92-9457-90DE4AB32951"), CoClass(typeof(STGardatixExtraWorkClass))]
    public interface STGardatixExtraWork : ISTGardatixExtraWork { }

    [ComImport, Guid("E0E6DEC7-C527-4138-9D84-1DC2DEDFAE5C"), TypeLibType((short) 0x1040)]
    public interface ISTGardatixManualInventory
    {
        [DispId(1)] int Time { get; }
        [DispId(2)] int DeviceID { get; }
        [DispId(3)] int InventoryID { get; }
    }

    [ComImport, Guid("E0E6DEC7-C527-4138-9D84-1DC2DEDFAE5C")]
    public interface STGardatixManualInventory : ISTGardatixManualInventory { }

    [ComImport, Guid("EE8970BB-DB93-4652-AEAC-CA5438E6CED2"), TypeLibType((short) 0x1040)]
    public interface ISTTankSensor
    {
        [DispId(1)] int Usage { get; }
        [DispId(2)] int RFIDChannel { get; }
    }

    [ComImport, Guid("EE8970BB-DB93-4652-AEAC-CA5438E6CED2")]
    public interface STTankSensor : ISTTankSensor { }

    [ComImport, Guid("7D0DF5E2-F9F6-4CB2-88FB-9EAC4216AB04"), TypeLibType((short) 0x1040)]
    public interface ISTTankRefuelFrom
    {
        /// <summary>
        /// HasUser and HasUserFuel are ints rather than bools, and they come first, before DeviceID
        /// and the fuel amounts.
        /// </summary>
        [DispId(1)] int HasUser { get; }
        [DispId(2)] int HasUserFuel { get; }
        [DispId(3)] int DeviceID { get; }
        /// <summary>
        /// FuelSystem and FuelUser are separate doubles, so a system figure and a user figure can
        /// both be present and differ.
        /// </summary>
        [DispId(4)] double FuelSystem { get; }
        [DispId(5)] double FuelUser { get; }
        [DispId(6)] int TankID { get; }
        [DispId(7)] int TimeBegin { get; }
        [DispId(8)] int TimeEnd { get; }
        [DispId(9)] int Usage { get; }
        [DispId(10)] int Method { get; }
        /// <summary>
        /// rfid is lower-case, unlike the members around it; only its DispId and slot bind it
        /// natively.
        /// </summary>
        [DispId(11)] string rfid { get; }
        [DispId(12)] string Note { get; }
        /// <summary>
        /// TotalBegin and TotalEnd are ints while the fuel amounts are doubles, so a difference of
        /// the totals is always integral.
        /// </summary>
        [DispId(13)] int TotalBegin { get; }
        [DispId(14)] int TotalEnd { get; }
        [DispId(15)] string ClientNumber { get; }
        [DispId(16)] string ClientName { get; }
    }

    [ComImport, Guid("7D0DF5E2-F9F6-4CB2-88FB-9EAC4216AB04")]
    public interface STTankRefuelFrom : ISTTankRefuelFrom { }

    [ComImport, Guid("C0ED9457-6A0C-453F-8F0D-20EE540328EB"), TypeLibType((short) 0x1040)]
    public interface ISTTankRefuelTo
    {
        /// <summary>
        /// HasSystem is DispId 1 and HasUser DispId 2 here, whereas ISTTankRefuelFrom puts HasUser
        /// at 1, so the same names sit at different ids and slots across the two tank records.
        /// </summary>
        [DispId(1)] int HasSystem { get; }
        [DispId(2)] int HasUser { get; }
        [DispId(3)] double FuelSystem { get; }
        [DispId(4)] double FuelUser { get; }
        [DispId(5)] int TankID { get; }
        [DispId(6)] int TimeBegin { get; }
        [DispId(7)] int TimeEnd { get; }
        [DispId(8)] string Note { get; }
    }

    [ComImport, Guid("C0ED9457-6A0C-453F-8F0D-20EE540328EB")]
    public interface STTankRefuelTo : ISTTankRefuelTo { }

    [ComImport, Guid("EA98BC3F-AE96-4B26-B07C-A3D0788A0845"), TypeLibType((short) 0x1040)]
    public interface ISTPTransportBusStop
    {
        [DispId(1)] int ID { get; }
        [DispId(2)] string Name { get; }
        [DispId(3)] string Code { get; }
        /// <summary>
        /// GeoType comes before GeoID here, at DispIds 4 and 5, while ISTActionEnterGeo and
        /// ISTEnterLeave put GeoID first.
        /// </summary>
        [DispId(4)] int GeoType { get; }
        [DispId(5)] int GeoID { get; }
        [DispId(6)] int TimeOffset { get; }
    }

    [ComImport, Guid("EA98BC3F-AE96-4B26-B07C-A3D0788A0845")]
    public interface STPTransportBusStop : ISTPTransportBusStop { }

    [ComImport, Guid("85377D51-C983-49A9-83E3-859112526F2B"), TypeLibType((short) 0x1040)]
    public interface ISTPTransportRoute
    {
        [DispId(1)] int RecID { get; }
        [DispId(2)] string Name { get; }
        [DispId(3)] string LineName { get; }
        [DispId(4)] int LineID { get; }
        [DispId(5)] int LineType { get; }
        [DispId(6)] int LineMinEco { get; }
        /// <summary>
        /// Route length is an int here, unlike the double distances in the action records.
        /// </summary>
        [DispId(7)] int DistanceInMeters { get; }
        [DispId(8)] int TimeBegin { get; }
        [DispId(9)] int TimeEnd { get; }
        /// <summary>
        /// ChildID and ParentID are plain ints, and the interface declares no navigation between
        /// routes, so any link between them exists only through these numbers.
        /// </summary>
        [DispId(10)] int ChildID { get; }
        [DispId(11)] int ParentID { get; }
        [DispId(12)] int DurationNormal { get; }
        [DispId(13)] int DurationRush { get; }
        [DispId(14)] int ControlStopID { get; }
    }

    [ComImport, Guid("85377D51-C983-49A9-83E3-859112526F2B")]
    public interface STPTransportRoute : ISTPTransportRoute { }

    [ComImport, Guid("F9248A5B-FB11-4EFF-93A4-573EA499403B"), TypeLibType((short) 0x1040)]
    public interface ISTEnterLeave
    {
        [DispId(1)] int DeviceID { get; }
        /// <summary>
        /// EnterParam is an int, like Enter in ISTActionEnterGeo, rather than a bool.
        /// </summary>
        [DispId(2)] int EnterParam { get; }
        [DispId(3)] int GeoID { get; }
        [DispId(4)] int GeoType { get; }
        [DispId(5)] int TimeStamp { get; }
    }

    [ComImport, Guid("F9248A5B-FB11-4EFF-93A4-573EA499403B")]
    public interface STEnterLeave : ISTEnterLeave { }

    [ComImport, Guid("413F5BDA-80E7-40EC-8047-4E78E793B7E0"), TypeLibType((short) 0x1040)]
    public interface ISTPTransportCourseStatus
    {
        /// <summary>
        /// Members carry n and str prefixes, unlike the other records, and every flag here is an
        /// int, so tests on them compare numbers.
        /// </summary>
        [DispId(1)] int nId { get; }
        [DispId(2)] string strName { get; }
        [DispId(3)] int nDontAnalyze { get; }
        [DispId(4)] int nMapId { get; }
        [DispId(5)] int nGeneralStatus { get; }
        [DispId(6)] int nSetByDispatcher { get; }
        [DispId(7)] int nNotOperatorsFault { get; }
        [DispId(8)] int nFlag { get; }
    }

    [ComImport, Guid("413F5BDA-80E7-40EC-8047-4E78E793B7E0")]
    public interface STPTransportCourseStatus : ISTPTransportCourseStatus { }

    // Records that no code reads; the managers return them, so each is declared without members.
    [ComImport, Guid("E6302889-9E44-4775-B30D-F76AA38CB44A"), TypeLibType((short) 0x1040)]
    public interface ICSTPTTimetableInfo { }

    /// <summary>
    /// With no members, casting to this interface only confirms that the object answers
    /// QueryInterface for the IID; none of its data can be read through it.
    /// </summary>
    [ComImport, Guid("E6302889-9E44-4775-B30D-F76AA38CB44A")]
    public interface CSTPTTimetableInfo : ICSTPTTimetableInfo { }

    /// <summary>
    /// Any member added to these empty interfaces has to follow the native order, because for a
    /// dual interface the declaration order becomes the vtable layout after IDispatch's methods.
    /// </summary>
    [ComImport, Guid("835D8B10-127F-4666-B6C3-78BC27A11736"), TypeLibType((short) 0x1040)]
    public interface ISTDustbin { }

    [ComImport, Guid("835D8B10-127F-4666-B6C3-78BC27A11736")]
    public interface STDustbin : ISTDustbin { }

    [ComImport, Guid("805EB202-FE0F-4DA3-8C14-7ECA0A5EAC07"), TypeLibType((short) 0x1040)]
    public interface ISTAxilometerInfo { }

    [ComImport, Guid("805EB202-FE0F-4DA3-8C14-7ECA0A5EAC07")]
    public interface STAxilometerInfo : ISTAxilometerInfo { }

    /// <summary>
    /// Declared so that methods returning it can be typed; managed code can only hold, pass on or
    /// release such an object.
    /// </summary>
    [ComImport, Guid("8DF6390D-769A-4F7E-AC14-AB09224973FC"), TypeLibType((short) 0x1040)]
    public interface ISTCommonVars { }

    [ComImport, Guid("8DF6390D-769A-4F7E-AC14-AB09224973FC")]
    public interface STCommonVars : ISTCommonVars { }

    [ComImport, Guid("9FD97F53-B3EB-4A91-99CD-661EEE993331"), TypeLibType((short) 0x1040)]
    public interface ISTLastDeviceInfo { }

    [ComImport, Guid("9FD97F53-B3EB-4A91-99CD-661EEE993331")]
    public interface STLastDeviceInfo : ISTLastDeviceInfo { }

    [ComImport, Guid("473B90F3-C798-4ACE-8AA8-46809FD631CE"), TypeLibType((short) 0x1040)]
    public interface ISTConnectPatrolInfo { }

    [ComImport, Guid("473B90F3-C798-4ACE-8AA8-46809FD631CE")]
    public interface STConnectPatrolInfo : ISTConnectPatrolInfo { }

    [ComImport, Guid("06163805-DD8C-4641-ACC8-FBA82DB80BEC"), TypeLibType((short) 0x1040)]
    public interface ISTConnectTaskInfo { }

    [ComImport, Guid("06163805-DD8C-4641-ACC8-FBA82DB80BEC")]
    public interface STConnectTaskInfo : ISTConnectTaskInfo { }

    /// <summary>
    /// GetRecord on the work manager returns STWelnefenWorkInfo, so every work record reaches
    /// managed code as an object with nothing readable.
    /// </summary>
    [ComImport, Guid("0E7EF783-79B5-4703-9BCC-AB95FAA2DE0E"), TypeLibType((short) 0x1040)]
    public interface ISTWelnefenWorkInfo { }

    [ComImport, Guid("0E7EF783-79B5-4703-9BCC-AB95FAA2DE0E")]
    public interface STWelnefenWorkInfo : ISTWelnefenWorkInfo { }

    [ComImport, Guid("2A056C47-5A84-44FE-A653-ADCF6C511A35"), TypeLibType((short) 0x1040)]
    public interface ISTPTransportLineSubsidyInfo { }

    [ComImport, Guid("2A056C47-5A84-44FE-A653-ADCF6C511A35")]
    public interface STPTransportLineSubsidyInfo : ISTPTransportLineSubsidyInfo { }

    [ComImport, Guid("DAE331B7-DBB3-408B-972D-622EFF783D0A"), TypeLibType((short) 0x1040)]
    public interface ISTPTransportLineCompensationInfo { }

    [ComImport, Guid("DAE331B7-DBB3-408B-972D-622EFF783D0A")]
    public interface STPTransportLineCompensationInfo : ISTPTransportLineCompensationInfo { }

    [ComImport, Guid("79EB3070-A612-4B0E-A56A-0467EAF52628"), TypeLibType((short) 0x1040)]
    public interface ISTPTransportLineInterurbanCompensationInfo { }

    [ComImport, Guid("79EB3070-A612-4B0E-A56A-0467EAF52628")]
    public interface STPTransportLineInterurbanCompensationInfo : ISTPTransportLineInterurbanCompensationInfo { }

    [ComImport, Guid("3CE73583-4A36-44DC-848A-94F4E44813D8"), TypeLibType((short) 0x1040)]
    public interface ISTPTransportSubsidyDetailedInfo { }

    [ComImport, Guid("3CE73583-4A36-44DC-848A-94F4E44813D8")]
    public interface STPTransportSubsidyDetailedInfo : ISTPTransportSubsidyDetailedInfo { }

    [ComImport, Guid("E17C9962-A5EE-4524-98BF-865161EC47EB"), TypeLibType((short) 0x1040)]
    public interface ISTPTransportSubsidyOtherTicket { }

    /// <summary>
    /// The alias for the last empty record; like the others it adds no members and differs from its
    /// base only by name.
    /// </summary>
    [ComImport, Guid("E17C9962-A5EE-4524-98BF-865161EC47EB")]
    public interface STPTransportSubsidyOtherTicket : ISTPTransportSubsidyOtherTicket { }
}
