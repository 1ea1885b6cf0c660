/*
 * Builds or extends the XML file that backs one General Summary report for a single device over a
 * date range. STReportManager.MakeReportFiles passes in the name stamp, dates, device, loader and
 * filter value. The device's actions are re-split and walked in order; distance, driving time,
 * signal-loss time, drivers and refuels are summed until an ATimeChange or AEnd action closes a
 * period. Each closed period then becomes one action entry, and the sums reset. The devices and
 * device_actions elements go under the root, the file is saved, and its path is recorded in
 * objReports so CommonMethods.LoadReport can later read it into a DataSet.
 */
using System;
using System.Xml;
using System.IO;
using STmodConstants;
using System.Collections.Generic;
using System.Collections;
using DataAnalysatorTestN;

public class ReportMethods
{
    public class ReportsDetailsInfo
    {
        public int nDeviceID;
        public int nGroupTime;
        public int ntimeBegin;
        public int ntimeEnd;
        public TimeSpan tmsPeriodDriving;
        public string strDriverName;
        public double distance;

    };

    /// <summary>
    /// The main method
    /// </summary>
    public static void Create_General_Summary_Report(string strNameStamp, 
                                                     DateTime dtDateFrom, DateTime dtDateTo,
                                                     ref object objDeviceReport, 
                                                     ref System.Collections.Hashtable objReports,
                                                     ref DataAnalysatorTestN.ReportDataLoader objRptDataLoader,
                                                     object objTagReport)
    {
        XmlDocument xmldoc = new XmlDocument();
        // With no resolver, Load does not fetch external DTDs or entities named in an existing
        // file.
        xmldoc.XmlResolver = null;
        XmlElement rootElement, element, elElements, el_action;
        TimeSpan ts;
        XmlDocumentFragment docFrag;
        string driverName = "";

        try
        {
            // The folder is joined to the name with no separator added, so RPT_FOLDER must end
            // with one; stamp "A1" gives "GeneralSummaryRpt_A1.xml".
            string strReportName = "GeneralSummaryRpt_" + strNameStamp + ".xml";
            string strReportRootFile = modConstants.RPT_FOLDER + strReportName;

            // A null loader returns before anything is written, so no file is saved and objReports
            // is left unchanged.
            if (objRptDataLoader == null)
                return;

            // load the the root relationship file
            if (!System.IO.File.Exists(strReportRootFile))
            {
                // A new file gets a declaration and an empty "actions" root; an existing file
                // keeps its root, so each run appends another devices/device_actions pair after
                // the earlier ones.
                xmldoc.AppendChild(xmldoc.CreateXmlDeclaration("1.0", "utf-8", "yes"));
                rootElement = xmldoc.CreateElement("actions");
                xmldoc.AppendChild(rootElement);
            }
            else
            {
                xmldoc.Load(strReportRootFile);
                rootElement = xmldoc.DocumentElement;
            }

            // Both containers are filled during the loop and attached to the root only at the end,
            // so an exception before that leaves the file on disk untouched.
            el_action = xmldoc.CreateElement("device_actions");

            elElements = xmldoc.CreateElement("devices");

            // A value that is not an STDevice throws InvalidCastException here; a null one throws
            // the "Null reference" exception below.
            DataAnalysatorTestN.STDevice dev = (DataAnalysatorTestN.STDevice)objDeviceReport;

            if (dev == null)
                throw new Exception("Null reference");

            DataAnalysatorTestN.ReportResult rr;

            DataAnalysatorTestN.SplitParams split_params = new DataAnalysatorTestN.SplitParams();
            // Unboxing needs a boxed int; STReportManager's FilterOptions defaults to 0 for this
            // reason.
            split_params.dwm = (int)objTagReport;
            split_params.rfidSplit = true;
            split_params.expandManeuver = true;

            // If the re-split fails, both containers stay empty but are still appended, saved and
            // registered.
            if (objRptDataLoader.ResplitDevice(dev, dtDateFrom, dtDateTo, split_params))
            {
                rr = objRptDataLoader.GetActionList(dev.BoxID);
                objRptDataLoader.RefreshRefuelList(dev.BoxID, false);

                element = xmldoc.CreateElement("device");
                // The same privilege check at 761 picks the HID form for the action entries, so
                // the device element and the action entries stay consistent.
                if (ReportHelper.TestPrivilege(137438953472L))
                {
                    element.InnerText = ReportHelper.GetHIDforSOLVEREN(dev.HID).ToString();
                }
                else
                {
                    element.InnerText = dev.HID.ToString();
                }

                elElements.AppendChild(element);

                string modelName = "";
                string regNumber = "";
                TimeSpan ts_run = new TimeSpan(0, 0, 0);
                TimeSpan ts_los = new TimeSpan(0, 0, 0);
                TimeSpan ts_Long_los = new TimeSpan(0, 0, 0);
                double nRun = 0;
                double nFuelDrain = 0;
                List<string> driverList = new List<string>();
                bool bCalibed = false;

                // A missing automobile or brand leaves the registration or model empty; the model
                // is built as "<make> <model>".
                STAutomobile aut = objRptDataLoader.GetAutomobile(dev.automobileID);

                if (aut != null)
                {
                    regNumber = aut.RegNo;

                    STBrand br = objRptDataLoader.GetBrand(aut.AutoTypeID);
                    if (br != null)
                    {
                        modelName = br.CarMakes + " " + br.Model;
                    }
                }

                // This value is read again at 743 before every period is written, and only that
                // later reading reaches the output.
                ECalibrationType calibration = objRptDataLoader.GetCalibration(dev.BoxID);
                bCalibed = true;
                if (calibration == ECalibrationType.eNotCalibrated)
                {
                    bCalibed = false;
                }

                // Start of the current period as a Unix timestamp: the report's start until a SENSOR
                // action or a closed period moves it.
                int lStart = ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime());
                // Refuels at or before this time were already summed into a closed period.
                DateTime dtCounted = DateTime.MinValue;

                foreach (ActionBase action in rr.actionList)
                {
                    // Decimeters to km: 25000 dm × 0.0001 = 2.5 km. At 777 the total is multiplied
                    // by 10000 back to decimeters for DmToStrKm.
                    nRun = nRun + action.DistanceDecimeters * 0.0001; // in km

                    if (action.ActionType == ActionBase.etActionType.ADriverChange)
                    {
                        ActionDriverChange actionDC = (ActionDriverChange)action;

                        if (actionDC.Chanel == DataAnalysatorTestN.ActionDriverChange.EChannel.eDriver)
                        {
                            // Only driver-channel changes count; a blank or whitespace name falls
                            // back to the card ID, and each name is listed once per period.
                            if (actionDC.DriverName.Trim().Length == 0)
                            {
                                driverName = actionDC.CardID;
                            }
                            else
                            {
                                driverName = actionDC.DriverName;
                            }

                            if (!(driverList.Contains(driverName)))
                            {
                                driverList.Add(driverName);
                            }
                        }
                    }

                    if (action.ActionType == ActionBase.etActionType.ALogInterval)
                    {
                        // A log interval with no positive distance adds no driving time; otherwise
                        // its full span is added.
                        if (action.DistanceDecimeters <= 0)
                        {
                            ts = new TimeSpan(0, 0, 0);
                        }
                        else
                        {
                            ts = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime() -
                                ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime();
                        }
                        ts_run = ts_run + ts;
                    }
                    if (action.ActionType == ActionBase.etActionType.AManeuver)
                    {
                        // Manoeuvres always add their full span to driving time.
                        ts = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime() - 
                            ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime();
                        ts_run = ts_run + ts;
                    }

                    // NO_GPS
                    if (action.ActionType == ActionBase.etActionType.AFakeInterval)
                    {
                        ts = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime() - ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime();
                        // Gaps over 1200 s count as long signal loss: 1500 s goes to ts_Long_los,
                        // while exactly 1200 s goes to ts_los.
                        if(ts.TotalSeconds > 1200)
                            ts_Long_los = ts_Long_los  + ts;
                        else
                            ts_los = ts_los + ts;
                    }

                    if (action.ActionType == ActionBase.etActionType.ABegin)
                    {
                       // An ABegin action moves the period start to its own begin time.
                       lStart = action.TimeBegin;
                    }

                    if (action.ActionType == ActionBase.etActionType.ATimeChange || 
                        action.ActionType == ActionBase.etActionType.AEnd)
                    {
                        // at this point we have needed variables, compute the ouptut format
                        string strDriverName = "";
                        // Names are joined with "; ", so ["A", "B"] becomes "A; B".
                        int icount = 0;
                        foreach (string strDrName in driverList)
                        {
                            if (icount == 0)
                            {
                                strDriverName = strDrName;
                            }
                            else
                            {
                                strDriverName = strDriverName + "; " + strDrName;
                            }
                            icount++;
                        }

                        foreach (RefuelAnalyser refuel in rr.refuelListAnalyser)
                        {
                            // A refuel counts only if it falls between lStart and this action's
                            // begin time and is strictly after dtCounted. A refuel exactly on a
                            // boundary therefore lands in the earlier period and is not counted
                            // again in the next one.
                            if ((refuel.TimeRealUtc < ReportDataLoader.ConvertFromUnixTimestamp(lStart)) || 
                                (refuel.TimeRealUtc <= dtCounted) ||
                                (refuel.TimeRealUtc > ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin)))
                                continue;

                            // Only System and Connect refuels add to the drained amount; other
                            // types are skipped.
                            if ((refuel.RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem) ||
                                (refuel.RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect))
                            {
                                nFuelDrain = nFuelDrain + refuel.Fuel;
                            }
                        }

                        //calculate the time periods
                        string strTs_run = ReportDataLoader.GetStringPeriod(ts_run);
                        string strTs_los = ReportDataLoader.GetStringPeriod(ts_los);
                        string strTs_Long_los = ReportDataLoader.GetStringPeriod(ts_Long_los);
                        calibration = objRptDataLoader.GetCalibration(dev.BoxID);
                        bCalibed = true;
                        if (calibration == DataAnalysatorTestN.ECalibrationType.eNotCalibrated)
                        {
                            bCalibed = false;
                        }

                        string strCalibed = "";
                        if (bCalibed == true)
                        {
                            strCalibed = ReportHelper.GetReportResourceString("yes", modConstants.CURRENT_LANGUAGE);
                        }
                        else
                        {
                            strCalibed = ReportHelper.GetReportResourceString("no", modConstants.CURRENT_LANGUAGE);
                        }

                        string temp_string = "";
                        if (ReportHelper.TestPrivilege(137438953472L))
                        {
                            ReportHelper.AddXMLTag(ref temp_string, "device", ReportHelper.GetHIDforSOLVEREN(dev.HID).ToString(), false);
                        }
                        else
                        {
                            ReportHelper.AddXMLTag(ref temp_string, "device", dev.HID.ToString(), false);
                        }
                        // The period start, lStart, is written as the group time; DataReport at
                        // 783 spans from lStart to this action's end.
                        ReportHelper.AddXMLTag(ref temp_string, "groupTimePeriod", ReportHelper.GetStringUTCDate(lStart), false);
                        ReportHelper.AddXMLTag(ref temp_string, "periodDrive", strTs_run, false);

                        ReportHelper.AddXMLTag(ref temp_string, "driver", strDriverName, false);
                        ReportHelper.AddXMLTag(ref temp_string, "car", modelName, false);
                        ReportHelper.AddXMLTag(ref temp_string, "reg_number", regNumber, false);


                        ReportHelper.AddXMLTag(ref temp_string, "run", ReportHelper.DmToStrKm(nRun * 10000.0, ""), false);
                        ReportHelper.AddXMLTag(ref temp_string, "lossSignal", strTs_los, false);
                        ReportHelper.AddXMLTag(ref temp_string, "long_lossSignal", strTs_Long_los, false);
                        // "F" uses the current culture's default decimal count; 12.5 gives "12.50"
                        // when that count is two.
                        ReportHelper.AddXMLTag(ref temp_string, "refuel_drain", nFuelDrain.ToString("F"), false);
                        ReportHelper.AddXMLTag(ref temp_string, "calibFuel", strCalibed, false);

                        ReportHelper.AddXMLTag(ref temp_string, "DataReport", ReportDataLoader.FormatTimePeriod(lStart, action.TimeEnd), false);

                        // The fields gathered above are combined into one action entry. InnerXml
                        // at 788 parses it and throws if it is not well-formed.
                        ReportHelper.AddXMLTag(ref temp_string, "action", temp_string, true);

                        docFrag = xmldoc.CreateDocumentFragment();
                        docFrag.InnerXml = temp_string;
                        el_action.AppendChild(docFrag);

                        //reset the variable
                        ts_run = new TimeSpan(0, 0, 0);
                        ts_los = new TimeSpan(0, 0, 0);
                        ts_Long_los = new TimeSpan(0, 0, 0);
                        nRun = 0;
                        nFuelDrain = 0;
                        driverList.Clear();
                        // The last driver seen carries over as the first driver of the next
                        // period.
                        driverList.Add(driverName);
                        // The next period starts where this one's closing action begins, and
                        // dtCounted blocks refuels already summed.
                        lStart = action.TimeBegin;
                        dtCounted = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin);
                        bCalibed = false;
                    }
                }
            }

            rootElement.AppendChild(elElements);
            rootElement.AppendChild(el_action);

            // Save overwrites the file with the loaded content plus this run's additions.
            xmldoc.Save(strReportRootFile);
            if (System.IO.File.Exists(strReportRootFile))
            {
                // Keyed by file name, a second run with the same stamp replaces the entry rather
                // than adding one.
                objReports[strReportName] = strReportRootFile;
            }
        }
        catch (Exception ex)
        {
            // Any failure is rethrown as a plain Exception that carries only the message, so
            // callers never see the original exception type.
            throw new Exception(ex.Message);
        }
    }
}
