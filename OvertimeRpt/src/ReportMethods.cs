/*
 * Builds one device's overtime XML file. It loads the common settings to choose how working time
 * is judged, opens the report document, and looks up the device mask, registration number and
 * group name. It then resplits the device's actions and walks them in order, carrying the day
 * status and driver forward from action to action. A row is appended for each moving action
 * outside working time. Finally the document is saved and its file name is added to the caller's
 * report table.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using DataAnalysatorTestN;
using STmodConstants;

namespace OvertimeRpt
{
    internal class ReportMethods
    {
        /// <summary>
        /// Writes one row per movement the device made outside working time into
        /// OvertimeRpt_&lt;stamp&gt;.xml: its date, vehicle, registration number, group, driver,
        /// duration and distance. Working time comes from the engine's work-day tags (the work
        /// calendar), or, when the common settings check working time by card, from whether the
        /// driver's card is a work card. Any exception is passed on to the caller.
        /// </summary>
        public static void Create_Overtime_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
            ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport)
        {
            // GetDocument fills DocRoot through ref. DocRoot is attached to objXml only after
            // every row has been appended.
            XmlElement DocRoot = null;
            XmlDocument objXml = new XmlDocument();
            try
            {
                RentaTro.CommonSettingsManager objCommonSettings = new RentaTro.CommonSettingsManager();
                objCommonSettings.LoadData();
                // This flag picks the single source of the day status: work-day tags when false,
                // driver cards when true.
                bool bWorkCards = objCommonSettings.CommonSettingsObj.bCheckWorktimeByCard;

                // With stamp S the file is RPT_KEY + "_S.xml". RPT_FOLDER is joined with no
                // separator, so it must already end with one.
                string strReportFileName = modConstants.RPT_KEY + "_" + strNameStamp + ".xml";
                string strFileSpec = modConstants.RPT_FOLDER + strReportFileName;
                ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFileSpec);
                // If objDeviceReport is not an STDevice, the cast throws, and the exception
                // reaches the caller.
                STDevice objDevice = (STDevice)objDeviceReport;

                string strDevice = ReportHelper.FormatDeviceMask(objDevice.BoxID);
                string strRegNum = "";
                // When no automobile is found, the registration number stays empty.
                STAutomobile objAuto = objRptDataLoader.GetAutomobile(objDevice.automobileID);
                if (objAuto != null)
                    strRegNum = objAuto.RegNo;
                string strGroup = "";
                // The loop does not stop at a match, so if several groups share the id, the last
                // one's name is kept. With no match the group stays empty.
                foreach (STGroup grp in objRptDataLoader.StDeviceGroupInfo.stGroupList)
                {
                    if (grp.groupid == objDevice.groupid)
                        strGroup = grp.name;
                }

                SplitParams split_params = new SplitParams();
                // Unboxing to int needs objTagReport to hold a boxed int. Any other type throws
                // InvalidCastException, and null throws NullReferenceException.
                split_params.dwm = (int)objTagReport;
                split_params.rfidSplit = true;
                // Work-day tags are requested only in calendar mode. In card mode the tag case
                // below ignores them anyway.
                split_params.addWorkDayTags = !bWorkCards;

                // When the resplit fails, the key is put on the no-calendar list and the file is
                // still saved, with no rows.
                if (!objRptDataLoader.ResplitDevice(objDevice, dtDateFrom, dtDateTo, split_params))
                {
                    ReportHelper.AddToNoCalendarList(modConstants.RPT_KEY);
                }
                else
                {
                    // Until the first work-day tag or card, the device is outside working time.
                    EDayStatus status = EDayStatus.eOff;
                    string strDriver = "";
                    // Status and driver persist across actions. A row therefore uses the latest
                    // tag or card and the latest named driver seen up to and including that
                    // action.
                    foreach (ActionBase action in objRptDataLoader.GetActionList(objDevice.BoxID).actionList)
                    {
                        switch (action.ActionType)
                        {
                            case ActionBase.etActionType.AMovementTag:
                                if (!bWorkCards)
                                    status = (EDayStatus)((ActionMovementTag)action).Tag;
                                break;
                            case ActionBase.etActionType.ADriverChange:
                                string strName = ReportHelper.GetDriverName(action);
                                // A driver change with an empty name leaves both the driver and
                                // the status as they were.
                                if (strName.Length > 0)
                                {
                                    strDriver = strName;
                                    // The card is checked at the action's begin time. A card that
                                    // is not a work card sets the status to eOff.
                                    if (bWorkCards)
                                        status = objRptDataLoader.IsWorkCard(((ActionDriverChange)action).CardID, action.TimeBegin) ?
                                            EDayStatus.eWork : EDayStatus.eOff;
                                }
                                break;
                        }

                        // Only a movement (an action with distance) outside working time is a row.
                        if (action.DistanceDecimeters > 0 && status != EDayStatus.eWork && status != EDayStatus.eWorkingHoliday)
                        {
                            // Each row starts from an empty string, and the tags below are
                            // appended to it in this order.
                            string strText = "";
                            // The Unix begin time is converted to local time and formatted with
                            // the current culture.
                            ReportHelper.AddXMLTag(ref strText, "date", ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime().ToString(), false);
                            ReportHelper.AddXMLTag(ref strText, "device", strDevice, false);
                            ReportHelper.AddXMLTag(ref strText, "regnum", strRegNum, false);
                            ReportHelper.AddXMLTag(ref strText, "group", strGroup, false);
                            ReportHelper.AddXMLTag(ref strText, "driver", strDriver, false);
                            // The duration is the action's end minus its begin, both Unix
                            // timestamps.
                            ReportHelper.AddXMLTag(ref strText, "duration", ReportDataLoader.GetStringPeriod(action.TimeEnd - action.TimeBegin), false);
                            // Decimeters to kilometres, e.g. 152340 dm gives 15.234.
                            ReportHelper.AddXMLTag(ref strText, "distance", (action.DistanceDecimeters / 10000).ToString("0.000"), false);
                            // strText is both the target and the value here, so the tags built
                            // above go into this call as its content.
                            ReportHelper.AddXMLTag(ref strText, "action", strText, true);

                            XmlDocumentFragment objXdf = objXml.CreateDocumentFragment();
                            // Setting InnerXml parses the text as markup, so the row is appended
                            // to DocRoot as nodes, not as escaped text.
                            objXdf.InnerXml = strText;
                            DocRoot.AppendChild(objXdf);
                        }
                    }
                }

                objXml.AppendChild(DocRoot);
                objXml.Save(strFileSpec);
                // Hashtable.Add throws on a duplicate key, so a file name already in objReports is
                // left as it is.
                if (File.Exists(strFileSpec) && !objReports.Contains(strReportFileName))
                    objReports.Add(strReportFileName, strFileSpec);
            }
            catch (Exception) { throw; }
        }
    }
}
