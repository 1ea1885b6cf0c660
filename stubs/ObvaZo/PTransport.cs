// Stand-in for the native tracking engine (QuanoRex.dll, a COM server that Mono can't host): the public-transport
// objects. The route manager hands out the lines of the data file: bus stops, routes with their timetables, the
// courses of a period with their stops' visits, course statuses, owners and day types; the subsidies manager the
// automobiles' coefficients; the import keeps what it is given in the opened data for the run (not in the file).
// The engine's matching of courses to the vehicles' tracks is not rebuilt: a course holds its own result.
namespace ObvaZo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    public class STPTransportRouteManagerClass : ISTPTransportRouteManager, STPTransportRouteManager
    {
        readonly Db m_db;
        List<XElement> m_routes = new List<XElement>(), m_courses = new List<XElement>(), m_busStops = new List<XElement>(),
            m_statuses = new List<XElement>();

        /// <summary>The course's fields in GetAllRouteCourseHack's order (the attributes of its STPTransportCourse element;
        /// NumBusStops is its route's timetable, the notes are indexes into the Get*NotesHack arrays).</summary>
        static readonly string[] CourseFields = { "CourseID", "DeviceCourseID", "DeviceID", "DriverID", "RouteID", "ExtraData", "Note",
            "OwnerNote", "MonitoringNote", "TimeBegin", "RealTimeBegin", "RealTimeEnd", "NumBusStops", "ControllerStatus", "OwnerID",
            "Status", "GeneralStatus", "NextCourseBegin", "PrevCourseEnd", "Distance", "SetByDispatcher", "NotOperatorsFault",
            "PlannedDistance" };

        internal STPTransportRouteManagerClass(Db db) { m_db = db; }

        /// <summary>The routes valid in the period (TimeEnd 0: still valid) and the courses that begin in it; 0 (no error).</summary>
        public int Load(int tBegin, int tEnd, bool bLoadEnterLeaves, bool bOverrideCacheEnterLeave, bool bLoadBasicLineInfoOnly, bool bUseOldAnalysis)
        {
            LoadAllRoutes(tBegin, tEnd);
            m_courses = m_db.All("STPTransportCourse").Where(c => Db.TimeOf(c) >= tBegin && Db.TimeOf(c) <= tEnd).OrderBy(Db.TimeOf).ToList();
            return 0;
        }

        public int LoadAllRoutes(int tBegin, int tEnd)
        {
            m_routes = m_db.All("STPTransportRoute").Where(r => Db.Int(r, "TimeBegin") <= tEnd && (Db.Int(r, "TimeEnd") == 0 || Db.Int(r, "TimeEnd") >= tBegin)).ToList();
            return 0;
        }

        public int NumRoutes => m_routes.Count;

        public STPTransportRoute GetRoute(int nRoute) => new STPTransportRouteClass(m_routes[nRoute]);

        public void LoadAllBusStops() { m_busStops = m_db.All("STPTransportBusStop").ToList(); }

        public int GetBusStopsCount() => m_busStops.Count;

        public STPTransportBusStop GetBusStop(int nBusStop) => new STPTransportBusStopClass(m_busStops[nBusStop]);

        /// <summary>The owners are the database's (STDBOwner).</summary>
        public int NumOwners => m_db.All("STDBOwner").Count();

        public void GetOwner(int nIndex, out int nOwnerId, out string strOwnerName)
        {
            XElement owner = m_db.All("STDBOwner").ElementAt(nIndex);
            nOwnerId = Db.Int(owner, "OwnerID");
            strOwnerName = Db.Str(owner, "Name");
        }

        public int NumNomenclatureDays => m_db.All("NomenclatureDay").Count();

        public void GetNomenclatureDay(int nIndex, out int nId, out string strName)
        {
            XElement day = m_db.All("NomenclatureDay").ElementAt(nIndex);
            nId = Db.Int(day, "nId");
            strName = Db.Str(day, "strName");
        }

        string[] Notes(string field) => m_courses.Select(c => Db.Str(c, field)).Where(n => n != "").Distinct().ToArray();

        public object GetAllNotesHack() => Notes("Note");

        public object GetAllOwnerNotesHack() => Notes("OwnerNote");

        public object GetAllMonitoringNotesHack() => Notes("MonitoringNote");

        /// <summary>The route's timetable: its stops (STPTransportBusStop children: ID, TimeOffset after the course's begin).</summary>
        List<XElement> Timetable(XElement course)
        {
            XElement route = m_db.Find("STPTransportRoute", "RecID", Db.Int(course, "RouteID"));
            return route == null ? new List<XElement>() : route.Elements("STPTransportBusStop").ToList();
        }

        /// <summary>The loaded courses as one int[]: per course its fields, then 7 per stop of its timetable (bus stop id,
        /// time offset, planned time less the arrival or 0 when not visited, visit, enter, leave, stop time from the
        /// course's STPTransportBusStop child at that place).</summary>
        public object GetAllRouteCourseHack()
        {
            List<int> values = new List<int>();
            foreach (XElement course in m_courses)
            {
                List<XElement> stops = Timetable(course), visits = course.Elements("STPTransportBusStop").ToList();
                foreach (string field in CourseFields)
                {
                    if (field == "NumBusStops")
                        values.Add(stops.Count);
                    else if (field.EndsWith("Note"))
                        values.Add(Array.IndexOf(Notes(field), Db.Str(course, field)));
                    else
                        values.Add(Db.Int(course, field));
                }
                for (int i = 0; i < stops.Count; i++)
                {
                    XElement visit = visits.ElementAtOrDefault(i) ?? new XElement("STPTransportBusStop");
                    int planned = Db.TimeOf(course) + Db.Int(stops[i], "TimeOffset"), enter = Db.Int(visit, "TimeEnter");
                    values.AddRange(new[] { Db.Int(stops[i], "ID"), Db.Int(stops[i], "TimeOffset"), enter == 0 ? 0 : planned - enter,
                        Db.Int(visit, "TimeVisit"), enter, Db.Int(visit, "TimeLeave"), Db.Int(visit, "TimeStop") });
                }
            }
            return values.ToArray();
        }

        /// <summary>The DeviceNumber of the device's loaded course on the line that local day, else 0.</summary>
        public int GetDeviceNumberPerDay(int nDeviceId, int nLineID, int nYear, int nMonth, int nDay)
        {
            XElement course = m_courses.FirstOrDefault(c => Db.Int(c, "DeviceID") == nDeviceId
                && m_routes.Any(r => Db.Int(r, "RecID") == Db.Int(c, "RouteID") && Db.Int(r, "LineID") == nLineID)
                && Db.FromUnix(Db.TimeOf(c)).ToLocalTime().Date == new DateTime(nYear, nMonth, nDay));
            return course == null ? 0 : Db.Int(course, "DeviceNumber");
        }

        public void LoadAllCourseStatuses() { m_statuses = m_db.All("STPTransportCourseStatus").ToList(); }

        public int GetCourseStatusesCount() => m_statuses.Count;

        public STPTransportCourseStatus GetCourseStatus(int nIndex) => new STPTransportCourseStatusClass(m_statuses[nIndex]);

        public string GetStatusNameByID(int nId)
        {
            XElement status = m_db.Find("STPTransportCourseStatus", "nId", nId);
            return status == null ? "" : Db.Str(status, "strName");
        }

        public STPTransportCourse GetRouteCourse(int nCourse) => throw new NotImplementedException();
        public STEnterLeave GetEnterLeave(int nIndex) => throw new NotImplementedException();
        public object GetAllEnterLeaveHack() => throw new NotImplementedException();
        public int GetRouteHead(int nId) => throw new NotImplementedException();
        public int GetLineKilometers(int nOwnerId, int nLineID) => throw new NotImplementedException();
        public int GetNumTimetablesForDay(int tBegin) => throw new NotImplementedException();
        public CSTPTTimetableInfo GetTimetable(int tBegin, int nIndex) => throw new NotImplementedException();
        public int LoadTimetablesForPeriod(int tBegin, int tEnd) => throw new NotImplementedException();
        public object TimetableCoursePerDayPerBox(int tBegin, int nBoxID) => throw new NotImplementedException();
        public int GetDayType(int nDay, int nMonth, int nYear, int nLineID) => throw new NotImplementedException();
        public void LoadNalogNumbersPerDay(int nTime, int nBoxID) => throw new NotImplementedException();
        public int NalogNumbersCount => throw new NotImplementedException();
        public object GetNalogNumber(int nIndex, out string strNalogNumber) => throw new NotImplementedException();
    }

    /// <summary>An automobile's coefficients (AutomobileKoef records: AutomobileID, Time, pKek, pKp, pCapacity, pPek):
    /// the last one from before the time on.</summary>
    public class STPTransportSubsidiesManagerClass : ISTPTransportSubsidiesManager, STPTransportSubsidiesManager
    {
        readonly Db m_db;

        internal STPTransportSubsidiesManagerClass(Db db) { m_db = db; }

        public void GetAutomobileKoefPerMonth(int nAutomobileID, int nTime, out double pKek, out double pKp, out int pCapacity, out int pPek)
        {
            XElement koef = m_db.All("AutomobileKoef").Where(x => Db.Int(x, "AutomobileID") == nAutomobileID && Db.TimeOf(x) <= nTime)
                .OrderBy(Db.TimeOf).LastOrDefault() ?? new XElement("AutomobileKoef");
            pKek = Db.Num(koef, "pKek");
            pKp = Db.Num(koef, "pKp");
            pCapacity = Db.Int(koef, "pCapacity");
            pPek = Db.Int(koef, "pPek");
        }

        public void LoadSubsidies(int nTimeBegin, int nTimeEnd, SByte bRedistributeYear, SByte bUseRealMileage) => throw new NotImplementedException();
        public int GetSubsidyRecordsCnt() => throw new NotImplementedException();
        public STPTransportLineSubsidyInfo GetSubsidyRecord(int Index) => throw new NotImplementedException();
        public void LoadCompensations(int nTimeBegin, int nTimeEnd, SByte bRedistributeYear) => throw new NotImplementedException();
        public int GetCompensationRecordsCnt() => throw new NotImplementedException();
        public STPTransportLineCompensationInfo GetCompensationRecord(int Index) => throw new NotImplementedException();
        public int GetInterurbanCompensationRecordsCnt() => throw new NotImplementedException();
        public STPTransportLineInterurbanCompensationInfo GetInterurbanCompensationRecord(int Index) => throw new NotImplementedException();
        public void LoadSubsidiesDetailed(int nTimeBegin, int nTimeEnd) => throw new NotImplementedException();
        public int GetSubsidiesDetailedRecordsCnt() => throw new NotImplementedException();
        public STPTransportSubsidyDetailedInfo GetSubsidiesDetailedRecord(int Index) => throw new NotImplementedException();
        public void LoadSubsidiesOtherTickets() => throw new NotImplementedException();
        public int GetSubsidyOtherTicketsCnt() => throw new NotImplementedException();
        public STPTransportSubsidyOtherTicket GetSubsidyOtherTicketRecord(int Index) => throw new NotImplementedException();
        public void LoadSubsidiesPassengerLimit(int nTimeBegin, int nTimeEnd, SByte bRedistributeYear, SByte bUseRealMileage, int nPassengerLimit) => throw new NotImplementedException();
    }

    /// <summary>Puts a month's figures into the opened data for the run: LineOwnerPerMonth (nYear, nMonth, nLineID,
    /// nOwnerId, BoxID, Meters: one per box) and SubsidyPerMonth (nYear, nMonth, nOwnerId, nLineID, dSubsidy).</summary>
    public class STPTransportImportClass : ISTPTransportImport, STPTransportImport
    {
        Db m_db;

        /// <summary>False when there is no such data file or the user/password is not one of its users.</summary>
        public bool LoadDatabase(string strDatabase, string strUsername, string password)
        {
            m_db = Db.Login(strDatabase, strUsername, password);
            return m_db != null;
        }

        static XAttribute[] Month(int nYear, int nMonth, int nLineID, int nOwnerId)
        {
            return new[] { new XAttribute("nYear", nYear), new XAttribute("nMonth", nMonth), new XAttribute("nLineID", nLineID), new XAttribute("nOwnerId", nOwnerId) };
        }

        bool Clear(string name, int nYear, int nMonth, int nLineID, int nOwnerId)
        {
            m_db.All(name).Where(x => Month(nYear, nMonth, nLineID, nOwnerId).All(a => Db.Int(x, a.Name.LocalName) == (int)a)).Remove();
            return true;
        }

        public bool ClearLineOwnerPerMonth(int nYear, int nMonth, int nLineID, int nOwnerId) => Clear("LineOwnerPerMonth", nYear, nMonth, nLineID, nOwnerId);

        /// <summary>boxes: double[] { box, metres, box, metres, ... }.</summary>
        public bool AddLineOwnerPerMonth(int nYear, int nMonth, int nLineID, int nOwnerId, ref object boxes)
        {
            double[] values = (double[])boxes;
            for (int i = 0; i + 1 < values.Length; i += 2)
                m_db.Root.Add(new XElement("LineOwnerPerMonth", Month(nYear, nMonth, nLineID, nOwnerId), new XAttribute("BoxID", values[i]), new XAttribute("Meters", values[i + 1])));
            return true;
        }

        public bool ClearSubsidyPerMonth(int nYear, int nMonth, int nOwnerId, int nLineID) => Clear("SubsidyPerMonth", nYear, nMonth, nLineID, nOwnerId);

        public bool AddSubsidyPerMonth(int nYear, int nMonth, int nOwnerId, double dSubsidy, int nLineID)
        {
            m_db.Root.Add(new XElement("SubsidyPerMonth", Month(nYear, nMonth, nLineID, nOwnerId), new XAttribute("dSubsidy", dSubsidy)));
            return true;
        }
    }
}
