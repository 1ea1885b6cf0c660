/*
 * Builds the XML data file for the combined alerts summary of one device. The device's broken
 * combined-alert rules go into a resplit of its data as custom tags. The resulting action list is
 * then walked in order: begin and time-change actions mark period boundaries, and movement tags
 * whose tag is a selected alert ID are matched to broken rules to open and close violations. For
 * each period and alert, action rows (activations, violation seconds) and total rows (label, name,
 * criterion, restriction) are appended to the document root, which is saved and registered in the
 * report table.
 */
using System;
using System.Collections.Generic;
using DataAnalysatorTestN;
using STmodConstants;
using System.Xml;
using System.Collections;

namespace CombinedAlertsSummaryRpt
{
	class ReportMethods
	{
		/// <summary>
		/// One total row per period and alert, where period is the Unix timestamp of the period
		/// start; saved marks rows already in the XML, either read back from the file or written by
		/// SaveTotals.
		/// </summary>
		public class TotalElement
		{
			public int period = 0;
			public int alert_id = 0;
			public bool saved = false;
			public string strPeriod = "";
			public string strAlertName = "";
			public string strAlertCriterions = "";
			public string strAlertRestrictions = "";
		};
		/// <summary>
		/// One action row per period and alert; violation_time is in seconds, being a sum of Unix
		/// timestamp differences, and activations_count counts violations that started inside the
		/// period.
		/// </summary>
		private class ActionElement
		{
			public int period = 0;
			public int alert_id = 0;
			public int activations_count = 0;
			public int violation_time = 0;
			public string strDevice = "";
			public string strGroup = "";
		};
		/// <summary>
		/// Static and shared with the helper methods, so it is recreated at the start of each run
		/// to drop totals from an earlier run.
		/// </summary>
		static List<TotalElement> m_totals = null;

		public static void Create_Combined_Alerts_Summary_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport, List<int> listAlerts)
		{
			m_totals = new List<TotalElement>();
			STDevice stDeviceReport = (STDevice)objDeviceReport;
			List<BrokenRule> brokenRules = new List<BrokenRule>();
			List<CombinedAlert> listCombinedAlerts = new List<CombinedAlert>();
            objRptDataLoader.LoadAlertsEx(modConstants.CURRENT_LANGUAGE);
            objRptDataLoader.CheckForAlertsEx(stDeviceReport.BoxID, brokenRules);
            objRptDataLoader.LoadCombinedAlerts(listCombinedAlerts);
            // Name of the device's group, left empty if no group ID matches.
            string strGroup = "";
            foreach (STGroup item in objRptDataLoader.StDeviceGroupInfo.stGroupList)
            {
                if (item.groupid == stDeviceReport.groupid)
                {
                    strGroup = item.name;
                    break;
                }
            }
			XmlDocument xmlDocDevice = new XmlDocument();
			XmlElement DocRoot = null;
			string strReportFileName = "CombinedAlertsSummaryRpt_" + strNameStamp + ".xml";
            string strPath = modConstants.RPT_FOLDER + strReportFileName;
			ReportHelper.GetDocument(ref xmlDocDevice, ref DocRoot, dtDateFrom, dtDateTo, strPath);

			// Totals already in the document are read back with only period and alert_id and
			// marked saved, so AddTotal will not duplicate them and SaveTotals will not write them
			// again.
			XmlNodeList nodes = xmlDocDevice.GetElementsByTagName("total");
			foreach (XmlNode node in nodes)
			{
				TotalElement element = new TotalElement();

				for (int i = 0; i < node.ChildNodes.Count; i++)
				{
					XmlNode child = node.ChildNodes[i];
					switch (child.Name)
					{
						case "period":
							element.period = int.Parse(child.InnerText);
							break;

						case "alert_id":
							element.alert_id = int.Parse(child.InnerText);
							break;
					}
				}
				element.saved = true;
				m_totals.Add(element);
			}

			STDevice stDevice = (STDevice)objDeviceReport;
            SplitParams sp = new SplitParams();
            // Each broken rule is passed to the resplit as a custom tag of its time, the device
            // and its alarm ID; the foreach casts each entry, so every item in brokenRules must be
            // a BrokenRuleCombined.
            foreach (BrokenRuleCombined broken in brokenRules)
            {
                SplitParams.CustomTags custom = new SplitParams.CustomTags();
                custom.nTime = ReportDataLoader.ConvertToUnixTimestamp(broken.UtcTime);
                custom.nDevice = stDevice.BoxID;
                custom.nParams = broken.AlarmID;
                sp.customTags.Add(custom);
            }
            sp.dwm = (int)objTagReport;
            sp.rfidSplit = true;

            Hashtable nextAlerts = new Hashtable();
            List<ActionElement> actions = new List<ActionElement>();
            // If the resplit fails, no actions are walked, but the document is still saved and
            // registered.
            if (objRptDataLoader.ResplitDevice(stDevice, dtDateFrom, dtDateTo, sp) == true)
            {
                int period = 0;

                ReportResult rr = objRptDataLoader.GetActionList(stDevice.BoxID);
                foreach (var action in rr.actionList)
                {
                    switch (action.ActionType)
                    {
                        case ActionBase.etActionType.ABegin:
                            {
                                period = action.TimeBegin;
                                break;
                            }

                        case ActionBase.etActionType.AMovementTag:
                            {
                                ActionMovementTag amt = (ActionMovementTag)action;

                                DateTime dtAlert = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin);

                                int alertID = amt.Tag;
                                // Only tags in the selected alert list count; FindAlert needs an
                                // exact match of time and alarm ID.
                                if (listAlerts.Contains(alertID) == true)
                                {
                                    BrokenRuleCombined brCombined = null;
                                    if (FindAlert(dtAlert, alertID, ref brCombined, ref brokenRules) == true)
                                    {
                                        AddTotal(period, brCombined, ref m_totals, listCombinedAlerts);
                                        // A start opens a violation for its alarm ID; a second
                                        // start while one is open is ignored, so the earliest
                                        // start is kept.
                                        if (brCombined.StartStop == EStartStop.eStart)
                                        {
                                            if (nextAlerts.Contains(brCombined.AlarmID) == false)
                                            {
                                                int utcseconds = ReportDataLoader.ConvertToUnixTimestamp(brCombined.UtcTime);
                                                nextAlerts.Add(brCombined.AlarmID, brCombined);
                                            }
                                        }
                                        else if (nextAlerts.Contains(brCombined.AlarmID) == true)
                                        {
                                            // A stop closes the open violation, and a stop with no
                                            // open start adds only its total row. An activation is
                                            // counted only if the start falls in this period, and
                                            // time runs from the later of the start and the period
                                            // start. Example: period starts at 1000, start at 900,
                                            // stop at 1300: no activation, 1300 - 1000 = 300
                                            // seconds.
                                            BrokenRuleCombined br = (BrokenRuleCombined)nextAlerts[brCombined.AlarmID];
                                            nextAlerts.Remove(brCombined.AlarmID);
                                            int first = ReportDataLoader.ConvertToUnixTimestamp(br.UtcTime);
                                            int seconds = ReportDataLoader.ConvertToUnixTimestamp(brCombined.UtcTime);

                                            ActionElement actionEl = GetAction(brCombined, period, ref actions, strGroup);
                                            if (first >= period)
                                                actionEl.activations_count++;
                                            actionEl.violation_time += seconds - Math.Max(first, period);
                                        }
                                    }
                                }
                                break;
                            }
                        case ActionBase.etActionType.ATimeChange:
                            {
                                SetTotalPeriod(period, action.TimeEnd, m_totals);
                                // Open starts stay in nextAlerts; a violation that spans
                                // periods adds only the time inside each period and is
                                // counted as an activation in its starting period.
                                FillActions(nextAlerts, ref actions, period, action.TimeEnd, strGroup);
                                // The period moves only after FillActions, so the closing period's
                                // rows keep its own start; SaveActions then writes those rows and
                                // empties the list.
                                period = action.TimeEnd;

                                SaveActions(xmlDocDevice, DocRoot, ref actions);
                                break;
                            }
                        case ActionBase.etActionType.AEnd:
                            {
                                // The last period is closed the same way, and totals are written
                                // only here, after every period label has been set.
                                SetTotalPeriod(period, action.TimeEnd, m_totals);
                                FillActions(nextAlerts, ref actions, period, action.TimeEnd, strGroup);

                                SaveActions(xmlDocDevice, DocRoot, ref actions);
                                SaveTotals(xmlDocDevice, DocRoot, m_totals);
                                break;
                            }
                        default: break;
                    }
                }
            }
			// DocRoot holds every appended fragment and is written to the path given to
			// GetDocument. The file is registered only once, keyed by its name, with the full path
			// as the value.
			xmlDocDevice.AppendChild(DocRoot);
			xmlDocDevice.Save(strPath);

			if (!objReports.Contains(strReportFileName))
				objReports.Add(strReportFileName, strPath);
		}

		/// <summary>
		/// Linear search for the broken rule with exactly this time and alarm ID. The match is
		/// removed so that a later tag cannot reuse it; the return right after Remove keeps the
		/// modified list from being enumerated further.
		/// </summary>
		private static bool FindAlert(DateTime dtAlert, int nAlertID, ref BrokenRuleCombined brCombined, ref List<BrokenRule> brList)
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
        /// Returns the row for this period and alarm, creating it with the device mask and group if
        /// none exists; since SaveActions clears the list, a row lives only until its period is
        /// written.
        /// </summary>
        private static ActionElement GetAction(BrokenRuleCombined brCombined, int period, ref List<ActionElement> actions, string strGroup)
		{
			foreach (ActionElement action in actions)
			{
				if (action.period == period && action.alert_id == brCombined.AlarmID)
					return action;
			}

			ActionElement actionEl = new ActionElement();
			actionEl.alert_id = brCombined.AlarmID;
			actionEl.period = period;
			actionEl.strDevice = ReportHelper.FormatDeviceMask(brCombined.NDeviceID);
			actionEl.strGroup = strGroup;

			actions.Add(actionEl);
			return actionEl;
		}

        /// <summary>
        /// Adds a total row for the alarm in this period unless one exists, including rows read
        /// from the file; criterion and restriction come from the first combined alert with the
        /// same ID and stay empty if none matches.
        /// </summary>
        private static void AddTotal(int period, BrokenRuleCombined brCombined, ref List<TotalElement> totals, List<CombinedAlert> caList)
		{
			foreach (TotalElement element in totals)
			{
                if (element.alert_id == brCombined.AlarmID && element.period == period)
					return;
			}

			TotalElement elementNew = new TotalElement();
			elementNew.alert_id = brCombined.AlarmID;
            elementNew.period = period;
			elementNew.strAlertName = brCombined.AlarmName;
			foreach (CombinedAlert ca in caList)
			{
				if (ca.AlertID == brCombined.AlarmID)
				{
					elementNew.strAlertCriterions = ca.Criterion;
					elementNew.strAlertRestrictions = ca.Restriction;
					break;
				}
			}

			totals.Add(elementNew);
		}

		/// <summary>
		/// Labels the totals of the period that started at old_period with "start - end" in local
		/// time, in the current culture's DateTime format; rows that already have a label keep it.
		/// </summary>
		private static void SetTotalPeriod(int old_period, int period, List<TotalElement> totals)
        {
			DateTime dt1 = ReportDataLoader.ConvertFromUnixTimestamp(old_period);
			dt1 = dt1.ToLocalTime();
			DateTime dt2 = ReportDataLoader.ConvertFromUnixTimestamp(period);
			dt2 = dt2.ToLocalTime();
			string strPeriod = dt1.ToString() + " - " + dt2.ToString();
			foreach (TotalElement element in totals)
			{
				if (element.period == old_period && element.strPeriod.Length == 0)
				{
					element.strPeriod = strPeriod;
				}
			}
		}

        /// <summary>
        /// Adds the part of each still-open violation that falls inside the closing period, leaving
        /// the entries in the table. Example: period 1000 to 2000, start at 1500: one activation
        /// and 500 seconds here; a stop at 2300 then adds 300 seconds and no activation to the next
        /// period, since 1500 &lt; 2000.
        /// </summary>
        private static void FillActions(Hashtable vioaletions, ref List<ActionElement> actions, int period, int period_new, string strGroup)
		{
            BrokenRuleCombined br;
            foreach (DictionaryEntry o in vioaletions)
            {
                br = (BrokenRuleCombined)o.Value;
                ActionElement actionEl = GetAction(br, period, ref actions, strGroup);
                int first = ReportDataLoader.ConvertToUnixTimestamp(br.UtcTime);
                if (first >= period)
                    actionEl.activations_count++;
                int seconds = period_new;
                actionEl.violation_time += seconds - Math.Max(first, period);
            }
        }

		/// <summary>
		/// The fields of each row are built as a tag string, wrapped in an action element and
		/// parsed into a fragment under DocRoot; clearing the list afterwards keeps the rows from
		/// being written again in a later period.
		/// </summary>
		private static void SaveActions(XmlDocument objXml, XmlElement DocRoot, ref List<ActionElement> actions)
		{
			foreach (ActionElement el in actions)
			{
				string strXML = "";
				ReportHelper.AddXMLTag(ref strXML, "period", el.period.ToString(), false);
				ReportHelper.AddXMLTag(ref strXML, "alert_id", el.alert_id.ToString(), false);
				ReportHelper.AddXMLTag(ref strXML, "activations_count", el.activations_count.ToString(), false);
				ReportHelper.AddXMLTag(ref strXML, "violation_time", el.violation_time.ToString(), false);
				ReportHelper.AddXMLTag(ref strXML, "strDevice", el.strDevice, false);
				ReportHelper.AddXMLTag(ref strXML, "strGroup", el.strGroup, false);

				ReportHelper.AddXMLTag(ref strXML, "action", strXML, true);

				XmlDocumentFragment objXmlFragment = objXml.CreateDocumentFragment();
				objXmlFragment.InnerXml = strXML;
				DocRoot.AppendChild(objXmlFragment);
			}
			actions.Clear();
		}

		/// <summary>
		/// Writes only totals not yet saved and marks each one, so rows read from the file or
		/// written earlier are skipped.
		/// </summary>
		private static void SaveTotals(XmlDocument objXml, XmlElement DocRoot, List<TotalElement> totals)
		{
			foreach (TotalElement element in totals)
			{
				if (!element.saved)
				{
					element.saved = true;
					string strXML = "";
					ReportHelper.AddXMLTag(ref strXML, "period", element.period.ToString(), false);
					ReportHelper.AddXMLTag(ref strXML, "alert_id", element.alert_id.ToString(), false);
					ReportHelper.AddXMLTag(ref strXML, "strPeriod", element.strPeriod, false);
					ReportHelper.AddXMLTag(ref strXML, "strAlertName", element.strAlertName, false);	
					ReportHelper.AddXMLTag(ref strXML, "strAlertCriterions", element.strAlertCriterions, false);
					ReportHelper.AddXMLTag(ref strXML, "strAlertRestrictions", element.strAlertRestrictions, false);

					ReportHelper.AddXMLTag(ref strXML, "total", strXML, true);

					XmlDocumentFragment objXmlFragment = objXml.CreateDocumentFragment();
					objXmlFragment.InnerXml = strXML;
					DocRoot.AppendChild(objXmlFragment);
				}
			}
		}
	}
}
