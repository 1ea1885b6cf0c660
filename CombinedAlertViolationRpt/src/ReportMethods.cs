/*
 * Builds one device's combined alert-violation XML report for a date range and registers the saved
 * file in objReports. It loads the device's broken rules, looks up the device's group name and an
 * initial driver name, and reads any existing "total" nodes from the document. It then resplits
 * the device with one custom tag per broken rule and walks the resulting actions. Matching start
 * and stop alerts become action rows, and each time change or end writes the rows collected so
 * far, while the end also writes new totals. The static m_totals list is the per-period state
 * shared by the entry method and its helpers.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Collections;
using DataAnalysatorTestN;
using STmodConstants;

using ObvaZo;

namespace CombinedAlertViolationRpt
{
    class ReportMethods
    {
                
        /// <summary>
        /// One output row, meaning one violation: where and when it started, how long it lasted,
        /// and which device, group and driver it belongs to; period is the Unix start time of the
        /// interval it was recorded in.
        /// </summary>
        private class ActionElement
        {
            public int period;
            public double dLat;
            public double dLon;
            public DateTime dtTime = new DateTime();
            public string strDevice = "";
            public string strGroup = "";
            public string strDriver = "";
            public string strAlert = "";
            public string strDuration = "";
        }

        /// <summary>
        /// One period entry in the report. saved is true once the entry is already in the document,
        /// either read from it at the start or written by SaveTotals, and SaveTotals skips it from
        /// then on. strPeriod stays empty until SetTotalPeriod labels it.
        /// </summary>
        public class TotalElement
        {
            public int period;
            public bool saved;
            public string strPeriod = "";
        }

        /// <summary>
        /// Reset at the start of every report build and then passed to or updated by AddTotal,
        /// SetTotalPeriod and SaveTotals.
        /// </summary>
        private static List<TotalElement> m_totals;

        /// <summary>
        /// objDeviceReport must hold an STDevice and objTagReport a boxed int, or the casts throw.
        /// Only movement tags whose alarm ID is in listAlerts can produce rows.
        /// </summary>
        public static void Create_Combined_Alerts_Violation_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object objDeviceReport, ref Hashtable objReports,
                                                                 ref ReportDataLoader objRptDataLoader, object objTagReport, List<int> listAlerts)
        {
            m_totals = new List<TotalElement>();
            STDevice objDevice = (STDevice)objDeviceReport;

            List<BrokenRule> listBrokenRules = new List<BrokenRule>();

            // Alerts are loaded in the current language before the check that fills
            // listBrokenRules, which later code casts element by element to BrokenRuleCombined.
            objRptDataLoader.LoadAlertsEx(modConstants.CURRENT_LANGUAGE);
            objRptDataLoader.CheckForAlertsEx(objDevice.BoxID, listBrokenRules);            

            STDBDriver objDriver;
            string group = "";
            string driver = "";

            // Takes the first group whose id matches the device's group; if none matches, group
            // stays empty in every row.
            foreach (STGroup grp in objRptDataLoader.StDeviceGroupInfo.stGroupList)
            {
                if (grp.groupid == objDevice.groupid)
                {
                    group = grp.name;
                    break;
                }
            }

            // Starts with the first driver assigned to the automobile that resolves to a driver
            // record; driver-change actions later replace this name.
            STAutomobile objAut = objRptDataLoader.GetAutomobile(objDevice.automobileID);
            if (objAut != null)
            {
                AutomobileToDriverInfo objAutDriver = objRptDataLoader.AutomobileToDriver;
                List<AutomobileToDriverInfo.Item> driverslist = objAutDriver.GetDriversByAutomobile(objAut.AutomobileID);
                foreach (AutomobileToDriverInfo.Item item in driverslist)
                {
                    objDriver = objRptDataLoader.GetDriverByID(item.DriverID);
                    if (objDriver == null)
                        continue;
                    driver = objDriver.FirstName + " " + objDriver.LastName;
                    break;
                }
            }

            
            XmlDocument objXml = new XmlDocument();
            XmlElement DocRoot = null;
            string strFileName = "CombinedAlertViolationRpt_" + strNameStamp + ".xml";
            string strRptFileName = (modConstants.RPT_FOLDER + strFileName);
            ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strRptFileName);
            // Only the period child of each existing total is read, and the entry is marked saved
            // so SaveTotals never writes it a second time; AddTotal also sees these periods and
            // will not add them again.
            XmlNodeList totallist = objXml.GetElementsByTagName("total");
            foreach (XmlNode node in totallist)
            {
                TotalElement total = new TotalElement();
                for (int i = 0; i < node.ChildNodes.Count; i++)
                {
                    XmlNode childNode = node.ChildNodes[i];
                    switch (childNode.Name)
                    {
                        case "period":
                            total.period = Int32.Parse(childNode.InnerText);
                            break;
                    }
                }
                total.saved = true;
                m_totals.Add(total);
            }
            STDevice Device = (STDevice)objDeviceReport;

            // Each broken rule becomes a tag with its Unix time, the device's box ID and its alarm
            // ID; movement-tag actions are later matched back to rules by that time and ID.
            SplitParams splitParams = new SplitParams();
            foreach (BrokenRuleCombined alert in listBrokenRules)
            {
                SplitParams.CustomTags tag = new SplitParams.CustomTags();
                tag.nTime = ReportDataLoader.ConvertToUnixTimestamp(alert.UtcTime);
                tag.nDevice = Device.BoxID;
                tag.nParams = alert.AlarmID;
                splitParams.customTags.Add(tag);
            }
            // The unboxing cast throws InvalidCastException if objTagReport is not exactly a boxed
            // int.
            splitParams.dwm = (int)objTagReport;
            splitParams.rfidSplit = true;

            // Holds open violations keyed by AlarmID, so at most one start per alarm ID is open at
            // a time.
            Hashtable vioaletions = new Hashtable();
            List<ActionElement> actions = new List<ActionElement>();

            // When the resplit fails no actions are processed, but the document is still saved and
            // registered below.
            if (objRptDataLoader.ResplitDevice(Device, dtDateFrom, dtDateTo, splitParams))
            {
                // Unix time at which the current interval starts; it stays 0 until an ABegin
                // action arrives.
                int period = 0;
                ReportResult objResult = objRptDataLoader.GetActionList(Device.BoxID);
                foreach (ActionBase action in objResult.actionList)
                {
                    switch (action.ActionType)
                    {
                        case ActionBase.etActionType.ADriverChange:
                            ActionDriverChange driver_action = (ActionDriverChange)action;

                            if (driver_action.Chanel == ActionDriverChange.EChannel.eDriver)
                            {
                                // A driver card with a blank name is shown by its card ID instead.
                                if (driver_action.DriverName.Trim().Length == 0)
                                {
                                    driver = driver_action.CardID;
                                }
                                else
                                {
                                    driver = driver_action.DriverName;
                                }
                            }
                            break;
                        case ActionBase.etActionType.ABegin:
                            period = action.TimeBegin;
                            break;
                        case ActionBase.etActionType.AMovementTag:

                            ActionMovementTag tag_action = (ActionMovementTag)action;
                            // The tag's Unix time is turned back into a DateTime so that FindAlert
                            // can compare it by exact equality with each rule's UtcTime.
                            DateTime dtAlert = ReportDataLoader.ConvertFromUnixTimestamp(tag_action.TimeBegin);
                            int alertID = (int)tag_action.Tag;

                            if (listAlerts.Contains(alertID))
                            {
                                BrokenRuleCombined alert = null;
                                // FindAlert removes the rule it matches, so two tags with the same
                                // time and ID consume two different rules.
                                if (FindAlert(dtAlert, alertID, out alert, ref listBrokenRules))
                                {
                                    // The period gets a total entry as soon as any listed alert
                                    // matches, even if no row results from it.
                                    AddTotal(period, alert, ref m_totals);

                                    if (alert.StartStop == EStartStop.eStart) // start
                                    {
                                        // A second start for an alarm ID that is already open is
                                        // dropped; its rule has still been used up by FindAlert.
                                        if (!vioaletions.Contains(alert.AlarmID))
                                        {
                                            int unixtime = ReportDataLoader.ConvertToUnixTimestamp(alert.UtcTime);
                                            vioaletions.Add(alert.AlarmID, alert);
                                        }
                                    }
                                    else // stop
                                    {
                                        // A stop with no open start for its alarm ID produces
                                        // nothing.
                                        if (vioaletions.Contains(alert.AlarmID))
                                        {
                                            BrokenRuleCombined alert_start = (BrokenRuleCombined)vioaletions[alert.AlarmID];
                                            vioaletions.Remove(alert.AlarmID);

                                            int nTimeStart = ReportDataLoader.ConvertToUnixTimestamp(alert_start.UtcTime);
                                            int nTimeEnd = ReportDataLoader.ConvertToUnixTimestamp(alert.UtcTime);

                                            // The row takes its time from the start alert and its
                                            // position from the stop alert. Duration example:
                                            // start at 1000 and stop at 1600 passes 600 seconds to
                                            // GetStringPeriod.
                                            ActionElement act_el = new ActionElement();
                                            act_el.dLat = alert.Latitude;
                                            act_el.dLon = alert.Longitude;
                                            act_el.dtTime = alert_start.UtcTime;
                                            act_el.period = period;
                                            act_el.strAlert = alert.AlarmName;
                                            act_el.strDevice = ReportHelper.FormatDeviceMask(alert.NDeviceID);
                                            act_el.strDuration = ReportDataLoader.GetStringPeriod(nTimeEnd - nTimeStart);
                                            act_el.strGroup = group;
                                            act_el.strDriver = driver;
                                            actions.Add(act_el);
                                        }
                                    }
                                }
                            }
                            break;
                        // Closes the current interval: it labels that interval's totals and adds
                        // rows for violations that are still open, measured up to TimeEnd. It then
                        // moves period forward and writes the rows. Open violations are not
                        // removed, so one started at 1000 yields a 1000-second row at a change at
                        // 2000 and a 2000-second row at an end at 3000.
                        case ActionBase.etActionType.ATimeChange:
                            SetTotalPeriod(period, action.TimeEnd, m_totals);
                            FillActions(vioaletions, ref actions, period, action.TimeEnd, group, driver);
                            period = action.TimeEnd;
                            SaveActions(objXml, DocRoot, ref actions);
                            break;
                        // Same flush as a time change, but new totals are written as well and
                        // period is not advanced.
                        case ActionBase.etActionType.AEnd:
                            SetTotalPeriod(period, action.TimeEnd, m_totals);
                            FillActions(vioaletions, ref actions, period, action.TimeEnd, group, driver);
                            SaveActions(objXml, DocRoot, ref actions);
                            SaveTotals(objXml, DocRoot, m_totals);
                            break;
                        case ActionBase.etActionType.AFakeInterval:
                            // do nothing
                            break;
                    }
                }
            }

            // The root is attached only here, after all fragments were appended to it; a file name
            // already present in objReports keeps its existing path.
            objXml.AppendChild(DocRoot);
            objXml.Save(strRptFileName);
            if (!objReports.Contains(strFileName))
                objReports.Add(strFileName, strRptFileName);
        }

        /// <summary>
        /// Linear search by exact time and alarm ID. Removing the match from the list during the
        /// foreach is harmless only because the method returns at once.
        /// </summary>
        private static bool FindAlert(DateTime dtAlert, int nAlertID, out BrokenRuleCombined brCombined, ref List<BrokenRule> brList)
        {
            foreach (BrokenRuleCombined br in brList)
            {
                if ((br.UtcTime == dtAlert) && (br.AlarmID ==  nAlertID))
                {
                    brCombined = br;
                    brList.Remove(br);
                    return true;
                }
            }

            brCombined = null;
            return false;
        }

        /// <summary>
        /// Adds one entry per distinct period; brCombined is not read.
        /// </summary>
        private static void AddTotal(int period, BrokenRuleCombined brCombined, ref List<ReportMethods.TotalElement> totals)
        {
            foreach (TotalElement total in totals)
            {
                if (total.period == period)
                {
                    return;
                }
            }
            // if not found
            TotalElement total_new = new TotalElement();
            total_new.period = period;
            totals.Add(total_new);
        }

        /// <summary>
        /// Builds a label of the form "start - end" from Unix seconds, converted to local time in
        /// the current culture's default format. It fills only entries for old_period that have no
        /// label yet, so the first label set for a period is kept.
        /// </summary>
        private static void SetTotalPeriod(int old_period, int period, List<TotalElement> totals)
        {
            DateTime dt1 = ReportDataLoader.ConvertFromUnixTimestamp(old_period);
            DateTime d1 = dt1.ToLocalTime();
            DateTime d2 = ReportDataLoader.ConvertFromUnixTimestamp(period).ToLocalTime();
            string strPeriod = d1.ToString() + " - " + d2.ToString();
            foreach (TotalElement el in totals)
            {
                if ((el.period == old_period) && (el.strPeriod.Length == 0))
                    el.strPeriod = strPeriod;
            }
        }

        /// <summary>
        /// Adds one row per open violation, taking position and time from its start alert and
        /// measuring duration up to period_new. vioaletions is left unchanged.
        /// </summary>
        private static void FillActions(Hashtable vioaletions, ref List<ActionElement> actions, int period, int period_new, string strGroup, string strDriver)
        {
            foreach (DictionaryEntry DE in vioaletions)
            {
                BrokenRuleCombined alert_start = (BrokenRuleCombined)DE.Value;
                int nTimeStart = ReportDataLoader.ConvertToUnixTimestamp(alert_start.UtcTime);
                int nTimeEnd = period_new;

                ActionElement act_el = new ActionElement();
                act_el.dLat = alert_start.Latitude;
                act_el.dLon = alert_start.Longitude;
                act_el.dtTime = alert_start.UtcTime;
                act_el.period = period;
                act_el.strAlert = alert_start.AlarmName;
                act_el.strDevice = ReportHelper.FormatDeviceMask(alert_start.NDeviceID);
                act_el.strDuration = ReportDataLoader.GetStringPeriod(nTimeEnd - nTimeStart);
                act_el.strGroup = strGroup;
                act_el.strDriver = strDriver;
                actions.Add(act_el);
            }
        }

        /// <summary>
        /// The child tags are accumulated into one string, which is then wrapped in an action tag,
        /// parsed as a fragment and appended to the root. Doubles and dates use the current
        /// culture's formatting.
        /// </summary>
        private static void SaveActions(XmlDocument objXml, XmlElement DocRoot, ref List<ActionElement> actions)
        {
            foreach (ActionElement act_el in actions)
            {
                string strActionNodeXml = "";
                ReportHelper.AddXMLTag(ref strActionNodeXml, "dLat", act_el.dLat.ToString(), false);
                ReportHelper.AddXMLTag(ref strActionNodeXml, "dLon", act_el.dLon.ToString(), false);
                ReportHelper.AddXMLTag(ref strActionNodeXml, "dtTime", act_el.dtTime.ToLocalTime().ToString(), false);
                ReportHelper.AddXMLTag(ref strActionNodeXml, "period", act_el.period.ToString(), false);
                ReportHelper.AddXMLTag(ref strActionNodeXml, "strAlert", act_el.strAlert, false);
                ReportHelper.AddXMLTag(ref strActionNodeXml, "strDevice", act_el.strDevice, false);
                ReportHelper.AddXMLTag(ref strActionNodeXml, "strDuration", act_el.strDuration, false);
                ReportHelper.AddXMLTag(ref strActionNodeXml, "strGroup", act_el.strGroup, false);
                ReportHelper.AddXMLTag(ref strActionNodeXml, "strDriver", act_el.strDriver, false);
                ReportHelper.AddXMLTag(ref strActionNodeXml, "action", strActionNodeXml, true);
                XmlDocumentFragment actionFragment = objXml.CreateDocumentFragment();
                actionFragment.InnerXml = strActionNodeXml;
                DocRoot.AppendChild(actionFragment);
            }

            // Clearing the list keeps rows already written from being written again at the next
            // time change or end.
            actions.Clear();
        }

        /// <summary>
        /// Writes only entries not yet in the document and marks each one saved, so repeated AEnd
        /// actions do not duplicate totals.
        /// </summary>
        private static void SaveTotals(XmlDocument objXml, XmlElement DocRoot, List<TotalElement> totals)
        {
            foreach (TotalElement el in totals)
            {
                if (!el.saved)
                {
                    el.saved = true;
                    string strActionNodeXml = "";
                    ReportHelper.AddXMLTag(ref strActionNodeXml, "period", el.period.ToString(), false);
                    ReportHelper.AddXMLTag(ref strActionNodeXml, "strPeriod", el.strPeriod, false);
                    ReportHelper.AddXMLTag(ref strActionNodeXml, "total", strActionNodeXml, true);
                    XmlDocumentFragment actionFragment = objXml.CreateDocumentFragment();
                    actionFragment.InnerXml = strActionNodeXml;
                    DocRoot.AppendChild(actionFragment);
                }
            }
        }
        
    }
}
