/*
 * Builds the XML data file of the driver check report from one device's split actions. The entry
 * method reads an optional registry flag, opens the document through ReportHelper.GetDocument,
 * resplits the device and walks its action list, collecting each trip in a TripInfo. WriteTrip
 * turns a finished trip into one action element and hands back a fresh trip that keeps the driver
 * and card type. The saved file is then registered in the report table under its name.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using DataAnalysatorTestN;
using STmodConstants;

namespace TravelPassDriverCheckRpt
{
    internal class ReportMethods
    {
        /// <summary>
        /// One trip of a driver: its start, distance, driving time and the stop that ends it.
        /// </summary>
        private class TripInfo
        {
            /// <summary>
            /// Unix seconds of the trip start, later turned into local time for the "date" tag.
            /// </summary>
            public int nTimeBegin;
            public string strDriver = "";
            public bool bWorkCard;
            public double dRun;
            /// <summary>
            /// Driving and stop time are sums of TimeEnd - TimeBegin, in seconds.
            /// </summary>
            public int nWorkTime;
            public int nStopTime;
        }

        /// <summary>
        /// Writes one row per trip of the device into TravelPassDriverCheckRpt_&lt;stamp&gt;.xml:
        /// the driver, the start, the distance (km), the driving time and the stop time. A trip
        /// ends at a stop (whose time it takes), at a driver change and at a day change. With the
        /// setting bCheckRunType the distance is also given as business run (a work card) or
        /// personal run (any other card).
        /// </summary>
        public static void Create_Travel_Pass_Driver_Check_Rpt(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
            ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport)
        {
            // Stays false when the key or value is missing or the read throws.
            bool bCheckRunType = false;
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\NorvoRo\\Settings\\Reports\\TravelPassDriverCheck");
                if (key != null)
                    bCheckRunType = Convert.ToBoolean(key.GetValue("bCheckRunType"));
            }
            catch (Exception)
            {
            }

            XmlDocument objXml = new XmlDocument();
            XmlElement DocRoot = null;
            // RPT_FOLDER and the name are joined without a separator, so the folder must end with
            // one.
            string strFileName = modConstants.RPT_KEY + "_" + strNameStamp + ".xml";
            string strFilePath = modConstants.RPT_FOLDER + strFileName;
            ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFilePath);

            // The cast throws unless the host passed an STDevice, and the exception reaches the
            // manager.
            STDevice objDevice = (STDevice)objDeviceReport;
            string strAuto = "";
            // The vehicle text is "make model regno" when a brand is found, the registration
            // number alone without one, and empty when no automobile is found.
            STAutomobile objAuto = objRptDataLoader.GetAutomobile(objDevice.automobileID);
            if (objAuto != null)
            {
                strAuto = objAuto.RegNo;
                STBrand objBrand = objRptDataLoader.GetBrand(objAuto.AutoTypeID);
                if (objBrand != null)
                    strAuto = objBrand.CarMakes + " " + objBrand.Model + " " + strAuto;
            }

            SplitParams splitParams = new SplitParams();
            // objTagReport must be a boxed int or the cast throws.
            splitParams.dwm = (int)objTagReport;
            splitParams.rfidSplit = true;
            // If the resplit fails, the file is still saved, with no action rows.
            if (objRptDataLoader.ResplitDevice(objDevice, dtDateFrom, dtDateTo, splitParams))
            {
                TripInfo trip = new TripInfo();
                foreach (ActionBase action in objRptDataLoader.GetActionList(objDevice.BoxID).actionList)
                {
                    switch (action.ActionType)
                    {
                        case ActionBase.etActionType.ALogInterval:
                        case ActionBase.etActionType.AManeuver:
                            // While the trip has no distance, each movement action resets the
                            // start. So the start ends up at the first action that adds distance,
                            // although driving time also counts earlier zero-distance actions.
                            if (trip.dRun == 0)
                                trip.nTimeBegin = action.TimeBegin;
                            // Decimeters to kilometres, e.g. 25000 dm gives 2.5.
                            trip.dRun += action.DistanceDecimeters / 10000;
                            trip.nWorkTime += action.TimeEnd - action.TimeBegin;
                            break;
                        case ActionBase.etActionType.AStop:
                        case ActionBase.etActionType.ABreak:
                            // The stop time is added before writing, so a stop belongs to the trip
                            // it ends.
                            trip.nStopTime += action.TimeEnd - action.TimeBegin;
                            trip = WriteTrip(trip, objXml, DocRoot, objDevice, strAuto, bCheckRunType);
                            break;
                        case ActionBase.etActionType.ATimeChange:
                        case ActionBase.etActionType.AEnd:
                            // A time change or the end closes the trip without adding stop time.
                            trip = WriteTrip(trip, objXml, DocRoot, objDevice, strAuto, bCheckRunType);
                            break;
                        case ActionBase.etActionType.ADriverChange:
                            string strDriver = ReportHelper.GetDriverName(action);
                            // Empty names and the current driver again are ignored, so the trip
                            // goes on.
                            if (strDriver.Length > 0 && strDriver != trip.strDriver)
                            {
                                // The trip is written before the driver is replaced, so it keeps
                                // the old driver.
                                trip = WriteTrip(trip, objXml, DocRoot, objDevice, strAuto, bCheckRunType);
                                trip.strDriver = strDriver;
                                // The card type is judged at the time of the change and is carried
                                // into later trips.
                                trip.bWorkCard = objRptDataLoader.IsWorkCard(((ActionDriverChange)action).CardID, action.TimeBegin);
                            }
                            break;
                    }
                }
            }

            // The root is attached only after all fragments have been added to it.
            objXml.AppendChild(DocRoot);
            objXml.Save(strFilePath);
            // A name already in the table is not added again.
            if (File.Exists(strFilePath) && !objReports.Contains(strFileName))
                objReports.Add(strFileName, strFilePath);
        }

        /// <summary>
        /// Writes the trip when it has a distance and returns the next trip, of the same driver.
        /// </summary>
        private static TripInfo WriteTrip(TripInfo trip, XmlDocument objXml, XmlElement DocRoot, STDevice objDevice, string strAuto, bool bCheckRunType)
        {
            // A trip with no distance is not written, and its driving and stop time are dropped.
            if (trip.dRun > 0)
            {
                string strText = "";
                ReportHelper.AddXMLTag(ref strText, "driver", trip.strDriver, false);
                ReportHelper.AddXMLTag(ref strText, "date", ReportDataLoader.ConvertFromUnixTimestamp(trip.nTimeBegin).ToLocalTime().ToString(), false);
                ReportHelper.AddXMLTag(ref strText, "device", ReportHelper.FormatDeviceMask(objDevice.BoxID), false);
                ReportHelper.AddXMLTag(ref strText, "auto", strAuto, false);
                ReportHelper.AddXMLTag(ref strText, "run", trip.dRun.ToString("0.000"), false);
                // With the flag off both run tags are empty. With it on, exactly one of them
                // carries the distance.
                ReportHelper.AddXMLTag(ref strText, "personal_run", bCheckRunType && !trip.bWorkCard ? trip.dRun.ToString("0.000") : "", false);
                ReportHelper.AddXMLTag(ref strText, "administrative_run", bCheckRunType && trip.bWorkCard ? trip.dRun.ToString("0.000") : "", false);
                ReportHelper.AddXMLTag(ref strText, "work_hours", ReportDataLoader.GetStringPeriod(trip.nWorkTime), false);
                ReportHelper.AddXMLTag(ref strText, "stop_time", ReportDataLoader.GetStringPeriod(trip.nStopTime), false);
                // The collected tags become the content of one action element.
                ReportHelper.AddXMLTag(ref strText, "action", strText, true);

                XmlDocumentFragment objFragment = objXml.CreateDocumentFragment();
                // InnerXml parses the string, so it must be well-formed XML.
                objFragment.InnerXml = strText;
                DocRoot.AppendChild(objFragment);
            }
            // The new trip starts with zero distance and times.
            TripInfo next = new TripInfo();
            next.strDriver = trip.strDriver;
            next.bWorkCard = trip.bWorkCard;
            return next;
        }
    }
}
