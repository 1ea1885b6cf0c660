/*
 * Builds the XML data file for a three-alert summary of one device. It takes up to three alert IDs
 * from the filter and reads the totals already in the document. It then re-splits the device's
 * activity using tags built from the device's broken rules, and walks the resulting action list.
 * Movement-tag actions are matched back to broken rules, and start activations are counted per
 * period. Action rows are written when a period closes, and total rows are written at the end. The
 * helper methods share the period totals through the static m_totals, which each call resets.
 * Finally the file is saved and recorded in the reports hashtable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;
using STReportIntrfc;
using DataAnalysatorTestN;
using System.Xml;

namespace ThreeAlertsSummaryRpt
{
    /// <summary>
    /// Summary description for ReportMethods.
    /// </summary>
    class ReportMethods
    {
        // list of total elements
        static List<TotalElement> m_totals;

        #region Actions for report
        /// <summary>
        /// One row per period, keyed by the period's start as a Unix timestamp, counting start
        /// activations of each of the three chosen alerts.
        /// </summary>
        private class ActionElement
        {
            public int period = 0;
            public int activations_count_one = 0;
            public int activations_count_two = 0;
            public int activations_count_three = 0;
            public string strDevice = "";
            public string strGroup = "";
        }

        /// <summary>
        /// One total row per period; saved marks rows that are already in the document, so
        /// SaveTotals skips them.
        /// </summary>
        public class TotalElement
        {
            public int period = 0;
            public bool saved = false;
            public string strPeriod = "";
            public string strAlert1Name = "";
            public string strAlert2Name = "";
            public string strAlert3Name = "";
        }

        #endregion
        #region Reports Creation
        /// <summary>
        /// Create all the reports for the Three Alerts Summary.
        /// </summary>
        /// <param name="strNameStamp">XML Report file suffix. Ex. 275 for "ThreeAlertsSummaryRpt_275.xml"</param>
        /// <param name="dtDateFrom">Start time for actions</param>
        /// <param name="dtDateTo">End time for actions</param>
        /// <param name="objDeviceReport">The device to report</param>
        /// <param name="objReports">Generated reports, key = file name, value = full path</param>
        /// <param name="objRptDataLoader">Data to build XMLs</param>
        public static void Create_Three_Alerts_Violation_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
            ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport, List<int> listAlerts)
        {
            // Reset on every call so totals from a previous report do not carry over.
            m_totals = new List<TotalElement>();

            int alert_id_one = -1;
            int alert_id_two = -1;
            int alert_id_three = -1;
            string alert_name_one = "";
            string alert_name_two = "";
            string alert_name_three = "";

            STDevice objDevice = (STDevice)objDeviceReport;

            List<BrokenRule> brList = new List<BrokenRule>();
            List<CombinedAlert> listAlerts_= new List<CombinedAlert>();
            // Loads alert definitions, fills brList with this box's broken rules, and fills
            // listAlerts_ with the combined alerts used only for name lookup.
            objRptDataLoader.LoadAlertsEx(modConstants.CURRENT_LANGUAGE);
            objRptDataLoader.CheckForAlertsEx(objDevice.BoxID, brList);
            objRptDataLoader.LoadCombinedAlerts(listAlerts_);

            // override alerts with filter
            foreach (int id in listAlerts)
            {
                // Slots are filled in filter order and the loop stops at the third, e.g. a filter
                // {7, 9, 4, 12} gives 7, 9, 4 and ignores 12. With fewer than three IDs, the
                // unused slots keep -1 and an empty name.
                if (alert_id_one == -1)
                {
                    alert_id_one = id;
                    alert_name_one = FindAlertString(listAlerts_, id);
                }
                else if (alert_id_two == -1)
                {
                    alert_id_two = id;
                    alert_name_two = FindAlertString(listAlerts_, id);
                }
                else if(alert_id_three == -1)
                {
                    alert_id_three = id;
                    alert_name_three = FindAlertString(listAlerts_, id);
                    break;
                }
            }

            XmlDocument objXml;
            XmlElement DocRoot = null;
            string strReportPath;

            string strGroupName = "";
            // strGroupName stays empty when no group matches the device's group ID.
            foreach (STGroup grp in objRptDataLoader.StDeviceGroupInfo.stGroupList)
            {
                if (grp.groupid == objDevice.groupid)
                {
                    strGroupName = grp.name;
                    break;
                }
            }

            objXml = new XmlDocument();
            // For stamp "275" this gives "ThreeAlertsSummaryRpt_275.xml". RPT_FOLDER is joined by
            // plain concatenation, so it must end with a path separator.
            strReportPath = "ThreeAlertsSummaryRpt_" + strNameStamp + ".xml";             
            string strFileName = modConstants.RPT_FOLDER + strReportPath;
            ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFileName);

            // totals
            XmlNodeList lstTotals = objXml.GetElementsByTagName("total");
            // Totals already in the document are flagged saved so they are not written twice. They
            // also keep AddTotal from adding a second total for the same period. Only the period
            // child is read, and int.Parse throws if its text is not a number.
            foreach (XmlNode totalNode in lstTotals)
            {
                TotalElement total = new TotalElement();
                for (int j = 0; j < totalNode.ChildNodes.Count; j++)
                {
                    XmlNode ChildNode = totalNode.ChildNodes[j];
                    switch (ChildNode.Name)
                    {
                        case "period":
                            total.period = int.Parse(ChildNode.InnerText);
                            break;
                        default:
                            break;
                    }
                }
                total.saved = true;
                m_totals.Add(total);
            }

            // actions
            STDevice stDevice = (STDevice)objDeviceReport;
            SplitParams sp = new SplitParams();
            // Each broken rule becomes a custom tag with its time, the box ID and its alarm ID;
            // FindAlert later matches movement-tag actions against these same rules.
            foreach (BrokenRuleCombined br in brList)
            {
                SplitParams.CustomTags stElem = new SplitParams.CustomTags();

                stElem.nTime = ReportDataLoader.ConvertToUnixTimestamp(br.UtcTime);
                stElem.nDevice = stDevice.BoxID;
                stElem.nParams = br.AlarmID;
                sp.customTags.Add(stElem);
            }
            // FilterOptions defaults to the string "0"; a value that cannot convert to an integer
            // throws here.
            sp.dwm = Convert.ToInt32(objTagReport);
            sp.rfidSplit = true;
            List<ActionElement> actions = new List<ActionElement>();
            // When the re-split fails, no actions are processed but the document is still saved
            // below.
            if (objRptDataLoader.ResplitDevice(stDevice, dtDateFrom.ToUniversalTime(), dtDateTo.ToUniversalTime(), sp))
            {
                int prevTime = 0;

                ReportResult ret = objRptDataLoader.GetActionList(stDevice.BoxID);
                foreach (ActionBase action in ret.actionList)
                {
                    switch (action.ActionType)
                    {
                        // prevTime holds the start of the current period and serves as the key for
                        // both action rows and totals.
                        case ActionBase.etActionType.ABegin:
                            prevTime = action.TimeBegin;
                            break;
                        case ActionBase.etActionType.AMovementTag:
                            {
                                ActionMovementTag actionmove = (ActionMovementTag)action;
                                DateTime dtFrom = ReportDataLoader.ConvertFromUnixTimestamp(actionmove.TimeBegin);
                                int alert = actionmove.Tag;

                                BrokenRuleCombined brCombined = null;

                                // A rule matches only when its UTC time equals the action's begin
                                // time and its alarm ID equals the action's tag.
                                if (FindAlert(dtFrom, alert, ref brCombined, ref brList))
                                {                                    
                                    // append a new action to actions
                                    ActionElement action_node = GetAction(brCombined, prevTime, ref actions, strGroupName);


                                    // Only start events are counted; matched stop events are
                                    // simply consumed from brList.
                                    if (brCombined.StartStop == EStartStop.eStart)
                                    {
                                        if (brCombined.AlarmID == alert_id_one)
                                            action_node.activations_count_one++;
                                        else if (brCombined.AlarmID == alert_id_two)
                                            action_node.activations_count_two++;
                                        else if (brCombined.AlarmID == alert_id_three)
                                            action_node.activations_count_three++;
                                        // A total is added for any start event, even when the
                                        // alarm is none of the three.
                                        AddTotal(prevTime, ref m_totals, alert_name_one, alert_name_two, alert_name_three);
                                    }
                                }
                            }
                            break;
                        case ActionBase.etActionType.ATimeChange:
                            // The period is labelled before prevTime moves on. For example, with
                            // prevTime 1000 and TimeEnd 4600, the total keyed 1000 gets the label,
                            // and the next period is keyed 4600.
                            SetTotalPeriod(prevTime, action.TimeEnd, m_totals);
                            prevTime = action.TimeEnd;
                            SaveActions(objXml, DocRoot, ref actions);
                            break;
                        case ActionBase.etActionType.AEnd:
                            SetTotalPeriod(prevTime, action.TimeEnd, m_totals);
                            SaveActions(objXml, DocRoot, ref actions);
                            // Totals are written only on the end action; earlier period changes
                            // flush action rows alone.
                            SaveTotals(objXml, DocRoot, m_totals);
                            break;
                    }
                }
            }

            // save
            objXml.AppendChild(DocRoot);
            // DocRoot is attached just before saving, so every appended action and total node is
            // written.
            objXml.Save(strFileName);
            // The check keeps a repeated stamp from throwing on a duplicate Hashtable key.
            if (!objReports.Contains(strReportPath))
            {
                objReports.Add(strReportPath, strFileName);
            }
        }

        /// <summary>
        /// Returns the first rule with the same time and alarm ID and removes it, so each broken
        /// rule is counted at most once. Returning right after Remove means the foreach never
        /// continues over the changed list.
        /// </summary>
        private static bool FindAlert(DateTime dtAlert, int nAlertID, ref BrokenRuleCombined brCombined,
            ref List<BrokenRule> brList)
        {
            foreach (BrokenRuleCombined br in brList)
            {
                if (br.UtcTime == dtAlert && br.AlarmID == nAlertID)
                {
                    brCombined = br;
                    brList.Remove(br);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Reuses the row for the period if one exists. Otherwise it creates one, taking the device
        /// mask from the first matched rule of that period.
        /// </summary>
        private static ActionElement GetAction(BrokenRuleCombined brCombined, int period, ref List<ActionElement> actions, string strGroup)
        {
            foreach (ActionElement a in actions)
            {
                if (a.period == period)
                {
                    return a;
                }
            }

            ActionElement n = new ActionElement();
            n.period = period;
            n.strDevice = ReportHelper.FormatDeviceMask(brCombined.NDeviceID);
            n.strGroup = strGroup;
            actions.Add(n);
            return n;
        }

        /// <summary>
        /// Keeps at most one total per period. The alert names are fixed when the total is created.
        /// </summary>
        private static void AddTotal(int period, ref List<TotalElement> totals, string strAlert1, string strAlert2, string strAlert3)
        {
            foreach (TotalElement t in totals)
            {
                if (t.period == period)
                {
                    return;
                }
            }

            TotalElement n = new TotalElement();
            n.period = period;
            n.strAlert1Name = strAlert1;
            n.strAlert2Name = strAlert2;
            n.strAlert3Name = strAlert3;
            totals.Add(n);
        }

        /// <summary>
        /// Both Unix timestamps are shown in local time using the current culture's DateTime
        /// format. Only a total keyed by old_period whose label is still empty gets it, so the
        /// first label set wins.
        /// </summary>
        private static void SetTotalPeriod(int old_period, int period, List<TotalElement> totals)
        {
            DateTime dtStart = ReportDataLoader.ConvertFromUnixTimestamp(old_period);
            dtStart = dtStart.ToLocalTime();
            DateTime dtEnd = ReportDataLoader.ConvertFromUnixTimestamp(period).ToLocalTime();
            string strPeriod = dtStart.ToString() + " - " + dtEnd.ToString();

            foreach (TotalElement t in totals)
            {
                if (t.period == old_period)
                {
                    // do not override
                    if (t.strPeriod.Length == 0)
                    {
                        t.strPeriod = strPeriod;
                    }
                }
            }
        }

        private static void SaveActions(XmlDocument objXml, XmlElement DocRoot, ref List<ActionElement> actions)
        {
            foreach (ActionElement action in actions)
            {
                // Rows with all three counts at zero are skipped, e.g. a period that matched only
                // stop events or other alarms.
                if (action.activations_count_one != 0 || action.activations_count_two != 0 || action.activations_count_three != 0)
                {
                    string strAction = "";
                    ReportHelper.AddXMLTag(ref strAction, "period", action.period.ToString(), false);
                    ReportHelper.AddXMLTag(ref strAction, "activations_count_one", action.activations_count_one.ToString(), false);
                    ReportHelper.AddXMLTag(ref strAction, "activations_count_two", action.activations_count_two.ToString(), false);
                    ReportHelper.AddXMLTag(ref strAction, "activations_count_three", action.activations_count_three.ToString(), false);
                    ReportHelper.AddXMLTag(ref strAction, "strDevice", action.strDevice, false);
                    ReportHelper.AddXMLTag(ref strAction, "strGroup", action.strGroup, false);                    
                    ReportHelper.AddXMLTag(ref strAction, "action", strAction, true);

                    System.Xml.XmlDocumentFragment act_node = objXml.CreateDocumentFragment();
                    // The built tag string is parsed as XML here, so it must form well-formed
                    // markup.
                    act_node.InnerXml = strAction;
                    DocRoot.AppendChild(act_node);
                }
            }

            // The list is cleared even for skipped rows, so the next period starts empty.
            actions.Clear();
        }

        private static void SaveTotals(XmlDocument objXml, XmlElement DocRoot, List<TotalElement> totals)
        {
            foreach (TotalElement total in totals)
            {
                // Marking each total saved makes repeated calls append only totals added since the
                // last call.
                if (!total.saved)
                {
                    total.saved = true;
                    string strTotal = "";
                    ReportHelper.AddXMLTag(ref strTotal, "period", total.period.ToString(), false);
                    ReportHelper.AddXMLTag(ref strTotal, "strPeriod", total.strPeriod.ToString(), false);
                    ReportHelper.AddXMLTag(ref strTotal, "strAlert1Name", total.strAlert1Name.ToString(), false);
                    ReportHelper.AddXMLTag(ref strTotal, "strAlert2Name", total.strAlert2Name.ToString(), false);
                    ReportHelper.AddXMLTag(ref strTotal, "strAlert3Name", total.strAlert3Name.ToString(), false);
                    ReportHelper.AddXMLTag(ref strTotal, "total", strTotal, true);

                    System.Xml.XmlDocumentFragment tot_node = objXml.CreateDocumentFragment();
                    tot_node.InnerXml = strTotal;
                    DocRoot.AppendChild(tot_node);
                }
            }
        }

        /// <summary>
        /// Returns the name of the first combined alert with this ID, or an empty string if none
        /// matches.
        /// </summary>
        private static string FindAlertString(List<CombinedAlert> listAlerts, int alert_id)
        {
            foreach (CombinedAlert a in listAlerts)            
            {
                if (a.AlertID == alert_id)
                    return a.AlertName;
            }

            return "";
        }
        #endregion
    }
}
