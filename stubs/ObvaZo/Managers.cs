// Stand-in for the native tracking engine (QuanoRex.dll, a COM server that Mono can't host): the other engine objects.
// The first ones do their work (property holders the program fills, SMTP mail, cost centres, the work calendar, fleet
// notifications, conflicting refuels, region services and earlier months from the data file); the managers after
// them are not stood in for yet: they take the place of ObvaZo's wrapper classes, and each of their members throws
// NotImplementedException. The public-transport objects are in PTransport.cs.
namespace ObvaZo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Net.Mail;
    using System.Xml.Linq;

    public class STGardatixExtraWorkClass : ISTGardatixExtraWork, STGardatixExtraWork
    {
        public int Valid { get; set; }
        public double Percents { get; set; }
        public double Kilometers { get; set; }
        public int DriverID { get; set; }
        public string DriverCard { get; set; }
        public int DriverDeviceID { get; set; }
    }

    public class GardatixDevInventarClass : IGardatixDevInventar, GardatixDevInventar
    {
        readonly Dictionary<int, int> m_ids = new Dictionary<int, int>(), m_states = new Dictionary<int, int>();

        public int DeviceID { get; set; }
        public int CheckRFID { get; set; }
        public int NumSensors { get; set; }
        public int GetSensorID(int nSensorIndex) => m_ids.TryGetValue(nSensorIndex, out int id) ? id : 0;
        public void SetSensorID(int nSensorIndex, int nSensorID) { m_ids[nSensorIndex] = nSensorID; }
        public int GetSensorState(int nSensorIndex) => m_states.TryGetValue(nSensorIndex, out int state) ? state : 0;
        public void SetSensorState(int nSensorIndex, int nState) { m_states[nSensorIndex] = nState; }
    }

    /// <summary>Sends through the SMTP server given as "host" or "host:port", from the account.</summary>
    public class STMessageSenderClass : ISTMessageSender, STMessageSender
    {
        string m_server, m_account, m_password;
        bool m_useAuth;

        public void SetSmtpSettings(string szServer, string szAccount, string szPassword, bool bUseAuth)
        {
            m_server = szServer;
            m_account = szAccount;
            m_password = szPassword;
            m_useAuth = bUseAuth;
        }

        /// <summary>1 when sent (to each address of strTo apart with bSendSeparate), 0 when the server refused it.</summary>
        public int SendEmailMessage(string strMessage, string strTo, string strSubject, bool bSendSeparate)
        {
            string[] server = (m_server ?? "").Split(':');
            string[] to = (strTo ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => a.Trim()).ToArray();
            using (SmtpClient client = new SmtpClient(server[0], server.Length > 1 ? int.Parse(server[1]) : 25))
            {
                if (m_useAuth)
                    client.Credentials = new NetworkCredential(m_account, m_password);
                try
                {
                    foreach (string[] group in bSendSeparate ? to.Select(a => new[] { a }) : new[] { to })
                        client.Send(m_account, string.Join(",", group), strSubject ?? "", strMessage ?? "");
                }
                catch (SmtpException)
                {
                    return 0;
                }
            }
            return 1;
        }
    }

    /// <summary>The cost centre of an automobile at a time: the last CostCenter record (AutomobileID, Time, ID) before it.</summary>
    public class STCostCenterManagerClass : ISTCostCenterManager, STCostCenterManager
    {
        readonly Db m_db;

        internal STCostCenterManagerClass(Db db) { m_db = db; }

        public int GetCostCenterByTime(int nAutomobileID, int nTime)
        {
            return m_db.All("CostCenter").Where(x => Db.Int(x, "AutomobileID") == nAutomobileID && Db.TimeOf(x) <= nTime)
                .OrderBy(Db.TimeOf).Select(x => Db.Int(x, "ID")).LastOrDefault();
        }
    }

    /// <summary>The work calendar: the days the data file has a CalendarDay record (Day = the date) for.</summary>
    public class STCalendarManagerClass : ISTCalendarManager, STCalendarManager
    {
        readonly Db m_db;

        internal STCalendarManagerClass(Db db) { m_db = db; }

        /// <summary>nDayBegin is the local midnight of the day.</summary>
        public bool ContainsDay(int nDayBegin)
        {
            DateTime day = Db.FromUnix(nDayBegin).ToLocalTime().Date;
            return m_db.All("CalendarDay").Any(x => Db.FromUnix(Db.Int(x, "Day")).Date == day);
        }

        public void SetFirstDayPos(int nBoxID, int nGroupID) => throw new NotImplementedException();
        public int GetNextTag(int nDriverID, out int nYear, out int nMonth, out int nDay, out int nTimeBeg, out int nTimeEnd, out int nStatus) => throw new NotImplementedException();
    }

    /// <summary>The fleet notifications (STFleetNotificationData records) each Load adds to the list: those of the status
    /// (-1 any) and, for a period, completed in it. A notification without TypeName gets its type's name.</summary>
    public class STFleetManagerClass : ISTFleetManager, STFleetManager
    {
        readonly Db m_db;
        readonly List<XElement> m_loaded = new List<XElement>();

        internal STFleetManagerClass(Db db) { m_db = db; }

        /// <summary>A period of 0, 0 takes every time.</summary>
        public void LoadFleetNotifications(int nTimeBegin, int nTimeEnd, int nStatus)
        {
            m_loaded.AddRange(m_db.All("STFleetNotificationData").Where(x => (nStatus == -1 || Db.Int(x, "Status") == nStatus)
                && (nTimeBegin == 0 && nTimeEnd == 0 || Db.Int(x, "TimeComplete") >= nTimeBegin && Db.Int(x, "TimeComplete") <= nTimeEnd)));
        }

        public int GetNotificationsCount() => m_loaded.Count;

        public STFleetNotificationData GetFleetNotification(int Index)
        {
            XElement x = m_loaded[Index], type = m_db.Find("OnFleetNotificationType", "ID", Db.Int(x, "Type"));
            if (x.Attribute("TypeName") == null && type != null)
                (x = new XElement(x)).SetAttributeValue("TypeName", Db.Str(type, "Name"));
            return new STFleetNotificationDataClass(x);
        }
    }

    /// <summary>The refuels marked Conflict of the listed devices (box ids apart by spaces) in the periods loaded:
    /// their RecIDs, ", " between them.</summary>
    public class STConflictRefuelsClass : ISTConflictRefuels, STConflictRefuels
    {
        readonly Db m_db;
        readonly List<int> m_ids = new List<int>();

        internal STConflictRefuelsClass(Db db) { m_db = db; }

        public int NumConflictRefuels => m_ids.Count;

        public string ConflictRefuels => string.Join(", ", m_ids);

        public void Load(int nTimeBegin, int nTimeEnd, string strDeviceList, bool bClearPrevResult)
        {
            if (bClearPrevResult)
                m_ids.Clear();
            string[] boxes = (strDeviceList ?? "").Split(new[] { ' ', ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            m_ids.AddRange(m_db.All("STRefuel").Where(x => Db.Num(x, "Conflict") != 0 && boxes.Contains(Db.Str(x, "BoxID"))
                && Db.TimeOf(x) >= nTimeBegin && Db.TimeOf(x) <= nTimeEnd).Select(x => Db.Int(x, "RecID")).Except(m_ids).ToList());
        }
    }

    /// <summary>A device's region services (ClientRegions records: BoxID, TimeBegin, TimeEnd, Regions "id:type ...") that
    /// overlap a period.</summary>
    public class CSTDeviceRegionManagerClass : ICSTDeviceRegionManager, CSTDeviceRegionManager
    {
        readonly Db m_db;
        List<XElement> m_services = new List<XElement>();

        internal CSTDeviceRegionManagerClass(Db db) { m_db = db; }

        public void GetRegionServicesCnt(int nDeviceId, int nPeriodBegin, int nPeriodEnd, out int nCnt)
        {
            m_services = m_db.OfDevice("ClientRegions", nDeviceId).Where(x => Db.Int(x, "TimeBegin") < nPeriodEnd && Db.Int(x, "TimeEnd") > nPeriodBegin)
                .OrderBy(Db.TimeOf).ToList();
            nCnt = m_services.Count;
        }

        /// <summary>int[] { TimeBegin, TimeEnd, (region id, region type)... }; the unvisited ones are those of its regions the
        /// device did not enter (stored EnterGeo) in that time.</summary>
        public object GetClientRegions(int nIndex, out int nUnvisitedCount)
        {
            XElement service = m_services[nIndex];
            int from = Db.Int(service, "TimeBegin"), to = Db.Int(service, "TimeEnd");
            int[][] regions = Db.Str(service, "Regions").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(r => r.Split(':').Select(int.Parse).ToArray()).ToArray();
            nUnvisitedCount = regions.Count(r => !m_db.OfDevice("STActionEnterGeo", Db.Int(service, "BoxID")).Any(e => Db.Int(e, "Enter") != 0
                && Db.Int(e, "GeoID") == r[0] && Db.Int(e, "GeoType") == r[1] && Db.TimeOf(e) >= from && Db.TimeOf(e) <= to));
            return new[] { from, to }.Concat(regions.SelectMany(r => r)).ToArray();
        }

        public int GetRegionDestinationsCnt(int nDeviceGroupID, int nType, int nPeriodBegin, int nPeriodEnd) => throw new NotImplementedException();
        public STRegion GetDestinationRegion(int nIndex) => throw new NotImplementedException();
    }

    /// <summary>A device's figures of earlier months (STDeviceOldData records: BoxID, Month, Year, Distance, Fuel, FuelPrice,
    /// IdleWork).</summary>
    public class STOldInfoManagerClass : ISTOldInfoManager, STOldInfoManager
    {
        readonly Db m_db;

        internal STOldInfoManagerClass(Db db) { m_db = db; }

        /// <summary>The data file holds the months themselves; there is nothing to read in first.</summary>
        public void LoadData(int nTimeBegin, int nTimeEnd) { }

        /// <summary>The month's figures (all 0 without a record); its kilometres and fuel are valid when it holds Distance and Fuel.</summary>
        public STDeviceOldData GetDeviceData(int nDeviceId, int nMonth, int nYear, ref bool bValidKilometers, ref bool bValidFuel)
        {
            XElement x = m_db.OfDevice("STDeviceOldData", nDeviceId).FirstOrDefault(d => Db.Int(d, "Month") == nMonth && Db.Int(d, "Year") == nYear)
                ?? new XElement("STDeviceOldData");
            bValidKilometers = x.Attribute("Distance") != null;
            bValidFuel = x.Attribute("Fuel") != null;
            return new STDeviceOldDataClass(x);
        }
    }

    // Managers not stood in for yet (Gardatix, tanks, dustbins, routes, ...).

    public class CSTWelnefenWorkManagerClass : ISTWelnefenWorkManager, CSTWelnefenWorkManager
    {
        public void LoadWork(int nBoxID, int nTimeBegin, int nTimeEnd) => throw new NotImplementedException();
        public int GetRecordsCnt() => throw new NotImplementedException();
        public STWelnefenWorkInfo GetRecord(int Index) => throw new NotImplementedException();
    }

    public class STalvoZoyeDataManagerClass : ISTalvoZoyeDataManager, STalvoZoyeDataManager
    {
        public void LoadData(int nTimeBegin, int nTimeEnd) => throw new NotImplementedException();
    }

    public class STAutopoolManagerClass : ISTAutopoolManager, STAutopoolManager
    {
        public int Load(int nBeginTime, int nEndTime) => throw new NotImplementedException();
        public int GetRecordsCnt() => throw new NotImplementedException();
        public STAutopoolInfo GetRecord(int Index) => throw new NotImplementedException();
        public int LoadForVehicle(int nBoxID, int nBeginTime, int nEndTime, int bOnlyConfirmed) => throw new NotImplementedException();
        public int LoadCalendarDays(int nTimeBegin, int nTimeEnd) => throw new NotImplementedException();
        public int GetDaysCnt() => throw new NotImplementedException();
        public int GetDay(int Index) => throw new NotImplementedException();
        public int GetDayStatus(int Index) => throw new NotImplementedException();
        public int LoadActiveVehiclesInDepot(int nTimeBegin, int nTimeEnd, int nDepotID, string strBoxIDS) => throw new NotImplementedException();
        public int GetActiveVehiclesInDepot() => throw new NotImplementedException();
        public string GetPassengersByTravelRequestID(int nId) => throw new NotImplementedException();
    }

    public class STConnectPatrolManagerClass : ISTConnectPatrolManager, STConnectPatrolManager
    {
        public void LoadPatrols(int nTimeBegin, int nTimeEnd) => throw new NotImplementedException();
        public int GetRecordsCnt() => throw new NotImplementedException();
        public STConnectPatrolInfo GetRecord(int Index) => throw new NotImplementedException();
    }

    public class STConnectTaskManagerClass : ISTConnectTaskManager, STConnectTaskManager
    {
        public void LoadTasks(int nTimeBegin, int nTimeEnd) => throw new NotImplementedException();
        public int GetRecordsCnt() => throw new NotImplementedException();
        public STConnectTaskInfo GetRecord(int Index) => throw new NotImplementedException();
    }

    public class STDustbinManagerClass : ISTDustbinManager, STDustbinManager
    {
        public int NumAllDustbins => throw new NotImplementedException();
        public int NumDustBins => throw new NotImplementedException();
        public int OwnersNum => throw new NotImplementedException();
        public int KindsNum => throw new NotImplementedException();
        public int UsersNum => throw new NotImplementedException();
        public int AreaNum => throw new NotImplementedException();
        public void GetEmptyDustBin(int bIndex, out int nDustBinID, out int nDeviceId, out int timeEmpty, out double dLon, out double dLat) => throw new NotImplementedException();
        public void ClearDeviceData(int nDeviceId) => throw new NotImplementedException();
        public STDustbin GetDustbinById(int nDustBinID) => throw new NotImplementedException();
        public string GetDustbinStringById(int nId) => throw new NotImplementedException();
        public string GetDustbinStringByIndex(int Index) => throw new NotImplementedException();
        public string GetOwnerStringById(int nId) => throw new NotImplementedException();
        public string GetKindStringById(int nId) => throw new NotImplementedException();
        public string GetOwnerStringByIndex(uint nIndex) => throw new NotImplementedException();
        public string GetKindStringByIndex(uint nIndex) => throw new NotImplementedException();
        public string GetUserStringByIndex(uint nIndex) => throw new NotImplementedException();
        public string GetAreaStringByIndex(uint nIndex) => throw new NotImplementedException();
        public string GetUserStringById(int nUserId) => throw new NotImplementedException();
    }

    public class STGardatixGroupClass : ISTGardatixGroup, STGardatixGroup
    {
        public int GroupID => throw new NotImplementedException();
        public int UserInvalidReason { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
        public int ValidReason => throw new NotImplementedException();
        public int InventarType => throw new NotImplementedException();
        public int TimeGroupBegin => throw new NotImplementedException();
        public int TimeGroupEnd => throw new NotImplementedException();
        public int NumDrivers => throw new NotImplementedException();
        public double Area => throw new NotImplementedException();
        public int NumGardatixLines => throw new NotImplementedException();
        public double LinesDelta => throw new NotImplementedException();
        public void DumpGardatixLines(string strFilename) => throw new NotImplementedException();
        public void DumpBoundingRect(string strFilename) => throw new NotImplementedException();
        public void CalculateAllDriverFuel(STMapDeviceConstructor pMapDeviceConstructor) => throw new NotImplementedException();
        public STGardatixDriverInfo GetGardatixDriver(int nDriver) => throw new NotImplementedException();
    }

    public class STGardatixManagerClass : ISTGardatixManager, STGardatixManager
    {
        public int NumGardatixRegions => throw new NotImplementedException();
        public GardatixDevInventar GetDevInventar(int nDeviceId) => throw new NotImplementedException();
        public void SetDevInventar(int nDeviceId, GardatixDevInventar pDevInventar) => throw new NotImplementedException();
        public STGardatixRegion GetGardatixRegion(int nIndex) => throw new NotImplementedException();
        public void FinishAnalyse() => throw new NotImplementedException();
        public void Clear() => throw new NotImplementedException();
        public string GetInventarName(string rfid) => throw new NotImplementedException();
        public bool IsGroupUserValid(STGardatixGroup pGroup) => throw new NotImplementedException();
        public void InvalidateGroup(STGardatixGroup pGroup) => throw new NotImplementedException();
        public double GetIngentarNorma(string rfid) => throw new NotImplementedException();
        public string GetGardatixTypeName(int nInventarType) => throw new NotImplementedException();
        public STGardatixExtraWork GetGardatixExtraWork(STGardatixGroup gardatixGroup) => throw new NotImplementedException();
        public void SetGardatixExtraWork(STGardatixGroup gardatixGroup, STGardatixExtraWork gardatixExtraWork) => throw new NotImplementedException();
        public void FindFirstManualInventar() => throw new NotImplementedException();
        public STGardatixManualInventory GetNextGardatixManualInventory() => throw new NotImplementedException();
    }

    public class STGardatixRegionClass : ISTGardatixRegion, STGardatixRegion
    {
        public int NumGardatixGroup => throw new NotImplementedException();
        public int GeoID => throw new NotImplementedException();
        public int GeoType => throw new NotImplementedException();
        public STGardatixGroup GetGardatixGroup(int nIndex) => throw new NotImplementedException();
    }

    public class STPTransportCourseClass : ISTPTransportCourse, STPTransportCourse
    {
        public int DeviceID => throw new NotImplementedException();
        public int DriverID => throw new NotImplementedException();
        public int RouteID => throw new NotImplementedException();
        public int TimeBegin => throw new NotImplementedException();
        public int NumBusStops => throw new NotImplementedException();
        public STPTransportBusStop GetBusStop(int nBusStop) => throw new NotImplementedException();
    }

    public class STRefuelRfidManagerClass : ISTRefuelRfidManager, STRefuelRfidManager
    {
        public int LoadRFIDIdentAndCount(int startTime, int endTime, int nHid, int bWelnefen) => throw new NotImplementedException();
    }

    public class STRegionColumnManagerClass : ISTRegionColumnManager, STRegionColumnManager
    {
        public string GetContent(int nGeoID, int nGeoType, int nColIndex) => throw new NotImplementedException();
    }

    public class STRFIDManagerClass : ISTRFIDManager, STRFIDManager
    {
        public string GetDriverName(string strMask, ref string CardID, int Time) => throw new NotImplementedException();
        public bool LoadRfidIdentificationsForPeriod(int startTime, int endTime, ref object boxes, bool bWelnefen) => throw new NotImplementedException();
        public void GetRfidIdentificationsArray() => throw new NotImplementedException();
        public int GetRfidIdentificationsCnt() => throw new NotImplementedException();
        public STRFIDCardInfo GetRfidIdentification(int Index) => throw new NotImplementedException();
        public bool LoadLastRfidIdentificationsBeforeTime(int startTime, ref object boxes, bool bWelnefen) => throw new NotImplementedException();
        public STRFIDCardInfo GetLastRfidIdentificationBeforeTime(int nHid) => throw new NotImplementedException();
    }

    public class STRouteClass : ISTRoute, STRoute
    {
        public int DeviceID => throw new NotImplementedException();
        public string RouteCode => throw new NotImplementedException();
        public int RouteID => throw new NotImplementedException();
        public int RouteStatus => throw new NotImplementedException();
        public int TimeBegin => throw new NotImplementedException();
        public int TimeEnd => throw new NotImplementedException();
        public int NumRegions => throw new NotImplementedException();
        public STRouteNode GetNode(int nNode) => throw new NotImplementedException();
    }

    public class STRouteManagerClass : ISTRouteManager, STRouteManager
    {
        public int NumRoutes => throw new NotImplementedException();
        public void DumpEnterLeaves(int nTimeBegin, int nTimeEnd) => throw new NotImplementedException();
        public void GetEnterLeave(ref string regionName, ref int nDeviceId, ref int nTime, ref int bEnter, int nIndex) => throw new NotImplementedException();
        public void LoadRouteData(int nTimeBegin, int nTimeEnd, int bCheckEnfineOff, int bOneEnterCheckAllNodes) => throw new NotImplementedException();
        public STRoute GetRoute(int nIndex) => throw new NotImplementedException();
        public string GetRegionName(int nGeoID, int nGeoType) => throw new NotImplementedException();
    }

    public class STRouteNodeClass : ISTRouteNode, STRouteNode
    {
        public int GeoID => throw new NotImplementedException();
        public int GeoType => throw new NotImplementedException();
        public int TimeEnter => throw new NotImplementedException();
        public int TimeLeave => throw new NotImplementedException();
        public int Index => throw new NotImplementedException();
        public string GetExtraField(int nIndex) => throw new NotImplementedException();
    }

    public class STTankClass : ISTTank, STTank
    {
        public int TankID => throw new NotImplementedException();
        public int DeviceID => throw new NotImplementedException();
        public string Name => throw new NotImplementedException();
        public int Type => throw new NotImplementedException();
        public int Capacity => throw new NotImplementedException();
        public double Longitude => throw new NotImplementedException();
        public double Latitude => throw new NotImplementedException();
        public int GetSensorsCount() => throw new NotImplementedException();
        public STTankSensor GetSensor(int at) => throw new NotImplementedException();
    }

    public class STTankManager1Class : ISTTankManager1, STTankManager1
    {
        public int GetTanksCount() => throw new NotImplementedException();
        public STTank GetTank(int at) => throw new NotImplementedException();
        public int GetRefuelsCount() => throw new NotImplementedException();
        public STTankRefuelFrom GetRefuelFrom(int at) => throw new NotImplementedException();
        public int GetRefuelsToCount() => throw new NotImplementedException();
        public STTankRefuelTo GetRefuelTo(int at) => throw new NotImplementedException();
        public int GetTankCurrentFuel(int timeAt, int TankID, out double dFuel) => throw new NotImplementedException();
        public int LoadTankData(STDeviceManager pBoxManager, int nBoxID, int nTimeBegin, int nTimeEnd, int bClear) => throw new NotImplementedException();
    }

    public class STTankManagerClass : ISTTankManager, STTankManager
    {
        public int GetTanksCount() => throw new NotImplementedException();
        public STTank GetTank(int at) => throw new NotImplementedException();
        public int GetRefuelsCount() => throw new NotImplementedException();
        public STTankRefuelFrom GetRefuelFrom(int at) => throw new NotImplementedException();
        public int GetRefuelsToCount() => throw new NotImplementedException();
        public STTankRefuelTo GetRefuelTo(int at) => throw new NotImplementedException();
        public int GetTankCurrentFuel(int timeAt, int nTankID, out double dFuel) => throw new NotImplementedException();
    }
}
