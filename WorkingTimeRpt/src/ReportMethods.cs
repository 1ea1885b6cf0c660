/*
 * Builds the XML data file of the working time report for one device. It reads the driver-mileage
 * setting from the registry and resolves the device's car and registration number through the data
 * loader. The loader then resplits the device's actions by the period split taken from
 * objTagReport. One pass over the action list adds movements to running totals and to a per-driver
 * DriverPeriod table, and each time change or end writes both into the XML and clears them. The
 * saved file is recorded in objReports under its file name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.Win32;
using DataAnalysatorTestN;
using STmodConstants;
using WorkingTimeRpt;

namespace modReportsGen
{
    internal class ReportMethods
    {
        /// <summary>
        /// The working time of one driver within a period: his first movement's start, last movement's end and the
        /// distance he drove.
        /// </summary>
        private class DriverPeriod
        {
            /// <summary>
            /// nBegin and nEnd are Unix timestamps, as passed to ConvertFromUnixTimestamp and
            /// FormatTimePeriod.
            /// </summary>
            public int nBegin;
            public int nEnd;
            public double dDistance;
        }

        /// <summary>
        /// Writes, per period of the split (day, week, month or the whole report period), one row of the device into
        /// WorkingTimeRpt_&lt;stamp&gt;.xml: the start of its first movement, the end of its last, the time between them,
        /// the distance and the drivers; and, when the settings form chose driver mileage (bDriverMiliage; work time
        /// when absent), for the subreport one row per driver with his own first start, last end and distance. A
        /// movement belongs to the driver of the last driver change before it; a period without movement gives no row.
        /// </summary>
        public static void Create_Working_Time_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
            ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, ref object objTagReport)
        {
            // This defaults to false, so a missing key, a missing value or any registry or
            // conversion error gives device rows only.
            bool bDriverMiliage = false;
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(FrmWorkingTimeKey);
                if (key != null)
                    bDriverMiliage = Convert.ToBoolean(key.GetValue("bDriverMiliage"));
            }
            catch (Exception)
            {
            }

            XmlDocument objXml = new XmlDocument();
            XmlElement DocRoot = null;
            // With the stamp "A1" the file is WorkingTimeRpt_A1.xml. RPT_FOLDER is concatenated
            // directly, so it needs its trailing separator.
            string strFileName = modConstants.RPT_KEY + "_" + strNameStamp + ".xml";
            string strFilePath = modConstants.RPT_FOLDER + strFileName;
            ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFilePath);

            STDevice objDevice = (STDevice)objDeviceReport;
            string strCar = "", strRegNumber = "";
            STAutomobile objAuto = objRptDataLoader.GetAutomobile(objDevice.automobileID);
            if (objAuto != null)
            {
                strRegNumber = objAuto.RegNo;
                STBrand objBrand = objRptDataLoader.GetBrand(objAuto.AutoTypeID);
                if (objBrand != null)
                    strCar = objBrand.CarMakes + " " + objBrand.Model;
            }
            string strDevice = ReportHelper.FormatDeviceMask(objDevice.BoxID);

            SplitParams splitParams = new SplitParams();
            // The period split is the host's filter options converted to an integer.
            splitParams.dwm = Convert.ToInt32(objTagReport);
            splitParams.rfidSplit = true;
            // When resplitting fails, no rows are written, but the file is still saved and
            // registered below.
            if (objRptDataLoader.ResplitDevice(objDevice, dtDateFrom, dtDateTo, splitParams))
            {
                // strDriver is not reset between periods, so a driver named before a time change
                // still owns the movements after it until the next driver change.
                string strDriver = "";
                int nBegin = 0, nEnd = 0;
                double dDistance = 0;
                Dictionary<string, DriverPeriod> drivers = new Dictionary<string, DriverPeriod>();
                List<string> listDrivers = new List<string>();
                foreach (ActionBase action in objRptDataLoader.GetActionList(objDevice.BoxID).actionList)
                {
                    switch (action.ActionType)
                    {
                        case ActionBase.etActionType.ALogInterval:
                        case ActionBase.etActionType.AManeuver:
                            // Movements with no distance neither open nor extend the period, so
                            // time spent standing adds no working time.
                            if (action.DistanceDecimeters <= 0)
                                break;
                            // Zero marks that the period has no movement yet. The first counted
                            // movement sets the start, and each later one moves only the end.
                            if (nBegin == 0)
                                nBegin = action.TimeBegin;
                            nEnd = action.TimeEnd;
                            // Decimeters to kilometres, e.g. 25000 dm gives 2.5.
                            dDistance += action.DistanceDecimeters / 10000;
                            // Movements before any driver change go under the empty name "", which
                            // gets its own entry and, with driver mileage on, its own row.
                            if (!drivers.ContainsKey(strDriver))
                            {
                                drivers[strDriver] = new DriverPeriod { nBegin = action.TimeBegin };
                                listDrivers.Add(strDriver);
                            }
                            drivers[strDriver].nEnd = action.TimeEnd;
                            drivers[strDriver].dDistance += action.DistanceDecimeters / 10000;
                            break;
                        case ActionBase.etActionType.ADriverChange:
                            // A change that yields an empty name keeps the current driver.
                            string strName = ReportHelper.GetDriverName(action);
                            if (strName.Length > 0)
                                strDriver = strName;
                            break;
                        case ActionBase.etActionType.ATimeChange:
                        case ActionBase.etActionType.AEnd:
                            // The period closes: its row, then its drivers' rows.
                            if (nBegin != 0)
                            {
                                string strText = "";
                                ReportHelper.AddXMLTag(ref strText, "device", strDevice, false);
                                ReportHelper.AddXMLTag(ref strText, "car", strCar, false);
                                ReportHelper.AddXMLTag(ref strText, "regnumber", strRegNumber, false);
                                ReportHelper.AddXMLTag(ref strText, "date", ReportDataLoader.ConvertFromUnixTimestamp(nBegin).ToLocalTime().ToShortDateString(), false);
                                ReportHelper.AddXMLTag(ref strText, "begin", ReportHelper.GetStringUTCDate(nBegin), false);
                                ReportHelper.AddXMLTag(ref strText, "end", ReportHelper.GetStringUTCDate(nEnd), false);
                                ReportHelper.AddXMLTag(ref strText, "duration", ReportDataLoader.GetStringPeriod(nEnd - nBegin), false);
                                ReportHelper.AddXMLTag(ref strText, "distance", dDistance.ToString("0.000"), false);
                                // The trim removes the empty name from the list: the drivers ""
                                // and "X" join to ", X", which becomes "X".
                                ReportHelper.AddXMLTag(ref strText, "driver", string.Join(", ", listDrivers.ToArray()).Trim(' ', ','), false);
                                ReportHelper.AddXMLTag(ref strText, "action", strText, true);
                                foreach (string strPeriodDriver in listDrivers)
                                {
                                    // Driver rows are written only with driver mileage on;
                                    // otherwise the loop stops on its first pass.
                                    if (!bDriverMiliage)
                                        break;
                                    DriverPeriod period = drivers[strPeriodDriver];
                                    string strDriverText = "";
                                    ReportHelper.AddXMLTag(ref strDriverText, "device", strDevice, false);
                                    ReportHelper.AddXMLTag(ref strDriverText, "date", ReportDataLoader.ConvertFromUnixTimestamp(nBegin).ToLocalTime().ToShortDateString(), false);
                                    ReportHelper.AddXMLTag(ref strDriverText, "driver", strPeriodDriver, false);
                                    ReportHelper.AddXMLTag(ref strDriverText, "driver_period", ReportDataLoader.FormatTimePeriod(period.nBegin, period.nEnd), false);
                                    ReportHelper.AddXMLTag(ref strDriverText, "duration", ReportDataLoader.GetStringPeriod(period.nEnd - period.nBegin), false);
                                    ReportHelper.AddXMLTag(ref strDriverText, "distance", period.dDistance.ToString("0.000"), false);
                                    ReportHelper.AddXMLTag(ref strDriverText, "driver_action", strDriverText, true);
                                    strText += strDriverText;
                                }
                                // The fragment parses all of the text at once, so the
                                // driver_action elements follow their action element as siblings
                                // under the root.
                                XmlDocumentFragment objFragment = objXml.CreateDocumentFragment();
                                objFragment.InnerXml = strText;
                                DocRoot.AppendChild(objFragment);
                            }
                            // The reset runs after every time change or end, even for a period
                            // without movement, so only the current driver carries into the next
                            // period.
                            nBegin = nEnd = 0;
                            dDistance = 0;
                            drivers.Clear();
                            listDrivers.Clear();
                            break;
                    }
                }
            }

            // DocRoot is attached only after all rows are appended, and the file is written even
            // when it holds no rows.
            objXml.AppendChild(DocRoot);
            objXml.Save(strFilePath);
            // A file name already in the table is not added again, so repeated calls with the same
            // stamp keep one entry.
            if (File.Exists(strFilePath) && !objReports.Contains(strFileName))
                objReports.Add(strFileName, strFilePath);
        }

        /// <summary>
        /// The settings of the report (FrmWorkingTime), under HKCU.
        /// </summary>
        internal const string FrmWorkingTimeKey = "Software\\NorvoRo\\Settings\\Reports\\WorkingTime";
    }
}
