/*
 * Builds the XML data file that the region stops report reads, for one device and date range,
 * either appending to an existing file with the same stamp or starting a new one. The data loader
 * re-splits the device's actions, which are then replayed in order while tracking the regions
 * currently entered, the current driver and the start of the current time group. Each stop of
 * nonzero length becomes one row per region the device is inside at that moment. Time group
 * boundaries and groups without stops are written as separate markers, and the saved file's path
 * is registered in the shared report table.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml;
using System.IO;

using STmodConstants;
using CrystalDecisions.Shared;




    /// <summary>
    /// Defines methods needed for Report implementation
    /// </summary>
    public class ReportMethods
    {
        /// <summary>
        /// A region the device has entered and not yet left; its identity is the pair of ID and
        /// type, so the same ID under two types counts as two regions.
        /// </summary>
        public struct Region
        {
            public int regionID;
            public int regionTypeID;
            public string regionName;

        }
        /// <summary>
        /// One output row: a stop inside one region, together with the driver and time group that
        /// were current when the stop was read.
        /// </summary>
        public struct ReportDetailsInfo
        {
            /// <summary>
            /// Unix timestamps copied from the stop action; they become text only when the row is
            /// written out.
            /// </summary>
            public int timeBegin;
            public int timeEnd;
            public string regionName;
            /// <summary>
            /// Length of the stop, computed from the two timestamps after both are converted to
            /// local time.
            /// </summary>
            public TimeSpan tmsPeriodStops;
            /// <summary>
            /// Timestamp that opens the time group the stop belongs to; it is 0 if no group start
            /// was seen before the stop.
            /// </summary>
            public int nGroupTime;
            /// <summary>
            /// Driver name, or the card ID when the name was blank, from the last driver change
            /// read before the stop; empty if there was none.
            /// </summary>
            public string strDriver;
        }



        /// <summary>
        /// objTagReport must hold a boxed int and objDeviceReport a device object; once the file is
        /// saved, objReports maps the XML file name to its full path.
        /// </summary>
        public static void Create_Region_Stops_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
                                                      ref object objDeviceReport, ref Hashtable objReports,
                                                      ref DataAnalysatorTestN.ReportDataLoader objRptDataLoader, object objTagReport)
        {

            XmlDocument doc = new XmlDocument();
            XmlElement docElement = null;
            XmlElement elDevices, elChild, elGroupingInfo;
            TimeSpan tmsDifference;

            XmlDocumentFragment xfr;
            // Carries the current driver across iterations, so every later stop inherits it until
            // the next driver change.
            String driverNameTemp = "";

            try
            { 
                string strReportFileNameXML = "RegionStopsRpt_" + strNameStamp + ".xml";
                string strReportPathXML = modConstants.RPT_FOLDER + strReportFileNameXML;

                // Without a loader nothing is read or written, and objReports is left unchanged.
                if (objRptDataLoader == null)
                {
                    return;
                }


                // An existing file with this stamp is extended, so calls sharing a stamp end up in
                // one file; otherwise a fresh document is prepared for the date range.
                if (!File.Exists(strReportPathXML))
                {
                    STmodConstants.ReportHelper.PrepareDocument(ref doc, ref docElement, dtDateFrom, dtDateTo);
                }
                else
                {
                    doc.Load(strReportPathXML);
                    docElement = doc.DocumentElement;
                }

                // All markers and rows for this device collect in these two elements, which are
                // attached to the root only after the replay.
                elGroupingInfo = doc.CreateElement("device_actions");
                elDevices = doc.CreateElement("devices");

                DataAnalysatorTestN.ReportResult action;
                DataAnalysatorTestN.STDevice objDevice;
                

                // A null object casts to null and is caught by the check below; an object of
                // another type fails the cast instead.
                objDevice = (DataAnalysatorTestN.STDevice)objDeviceReport;
                if (objDevice== null)
                {
                    throw new Exception("Null reference");
                }

                // Rows in the order their stops were read; the list's count also marks where each
                // time group's rows begin.
                List<ReportDetailsInfo> regionList = new List<ReportDetailsInfo>();
                // Regions the device is currently inside, in entry order.
                List<Region> regionNames = new List<Region>();



                DataAnalysatorTestN.SplitParams objSelectForSplitingParams = new DataAnalysatorTestN.SplitParams();
                // Unboxing requires objTagReport to be a boxed int; any other type throws here.
                objSelectForSplitingParams.dwm = (int)objTagReport;
                objSelectForSplitingParams.regionTypeRegionReport = true;
                objSelectForSplitingParams.rfidSplit = true;
                objSelectForSplitingParams.expandManeuver = true;


                // If re-splitting fails, no device entry or rows are produced, yet the empty
                // elements are still attached and the file is saved.
                if (objRptDataLoader.ResplitDevice(objDevice, dtDateFrom, dtDateTo,objSelectForSplitingParams))
                {
                    action = objRptDataLoader.GetActionList(objDevice.BoxID);

                    elChild = doc.CreateElement("device");
                    elChild.InnerText = objDevice.BoxID.ToString();
                    elDevices.AppendChild(elChild);

                    // Start of the current time group; it stays 0 until a begin action arrives.
                    int nGroupTimeTemp = 0;
                    // Row count when the current group began; an equal count at a boundary means
                    // the group produced no rows.
                    int countRegionListStart = 0;

                    // A device with no actions gets a single marker carrying the initial group
                    // time of 0.
                    if (action.actionList.Count == 0)
                    {
                        string strActionText = "";
                        ReportHelper.AddXMLTag(ref strActionText, "DeviceId", objDevice.BoxID.ToString(), false);
                        ReportHelper.AddXMLTag(ref strActionText, "groupTime", ReportHelper.GetStringUTCDate(nGroupTimeTemp), false);
                        ReportHelper.AddXMLTag(ref strActionText, "DevicewithoutDate", strActionText, true);
                        xfr = doc.CreateDocumentFragment();
                        xfr.InnerXml = strActionText;
                        elGroupingInfo.AppendChild(xfr);
                    }

                    foreach (DataAnalysatorTestN.ActionBase ev in action.actionList)
                    {
                        // An end action is counted as a stop here, before the group handling below
                        // closes the group on that same action.
                        if ((ev.ActionType == DataAnalysatorTestN.ActionBase.etActionType.AStop) || (ev.ActionType == DataAnalysatorTestN.ActionBase.etActionType.AEnd))
                        {
                            tmsDifference = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(ev.TimeEnd).ToLocalTime() - DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(ev.TimeBegin).ToLocalTime();

                            // Zero-length stops are dropped before any row is made.
                            if (tmsDifference.TotalSeconds == 0)
                            {
                                continue;
                            }

                            // One row per region currently entered: a stop from 1000 to 1600
                            // inside two regions yields two rows of 600 seconds each, and a stop
                            // outside all regions yields none.
                            for (int count = 0; count < regionNames.Count; count++)
                            {
                                ReportDetailsInfo regReportDetailsInfo = new ReportDetailsInfo();

                                regReportDetailsInfo.nGroupTime = nGroupTimeTemp;
                                regReportDetailsInfo.timeBegin = ev.TimeBegin;
                                regReportDetailsInfo.timeEnd = ev.TimeEnd;
                                regReportDetailsInfo.strDriver = driverNameTemp;
                                regReportDetailsInfo.regionName = regionNames[count].regionName;
                                regReportDetailsInfo.tmsPeriodStops = tmsDifference;
                                regionList.Add(regReportDetailsInfo);
                            }
                        }
                        // Only the driver channel changes the driver; a blank or whitespace name
                        // falls back to the card ID.
                        if (ev.ActionType == DataAnalysatorTestN.ActionBase.etActionType.ADriverChange)
                        {
                            DataAnalysatorTestN.ActionDriverChange StopStart = (DataAnalysatorTestN.ActionDriverChange)ev;
                            if (StopStart.Chanel == DataAnalysatorTestN.ActionDriverChange.EChannel.eDriver)
                            {
                                if (StopStart.DriverName.Trim().Length == 0)
                                {
                                    driverNameTemp = StopStart.CardID;
                                }
                                else
                                {
                                    driverNameTemp = StopStart.DriverName;
                                }
                            }
                        }
                        // A begin action opens a new time group.
                        if (ev.ActionType == DataAnalysatorTestN.ActionBase.etActionType.ABegin)
                        {
                            nGroupTimeTemp = ev.TimeBegin;
                        }

                        // A time change or an end closes the current group.
                        if ((ev.ActionType == DataAnalysatorTestN.ActionBase.etActionType.ATimeChange) || (ev.ActionType == DataAnalysatorTestN.ActionBase.etActionType.AEnd))
                        {
                            // No rows since the group began, so the device is marked as having no
                            // stops in this group.
                            if (countRegionListStart == regionList.Count)
                            {
                                String strActionText = "";
                                ReportHelper.AddXMLTag(ref strActionText, "DeviceId", objDevice.BoxID.ToString(), false);
                                ReportHelper.AddXMLTag(ref strActionText, "groupTime", ReportHelper.GetStringUTCDate(nGroupTimeTemp), false);
                                ReportHelper.AddXMLTag(ref strActionText, "DevicewithoutStops", strActionText, true);
                                xfr = doc.CreateDocumentFragment();
                                xfr.InnerXml = strActionText;
                                elGroupingInfo.AppendChild(xfr);
                            }




                           

                            // The group marker is written at every boundary, whether or not the
                            // group had stops; the text built so far becomes the content of the
                            // outer element.
                            String strActionText1 = "";
                            ReportHelper.AddXMLTag(ref strActionText1, "groupTime", ReportHelper.GetStringUTCDate(nGroupTimeTemp), false);
                            ReportHelper.AddXMLTag(ref strActionText1, "GroupTime", strActionText1, true);
                            xfr = doc.CreateDocumentFragment();
                            xfr.InnerXml = strActionText1;
                            elGroupingInfo.AppendChild(xfr);
                            // Rows added from here on belong to the next group.
                            countRegionListStart = regionList.Count;
                            // The next group starts at this action's begin time.
                            nGroupTimeTemp = ev.TimeBegin;
                            // On an end action, a further marker carries the end time, closing the
                            // final period.
                            if (ev.ActionType == DataAnalysatorTestN.ActionBase.etActionType.AEnd)
                            {
                                String strActionText2 = "";
                                ReportHelper.AddXMLTag(ref strActionText2, "groupTime",ReportHelper.GetStringUTCDate(ev.TimeEnd), false);
                                ReportHelper.AddXMLTag(ref strActionText2, "GroupTime", strActionText2, true);
                                xfr = doc.CreateDocumentFragment();
                                xfr.InnerXml = strActionText2;
                                elGroupingInfo.AppendChild(xfr);
                            }

                        }
                        // Entry and exit actions keep regionNames equal to the regions the device
                        // is inside at this point of the replay.
                        if (ev.ActionType == DataAnalysatorTestN.ActionBase.etActionType.AEnterGeo)
                        {
                            DataAnalysatorTestN.ActionEnterGeo tempEx = (DataAnalysatorTestN.ActionEnterGeo)ev;
                            if (tempEx.BEnter == true)
                            {
                                bool bFind = false;
                                // Re-entering a region already listed adds nothing, so one stop
                                // never yields two rows for the same region.
                                foreach (Region regRegion in regionNames)
                                {
                                    if ((regRegion.regionID == tempEx.GeoID) && (regRegion.regionTypeID == tempEx.GeoType))
                                    {
                                        bFind = true;
                                        break;
                                    }
                                }
                                if (!bFind)
                                {
                                    Region regRegion = new Region();
                                    regRegion.regionID = tempEx.GeoID;
                                    regRegion.regionTypeID = tempEx.GeoType;
                                    regRegion.regionName = tempEx.Name;
                                    regionNames.Add(regRegion);
                                }
                            }
                            else
                            {
                                // An exit removes only the first matching entry; an exit for a
                                // region not in the list changes nothing.
                                for (int count = 0; count < regionNames.Count; count++)
                                {
                                    if ((regionNames[count].regionID == tempEx.GeoID) && (regionNames[count].regionTypeID == tempEx.GeoType))
                                    {
                                        regionNames.RemoveAt(count);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                    // Rows are written after all group markers, in stop order, and each one
                    // carries its group start as groupSplitDate.
                    foreach (ReportDetailsInfo regReportDetailsInfo1 in regionList)
                    {

                        String strActionText = "";
                        ReportHelper.AddXMLTag(ref strActionText, "deviceID", objDevice.BoxID.ToString(), false);
                        ReportHelper.AddXMLTag(ref strActionText, "begin", ReportHelper.GetStringUTCDate(regReportDetailsInfo1.timeBegin), false);
                        ReportHelper.AddXMLTag(ref strActionText, "end", ReportHelper.GetStringUTCDate(regReportDetailsInfo1.timeEnd), false);
                        ReportHelper.AddXMLTag(ref strActionText, "period", DataAnalysatorTestN.ReportDataLoader.GetStringPeriod(regReportDetailsInfo1.tmsPeriodStops), false);
                        ReportHelper.AddXMLTag(ref strActionText, "driver", regReportDetailsInfo1.strDriver, false);
                        ReportHelper.AddXMLTag(ref strActionText, "region", regReportDetailsInfo1.regionName, false);
                        ReportHelper.AddXMLTag(ref strActionText, "groupSplitDate", ReportHelper.GetStringUTCDate(regReportDetailsInfo1.nGroupTime), false);
                        // The final call wraps the accumulated field tags in one action element.
                        ReportHelper.AddXMLTag(ref strActionText, "action", strActionText, true);
                        xfr = doc.CreateDocumentFragment();

                        xfr.InnerXml = strActionText;
                        elGroupingInfo.AppendChild(xfr);

                    }

                }

                // The devices list is appended before the device actions; on an existing file,
                // both are added beside the children already there.
                docElement.AppendChild(elDevices);
                docElement.AppendChild(elGroupingInfo);

                doc.Save(strReportPathXML);

                // The file is registered only if it exists after saving.
                if (File.Exists(strReportPathXML))
                {
                    objReports[strReportFileNameXML] = strReportPathXML;
                }
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception that carries only the message, so
                // callers cannot see the original exception type.
                throw (new Exception(ex.Message));
            }
        }
    }
