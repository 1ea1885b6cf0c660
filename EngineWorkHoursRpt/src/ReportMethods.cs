/*
 * Builds or extends an XML data file of engine work-hour rows for one device and period, which
 * CommonMethods.LoadReport later reads into the Crystal report. The method re-splits the device's
 * track into actions through the ReportDataLoader and reads the engine-hour counter at each action
 * boundary. It walks the contact sensor changes to find when the engine was on. Each segment whose
 * counter moved becomes an action element, each period end adds a GroupTime element, and the saved
 * file is recorded in the caller's hashtable.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;

using STmodConstants;
using DataAnalysatorTestN;

/// <summary>
/// Summary description for Methods.
/// </summary>
public class ReportMethods
{
    /// <summary>
    /// Real ID of the engine contact sensor for the device being processed; each call overwrites
    /// this static field, and the sensor scans below read it.
    /// </summary>
    public static int SENSORCONTACT;
    /// <summary>
    /// An existing file with the same name stamp is appended to rather than replaced, so calls with
    /// one stamp and different devices collect into one file. objDeviceReport must be an STDevice,
    /// and objTagReport must convert to an int.
    /// </summary>
    public static void Create_Engine_Work_Hours_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object objDeviceReport,
        ref System.Collections.Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport)
    {
        XmlDocument xmlDoc = new XmlDocument();
        // With no resolver, loading an existing report file does not fetch external DTDs or
        // entities.
        xmlDoc.XmlResolver = null;
        XmlElement root;
        XmlElement device;
        XmlElement devices;
        XmlElement device_actions;
        XmlDocumentFragment xfrag;

        string strDriver = "";
        STDevice curDevice = (STDevice)objDeviceReport;

        try
        {
            string strRepFileName = "EngineWorkHoursRpt_" + strNameStamp + ".xml";
            // The path is built by plain concatenation, so RPT_FOLDER needs its trailing
            // separator; folder "out\" and stamp "42" give "out\EngineWorkHoursRpt_42.xml".
            string strFullNameFile = modConstants.RPT_FOLDER + strRepFileName;

            // Without a loader, nothing is written and nothing is added to objReports.
            if (objRptDataLoader == null) { return; }

            // A new file gets an actions root; an existing file keeps its content, and the new
            // elements go under its document element.
            if (!File.Exists(strFullNameFile))
            {
                xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "yes"));
                root = xmlDoc.CreateElement("actions");
                xmlDoc.AppendChild(root);
            }
            else
            {
                xmlDoc.Load(strFullNameFile);
                root = xmlDoc.DocumentElement;
            }
            // Both containers are new on each call and are appended to the root only at the end.
            // Every call therefore adds its own devices/device_actions pair, even when the resplit
            // fails and both stay empty.
            device_actions = xmlDoc.CreateElement("device_actions");
            devices = xmlDoc.CreateElement("devices");

            ReportResult objReport;
            SplitParams sp = new SplitParams();
            sp.rfidSplit = true;
            // The filter option is passed as dwm, and the manager's default "0" gives 0. A
            // non-numeric value throws here and is rethrown below.
            sp.dwm = Convert.ToInt32(objTagReport);
            bool flagSensorActive = false;
            if (objRptDataLoader.ResplitDevice(curDevice, dtDateFrom, dtDateTo, sp))
            {
                objReport = objRptDataLoader.GetActionList(curDevice.BoxID);
                objRptDataLoader.LoadSensorInfo();
                // Must follow LoadSensorInfo, since the sensor definitions list it fills is passed
                // in here.
                SENSORCONTACT = ReportDataLoader.GetDeviceEngineSensor(ref objReport, ref objRptDataLoader.SensorsInfo.listSensorDefinitions);
                device = xmlDoc.CreateElement("device");
                // When this privilege check passes, the written device identifier is the
                // GetHIDforSOLVEREN mapping of the HID instead of the HID itself; every action row
                // makes the same choice.
                if (ReportHelper.TestPrivilege(0x0000002000000000))
                    device.InnerText = ReportHelper.GetHIDforSOLVEREN(curDevice.HID).ToString();
                else
                    device.InnerText = curDevice.HID.ToString();
                devices.AppendChild(device);

                // motoHourStart is the engine-hour counter at the start of the open segment, and
                // motoHourEnd holds that segment's start timestamp, not a counter value.
                // startTimePeriod is the timestamp where the current period began. All three stay
                // 0 until an ABegin action sets them.
                int motoHourStart = 0, motoHourEnd = 0, startTimePeriod = 0;
                foreach (ActionBase action in objReport.actionList)
                {
                    // открито ключе
                    if (action.ActionType == ActionBase.etActionType.ABegin)
                    {
                        // The counter is read at the local time of the action, while motoHourEnd
                        // and startTimePeriod keep the raw Unix seconds.
                        motoHourStart = objRptDataLoader.GetMotoHour(curDevice.BoxID, ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime());
                        startTimePeriod = action.TimeBegin;
                        motoHourEnd = action.TimeBegin;
                    }

                    // сменен водач
                    if (action.ActionType == ActionBase.etActionType.ADriverChange)
                    {
                        ActionDriverChange ActionDriver = (ActionDriverChange)action;
                        int endMotoHour = objRptDataLoader.GetMotoHour(curDevice.BoxID, ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime());
                        // A driver change closes a row only when the counter moved and the change
                        // came on channel 0; on other channels it only updates the driver name
                        // below.
                        if (motoHourStart != endMotoHour && ActionDriver.Chanel == 0)
                        {
                            TimeSpan tsBeginEndPeriod = new TimeSpan(0, 0, endMotoHour - motoHourStart);
                            // Off time is the wall time since the segment start minus the counter
                            // increase, both in seconds. For motoHourEnd 1000, TimeBegin 4600 and
                            // a counter going from 7200 to 9000, periodON is 1800 s and kd = 4600
                            // - (1000 + 1800) = 1800 s off.
                            int kd = (action.TimeBegin - (motoHourEnd + (endMotoHour - motoHourStart)));
                            TimeSpan tsMiddlePeriod = new TimeSpan(0, 0, kd);
                            int startTimeOnEngine = -1, endTimeOnEngine = -1;
                            string strStartTimeON = "", strEndTimeON = "";
                            // If the contact was still on when the previous segment closed, the
                            // engine counts as on from this segment's start.
                            if (flagSensorActive) startTimeOnEngine = motoHourEnd;


                            List<SensorChange> scList = objRptDataLoader.GetActionList(curDevice.BoxID).sensorChangeList;
                            foreach (SensorChange ssch in scList)
                            {
                                // Only engine contact changes at or after the segment start count,
                                // and the scan stops at the first such change later than
                                // action.TimeEnd.
                                if (ssch.RealID == SENSORCONTACT && ssch.SensorTimeOriginal >= motoHourEnd)
                                {
                                    if (ssch.SensorTimeOriginal > action.TimeEnd)
                                        break;
                                    if (ssch.RealValue == 1)
                                    {
                                        flagSensorActive = true;
                                        // Only the first switch-on strictly after the segment
                                        // start is kept. With several on/off cycles, begin is the
                                        // first on and end is the last off.
                                        if ((ssch.SensorTimeOriginal > motoHourEnd) && (startTimeOnEngine == -1))
                                            startTimeOnEngine = ssch.SensorTimeOriginal;
                                    }
                                    else
                                    {
                                        // An off change ends the on time only if the contact was
                                        // on. flagSensorActive carries across segments and
                                        // actions.
                                        if (flagSensorActive) endTimeOnEngine = ssch.SensorTimeOriginal;
                                        flagSensorActive = false;
                                    }
                                }
                            }
                            // If the contact is still on at the end, the on time closes at
                            // action.TimeEnd. A begin or end left at -1 is written as an empty
                            // string.
                            if (flagSensorActive)
                                endTimeOnEngine = action.TimeEnd;
                            if (startTimeOnEngine != -1) strStartTimeON = ReportHelper.GetStringUTCDate(startTimeOnEngine);
                            if (endTimeOnEngine != -1) strEndTimeON = ReportHelper.GetStringUTCDate(endTimeOnEngine);

                            xfrag = xmlDoc.CreateDocumentFragment();
                            TimeSpan tsBegin = new TimeSpan(0, 0, motoHourStart);
                            TimeSpan tsEnd = new TimeSpan(0, 0, endMotoHour);
                            string strTimeBeginEndPeriod = ReportDataLoader.GetStringPeriod(tsBeginEndPeriod);
                            string strTimeMiddlePeriod = ReportDataLoader.GetStringPeriod(tsMiddlePeriod);
                            String strBagin = "";
                            if (ReportHelper.TestPrivilege(0x0000002000000000))
                                ReportHelper.AddXMLTag(ref strBagin, "device", ReportHelper.GetHIDforSOLVEREN(curDevice.HID).ToString());
                            else
                                ReportHelper.AddXMLTag(ref strBagin, "device", curDevice.HID.ToString());
                            ReportHelper.AddXMLTag(ref strBagin, "devMasked", ReportHelper.FormatDeviceMask(curDevice.BoxID));
                            ReportHelper.AddXMLTag(ref strBagin, "begin", strStartTimeON);
                            ReportHelper.AddXMLTag(ref strBagin, "end", strEndTimeON);
                            ReportHelper.AddXMLTag(ref strBagin, "periodON", strTimeBeginEndPeriod);
                            ReportHelper.AddXMLTag(ref strBagin, "periodOFF", strTimeMiddlePeriod);
                            ReportHelper.AddXMLTag(ref strBagin, "beginMotoHour", ReportHelper.GetStringEngineHours(motoHourStart));
                            ReportHelper.AddXMLTag(ref strBagin, "endMotoHour", ReportHelper.GetStringEngineHours(endMotoHour));
                            ReportHelper.AddXMLTag(ref strBagin, "driver", strDriver);
                            ReportHelper.AddXMLTag(ref strBagin, "groupTime", ReportHelper.GetStringUTCDate(startTimePeriod));
                            ReportHelper.AddXMLTag(ref strBagin, "consumption", ReportHelper.GetStringUTCDate(startTimePeriod));
                            // The collected fields are passed as the value of an action tag.
                            // InnerXml then parses the result, so it must be well-formed XML or
                            // the call throws.
                            ReportHelper.AddXMLTag(ref strBagin, "action", strBagin, true);
                            xfrag.InnerXml = strBagin;
                            device_actions.AppendChild(xfrag);

                            // The next segment starts from this counter value and this action's
                            // time.
                            motoHourStart = endMotoHour;
                            motoHourEnd = action.TimeBegin;
                        }
                        // The driver is updated after the row is written, so each row names the
                        // driver from before the change. A blank name falls back to the card ID.
                        if (ActionDriver.DriverName.Trim().Length == 0)
                            strDriver = ActionDriver.CardID;
                        else
                            strDriver = ActionDriver.DriverName;
                    }
                    // при paзмяна на период, край на сутки, изключен двигател, OFF
                    if (action.ActionType == ActionBase.etActionType.AEnd || action.ActionType == ActionBase.etActionType.ATimeChange)
                    {
                        // At a period end or engine off, the counter is read at the action's end
                        // time, and a moved counter closes the row whatever the channel.
                        int endMotoHour = objRptDataLoader.GetMotoHour(curDevice.BoxID, ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime());
                        if (motoHourStart != endMotoHour)
                        {
                            TimeSpan tsBeginEndPeriod = new TimeSpan(0, 0, endMotoHour - motoHourStart);
                            int kd = (action.TimeEnd - (motoHourEnd + (endMotoHour - motoHourStart)));
                            TimeSpan tsMiddlePeriod = new TimeSpan(0, 0, kd);
                            int startTimeOnEngine = -1, endTimeOnEngine = -1;
                            string strStartTimeON = "", strEndTimeON = "";
                            if (flagSensorActive) startTimeOnEngine = motoHourEnd;


                            List<SensorChange> scList = objRptDataLoader.GetActionList(curDevice.BoxID).sensorChangeList;
                            foreach (SensorChange ssch in scList)
                            {
                                if (ssch.RealID == SENSORCONTACT && ssch.SensorTimeOriginal >= motoHourEnd)
                                {
                                    if (ssch.SensorTimeOriginal > action.TimeEnd)
                                        break;
                                    if (ssch.RealValue == 1)
                                    {
                                        flagSensorActive = true;
                                        if ((ssch.SensorTimeOriginal > motoHourEnd) && (startTimeOnEngine == -1))
                                            startTimeOnEngine = ssch.SensorTimeOriginal;
                                    }
                                    else
                                    {
                                        if (flagSensorActive) endTimeOnEngine = ssch.SensorTimeOriginal;
                                        flagSensorActive = false;
                                    }
                                }
                            }
                            if (flagSensorActive)
                                endTimeOnEngine = action.TimeEnd;
                            if (startTimeOnEngine != -1) strStartTimeON = ReportHelper.GetStringUTCDate(startTimeOnEngine);
                            if (endTimeOnEngine != -1) strEndTimeON = ReportHelper.GetStringUTCDate(endTimeOnEngine);

                            xfrag = xmlDoc.CreateDocumentFragment();
                            TimeSpan tsBegin = new TimeSpan(0, 0, motoHourStart);
                            TimeSpan tsEnd = new TimeSpan(0, 0, endMotoHour);
                            string strTimeBeginEndPeriod = ReportDataLoader.GetStringPeriod(tsBeginEndPeriod);
                            string strTimeMiddlePeriod = ReportDataLoader.GetStringPeriod(tsMiddlePeriod);
                            String strBagin = "";
                            if (ReportHelper.TestPrivilege(0x0000002000000000))
                                ReportHelper.AddXMLTag(ref strBagin, "device", ReportHelper.GetHIDforSOLVEREN(curDevice.HID).ToString());
                            else
                                ReportHelper.AddXMLTag(ref strBagin, "device", curDevice.HID.ToString());
                            ReportHelper.AddXMLTag(ref strBagin, "devMasked", ReportHelper.FormatDeviceMask(curDevice.BoxID));
                            ReportHelper.AddXMLTag(ref strBagin, "begin", strStartTimeON);
                            ReportHelper.AddXMLTag(ref strBagin, "end", strEndTimeON);
                            ReportHelper.AddXMLTag(ref strBagin, "periodON", strTimeBeginEndPeriod);
                            ReportHelper.AddXMLTag(ref strBagin, "periodOFF", strTimeMiddlePeriod);
                            ReportHelper.AddXMLTag(ref strBagin, "beginMotoHour", ReportHelper.GetStringEngineHours(motoHourStart));
                            ReportHelper.AddXMLTag(ref strBagin, "endMotoHour", ReportHelper.GetStringEngineHours(endMotoHour));
                            ReportHelper.AddXMLTag(ref strBagin, "driver", strDriver);
                            ReportHelper.AddXMLTag(ref strBagin, "groupTime", ReportHelper.GetStringUTCDate(startTimePeriod));
                            ReportHelper.AddXMLTag(ref strBagin, "action", strBagin, true);
                            xfrag.InnerXml = strBagin;
                            device_actions.AppendChild(xfrag);
                            motoHourStart = endMotoHour;
                        }

                        // Each period end writes a GroupTime element, whether or not an action row
                        // was written. It is labelled with the span from startTimePeriod to
                        // action.TimeEnd and shares its groupTime value with that period's rows.
                        String strTag_action = "";
                        ReportHelper.AddXMLTag(ref strTag_action, "groupTime", ReportHelper.GetStringUTCDate(startTimePeriod));
                        ReportHelper.AddXMLTag(ref strTag_action, "DateReporrt", ReportDataLoader.FormatTimePeriod(startTimePeriod, action.TimeEnd));
                        ReportHelper.AddXMLTag(ref strTag_action, "GroupTime", strTag_action, true);

                        xfrag = xmlDoc.CreateDocumentFragment();
                        xfrag.InnerXml = strTag_action;
                        device_actions.AppendChild(xfrag);
                        // The next period and segment start at this action's TimeBegin, while
                        // motoHourStart already equals the counter read at its end.
                        motoHourEnd = action.TimeBegin;
                        startTimePeriod = action.TimeBegin;
                    }
                }

            }
            root.AppendChild(devices);
            root.AppendChild(device_actions);
            xmlDoc.Save(strFullNameFile);

            // The indexer overwrites an existing key, so repeated calls with one stamp leave a
            // single entry keyed by the file name.
            if (File.Exists(strFullNameFile))
                objReports[strRepFileName] = strFullNameFile;
        }
        catch (Exception ex)
        {
            // File and XML failures are rethrown as a plain Exception that carries only the
            // message.
            throw new Exception(ex.Message);
        }
    }
}
