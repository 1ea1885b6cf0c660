/*
 * Builds the XML data file for a travel pass report that covers one part of each day for a single
 * device. Create_Travel_Pass1_PartOfDay gets the document and the vehicle details, re-splits the
 * device's data with the day-part bounds, and walks the resulting actions in order. A MOVING tag
 * opens a PassInfo. Movements, stops and signal breaks that follow add to its totals, and AddRow
 * adds their rows. The next other tag hands the pass to WritePass, which appends a head element
 * and its rows to the document root. The driver name carries over from one pass to the next, and
 * the saved file is entered in the report table under its file name.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using DataAnalysatorTestN;
using STmodConstants;

namespace TravelPass1PartOfDayRpt
{
    internal class ReportMethods
    {
        /// <summary>
        /// The travel pass of one part of a day: its rows (as XML text) and its totals.
        /// </summary>
        private class PassInfo
        {
            /// <summary>
            /// Unix time of the MOVING tag. It becomes group_time on the head and on every row,
            /// which links the rows to their pass.
            /// </summary>
            public int nTimeBegin;
            /// <summary>
            /// Action elements joined as XML text. WritePass skips a pass whose text is still
            /// empty.
            /// </summary>
            public string strRows = "";
            /// <summary>
            /// Distance in decimetres. It is divided by 10000 to get kilometres for the fuel
            /// figure.
            /// </summary>
            public double dRun;
            public int nDriveTime;
            public int nStopTime;
            public int nStops;
            public int nSignalBreak;
        }

        /// <summary>
        /// Writes into TravelPass1PartOfDayRpt_&lt;stamp&gt;.xml one travel pass per day of the device, covering the part
        /// of the day between nDeltaFrom and nDeltaTo (Unix times whose time of day counts): each movement and stop
        /// (start, end, event, location, duration, kilometres, maximum speed) and the pass's totals (driving time,
        /// kilometres, stops, signal breaks, fuel by the vehicle's norm, odometer at its begin and end). The engine
        /// analyses only that part of each day and tags its begin (MOVING) and end (STANDING).
        /// </summary>
        public static void Create_Travel_Pass1_PartOfDay(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, object objDeviceReport,
            ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport, int nDeltaFrom, int nDeltaTo)
        {
            // A null argument casts to null and reaches the check below, while an object of
            // another type throws from the cast itself.
            STDevice objDevice = (STDevice)objDeviceReport;
            if (objDevice == null)
                throw new Exception("Null reference!");

            string strFileName = modConstants.RPT_KEY + "_" + strNameStamp + ".xml";
            // The folder is joined by plain concatenation, so it must end with its own separator.
            string strFilePath = modConstants.RPT_FOLDER + strFileName;
            XmlDocument objXml = new XmlDocument();
            XmlElement DocRoot = null;
            ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFilePath);

            string strCar = "";
            string strRegNum = "";
            // Car and registration number stay empty when the automobile or its brand is not
            // found.
            STAutomobile objAuto = objRptDataLoader.GetAutomobile(objDevice.automobileID);
            if (objAuto != null)
            {
                strRegNum = objAuto.RegNo;
                STBrand objBrand = objRptDataLoader.GetBrand(objAuto.AutoTypeID);
                if (objBrand != null)
                    strCar = objBrand.CarMakes + " " + objBrand.Model;
            }

            // The part of the day in seconds after local midnight, as the driving time report gives it.
            int nSplitTimeDeltaBegin = nDeltaFrom % 86400;
            // The modulo keeps only the seconds into the day. For example, 3*86400+28800 gives
            // 28800.
            int nSplitTimeDeltaEnd = nDeltaTo % 86400;
            // Both values are adjusted in place before they go into the split parameters.
            ReportHelper.GetSplitTimeLocal(ref nSplitTimeDeltaBegin, ref nSplitTimeDeltaEnd);
            SplitParams splitParams = new SplitParams();
            splitParams.dwm = 1;
            splitParams.rfidSplit = true;
            splitParams.expandManeuver = true;
            splitParams.nSplitTimeDeltaBegin = nSplitTimeDeltaBegin;
            splitParams.nSplitTimeDeltaEnd = nSplitTimeDeltaEnd;
            // When the re-split fails, no pass is written, but the document is still saved and
            // registered below.
            if (objRptDataLoader.ResplitDevice(objDevice, dtDateFrom, dtDateTo, splitParams))
            {
                ReportResult result = objRptDataLoader.GetActionList(objDevice.BoxID);
                // Without a conclusion the fuel norm is 0, so expense_total shows 0.00.
                double dFuelNormal = result.Conclusion == null ? 0 : ((ObvaZo.ISTMapDevice)result.Conclusion).FuelNormal;
                string strPeriodDay = ReportHelper.GetFormattedDayPeriod(nDeltaFrom, nDeltaTo);
                string strDriver = "";
                // Null means no day part is open. Until the next MOVING tag, only driver changes
                // have any effect.
                PassInfo pass = null;
                foreach (ActionBase action in result.actionList)
                {
                    int nDuration = action.TimeEnd - action.TimeBegin;
                    switch (action.ActionType)
                    {
                        case ActionBase.etActionType.AMovementTag:
                            // A MOVING tag while a pass is open starts a new pass, and the open
                            // one is dropped without being written.
                            if (((ActionMovementTag)action).Tag == (int)ReportDataLoader.ETimeStatus.MOVING)
                            {
                                pass = new PassInfo();
                                pass.nTimeBegin = action.TimeBegin;
                            }
                            else if (pass != null)
                            {
                                // The closing tag's begin time serves as the pass end for the
                                // end_mileage reading.
                                WritePass(pass, action.TimeBegin, objXml, DocRoot, objDevice, objRptDataLoader, strCar, strRegNum, strDriver, strPeriodDay, dFuelNormal);
                                pass = null;
                            }
                            break;
                        case ActionBase.etActionType.ALogInterval:
                        case ActionBase.etActionType.AManeuver:
                            // Intervals with no positive distance add neither drive time nor a
                            // row.
                            if (pass == null || action.DistanceDecimeters <= 0)
                                break;
                            pass.dRun += action.DistanceDecimeters;
                            pass.nDriveTime += nDuration;
                            // Maneuvers carry no speed value, so their row shows 0.
                            int nMaxSpeed = action is ActionLogInterval ? ((ActionLogInterval)action).MaxSpeed : 0;
                            AddRow(pass, action, objRptDataLoader, nMaxSpeed.ToString());
                            break;
                        case ActionBase.etActionType.AStop:
                        case ActionBase.etActionType.ABreak:
                            // Stops and breaks of zero length are not counted and get no row.
                            if (pass == null || nDuration <= 0)
                                break;
                            pass.nStopTime += nDuration;
                            pass.nStops++;
                            AddRow(pass, action, objRptDataLoader, "");
                            break;
                        case ActionBase.etActionType.AFakeInterval:
                            // Signal breaks only add to the pass total and produce no row of their
                            // own.
                            if (pass != null)
                                pass.nSignalBreak += nDuration;
                            break;
                        case ActionBase.etActionType.ADriverChange:
                            string strName = ReportHelper.GetDriverName(action);
                            // An empty name leaves the previous driver in place.
                            if (strName.Length > 0)
                                strDriver = strName;
                            break;
                    }
                }
            }

            // A pass still open when the action list ends is not written.
            objXml.Save(strFilePath);
            // The Contains check keeps a repeated stamp from adding the same key twice, which
            // Hashtable.Add would reject.
            if (File.Exists(strFilePath) && !objReports.Contains(strFileName))
                objReports.Add(strFileName, strFilePath);
        }

        /// <summary>
        /// One movement or stop of the pass: start, end, event (the action's name), location at its end, duration,
        /// kilometres and maximum speed.
        /// </summary>
        private static void AddRow(PassInfo pass, ActionBase action, ReportDataLoader objRptDataLoader, string strMaxSpeed)
        {
            string strText = "";
            ReportHelper.AddXMLTag(ref strText, "start", ReportHelper.GetStringUTCDate(action.TimeBegin), false);
            ReportHelper.AddXMLTag(ref strText, "end", ReportHelper.GetStringUTCDate(action.TimeEnd), false);
            ReportHelper.AddXMLTag(ref strText, "event", ReportHelper.GetReportResourceString(action.ActionType.ToString(), modConstants.CURRENT_LANGUAGE), false);
            ReportHelper.AddXMLTag(ref strText, "location", objRptDataLoader.GetAddressByLonLat(action.EndLon, action.EndLat), false);
            // Duration is end minus begin in seconds, which matches the value used for the pass
            // totals.
            ReportHelper.AddXMLTag(ref strText, "period", ReportDataLoader.GetStringPeriod(action.TimeEnd - action.TimeBegin), false);
            ReportHelper.AddXMLTag(ref strText, "run", ReportHelper.DmToStrKm(action.DistanceDecimeters, ""), false);
            ReportHelper.AddXMLTag(ref strText, "max_speed", strMaxSpeed, false);
            // Repeats the pass's begin time so the row can be grouped under its head.
            ReportHelper.AddXMLTag(ref strText, "group_time", pass.nTimeBegin.ToString(), false);
            // The tags gathered so far become the content of one action element.
            ReportHelper.AddXMLTag(ref strText, "action", strText, true);
            pass.strRows += strText;
        }

        /// <summary>
        /// Appends the pass (when it holds a row) with its head and totals; fuel = kilometres x norm (l/100 km).
        /// </summary>
        private static void WritePass(PassInfo pass, int nTimeEnd, XmlDocument objXml, XmlElement DocRoot, STDevice objDevice,
            ReportDataLoader objRptDataLoader, string strCar, string strRegNum, string strDriver, string strPeriodDay, double dFuelNormal)
        {
            // A pass with no rows leaves the document unchanged.
            if (pass.strRows.Length == 0)
                return;
            string strText = "";
            ReportHelper.AddXMLTag(ref strText, "group_time", pass.nTimeBegin.ToString(), false);
            ReportHelper.AddXMLTag(ref strText, "date", ReportDataLoader.ConvertFromUnixTimestamp(pass.nTimeBegin).ToLocalTime().ToShortDateString(), false);
            ReportHelper.AddXMLTag(ref strText, "period_day", strPeriodDay, false);
            ReportHelper.AddXMLTag(ref strText, "device", ReportHelper.FormatDeviceMask(objDevice.BoxID), false);
            ReportHelper.AddXMLTag(ref strText, "car", strCar, false);
            ReportHelper.AddXMLTag(ref strText, "reg_num", strRegNum, false);
            ReportHelper.AddXMLTag(ref strText, "driver", strDriver, false);
            // Odometer readings are taken at the pass begin and at the closing tag, then divided
            // by 1000 for kilometres.
            ReportHelper.AddXMLTag(ref strText, "begin_mileage", (objRptDataLoader.GetMileageInTimeInMeters(objDevice.BoxID, pass.nTimeBegin) / 1000).ToString(), false);
            ReportHelper.AddXMLTag(ref strText, "end_mileage", (objRptDataLoader.GetMileageInTimeInMeters(objDevice.BoxID, nTimeEnd) / 1000).ToString(), false);
            ReportHelper.AddXMLTag(ref strText, "drive_time_total", ReportDataLoader.GetStringPeriod(pass.nDriveTime), false);
            ReportHelper.AddXMLTag(ref strText, "run_total", ReportHelper.DmToStrKm(pass.dRun, ""), false);
            // Shows the count and the summed duration together, for example "3 / " followed by the
            // period text.
            ReportHelper.AddXMLTag(ref strText, "stops_total", pass.nStops.ToString() + " / " + ReportDataLoader.GetStringPeriod(pass.nStopTime), false);
            ReportHelper.AddXMLTag(ref strText, "signal_break_total", ReportDataLoader.GetStringPeriod(pass.nSignalBreak), false);
            // For example, 1,250,000 dm is 125 km, and with a norm of 8 l/100 km this gives 125 *
            // 8 / 100 = 10.00.
            ReportHelper.AddXMLTag(ref strText, "expense_total", (pass.dRun / 10000 * dFuelNormal / 100).ToString("0.00"), false);
            // The head tags become the content of one pass element, built the same way as the
            // action element in AddRow.
            ReportHelper.AddXMLTag(ref strText, "pass", strText, true);

            XmlDocumentFragment objFragment = objXml.CreateDocumentFragment();
            // The fragment holds the pass element followed by its action elements as siblings, so
            // passes land under the root in the order they close.
            objFragment.InnerXml = strText + pass.strRows;
            DocRoot.AppendChild(objFragment);
        }
    }
}
