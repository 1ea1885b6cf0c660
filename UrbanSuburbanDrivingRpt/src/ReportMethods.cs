/*
 * Builds an XML report of urban versus suburban driving distance and stay time for one device over
 * a date range. CreateReport reads display options and an alarm ID from the registry, collects the
 * regions of the "Towns" group and the device's alerts, and resplits the device's data with both
 * as filters. It then walks the resulting actions, counting distance as urban while the vehicle is
 * inside a town region. Each ATimeChange or AEnd action closes a row: the totals go into one
 * shared ReportInfo, WriteActionFragment appends it under the document root, and the counters
 * reset. FindAlert matches movement tags back to alerts. The finished document is saved to the
 * report folder and registered in ReportFiles.
 */
using System;

using System.Xml;
using System.Data;
using System.Drawing;

using System.Collections;
using DataAnalysatorTestN;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using MideTo;
using ObvaZo;
using Microsoft.Win32;
using System.Collections.Generic;

namespace UrbanSuburbanDrivingRpt
{
    public class ReportMethods
    {
        /// <summary>
        /// One report row. CreateReport reuses a single instance for every row and overwrites every
        /// field except strVehicle, which is set once, before each write.
        /// </summary>
        class ReportInfo
        {
            public string strPeriod = "";
            public DateTime dtDate = new DateTime();
            public string strVehicle = "";
            public double dUrban;
            public double dSuburban;
            /// <summary>
            /// Odometer reading in km at the row's start time.
            /// </summary>
            public double dKmBegin;
            /// <summary>
            /// Stay in seconds, taken as differences of Unix timestamps.
            /// </summary>
            public int nStay;
        }

        #region Create Report methods
        /// <summary>
        /// objDeviceReport must hold an STDevice and objTagReport a boxed int. Rows are appended to
        /// the XML file named from strNameStamp, and the file name is added to ReportFiles.
        /// </summary>
        internal static void CreateReport(string strNameStamp,
                                          DateTime dtDateFrom,
                                          DateTime dtDateTo,
                                          ref object objDeviceReport,
                                          ref Hashtable ReportFiles,
                                          ref ReportDataLoader objRptDataLoader,
                                          object objTagReport)
        {
            XmlElement DocRoot = null;
            try
            {
                // Read Settings from registry
                bool bHoursMinutesTimeFormat = true;
                // These defaults survive only when the registry key is missing: OpenSubKey then
                // returns null and the first GetValue throws into the empty catch. A missing value
                // inside an existing key gives Convert.ToBoolean(null), which is false.
                bool bAllStayFormat = true;
                string strAlarmID = "0";
                RegistryKey regKey;
                try
                {
                    regKey = Registry.CurrentUser;
                    regKey = regKey.OpenSubKey(@"Software\NorvoRo\Settings\Reports\UrbanSuburbanDriving");
                    bHoursMinutesTimeFormat = Convert.ToBoolean(regKey.GetValue("bHoursMinutesTimeFormat"));
                    bAllStayFormat = Convert.ToBoolean(regKey.GetValue("bAllStayFormat"));
                    // A null value casts to a null string and is replaced by "0" below. A
                    // non-string value throws here, after both flags have already been read.
                    strAlarmID = (string)regKey.GetValue("nAlarmID");
                }
                catch (Exception)
                {
                }
                if (string.IsNullOrEmpty(strAlarmID))
                    strAlarmID = "0";
                // Text that is not an integer makes int.Parse throw, and the whole report fails.
                int nAlarmID = int.Parse(strAlarmID);

                // For example, stamp "abc" gives "UrbanSuburbanDrivingRpt_abc.xml" in the report
                // folder.
                string strFileName = "UrbanSuburbanDrivingRpt_" + strNameStamp + ".xml";
                string strFilePath = modConstants.RPT_FOLDER + strFileName;

                // Create xml document
                XmlDocument objXml = new XmlDocument();
                // DocRoot must come back from this call set, because every row is appended to it
                // and it is added to the document before saving.
                STmodConstants.ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFilePath);

                STDevice devCurr = (STDevice)objDeviceReport;
                // The cast above already throws for any non-STDevice object. Only a null reaches
                // this check.
                if (devCurr == null)
                    throw new Exception("Null reference");

                // Load Geo Areas
                objRptDataLoader.LoadRegionsInfo();
                GeoContainer geoCont = objRptDataLoader.RegionsInfo;
                ArrayList regions = new ArrayList();
                foreach (GeoContainer.RegionGroup rg in geoCont.stRegionGroupList)
                {
                    // Only regions in the group named exactly "Towns" count as urban. Everywhere
                    // else counts as suburban.
                    if (rg.Name == "Towns")
                    {
                        foreach (GeoContainer.Region rgn in rg.stRegionList)
                            regions.Add(rgn);
                    }
                }

                List<BrokenRule> ruleList = new List<BrokenRule>();
                objRptDataLoader.LoadAlertsEx(modConstants.CURRENT_LANGUAGE);
                // ruleList is filled with this device's alerts. The loops below cast each element
                // to BrokenRuleCombined.
                objRptDataLoader.CheckForAlertsEx(devCurr.BoxID, ruleList);

                // Split device
                SplitParams splitPars = new SplitParams();
                // objTagReport must be a boxed int. Any other type throws, and no file is written.
                splitPars.dwm = (int)objTagReport;
                splitPars.rfidSplit = false;
                splitPars.expandManeuver = true;
                splitPars.addWorkDayTags = false;
                // Add Geofence filter
                foreach (GeoContainer.Region region in regions)
                    splitPars.rgns.Add(region);
                // Add alert filter
                foreach (BrokenRuleCombined curBr in ruleList)
                {
                    // Only alerts with the configured ID become custom tags. This makes the split
                    // emit AMovementTag actions at those times.
                    if (curBr.AlarmID == nAlarmID)
                    {
                        SplitParams.CustomTags tag = new SplitParams.CustomTags();
                        // Unix seconds, the same unit as action times, so the split can place the
                        // tag.
                        tag.nTime = ReportDataLoader.ConvertToUnixTimestamp(curBr.UtcTime);
                        tag.nDevice = devCurr.BoxID;
                        tag.nParams = curBr.AlarmID;
                        splitPars.customTags.Add(tag);
                    }
                }

                ReportInfo curInfo = new ReportInfo();
                curInfo.strVehicle = STmodConstants.ReportHelper.FormatDeviceMask(devCurr.BoxID);

                // Calculate urban/suburban driving for the device
                Hashtable alarmPairs = new Hashtable();
                // If the resplit fails, no rows are written, but an empty document is still saved.
                if (objRptDataLoader.ResplitDevice(devCurr, dtDateFrom, dtDateTo, splitPars))
                {
                    ReportResult resCurrent = objRptDataLoader.GetActionList(devCurr.BoxID);

                    // DistanceDecimeters / 10000 gives km, for example 25000 dm → 2.5 km. Urban
                    // distance is derived as total minus suburban when a row closes.
                    double DistanceInKm = 0, DistanceInKmSuburban = 0;
                    // Driving counts as suburban until an AEnterGeo enters a town region.
                    bool bCurrentIsSuburban = true;
                    int nKmBegin = 0, nObjectCache = 0, nStayTotal = 0;
                    foreach (ActionBase action in resCurrent.actionList)
                    {
                        DistanceInKm += action.DistanceDecimeters / 10000.0d;
                        if (bCurrentIsSuburban)
                            DistanceInKmSuburban += action.DistanceDecimeters / 10000.0d;

                        switch (action.ActionType)
                        {
                            // A begin's duration counts as stay, and its start time becomes the
                            // row's start for date and odometer.
                            case ActionBase.etActionType.ABegin:
                                nStayTotal += action.TimeEnd - action.TimeBegin;
                                nKmBegin = action.TimeBegin;
                                break;
                            case ActionBase.etActionType.AStop:
                                nStayTotal += action.TimeEnd - action.TimeBegin;
                                break;
                            // Tag actions pair alarm start/stop alerts by AlarmID to measure time
                            // spent between them.
                            case ActionBase.etActionType.AMovementTag:
                                ActionMovementTag resplitTag = (ActionMovementTag)action;
                                DateTime dtActionTime = ReportDataLoader.ConvertFromUnixTimestamp(resplitTag.TimeBegin);
                                int nTag = resplitTag.Tag;
                                if (nAlarmID == nTag)
                                {
                                    BrokenRuleCombined br = null;
                                    // The alert must match the tag time exactly. FindAlert removes
                                    // it, so each alert is used only once.
                                    if (FindAlert(dtActionTime, nTag, ref br, ref ruleList))
                                    {
                                        if (br.StartStop == EStartStop.eStart)
                                        {
                                            // While a start is already open, a second start is
                                            // ignored and the first start time is kept. The break
                                            // leaves the switch.
                                            if (alarmPairs.Contains(br.AlarmID))
                                                break;
                                            alarmPairs.Add(br.AlarmID, br);
                                        }
                                        else
                                        {
                                            // A stop with no open start is ignored. Start at 1000
                                            // s and stop at 1600 s adds 600 s to nObjectCache.
                                            if (alarmPairs.Contains(br.AlarmID))
                                            {
                                                BrokenRuleCombined br2 = (BrokenRuleCombined)alarmPairs[br.AlarmID];
                                                alarmPairs.Remove(br.AlarmID);
                                                int nTimeStart = ReportDataLoader.ConvertToUnixTimestamp(br2.UtcTime);
                                                int nTimeEnd = ReportDataLoader.ConvertToUnixTimestamp(br.UtcTime);
                                                nObjectCache += nTimeEnd - nTimeStart;
                                            }
                                        }
                                    }
                                }
                                break;
                            case ActionBase.etActionType.AEnterGeo:
                                ActionEnterGeo actionEnterGeo = (ActionEnterGeo)action;
                                // Entering any town region makes later distance urban. Leaving any
                                // town region makes it suburban, even when an overlapping town
                                // region is still occupied.
                                if (actionEnterGeo.BEnter)
                                {
                                    foreach (GeoContainer.Region region in regions)
                                    {
                                        if (region.GeoID == actionEnterGeo.GeoID && (int)region.GeoType == actionEnterGeo.GeoType)
                                        {
                                            bCurrentIsSuburban = false;
                                            break;
                                        }
                                    }
                                }
                                else
                                {
                                    foreach (GeoContainer.Region region in regions)
                                    {
                                        if (region.GeoID == actionEnterGeo.GeoID && (int)region.GeoType == actionEnterGeo.GeoType)
                                        {
                                            bCurrentIsSuburban = true;
                                            break;
                                        }
                                    }
                                }
                                break;
                            default:
                                // Only ATimeChange and AEnd close a row. Other action types only
                                // add their distance above.
                                if (action.ActionType == ActionBase.etActionType.ATimeChange ||
                                    action.ActionType == ActionBase.etActionType.AEnd)
                                {
                                    curInfo.dUrban = DistanceInKm - DistanceInKmSuburban;
                                    curInfo.dSuburban = DistanceInKmSuburban;
                                    curInfo.dKmBegin = objRptDataLoader.GetMileageInTimeInMeters(devCurr.BoxID, nKmBegin) / 1000;
                                    curInfo.dtDate = ReportDataLoader.ConvertFromUnixTimestamp(nKmBegin).ToLocalTime();
                                    // One second is subtracted so a row ending exactly at local
                                    // midnight is dated to the day before, not to the next day.
                                    DateTime dtToDate = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd - 1).ToLocalTime();
                                    // A row starting and ending on the same local day shows a
                                    // single d.M.yyyy date. Otherwise it shows a hyphen-joined
                                    // from-to range.
                                    if (curInfo.dtDate.Year == dtToDate.Year &&
                                        curInfo.dtDate.Month == dtToDate.Month &&
                                        curInfo.dtDate.Day == dtToDate.Day)
                                    {
                                        curInfo.strPeriod = curInfo.dtDate.ToString("d.M.yyyy");
                                    }
                                    else
                                    {
                                        curInfo.strPeriod = curInfo.dtDate.ToString("d.M.yyyy") + "-" + dtToDate.ToString("d.M.yyyy");
                                    }

                                    // Stay
                                    nStayTotal += action.TimeEnd - action.TimeBegin;
                                    // bAllStayFormat chooses total stop time; otherwise stay is
                                    // the summed time between paired alarm start and stop alerts.
                                    if (bAllStayFormat)
                                        curInfo.nStay = nStayTotal;
                                    else
                                        curInfo.nStay = nObjectCache;

                                    WriteActionFragment(curInfo, objXml, bHoursMinutesTimeFormat, DocRoot);

                                    // Counters are reset after each written row. The next trip
                                    // starts at this stop's end unless a later ABegin sets a new
                                    // start time.
                                    DistanceInKm = 0.0d;
                                    DistanceInKmSuburban = 0.0d;
                                    // Alarm pairs still open in alarmPairs are not cleared, so a
                                    // start can pair with a stop in a later row.
                                    nKmBegin = action.TimeEnd;
                                    nStayTotal = 0;
                                    nObjectCache = 0;
                                }
                                break;
                        }
                    }
                }

                // Save xml
                objXml.AppendChild(DocRoot);
                objXml.Save(strFilePath);
                // Contains prevents a duplicate-key exception from Hashtable.Add when the same
                // stamp is reused. The file itself is overwritten.
                if (!ReportFiles.Contains(strFileName))
                    ReportFiles.Add(strFileName, strFilePath);
            }
            catch (Exception)
            {
                // Failures reach the caller. The file is saved only if every earlier step
                // succeeded.
                throw;
            }
        }
        #endregion

        /// <summary>
        /// Linear search for the first alert with exactly this UTC time and ID. Removing it from
        /// the caller's list inside the foreach is followed by an immediate return, so iteration
        /// never continues over the changed list.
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

        #region Write report code
        /// <summary>
        /// Builds the row's child tags as one string, wraps them in an action tag, parses the
        /// result as a fragment, and appends it to DocRoot.
        /// </summary>
        private static void WriteActionFragment(ReportInfo info, XmlDocument objXml, bool bHoursMinutesTimeFormat, XmlElement DocRoot)
        {
            string strValue = "";

            STmodConstants.ReportHelper.AddXMLTag(ref strValue, "period", info.strPeriod, false);
            // Uses the current culture's default DateTime format, unlike the fixed d.M.yyyy format
            // of period.
            STmodConstants.ReportHelper.AddXMLTag(ref strValue, "date", info.dtDate.ToString(), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strValue, "vehicle", info.strVehicle, false);
            // Distances are written with three decimals, for example 2.5 → "2.500".
            STmodConstants.ReportHelper.AddXMLTag(ref strValue, "urban", String.Format("{0:0.000}", info.dUrban), false);
            STmodConstants.ReportHelper.AddXMLTag(ref strValue, "suburban", String.Format("{0:0.000}", info.dSuburban), false);
            // Odometer is rounded to whole km.
            STmodConstants.ReportHelper.AddXMLTag(ref strValue, "km_begin", String.Format("{0:0}", info.dKmBegin), false);
            if (!bHoursMinutesTimeFormat)
            {
                // Decimal hours, for example 5400 s → "1.5".
                STmodConstants.ReportHelper.AddXMLTag(ref strValue, "stay", String.Format("{0:0.0}", info.nStay / 3600.0d), false);
            }
            else
            {
                // hh:mm:ss form, each part padded to at least two digits.
                STmodConstants.ReportHelper.AddXMLTag(ref strValue, "stay",
                                                      String.Format("{0:00}:{1:00}:{2:00}",
                                                                    STmodConstants.ReportHelper.GetHours(info.nStay),
                                                                    STmodConstants.ReportHelper.GetMinutes(info.nStay),
                                                                    STmodConstants.ReportHelper.GetSeconds(info.nStay)), false);
            }

            // strValue, holding all child tags so far, is passed as the action tag's content with
            // the final flag set to true.
            STmodConstants.ReportHelper.AddXMLTag(ref strValue, "action", strValue, true);

            XmlDocumentFragment objXmlDF = objXml.CreateDocumentFragment();
            // InnerXml parses the string, so the tags built above must form well-formed XML or
            // this throws.
            objXmlDF.InnerXml = strValue;
            DocRoot.AppendChild(objXmlDF);
        }
        #endregion
    }
}
