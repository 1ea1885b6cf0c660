/*
 * Turns one device's alert history into an XML data file for the combined alerts report.
 * Create_Combined_Alerts_Report loads the device's broken rules, passes them as custom tags into a
 * resplit of the device's actions over the date range, and walks the resulting action list in
 * order. Start and end alert events with the same alarm ID are paired into action rows. Begin,
 * time-change and end actions mark period boundaries, and each boundary after a begin yields a
 * total row. All rows go under one document root, which is saved in the report folder and recorded
 * in the caller's report table.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Xml;
using DataAnalysatorTestN;

using STmodConstants;

namespace CombinedAlertsRpt
{
    class ReportMethods
    {
        /// <summary>
        /// One output row: an alert start paired with its end, or an alert still open at an end
        /// action. period is the integer timestamp of the period in which the row was written,
        /// dtStart and dtEnd come from the rules' local times, and the location strings are
        /// addresses looked up from longitude and latitude.
        /// </summary>
        private class ActionElement
        {
            public int device_id;
            public int period;
            public DateTime dtStart;
            public DateTime dtEnd;
            public string strAlertTextStart;
            public string strAlertTextEnd;
            public string strAlertName;
            public string strLocationStrat;
            public string strLocationEnd;
        }

        /// <summary>
        /// One total row per period; period is the period's start timestamp and strPeriod its
        /// formatted local start and end, filled in by SetTotalPeriod.
        /// </summary>
        public class TotalElement
        {
            public int period;
            public int device_id;
            public string strPeriod = "";
            public string strDevice = "";
        }

        /// <summary>
        /// Changes the third character of the first match of hid in txt to '2' and returns txt
        /// unchanged when there is no match. Example: txt "ab123cd" with hid "123" matches at index
        /// 2, so index 4 becomes '2' and the result is "ab122cd".
        /// </summary>
        private static string ReplaceHIDforMVR(string txt, string hid)
        {
            int nIndex = txt.IndexOf(hid);
            if(nIndex >= 0)
            {
                char[] charA = txt.ToCharArray();
                charA[nIndex + 2] = '2';
                return new string(charA);
            }
            return txt;
        }

        /// <summary>
        /// Builds and saves the report XML for one device. objDeviceReport must hold an STDevice
        /// and objTagReport a boxed int, and only alerts whose ID is in listAlerts produce rows. If
        /// the resplit returns false, the file is still saved without rows and still registered in
        /// objReports.
        /// </summary>
        public static void Create_Combined_Alerts_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport, List<int> listAlerts)
        {
            /* Devices To Report object comes from Extended Interface using standart interface object*/
            STDevice device_rpt = (STDevice)objDeviceReport;

            // listBroken is consumed during pairing: FindAlert removes each matched rule, so one
            // broken rule pairs with at most one action.
            List<BrokenRule> listBroken = new List<BrokenRule>();
            List<CombinedAlert> lstCombinedAlerts = new List<CombinedAlert>();

            objRptDataLoader.LoadAlertsEx(modConstants.CURRENT_LANGUAGE);
            objRptDataLoader.CheckForAlertsEx(device_rpt.BoxID, listBroken);
            objRptDataLoader.LoadCombinedAlerts(lstCombinedAlerts);

            // creating and initializing XML document

            XmlDocument objXml = new XmlDocument();
            XmlElement DocRoot = null;

            // The file name is the key in objReports. Path is a plain concatenation, so RPT_FOLDER
            // must already end with a separator. Example: stamp "abc" gives
            // "CombinedAlertsRpt_abc.xml".
            string strFinalPath = "CombinedAlertsRpt_" + strNameStamp + ".xml";

            string Path = modConstants.RPT_FOLDER + strFinalPath;

            STmodConstants.ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, Path);

            STDevice dev = (STDevice)objDeviceReport;
            SplitParams sParams = new SplitParams();

            // Stays empty unless the privilege test passes; an empty string switches off the
            // ReplaceHIDforMVR calls below.
            string hidStr = "";

            if(STmodConstants.ReportHelper.TestPrivilege(137438953472L))
            {
                hidStr = device_rpt.HID.ToString();
            }

            // Each broken rule becomes a custom tag with its time, the device and its alarm ID,
            // and the list is handed to the resplit. The AMovementTag actions below are matched
            // back to these rules by time and alarm ID.
            foreach (BrokenRuleCombined br in listBroken)
            {
                SplitParams.CustomTags customTag = new SplitParams.CustomTags();
                customTag.nTime = ReportDataLoader.ConvertToUnixTimestamp(br.UtcTime);
                customTag.nDevice = dev.BoxID;
                customTag.nParams = br.AlarmID;
                sParams.customTags.Add(customTag);
            }

            // Unboxing throws InvalidCastException unless FilterOptions holds a boxed int.
            sParams.dwm = (int)objTagReport;

            // creating a sorted list of actions
            sParams.rfidSplit = true;
            if (objRptDataLoader.ResplitDevice(dev, dtDateFrom, dtDateTo, sParams))
            {
                // Timestamp where the current period starts. ABegin sets it and ATimeChange moves
                // it forward, and every row written carries it.
                int period = 0;

                ReportResult result = objRptDataLoader.GetActionList(dev.BoxID);
                // Open alerts keyed by alarm ID, each holding its start rule. Only one start per
                // ID is kept: a second start while the first is open is ignored, and a matching
                // end removes the entry.
                Hashtable alertsTable = new Hashtable();
                // Set by ADriverChange: false when the card is a work card, true otherwise. While
                // it is true, a start is kept only if the second privilege test fails.
                bool bStart = false;
                foreach (ActionBase action in result.actionList)
                {
                    switch (action.ActionType)
                    {
                        case ActionBase.etActionType.ABegin:
                            {
                                period = action.TimeBegin;
                            }
                            break;
                        case ActionBase.etActionType.AMovementTag:
                            {
                                ActionMovementTag amt = (ActionMovementTag)action;
                                DateTime dtAlert = ReportDataLoader.ConvertFromUnixTimestamp(amt.TimeBegin);
                                int alertID = amt.Tag;
                                if (listAlerts.Contains(alertID))
                                {
                                    BrokenRuleCombined br;
                                    // A tag with no broken rule of the same UTC time and alarm ID
                                    // is skipped.
                                    if (FindAlert(dtAlert, alertID, out br, ref listBroken))
                                    {
                                        if (br.StartStop == EStartStop.eStart)
                                        {
                                            if ((bStart == false || STmodConstants.ReportHelper.TestPrivilege(4398046511104L) == false)
                                                && alertsTable.Contains(br.AlarmID) == false)
                                            {
                                                alertsTable.Add(br.AlarmID, br);
                                            }

                                        }
                                        else
                                        {
                                            // An end with no open start for its ID writes nothing.
                                            if (alertsTable.Contains(br.AlarmID))
                                            {
                                                BrokenRuleCombined brStart = (BrokenRuleCombined)alertsTable[br.AlarmID];
                                                alertsTable.Remove(br.AlarmID);

                                                ActionElement actionEl = new ActionElement();
                                                actionEl.device_id = dev.BoxID;
                                                actionEl.dtStart = brStart.LocalTime;
                                                actionEl.dtEnd = br.LocalTime;
                                                // The period is the one current at the end event, so
                                                // an alert opened before a time change and closed
                                                // after it is written under the later period.
                                                actionEl.period = period;
                                                actionEl.strAlertName = br.AlarmName;
                                                if (hidStr.Length > 0)
                                                {
                                                    actionEl.strAlertTextEnd = ReplaceHIDforMVR(br.AlarmText, hidStr);
                                                    actionEl.strAlertTextStart = ReplaceHIDforMVR(brStart.AlarmText, hidStr);
                                                }
                                                else
                                                {
                                                    actionEl.strAlertTextEnd = br.AlarmText;
                                                    actionEl.strAlertTextStart = brStart.AlarmText;
                                                }                                                
                                                // Each paired row makes two address lookups, one per
                                                // end point.
                                                actionEl.strLocationEnd = objRptDataLoader.GetAddressByLonLat(br.Longitude, br.Latitude);
                                                actionEl.strLocationStrat = objRptDataLoader.GetAddressByLonLat(brStart.Longitude, brStart.Latitude);
                                                SaveAction(objXml, DocRoot, actionEl);
                                            }
                                        }

                                    }
                                }
                            }
                            break;
                        // Writes the total for the span from the period start to this action's
                        // end, then starts the next period there. Open alerts stay in alertsTable
                        // and can still pair across the boundary.
                        case ActionBase.etActionType.ATimeChange:
                            {
                                TotalElement tltEl = new TotalElement();
                                tltEl.device_id = dev.BoxID;
                                tltEl.period = period;
                                tltEl.strDevice = STmodConstants.ReportHelper.FormatDeviceMask(dev.BoxID);
                                SetTotalPeriod(period, action.TimeEnd, ref tltEl);
                                SaveTotal(objXml, DocRoot, tltEl);
                                period = action.TimeEnd;
                                break;
                            }
                        case ActionBase.etActionType.AEnd:
                            {
                                TotalElement tltEl = new TotalElement();
                                tltEl.device_id = dev.BoxID;
                                tltEl.period = period;
                                tltEl.strDevice = STmodConstants.ReportHelper.FormatDeviceMask(dev.BoxID);

                                // Alerts still open at engine stop are written as unfinished rows,
                                // then closed, so they are neither written again nor paired later.
                                // Start and end time are both the start time, the end location is
                                // empty and the end text is a resource string. Hashtable order is
                                // unspecified, so these rows are not in time order.
                                foreach (DictionaryEntry e in alertsTable)
                                {
                                    BrokenRuleCombined br = (BrokenRuleCombined)e.Value;
                                    ActionElement actionEl = new ActionElement();
                                    actionEl.device_id = dev.BoxID;
                                    actionEl.dtStart = br.LocalTime;
                                    actionEl.dtEnd = br.LocalTime;
                                    actionEl.period = period;
                                    actionEl.strAlertName = br.AlarmName;
                                    actionEl.strAlertTextEnd = STmodConstants.ReportHelper.GetReportResourceString("CombinedAlertRpt_not_finished", modConstants.CURRENT_LANGUAGE);
                                    if (hidStr.Length > 0)
                                    {
                                        actionEl.strAlertTextStart = ReplaceHIDforMVR(br.AlarmText, hidStr);
                                    }
                                    else
                                    {
                                        actionEl.strAlertTextStart = br.AlarmText;
                                    }
                                    actionEl.strLocationEnd = "";
                                    actionEl.strLocationStrat = objRptDataLoader.GetAddressByLonLat(br.Longitude, br.Latitude);
                                    SaveAction(objXml, DocRoot, actionEl);
                                }
                                // period is not advanced here; the next ABegin sets it.
                                alertsTable.Clear();

                                SetTotalPeriod(period, action.TimeEnd, ref tltEl);
                                SaveTotal(objXml, DocRoot, tltEl);
                                break;
                            }
                        case ActionBase.etActionType.ADriverChange:
                            {
                                    ActionDriverChange driver = (ActionDriverChange)action;

                                    if (objRptDataLoader.IsWorkCard(driver.CardID, driver.TimeBegin))
                                    {
                                        bStart = false;
                                    }
                                    else
                                    {
                                        bStart = true;
                                    }
                                }
                                break;
                        // Fake intervals, like any action type not listed, change neither state
                        // nor output.
                        case ActionBase.etActionType.AFakeInterval:
                            {
                                break;
                            }
                    }

                }
            }

            // Rows were appended to DocRoot while it was detached; it is attached once here before
            // saving, and Save overwrites any file already at Path.
            objXml.AppendChild(DocRoot);
            objXml.Save(Path);

            // A file name already in the table keeps its earlier path.
            if (objReports.Contains(strFinalPath) == false)
            {
                objReports.Add(strFinalPath, Path);
            }
        }

        /// <summary>
        /// Linear search for the broken rule with the given UTC time and alarm ID. The match is
        /// removed so it cannot pair again, and returning right after Remove keeps the foreach from
        /// advancing over the changed list. Every element is cast to BrokenRuleCombined, so the
        /// list must hold only that type. With no match, brCombined is null and the result is
        /// false.
        /// </summary>
        static private bool FindAlert(DateTime dtAlert, int nAlertID, out BrokenRuleCombined brCombined, ref List<BrokenRule> brList)
        {
            foreach(BrokenRuleCombined bruleCombined in brList)
            {
                if (bruleCombined.UtcTime == dtAlert && bruleCombined.AlarmID == nAlertID)
                {
                    brCombined = bruleCombined;
                    brList.Remove(bruleCombined);
                    return true;
                }
            }
            brCombined = null;
            return false;
        }

        /// <summary>
        /// Converts both timestamps to local time and writes "from - to" into total.strPeriod,
        /// using the current culture's default DateTime format. The period field stays as the
        /// caller set it.
        /// </summary>
        static private void SetTotalPeriod(int old_period, int period, ref TotalElement total)
        {
            DateTime dtFrom = ReportDataLoader.ConvertFromUnixTimestamp(old_period);
            DateTime dtFromLocal = dtFrom.ToLocalTime();

            DateTime dtTo = ReportDataLoader.ConvertFromUnixTimestamp(period);
            DateTime dtToLocal = dtTo.ToLocalTime();

            string strPeriod = dtFromLocal.ToString() + " - " + dtToLocal.ToString();

            total.strPeriod = strPeriod;
        }

        /// <summary>
        /// Serialises one ActionElement as an action element appended to DocRoot. Child order
        /// follows the order of the AddXMLTag calls, and dates use the current culture's default
        /// format.
        /// </summary>
        static private void SaveAction(XmlDocument objXml, XmlElement DocRoot, ActionElement action)
        {                     
            
            string strReport = "";
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "dt_date_start", action.dtStart.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "dt_date_end", action.dtEnd.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "alarm_name", action.strAlertName, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "alarm_text_start", action.strAlertTextStart, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "alarm_text_end", action.strAlertTextEnd, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "region_start", action.strLocationStrat, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "region_end", action.strLocationEnd, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "device_id", action.device_id.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "period", action.period.ToString(), false);                       
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "action", strReport, true);

            XmlDocumentFragment ParentNode = objXml.CreateDocumentFragment();
            // InnerXml parses the string, so malformed markup throws XmlException here and nothing
            // is appended.
            ParentNode.InnerXml = strReport;
            DocRoot.AppendChild(ParentNode);
        }

        /// <summary>
        /// Same pattern as SaveAction, producing one total element with period, device and
        /// formatted span.
        /// </summary>
        static private void SaveTotal(XmlDocument objXml, XmlElement DocRoot, TotalElement total)
        {
            string strReport = "";

            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "period", total.period.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "device_id", total.device_id.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "strPeriod", total.strPeriod, false);
            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "strDevice", total.strDevice, false);

            STmodConstants.ReportHelper.AddXMLTag(ref strReport, "total", strReport, true);

            XmlDocumentFragment ParentNode = objXml.CreateDocumentFragment();
            ParentNode.InnerXml = strReport;
            DocRoot.AppendChild(ParentNode);
        }
    }
}
