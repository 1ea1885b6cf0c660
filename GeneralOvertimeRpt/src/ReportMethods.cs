/*
 * Builds one device's overtime report as an XML file. Common settings decide whether work status
 * comes from driver cards or from day tags, and the loader then re-splits the device's data for
 * the date range. The resulting action list is walked in order, summing distance per trip,
 * splitting it into worktime and overtime by the status in force, and collecting the drivers seen
 * while moving. Each end or time-change action closes a trip, which WriteFragment appends under
 * the document root before the counters reset. The file is then saved and, if it exists on disk,
 * registered under its file name.
 */
using System;
using System.Collections;
using System.Xml;
using System.IO;

namespace GeneralOvertimeRpt
{
    internal class ReportMethods
    {
        /// <summary>
        /// Writes one XML entry per trip for the device into GeneralOvertimeRpt_&lt;stamp&gt;.xml
        /// and registers the file in objReports. Any exception is passed on to the caller.
        /// </summary>
        public static void Create_General_Overtime_Report(string strNameStamp, System.DateTime dtDateFrom, System.DateTime dtDateTo,
            ref object objDeviceReport, ref Hashtable objReports, ref DataAnalysatorTestN.ReportDataLoader objRptDataLoader, object objTagReport)
        {
            XmlElement DocRoot = null;
            XmlDocument objXml = new XmlDocument();
            try
            {
                RentaTro.CommonSettingsManager objCommonSettings = new RentaTro.CommonSettingsManager();
                objCommonSettings.LoadData();
                // In card mode, status follows driver changes instead of movement tags, and the
                // split adds no work-day tags.
                bool bWorkCards = false; // cards at work mode?

                if (objCommonSettings.CommonSettingsObj.bCheckWorktimeByCard)
                    bWorkCards = true;

                string strReportFileName = "GeneralOvertimeRpt_" + strNameStamp
                    + ".xml";
                string strFileSpec = modConstants.RPT_FOLDER + strReportFileName;
                // GetDocument fills objXml and DocRoot; both go on to WriteFragment, and DocRoot
                // is attached to the document and saved only at the end.
                STmodConstants.ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFileSpec);
                // objDeviceReport must hold an STDevice, or the cast throws InvalidCastException,
                // which reaches the caller.
                DataAnalysatorTestN.STDevice objDeviceMsg = (DataAnalysatorTestN.STDevice)objDeviceReport;

                // Starts as eOff, so distance driven before the first tag or card change counts as
                // overtime.
                DataAnalysatorTestN.EDayStatus status = DataAnalysatorTestN.EDayStatus.eOff;
                double nDistance = 0;
                double nDistanceWorktime = 0;
                double nDistanceOvertime = 0;

                string strGrooupDrivers = "";
                Hashtable arrDrivers = new Hashtable();
                string strCurrentDriver = "";

                ReportDataInfo rptInfo;
                rptInfo = default(ReportDataInfo);
                rptInfo.strAutoMask = STmodConstants.ReportHelper.FormatDeviceMask(objDeviceMsg.BoxID);
                rptInfo.strGroup = "";

                // No break is taken, so if the device is in several groups the last matching group
                // name is kept; with no match the group stays empty.
                foreach (DataAnalysatorTestN.STGroup grp in objRptDataLoader.StDeviceGroupInfo.stGroupList)
                {
                    foreach (DataAnalysatorTestN.STDevice dev in grp.stDeviceList)
                    {
                        if (dev.BoxID == objDeviceMsg.BoxID)
                        {
                            rptInfo.strGroup = grp.name;
                        }
                    }
                }

                bool bSplitResult;
                bSplitResult = false;
                DataAnalysatorTestN.ReportResult rptResult;

                {
                    DataAnalysatorTestN.SplitParams split_params = new DataAnalysatorTestN.SplitParams();
                    // Unboxing requires objTagReport to hold a boxed int.
                    split_params.dwm = (int)objTagReport;
                    split_params.expandManeuver = false;

                    if (!bWorkCards)
                        split_params.addWorkDayTags = true; // add tags for day begin, day end

                    split_params.rfidSplit = true;
                    bSplitResult = objRptDataLoader.ResplitDevice(objDeviceMsg, dtDateFrom, dtDateTo,
                         split_params);
                }

                // A failed split only records the report in the no-calendar list; no entries are
                // written, but the file is still saved and registered below.
                if (!bSplitResult)
                {
                    STmodConstants.ReportHelper.AddToNoCalendarList("GeneralOvertimeRpt");
                }
                else
                {

                    rptResult = objRptDataLoader.GetActionList(objDeviceMsg.BoxID);
                    foreach (DataAnalysatorTestN.ActionBase action in rptResult.actionList)
                    {
                        // Credits the current driver to a trip when its first positive distance
                        // arrives and no driver is listed yet; strCurrentDriver survives trip
                        // resets, so a driver from an earlier trip carries into the next one.
                        if (nDistance == 0 && action.DistanceDecimeters > 0 && strGrooupDrivers.Length == 0 && strCurrentDriver.Length > 0)
                        {
                            strGrooupDrivers = strCurrentDriver;
                            arrDrivers.Add(strCurrentDriver, strCurrentDriver);
                        }

                        nDistance += action.DistanceDecimeters;

                        // Status is read before the switch below updates it, so an action's own
                        // distance is classed by the status in force before that action.
                        if (status == DataAnalysatorTestN.EDayStatus.eFakeHoliday || status == DataAnalysatorTestN.EDayStatus.eOff ||
                            status == DataAnalysatorTestN.EDayStatus.eHoliday)
                            nDistanceOvertime += action.DistanceDecimeters;
                        else
                            nDistanceWorktime += action.DistanceDecimeters;

                        switch (action.ActionType)
                        {
                            case DataAnalysatorTestN.ActionBase.etActionType.ABegin:
                                DateTime dtGrooper = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin);
                                rptInfo.dtGrooupTime = dtGrooper.ToLocalTime();
                                break;
                            case DataAnalysatorTestN.ActionBase.etActionType.AEnd:
                            case DataAnalysatorTestN.ActionBase.etActionType.ATimeChange:

                                // Closing a trip divides the raw sums by 10000, e.g. 25000 becomes
                                // 2.500 in the XML, and writes the entry with this action's end
                                // time.
                                arrDrivers.Clear();
                                rptInfo.dDistance = nDistance / 10000;
                                rptInfo.dDistanceWorktime = nDistanceWorktime / 10000;
                                rptInfo.dDistanceOvertime = nDistanceOvertime / 10000;
                                rptInfo.strDrivers = strGrooupDrivers;

                                WriteFragment(ref objXml, ref DocRoot, rptInfo, action.TimeEnd);

                                // Resets for the next trip, which starts at this action's begin
                                // time with no drivers; status and strCurrentDriver are kept.
                                nDistanceOvertime = nDistanceWorktime = nDistance = 0;
                                rptInfo.dtGrooupTime =
                                    DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime();
                                rptInfo.strDrivers = "";
                                strGrooupDrivers = "";
                                break;
                            case DataAnalysatorTestN.ActionBase.etActionType.AMovementTag:
                                // The tag value is cast straight to EDayStatus, so tag numbers
                                // must match the enum values.
                                if (!bWorkCards)
                                    status = (DataAnalysatorTestN.EDayStatus)(((DataAnalysatorTestN.ActionMovementTag)action).
                                        Tag);
                                break;
                            case DataAnalysatorTestN.ActionBase.etActionType.ADriverChange:
                                string strDriver = STmodConstants.ReportHelper.GetDriverName(action);
                                if (strDriver.Length > 0)
                                {
                                    strCurrentDriver = strDriver;
                                    // A driver is listed once per trip and only after the trip has
                                    // moved; e.g. drivers A then B after some distance give "A,B".
                                    if (nDistance > 0 && !arrDrivers.Contains(strDriver))
                                    {
                                        if (strGrooupDrivers.Length == 0)
                                        {
                                            strGrooupDrivers = strDriver;
                                        }
                                        else
                                        {
                                            strGrooupDrivers +=
                                                "," + strDriver;
                                        }

                                        arrDrivers.Add(strDriver, strDriver);
                                    }

                                    if (bWorkCards)
                                    {
                                        // Only a driver change with a name updates status: eWork
                                        // if the card counts as a work card at that time,
                                        // otherwise eOff.
                                        status = objRptDataLoader.IsWorkCard(((DataAnalysatorTestN.ActionDriverChange)action).CardID, action.TimeBegin) ?
                                        DataAnalysatorTestN.EDayStatus.eWork :
                                        DataAnalysatorTestN.EDayStatus.eOff;
                                    }
                                }
                                break;

                            case DataAnalysatorTestN.ActionBase.etActionType.AFakeInterval:
                                break;
                        }
                    }

                }

                // The root is attached here even when no entries were written.
                objXml.AppendChild(DocRoot);
                objXml.Save(strFileSpec);
                // Hashtable.Add throws if the same file name is already registered, so each stamp
                // must be unique within objReports.
                if (File.Exists(strFileSpec))
                    objReports.Add(strReportFileName, strFileSpec);
            }
            catch (Exception) { throw; }
        }

        /// <summary>
        /// Turns one trip into an action element appended to DocRoot; nEndTime is paired with the
        /// trip start, converted back by ConvertToUnixTimestamp, to build the period text.
        /// </summary>
        public static void WriteFragment(ref XmlDocument objXml, ref XmlElement DocRoot
            , ReportDataInfo rptInfo, int nEndTime)
        {
            string strText = "";
            double dRatio = 0;
            // Overtime as a percentage of the total: e.g. 0.75 of 3.0 gives 25, written as "025"
            // by the rounding "000" format; a zero total leaves "000".
            if (rptInfo.dDistance != 0)
            {
                dRatio = rptInfo.dDistanceOvertime / rptInfo.dDistance * 100;
            }

            STmodConstants.ReportHelper.AddXMLTag(ref strText, "dt_grouptime_string",
                DataAnalysatorTestN.ReportDataLoader.FormatTimePeriod(
                    DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(rptInfo.dtGrooupTime.ToUniversalTime()), nEndTime), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strText, "dt_grouptime",
                rptInfo.dtGrooupTime.ToString(), false);

            // The "0.000" format and the parameterless DateTime.ToString use the current culture,
            // so separators follow the machine's settings.
            STmodConstants.ReportHelper.AddXMLTag(ref strText, "distance",
                rptInfo.dDistance.ToString("0.000"), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strText, "distance_worktime",
               rptInfo.dDistanceWorktime.ToString("0.000"), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strText, "distance_overtime",
               rptInfo.dDistanceOvertime.ToString("0.000"), false);

            STmodConstants.ReportHelper.AddXMLTag(ref strText, "automobile", rptInfo.strAutoMask, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strText, "ratio", dRatio.ToString("000"), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strText, "drivers", rptInfo.strDrivers, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strText, "group", rptInfo.strGroup, false);

            // The collected tags are wrapped once more under action; InnerXml parses the whole
            // string and throws XmlException if it is not well-formed.
            STmodConstants.ReportHelper.AddXMLTag(ref strText, "action", strText, true);

            XmlDocumentFragment objXdf = objXml.CreateDocumentFragment();
            objXdf.InnerXml = strText;
            DocRoot.AppendChild(objXdf);
        }
    }
}
