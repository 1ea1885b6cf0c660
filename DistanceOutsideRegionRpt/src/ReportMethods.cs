/*
 * Builds one XML report for one device, listing distance and engine time outside assigned regions
 * for each period between stops. Thresholds come from the registry, and the document comes from
 * ReportHelper.GetDocument. Names come from the loader, and the number of parking groups comes
 * from the regions manager. A first pass runs from the report start to the first group's begin
 * time. Then each group is resplit with its regions, and its actions are walked with an enter/exit
 * counter. One ReportInfo instance is reused for every period, and AddAction writes it out at each
 * break or stop. The file is saved and registered in objReports.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using RentaTro;
using ObvaZo;
using DataAnalysatorTestN;



namespace DistanceOutsideRegionRpt
{
	class ReportMethods
	{
        /// <summary>
        /// Accumulator for the current period; counters are reset after each break or stop, but
        /// vehicle, driver and regions persist across periods.
        /// </summary>
        private class ReportInfo
        {
            /// <summary>
            /// Kilometres, from DistanceDecimeters * 0.0001; for example, 12345 dm gives 1.2345 km.
            /// </summary>
            public double run_outside = 0;
            /// <summary>
            /// Sum of differences between GetMotoHour readings, taken as seconds.
            /// </summary>
            public TimeSpan time_outside;
            public double run_total = 0;
            /// <summary>
            /// run_outside / run_total * 100, left at 0 when run_total is 0.
            /// </summary>
            public double percent = 0;
            public string period = "";
            public string vehicle = "";
            public string driver = "";
            /// <summary>
            /// Names collected for every parking group; the list is never cleared, so later periods
            /// also list the names of earlier groups.
            /// </summary>
            public ArrayList regions = new ArrayList();
            /// <summary>
            /// Set to one second before the closing break or stop ends.
            /// </summary>
            public DateTime groupTime = new DateTime();
        }

        /// <summary>
        /// Added as a custom tag one second after the first group's begin time, so the first pass
        /// can tell where it must stop.
        /// </summary>
        public static int END_TAGID = 78;
        //        ***** actions tag that marks the end of region activity
        public static int SENSORCONTACT;

        /// <summary>
        /// Builds one XML report of distance and engine time outside assigned regions, split into
        /// periods that end at each parking. Any exception is passed on to the caller after a debug
        /// assertion.
        /// </summary>
        internal static void Create_DistancePerDay_Report(string strNameStamp,
						DateTime dtDateFrom,
						DateTime dtDateTo,
						ref Object objDeviceReport,
                        ref Hashtable objReports,
						ref ReportDataLoader objReportLoader, Object tagReport)
		{
			// Minimum kilometres outside for a period to be written; 0 writes every period.
			int nMiliage = 0;
			bool bDriverInfo = true;

			try
			{
				// If the subkey is missing, OpenSubKey returns null and GetValue throws, so the
				// defaults above remain; a missing value under an existing key converts null to 0
				// or false instead.
				Microsoft.Win32.RegistryKey key;
				key = Microsoft.Win32.Registry.CurrentUser;
				key = key.OpenSubKey(@"Software\NorvoRo\Settings\Reports\DistanceOutsideRegion");
				nMiliage = System.Convert.ToInt32(key.GetValue("nMiliage"));
				bDriverInfo = System.Convert.ToBoolean(key.GetValue("bDriverInfo"));
			}
			catch (Exception ex) 
			{
			}

			XmlDocument objXml;
			XmlElement DocRoot = null;

			try
			{
				objXml = new XmlDocument();
	            string filename = "DistanceOutsideRegionRpt_" + strNameStamp + ".xml";
	            string savedFileStr = modConstants.RPT_FOLDER + filename;
	            // Both arguments are passed by ref so the helper can set them; DocRoot is only
	            // attached to objXml after all periods are added.
	            STmodConstants.ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, savedFileStr);

                // A device object of another type also ends here; the exception is rethrown by the
                // outer catch.
                STDevice deviceSettings = objDeviceReport as STDevice;
                if (deviceSettings == null)
                    throw new Exception("Null reference");


                ReportInfo action = new ReportInfo();

                // Used only to match a driver change that begins exactly at the report start.
                int nTimeBegin = ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime());
                int nTimeEnd = ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime());

                // The vehicle and default driver are filled only when the automobile is found; the
                // driver is the first listed one that exists in the driver table.
                STAutomobile automobileSettings = objReportLoader.GetAutomobile(deviceSettings.automobileID);
                if (automobileSettings != null)
                {
                    action.vehicle = STmodConstants.ReportHelper.FormatDeviceMask(deviceSettings.BoxID);
                    AutomobileToDriverInfo objA2D = objReportLoader.AutomobileToDriver;
                    List<AutomobileToDriverInfo.Item> driverList = objA2D.GetDriversByAutomobile(automobileSettings.AutomobileID);
                    foreach (AutomobileToDriverInfo.Item driver in driverList)
                    {
                        STDBDriver driverDB = objReportLoader.GetDriverByID(driver.DriverID);
                        if (driverDB == null)
                            continue;
                        action.driver = driverDB.FirstName + " " + driverDB.LastName;
                        break;
                    }
                }
                int nMonth = dtDateFrom.Month;
                DateTime dtPeriodFrom = dtDateFrom;
                action.groupTime = dtPeriodFrom;

                // Must run before GetRegionsManager and before RegionsInfo is read in the group
                // loop.
                objReportLoader.LoadRegionsInfo();
                RentaTro.RegionsManager RegionManager = objReportLoader.GetRegionsManager();

                // movement outside area
                int nParkingGroups = RegionManager.GetRegionServicesCnt(deviceSettings.BoxID, ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime()), ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime()));
                // Defaults to the report end, so with no parking groups the first pass covers the
                // whole range.
                DateTime tNew = dtDateTo;
                if (nParkingGroups != 0)
                {
                    ArrayList aGeo = new ArrayList();
                    DateTime objDateTime;
                    int nTimeBeginParking = 0, nTimeEndParking = 0, nParkingCount = 0;
                    // Only group 0 is read here, to get its begin time as the end of the first
                    // pass.
                    RegionManager.GetClientRegions(0, ref nTimeBeginParking, ref nTimeEndParking, ref aGeo, out nParkingCount);

                    objDateTime = ReportDataLoader.ConvertFromUnixTimestamp(nTimeBeginParking);
                    tNew = objDateTime.ToLocalTime();
                }

                // Baseline reading; each time increment is a later reading minus this one.
                int nMotoHourStart = objReportLoader.GetMotoHour(deviceSettings.BoxID, dtDateFrom);

                // Split from beginning of report to parking 1
                if (dtDateFrom < tNew)
                {
                    SplitParams splitParams = new SplitParams();
                    splitParams.dwm = (int)tagReport;
                    splitParams.regionTypeRegionReport = false;
                    splitParams.rfidSplit = true;
                    splitParams.expandManeuver = true;
                    SplitParams.CustomTags tags = new SplitParams.CustomTags();
                    // One second past tNew, so the end tag sorts after actions ending at the group
                    // start.
                    tags.nTime = ReportDataLoader.ConvertToUnixTimestamp(tNew.ToUniversalTime()) + 1;
                    tags.nDevice = deviceSettings.BoxID;
                    tags.nParams = END_TAGID;
                    splitParams.customTags.Add(tags);

                    // The split always spans the full report range; the custom tag, not the dates,
                    // limits the first pass.
                    if (objReportLoader.ResplitDevice(deviceSettings, dtDateFrom, dtDateTo, splitParams))
                    {
                        ReportResult objReport;

                        // Reads the actions produced by the ResplitDevice call just above.
                        objReport = objReportLoader.GetActionList(deviceSettings.BoxID);
                        foreach (ActionBase anAction in objReport.actionList)
                        {
                            if (anAction.ActionType == ActionBase.etActionType.AMovementTag)
                            {
                                ActionMovementTag actionMT = anAction as ActionMovementTag;
                                // Adds engine time up to the tag and stops the pass; the counters
                                // are not written or reset here, so they carry into the first
                                // parking group.
                                if (actionMT.Tag == END_TAGID)
                                {
                                    action.time_outside += TimeSpan.FromSeconds(objReportLoader.GetMotoHour(deviceSettings.BoxID, ReportDataLoader.ConvertFromUnixTimestamp(anAction.TimeBegin).ToLocalTime()) - nMotoHourStart);
                                    break;
                                }
                            }

                            // No region check applies in this pass, so all distance before the
                            // first group counts as outside.
                            action.run_outside += anAction.DistanceDecimeters * 0.0001;
                            action.run_total += anAction.DistanceDecimeters * 0.0001;

                            if (anAction.ActionType == ActionBase.etActionType.ADriverChange)
                            {
                                if (bDriverInfo)
                                {
                                    if (anAction.TimeBegin == nTimeBegin)
                                    {
                                        ActionDriverChange objActionDB = (ActionDriverChange)anAction;
                                        // A driver is taken only from a non-empty card on the
                                        // driver channel.
                                        if (objActionDB.CardID.Length > 0)
                                        {
                                            if (objActionDB.Chanel == ActionDriverChange.EChannel.eDriver)
                                            {
                                                STDBDriver objDriver = objReportLoader.GetDriverByCardID(objActionDB.CardID, objActionDB.TimeBegin);
                                                if (objDriver != null)
                                                    action.driver = objDriver.FirstName + " " + objDriver.LastName;
                                            }
                                        }
                                    }
                                }
                            }


                            // A break or stop closes the period; for example, 3 km outside out of
                            // 12 km total gives a percent of 25.
                            if (anAction.ActionType == ActionBase.etActionType.ABreak || anAction.ActionType == ActionBase.etActionType.AStop)
                            {
                                action.time_outside += TimeSpan.FromSeconds(objReportLoader.GetMotoHour(deviceSettings.BoxID, ReportDataLoader.ConvertFromUnixTimestamp(anAction.TimeBegin).ToLocalTime()) - nMotoHourStart);


                                action.groupTime = ReportDataLoader.ConvertFromUnixTimestamp(anAction.TimeEnd - 1).ToLocalTime();
                                if (action.run_total > 0)
                                    action.percent = action.run_outside / action.run_total * 100;
                                // The period spans from the previous stop's end, or from the
                                // report start, to this action's end.
                                action.period = ReportDataLoader.FormatTimePeriod(ReportDataLoader.ConvertToUnixTimestamp(dtPeriodFrom.ToUniversalTime()), anAction.TimeEnd);

                                // A period below the threshold is dropped, but its counters are
                                // still reset below.
                                if (action.run_outside >= nMiliage)
                                    AddAction(action, objXml, DocRoot);


                                action.run_outside = 0;
                                action.time_outside = new TimeSpan();
                                action.run_total = 0;
                                action.percent = 0;
                                // The next period starts where this stop ends, and the engine-time
                                // baseline is reread there.
                                dtPeriodFrom = ReportDataLoader.ConvertFromUnixTimestamp(anAction.TimeEnd).ToLocalTime();
                                nMotoHourStart = objReportLoader.GetMotoHour(deviceSettings.BoxID, dtPeriodFrom);
                            }
                        }

                    }
                }

                // Each group has its own time window and region set, so the device is resplit once
                // per group.
                for (int nParking = 0; nParking < nParkingGroups; nParking++)
                {
                    // Split to parking n
                    SplitParams splitParams = new SplitParams();
                    splitParams.dwm = (int)tagReport;
                    splitParams.regionTypeRegionReport = false;
                    splitParams.rfidSplit = true;
                    splitParams.expandManeuver = true;

                    ArrayList aGeo = new ArrayList();
                    int tBegin = 0, tEnd = 0, nIdx = 0;
                    // Returns the window limits tBegin/tEnd and the regions for this group.
                    RegionManager.GetClientRegions(nParking, ref tBegin, ref tEnd, ref aGeo, out nIdx);
                    // Each region is looked up by GeoID and GeoType, first in every region group
                    // and then in the flat list. break leaves only the innermost loop, so a region
                    // found in several places adds its name several times.
                    foreach (GeoContainer.Region stRegion in aGeo)
                    {
                        splitParams.rgns.Add(stRegion);
                        GeoContainer objRegionInfo = objReportLoader.RegionsInfo;
                        foreach (GeoContainer.RegionGroup group in objRegionInfo.stRegionGroupList)
                        {
                            foreach (GeoContainer.Region region in group.stRegionList)
                            {
                                if (region.GeoID == stRegion.GeoID && region.GeoType == stRegion.GeoType)
                                {
                                    action.regions.Add(region.Name);
                                    break;
                                }
                            }
                        }

                        foreach (GeoContainer.Region region in objRegionInfo.stRegionList)
                        {
                            if (region.GeoID == stRegion.GeoID && region.GeoType == stRegion.GeoType)
                            {
                                action.regions.Add(region.Name);
                                break;
                            }
                        }
                    }

                    // Nesting depth of region entries: entering adds one and exiting subtracts
                    // one, so 0 means outside all regions.
                    int jControl = 0;

                    if (objReportLoader.ResplitDevice(deviceSettings, dtDateFrom, dtDateTo, splitParams))
                    {
                        ReportResult objReport;

                        objReport = objReportLoader.GetActionList(deviceSettings.BoxID);
                        foreach (ActionBase anAction in objReport.actionList)
                        {
                            // Enter/exit actions are counted before the window checks, so jControl
                            // also reflects crossings made before tBegin.
                            if (anAction.ActionType == ActionBase.etActionType.AEnterGeo)
                            {
                                ActionEnterGeo objActionEG = (ActionEnterGeo)anAction;

                                if (objActionEG.BEnter == true)
                                {
                                    // Only an entry from outside (depth 0 before the increment)
                                    // inside the window adds engine time since the baseline.
                                    if (anAction.TimeEnd > tBegin && anAction.TimeEnd < tEnd)
                                    {
                                        if (jControl == 0)
                                        {
                                            action.time_outside += TimeSpan.FromSeconds(objReportLoader.GetMotoHour(deviceSettings.BoxID, ReportDataLoader.ConvertFromUnixTimestamp(anAction.TimeEnd).ToLocalTime()) - nMotoHourStart);
                                        }
                                    }

                                    jControl++;
                                }
                                else
                                {
                                    // With nested regions, for example enter A, enter B, exit B,
                                    // exit A, the depth goes 1, 2, 1, 0, so the baseline is reset
                                    // only at the last exit.
                                    jControl--;

                                    if (anAction.TimeEnd > tBegin && anAction.TimeEnd < tEnd)
                                    {
                                        if (jControl == 0)
                                        {
                                            DateTime nextAction = ReportDataLoader.ConvertFromUnixTimestamp(anAction.TimeEnd).ToLocalTime();

                                            nMotoHourStart = objReportLoader.GetMotoHour(deviceSettings.BoxID, nextAction);
                                        }
                                    }
                                }
                            }

                            // Actions ending before the window are skipped; the first one ending
                            // after it stops the walk, and later actions are not examined.
                            if (anAction.TimeEnd < tBegin)
                                continue;
                            if (anAction.TimeEnd > tEnd)
                                break;

                            // Distance counts as outside only at depth 0, but it always counts
                            // toward the total.
                            if (jControl == 0)
                                action.run_outside += anAction.DistanceDecimeters * 0.0001;

                            action.run_total += anAction.DistanceDecimeters * 0.0001;
                            if (anAction.ActionType == ActionBase.etActionType.ADriverChange)
                            {
                                if (bDriverInfo)
                                {
                                    if (anAction.TimeBegin == nTimeBegin)
                                    {
                                        // Unlike the first pass, no card-length or channel check
                                        // is made before the lookup.
                                        ActionDriverChange objActionDB = (ActionDriverChange)anAction;
                                        STDBDriver objDriver = objReportLoader.GetDriverByCardID(objActionDB.CardID, objActionDB.TimeBegin);
                                        if (objDriver != null)
                                            action.driver = objDriver.FirstName + " " + objDriver.LastName;
                                    }
                                }
                            }

                            if (anAction.ActionType == ActionBase.etActionType.ABreak || anAction.ActionType == ActionBase.etActionType.AStop)
                            {
                                // Engine time is added only when the stop happens outside all
                                // regions; otherwise the period closes with no time added.
                                if (jControl == 0)
                                {
                                    action.time_outside += TimeSpan.FromSeconds(objReportLoader.GetMotoHour(deviceSettings.BoxID, ReportDataLoader.ConvertFromUnixTimestamp(anAction.TimeBegin).ToLocalTime()) - nMotoHourStart);
                                }
                                action.groupTime = ReportDataLoader.ConvertFromUnixTimestamp(anAction.TimeEnd - 1).ToLocalTime();
                                if (action.run_total > 0)
                                    action.percent = action.run_outside / action.run_total * 100;
                                action.period = ReportDataLoader.FormatTimePeriod(ReportDataLoader.ConvertToUnixTimestamp(dtPeriodFrom.ToUniversalTime()), anAction.TimeEnd);

                                if (action.run_outside >= nMiliage)
                                    AddAction(action, objXml, DocRoot);

                                action.run_outside = 0;
                                action.time_outside = new TimeSpan();
                                action.run_total = 0;
                                action.percent = 0;
                                dtPeriodFrom = ReportDataLoader.ConvertFromUnixTimestamp(anAction.TimeEnd).ToLocalTime();
                                nMotoHourStart = objReportLoader.GetMotoHour(deviceSettings.BoxID, dtPeriodFrom);

                            }
                        }

                    }

                }


                // DocRoot is appended once, after all groups, and then the file is written.
                objXml.AppendChild(DocRoot);
				objXml.Save(savedFileStr);

                // Keyed by file name; an existing entry keeps its stored path.
                if (!objReports.Contains(filename))
                    objReports.Add(filename, savedFileStr);


			}
			catch (Exception ex)
			{
				// Shows the message in debug builds; throw; then rethrows the exception with its
				// original stack.
				System.Diagnostics.Debug.Fail("", ex.Message);
				throw;
			}



        }

        /// <summary>
        /// Builds one actions element as a string through AddXMLTag and parses it into a fragment
        /// under DocRoot. The last AddXMLTag call, with true, wraps the collected tags as actions.
        /// </summary>
        private static void AddAction(ReportInfo action, XmlDocument objXml, XmlElement DocRoot)
		{
			string strActions = "";

			STmodConstants.ReportHelper.AddXMLTag(ref strActions, "period", action.period, false);
			STmodConstants.ReportHelper.AddXMLTag(ref strActions, "vehicle", action.vehicle, false);
			STmodConstants.ReportHelper.AddXMLTag(ref strActions, "driver", action.driver, false);
            // Up to 10 names are joined with commas; with more, only their count is written.
            if (action.regions.Count <= 10)
            {
                string[] strings = action.regions.ToArray(typeof(string)) as string[];
                STmodConstants.ReportHelper.AddXMLTag(ref strActions, "regions", string.Join(",", strings), false);
            }
            else
                STmodConstants.ReportHelper.AddXMLTag(ref strActions, "regions", action.regions.Count.ToString(), false);
            // Numbers and dates are formatted with ToString in the current culture.
            STmodConstants.ReportHelper.AddXMLTag(ref strActions, "run_outside", action.run_outside.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strActions, "time_outside", action.time_outside.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strActions, "run_total", action.run_total.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strActions, "percent", action.percent.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strActions, "groupTime", action.groupTime.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strActions, "actions", strActions, true);


            XmlDocumentFragment nFragment = objXml.CreateDocumentFragment();
            // Setting InnerXml parses the string, so it throws if the built text is not
            // well-formed.
            nFragment.InnerXml = strActions;
            DocRoot.AppendChild(nFragment);

        }
    }

}
