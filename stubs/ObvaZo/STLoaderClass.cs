// Stand-in for the native tracking engine (QuanoRex.dll, a COM server that Mono can't host): STLoaderClass opens an
// XML data file in place of the tracking system's database and hands out the other stand-in objects.
//
// Data file: LoadDatabase(db, user, password) opens db when it is an existing file, else <db>.xml in the folder named
// by $OBVAZO_DATA, else data/<db>.xml beside this assembly. Under the root element, one element per record; element
// name = the interop type (or event) name, attribute names = its member (or parameter) names; a missing attribute
// reads as 0 or "". A time is Unix seconds or an ISO 8601 UTC time ("2024-03-04T08:00:00Z").
//   User Name Password                  the login LoadDatabase accepts (any User element)
//   Settings ReportsLogo                the path Get/SetReportsLogo read and write
//   STDBGroup, STDBOwner, STRegionGroup, STSensorDefinition (+ Calibration "raw=value;...",
//     Ranges "bound;..." for the analog splits), STRegion (+ Radius in metres, for GetAddressByLonLat),
//     STDBFilter (+ Devices: box ids), OnCombinedAlertInfo, OnFleetNotificationType (raised by Load* calls)
//   STDBAutomobile (a device's AutomobileID) -> its STDBAutomobileType (AutoTypeID) -> STDBAutomobileKind (AutomobileKindID)
//   STDBDevice (+ GroupID, CalibrationType 0 auto/1 manual, FuelNormal l/100 km, FuelTank,
//     FuelName) with children Sensor (RealID, SensorID) and FuelNorma (GetFuelNormaExt parameter names; the season
//     dates summer_from, summer_to, winter_from, winter_to are day + 256 x month)
//   STDBDriver (+ AutomobileID) with children Card (IDCardNumber, Work 1 = a work card)
//   CostCenter AutomobileID Time ID     the automobile's cost centre from that time on
//   CalendarDay Day                     a day the work calendar defines
//   per device (BoxID): STAction* (Stop, Break, Maneuver, LogInterval, DriverChange, TimeChange, EnterGeo,
//     MovementTag, FakeInterval), STRefuel (+ Conflict 1: a conflicting refuel), STIgnoredRefuel,
//     STDigitalSensorChange (also the samples of analog sensors), OnAlertRegion/MaxSpeed/WorkTime/Sensor,
//     OnCombinedAlert, and STDeviceInfoAtTime (+ Longitude, Latitude): the track points behind positions, the
//     odometer (WholeDistance, metres), engine hours (EngineWorkHours, seconds) and fuel level (Tank0Amount, litres),
//     interpolated in time; STFleetNotificationData (TypeName: its OnFleetNotificationType's Name when absent);
//     ClientRegions TimeBegin TimeEnd Regions "id:type ..." (a region service); STDeviceOldData Year Month (an
//     earlier month: Distance metres, Fuel, FuelPrice, IdleWork hours; Distance/Fuel absent: not valid)
//   public transport: STPTransportBusStop; STPTransportRoute with its timetable, children STPTransportBusStop (ID,
//     TimeOffset seconds after a course's begin); STPTransportCourse (the names in STPTransportRouteManagerClass's
//     CourseFields + DeviceNumber: the device's number on the line that day) with one child STPTransportBusStop per
//     timetable stop (TimeVisit, TimeEnter, TimeLeave, TimeStop); STPTransportCourseStatus; NomenclatureDay nId
//     strName; AutomobileKoef AutomobileID Time pKek pKp pCapacity pPek (from that time on); the owners are STDBOwner.
//     The import adds LineOwnerPerMonth (nYear nMonth nLineID nOwnerId BoxID Meters) and SubsidyPerMonth (nYear
//     nMonth nOwnerId nLineID dSubsidy) for the run.
// An analysis of [from, to] raises the device's stored records whose time (TimeBegin, SensorTime, TimeStamp, nTime)
// lies in [from, to], in time order, between a Begin at from and an End at to (positions from the track); the
// engine's own GPS analysis is not rebuilt. A DriverChange without DriverName
// gets the card's driver by the driver mask, an EnterGeo without regionName its region's name. Refuel edits are kept
// in the data for the run, not in the file; SetReportsLogo is written back to the file. All the objects of a run
// share one copy of a data file.
namespace ObvaZo
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;

    /// <summary>The opened data file and the look-ups the stand-in objects share.</summary>
    internal sealed class Db
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        readonly string m_path;
        internal readonly XElement Root;

        Db(string path)
        {
            m_path = path;
            Root = XDocument.Load(path).Root;
        }

        /// <summary>One Db per data file for the run, so what one object keeps in it (the import's records) the others see.</summary>
        static readonly Dictionary<string, Db> s_opened = new Dictionary<string, Db>();

        internal static Db Open(string db)
        {
            string dir = Environment.GetEnvironmentVariable("OBVAZO_DATA");
            string[] paths = { db, string.IsNullOrEmpty(dir) ? null : Path.Combine(dir, db + ".xml"),
                Path.Combine(Path.GetDirectoryName(typeof(Db).Assembly.Location), "data", db + ".xml") };
            string path = paths.FirstOrDefault(p => p != null && File.Exists(p));
            if (path == null)
                return null;
            path = Path.GetFullPath(path);
            lock (s_opened)
            {
                Db opened;
                if (!s_opened.TryGetValue(path, out opened))
                    s_opened[path] = opened = new Db(path);
                return opened;
            }
        }

        /// <summary>The data file, when the user/password is one of its users; else null.</summary>
        internal static Db Login(string db, string user, string password)
        {
            Db opened = Open(db);
            return opened != null && opened.All("User").Any(u => Str(u, "Name") == (user ?? "") && Str(u, "Password") == (password ?? "")) ? opened : null;
        }

        internal void Save() { Root.Document.Save(m_path); }

        internal IEnumerable<XElement> All(string name) { return Root.Elements(name); }

        internal XElement Find(string name, string key, int id) { return All(name).FirstOrDefault(x => Int(x, key) == id); }

        internal IEnumerable<XElement> OfDevice(string name, int box) { return All(name).Where(x => Int(x, "BoxID") == box); }

        internal XElement Device(int box) { return Find("STDBDevice", "BoxID", box); }

        internal int NextRecID(string name) { return All(name).Select(x => Int(x, "RecID")).DefaultIfEmpty(0).Max() + 1; }

        internal XElement DriverByCard(string card)
        {
            return All("STDBDriver").FirstOrDefault(d => d.Elements("Card").Any(c => Str(c, "IDCardNumber") == card));
        }

        /// <summary>The driver of the device's last card read at or before the time, as the mask formats it.</summary>
        internal string DriverInTime(int box, int time, string mask)
        {
            XElement change = OfDevice("STActionDriverChange", box).Where(x => TimeOf(x) <= time).OrderBy(TimeOf).LastOrDefault();
            XElement driver = change == null ? null : DriverByCard(Str(change, "CardID"));
            return driver == null ? "" : FormatDriver(driver, Str(change, "CardID"), mask);
        }

        /// <summary>%f first name, %l last name, %r the card; other text stays (an empty mask: "first last").</summary>
        internal static string FormatDriver(XElement driver, string card, string mask)
        {
            if (string.IsNullOrEmpty(mask))
                mask = "%f %l";
            return mask.Replace("%f", Str(driver, "FirstName")).Replace("%l", Str(driver, "LastName")).Replace("%r", card).Trim();
        }

        /// <summary>A value of the device's track (STDeviceInfoAtTime) at a time, linear between points; NaN without points.</summary>
        internal double AtTime(int box, int time, string attr)
        {
            List<XElement> track = OfDevice("STDeviceInfoAtTime", box).OrderBy(TimeOf).ToList();
            if (track.Count == 0)
                return double.NaN;
            XElement before = track.LastOrDefault(x => TimeOf(x) <= time) ?? track[0];
            XElement after = track.FirstOrDefault(x => TimeOf(x) >= time) ?? track[track.Count - 1];
            int t0 = TimeOf(before), t1 = TimeOf(after);
            double v0 = Num(before, attr), v1 = Num(after, attr);
            return t1 == t0 ? v0 : v0 + (v1 - v0) * (time - t0) / (t1 - t0);
        }

        internal static string Str(XElement x, string name) { return (string)x.Attribute(name) ?? ""; }

        internal static double Num(XElement x, string name)
        {
            string v = (string)x.Attribute(name);
            if (string.IsNullOrEmpty(v))
                return 0;
            if (v == "true" || v == "false")
                return v == "true" ? 1 : 0;
            DateTime t;
            if (v.IndexOf('-', 1) > 0 && DateTime.TryParse(v, CultureInfo.InvariantCulture,
                    DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out t))
                return Unix(t);
            return double.Parse(v, CultureInfo.InvariantCulture);
        }

        internal static int Int(XElement x, string name) { return (int)Num(x, name); }

        internal static int Unix(DateTime utc) { return (int)(utc - Epoch).TotalSeconds; }

        internal static DateTime FromUnix(int t) { return Epoch.AddSeconds(t); }

        /// <summary>The time a record stands at: its begin, sensor, stamp or alert time.</summary>
        internal static int TimeOf(XElement x)
        {
            XAttribute a = x.Attribute("TimeBegin") ?? x.Attribute("SensorTime") ?? x.Attribute("TimeStamp") ?? x.Attribute("Time") ?? x.Attribute("nTime");
            return a == null ? 0 : Int(x, a.Name.LocalName);
        }
    }

    public class STLoaderClass : ISTLoader, STLoader
    {
        internal Db m_db;

        Db Data
        {
            get
            {
                if (m_db == null)
                    throw new InvalidOperationException("No database is open: LoadDatabase found no data file or refused the user/password.");
                return m_db;
            }
        }

        /// <summary>Opens the data file; false when there is none or the user/password is not one of its users.</summary>
        public bool LoadDatabase(string strDatabase, string strUsername, string password)
        {
            Db db = Db.Login(strDatabase, strUsername, password);
            if (db == null)
                return false;
            m_db = db;
            return true;
        }

        public void GetDeviceManager(STDeviceManager pDevManager, int bTransportOwner, int nTimeBegin, int nTimeEnd)
        {
            ((STDeviceManagerClass)pDevManager).m_db = Data;
        }

        public void CreateMapDeviceCosntructor(STMapDeviceConstructor pMapDeviceConstructor, string driverMask, int bUseCache, int bEngineState, int bEnableFiltration)
        {
            STMapDeviceConstructorClass mdc = (STMapDeviceConstructorClass)pMapDeviceConstructor;
            mdc.m_db = Data;
            mdc.m_driverMask = driverMask ?? "";
        }

        /// <summary>The name of the region whose radius holds the point, else the point's coordinates.</summary>
        public string GetAddressByLonLat(double lon, double lat, int flag)
        {
            XElement region = Data.All("STRegion").Where(r => CalcDistance(lon, lat, Db.Num(r, "Longitude"), Db.Num(r, "Latitude")) <= Db.Num(r, "Radius"))
                .OrderBy(r => CalcDistance(lon, lat, Db.Num(r, "Longitude"), Db.Num(r, "Latitude"))).FirstOrDefault();
            return region != null ? Db.Str(region, "Name") : string.Format(CultureInfo.InvariantCulture, "{0:0.00000}, {1:0.00000}", lat, lon);
        }

        public void SetDBSilent(int bSilent) { }

        /// <summary>0: the position (from the device's track), 1: no track point for the device.</summary>
        public int GetPointInTime(int nDeviceId, int nTime, ref double lon, ref double lat)
        {
            double x = Data.AtTime(nDeviceId, nTime, "Longitude");
            if (double.IsNaN(x))
                return 1;
            lon = x;
            lat = Data.AtTime(nDeviceId, nTime, "Latitude");
            return 0;
        }

        public void GetDriverInTime(int nDeviceId, int nTime, string driverMask, ref string driver, STDeviceManager pDevManager)
        {
            driver = Data.DriverInTime(nDeviceId, nTime, driverMask);
        }

        /// <summary>Town and highway maps are the engine's; the stand-in has none to load.</summary>
        public void LoadTowns(string strTownPath) { }

        public void LoadHighWays(string strHighWayPath) { }

        public STDeviceInfoAtTimeManager CreateDeviceInfoManager(int nDevice)
        {
            return new STDeviceInfoAtTimeManagerClass(Data, nDevice);
        }

        public STCalendarManager CreateCalManagerForPeriod(int TimeBegin, int TimeEnd) => new STCalendarManagerClass(Data);

        public STCostCenterManager LoadCostCenterManager() => new STCostCenterManagerClass(Data);

        public STFleetManager LoadFleetManager(STDeviceManager boxManager) => new STFleetManagerClass(Data);

        public STConflictRefuels GetConflictRefuels() => new STConflictRefuelsClass(Data);

        public CSTDeviceRegionManager GetDeviceRegionManager(STDeviceManager boxManager) => new CSTDeviceRegionManagerClass(Data);

        public STOldInfoManager GetOldInfoManager() => new STOldInfoManagerClass(Data);

        public STPTransportRouteManager GetTransportRouteManager(STDeviceManager boxManager) => new STPTransportRouteManagerClass(Data);

        public STPTransportSubsidiesManager LoadTransportSubsidiesManager(STDeviceManager boxManager) => new STPTransportSubsidiesManagerClass(Data);

        /// <summary>Great-circle distance in metres.</summary>
        public double CalcDistance(double dLon1, double dLat1, double dLon2, double dLat2)
        {
            double r = Math.PI / 180, a = Math.Pow(Math.Sin((dLat2 - dLat1) * r / 2), 2)
                + Math.Cos(dLat1 * r) * Math.Cos(dLat2 * r) * Math.Pow(Math.Sin((dLon2 - dLon1) * r / 2), 2);
            return 2 * 6371000 * Math.Asin(Math.Min(1, Math.Sqrt(a)));
        }

        /// <summary>1: the tracking program that shows the conflict screen is not on this machine.</summary>
        public int OpenConflictRefuelScreen(string refuelIDs) { return 1; }

        public bool GetReportsLogo(out string strLogoPath)
        {
            XElement settings = Data.Root.Element("Settings");
            strLogoPath = settings == null ? "" : Db.Str(settings, "ReportsLogo");
            return true;
        }

        public bool SetReportsLogo(string strLogoPath)
        {
            XElement settings = Data.Root.Element("Settings");
            if (settings == null)
                Data.Root.AddFirst(settings = new XElement("Settings"));
            settings.SetAttributeValue("ReportsLogo", strLogoPath ?? "");
            Data.Save();
            return true;
        }

        /// <summary>Odometer in km at the time.</summary>
        public int GetDeviceMileageByTime(int nDid, int nTime) { return (int)(Track(nDid, nTime, "WholeDistance") / 1000); }

        /// <summary>Engine hours (h) at the time.</summary>
        public int GetDevEngineHoursByTime(int nDid, int nTime) { return (int)(Track(nDid, nTime, "EngineWorkHours") / 3600); }

        /// <summary>Odometer in metres at the time.</summary>
        public int GetTotalRunToDate(int nBoxID, int nTime) { return (int)Track(nBoxID, nTime, "WholeDistance"); }

        /// <summary>Engine hours in seconds at the time.</summary>
        public int GetTotalMotohoursToDate(int nBoxID, int nTime) { return (int)Track(nBoxID, nTime, "EngineWorkHours"); }

        double Track(int box, int time, string attr)
        {
            double v = Data.AtTime(box, time, attr);
            return double.IsNaN(v) ? 0 : v;
        }

        public void CreateRouteManager(STRouteManager manager, int bUseExtraFields) => throw new NotImplementedException();
        public STRegionColumnManager CreateRegionColumnManager() => throw new NotImplementedException();
        public STGardatixManager CreateGardatixManager(int nTimeBegin, int nTimeEnd) => throw new NotImplementedException();
        public STCommonVars GetCommonVars() => throw new NotImplementedException();
        public void LoadLastDeviceInfos(int Time, STDeviceManager pManager) => throw new NotImplementedException();
        public STLastDeviceInfo GetDeviceLastInfo(int nDeviceId) => throw new NotImplementedException();
        public int DrawGardatixGroup(STGardatixGroup pGardatixGroup, int nFlag) => throw new NotImplementedException();
        public void InitRFIDManager(ref STRFIDManager pVal) => throw new NotImplementedException();
        public STDeviceInfoAtTime GetDeviceInfoAtTime(int nTime, int nDevice) => throw new NotImplementedException();
        public void GetDeviceTimes(int nDevice, out int nStartTime, out int nEndTime) => throw new NotImplementedException();
        public STDustbinManager LoadDustbinManager() => throw new NotImplementedException();
        public STAxilometerInfo GetAccelerometerInfo(int nBoxID) => throw new NotImplementedException();
        public object GetBoxWorkIntervals(int nBoxID, double dKilometers, int nMotohours) => throw new NotImplementedException();
        public STalvoZoyeDataManager LoadMobileyeManager(STDeviceManager boxManager) => throw new NotImplementedException();
        public void GetMaxSpeedOutHighways(int nBoxID, STActionEnterGeo startPos, STActionEnterGeo endPos, int nInterval, out int pSpeed, out int pTime) => throw new NotImplementedException();
        public STConnectPatrolManager LoadConnectPatrolManager(STDeviceManager boxManager) => throw new NotImplementedException();
        public STConnectTaskManager LoadConnectTaskManager(STDeviceManager boxManager) => throw new NotImplementedException();
        public CSTWelnefenWorkManager LoadWelnefenWorkManager(STDeviceManager boxManager) => throw new NotImplementedException();
        public int GetAutomobileSapId(int automobileID) => throw new NotImplementedException();
        public int GetDailySensorInfo(int nBoxID, int nHwSensorId, int nTime) => throw new NotImplementedException();
        public STAutopoolManager GetAutopoolManager() => throw new NotImplementedException();
    }
}
