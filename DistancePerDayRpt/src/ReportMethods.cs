/*
 * Builds the XML data file for a distance-per-day report on one device.
 * Create_DistancePerDay_Report gathers group, vehicle and driver details and asks the loader to
 * re-split the device's actions for the date range. It then walks those actions, summing distance
 * per calendar day and per month. Each time the month changes, and once more at the end, AddAction
 * writes the accumulated ReportInfo as one actions element. The document is then saved under
 * RPT_FOLDER and its name recorded in the caller's report table.
 */
using System;
using System.Collections;
using DataAnalysatorTestN;
using System.Xml;
using STmodConstants;

namespace DistancePerDayRpt
{
	internal class ReportMethods
	{
        /// <summary>
        /// One output row. It is reused across months, so only the per-month values are reset
        /// between rows, while group, vehicle and driver fields carry over.
        /// </summary>
        private class ReportInfo
        {
            public int leader = 0;
            public DateTime groupTime;
            public string strGroup = "";
            public string Driver = "";
            public string model = "";
            public string RegNum = "";
            public string carType = "";
            public string phoneNumber = "";
            public string total = "";
            public string restDay = "";
            public string inefficient = "0";
            public string period = "";
            /// <summary>
            /// Holds 31 slots, one per day of the month; the index is the day number minus one, so
            /// day 1 is days[0]. An empty string means no value was stored for that day.
            /// </summary>
            public string[] days = { "", "", "", "", "", "", "",
                                       "", "", "", "", "", "", "",
                                       "", "", "", "", "", "", "",
                                       "", "", "", "", "", "", "",
                                       "", "", ""};
        }

        internal static void Create_DistancePerDay_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
                                                          ref object objDeviceReport, ref Hashtable objReports, 
                                                          ref DataAnalysatorTestN.ReportDataLoader objReportLoader, object objTagReport)
		{

            XmlDocument objXml = new XmlDocument();
            XmlElement DocRoot = null;
            // The file name is appended straight onto RPT_FOLDER, so that folder value must end
            // with a path separator.
            string strPath = string.Concat("DistancePerDayRpt_", strNameStamp, ".xml");
            string strFullPath = string.Concat(modConstants.RPT_FOLDER, strPath);
            ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFullPath);
            // This is a direct cast: an object of another type throws InvalidCastException, while
            // null passes the cast and is caught by the check below.
            DataAnalysatorTestN.STDevice stDevice = ((DataAnalysatorTestN.STDevice)objDeviceReport);

            if (stDevice == null) throw new Exception("Null reference");

            ReportInfo rInfo = new ReportInfo();

            // The first group with a matching id wins. With no match the group name stays empty.
            foreach (STGroup stGroup in objReportLoader.StDeviceGroupInfo.stGroupList)
            {
                if (stDevice.groupid == stGroup.groupid)
                {
                    rInfo.strGroup = stGroup.name;
                    break;
                }
            }


            ObvaZo.STDBDriver stdbDriver = null;

            // Both bounds become Unix seconds taken from UTC. nDateFrom is compared with action
            // start times below, and nDateTo ends the last row's period.
            Int32 nDateFrom = ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime());

            Int32 nDateTo = ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime());
            
            STAutomobile CI = objReportLoader.GetAutomobile(stDevice.automobileID);

            if (CI != null)
            {
                rInfo.RegNum = CI.RegNo;

                STBrand carbrand = objReportLoader.GetBrand(CI.AutoTypeID);
                if (carbrand != null)
                {
                    rInfo.model = carbrand.CarMakes + " " + carbrand.Model;
                    // Automobile kind ids of 8 and above get the first label; lower ids get the
                    // second.
                    if ((int)carbrand.AutomobileKindID >= 8)
                        rInfo.carType = "товарен";
                    else
                        rInfo.carType = "лек";
                }

                AutomobileToDriverInfo A2D = objReportLoader.AutomobileToDriver;
                System.Collections.Generic.List<AutomobileToDriverInfo.Item> l = A2D.GetDriversByAutomobile(CI.AutomobileID);

                // The first assigned driver whose record loads fills the driver fields.
                // Assignments whose driver record is missing are skipped.
                foreach (AutomobileToDriverInfo.Item item in l)
                {
                    
                    stdbDriver = objReportLoader.GetDriverByID(item.DriverID);
                    if (stdbDriver == null)
                        continue;
                    rInfo.Driver = stdbDriver.FirstName + " " + stdbDriver.LastName;
                    rInfo.phoneNumber = stdbDriver.PhoneNumber;
                    rInfo.leader = stdbDriver.GroupLeader;
                    break;
                }
               
            }
            

            SplitParams sp = new SplitParams();
            sp.dwm = 1;
            sp.regionTypeRegionReport = false;
            sp.rfidSplit = true;
            sp.expandManeuver = true;
            sp.addWorkDayTags = true;

            Double drivenDistance = 0;

            Double totalDistance = 0;

            Double trash = 0;

            // Zero-based index of the day being summed. For example, a range starting on the 5th
            // begins at index 4.
            int DateOfGroup = dtDateFrom.Day - 1;

            int MonthOfGroup = dtDateFrom.Month;

            rInfo.groupTime = dtDateFrom;

            // Set when a movement tag of 0 appears during the current day. A day that closes
            // without such a tag adds its distance to the rest-day total.
            bool stop = false;

            // If re-splitting fails, the report key is put on the no-calendar list and no file is
            // saved or registered.
            if (objReportLoader.ResplitDevice(stDevice, dtDateFrom, dtDateTo,
                                              sp))
            {

                ReportResult rr = objReportLoader.GetActionList(stDevice.BoxID);

                foreach (ActionBase action in rr.actionList)
                {

                    if (action.ActionType == ActionBase.etActionType.AMovementTag && 
                        ((ActionMovementTag)action).Tag == 0)
                    {
                        stop = true;
                    }
                    // A driver card read exactly at the range start overrides the driver taken
                    // from the vehicle assignment.
                    if (action.ActionType == ActionBase.etActionType.ADriverChange && action.TimeBegin == nDateFrom)
                    {
                        ActionDriverChange actionChangeDriver = (ActionDriverChange)action;
                        if (actionChangeDriver.CardID.Length > 0 && actionChangeDriver.Chanel == ActionDriverChange.EChannel.eDriver)
                        {
                            stdbDriver = objReportLoader.GetDriverByCardID(actionChangeDriver.CardID, action.TimeBegin);

                            if (stdbDriver != null)
                            {
                                rInfo.Driver = stdbDriver.FirstName + " " + stdbDriver.LastName;
                                rInfo.phoneNumber = stdbDriver.PhoneNumber;
                                rInfo.leader = stdbDriver.GroupLeader;
                            }
                        }
                    }

                    // Multiplying decimetres by 0.0001 gives kilometres. drivenDistance is the
                    // current day's sum and totalDistance the current month's. A boundary action's
                    // own distance falls into the day it closes.
                    drivenDistance += ((double)action.DistanceDecimeters)* 0.0001;
                    totalDistance += ((double)action.DistanceDecimeters)* 0.0001;

                    // Begin, end and time-change actions close a day. The day's sum is stored
                    // under the old index, and the index then moves to the local day of the
                    // action's end time.
                    if (action.ActionType == ActionBase.etActionType.ATimeChange || action.ActionType == ActionBase.etActionType.ABegin || action.ActionType == ActionBase.etActionType.AEnd)
                    {
                        rInfo.days[DateOfGroup] = string.Format("{0:0.00}", drivenDistance);
                      
                        DateTime dt = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime();

                        DateOfGroup = dt.Day - 1;
                        // For example, a 42.5 km day with no tag-0 movement adds 42.5 to trash.
                        // The flag is then cleared for the next day.
                        if (!stop)
                        {
                            trash += drivenDistance;
                        }
                        drivenDistance = 0;
                        stop = false;

                        //time period
                        if (MonthOfGroup != ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime().Month)
                        {
                            // When the end time falls in another month, the finished month is
                            // emitted as a row covering groupTime up to this action's end.
                            rInfo.period = ReportDataLoader.FormatTimePeriod( 
                                                ReportDataLoader.ConvertToUnixTimestamp(rInfo.groupTime.ToUniversalTime()),
                                                action.TimeEnd);

                            rInfo.total = string.Format("{0:0.00}", totalDistance);

                            rInfo.restDay = string.Format("{0:0.00}", trash);
                            // trash is always part of totalDistance, so the share stays between 0
                            // and 100; for example, 30 of 120 km gives 25.00.
                            if (trash > 0)
                                rInfo.inefficient = string.Format("{0:0.00}", (trash) * 100 / totalDistance);
                            AddAction(rInfo, objXml, DocRoot);

                            // The day just closed was written into the emitted row before this
                            // clearing, so the new month starts with empty days.
                            for (int i = 0; i < 31; i++)
                                rInfo.days[i] = "";

                            rInfo.inefficient = "0";
                            totalDistance = 0;
                            trash = 0;

                            dt = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime();
                            rInfo.groupTime = dt;

                            MonthOfGroup = dt.Month;
                        }
                        //time period end              
                    }
                }

            }
            else
            {
                ReportHelper.AddToNoCalendarList(modConstants.RPT_KEY);
                return;
            }

            // A final row is always written, ending at dtDateTo, even when no month boundary
            // occurred.
            rInfo.period = ReportDataLoader.FormatTimePeriod(
                                                ReportDataLoader.ConvertToUnixTimestamp(rInfo.groupTime.ToUniversalTime()),
                                                nDateTo);

            rInfo.total = string.Format("{0:0.00}", totalDistance);

            rInfo.restDay = string.Format("{0:0.00}", trash);
            if (trash > 0)
                rInfo.inefficient = string.Format("{0:0.00}", (trash) * 100/ totalDistance);

            AddAction(rInfo, objXml, DocRoot);

            // DocRoot is attached to the document only after every row has been appended to it.
            objXml.AppendChild(DocRoot);

            objXml.Save(strFullPath);

            // Hashtable.Add throws on a duplicate key, so an existing entry for the same file name
            // is left unchanged.
            if (!objReports.Contains(strPath))
            {
                objReports.Add(strPath, strFullPath);
            }
		}


        private static void AddAction(ReportInfo action, XmlDocument objXml, XmlElement DocRoot)
        {
            string strXMLRow = "";
            
            ReportHelper.AddXMLTag(ref strXMLRow, "group", action.strGroup);
            ReportHelper.AddXMLTag(ref strXMLRow, "Driver", action.Driver);
            ReportHelper.AddXMLTag(ref strXMLRow, "model", action.model);
            ReportHelper.AddXMLTag(ref strXMLRow, "RegNum", action.RegNum);
            ReportHelper.AddXMLTag(ref strXMLRow, "carType", action.carType);
            ReportHelper.AddXMLTag(ref strXMLRow, "phoneNumber", action.phoneNumber);
            ReportHelper.AddXMLTag(ref strXMLRow, "total", action.total);
            ReportHelper.AddXMLTag(ref strXMLRow, "restDay", action.restDay);
            ReportHelper.AddXMLTag(ref strXMLRow, "inefficient", action.inefficient);
            ReportHelper.AddXMLTag(ref strXMLRow, "leader", action.leader.ToString());
            ReportHelper.AddXMLTag(ref strXMLRow, "period", action.period);
            ReportHelper.AddXMLTag(ref strXMLRow, "groupTime", action.groupTime.ToString());


            // Tags day1 to day31 map to days[0] through days[30].
            for (int i = 1; i <= 31; i++)
            {
                ReportHelper.AddXMLTag(ref strXMLRow, "day"+i.ToString(), action.days[i-1]);
            }


            // The whole row string built so far is passed back in as the content of an actions
            // tag.
            ReportHelper.AddXMLTag(ref strXMLRow, "actions", strXMLRow, true);


            XmlDocumentFragment objXmlFrag = objXml.CreateDocumentFragment();
            // Setting InnerXml parses the string, so text that is not well-formed XML throws here.
            objXmlFrag.InnerXml = strXMLRow;


            DocRoot.AppendChild(objXmlFrag);
        }
	}
}
