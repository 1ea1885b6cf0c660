/*
 * Writes the XML data file for the stop-stay report: for every vehicle trip on the chosen lines in
 * the date range it finds stops with no recorded arrival, measures the lowest speed inside those
 * stop zones, and lays out each route and day as a grid of stops by trips.
 * Create_BusStopStay_Report reads registry settings, groups trips into per-day tables keyed by
 * route, then pages each route's trips ten at a time through WriteActionFragment, one row per
 * stop, and WriteHeaderFragment, one row of vehicles. GetNotVisitedStops and
 * AnalyseAndAddNotVisitedStops decide whether a trip is kept and fill a per-trip table of minimum
 * speeds that WriteActionFragment reads later. The static bDetailedTime flag is set by the create
 * method and controls cell formatting, so its value carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DataAnalysatorTestN;
using System.Xml;
using System.IO;
using Microsoft.Win32;
using RentaTro;
using STReportIntrfc;

namespace BusStopStayRpt
{
    /// <summary>
    /// Методы для создания и экспорта отчета
    /// </summary>
    public class ReportMethods
    {
        /// <summary>
        /// Создание XML-файла для импорта в отчет по визитам в зоны, по которым устройство не прошло
        /// </summary>
        /// <param name="strNameStamp"></param>
        /// <param name="dtDateFrom"></param>
        /// <param name="dtDateTo"></param>
        /// <param name="DeviceToReport"></param>
        /// <param name="ReportFiles"></param>
        /// <param name="objReportLoader"></param>
        /// <param name="objTagReport"></param>
        /// <param name="listLines"></param>
        /// <param name="nDeviceIdUnused"></param>
        /// <param name="nOwnerID"></param>
        /// <param name="autosave"></param>
        /// <param name="exportPath"></param>
        static bool bDetailedTime = false;
        /// <summary>
        /// Writes the XML report file and adds it to ReportFiles under its file name. Every failure
        /// after the existence check is passed on to the caller.
        /// </summary>
        internal static void Create_BusStopStay_Report(String strNameStamp,
            DateTime dtDateFrom, DateTime dtDateTo, object DeviceToReport, ref Hashtable ReportFiles,
            ref ReportDataLoader objReportLoader, object objTagReport, List<int> listLines, int nDeviceIdUnused,
            int nOwnerID, bool autosave, string exportPath)
        {

            // RPT_FOLDER is joined to the file name by plain concatenation, so it must already end
            // with a path separator.
            string strReportFileName = "BusStopStayRpt_" + strNameStamp + ".xml";
            string strFilePath = modConstants.RPT_FOLDER + strReportFileName;

            // A file already present for this stamp stops the run before any work, so each stamp
            // can produce the file only once per folder.
            if (File.Exists(strFilePath))
                throw new Exception("Already done!");     

            // Zero defaults mean: with no registry key every trip is listed (stay type 0) and the
            // minimum-speed filter is off.
            int nStayType = 0;
            int nMinSpeed = 0;

            try
            {
                // A missing key keeps the defaults; any conversion error is swallowed, and values
                // read before the failing one stay set while bDetailedTime keeps whatever an
                // earlier call left in it.
                RegistryKey keyLocal = Registry.CurrentUser;
                
                keyLocal = keyLocal.OpenSubKey("Software\\NorvoRo\\Settings\\Reports\\BusStopStay");
                if (keyLocal != null)
                {
                    nStayType = Convert.ToInt32(keyLocal.GetValue("nStayType"));
                    nMinSpeed = Convert.ToInt32(keyLocal.GetValue("nMinSpeed"));
                    bDetailedTime = Convert.ToBoolean(keyLocal.GetValue("bDetailedTime"));
                }
            }
            catch (Exception) { };


            XmlDocument objXml;
            XmlElement DocRoot = null;

            try
            {
                objXml = new XmlDocument();
                
                // The helper fills objXml and DocRoot; DocRoot is attached to the document only at
                // the end, after every fragment has been added to it.
                STmodConstants.ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFilePath);

                // Region info must be loaded here because AnalyseAndAddNotVisitedStops looks each
                // stop's zone up in RegionsInfo.
                objReportLoader.LoadRegionsInfo();
                
                // The range is widened to whole local days before conversion to UTC Unix seconds;
                // 14:00 on one day to 09:00 on the next becomes 00:00:00 of the first to 23:59:59
                // of the second.
                dtDateFrom = new DateTime(dtDateFrom.Year, dtDateFrom.Month, dtDateFrom.Day, 0, 0, 0);
                dtDateTo = new DateTime(dtDateTo.Year, dtDateTo.Month, dtDateTo.Day, 23, 59, 59);

                int nTimeBegin = DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime());
                int nTimeEnd = DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime());

                Hashtable hashImportData = new Hashtable();

                bool bLoadStopStates = true;
                // The route manager is loaded for the widened range with stop states included,
                // which the per-stop arrival and leave times below depend on.
                TransportRouteManager routeMan = STmodConstants.ReportHelper.GetTransportRouteManager(objReportLoader, nTimeBegin, nTimeEnd,
                    true, 30 * 60, bLoadStopStates, false, false);

                // Maps a device course id to its list of (stop id, minimum speed) pairs; filled
                // during analysis and read when cells are written.
                Hashtable hashCourseStopsMinSpeed = new Hashtable();

                ICollection keys = routeMan.GetDeviceHashKeys();
                // hashImportData is keyed by day-start timestamp and shared across devices, so
                // trips of several vehicles on the same route and day end up in one RouteInfo.
                foreach (int nDeviceID in keys)
                {
                    TransportRouteManager.DeviceTransportInfo devInfo = routeMan.GetDeviceHash(nDeviceID);
                    int nTimeCurrent = nTimeBegin;

                    // Days are walked in 86400-second steps; for a two-day range of T to T+172799
                    // this visits T and T+86400, and at least one day is always visited.
                    do
                    {
                        Hashtable hashCurCourse;
                        if (hashImportData.Contains(nTimeCurrent))
                            hashCurCourse = (Hashtable)hashImportData[nTimeCurrent];
                        else
                            hashCurCourse = new Hashtable();

                        for (int i = 0; i < devInfo.ListRoutesCourses.Count; i++)
                        {
                            TransportRouteManager.RouteCourse devCourse = devInfo.ListRoutesCourses[i];

                            TransportRouteManager.Route route = null;

                            // A linear search over all routes; if several share the id the last
                            // one wins, and a trip whose route is not found is skipped.
                            foreach (TransportRouteManager.Route rcurRoute in routeMan.ListRoutes)
                            {
                                if (rcurRoute.nRecId == devCourse.nRouteId)
                                {
                                    route = rcurRoute;
                                }
                            }

                            if (route == null)
                                continue;

                            // A trip belongs to the day whose start it follows by less than 86400 s;
                            // a trip starting exactly at the next midnight belongs to the next day.
                            if (listLines.Contains(route.nLineID)
                                && devCourse.nDeviceId >= 1
                                && nTimeCurrent <= devCourse.nTimeBegin
                                && nTimeCurrent + 86400 > devCourse.nTimeBegin)
                            {
                                    // A copy is filtered so removing visited stops leaves
                                    // devCourse.ListStops whole for the report rows built from it
                                    // later.
                                    List<RentaTro.TransportRouteManager.RouteStop> lstStops = new List<RentaTro.TransportRouteManager.RouteStop>(devCourse.ListStops);
                                    GetNotVisitedStops(ref lstStops);
                                // Only trips the analysis accepts are recorded; the rules depend
                                // on nMinSpeed and are described on that method.
                                if (AnalyseAndAddNotVisitedStops(ref objReportLoader, ref hashCourseStopsMinSpeed, lstStops, devCourse, nMinSpeed))
                                {
                                    

                                    RouteInfo routeInfo;

                                    // The first accepted trip of a route on a given day creates
                                    // its RouteInfo with the route's configured control stop.
                                    if (!hashCurCourse.Contains(devCourse.nRouteId))
                                    {
                                        routeInfo = new RouteInfo();
                                        routeInfo.strRouteName = route.strName;
                                        routeInfo.strLineName = route.strLineName;
                                        routeInfo.arrCourse = new ArrayList();
                                        routeInfo.nControlStopID = route.ControlStopID;

                                        hashCurCourse.Add(devCourse.nRouteId, routeInfo);
                                    }
                                    else
                                        routeInfo = (RouteInfo)hashCurCourse[devCourse.nRouteId];


                                    CourceInfo courceInfo = new CourceInfo();
                                    courceInfo.nTimeBegin = devCourse.nTimeBegin;
                                    courceInfo.strRegNum = STmodConstants.ReportHelper.FormatDeviceMask(devCourse.nDeviceId);
                                    courceInfo.ListStops = devCourse.ListStops;
                                    courceInfo.nDevCourseID = devCourse.nDeviceCourseId;

                                    int nDeltaTimeFinish = 0;
                                    bool bConsiderStop = false;

                                    // Stay types 1 and 2 need the control stop's deviation; if the
                                    // route has none, this trip's last stop is used and saved on
                                    // RouteInfo, so later trips of that route on that day use the
                                    // same stop.
                                    if (nStayType != 0)
                                    {
                                        if (routeInfo.nControlStopID == 0)
                                        {
                                            routeInfo.nControlStopID = courceInfo.ListStops[courceInfo.ListStops.Count -1].ID;
                                        }

                                        foreach (TransportRouteManager.RouteStop Stop in courceInfo.ListStops)
                                        {
                                            // bConsiderStop becomes true if any stop of the trip
                                            // has an arrival time.
                                            if (Stop.ID == routeInfo.nControlStopID)
                                                nDeltaTimeFinish = Stop.TimeDelta;
                                            if (Stop.TimeStop > 0)
                                                bConsiderStop = true;
                                        }
                                    }

                                    // Type 0 keeps every trip; type 1 keeps a trip whose
                                    // control-stop deviation is below -60 s and type 2 one above
                                    // +60 s, so -90 passes type 1 while -60 does not. The
                                    // RouteInfo is stored even when the trip is filtered out,
                                    // which can leave it with no trips.
                                    if (nStayType == 0 || (bConsiderStop && ((nStayType == 1 && nDeltaTimeFinish < -60) || (nStayType == 2 && nDeltaTimeFinish > 60))))
                                    {
                                        routeInfo.arrCourse.Add(courceInfo);
                                    }
                                    hashCurCourse[devCourse.nRouteId] = routeInfo;
                                }
                            }
                        }

                        ArrayList arrMustDeleted = new ArrayList();
                        // With a filter on, routes left with no trips for the day are dropped;
                        // keys are gathered first because a Hashtable cannot be changed while its
                        // keys are enumerated.
                        if (nStayType != 0)
                        {
                            foreach (int key in hashCurCourse.Keys)
                            {
                                RouteInfo routeInfo = (RouteInfo)hashCurCourse[key];
                                if (routeInfo.arrCourse.Count == 0)
                                {
                                    arrMustDeleted.Add(key);
                                }
                            }
                        }

                        foreach (int key in arrMustDeleted)
                        {
                            hashCurCourse.Remove(key);
                        }

                        // A day with no remaining routes is not stored at all.
                        if (hashCurCourse.Count > 0)
                        {
                            if (hashImportData.Contains(nTimeCurrent))
                                hashImportData[nTimeCurrent] = hashCurCourse;
                            else
                                hashImportData.Add(nTimeCurrent, hashCurCourse);
                        }

                        // Move to the next day start; the same hashtable entry is shared by all
                        // devices for that day.
                        nTimeCurrent += 86400;    
                    } while (nTimeCurrent < nTimeEnd);
                }

                // Выгрузка результата
                foreach (int key in hashImportData.Keys)
                {
                    // The day key converted back to local time gives both the date parts used in
                    // the group key and the short date shown in each row.
                    DateTime dt = ReportDataLoader.ConvertFromUnixTimestamp(key).ToLocalTime();
                    DateTime dt1 = ReportDataLoader.ConvertFromUnixTimestamp(key).ToLocalTime();
                    string strDate = dt1.ToShortDateString();
                    Hashtable hashCurCourse = (Hashtable)hashImportData[key];
                    foreach (int lineKey in hashCurCourse.Keys)
                    {
                        RouteInfo routeInfo = (RouteInfo)hashCurCourse[lineKey];
                        ArrayList rptArr = new ArrayList();

                        HeaderInfo headerInfo = new HeaderInfo();
                        headerInfo.arrCources = routeInfo.arrCourse;

                        // Rows come from the first trip's stops: one ReportInfo per stop, each
                        // collecting one StopInfo per trip.
                        if (routeInfo.arrCourse.Count > 0)
                        {
                            CourceInfo firstCourceInfo = (CourceInfo)routeInfo.arrCourse[0];
                            for (int i = 0; i < firstCourceInfo.ListStops.Count; i++)
                            {
                                TransportRouteManager.RouteStop Stop = firstCourceInfo.ListStops[i];

                                ReportInfo rptInfo = new ReportInfo();
                                rptInfo.groupParam = dt.Year.ToString() + dt.Month + dt.Day + "_" + routeInfo.strLineName + "_" + routeInfo.strRouteName + "_" + firstCourceInfo.nTimeBegin;
                                headerInfo.groupParam = rptInfo.groupParam;
                                rptInfo.line = routeInfo.strLineName;
                                rptInfo.route = routeInfo.strRouteName;
                                rptInfo.date = strDate;
                                rptInfo.stopName = Stop.Code + " " + Stop.Name;
                                rptInfo.arrStopStates = new ArrayList();


                                StopInfo stopInfo = new StopInfo();
                                stopInfo.nDevCourseID = firstCourceInfo.nDevCourseID;
                                // At the first stop the departure is stored as the arrival field,
                                // and at the last stop the arrival is stored as the leave field;
                                // stay is computed only when both raw times are positive.
                                if (i == 0)
                                {
                                    stopInfo.nTimeStop = Stop.TimeLeave;
                                    stopInfo.bFirstStop = true;
                                }
                                else
                                    stopInfo.nTimeStop = Stop.TimeStop;

                                if (i == firstCourceInfo.ListStops.Count - 1)
                                {
                                    stopInfo.nTimeLeave = Stop.TimeStop;
                                    stopInfo.bLastStop = true;
                                }
                                else
                                    stopInfo.nTimeLeave = Stop.TimeLeave;

                                if(Stop.TimeLeave>0 && Stop.TimeStop>0)
                                    stopInfo.nTimeStay = Stop.TimeLeave - Stop.TimeStop;
                                stopInfo.nTimeDelta = Stop.TimeDelta;
                                stopInfo.nTimeCource = firstCourceInfo.nTimeBegin;
                                if (Stop.ID == routeInfo.nControlStopID)
                                    stopInfo.bControlStop = true;
                                stopInfo.nStopID = Stop.ID;


                                rptInfo.arrStopStates.Add(stopInfo);
                                rptArr.Add(rptInfo);
                            }
                        }
                        // Later trips are matched to rows by stop position, so stop j of each trip
                        // lands in row j; a trip's stop list must be no longer than the first
                        // trip's.
                        for (int i = 1; i < routeInfo.arrCourse.Count; i++)
                        {
                            CourceInfo curCourceInfo = (CourceInfo)routeInfo.arrCourse[i];
                            for (int j = 0; j < curCourceInfo.ListStops.Count; j++)
                            {
                                TransportRouteManager.RouteStop Stop = curCourceInfo.ListStops[j];
                                ReportInfo rptInfo = (ReportInfo)rptArr[j];
                                StopInfo stopInfo = new StopInfo();
                                stopInfo.nDevCourseID = curCourceInfo.nDevCourseID;
                                if (j == 0)
                                {
                                    stopInfo.nTimeStop = Stop.TimeLeave;
                                    stopInfo.bFirstStop = true;
                                }
                                else
                                    stopInfo.nTimeStop = Stop.TimeStop;

                                if (j == curCourceInfo.ListStops.Count - 1)
                                {
                                    stopInfo.nTimeLeave = Stop.TimeStop;
                                    stopInfo.bLastStop = true;
                                }
                                else
                                    stopInfo.nTimeLeave = Stop.TimeLeave;

                                if (Stop.TimeLeave > 0 && Stop.TimeStop > 0)
                                    stopInfo.nTimeStay = Stop.TimeLeave - Stop.TimeStop;
                                stopInfo.nTimeDelta = Stop.TimeDelta;
                                stopInfo.nTimeCource = curCourceInfo.nTimeBegin;
                                if (Stop.ID == routeInfo.nControlStopID)
                                    stopInfo.bControlStop = true;
                                stopInfo.nStopID = Stop.ID;

                                rptInfo.arrStopStates.Add(stopInfo);
                            }
                        }

                        // Each pass writes one row per stop holding up to ten trip cells, then one
                        // header row for the same ten trips; both writers remove what they used,
                        // so 23 trips give passes of 10, 10 and 3, ending when the first row's
                        // list is empty.
                        if (rptArr.Count > 0)
                        {
                            do
                            {
                                string strGroupParam = "";
                                foreach (ReportInfo rptInfo in rptArr)
                                {

                                    // strGroupParam starts empty each pass and is set from the
                                    // first cell written, so every row of a page and its header
                                    // share one group key.
                                    WriteActionFragment(objXml, DocRoot, rptInfo, ref strGroupParam, hashCourseStopsMinSpeed);

                                }
                                WriteHeaderFragment(objXml, DocRoot, headerInfo, strGroupParam);
                            } while (((ReportInfo)rptArr[0]).arrStopStates.Count > 0);
                        }
                    }
                }
                
                // The root is attached once, after all rows and headers, and the file is
                // registered under its name only if saving actually created it.
                objXml.AppendChild(DocRoot);
                objXml.Save(strFilePath);

                if (File.Exists(strFilePath))
                    ReportFiles.Add(strReportFileName, strFilePath);

            }
            catch (Exception)
            {
                // Rethrowing with a bare throw keeps the original exception and stack trace for
                // the caller.
                throw;
            }
        }

        /// <summary>
        /// Writes one action row for a stop: line, route, date, stop name, up to ten cells
        /// col1..col10 with a matching colN_color value, then the group key, and removes the used
        /// cells from the list.
        /// </summary>
        private static void WriteActionFragment(XmlDocument objXml, XmlElement DocRoot,
            ReportInfo rptInfo, ref String strGroupParam, Hashtable hashCourseStopsMinSpeed)
        {
            string strActionRow = "";
            STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "line", rptInfo.line, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "route", rptInfo.route, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "date",rptInfo.date , false);
            STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "stopName", rptInfo.stopName   , false);
            // Sorting by trip start gives the same order as the header's sort by trip begin,
            // because nTimeCource is copied from that trip begin, so cell n lines up with vehicle
            // n.
            rptInfo.arrStopStates.Sort();
            for (int i = 0; i < rptInfo.arrStopStates.Count && i < 10; i++)
            {
                StopInfo stopInfo = (StopInfo)rptInfo.arrStopStates[i];
                if (i == 0)
                {
                    // Month and day are appended without padding (month 1, day 12 gives "112"),
                    // followed by line, route and the trip start timestamp.
                    DateTime dt = ReportDataLoader.ConvertFromUnixTimestamp(stopInfo.nTimeCource).ToLocalTime();
                    strGroupParam = dt.Year.ToString() + dt.Month + dt.Day + "_" + rptInfo.line + "_" + rptInfo.route + "_" + stopInfo.nTimeCource;
                }

                // A stop with no arrival shows "No" with color 1 unless a speed reading replaces
                // the text below.
                string str = "No";
                int nColor = 1;


                if (stopInfo.nTimeStop > 0)
                {
                    DateTime dtArrival = ReportDataLoader.ConvertFromUnixTimestamp(stopInfo.nTimeStop);
                    DateTime dtArrival_Local = dtArrival.ToLocalTime();

                    DateTime dtLeave = ReportDataLoader.ConvertFromUnixTimestamp(stopInfo.nTimeLeave).ToLocalTime();
                    // Detailed mode shows departure for the first stop, arrival for the last and
                    // arrival-departure otherwise, with stay as mm:ss; a stay of 125 s gives
                    // "02:05".
                    if (bDetailedTime)
                    {
                        if (stopInfo.bFirstStop)
                            str = string.Format("{0:00}:{1:00}:{2:00} ({3:00}:{4:00})", dtLeave.Hour,
                                        dtLeave.Minute, dtLeave.Second, stopInfo.nTimeStay / 60, stopInfo.nTimeStay % 60);
                        else if (stopInfo.bLastStop)
                            str = string.Format("{0:00}:{1:00}:{2:00} ({3:00}:{4:00})", dtArrival_Local.Hour,
                                        dtArrival_Local.Minute, dtArrival_Local.Second, stopInfo.nTimeStay / 60, stopInfo.nTimeStay % 60);
                        else
                            str = string.Format("{0:00}:{1:00}:{2:00} - {3:00}:{4:00}:{5:00} ({6:00}:{7:00})",
                                dtArrival_Local.Hour, dtArrival_Local.Minute, dtArrival_Local.Second, dtLeave.Hour, dtLeave.Minute, dtLeave.Second, stopInfo.nTimeStay / 60, stopInfo.nTimeStay % 60);
                    }
                    else
                    {
                        // Compact mode shows stay seconds, arrival hh:mm and the deviation: "(0)"
                        // strictly inside ±60 s, otherwise the signed value, so stay 45, arrival
                        // 08:07 and delta 75 give "45(08:07)(+75)".
                        if (stopInfo.nTimeDelta > -60 && stopInfo.nTimeDelta < 60)
                        {
                            str = string.Format("{0:00}({1:00}:{2:00})(0)", stopInfo.nTimeStay,
                                                dtArrival_Local.Hour, dtArrival_Local.Minute);
                        }

                        if (stopInfo.nTimeDelta <= -60)
                        {
                            str = string.Format("{0:00}({1:00}:{2:00})({3:00})", stopInfo.nTimeStay,
                                                dtArrival_Local.Hour, dtArrival_Local.Minute, stopInfo.nTimeDelta);
                        }

                        if (stopInfo.nTimeDelta >= 60)
                        {
                            str = string.Format("{0:00}({1:00}:{2:00})(+{3:00})", stopInfo.nTimeStay,
                                                dtArrival_Local.Hour, dtArrival_Local.Minute, stopInfo.nTimeDelta);
                        }
                        
                    }
                    // Visited stops get color 0, the control stop color 1.
                    nColor = 0;
                    if (stopInfo.bControlStop)
                        nColor = 1;   
                   
                }
                else if (hashCourseStopsMinSpeed.Contains(stopInfo.nDevCourseID))
                {
                    // For an unvisited stop, a recorded speed other than the 999 start value is
                    // shown as "No(speed)"; 999 leaves plain "No".
                    List<Pair<int, int>> lisStopsMenSpeed = (List<Pair<int, int>>)hashCourseStopsMinSpeed[stopInfo.nDevCourseID];
                    foreach (Pair<int, int> pair in lisStopsMenSpeed)
                    {
                        if ((pair.First == stopInfo.nStopID) && (pair.Second != 999))
                        {
                            str = "No(" + pair.Second.ToString() + ")";
                            break;
                        }
                    }
                }

                STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "col" + (i + 1).ToString(), str, false);
                STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "col" + (i + 1).ToString() + "_color", nColor.ToString(), false);
               
            }

            // The key stays empty only while no row in this pass has had a cell, and then no row
            // is written.
            if (strGroupParam.Length == 0)
                return;

            STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "groupParam", strGroupParam, false);

            STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "action", strActionRow, true);
           
            XmlDocumentFragment fragActionRow = objXml.CreateDocumentFragment();
            fragActionRow.InnerXml = strActionRow;
            DocRoot.AppendChild(fragActionRow);

            // Dropping the first ten used entries makes the next pass start at the eleventh trip.
            if (rptInfo.arrStopStates.Count >= 10)
            {
                rptInfo.arrStopStates.RemoveRange(0, 10);
            }
            else
            {
                rptInfo.arrStopStates.RemoveRange(0, rptInfo.arrStopStates.Count);
            }

        }

        /// <summary>
        /// Writes a header row: the group key, then the registration and local start time (hh:mm)
        /// of up to ten trips, and removes those trips.
        /// </summary>
        private static void WriteHeaderFragment(XmlDocument objXml, XmlElement DocRoot,
            HeaderInfo headerInfo,String strGroupParam)
        {
            string strActionRow = "";
            STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "groupParam", strGroupParam , false);
            // Sorted by trip begin, the same order the stop cells use.
            headerInfo.arrCources.Sort();
            for (int i = 0; i < headerInfo.arrCources.Count && i < 10; i++)
            {
                CourceInfo courceInfo = (CourceInfo)headerInfo.arrCources[i];

                DateTime dt = ReportDataLoader.ConvertFromUnixTimestamp(courceInfo.nTimeBegin).ToLocalTime();

                string strSchedTime = string.Format("{0:00}:{1:00}",dt.Hour,dt.Minute);
                STmodConstants.ReportHelper.AddXMLTag(ref strActionRow,"vehicle"+ (i + 1).ToString(), courceInfo.strRegNum , false);
                STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "vehicle" + (i + 1).ToString() + "_time", strSchedTime, false);

            }

            STmodConstants.ReportHelper.AddXMLTag(ref strActionRow, "header", strActionRow, true);

            XmlDocumentFragment fragActionRow = objXml.CreateDocumentFragment();
            fragActionRow.InnerXml = strActionRow;
            DocRoot.AppendChild(fragActionRow);

            if (headerInfo.arrCources.Count >= 10)
            {
                headerInfo.arrCources.RemoveRange(0, 10);
            }
            else
            {
                headerInfo.arrCources.RemoveRange(0, headerInfo.arrCources.Count);
            }
        }

        /// <summary>
        /// Keeps only stops with no arrival time; walking backward lets RemoveAt run without
        /// shifting the indices still to be checked.
        /// </summary>
        private static void GetNotVisitedStops(ref List<TransportRouteManager.RouteStop> listNotVisitedStops)
        {
            for (int i = listNotVisitedStops.Count - 1; i >= 0; i--)
			{
			    if(listNotVisitedStops[i].TimeStop != 0)
                    listNotVisitedStops.RemoveAt(i);
			} 
        }

        /// <summary>
        /// Returns whether a trip is kept. With no unvisited stops it is kept only when the speed
        /// filter is off. Otherwise the device is reanalysed over the trip's real times, enter and
        /// leave actions track which stop zones it is in, and log intervals inside those zones
        /// lower each stop's recorded minimum speed. The pairs are stored under the course id, and
        /// Add throws if that id is already present.
        /// </summary>
        private static bool AnalyseAndAddNotVisitedStops(ref DataAnalysatorTestN.ReportDataLoader objReportLoader,
            ref Hashtable hashCourseStopsMinSpeed, List<TransportRouteManager.RouteStop> listStops,
            TransportRouteManager.RouteCourse devCourse, int  nMinSpeed)
        {
            bool bStop = false;
            if (listStops.Count == 0)
            {
                if (nMinSpeed > 0)
                    return false;
                return true;
            }

            SplitParams splitPars = new SplitParams();
            splitPars.regionTypeRegionReport = true;
            
            List<int> listCurRgn = new List<int>();
            List<Pair<int, int>> listMinSpeed = new List<Pair<int, int>>();
            List<int> listStopGeoIds = new List<int>();

            foreach (RentaTro.TransportRouteManager.RouteStop routeStop in listStops)
			{
                // Each pair starts at MIN_SPEED (999), meaning no reading; listStopGeoIds is
                // index-aligned with listMinSpeed.
                listMinSpeed.Add(new Pair<int,int>(routeStop.ID, modConstants.MIN_SPEED));
                listStopGeoIds.Add(routeStop.nGeoId);
                DataAnalysatorTestN.GeoContainer.Region rgnFormRgnInfo = objReportLoader.RegionsInfo.FindRegion(routeStop.nGeoId, routeStop.eType);
                splitPars.rgns.Add(rgnFormRgnInfo);
			}

            
                DateTime dtDeviceCourseBegin = ReportDataLoader.ConvertFromUnixTimestamp(devCourse.nRealTimeBegin).ToLocalTime();
                DateTime dtDeviceCourseEnd = ReportDataLoader.ConvertFromUnixTimestamp(devCourse.nRealTimeEnd).ToLocalTime();
                objReportLoader.AnalyseDevice(devCourse.nDeviceId, dtDeviceCourseBegin, dtDeviceCourseEnd);

                STDevice stDevice = objReportLoader.StDeviceGroupInfo.GetDevice(devCourse.nDeviceId);
                // If the resplit fails no speed changes, every pair stays at 999, and with the
                // filter on the trip is dropped.
                if (objReportLoader.ResplitDevice(stDevice, dtDeviceCourseBegin, dtDeviceCourseEnd, splitPars))
                {
                DataAnalysatorTestN.ReportResult reportResult = objReportLoader.GetActionList(stDevice.BoxID);
                foreach (DataAnalysatorTestN.ActionBase action in reportResult.actionList)
                {
                    if(action.ActionType == DataAnalysatorTestN.ActionBase.etActionType.AEnterGeo)
                    {
                        DataAnalysatorTestN.ActionEnterGeo actionEnterGeo = (DataAnalysatorTestN.ActionEnterGeo)action;
                        // Each enter adds the zone id, so a repeated enter adds it twice and a
                        // leave removes one occurrence.
                        if (actionEnterGeo.BEnter)
                        {
                            listCurRgn.Add(actionEnterGeo.GeoID);
                        }
                        else if (listCurRgn.Contains(actionEnterGeo.GeoID))
                        {
                            listCurRgn.Remove(actionEnterGeo.GeoID);
                        }
                    }
                    if (action.ActionType == DataAnalysatorTestN.ActionBase.etActionType.ALogInterval && listCurRgn.Count > 0)
                    {
                        DataAnalysatorTestN.ActionLogInterval logInterval = (DataAnalysatorTestN.ActionLogInterval)action;
                        foreach (int nGeoId in listCurRgn)
                        {
                            for (int k = 0; k < listMinSpeed.Count; k++)
                            {
                                Pair<int, int> pair = listMinSpeed[k];
                                if (listStopGeoIds[k] == nGeoId)
                                {
                                    // With the filter on, only readings above nMinSpeed and below
                                    // the stored value count and mark the trip kept; for nMinSpeed
                                    // 5, readings 3 and 12 ignore 3 and store 12. With it off, the
                                    // lowest reading is kept.
                                    if ((nMinSpeed > 0) && (nMinSpeed < logInterval.MinSpeed) && (logInterval.MinSpeed < pair.Second))
                                    {
                                        pair.Second = logInterval.MinSpeed;
                                        bStop = true;
                                    }
                                    else if (( nMinSpeed == 0) && (pair.Second > logInterval.MinSpeed))
                                        pair.Second = logInterval.MinSpeed;
                                }
                            }
                        }
                    }
                }
                }
 
                

                // The speeds are stored even when the trip is rejected, so its course id is taken
                // for later lookups.
                hashCourseStopsMinSpeed.Add(devCourse.nDeviceCourseId, listMinSpeed);
                if ((nMinSpeed > 0))
                    return bStop;
                return true;
           
        }
    }
}
