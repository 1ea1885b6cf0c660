/*
 * Turns the data held by an external STP transport route manager (which may be a COM object) into
 * managed lists of routes, owners, nomenclature days and per-device courses. Load is the main
 * entry point. It asks the external manager to load a period, builds a table of bus stops keyed by
 * stop ID, then decodes packed integer arrays into RouteCourse objects grouped per device through
 * GetDeviceHash. In old-analysis mode it also decodes enter/leave events per device.
 * CalculateCourseStatus then grades each course by how many of its stops had events, and
 * MatchCourseTimes writes the nearest enter events into the stops as actual times.
 * ReleaseStTransportRouteManager drops the external object, and after that every forwarding method
 * needs it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ObvaZo;

namespace RentaTro
{
    /// <summary>
    /// Holds state across calls: ListRoutes, ListOwners, ListNomenclatureDays and the per-device
    /// course lists only ever grow here, because no method in this class clears them before Load or
    /// LoadAllRoutes appends to them.
    /// </summary>
    public class TransportRouteManager
    {
        #region definitions and constants

        /// <summary>
        /// Smallest stop index at which CourseMatch.Conflict may cut a match short instead of
        /// marking the other match for deletion; a cut point below this index gives
        /// eSecondToDelete.
        /// </summary>
        private const int c_minBusStop = 5;
        private const int cTimeEndStop = 8 * 60;
        private const int cPercentForError = 70;

        /// <summary>
        /// Public result lists that Load and LoadAllRoutes append to; GetRouteById, GetOwner and
        /// GetNomenclatureDay search them linearly and return the first hit.
        /// </summary>
        public List<Route> ListRoutes = new List<Route>();
        public List<Owner> ListOwners = new List<Owner>();
        public List<NomenclatureDay> ListNomenclatureDays = new List<NomenclatureDay>();


        public int nNumCourses
        {
            get { return m_nNumCourses; }
            set { m_nNumCourses = value; }
        }

        private int paramTimeCourseDelta = 3600;

        private int cTimeBusStopsDelta = 1800;

        /// <summary>
        /// Immutable owner record built in Load from the external manager's owner table; ToString
        /// returns the name, so formatting an Owner as a string shows its name.
        /// </summary>
        public class Owner
        {
            private Int32 m_nOwnerID;
            private string m_strOwnerName;

            public Owner(Int32 nOwnerID, string strOwnerName)
            {
                m_nOwnerID = nOwnerID;
                m_strOwnerName = strOwnerName;
            }

            public int OwnerID
            {
                get { return m_nOwnerID; }
            }

            public string OwnerName
            {
                get { return m_strOwnerName; }
            }

            public override string ToString()
            {
                return m_strOwnerName;
            }
        }

        /// <summary>
        /// Immutable ID/name pair read in Load from the external manager's nomenclature-day table
        /// and looked up by ID through GetNomenclatureDay.
        /// </summary>
        public class NomenclatureDay
        {
            private int m_nID;
            private string m_strName;

            public NomenclatureDay(int nID, string strName)
            {
                m_nID = nID;
                m_strName = strName;
            }

            public int ID
            {
                get { return m_nID; }
            }

            public string Name
            {
                get { return m_strName; }
            }
        }

        /// <summary>
        /// One decoded triple from the flat int array that TimetableCoursePerDayPerBox receives;
        /// the three fields are filled in array order: timetable, box, driver.
        /// </summary>
        public class TimetableBoxDriver
        {
            public int nTimetableID;
            public int nBoxID;
            public int nDriverID;
        }

        /// <summary>
        /// Maps a device ID (boxed int) to its DeviceTransportInfo; entries are created only by
        /// GetDeviceHash and nothing in this class removes them, so devices from every Load call
        /// stay here together.
        /// </summary>
        private Hashtable DeviceHash = new Hashtable();
        /// <summary>
        /// All loading and lookups are forwarded to this object; it is set once in the constructor
        /// and set to null by ReleaseStTransportRouteManager.
        /// </summary>
        private STPTransportRouteManager m_stTransportRouteManager;

        /// <summary>
        /// The period last passed to LoadTimetablesForPeriod; both start at 0, so a first request
        /// for the period 0..0 counts as already loaded and returns 0 without calling the external
        /// manager.
        /// </summary>
        private int m_nTimetablesBegin;
        private int m_nTimetablesEnd;

        private int m_nNumCourses;

        /// <summary>
        /// Cache for GetListCourseStatuses: null until the first call, then the same list instance
        /// for the lifetime of this object.
        /// </summary>
        private List<CourseStatus> m_listCourseStatuses;
        /// <summary>
        /// Stored and handed back by reference through the Save and Get methods below; this class
        /// never reads or changes their contents.
        /// </summary>
        private Hashtable hsSections;
        private Hashtable hsSectionsForfeit;

        /// <summary>
        /// Only stores the manager; nothing is loaded until Load, LoadAllRoutes or one of the
        /// forwarding loaders is called.
        /// </summary>
        public TransportRouteManager(STPTransportRouteManager manager)
        {
            m_stTransportRouteManager = manager;
        }

        /// <summary>
        /// Releases the external object once: after the field is nulled a second call does nothing,
        /// but every method that forwards to the manager will then throw NullReferenceException.
        /// </summary>
        public void ReleaseStTransportRouteManager()
        {
            if (m_stTransportRouteManager != null)
            {
                // Marshal.ReleaseComObject throws ArgumentException for an object that is not a
                // COM wrapper, so the call is guarded; a plain managed manager is simply dropped.
                if (System.Runtime.InteropServices.Marshal.IsComObject(m_stTransportRouteManager))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_stTransportRouteManager);
                // Cleared whether or not it was a COM object, so the released wrapper can't be
                // used again through this class.
                m_stTransportRouteManager = null;
            }
        }

        #endregion


        #region public methods()

        /// <summary>
        /// Splits the date into year, month and day for the external call, which takes the line ID
        /// before the date parts; the time of day and DateTimeKind of dtDay are ignored.
        /// </summary>
        public int GetDeviceNumberPerDay(int nDeviceId, DateTime dtDay, int nLineId)
        {
            return m_stTransportRouteManager.GetDeviceNumberPerDay(nDeviceId, nLineId, dtDay.Year, dtDay.Month,
                dtDay.Day);
        }

        public int GetNumTimetablesForDay(int nTimeBegin)
        {
            return m_stTransportRouteManager.GetNumTimetablesForDay(nTimeBegin);
        }

        /// <summary>
        /// Load the time-tables for the period given from st-info.
        /// </summary>
        public int LoadTimetablesForPeriod(int nTimeBegin, int nTimeEnd)
        {
            // Reloads only when the requested period differs from the last one; the same period
            // again returns 0 without touching the external manager.
            if (m_nTimetablesBegin != nTimeBegin || m_nTimetablesEnd != nTimeEnd)
            {
                // The period is recorded before the external load runs, so if that load reports an
                // error a repeated call with the same period is still skipped.
                m_nTimetablesBegin = nTimeBegin;
                m_nTimetablesEnd = nTimeEnd;

                return m_stTransportRouteManager.LoadTimetablesForPeriod(nTimeBegin, nTimeEnd);
            }
            return 0;
        }

        /// <summary>
        /// The external call returns one flat int array in groups of three (timetable ID, box ID,
        /// driver ID), which is cut into TimetableBoxDriver objects in order.
        /// </summary>
        public List<TimetableBoxDriver> TimetableCoursePerDayPerBox(int nTime, int nBoxID)
        {

            List<TimetableBoxDriver> timeTables = new List<TimetableBoxDriver>();

            object _timetables = (object)m_stTransportRouteManager.TimetableCoursePerDayPerBox(nTime, nBoxID);
            int[] timetablesArr = (int[])_timetables;
            int arrayLen = timetablesArr.Length;
            // The i + 2 < arrayLen test drops a trailing incomplete group: for an array of 7 ints,
            // i takes 0 and 3, giving two entries, and the seventh int is ignored.
            for (int i = 0; i + 2 < arrayLen; i += 3)
            {
                TimetableBoxDriver tbd = new TimetableBoxDriver();
                tbd.nTimetableID = (int)timetablesArr[i];
                tbd.nBoxID = (int)timetablesArr[i + 1];
                tbd.nDriverID = (int)timetablesArr[i + 2];
                timeTables.Add(tbd);
            }

            return timeTables;
        }

        /// <summary>
        /// Only forwards the request; the results are read back afterwards through
        /// NalogNumbersCount and GetNalogNumber by index.
        /// </summary>
        public void LoadNalogNumbersPerDay(int nTime, int nBoxID)
        {
            m_stTransportRouteManager.LoadNalogNumbersPerDay(nTime, nBoxID);
        }
        public int NalogNumbersCount()
        {
            return m_stTransportRouteManager.NalogNumbersCount;
        }

        /// <summary>
        /// Copies the returned int array into a new List; the string comes back through the
        /// external call's out parameter, so whatever the caller passed in strNalogNumber is
        /// replaced.
        /// </summary>
        public List<int> GetNalogNumber(int nIndex, ref string strNalogNumber)
        {
            int[] arr;
            List<int> list = new List<int>();
            // Passing the ref parameter as the out argument writes the external result straight
            // into the caller's variable.
            arr = (int[])(object)m_stTransportRouteManager.GetNalogNumber(nIndex, out strNalogNumber);

            for (int it = 0; it < arr.Length; ++it)
            {
                list.Add(arr[it]);
            }

            return list;
        }

        /// <summary>
        /// Get the time-table from the manager object.
        /// </summary>
        /// <param name="nTimeBegin">The time-tables loading begin time.</param>
        /// <param name="nIndex">The index in the list.</param>
        /// <returns>CSTPTTimetableInfo object.</returns>
        public CSTPTTimetableInfo GetTimetable(int nTimeBegin, int nIndex)
        {
            return m_stTransportRouteManager.GetTimetable(nTimeBegin, nIndex);
        }

        /// <summary>
        /// Returns false when the external Load reports a non-zero error, otherwise true. Routes,
        /// owners and nomenclature days are appended to the public lists and courses to their
        /// device entries, so repeated calls keep adding to earlier results. Enter/leave events,
        /// course status grading and time matching happen only when bUseOldAnalysis is set.
        /// </summary>
        public bool Load(int nTimeBegin, int nTimeEnd, Boolean bLoadEnterLeaves, Boolean bUseCacheEnterLeaves, int maxTimeBusStopsDelta, bool bIgonreControllerStatus, bool bLoadBasicInfoOnly = false, bool bUseOldAnalysis = false)
        {
            // The error code is kept but checked only after the bus stops are read, so the stop
            // table is built even for a failed load.
            int err = m_stTransportRouteManager.Load(nTimeBegin, nTimeEnd, bLoadEnterLeaves, bUseCacheEnterLeaves, bLoadBasicInfoOnly, bUseOldAnalysis);
            
            //load BusStops
            m_stTransportRouteManager.LoadAllBusStops();
            int BusStopCount = m_stTransportRouteManager.GetBusStopsCount();
            // Keyed by stop ID; Hashtable.Add throws ArgumentException on a repeated key, so the
            // external stop list must not hold the same ID twice.
            Hashtable hashBusStop = new Hashtable();
            for (int i = 0; i < BusStopCount; i++)     //load BusStops
            {
                STPTransportBusStop busStop = m_stTransportRouteManager.GetBusStop(i);
                // Template stop: each course later copies its ID, name, code, type and geo ID but
                // takes its own time offset and times from the course data.
                RouteStop myRouteStop = new RouteStop(busStop.ID, busStop.Name, busStop.Code, (DataAnalysatorTestN.GeoContainer.EGeoType)busStop.GeoType, busStop.GeoID, busStop.TimeOffset);
                hashBusStop.Add(myRouteStop.ID, myRouteStop);
            }

            // A failed load stops here, before routes, owners, days and courses are added, so
            // those lists keep their previous contents.
            if (err != 0)
                return false;

            //routes
            var length = m_stTransportRouteManager.NumRoutes;
            int n;
            // Routes are read by index 0..NumRoutes-1 and appended after any routes already in
            // ListRoutes.
            for (n = 0; n < length; n++)
            {
                ListRoutes.Add(GetRoute(n));
            }

            //owners
            length = m_stTransportRouteManager.NumOwners;
            // nId and strName are reused as out targets for every owner and then every
            // nomenclature day.
            int nId = 0;
            string strName = null;
            for (n = 0; n < length; n++)
            {
                m_stTransportRouteManager.GetOwner(n, out nId, out strName);
                Owner oOwner = new Owner(nId, strName);
                ListOwners.Add(oOwner);
            }

            // nomenc_days
            length = m_stTransportRouteManager.NumNomenclatureDays;
            for (n = 0; n < length; n++)
            {
                m_stTransportRouteManager.GetNomenclatureDay(n, out nId, out strName);
                NomenclatureDay oND = new NomenclatureDay(nId, strName);
                ListNomenclatureDays.Add(oND);
            }


            // Three string tables that courses refer to by index: a course's note, owner note and
            // monitoring note slots hold an index into these arrays, or a negative value for none.
            object _notes = m_stTransportRouteManager.GetAllNotesHack();
            string[] notesArr = (string[])_notes;
            _notes = m_stTransportRouteManager.GetAllOwnerNotesHack();
            string[] ownerNotesArr = (string[])_notes;
            _notes = m_stTransportRouteManager.GetAllMonitoringNotesHack();
            string[] monitoringNotesArr = (string[])_notes;
            // Packed course records of variable length: 23 header ints followed by 7 ints per
            // stop. A course with 3 stops takes 23 + 21 = 44 ints, so the next record starts 44
            // places later.
            int[] courseArr = (int[])(object)m_stTransportRouteManager.GetAllRouteCourseHack();
            length = courseArr.Length;
            // No increment here: the RouteCourse constructor advances i past the record it has
            // read, and the loop ends when i reaches the array length.
            for (int i = 0; i < length;)           //load courses
            {
                // bIgonreControllerStatus and bUseOldAnalysis decide how the raw status slots of
                // each record are turned into RouteCourse.Status.
                RouteCourse rc = new RouteCourse(courseArr, ref i, notesArr, ownerNotesArr, monitoringNotesArr, hashBusStop, bIgonreControllerStatus, bUseOldAnalysis);
                DeviceTransportInfo deviceHash = GetDeviceHash(rc.nDeviceId);
                // The duplicate check is linear and runs only while a device has fewer than 800
                // trips, which caps the cost of IndexOf. When a duplicate is found only the
                // matching entry is removed, and then the new trip is added.
                if (deviceHash.ListRoutesCourses.Count < 800) // if small number, delete duplicates
                {
                    // IndexOf uses RouteCourse.Equals, which compares device, route, begin time,
                    // status, length, owner, stop count and each stop's type, geo ID and offset,
                    // but not course IDs, notes or drivers.
                    int index = deviceHash.ListRoutesCourses.IndexOf(rc);
                    if (index >= 0)
                        deviceHash.ListRoutesCourses.RemoveAt(index);
                }
                deviceHash.ListRoutesCourses.Add(rc);
            }

            // Enter/leave events are decoded only in this mode; otherwise every device's
            // ListRoutesEnterLeaves stays empty and no course is graded or time-matched.
            if (bUseOldAnalysis)
            {
                //load arrivals
                courseArr = (int[])(object)m_stTransportRouteManager.GetAllEnterLeaveHack();
                // Five ints per event in the order device, timestamp, geo ID, geo type, enter
                // parameter, matching the int constructor of EnterLeave; integer division drops a
                // trailing partial group, so 23 ints give 4 events.
                length = courseArr.Length / 5;
                // Remembers the last device's entry so that runs of events for the same device
                // skip the hashtable lookup; events of one device need not be contiguous, the
                // lookup just repeats when the device changes.
                DeviceTransportInfo currDeviceHash = null;
                for (int i = 0; i < length; i++)
                {
                    EnterLeave el = new EnterLeave(courseArr[i * 5], courseArr[i * 5 + 1], courseArr[i * 5 + 2], courseArr[i * 5 + 3], courseArr[i * 5 + 4]);

                    if (currDeviceHash == null)
                        currDeviceHash = GetDeviceHash(el.DeviceID);
                    // A change of device looks up (or creates) the entry for the new device before
                    // the event is added.
                    if (currDeviceHash.DeviceID != el.DeviceID)
                        currDeviceHash = GetDeviceHash(el.DeviceID);

                    currDeviceHash.ListRoutesEnterLeaves.Add(el);
                }

                // CalculateCourseStatus sorts each device's courses by route and begin time, so
                // MatchCourseTimes then handles them in that order; order matters there because
                // each matched enter event is used up and can't serve a later course of the same
                // device.
                CalculateCourseStatus(); //calculates for every course how many stopstops he did
                MatchCourseTimes(); //matches courses with data from mobile
            }


            return true;
        }

        /// <summary>
        /// load routes for the period
        /// </summary>
        public void LoadAllRoutes(int tBeginTime, int tEndTime)
        {
            // Appends after whatever Load or earlier calls already put in ListRoutes; GetRouteById
            // returns the first route with a given ID.
            m_stTransportRouteManager.LoadAllRoutes(tBeginTime, tEndTime);
            var length = m_stTransportRouteManager.NumRoutes;
            for (int n = 0; n < length; n++)
            {
                var route = GetRoute(n);
                ListRoutes.Add(route);
            }
        }

        /// <summary>
        /// Copies the external route at the given index (0..NumRoutes-1) into a new Route; the
        /// arguments follow the Route constructor's order, child ID before parent ID and normal
        /// duration before rush duration.
        /// </summary>
        public Route GetRoute(int nRouteIndex)
        {
            STPTransportRoute stRoute;

            stRoute = m_stTransportRouteManager.GetRoute(nRouteIndex);
            Route route =
                new Route(
                    stRoute.RecID,
                    stRoute.Name,
                    stRoute.LineName,
                    stRoute.LineID,
                    stRoute.LineType,
                    stRoute.LineMinEco,
                    stRoute.DistanceInMeters,
                    stRoute.TimeBegin,
                    stRoute.TimeEnd,
                    stRoute.ChildID,
                    stRoute.ParentID,
                    stRoute.DurationNormal,
                    stRoute.DurationRush,
                    stRoute.ControlStopID);
            return route;
        }

        /// <summary>
        /// Linear scan of ListRoutes by nRecId; returns the first match, or null when the ID is
        /// absent or no routes are loaded.
        /// </summary>
        public Route GetRouteById(int nRouteId)
        {
            foreach (var route in ListRoutes)
            {
                if (route.nRecId == nRouteId)
                return route;
            }
            return null;
        }

        /// <summary>
        /// Builds a course through the STPTransportCourse constructor, which fills fewer fields
        /// than the packed-array path; the result is not added to any device entry.
        /// </summary>
        public RouteCourse GetCourse(int nCourseIndex)
        {
            STPTransportCourse stCourse;

            stCourse = m_stTransportRouteManager.GetRouteCourse(nCourseIndex);
            RouteCourse c = new RouteCourse(stCourse);

            return c;
        }

        /// <summary>
        /// Get-or-create: the Hashtable indexer yields null for a missing key, so a new entry is
        /// made and stored; this method therefore never returns null.
        /// </summary>
        public DeviceTransportInfo GetDeviceHash(int nDeviceID)
        {
            DeviceTransportInfo dti = (DeviceTransportInfo)DeviceHash[nDeviceID];
            if (dti == null)
            {
                dti = new DeviceTransportInfo(nDeviceID);
                DeviceHash.Add(nDeviceID, dti);
            }
            return dti;
        }

        public int GetDayType(int nDay, int nMonth, int nYear, int nLineID)
        {
            return m_stTransportRouteManager.GetDayType(nDay, nMonth, nYear, nLineID);
        }

        /// <summary>
        /// Returns the live key collection of DeviceHash, not a copy; enumerating it while
        /// GetDeviceHash adds a device throws InvalidOperationException.
        /// </summary>
        public ICollection GetDeviceHashKeys()
        {
            return DeviceHash.Keys;
        }

        /// <summary>
        /// Linear scan of ListOwners; the first owner with that ID wins and null means none.
        /// </summary>
        public Owner GetOwner(int nOwnerID)
        {
            foreach (var owner in ListOwners)
            {
                if (owner.OwnerID == nOwnerID)
                    return owner;
            }

            return null;
        }

        /// <summary>
        /// returns number of kilometers for the line
        /// </summary>
        /// <returns>number of kilometers</returns>
        public double GetLineKilometers(int nOwnerID, int lineID)
        {
            return m_stTransportRouteManager.GetLineKilometers(nOwnerID, lineID);
        }

        /// <summary>
        /// Linear scan of ListNomenclatureDays; returns the first day with that ID or null.
        /// </summary>
        public NomenclatureDay GetNomenclatureDay(int nID)
        {
            foreach (var day in ListNomenclatureDays)
            {
                if (day.ID == nID)
                    return day;
            }

            return null;
        }

        public string GetStatusByID(int nID)
        {
            return m_stTransportRouteManager.GetStatusNameByID(nID);
        }

        /// <summary>
        /// For each device, gathers enter events by geo ID, then for every stop of every course
        /// picks the enter event at the stop's geo within the course's day window whose time is
        /// closest to the planned time. It writes that time into the stop, removes the event so it
        /// can't be matched again, and widens the course's actual begin and end to include it.
        /// </summary>
        private void MatchCourseTimes()
        {
            // match course times
            foreach (DictionaryEntry de in DeviceHash)
            {

                int nDevice = (int) de.Key;

                var deviceInfo = (DeviceTransportInfo) de.Value;

                // make hashtable geoID->times  only with enters
                Hashtable hashGeoTimes = new Hashtable();
                for (int j = 0; j < deviceInfo.ListRoutesEnterLeaves.Count; j++)
                {
                    if (deviceInfo.ListRoutesEnterLeaves[j].EnterParam != EnterLeave.EEnterParam.EEnter)
                        continue;

                    if (hashGeoTimes.Contains(deviceInfo.ListRoutesEnterLeaves[j].GeoID))
                    {
                        List<EnterLeave> tmpEl =
                            (List<EnterLeave>)hashGeoTimes[deviceInfo.ListRoutesEnterLeaves[j].GeoID];
                        tmpEl.Add(deviceInfo.ListRoutesEnterLeaves[j]);
                    }
                    else
                    {
                        List<EnterLeave> tmpEl = new List<EnterLeave>();
                        tmpEl.Add(deviceInfo.ListRoutesEnterLeaves[j]);
                        hashGeoTimes.Add(deviceInfo.ListRoutesEnterLeaves[j].GeoID, tmpEl);
                    }
                }

                // for every course
                for (int i = 0; i < deviceInfo.ListRoutesCourses.Count; i++)
                {
                    RouteCourse rc = deviceInfo.ListRoutesCourses[i];
                    // The window runs from 00:00:00 of the local day the course starts to 23:59:59
                    // of the local day its last planned stop falls on; it is converted back to
                    // Unix seconds to compare with event timestamps.
                    var _dtBegin = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(rc.nTimeBegin);
                    var dtBegin = _dtBegin.ToLocalTime();
                    DateTime bg = new DateTime(dtBegin.Year, dtBegin.Month, dtBegin.Day, 0, 0, 0);

                    // The planned end is begin plus TimeLen, which the constructors set to the
                    // last stop's offset.
                    var eeeeeee = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(rc.nTimeBegin + rc.TimeLen);
                    var dtEnd = (eeeeeee).ToLocalTime();
                    DateTime bgEnd = new DateTime(dtEnd.Year, dtEnd.Month, dtEnd.Day, 23, 59, 59);

                    //find closest arrivals to busstops  
                    for (int j = 0; j < rc.BusStopNum; j++)
                    {
                        // A stop with no enter event at its geo keeps the times it was loaded
                        // with.
                        if (hashGeoTimes.Contains(rc.ListStops[j].nGeoId))
                        {
                            List<EnterLeave> arrivals = (List<EnterLeave>)hashGeoTimes[rc.ListStops[j].nGeoId];
                            int bestTime = 0;
                            int bestIndex = 0;

                            // Scans from the newest entry backwards and replaces the best only
                            // when another event is strictly closer, so on equal distance the
                            // later entry in the list is kept.
                            for (int x = arrivals.Count - 1; x >= 0; x--)
                            {
                                if (DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(bgEnd.ToUniversalTime()) >= arrivals[x].TimeStamp &&
                                    DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(bg.ToUniversalTime()) <= arrivals[x].TimeStamp)
                                {
                                    // Distance is measured from the planned time nTimeBegin +
                                    // nTimeOffset: with begin 1000 and offset 300 the target is
                                    // 1300, and events at 1250 and 1360 give distances 50 and 60,
                                    // so 1250 is chosen.
                                    if (bestTime != 0)
                                    {
                                        if (Math.Abs(bestTime - (rc.nTimeBegin + rc.ListStops[j].nTimeOffset)) > Math.Abs(arrivals[x].TimeStamp - (rc.nTimeBegin + rc.ListStops[j].nTimeOffset)))
                                        {
                                            bestIndex = x;
                                            bestTime = arrivals[x].TimeStamp;
                                        }
                                    }
                                    else
                                    {
                                        bestIndex = x;
                                        bestTime = arrivals[x].TimeStamp;
                                    }
                                }
                            }

                            // bestTime stays 0 when no enter event for this geo falls inside the
                            // window.
                            if (bestTime == 0)
                                continue;
                            // Removing the chosen event from the shared per-geo list means a later
                            // stop or course of this device at the same geo must find a different
                            // event.
                            arrivals.RemoveAt(bestIndex);
                            // When nothing is found, the stop keeps its loaded times and
                            // TimeDelta.
                            rc.ListStops[j].TimeEnter = bestTime;
                            rc.ListStops[j].TimeLeave = bestTime;
                            // Planned minus actual: in the example above 1300 - 1250 = 50, so a
                            // positive delta means the stop was reached early and a negative one
                            // late.
                            rc.ListStops[j].TimeDelta = rc.nTimeBegin + rc.ListStops[j].nTimeOffset - bestTime;
                            rc.ListStops[j].TimeStop = bestTime;

                            if (bestTime != 0) // set the start and end times for course
                            {
                                // ActiualBegin and ActiualEnd use 0 as unset and end up as the
                                // earliest and latest matched stop times of the course, whatever
                                // the stop order.
                                if (rc.ActiualBegin != 0)
                                {
                                    if (rc.ActiualBegin > bestTime)
                                    {
                                        rc.ActiualBegin = bestTime;
                                    }
                                }
                                else
                                {
                                    rc.ActiualBegin = bestTime;
                                }

                                if (rc.ActiualEnd != 0)
                                {
                                    if (rc.ActiualEnd < bestTime)
                                    {
                                        rc.ActiualEnd = bestTime;
                                    }
                                }
                                else
                                {
                                    rc.ActiualEnd = bestTime;
                                }
                            }


                        }
                    }
                }
            }
        }

        //To call after matching enter leaves with courses and setting each busstop time 
        private void CalculateCourseStatus()
        {
            foreach (DictionaryEntry d in DeviceHash)
            {
                DeviceTransportInfo devInfo = (DeviceTransportInfo)d.Value;
                // thru currentDay/CurrentDevice => deviceInfo is courses and entrs for currentDevice in current day (device info contains only current day)
                if (devInfo.ListRoutesEnterLeaves.Count == 0)
                    continue;

                // The sort keeps courses of one route together and in time order, which the
                // prevIndex carry-over below relies on.
                devInfo.ListRoutesCourses.Sort(RouteCourse.CompareByRouteAndTimeBegin);  //sorted by route aand begin time

                // prevIndex carries the position of the last ordered match into the next course of
                // the same route and is reset when the route changes.
                int prevRouteId = 0;
                int prevIndex = 0;
                for (int i = 0; i < devInfo.ListRoutesCourses.Count; i++)
                {
                    var rc = devInfo.ListRoutesCourses[i];

                    if (prevRouteId != rc.nRouteId)   // if not same route, start from begining of enterLeavesList
                    {
                        prevIndex = 0;
                        prevRouteId = rc.nRouteId;
                    }

                    // Courses with fewer than two stops are skipped and keep the default
                    // CalcStopsStatus of ENotDone.
                    if (rc.BusStopNum >= 2)  // will not analyze routes with 1 busstop because there are many such (dublicate)
                    {
                        // A fresh copy per course, so removals in the first pass don't affect
                        // other courses or the device's own event list.
                        List<EnterLeave> _EnterLeaves = new List<EnterLeave>(devInfo.ListRoutesEnterLeaves);

                        int nEnterCounter = 0;
                        var _dtBegin = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(rc.nTimeBegin);
                        var dtBegin = _dtBegin;
                        // Both this date and the event dates below come from
                        // ConvertFromUnixTimestamp without ToLocalTime, so they are compared on
                        // the same basis.
                        DateTime courseDate = new DateTime(dtBegin.Year, dtBegin.Month, dtBegin.Day, 0, 0, 0);  

                        for (int j = 0; j < rc.BusStopNum; j++)
                        {
                            // The first event at this stop's geo on the same date counts; the
                            // event's EnterParam is not checked, so leaves and stops count as well
                            // as enters.
                            for (int k = 0; k < _EnterLeaves.Count; k++)
                            {
                                var __dtBegin = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(_EnterLeaves[k].TimeStamp);
                                var dtBegin1 = __dtBegin;
                                DateTime arrivalInLocalTimeDate = new DateTime(dtBegin1.Year, dtBegin1.Month, dtBegin1.Day, 0, 0, 0);


                                if (_EnterLeaves[k].GeoID == rc.ListStops[j].nGeoId && arrivalInLocalTimeDate == courseDate) // if arrival for same busstop and same day
                                {
                                    nEnterCounter++;

                                    // Each event counts for one stop only: if a course passes geo
                                    // 7 twice but that day holds a single event at geo 7, the
                                    // count falls one short and the course is graded EMissedStops.
                                    _EnterLeaves.RemoveAt(k);  // remove ararival from list so i don't have to check thru it later again
                                    break;
                                }
                            }
                        }

                        // Every stop found an event of its own, so the order is checked next.
                        if (nEnterCounter == rc.BusStopNum)  // if every busstop have corresponding arrival in list
                        {
                            // The second pass removes nothing; it only walks forward through a new
                            // copy of the device's events.
                            _EnterLeaves = new List<EnterLeave>(devInfo.ListRoutesEnterLeaves);  // make new list for new route
                            int nOrderCounter = 0;

                            for (int j = 0; j < rc.BusStopNum; j++)  // for every busstop
                            {
                                // The search includes prevIndex itself, so two consecutive stops
                                // at the same geo can match one event. With events A, B, C at
                                // positions 0, 1, 2 and stops A, C, B: A matches at 0, C at 2, and
                                // B is not found from 2 on, so 2 of 3 counts gives EDoneNoOrder.
                                for (int k = prevIndex; k < _EnterLeaves.Count; k++)  // start from where we ended ot last route
                                {
                                    var _dtBeginnn = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(_EnterLeaves[k].TimeStamp);
                                    var dtBeginnn = _dtBeginnn;
                                    DateTime arrivalInLocalTimeDate = new DateTime(dtBeginnn.Year, dtBeginnn.Month, dtBeginnn.Day, 0, 0, 0);

                                    if (_EnterLeaves[k].GeoID == rc.ListStops[j].nGeoId &&
                                        arrivalInLocalTimeDate == courseDate)
                                    {
                                        nOrderCounter++;
                                        // A stop that is not found leaves prevIndex where it was,
                                        // so the next stop still searches from the last match.
                                        prevIndex = k;

                                        break;
                                    }
                                }
                            }

                            if (nOrderCounter == rc.BusStopNum)  // if all arrivals are found in the same order
                            {
                                devInfo.ListRoutesCourses[i].CalcStopsStatus = RouteCourse.ECalcCourseStatus.EDoneWithOrder; //same order
                            }
                            else
                            {
                                devInfo.ListRoutesCourses[i].CalcStopsStatus = RouteCourse.ECalcCourseStatus.EDoneNoOrder;  //not in same order
                            }
                        }
                        else if (nEnterCounter != 0)  // if not all stops hit
                        {
                            devInfo.ListRoutesCourses[i].CalcStopsStatus = RouteCourse.ECalcCourseStatus.EMissedStops;
                        }
                        else  // if zero stops hit
                        {
                            devInfo.ListRoutesCourses[i].CalcStopsStatus = RouteCourse.ECalcCourseStatus.ENotDone;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the course statuses from the external manager on the first call only; later calls
        /// return the same list instance, so changes a caller makes to it are seen by every later
        /// caller.
        /// </summary>
        public List<CourseStatus> GetListCourseStatuses()
        {
            // Once built, the list is never reloaded, even if the external manager's statuses
            // change.
            if (m_listCourseStatuses != null) // Return the original list.
                return m_listCourseStatuses;

            m_listCourseStatuses = new List<CourseStatus>();
            m_stTransportRouteManager.LoadAllCourseStatuses();
            int nCount = m_stTransportRouteManager.GetCourseStatusesCount();
            for (int i = 0; i < nCount; i++)
            {
                CourseStatus oCourseStatus =
                    new CourseStatus(m_stTransportRouteManager.GetCourseStatus(i));
                    m_listCourseStatuses.Add(oCourseStatus);
            }

            return m_listCourseStatuses;
        }

        /// <summary>
        /// Stores the caller's Hashtable reference without copying; GetHashSections returns that
        /// same object, or null if nothing was saved yet.
        /// </summary>
        public void SaveCircumstancesCourseStatuses(Hashtable hashSections)
        {
            this.hsSections = hashSections;
        }

        /// <summary>
        /// Returns exactly what SaveCircumstancesCourseStatuses stored; the forfeit pair below
        /// works the same way with its own field.
        /// </summary>
        public Hashtable GetHashSections()
        {
            return hsSections;
        }

        public void SaveForfeitCourseStatuses(Hashtable hashSections)
        {
            this.hsSectionsForfeit = hashSections;
        }

        public Hashtable GetForfeitHashSections()
        {
            return hsSectionsForfeit;
        }

        #endregion
        #region RouteStop

        /// <summary>
        /// Class containing the route planned stop info.
        /// </summary>
        public class RouteStop
        {
            private DataAnalysatorTestN.GeoContainer.EGeoType m_eType;

            private int m_nGeoId;
            /// <summary>
            /// Added to the course's Unix begin time to give the planned time at this stop; the
            /// last stop's offset becomes the course's TimeLen.
            /// </summary>
            private int m_nTimeOffset;
            public int nID;


            /// <summary>
            /// Planned minus actual time in seconds, set from packed data, by MatchCourseTimes or
            /// by RouteCourse.Match.
            /// </summary>
            private int m_nTimeDelta;
            /// <summary>
            /// These public fields are the same storage the TimeVisit, TimeEnter, TimeLeave and
            /// TimeStop properties read and write.
            /// </summary>
            public int tVisit;
            public int tEnter;
            public int tLeave;
            public int tStop;

            public string strName;
            public string strCode;

            /// <summary>
            /// Delta and visit time start at 0, and enter, leave and stop times keep the int
            /// default 0 until a course fills them.
            /// </summary>
            public RouteStop(int id, string name, string code, DataAnalysatorTestN.GeoContainer.EGeoType type, int nGeoId, int nOffset)
            {
                nID = id;
                strName = name;
                strCode = code;
                m_eType = type;
                m_nGeoId = nGeoId;
                m_nTimeOffset = nOffset;
                this.TimeDelta = 0;
                tVisit = 0;
            }

            public DataAnalysatorTestN.GeoContainer.EGeoType eType
            {
                get { return m_eType; }
                set { m_eType = value; }
            }

            public int nGeoId
            {
                get { return m_nGeoId; }
                set { m_nGeoId = value; }
            }

            public int nTimeOffset
            {
                get { return m_nTimeOffset; }
                set { m_nTimeOffset = value; }
            }

            public int TimeDelta
            {
                get { return m_nTimeDelta; }
                set { m_nTimeDelta = value; }
            }

            public int TimeVisit
            {
                get { return tVisit; }
                set { tVisit = value; }
            }

            public int TimeEnter
            {
                get { return tEnter; }
                set { tEnter = value; }
            }

            public int TimeLeave
            {
                get { return tLeave; }
                set { tLeave = value; }
            }

            public int TimeStop
            {
                get { return tStop; }
                set { tStop = value; }
            }

            public int ID
            {
                get { return nID; }
                set { nID = value; }
            }

            public string Name
            {
                get { return strName; }
                set { strName = value; }
            }

            public string Code
            {
                get { return strCode; }
                set { strCode = value; }
            }
        }

        #endregion

        #region RouteCourse

        /// <summary>
        /// One planned trip of a device on a route, with its own copy of the stops; built either
        /// from a packed int record or from an external course object.
        /// </summary>
        public class RouteCourse
        {
            private int m_nDeviceId;
            private int m_nCourseId;
            private int m_nDeviceCourseId;
            private int m_nDriverAssignedId;
            private int m_nRouteId;
            private int m_nExtraData;
            private int m_nTimeBegin;
            private int m_nPrevCourseEnd;
            private int m_nNextCourseBegin;
            private int m_nBusStopsNum;
            private EStatus m_eStatus;
            private EStatus m_eGeneralStatus;
            private int m_nTimeLen;
            private Int32 m_nOwnerID;
            private Int32 m_nDistance;

            private Int32 m_nRealTimeBegin;
            private Int32 m_nRealTimeEnd;

            private Int32 m_nSetByDispatcher;
            private Int32 m_nNotOperatorsFault;

            private Int32 m_nPlannedDistance;

            private Int32 m_nActiualBegin;
            private Int32 m_nActiualEnd;

            /// <summary>
            /// Set by Match to the stored ListMatch entry that equals the accepted CourseMatch.
            /// </summary>
            public CourseMatch realMatch;

            /// <summary>
            /// Grades written by CalculateCourseStatus: all stops in order, all stops out of order,
            /// some stops, or none.
            /// </summary>
            public enum ECalcCourseStatus
            {
                EDoneNoOrder,
                EDoneWithOrder,
                EMissedStops,
                ENotDone
            }

            /// <summary>
            /// Compares the header fields first and then the stops pairwise by type, geo ID and
            /// offset; the equal BusStopNum test lets the stop loop index both lists, since both
            /// constructors add exactly BusStopNum stops.
            /// </summary>
            public override bool Equals(object obj)
            {
                RouteCourse rc = (RouteCourse) obj;

                bool result = false;
                if (rc.BusStopNum == BusStopNum && rc.nDeviceId == nDeviceId && rc.nRouteId == nRouteId && rc.nTimeBegin == nTimeBegin && rc.Status == Status && rc.TimeLen == TimeLen && rc.m_nOwnerID == m_nOwnerID)
                    result = true;

                if (result)
                {
                    for (int i = 0; i < rc.ListStops.Count; i++)
                    {
                        if (rc.ListStops[i].eType != ListStops[i].eType || rc.ListStops[i].nGeoId != ListStops[i].nGeoId ||
                            rc.ListStops[i].nTimeOffset != ListStops[i].nTimeOffset)
                            return false;
                    }
                }

                return result;
            }

            /// <summary>
            /// Shows the begin time converted to local time together with device and route IDs.
            /// </summary>
            public override string ToString()
            {
                var _nTimeBegin = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(m_nTimeBegin);
                var nTimBeg = (_nTimeBegin).ToLocalTime();
                return "device: " + m_nDeviceId.ToString() + " time: " + nTimBeg.ToString() + " route: " + m_nRouteId.ToString();
            }

            /// <summary>
            /// Start as empty strings; the packed-array constructor replaces the three notes only
            /// when the record's note index is non-negative.
            /// </summary>
            private string m_strDriverAssigned = "";
            private string m_strDriverReal = "";
            private string m_strNote = "";
            private string m_strOwnerNote = "";
            private string m_strMonitoringNote = "";


            /// <summary>
            /// Numbered 0 to 8 in declaration order; in the non-old path the raw int is cast
            /// directly, so a value outside that range becomes an unnamed enum value.
            /// </summary>
            public enum EStatus { EnotDone = 0, EDone, EDoneWithError, EMissed, EDoneByController, ENotAssigned, EDonePart, EPartialByController, ENotDoneByController };

            /// <summary>
            /// Stays ENotDone unless CalculateCourseStatus grades the course.
            /// </summary>
            private ECalcCourseStatus m_eCalcStopsStatus = ECalcCourseStatus.ENotDone;


            /// <summary>
            /// Holds exactly BusStopNum stops after construction, in route order.
            /// </summary>
            public List<RouteStop> ListStops = new List<RouteStop>();
            /// <summary>
            /// Candidate matches that Match compares its argument against with CourseMatch's value
            /// equality.
            /// </summary>
            public List<CourseMatch> ListMatch = new List<CourseMatch>();

            /// <summary>
            /// Constructor
            /// </summary>
            public RouteCourse(int[] arr, ref int index, string[] arrNotes, string[] arrOwnerNotes, string[] arrMonitoringNotes, Hashtable hashBusStops, bool bIgnoreControllerStatus, bool bUseOldAnalysis)
            {
                // Reads one packed record starting at index: slots 0-14 are IDs, note indexes,
                // times, stop count, raw status and owner; 15 is the status used when not in old
                // mode; 16-22 are general status, neighbour course times, distance, dispatcher and
                // fault flags and planned distance; then 7 ints per stop.
                m_nCourseId = arr[index + 0];
                m_nDeviceCourseId = arr[index + 1];
                m_nDeviceId = arr[index + 2];
                m_nDriverAssignedId = arr[index + 3];
                m_nRouteId = arr[index + 4];
                m_nExtraData = arr[index + 5];

                // A negative note index means the course has no note of that kind; any other value
                // indexes the matching string table.
                int nIndexNote = arr[index + 6];
                if (nIndexNote >= 0)
                    m_strNote = arrNotes[nIndexNote];

                int nIndexOwnerNote = arr[index + 7];
                if (nIndexOwnerNote >= 0)
                    m_strOwnerNote = arrOwnerNotes[nIndexOwnerNote];

                int nIndexMonitoringNote = arr[index + 8];
                if (nIndexMonitoringNote >= 0)
                    m_strMonitoringNote = arrMonitoringNotes[nIndexMonitoringNote];

                m_nTimeBegin = arr[index + 9];

                m_nRealTimeBegin = arr[index + 10];
                m_nRealTimeEnd = arr[index + 11];

                m_nBusStopsNum = arr[index + 12];
                int nStatus = arr[index + 13];
                m_nOwnerID = arr[index + 14];

                // In old mode the raw status in slot 13 is mapped and slot 15 is ignored. Raw 0,
                // 1, 2 and 4 map to named statuses, and any other value leaves m_eStatus at its
                // default, EnotDone. bIgnoreControllerStatus turns the three controller statuses
                // into EnotDone.
                if (bUseOldAnalysis)
                {
                switch (nStatus)
                {
                    case 0:
                        m_eStatus = EStatus.EnotDone;
                        break;
                    case 1: //drived and set by controller
                        m_eStatus = EStatus.EDoneByController;
                        if (bIgnoreControllerStatus)
                            m_eStatus = EStatus.EnotDone;
                        break;
                    case 2: //partügy driveden and set by controller
                        m_eStatus = EStatus.EPartialByController;
                        if (bIgnoreControllerStatus)
                            m_eStatus = EStatus.EnotDone;
                        break;
                    case 4: //not driven but set by controller
                        m_eStatus = EStatus.ENotDoneByController;
                        if (bIgnoreControllerStatus)
                            m_eStatus = EStatus.EnotDone;
                        break;
                }

                if (m_nDeviceId == 1) //not assigned
                    m_eStatus = EStatus.EMissed;
                }
                else
                {
                    // Outside old mode the stored status in slot 15 is used as it is.
                    m_eStatus = (EStatus) arr[index + 15];
                }

                m_eGeneralStatus = (EStatus) arr[index + 16];
                m_nNextCourseBegin = arr[index + 17];
                m_nPrevCourseEnd = arr[index + 18];
                m_nDistance = arr[index + 19];

                m_nSetByDispatcher = arr[index + 20];
                m_nNotOperatorsFault = arr[index + 21];

                m_nPlannedDistance = arr[index + 22];

                // Applied after both branches, so a record for device 1 ends up as EMissed in
                // either mode, overriding the status slot.
                if (m_nDeviceId == 1) //not assigned
                    m_eStatus = EStatus.EMissed;
                


                for (int i = 0; i < m_nBusStopsNum; i++)        //load the course busstops
                {
                    // Each stop record is 7 ints: stop ID (key into hashBusStops), offset, delta,
                    // visit, enter, leave and stop time. A stop ID missing from the table gives a
                    // null rs and a NullReferenceException on the next line.
                    int _code = arr[index + 23 + 7 * i];
                    RouteStop rs = (RouteStop)hashBusStops[_code];

                    // A new RouteStop per course, so writing this course's times never touches the
                    // shared template in hashBusStops.
                    RouteStop busStop = new RouteStop(rs.ID, rs.Name, rs.Code, rs.eType, rs.nGeoId, arr[index + 23 + 7 * i + 1]);

                    busStop.TimeDelta = arr[index + 23 + 7 * i + 2];
                    busStop.TimeVisit = arr[index + 23 + 7 * i + 3];
                    busStop.TimeEnter = arr[index + 23 + 7 * i + 4];
                    busStop.TimeLeave = arr[index + 23 + 7 * i + 5];
                    busStop.TimeStop = arr[index + 23 + 7 * i + 6];
                    ListStops.Add(busStop);
                }

                // Moves the caller's index past this record: with 3 stops it advances by 23 + 21 =
                // 44.
                index += 23 + 7 * m_nBusStopsNum;


                // TimeLen is the last stop's offset: with offsets 0, 600 and 1500 it is 1500; a
                // course without stops gets 0.
                if (m_nBusStopsNum > 0)
                {
                    m_nTimeLen = ListStops[ListStops.Count - 1].nTimeOffset;
                }
                else
                    m_nTimeLen = 0;
            }

            /// <summary>
            /// Constructor
            /// </summary>
            public RouteCourse(STPTransportCourse stCourse)
            {

                // This path fills only device, driver, route, begin time and stops; course IDs,
                // notes, distances and general status keep their defaults, and Status starts as
                // EnotDone.
                m_nDeviceId = stCourse.DeviceID;
                m_nDriverAssignedId = stCourse.DriverID;
                m_nRouteId = stCourse.RouteID;
                m_nTimeBegin = stCourse.TimeBegin;
                m_nBusStopsNum = stCourse.NumBusStops;
                m_eStatus = EStatus.EnotDone;
                m_nOwnerID = 0;

                // Device 1 marks the course as not assigned, as in the packed-array constructor.
                if (m_nDeviceId == 1) //not assigned
                    m_eStatus = EStatus.EMissed;

                for (int i = 0; i < stCourse.NumBusStops; i++)
                {
                    RouteStop stop = GetBusStop(i, stCourse);
                    ListStops.Add(stop);
                }
                if (m_nBusStopsNum > 0)
                {
                    m_nTimeLen = ListStops[ListStops.Count - 1].nTimeOffset;
                }
                else
                    m_nTimeLen = 0;
            }

            public int nDeviceId
            {
                get { return m_nDeviceId; }
                set { m_nDeviceId = value; }
            }


            public int nCourseId
            {
                get { return m_nCourseId; }
                set { m_nCourseId = value; }
            }

            public int nDeviceCourseId
            {
                get { return m_nDeviceCourseId; }
                set { m_nDeviceCourseId = value; }
            }

            public int nDriverAssignedId
            {
                get { return m_nDriverAssignedId; }
                set { m_nDriverAssignedId = value; }
            }

            public string strDriverAssinged
            {
                get { return m_strDriverAssigned; }
                set { m_strDriverAssigned = value; }
            }

            public string strDriverReal
            {
                get { return m_strDriverReal; }
                set { m_strDriverReal = value; }
            }

            public int nRouteId
            {
                get { return m_nRouteId; }
                set { m_nRouteId = value; }
            }
            public int ExtraData
            {
                get { return m_nExtraData; }
                set { m_nExtraData = value; }
            }

            public string Note
            {
                get { return m_strNote; }
                set { m_strNote = value; }
            }


            public int nTimeBegin
            {
                get { return m_nTimeBegin; }
                set { m_nTimeBegin = value; }
            }

            public int PrevCourseEnd
            {
                get { return m_nPrevCourseEnd; }
                set { m_nPrevCourseEnd = value; }
            }
            public int NextCourseBegin
            {
                get { return m_nNextCourseBegin; }
                set { m_nNextCourseBegin = value; }
            }

            public int BusStopNum
            {
                get { return m_nBusStopsNum; }
                set { m_nBusStopsNum = value; }
            }

            public EStatus Status
            {
                get { return m_eStatus; }
                set { m_eStatus = value; }
            }

            public EStatus GeneralStatus
            {
                get { return m_eGeneralStatus; }
                set { m_eGeneralStatus = value; }
            }

            public int TimeLen
            {
                get { return m_nTimeLen; }
                set { m_nTimeLen = value; }
            }

            public Int32 OwnerID
            {
                get { return m_nOwnerID; }
                set { m_nOwnerID = value; }
            }

            public Int32 Distance
            {
                get { return m_nDistance; }
                set { m_nDistance = value; }
            }

            public Int32 nRealTimeBegin
            {
                get { return m_nRealTimeBegin; }
                set { m_nRealTimeBegin = value; }
            }

            public Int32 nRealTimeEnd
            {
                get { return m_nRealTimeEnd; }
                set { m_nRealTimeEnd = value; }
            }

            public Int32 nSetByDispatcher
            {
                get { return m_nSetByDispatcher; }
                set { m_nSetByDispatcher = value; }
            }

            public Int32 nNotOperatorsFault
            {
                get { return m_nNotOperatorsFault; }
                set { m_nNotOperatorsFault = value; }
            }

            public Int32 nPlannedDistance
            {
                get { return m_nPlannedDistance; }
                set { m_nPlannedDistance = value; }
            }

            public string strOwnerNote
            {
                get { return m_strOwnerNote; }
                set { m_strOwnerNote = value; }
            }

            public string strMonitoringNote
            {
                get { return m_strMonitoringNote; }
                set { m_strMonitoringNote = value; }
            }

            public ECalcCourseStatus CalcStopsStatus
            {
                get { return m_eCalcStopsStatus; }
                set { m_eCalcStopsStatus = value; }
            }

            public Int32 ActiualBegin
            {
                get { return m_nActiualBegin; }
                set { m_nActiualBegin = value; }
            }

            public Int32 ActiualEnd
            {
                get { return m_nActiualEnd; }
                set { m_nActiualEnd = value; }
            }

            #region comparing methods
            /// <summary>
            /// Compares by route id and then compares by time.
            /// </summary>
            public static int CompareByRouteAndTimeBegin(RouteCourse x, RouteCourse y)
            {
                // Used with List.Sort, which is not stable, so courses equal on both route and
                // begin time may change their relative order.
                if (x.nRouteId < y.nRouteId)
                    return -1;
                if (x.nRouteId > y.nRouteId)
                    return 1;

                if (x.nTimeBegin < y.nTimeBegin)
                    return -1;
                if (x.nTimeBegin > y.nTimeBegin)
                    return 1;
                return 0;
            }

            /// <summary>
            /// Compares by time.
            /// </summary>
            public static int CompareByTimeBegin(RouteCourse x, RouteCourse y)
            {
                if (x.nTimeBegin < y.nTimeBegin)
                    return -1;
                if (x.nTimeBegin > y.nTimeBegin)
                    return 1;
                return 0;
            }

            #endregion

            /// <summary>
            /// Copies one stop of an external course; its times and delta start at 0.
            /// </summary>
            private RouteStop GetBusStop(int nBusStopIndex, STPTransportCourse course)
            {
                STPTransportBusStop stStop;
                stStop = course.GetBusStop(nBusStopIndex);
                RouteStop stop =
                    new RouteStop(stStop.ID, stStop.Name, stStop.Code,
                        (DataAnalysatorTestN.GeoContainer.EGeoType)stStop.GeoType, stStop.GeoID, stStop.TimeOffset);

                return stop;
            }

            /// <summary>
            /// Accepts courseMatch when it equals an entry of ListMatch and the current status
            /// allows it. In that case the status becomes EDone, EDonePart or EDoneWithError, and
            /// each stop gets a visit time and delta from courseMatch.ListTimes, which must hold at
            /// least ListStops.Count entries. Returns whether the match was accepted.
            /// </summary>
            public bool Match(CourseMatch courseMatch, bool bBestMatch)
            {
                if (!bBestMatch)
                {
                    // Without bBestMatch, any status that already counts as done, in part or with
                    // error, rejects the match.
                    if (m_eStatus == EStatus.EDone || m_eStatus == EStatus.EDoneByController ||
                        m_eStatus == EStatus.EDonePart || m_eStatus == EStatus.EPartialByController ||
                        m_eStatus == EStatus.EDoneWithError)
                        return false;
                }

                // These four statuses are rejected in both modes, so with bBestMatch only
                // EDonePart and EDoneWithError courses can be matched again, while controller-set
                // courses never are.
                if (m_eStatus == EStatus.EDone || m_eStatus == EStatus.EDoneByController ||
                    m_eStatus == EStatus.EPartialByController || m_eStatus == EStatus.ENotDoneByController)
                    return false;

                // A best match must have positive times at its first and last entries; ListTimes
                // must then be non-empty.
                if (bBestMatch)
                {
                    if (courseMatch.ListTimes[0].nTime <= 0 || courseMatch.ListTimes[courseMatch.ListTimes.Count - 1].nTime <= 0)
                        return false;
                }

                // The comparison uses CourseMatch's == operator, which compares index range, route
                // and the two times, not ListTimes.
                foreach (CourseMatch cm in ListMatch)
                {
                    if (courseMatch == cm)
                    {
                        realMatch = cm;
                        m_eStatus = EStatus.EDone;
                        // A -1 time marks a missed stop. A miss at the first or last stop gives
                        // EDonePart; a miss in the middle gives EDoneWithError unless EDonePart is
                        // already set. With times t, -1, t, -1 the middle miss sets EDoneWithError
                        // and the last one turns it into EDonePart.
                        for (int i = 0; i < ListStops.Count; i++)
                        {
                            if (courseMatch.ListTimes[i].nTime == -1)
                            {
                                ListStops[i].TimeDelta = 0;
                                ListStops[i].TimeVisit = 0;
                                if (i == ListStops.Count - 1 || i == 0)
                                {
                                    m_eStatus = EStatus.EDonePart;
                                }
                                else if (m_eStatus != EStatus.EDonePart)
                                {
                                    m_eStatus = EStatus.EDoneWithError;
                                }
                            }
                            else
                            {
                                ListStops[i].TimeVisit = courseMatch.ListTimes[i].nTime;
                                // A later stop with a planned offset of 0 has no planned time to
                                // compare with, so its delta is set to 0.
                                if (ListStops[i].nTimeOffset == 0 && i > 0)
                                    ListStops[i].TimeDelta = 0;
                                else
                                    ListStops[i].TimeDelta = m_nTimeBegin + ListStops[i].nTimeOffset - courseMatch.ListTimes[i].nTime;
                            }
                        }
                        return true;
                    }
                }
                return false;
            }
        }

        #endregion

        #region EnterLeave

        /// <summary>
        /// One geofence event of a device: its time in Unix seconds, the geo object it concerns and
        /// whether it was an enter, leave, engine stop or event stop.
        /// </summary>
        public class EnterLeave
        {
            /// <summary>
            /// Raw values 0 to 3 are cast directly in both constructors; MatchCourseTimes uses only
            /// EEnter.
            /// </summary>
            public enum EEnterParam { ELeave = 0, EEnter = 1, EEngineStop = 2, EEventStop = 3 };

            private Int32 deviceID;
            private EEnterParam enterParam;

            private Int32 geoID;
            private DataAnalysatorTestN.GeoContainer.EGeoType geoType;

            private Int32 timeStamp;

            public override string ToString()
            {
                return "geoid: " + geoID.ToString() + " Type: " + geoType.ToString() +
                       "time: " + DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(timeStamp).ToLocalTime().ToString() + " param: " +
                       EnterParam;
            }

            public EnterLeave(STEnterLeave enterLeave)
            {
                deviceID = enterLeave.DeviceID;
                enterParam = (EEnterParam)enterLeave.EnterParam;

                geoID = enterLeave.GeoID;
                geoType = (DataAnalysatorTestN.GeoContainer.EGeoType)enterLeave.GeoType;

                timeStamp = enterLeave.TimeStamp;
            }

            /// <summary>
            /// Parameter order is device, time, geo, geo type, param, matching the five-int groups
            /// that Load reads from the packed event array.
            /// </summary>
            public EnterLeave(int _deviceID, int _timeStamp, int _geoID, int _geoType, int _enterParam)
            {
                deviceID = _deviceID;
                timeStamp = _timeStamp;
                geoID = _geoID;
                geoType = (DataAnalysatorTestN.GeoContainer.EGeoType)_geoType;
                enterParam = (EEnterParam)_enterParam;
            }

            public Int32 DeviceID
            {
                get { return deviceID; }
                set { deviceID = value; }
            }

            public EEnterParam EnterParam
            {
                get { return enterParam; }
                set { enterParam = value; }
            }

            public Int32 GeoID
            {
                get { return geoID; }
                set { geoID = value; }
            }

            public DataAnalysatorTestN.GeoContainer.EGeoType GeoType
            {
                get { return geoType; }
                set { geoType = value; }
            }

            public Int32 TimeStamp
            {
                get { return timeStamp; }
                set { timeStamp = value; }
            }
        }

        #endregion

        #region DeviceTransportInfo

        /// <summary>
        /// Class containing the device info about the courses done.
        /// </summary>
        public class DeviceTransportInfo
        {
            private int deviceID;
            /// <summary>
            /// Courses of this device appended by Load (with the duplicate check while under 800),
            /// and sorted by CalculateCourseStatus when the device has events.
            /// </summary>
            public List<RouteCourse> ListRoutesCourses = new List<RouteCourse>();
            /// <summary>
            /// Filled only in old-analysis mode; MatchCourseTimes reads it but consumes matched
            /// enters from its own per-geo lists, so this list keeps every event.
            /// </summary>
            public List<EnterLeave> ListRoutesEnterLeaves = new List<EnterLeave>();
            internal List<CourseMatch> ListCourseMatches = new List<CourseMatch>();

            public DeviceTransportInfo(int nDeviceID)
            {
                deviceID = nDeviceID;
            }

            public int DeviceID
            {
                get { return deviceID; }
                set { deviceID = value; }
            }
        }


        #endregion

        #region Route

        /// <summary>
        /// Plain record of one route as read from the external manager; most fields can be set
        /// later, but the durations and control stop ID are fixed at construction.
        /// </summary>
        public class Route
        {
            private string m_strName;
            private Int32 m_nRecId;
            private string m_strLineName;
            private Int32 m_nLineID;
            private Int32 m_nLineType;
            private Int32 m_nLineMinEco;
            private Int32 m_nDistInMeters;
            private Int32 m_nTimeBegin;
            private Int32 m_nTimeEnd;
            private Int32 m_nParentID;
            private Int32 m_nChildID;
            private Int32 m_nDurationRush;
            private Int32 m_nDurationNormal;
            private Int32 m_nControlStopID;

            /// <summary>
            /// Constructor
            /// </summary>
            public Route(int nId,
                string strRouteName,
                string strRouteLineName,
                int nLineID,
                int nLineType,
                int nLineMinEco,
                int nDistInMeters,
                int nTimeBegin,
                int nTimeEnd,
                int nChildID,
                int nParentID,
                int nDurationNormal,
                int nDurationRush,
                int nControlStopID)
            {
                m_nRecId = nId;
                m_strName = strRouteName;
                m_strLineName = strRouteLineName;
                m_nLineID = nLineID;
                m_nLineType = nLineType;
                m_nLineMinEco = nLineMinEco;
                m_nDistInMeters = nDistInMeters;
                m_nTimeBegin = nTimeBegin;
                m_nTimeEnd = nTimeEnd;

                m_nChildID = nChildID;
                m_nParentID = nParentID;

                m_nDurationNormal = nDurationNormal;
                m_nDurationRush = nDurationRush;

                m_nControlStopID = nControlStopID;
            }

            public string strName
            {
                get { return m_strName; }
                set { m_strName = value; }
            }

            public int nRecId
            {
                get { return m_nRecId; }
                set { m_nRecId = value; }
            }

            public string strLineName
            {
                get { return m_strLineName; }
                set { m_strLineName = value; }
            }

            public int nLineID
            {
                get { return m_nLineID; }
                set { m_nLineID = value; }
            }

            public int nLineType
            {
                get { return m_nLineType; }
                set { m_nLineType = value; }
            }

            public int nLineMinEco
            {
                get { return m_nLineMinEco; }
                set { m_nLineMinEco = value; }
            }

            public int DistInMeters
            {
                get { return m_nDistInMeters; }
                set { m_nDistInMeters = value; }
            }

            public int TimeBegin
            {
                get { return m_nTimeBegin; }
                set { m_nTimeBegin = value; }
            }

            public int TimeEnd
            {
                get { return m_nTimeEnd; }
                set { m_nTimeEnd = value; }
            }
            public int ParentID
            {
                get { return m_nParentID; }
                set { m_nParentID = value; }
            }
            public int ChildID
            {
                get { return m_nChildID; }
                set { m_nChildID = value; }
            }

            public int DurationRush
            {
                get { return m_nDurationRush; }
            }

            public int DurationNormal
            {
                get { return m_nDurationNormal; }
            }

            public int ControlStopID
            {
                get { return m_nControlStopID; }
            }
            public override string ToString()
            {
                return strName;
            }
        }

        #endregion

        #region CourseMatch

        /// <summary>
        /// Value type, so a ListTimes element can't be changed in place; Conflict replaces whole
        /// entries, and nTime -1 marks a stop without a visit.
        /// </summary>
        public struct TVisit
        {
            public TVisit(int nnTime, int nnIndex)
            {
                nTime = nnTime;
                nIndex = nnIndex;
            }
            public int nTime;
            public int nIndex;
        }

        /// <summary>
        /// A candidate assignment of a span of a device's events (Index1..Index2) to a route, with
        /// first and last times and per-stop visits. Equality covers only the span, route and the
        /// two times; CompareTo sorts by span start and puts the longer span first when the starts
        /// are equal.
        /// </summary>
        public class CourseMatch : IComparable
        {
            public enum EConflictType { eEqual = 0, eFirstToDelete = 1, eSecondToDelete = 2, eNotConflict = 3 };

            /// <summary>
            /// One entry per planned stop; Match and Conflict read a time of 0 or below as no
            /// visit.
            /// </summary>
            public List<TVisit> ListTimes = new List<TVisit>();

            /// <summary>
            /// Start and end positions of the matched span; Conflict treats spans as overlapping
            /// unless this one ends at or before the other starts.
            /// </summary>
            private Int32 Index1;
            private Int32 Index2;

            private Int32 RouteID;
            public Int32 Time1;
            public Int32 Time2;

            public CourseMatch(Int32 nFirst, Int32 nLast, Int32 nRocuteID, Int32 nTime1, Int32 nTime2)
            {
                Index1 = nFirst;
                Index2 = nLast;
                RouteID = nRocuteID;
                Time1 = nTime1;
                Time2 = nTime2;
            }

            /// <summary>
            /// Two nulls are equal and a null never equals a non-null; otherwise the five key
            /// fields decide, so two matches with different ListTimes can still be equal.
            /// </summary>
            public static bool operator ==(CourseMatch c1, CourseMatch c2)
            {
                if ((object)c1 == null && (object)c2 != null) return false;
                if ((object)c2 == null && (object)c1 != null) return false;
                if ((object)c2 == null && (object)c1 == null) return true;

                if (c1.Index1 == c2.Index1 && c1.Index2 == c2.Index2 && c1.RouteID == c2.RouteID && c1.Time1 == c2.Time1 && c1.Time2 == c2.Time2)
                    return true;
                else
                    return false;
            }

            public static bool operator !=(CourseMatch c1, CourseMatch c2)
            {
                if ((object)c1 == null && (object)c2 != null)
                    return true;
                if ((object)c2 == null && (object)c1 != null)
                    return true;
                if ((object)c2 == null && (object)c1 == null)
                    return false;


                if (c1.Index1 == c2.Index1 && c1.Index2 == c2.Index2 && c1.RouteID == c2.RouteID && c1.Time1 == c2.Time1 && c1.Time2 == c2.Time2)
                    return false;
                else
                    return true;
            }

            /// <summary>
            /// Delegates to operator ==, so it compares the same five fields.
            /// </summary>
            public override bool Equals(object obj)
            {
                return (this == (CourseMatch)obj);
            }

            /// <summary>
            /// Ascending by Index1, then descending by Index2: spans (2,9), (2,5) and (3,4) sort in
            /// that order.
            /// </summary>
            public int CompareTo(object obj)
            {
                CourseMatch cm = (CourseMatch)obj;
                if (Index1 < cm.Index1)
                    return -1;
                if (Index1 > cm.Index1)
                    return 1;
                if (Index2 > cm.Index2)
                    return -1;
                if (Index2 < cm.Index2)
                    return 1;
                return 0;
            }

            private static bool IsNegative(TVisit n)
            {
                if (n.nTime < 0)
                    return true;
                else
                    return false;
            }

            /// <summary>
            /// Decides which of two overlapping matches to keep. On the same route, more visited
            /// stops wins, then the span and the number of missed stops decide. On different routes
            /// this match may instead be cut short after the last stop visited before cm starts,
            /// which changes its ListTimes and Time2 and reports eNotConflict.
            /// </summary>
            public EConflictType Conflict(CourseMatch cm)
            {
                // Only this match ending at or before cm starts counts as no overlap; cm ending
                // before this one starts is not checked here.
                if (Index2 <= cm.Index1)
                    return EConflictType.eNotConflict;

                // Visited means nTime > 0, so entries of 0 and -1 both count as not visited.
                Int32 iVisitedFirstCM = 0;
                for (int i = 0; i < ListTimes.Count; i++)
                {
                    if (ListTimes[i].nTime > 0)
                        iVisitedFirstCM++;
                }

                Int32 iVisitedSecondCM = 0;
                for (int i = 0; i < cm.ListTimes.Count; i++)
                {
                    if (cm.ListTimes[i].nTime > 0)
                        iVisitedSecondCM++;
                }

                // Same route: with 8 visited stops against 6, the second match is marked for
                // deletion and the first is kept.
                if (RouteID == cm.RouteID)
                {
                    if (iVisitedFirstCM < iVisitedSecondCM)
                        return EConflictType.eFirstToDelete;

                    if (iVisitedFirstCM > iVisitedSecondCM)
                        return EConflictType.eSecondToDelete;

                    // The same span with the same visit count is reported as eEqual and neither
                    // match is preferred.
                    if (Index1 == cm.Index1 && Index2 == cm.Index2)
                        return EConflictType.eEqual;

                    if (Index1 <= cm.Index1 && Index2 == cm.Index2)
                        return EConflictType.eFirstToDelete;

                    // Counts only the -1 style entries (negative times) of each match; the one
                    // with more of them is marked for deletion.
                    List<TVisit> list1 = ListTimes.FindAll(IsNegative);
                    List<TVisit> list2 = cm.ListTimes.FindAll(IsNegative);

                    if (list1.Count > list2.Count)
                        return EConflictType.eFirstToDelete;

                    if (list1.Count < list2.Count)
                        return EConflictType.eSecondToDelete;

                    if (Time2 - Time1 > cm.Time2 - Time1)
                        return EConflictType.eFirstToDelete;
                    else
                        return EConflictType.eSecondToDelete;
                }
                else
                {
                    // Different routes: if this match has fewer unvisited stops than cm, cm is
                    // marked for deletion.
                    if (ListTimes.Count - iVisitedFirstCM < cm.ListTimes.Count - iVisitedSecondCM)
                        return EConflictType.eSecondToDelete;

                    // When this match's last stop was visited, cm loses without any cutting.
                    if (ListTimes[ListTimes.Count - 1].nTime > 0)
                        return EConflictType.eSecondToDelete;

                    // iIndexFound becomes the stop just before the first visit later than
                    // cm.Time1. It stays 0 when no visit is later, and becomes -1 when the very
                    // first one is; both of those give eSecondToDelete.
                    Int32 iIndexFound = 0;
                    for (int i = 0; i < ListTimes.Count; i++)
                    {
                        if (ListTimes[i].nTime > cm.Time1)
                        {
                            iIndexFound = i - 1;
                            break;
                        }
                    }

                    // With 10 stops whose first visit after cm.Time1 is at position 7, iIndexFound
                    // is 6: that is at least 5 and below 9, so stops 7 to 9 become -1, Time2 takes
                    // stop 6's time and both matches are kept.
                    if (iIndexFound >= c_minBusStop && iIndexFound < ListTimes.Count - 1)
                    {
                        for (int i = iIndexFound + 1; i < ListTimes.Count; i++)
                        {
                            ListTimes[i] = new TVisit(-1, -1);
                        }
                        Time2 = ListTimes[iIndexFound].nTime;

                        return EConflictType.eNotConflict;
                    }
                    else
                        return EConflictType.eSecondToDelete;
                }
            }

            /// <summary>
            /// Debug text with the span, stop count, route and both times shown in local time.
            /// </summary>
            public override string ToString()
            {
                return "i1: " + Index1.ToString() + ", i2: " + Index2.ToString() +
                       ", cnt: " + ListTimes.Count.ToString() + ", rt: " + RouteID.ToString() + ", t1: " + DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(Time1).ToLocalTime().ToString() + ", t2: " +
                       DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(Time2).ToLocalTime().ToString();
            }
        }

        #endregion
        #region AnalyzedStop

        /// <summary>
        /// Same shape as RouteStop, but the constructor also sets the time delta and visit time;
        /// enter, leave and stop times start at 0.
        /// </summary>
        public class AnalyzedStop
        {
            private DataAnalysatorTestN.GeoContainer.EGeoType m_eType;

            private int m_nGeoId;
            private int m_nTimeOffset;

            private int m_nTimeDelta;
            public int tVisit;
            public int tEnter;
            public int tLeave;
            public int tStop;
            public int nID;

            public string strName;
            public string strCode;

            public AnalyzedStop(int id, string name, string code, DataAnalysatorTestN.GeoContainer.EGeoType type, int nGeoId, int nOffset, int nTimeDelta, int nTimeVisit)
            {
                nID = id;
                strName = name;
                strCode = code;
                m_eType = type;
                m_nGeoId = nGeoId;
                m_nTimeOffset = nOffset;
                this.TimeDelta = nTimeDelta;
                tVisit = nTimeVisit;
            }

            public DataAnalysatorTestN.GeoContainer.EGeoType eType
            {
                get { return m_eType; }
                set { m_eType = value; }
            }

            public int nGeoId
            {
                get { return m_nGeoId; }
                set { m_nGeoId = value; }
            }

            public int nTimeOffset
            {
                get { return m_nTimeOffset; }
                set { m_nTimeOffset = value; }
            }

            public int TimeDelta
            {
                get { return m_nTimeDelta; }
                set { m_nTimeDelta = value; }
            }

            public int TimeVisit
            {
                get { return tVisit; }
                set { tVisit = value; }
            }

            public int TimeEnter
            {
                get { return tEnter; }
                set { tEnter = value; }
            }

            public int TimeLeave
            {
                get { return tLeave; }
                set { tLeave = value; }
            }

            public int TimeStop
            {
                get { return tStop; }
                set { tStop = value; }
            }

            public int ID
            {
                get { return nID; }
                set { nID = value; }
            }

            public string Name
            {
                get { return strName; }
                set { strName = value; }
            }

            public string Code
            {
                get { return strCode; }
                set { strCode = value; }
            }
        }

        #endregion
        #region CourseStatus

        /// <summary>
        /// Read-only copy of one external course status record, built by GetListCourseStatuses; the
        /// m_-prefixed names are public properties whose setters are private, so only the
        /// constructor assigns them.
        /// </summary>
        public class CourseStatus
        {
            public CourseStatus(STPTransportCourseStatus courseStatus)
            {
                m_nID = courseStatus.nId;
                m_strName = courseStatus.strName;
                m_nDontAnalyze = courseStatus.nDontAnalyze;
                m_nMapID = courseStatus.nMapId;
                m_nGeneralStatus = courseStatus.nGeneralStatus;
                m_nSetByDispatcher = courseStatus.nSetByDispatcher;
                m_nNotOperatorsFault = courseStatus.nNotOperatorsFault;
                m_nFlag = courseStatus.nFlag;
            }
            public Int32 m_nID { get; private set; }
            public string m_strName { get; private set; }
            public Int32 m_nDontAnalyze { get; private set; }
            public Int32 m_nMapID { get; private set; }
            public Int32 m_nGeneralStatus { get; private set; }
            public Int32 m_nSetByDispatcher { get; private set; }
            public Int32 m_nNotOperatorsFault { get; private set; }
            public Int32 m_nFlag { get; private set; }
        }

        #endregion

    }
}
