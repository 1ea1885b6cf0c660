/*
 * Builds the XML data for one device, with one action element per day tag and one total element
 * per period. The device is resplit twice through the data loader. The first pass uses dwm 1 to
 * find the period ends, and a day tag is requested one second before each end. The second pass
 * uses the caller's options plus those tags. The walk over the resulting action list keeps a
 * running ReportInfo for the current day and a ReportTotal for the current period. A day tag
 * writes and resets the day row, and an ATimeChange or AEnd writes and resets the total.
 * Engine-sensor changes between a day's start and end give its leave and return times.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using System.IO;

using STmodConstants;
using DataAnalysatorTestN;

namespace RunWorkHoursRpt
{
    /// <summary>
    /// One row of the report, holding a day's data for the device; a single instance is reused and
    /// reset after each day tag. Times are in seconds as passed to ConvertFromUnixTimestamp, and
    /// distances are in kilometers.
    /// </summary>
    class ReportInfo : IComparable
    {
        public int nHID;
        public string strRegNumber;
        public string strGroup;
        public string strDriver;
        public DateTime dtDate;
        /// <summary>
        /// Leave and return times in seconds; -1 when no engine-contact span was found for the day,
        /// 0 after the reset.
        /// </summary>
        public int nTimeLeave;
        public int nTimeReturn;
        /// <summary>
        /// Odometer readings in kilometers at leave and return, or one day before the day end and
        /// at the day end when no span was found.
        /// </summary>
        public double dDistanceStart;
        public double dDistanceEnd;
        /// <summary>
        /// Summed from each action's DistanceDecimeters; WorkOut holds only the part covered while
        /// the last day status was work, off or holiday.
        /// </summary>
        public double dDistancePassed;
        public double dDistanceWorkOut;
        /// <summary>
        /// Start time of the current period in seconds, copied into each row's resplitDate.
        /// </summary>
        public int nResplitDate;

        public ReportInfo()
        {
            strRegNumber = "";
            strGroup = "";
            strDriver = "";
        }
        
        /// <summary>
        /// Orders by group in reverse string order, then by date ascending: a row in group "B"
        /// sorts before one in "A", and within one group earlier dates come first. Anything other
        /// than a ReportInfo, null included, throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is ReportInfo)
            {
                ReportInfo temp = (ReportInfo)obj;
                int res = temp.strGroup.CompareTo(strGroup);
                if (res == 0)
                {
                    res = dtDate.CompareTo(temp.dtDate);
                }
                return res;
            }
            throw new ArgumentException("Object is not of type ReportInfo.");
        }
    }



    /// <summary>
    /// Totals for one period, written as a total element when an ATimeChange or AEnd closes the
    /// period.
    /// </summary>
    class ReportTotal
    {
        public int nHID;
        public string strDevice;
        public string strGroup;
        public double dDistanceStart;
        public double dDistanceEnd;
        public double dTotalPassed;
        public double dTotalWorkOut;
        /// <summary>
        /// Days in the period on which a leave time was found.
        /// </summary>
        public int nCount;

        /// <summary>
        /// Period start and end times in seconds.
        /// </summary>
        public int nResplitDate1;
        public int nResplitDate2;        

        public ReportTotal()
        {
            strDevice = "";
            strGroup = "";
        }        
    }

    class ReportMethods
    {
        /// <summary>
        /// Sensor ID of the engine contact, looked up again at every day tag; being static, it is
        /// shared across calls.
        /// </summary>
        public static int SENSORCONTACT;
        /// <summary>
        /// Custom tag value that marks a day end; movement tags with this value never change the
        /// day status.
        /// </summary>
        public static int DAYTAGID = 77;

        /// <summary>
        /// Writes one XML file for the single device in DevicesToReport and adds it to ReportFiles
        /// only if the save produced a file. Any exception, including a null device, is passed on
        /// to the caller.
        /// </summary>
        internal static void Create_RunWorkHours_Report(string strNameStamp,
                           DateTime dtDateFrom,
                           DateTime dtDateTo,
                           ref object DevicesToReport,
                           ref Hashtable ReportFiles,
                           ref ReportDataLoader objRptDataLoader,
                           object objTagReport)
        {
            XmlElement DocRoot = null;
            try
            {                
                Hashtable hashReports = new Hashtable();

                string strReportName = string.Concat("RunWorkHoursRpt_", strNameStamp, ".xml");
                string strReportPath = string.Concat(modConstants.RPT_FOLDER, strReportName);
        
                XmlDocument objXml = new XmlDocument();                

                ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strReportPath);

                ReportInfo reportInfo = new ReportInfo();
                ReportTotal reportTotal = new ReportTotal();

                // DevicesToReport must box a single STDevice; any other type throws
                // InvalidCastException on this cast.
                STDevice CurDevice = (STDevice)DevicesToReport;
                if (CurDevice == null)
                {
                    throw (new Exception("Null reference"));
                }

                reportTotal.nHID = reportInfo.nHID = CurDevice.HID;

                reportTotal.strDevice = ReportHelper.FormatDeviceMask(CurDevice.BoxID);

                ReportResult reportResult = objRptDataLoader.GetActionList(CurDevice.BoxID);

                // Options for the main resplit; dwm comes from the caller's filter object, which
                // must box an int or the unboxing throws.
                SplitParams splParams = new SplitParams();
                splParams.dwm = (int)objTagReport;
                splParams.rfidSplit = true;
                splParams.expandManeuver = true;
                splParams.addWorkDayTags = true;

                // First pass with dwm 1 and otherwise default options, used only to find where the
                // periods end.
                SplitParams splResplit0 = new SplitParams();
                splResplit0.dwm = 1;

                // If this pass fails, no day tags are added and the main resplit still runs.
                if (objRptDataLoader.ResplitDevice(CurDevice,
                                        dtDateFrom, dtDateTo, splResplit0))
                {
                    reportResult = objRptDataLoader.GetActionList(CurDevice.BoxID);
                    foreach (ActionBase ab in reportResult.actionList)
                    {
                        switch (ab.ActionType)
                        {
                            case ActionBase.etActionType.ATimeChange:
                            case ActionBase.etActionType.AEnd:
                                {
                                    SplitParams.CustomTags ct = new SplitParams.CustomTags();
                                    // The day tag sits one second before the period end, which
                                    // keeps it ahead of the action that closes the period.
                                    ct.nTime = ab.TimeEnd - 1;
                                    ct.nDevice = CurDevice.BoxID;
                                    ct.nParams = DAYTAGID;

                                    splParams.customTags.Add(ct);
                                    break;
                                }
                        }
                    }
                }

                // Main resplit with the caller's options plus the day tags. When it fails, the
                // report key goes to AddToNoCalendarList and no file is written.
                if (objRptDataLoader.ResplitDevice(CurDevice,
                                dtDateFrom, dtDateTo, splParams))
                {
                    reportResult = objRptDataLoader.GetActionList(CurDevice.BoxID);

                    objRptDataLoader.RefreshRefuelList(CurDevice.BoxID, false);
                    
                    // Distinct non-empty driver names seen during the current day, in order of
                    // first appearance.
                    List<string> driverList = new List<string>();

                    STAutomobile obAuto = objRptDataLoader.GetAutomobile(CurDevice.automobileID);
                    if (obAuto != null)
                    {
                        reportInfo.strRegNumber = obAuto.RegNo;
                    }

                    // If several groups match, the last one wins; with no match the group stays
                    // empty.
                    foreach (STGroup g in objRptDataLoader.StDeviceGroupInfo.stGroupList)
                    {
                        if (g.groupid == CurDevice.groupid)
                        {
                            reportTotal.strGroup = g.name;
                            reportInfo.strGroup = g.name;
                        }
                    }

                    // Last day status taken from a movement tag. It starts as eOff, so distance
                    // before the first status tag counts as work-out distance, and it is reset to
                    // eOff at each period end.
                    EDayStatus pdsPrev = EDayStatus.eOff;

                    // Start time of the current day in seconds; it moves to each day tag's end and
                    // to each period's end.
                    int nBeginTime = 0;

                    foreach (ActionBase ab in reportResult.actionList)
                    {
                        // The status is updated before this action's distance is added, so a
                        // status tag's own distance falls under the new status.
                        if (ab.ActionType == ActionBase.etActionType.AMovementTag)
                        {
                            ActionMovementTag amStatus = (ActionMovementTag)ab;
                            if (amStatus.Tag != DAYTAGID)
                            {
                                pdsPrev = (EDayStatus)amStatus.Tag;
                            }
                        }

                        // Decimeters to kilometers: 25000 dm / 10000 gives 2.5 km.
                        reportInfo.dDistancePassed += ab.DistanceDecimeters / 10000d;
                        // Only these three statuses add to the work-out distance; any other status
                        // adds to the passed distance only.
                        switch (pdsPrev)
                        {
                            case EDayStatus.eWork:
                            case EDayStatus.eOff:
                            case EDayStatus.eHoliday:
                                reportInfo.dDistanceWorkOut += ab.DistanceDecimeters / 10000d;
                                break;
                        }                        

                        switch (ab.ActionType)
                        {
                            case ActionBase.etActionType.ADriverChange:
                                {
                                    string _driverName = ReportHelper.GetDriverName(ab);
                                    // Empty names and repeats are skipped.
                                    if (_driverName.Length > 0 && !driverList.Contains(_driverName))
                                    {
                                        driverList.Add(_driverName);
                                    }
                                    break;
                                }
                            case ActionBase.etActionType.ABegin:
                                // The begin action opens the first period and the first day at its
                                // end time.
                                reportTotal.nResplitDate1 = reportInfo.nResplitDate = nBeginTime = ab.TimeEnd;
                                // The loader returns meters; dividing by 1000 gives kilometers.
                                reportTotal.dDistanceStart = objRptDataLoader.GetMileageInTimeInMeters(CurDevice.BoxID, nBeginTime) / 1000;
                                break;
                            case ActionBase.etActionType.AMovementTag:                                                        
                                {
                                    ActionMovementTag am = (ActionMovementTag)ab;

                                    // Movement tags with other values only changed the day status
                                    // above.
                                    if (am.Tag == DAYTAGID) //Day end
                                    {
                                        // Moves this action's times one second later, offsetting
                                        // the TimeEnd - 1 used when the day tags were requested.
                                        // The action in the list is changed in place.
                                        ab.TimeBegin += 1;
                                        ab.TimeEnd += 1;


                                        // Joins the drivers with ", " and drops the trailing
                                        // separator, so ["A", "B"] gives "A, B, " and then "A, B".
                                        // With no drivers, strDriver keeps the empty value from
                                        // the last reset.
                                        string strDrivers = "";
                                        foreach (string st in driverList)
                                        {
                                            strDrivers += st + ", ";
                                        }
                                        if (strDrivers.Length > 2)
                                        {
                                            reportInfo.strDriver = strDrivers.Substring(0, strDrivers.Length - 2);
                                        }

                                        // Provisional period end mileage at the day end; it is
                                        // overwritten below when a return time is found.
                                        reportTotal.dDistanceEnd = objRptDataLoader.GetMileageInTimeInMeters(CurDevice.BoxID, ab.TimeEnd) / 1000;                                        

                                        int nGPSLeaveMin = -1;
                                        int nGPSLeaveMax = -1;

                                        // Engine sensor ID found from the current action list and
                                        // the loader's sensor definitions.
                                        ReportMethods.SENSORCONTACT = 
                                        ReportDataLoader.GetDeviceEngineSensor(
                                                        ref reportResult, ref objRptDataLoader.SensorsInfo.listSensorDefinitions);

                                        bool bContactPrev = false;

                                        // The loop stops at the first change past the day end, so
                                        // it takes this list to be in time order.
                                        List<SensorChange> senValueList = objRptDataLoader.GetActionList(CurDevice.BoxID).sensorChangeList;
                                        foreach (SensorChange sc in senValueList)
                                        {
                                            if (sc.RealID == SENSORCONTACT)
                                            {
                                                // Only contact changes from the day start onward are
                                                // read.
                                                if (sc.SensorTimeOriginal >= nBeginTime)
                                                {
                                                    if (sc.SensorTimeOriginal > ab.TimeEnd)
                                                    {
                                                        break;
                                                    }
                                                    if (sc.RealValue == 1)
                                                    {
                                                        // Contact on. The first switch-on strictly after the
                                                        // day start becomes the leave time; a switch-on at
                                                        // exactly the day start marks contact but sets no
                                                        // leave time.
                                                        bContactPrev = true;
                                                        //Start
                                                        if (sc.SensorTimeOriginal > nBeginTime && nGPSLeaveMin == -1)
                                                        {
                                                            nGPSLeaveMin = sc.SensorTimeOriginal;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        //End
                                                        if (bContactPrev)
                                                        {
                                                            // Each on-to-off switch moves the return time, so
                                                            // the last switch-off of the day wins. For example,
                                                            // on at 2000, off at 5000, on at 6000 and off at
                                                            // 9000 give leave 2000 and return 9000.
                                                            nGPSLeaveMax = sc.SensorTimeOriginal;
                                                        }
                                                        bContactPrev = false;
                                                    }
                                                }
                                            }
                                        }

                                        // When contact is still on at the day end, return is one
                                        // second before that end.
                                        if (bContactPrev)
                                        {
                                            nGPSLeaveMax = ab.TimeEnd - 1;
                                        }

                                        // A row with leave and return gets odometer readings at
                                        // those two times, and the return reading also becomes the
                                        // period's end mileage.
                                        if (nGPSLeaveMin != -1 && nGPSLeaveMax != -1)
                                        {
                                            reportInfo.nTimeLeave = nGPSLeaveMin;
                                            reportInfo.dDistanceStart = objRptDataLoader.GetMileageInTimeInMeters(CurDevice.BoxID, nGPSLeaveMin) / 1000;

                                            reportInfo.nTimeReturn = nGPSLeaveMax;
                                            reportTotal.dDistanceEnd = reportInfo.dDistanceEnd =
                                                objRptDataLoader.GetMileageInTimeInMeters(CurDevice.BoxID, nGPSLeaveMax) / 1000;
                                        }
                                        else
                                        {
                                            // No span was found, so both times are -1 and the
                                            // readings span the 86400 seconds, one day, before the
                                            // day end.
                                            reportInfo.nTimeLeave = -1;
                                            reportInfo.nTimeReturn = -1;                                            

                                            reportInfo.dDistanceStart = objRptDataLoader.GetMileageInTimeInMeters(CurDevice.BoxID, ab.TimeEnd - 86400) / 1000;
                                            reportInfo.dDistanceEnd = objRptDataLoader.GetMileageInTimeInMeters(CurDevice.BoxID, ab.TimeEnd) / 1000;                                            
                                        }

                                        // The row date is the return time when one exists,
                                        // otherwise one second before the day end, converted to
                                        // local time.
                                        if (reportInfo.nTimeReturn != -1)
                                        {
                                            reportInfo.dtDate = ReportDataLoader.ConvertFromUnixTimestamp(reportInfo.nTimeReturn).ToLocalTime();
                                        }
                                        else
                                        {
                                            reportInfo.dtDate = ReportDataLoader.ConvertFromUnixTimestamp(ab.TimeEnd - 1).ToLocalTime();
                                        }

                                        // The row is appended before the totals take its distances
                                        // and before the reset clears them.
                                        WriteActionFragment(reportInfo, objXml, DocRoot);

                                        reportTotal.dTotalPassed += reportInfo.dDistancePassed;
                                        reportTotal.dTotalWorkOut += reportInfo.dDistanceWorkOut;
                                        
                                        // A leave time always brings a return time, so this counts
                                        // exactly the rows that have a leave and return span.
                                        if (nGPSLeaveMin != -1)
                                        {
                                            reportTotal.nCount++;
                                        }

                                        // Clears per-day state, including the driver list and the
                                        // driver name.
                                        bContactPrev = false;
                                        driverList.Clear();
                                        reportInfo.strDriver = "";

                                        reportInfo.nTimeLeave = 0;
                                        reportInfo.nTimeReturn = 0;
                                        reportInfo.dDistanceStart = 0;
                                        reportInfo.dDistanceEnd = 0;
                                        reportInfo.dDistancePassed = 0;
                                        reportInfo.dDistanceWorkOut = 0;

                                        nGPSLeaveMin = -1;
                                        nGPSLeaveMax = -1;
                                        // The next day starts where this one ended.
                                        nBeginTime = ab.TimeEnd;
                                    }

                                
                                    break;
                                }
                            case ActionBase.etActionType.ATimeChange:
                            case ActionBase.etActionType.AEnd:                                
                                {                                    
                                    // A period end writes the total and then starts the next
                                    // period at this action's end.
                                    reportTotal.nResplitDate2 = ab.TimeEnd;

                                    WriteTotalFragment(reportTotal, objXml, DocRoot);

                                    // Day status returns to eOff for the new period.
                                    pdsPrev = EDayStatus.eOff;
                                    // The next period's start mileage is read at nBeginTime before
                                    // nBeginTime moves, so it is taken at the last day end, or at
                                    // the previous period start when no day tag came between.
                                    reportTotal.dDistanceStart = objRptDataLoader.GetMileageInTimeInMeters(CurDevice.BoxID, nBeginTime) / 1000;
                                    reportTotal.dDistanceEnd = 0;

                                    reportTotal.dTotalPassed = 0;
                                    reportTotal.dTotalWorkOut = 0;
                                    reportTotal.nCount = 0;

                                    reportTotal.nResplitDate1 = reportInfo.nResplitDate = nBeginTime = ab.TimeEnd;
                                    break;
                                }
                            case ActionBase.etActionType.AStop:
                                break;
                        }                        
                    }                                        

                    // The document is saved even when no rows were written; it is registered only
                    // if the file exists afterward.
                    objXml.Save(strReportPath);

                    if (File.Exists(strReportPath))                    
                    {
                        // Hashtable.Add throws if this report name is already a key.
                        ReportFiles.Add(strReportName, strReportPath);
                    }
                }
                else
                {
                    ReportHelper.AddToNoCalendarList("RunWorkHoursRpt");
                }
            }

            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Builds the current day's values as a string of tags, wraps it in an action tag, parses
        /// that into a fragment and appends it under DocRoot. Parsing throws if the string is not
        /// well-formed XML.
        /// </summary>
        private static void WriteActionFragment(ReportInfo reportInfo, XmlDocument objXml, XmlElement DocRoot)
        {
            string Action = "";

            // With this privilege the device ID is mapped through GetHIDforSOLVEREN before it is
            // written; without it the raw HID is used.
            if (ReportHelper.TestPrivilege(137438953472L))
            {
                ReportHelper.AddXMLTag(ref Action, "deviceID", ReportHelper.GetHIDforSOLVEREN(reportInfo.nHID).ToString(), false);
            }
            else
            {
                ReportHelper.AddXMLTag(ref Action, "deviceID", reportInfo.nHID.ToString(), false);
            }            
            
            ReportHelper.AddXMLTag(ref Action, "reg_num", reportInfo.strRegNumber, false);
            ReportHelper.AddXMLTag(ref Action, "group", reportInfo.strGroup, false);
            ReportHelper.AddXMLTag(ref Action, "driver", reportInfo.strDriver, false);

            // The date and the numbers are formatted with ToString, so their text follows the
            // current culture.
            ReportHelper.AddXMLTag(ref Action, "date", reportInfo.dtDate.ToString(), false);

            ReportHelper.AddXMLTag(ref Action, "time_leave", reportInfo.nTimeLeave.ToString(), false);
            ReportHelper.AddXMLTag(ref Action, "time_return", reportInfo.nTimeReturn.ToString(), false);

            ReportHelper.AddXMLTag(ref Action, "start", reportInfo.dDistanceStart.ToString(), false);
            ReportHelper.AddXMLTag(ref Action, "end", reportInfo.dDistanceEnd.ToString(), false);
            ReportHelper.AddXMLTag(ref Action, "distance_passed", reportInfo.dDistancePassed.ToString(), false);
            ReportHelper.AddXMLTag(ref Action, "distance_work_out", reportInfo.dDistanceWorkOut.ToString(), false);


            ReportHelper.AddXMLTag(ref Action, "resplitDate", reportInfo.nResplitDate.ToString(), false);

            // All the tags built so far are wrapped in one action element.
            ReportHelper.AddXMLTag(ref Action, "action", Action, true);

            XmlDocumentFragment xfrag = objXml.CreateDocumentFragment();
            xfrag.InnerXml = Action;

            DocRoot.AppendChild(xfrag);
        }

        /// <summary>
        /// Same steps as WriteActionFragment for the period totals, with the device mask added and
        /// the element named total.
        /// </summary>
        private static void WriteTotalFragment(ReportTotal reportTotal, XmlDocument objXml, XmlElement DocRoot)
        {
            string Action = "";

            ReportHelper.AddXMLTag(ref Action, "deviceMask", reportTotal.strDevice, false);

            if (ReportHelper.TestPrivilege(137438953472L))
            {
                ReportHelper.AddXMLTag(ref Action, "deviceID", ReportHelper.GetHIDforSOLVEREN(reportTotal.nHID).ToString(), false);
            }
            else
            {
                ReportHelper.AddXMLTag(ref Action, "deviceID", reportTotal.nHID.ToString(), false);
            }            

            ReportHelper.AddXMLTag(ref Action, "group", reportTotal.strGroup, false);

            ReportHelper.AddXMLTag(ref Action, "total_start", reportTotal.dDistanceStart.ToString(), false);
            ReportHelper.AddXMLTag(ref Action, "total_end", reportTotal.dDistanceEnd.ToString(), false);
            ReportHelper.AddXMLTag(ref Action, "total_distance", reportTotal.dTotalPassed.ToString(), false);
            ReportHelper.AddXMLTag(ref Action, "total_distance_out", reportTotal.dTotalWorkOut.ToString(), false);
            ReportHelper.AddXMLTag(ref Action, "rowCount", reportTotal.nCount.ToString(), false);

            ReportHelper.AddXMLTag(ref Action, "resplitDate1", reportTotal.nResplitDate1.ToString(), false);
            ReportHelper.AddXMLTag(ref Action, "resplitDate2", reportTotal.nResplitDate2.ToString(), false);

            ReportHelper.AddXMLTag(ref Action, "total", Action, true);

            XmlDocumentFragment xfrag = objXml.CreateDocumentFragment();
            xfrag.InnerXml = Action;

            DocRoot.AppendChild(xfrag);
        }
    }    
}
