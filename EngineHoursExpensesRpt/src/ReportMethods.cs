/*
 * Builds an engine-hours and fuel-consumption XML report for one device and appends it to a
 * per-stamp XML file in the report folder. Create_Engine_Hours_Expenses_Report re-splits the
 * device over the date range. For each engine or rev-counter sensor, it then gathers driver
 * changes, stops, breaks, time changes and engine-contact on/off changes into one SplitTime list.
 * SplitGroupAndContact sorts that list and turns each pair of consecutive items into an on or off
 * interval, filed by group time; for on intervals it calls SumInfo to total analog sensor time per
 * value range. The caller then writes one summary element and one action element per range, saves
 * the file and records it in objReports. SENSORCONTACT is set before the event list is built
 * because it decides which sensor changes count as contact events.
 */
using System;
using System.Collections;
using DataAnalysatorTestN;
using STReportIntrfc;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using STmodConstants; 

public class ReportMethods
{
    /// <summary>
    /// Real ID of the device's engine contact sensor. It is static and overwritten on every report
    /// call, and sensor changes with this RealID become on/off split events.
    /// </summary>
    public static int SENSORCONTACT;

    /// <summary>
    /// Kind of each split event; CompareTo puts driver and group events ahead of sensor events that
    /// share a timestamp.
    /// </summary>
    public enum EActionSplit
    {
        eDriver,
        eGruop,
        eSensorOn,
        eSensorOff
    }
    /// <summary>
    /// Start and end timestamps taken from two consecutive sorted split events.
    /// </summary>
    public class DeltaTime
    {
        private int time1;      //begin
        private int time2;      //end
        public int Time1
        {
            get { return time1; }
            set { time1 = value; }
        }
        public int Time2
        {
            get { return time2; }
            set { time2 = value; }
        }

        public DeltaTime(int t1, int t2)
        {
            this.time1 = t1;
            this.time2 = t2;
        }
    }
    /// <summary>
    /// Totals for one driver key inside one group: on and off intervals, their summed seconds, the
    /// first and last on timestamps, and the per-range analog sensor times that SumInfo fills in.
    /// </summary>
    public class SplitDriver
    {
        public List<DeltaTime> onTime;
        public List<DeltaTime> offTime;
        public List<SensorRange> ListSensorDelta;
        public int nBeginTime;
        public int nEndTime;
        public int nOnTime;
        public int nOffTime;
        public SplitDriver()
        {
            this.ListSensorDelta = null;
            this.onTime = new List<DeltaTime>();
            this.offTime = new List<DeltaTime>();
            this.ListSensorDelta = new List<SensorRange>();
            // -1 means no on interval has been seen yet, so the first on interval sets the begin
            // time.
            this.nBeginTime = -1;
            this.nEndTime = 0;
            this.nOnTime = 0;
            this.nOffTime = 0;
        }
    }
    /// <summary>
    /// Per-group bucket; hashDrivers maps a driver key string to its SplitDriver.
    /// </summary>
    public class SplitTimeDelta
    {
        public Hashtable hashDrivers;
        public SplitTimeDelta()
        {
            this.hashDrivers = new Hashtable();
        }
    }
    public class ReportsDetailsInfo
    {
        public int nDeviceId;
        public String strRange;
        public TimeSpan tpsPeriod;
        public int nGroupTime;
        public String strSensorName;
    }
    /// <summary>
    /// One bucket of analog sensor time. Index 0 of a list holds invalid-value time, and later
    /// indexes hold time per value range, as SumInfo fills them.
    /// </summary>
    public class SensorRange
    {
        public int nTime;
        public String strRange;
    }
    /// <summary>
    /// One timestamped event fed to SplitGroupAndContact; sorting by nTimeAction turns the list
    /// into a timeline.
    /// </summary>
    public class SplitTime : IComparable
    {
        public int nDeviceID;
        public String strDriver;
        public int nGruopTime;
        public int nTimeAction;
        public EActionSplit eType;

        public System.Collections.IEnumerator GetEnumerator()
        {
            return (System.Collections.IEnumerator)(object)this;
        }

        /// <summary>
        /// Orders by nTimeAction. On equal timestamps, driver and group events sort before sensor
        /// events: a group event and a SensorOn both at 500 sort with the group event first.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (this.nTimeAction < ((SplitTime)obj).nTimeAction)
            {
                return -1;
            }
            else if (this.nTimeAction > ((SplitTime)obj).nTimeAction)
            {
                return 1;
            }
            else if (this.nTimeAction == ((SplitTime)obj).nTimeAction)
            {
                // Returns 0 on a tie between items of the same kind, so two such items may land in
                // either order.
                SplitTime objOther = (SplitTime)obj;
                bool bOtherFirst = objOther.eType == EActionSplit.eGruop || objOther.eType == EActionSplit.eDriver;
                if (eType == EActionSplit.eGruop || eType == EActionSplit.eDriver)
                    return bOtherFirst ? 0 : -1;
                else 
                    return bOtherFirst ? 1 : 0;
            }
            return 0;
        }
    }

    /// <summary>
    /// Returns without writing anything if the loader is null or re-splitting fails. The file name
    /// depends only on strNameStamp, so calls sharing a stamp append their device_actions elements
    /// to the same file. That file is added to objReports, keyed by its name, at most once.
    /// </summary>
    public static void Create_Engine_Hours_Expenses_Report(String strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref Object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, Object objTagReport)
    {
        String strFile = "";
	    XmlDocument xmldoc = new XmlDocument();
	    XmlElement rootElement, ResultElement, ResultDevice;
	    XmlDocumentFragment docFragment;
        List<SplitTime> lstSplit = new List<SplitTime>();

        ReportResult objActionList;                           //for get params
        float lfMaximumFuelRateSum;

        if (objRptDataLoader == null)
        {
             return;
        }
        STDevice objReportDevice = (STDevice)objDeviceReport;

        // Split settings handed to ResplitDevice; the action list read afterwards reflects this
        // split.
        SplitParams objSplitParams = new SplitParams();
        objSplitParams.dwm = 0;
        objSplitParams.rfidSplit = true;

        if (objRptDataLoader.ResplitDevice(objReportDevice, dtDateFrom, dtDateTo, objSplitParams))
        {
            objActionList = objRptDataLoader.GetActionList(objReportDevice.BoxID);
        }
        else
        {
            return;
        }

        ECalibrationType eCalibType = objRptDataLoader.GetCalibration(objReportDevice.BoxID);
        
        //calibration
        bool bIsCalibrated = true;
        // Any calibration type other than eNotCalibrated counts as calibrated.
        if (eCalibType == ECalibrationType.eNotCalibrated) bIsCalibrated = false;
        String strCalibrated = "";
        if (bIsCalibrated) strCalibrated = ReportHelper.GetReportResourceString("yes", modConstants.CURRENT_LANGUAGE);
        else strCalibrated = ReportHelper.GetReportResourceString("no", modConstants.CURRENT_LANGUAGE);

        // Set after the first summary element is written. Across the whole call, even over several
        // matching sensors, only one devicesMain element is produced.
        bool bAdd = false;      //if add to report
        
        objRptDataLoader.LoadSensorInfo();
        
        //define sensorcotact
        SENSORCONTACT = ReportDataLoader.GetDeviceEngineSensor(ref objActionList, ref objRptDataLoader.SensorsInfo.listSensorDefinitions);

        //get settings data for calc comsumsioned
        int nEventsNum = objRptDataLoader.GetActionList(objReportDevice.BoxID).Conclusion.GetNumSensors();
        // Fuel spent over the range, refuels included; it is computed inside the sensor loop
        // before being written.
        double dblComsumsioned;
       
        //get main condition
        int nRealID = 0, nLogicID = 0;
        // Walks the device's sensors. Only a sensor whose logic ID matches a rev-counter or
        // engine-usage definition produces output. nRealID from the current iteration is the
        // sensor analysed per range in SplitGroupAndContact.
        for (int event_i = 0; event_i < nEventsNum; event_i++)
        {
            objActionList.Conclusion.GetSensor(event_i, ref nRealID, ref nLogicID);
            bool bIsSensor = false;
            foreach (SensorDefinition in_obj in objRptDataLoader.SensorsInfo.listSensorDefinitions)
            {
                if (nLogicID == in_obj.SensorID && in_obj.Type == SensorDefinition.ESensorType.eRevCounter)
                {
                    bIsSensor = true;
                    String sssss = in_obj.Name;
                    break;
                }
                if (nLogicID == in_obj.SensorID && in_obj.Usage == SensorDefinition.ESensorUsage.eUsageEngine)
                {
                    bIsSensor = true;
                    String sssss = in_obj.Name; break;
                }
            }
            
            if (bIsSensor == true)
            {
                // Marks the device as having a rev counter whenever any engine or rev-counter
                // sensor matches.
                objReportDevice.bHasRevCounter = true;
                strFile = "EngineHoursExpensesRpt__" + strNameStamp + ".xml";
                String strPathXML = modConstants.RPT_FOLDER + strFile;

                //get xml document by criteria
                if (!File.Exists(strPathXML))
                {
                    // A new file starts with an XML declaration and an empty actions root. An
                    // existing file is loaded instead, so new device elements are appended after
                    // earlier ones.
                    xmldoc = new XmlDocument();
                    xmldoc.AppendChild(xmldoc.CreateXmlDeclaration("1.0", "utf-8", "yes"));
                    rootElement = xmldoc.CreateElement("actions");
                    xmldoc.AppendChild(rootElement);
                }
                else
                {
                    // With no resolver, Load does not fetch external DTDs or entities referenced
                    // by the file.
                    xmldoc.XmlResolver = null;
                    xmldoc.Load(strPathXML);
                    rootElement = xmldoc.DocumentElement;
                }

                //get device actions 
                ResultDevice = xmldoc.CreateElement("device_actions");
                ResultElement = xmldoc.CreateElement("devices");
                XmlElement deviceElement = xmldoc.CreateElement("p1");
                ResultElement.AppendChild(deviceElement);

                {
                    //add event for splitting
                    int nTimeAction = 0;
                    // Carries the last driver name forward so later events record it, and it stays
                    // empty until the first driver-channel change. nTimeAction likewise holds the
                    // latest group time and is copied into driver events' nGruopTime.
                    String strDriverName = "";
                    foreach (ActionBase in_act in objActionList.actionList)
                    {
                        if (in_act.ActionType == ActionBase.etActionType.ADriverChange)
                        {
                            ActionDriverChange objDrive = (ActionDriverChange)in_act;
                            // Only driver-channel changes update the name; changes on other
                            // channels still add a driver event carrying the previous name. A
                            // blank name falls back to the card ID.
                            if (objDrive.Chanel == ActionDriverChange.EChannel.eDriver)      //get name  for event
                            {
                                if (objDrive.DriverName.Trim().Length == 0) strDriverName = objDrive.CardID;
                                else strDriverName = objDrive.DriverName;
                            }

                            SplitTime Item = new SplitTime();

                            Item.nDeviceID = objReportDevice.BoxID;
                            Item.eType = EActionSplit.eDriver;
                            Item.strDriver = strDriverName;
                            Item.nTimeAction = objDrive.TimeBegin;
                            Item.nGruopTime = nTimeAction;
                            lstSplit.Add(Item);
                        }
                        if (in_act.ActionType == ActionBase.etActionType.AStop ||
                            in_act.ActionType == ActionBase.etActionType.ABreak ||
                            in_act.ActionType == ActionBase.etActionType.ATimeChange)
                        {
                            // A time change marks a group boundary at its end, while stops and
                            // breaks mark one at their start. The same value serves as both the
                            // event time and the group key.
                            if (in_act.ActionType == ActionBase.etActionType.ATimeChange) 
                                nTimeAction = in_act.TimeEnd;
                            else 
                                nTimeAction = in_act.TimeBegin;
                            
                            SplitTime Item = new SplitTime();
                            Item.nDeviceID = objReportDevice.BoxID;
                            Item.eType = EActionSplit.eGruop;
                            Item.strDriver = strDriverName;
                            Item.nTimeAction = nTimeAction;
                            Item.nGruopTime = nTimeAction;
                            lstSplit.Add(Item);
                        }
                    }

                    //add time for engine_contact sensor
                    foreach (SensorChange in_rpm in objActionList.sensorChangeList)
                    {
                        if (in_rpm.RealID == SENSORCONTACT)
                        {
                            SplitTime Item = new SplitTime();
                            Item.nDeviceID = objReportDevice.BoxID;
                            // A value of 1 means contact on, and any other value is treated as
                            // off. Sensor events keep nGruopTime at 0, because only group events
                            // set the group key.
                            if (in_rpm.RealValue == 1) 
                                Item.eType = EActionSplit.eSensorOn;
                            else 
                                Item.eType = EActionSplit.eSensorOff;
                            Item.strDriver = "";
                            // Stored as a Unix timestamp, the integer form the sort compares
                            // against the action events' times.
                            Item.nTimeAction = ReportDataLoader.ConvertToUnixTimestamp(in_rpm.SensorTime);
                            lstSplit.Add(Item);
                        }
                    }

                    //get refuell
                    lfMaximumFuelRateSum = 0;
                    // Sums only refuels that are not ignored and add a positive amount.
                    foreach (RefuelAnalyser in_re in objActionList.refuelListAnalyser)
                    {
                        if (in_re.Ignored) continue;
                        if (in_re.Fuel <= 0f) continue;
                        lfMaximumFuelRateSum += in_re.Fuel;
                    }

                    // Spent fuel is refuels plus the drop in level: begin 50, end 30 and refuels
                    // of 40 give 40 - 30 + 50 = 60.
                    dblComsumsioned = (lfMaximumFuelRateSum) - objActionList.Conclusion.FuelEnd + objActionList.Conclusion.FuelBegin;

                    // Returns a table keyed by group time, each entry holding a SplitDriver per
                    // driver key.
                    Hashtable hash = SplitGroupAndContact(ref lstSplit, ref objReportDevice, ref objRptDataLoader, nRealID);
                    int nTotalOnTime = 0, nTotalOffTime = 0;
                    // Totals on and off seconds across every group and driver before any output,
                    // so the summary covers the whole range rather than one group.
                    foreach (DictionaryEntry o_Group in hash)
                    {
                        foreach (DictionaryEntry o_Driver in ((SplitTimeDelta)o_Group.Value).hashDrivers)
                        {
                            nTotalOnTime += ((SplitDriver)o_Driver.Value).nOnTime;
                            nTotalOffTime += ((SplitDriver)o_Driver.Value).nOffTime;
                        }
                    }
                    //result sort data
                    foreach (DictionaryEntry Item in hash)
                    {
                        SplitTimeDelta objSplitDelta = ((SplitTimeDelta)Item.Value);
                        foreach (DictionaryEntry o_SplitItem in objSplitDelta.hashDrivers)
                        {
                            SplitDriver objSplitDriver = ((SplitDriver)o_SplitItem.Value);

                            if (!bAdd)
                            {
                                //firstly put time and driver
                                TimeSpan tpsPeriodON = new TimeSpan(0, 0, nTotalOnTime);
                                TimeSpan tpsPeriodOFF = new TimeSpan(0, 0, nTotalOffTime);
                                double dblComsuption = 0;
                                double dblOverComuption = 0;

                                float fMaximumFuelRate = 0;
                                float fMaximumFuelRateDecimal = 0.0f;
                                float fMaximumFuelRateInt = 0;
                                float fMaximumFuelRateIntFrom = 0;
                                float fMaximumFuelRateIntTo = 0;
                                float fMaximumFuelRateReserve = 0;
                                int iNormIndex = 0;
  
                                //calc over_comsumption
                                string strNormaComsumption;
                                // Reads the fuel norm. The integer lower and upper bounds form the
                                // norm text: 10 and 12 give "10-12", while equal bounds give just
                                // "10".
                                objActionList.Conclusion.GetFuelNorma(out fMaximumFuelRate, out fMaximumFuelRateDecimal, out fMaximumFuelRateInt, out fMaximumFuelRateIntTo, out fMaximumFuelRateIntFrom, out fMaximumFuelRateReserve, out iNormIndex);
                                if (fMaximumFuelRateInt == fMaximumFuelRateIntTo)
                                {
                                    strNormaComsumption = fMaximumFuelRateInt.ToString(); 
                                }
                                else
                                    strNormaComsumption = fMaximumFuelRateInt.ToString() + "-" + fMaximumFuelRateIntTo.ToString(); 

                                // Hourly consumption is spent fuel over engine-on seconds times
                                // 3600, so 60 over 7200 s gives 30. With no on time, both
                                // consumption and overconsumption stay 0.
                                if (tpsPeriodON.TotalSeconds > 0)
                                {
                                    dblComsuption = (dblComsumsioned / tpsPeriodON.TotalSeconds) * 3600;
                                    // Outside the norm band the stored value is bound minus
                                    // consumption: 30 against an upper bound of 12 gives -18, and
                                    // 8 against a lower bound of 10 gives 2. Inside the band it
                                    // stays 0.
                                    if (dblComsuption > fMaximumFuelRateIntTo) { dblOverComuption = fMaximumFuelRateIntTo - dblComsuption; }
                                    if (dblComsuption < fMaximumFuelRateInt) { dblOverComuption = fMaximumFuelRateInt - dblComsuption; }
                                }

                                //main params for devices


                                String strTmp = "";
                                ReportHelper.AddXMLTag(ref strTmp, "deviceID", (objReportDevice.BoxID).ToString(), false);
								// The driver key is the newline-joined list of every driver name
								// built in SplitGroupAndContact, not a single driver.
								ReportHelper.AddXMLTag(ref strTmp, "driver", (String)o_SplitItem.Key, false);
								ReportHelper.AddXMLTag(ref strTmp,"periodRpt", ReportDataLoader.FormatLocalTimePeriod(ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom), ReportDataLoader.ConvertToUnixTimestamp(dtDateTo)), false);
                                ReportHelper.AddXMLTag(ref strTmp, "fuel_begin", objActionList.Conclusion.FuelBegin.ToString("0.00"), false);
								ReportHelper.AddXMLTag(ref strTmp, "fuel_end", objActionList.Conclusion.FuelEnd.ToString("0.00"), false);
								ReportHelper.AddXMLTag(ref strTmp, "periodON", ReportDataLoader.GetStringPeriod(tpsPeriodON), false);
								ReportHelper.AddXMLTag(ref strTmp, "periodOFF", ReportDataLoader.GetStringPeriod(tpsPeriodOFF), false);
								ReportHelper.AddXMLTag(ref strTmp, "spentfuel", dblComsumsioned.ToString("0.00"), false);
								ReportHelper.AddXMLTag(ref strTmp, "consumption", dblComsuption.ToString("0.00"), false);
                                ReportHelper.AddXMLTag(ref strTmp, "norm", strNormaComsumption, false);
								ReportHelper.AddXMLTag(ref strTmp, "overconsumption", dblOverComuption.ToString("0.00"), false);
								ReportHelper.AddXMLTag(ref strTmp, "is_calibrated", strCalibrated, false);

                                //main device report
                                ReportHelper.AddXMLTag(ref strTmp, "devicesMain", strTmp, true);
                                docFragment = xmldoc.CreateDocumentFragment();
                                // InnerXml parses the concatenated tag text, so the combined
                                // string has to be well-formed XML or the assignment throws.
                                docFragment.InnerXml = strTmp;
                                ResultDevice.AppendChild(docFragment);

                                bAdd = true;
                            }

                            // Writes one action element per sensor range of this driver key; index
                            // 0 is the invalid-value bucket from SumInfo.
                            for (int itemTPSIndex = 0; itemTPSIndex < objSplitDriver.ListSensorDelta.Count; itemTPSIndex++)
                            {
                                String strTmp = "";

                                // This privilege bit swaps the raw HID for the one from
                                // GetHIDforSOLVEREN.
                                if (ReportHelper.TestPrivilege(137438953472L))
                                {
                                    int nMVRHID = ReportHelper.GetHIDforSOLVEREN(objReportDevice.HID);
                                    ReportHelper.AddXMLTag(ref strTmp, "device", (nMVRHID).ToString(), false);
                                }
                                else ReportHelper.AddXMLTag(ref strTmp, "device", (objReportDevice.HID).ToString(), false);
                                
                                // Shows the range's accumulated seconds as a formatted period.
                                ReportHelper.AddXMLTag(ref strTmp, "period", ReportDataLoader.GetStringPeriod(new TimeSpan(0, 0, objSplitDriver.ListSensorDelta[itemTPSIndex].nTime)), false);
                                ReportHelper.AddXMLTag(ref strTmp, "range", objSplitDriver.ListSensorDelta[itemTPSIndex].strRange, false);
                                ReportHelper.AddXMLTag(ref strTmp, "action", strTmp, true);
                                docFragment = xmldoc.CreateDocumentFragment();
                                docFragment.InnerXml = strTmp;
                                ResultDevice.AppendChild(docFragment);
                            }
                        }
                    }
                }

                // The device element is appended and the whole document saved once per matching
                // sensor.
                rootElement.AppendChild(ResultDevice);
                xmldoc.Save(strPathXML);
                // Adds the file only when it exists and is not yet listed, so later calls with the
                // same stamp add no duplicate entry.
                if (File.Exists(strPathXML) && !objReports.Contains(strFile))
                {
                    objReports.Add(strFile, strPathXML);
                }   
            } // end if
        } //end for
    }

    /// <summary>
    /// Sorts lstSplit in place, then treats each item and its successor as one interval. The last
    /// item therefore only ends an interval, and a list of fewer than two items yields an empty
    /// table.
    /// </summary>
    public static Hashtable SplitGroupAndContact(ref List<SplitTime> lstSplit, ref STDevice objDevice, 
        ref ReportDataLoader objDataLoader,
        int nRealID)
    {
        // Sorting uses SplitTime.CompareTo, which gives the timeline order the pairwise loop
        // depends on.
        lstSplit.Sort();
        Hashtable ListResults = new Hashtable();
        // Holds every distinct driver name, each followed by a newline, in time order; a driver
        // event in the final list position is not read. This one string is the driver key for all
        // groups, so each group gets a single SplitDriver.
        String strDriverTmp = "";
        // Current group key; intervals before the first group event fall under 0.
        int nGroupTPS = 0;

        // Contact state carried from the latest sensor event. It starts off, so time before the
        // first SensorOn counts as off time.
        bool bIsContact= false;

        Hashtable hashDrivers = new Hashtable();
        for (int ind = 0; ind < lstSplit.Count - 1; ind++)
        {
            SplitTime objSplitTime = ((SplitTime)lstSplit[ind]);
            if (objSplitTime.eType == EActionSplit.eDriver)
            {
                    if (!hashDrivers.Contains(lstSplit[ind].strDriver))
                    {
                        strDriverTmp += lstSplit[ind].strDriver + "\n";
                        hashDrivers.Add(lstSplit[ind].strDriver, lstSplit[ind].strDriver);
                    }
            }
        }


        SplitTimeDelta objSplitTimeDelta = null;
        for (int ind = 0; ind < lstSplit.Count - 1; ind++)
        {

            {	
            String strTmp = strDriverTmp;

            SplitTime objSplitTimeDelta1 = ((SplitTime)lstSplit[ind]);
            SplitTime objSplitTimeDelta2 = ((SplitTime)lstSplit[ind + 1]);

                // An interval that starts at a driver event is counted in neither on nor off time.
                if (objSplitTimeDelta1.eType != EActionSplit.eDriver)
                {
                    if (objSplitTimeDelta1.eType == EActionSplit.eGruop)
                    {
                        nGroupTPS = lstSplit[ind].nGruopTime;
                    }
                    if (objSplitTimeDelta1.eType == EActionSplit.eSensorOn)
                    {
                        bIsContact = true;
                    }
                    if (objSplitTimeDelta1.eType == EActionSplit.eSensorOff)
                    {
                        bIsContact = false;
                    }

                    // Creates the group's bucket and its driver entry on first use.
                    if ((SplitTimeDelta)ListResults[nGroupTPS] == null)
                    {
                        ListResults[nGroupTPS] = new SplitTimeDelta();
                    }
                    objSplitTimeDelta = (SplitTimeDelta)ListResults[nGroupTPS];

                    if (objSplitTimeDelta.hashDrivers[strTmp] == null)
                    {
                        objSplitTimeDelta.hashDrivers[strTmp] = new SplitDriver();
                    }

                    SplitDriver objSplitDriver = (SplitDriver)objSplitTimeDelta.hashDrivers[strTmp];

                    // SensorOn at 100, group at 160, SensorOff at 200 and an item at 300 give on
                    // 100-160 under group 0, on 160-200 under group 160, and off 200-300 under
                    // group 160.
                    if (bIsContact)
                    {
                        DeltaTime objDeltaTime = new DeltaTime(objSplitTimeDelta1.nTimeAction, objSplitTimeDelta2.nTimeAction);
                        objSplitDriver.onTime.Add(objDeltaTime);

                        //Splitting begin, end Time
                        if(objSplitDriver.nBeginTime == -1) objSplitDriver.nBeginTime = objSplitTimeDelta1.nTimeAction;
                        objSplitDriver.nEndTime = objSplitTimeDelta2.nTimeAction;

                        //Splitting on, off Time
                        objSplitDriver.nOnTime += (objSplitTimeDelta2.nTimeAction - objSplitTimeDelta1.nTimeAction);

                        // Analyses the same interval for the sensor ID passed in, and SumInfo adds
                        // the result into the driver's range list.
                        ObvaZo.STAnalogSensorResult objAnalogReult = objDataLoader.AnalyseAnalogSensors(objDevice.BoxID, 
                            lstSplit[ind].nTimeAction, lstSplit[ind + 1].nTimeAction, nRealID);

                        if (objSplitDriver.ListSensorDelta == null)
                        {
                            objSplitDriver.ListSensorDelta = new List<SensorRange>(); 
                        }
                        SumInfo(ref objAnalogReult, ref objSplitDriver.ListSensorDelta);
                    }
                    else
                    {
                        objSplitDriver.offTime.Add(new DeltaTime(objSplitTimeDelta1.nTimeAction, objSplitTimeDelta2.nTimeAction));
                        objSplitDriver.nOffTime += (objSplitTimeDelta2.nTimeAction - objSplitTimeDelta1.nTimeAction);
                    }
                }
            }
        }
        return ListResults;
    }
    /// <summary>
    /// Grows lstSensor to one slot per split plus a leading slot. It adds not-available time to
    /// slot 0 and each split's time to its split index plus one, so repeated calls for one driver
    /// accumulate. Labels are rewritten from the latest result on each call.
    /// </summary>
    public static void SumInfo(ref ObvaZo.STAnalogSensorResult objAnalogReult, ref List<SensorRange> lstSensor)
    {
        int ind;

        // Starting at the current count adds only the missing slots; 3 splits on an empty list add
        // 4 entries.
        for (ind = lstSensor.Count; ind < objAnalogReult.GetNumSplits() + 1; ind++)
        {
            lstSensor.Add(new SensorRange());
        }

        lstSensor[0].nTime += objAnalogReult.GetNATime();

        String strInvalid = ReportHelper.GetReportResourceString(modConstants.RPT_INVALID, modConstants.CURRENT_LANGUAGE);
        lstSensor[0].strRange = strInvalid;

        for (int ind2 = 0; ind2 < objAnalogReult.GetNumSplits(); ind2++)
        {
            lstSensor[ind2 + 1].nTime += objAnalogReult.GetSplitTime(ind2);
            // The first split is labelled below its upper bound, the last over its lower bound,
            // and the rest from-to. With a single split, the first-split label wins.
            if ((ind2 + 1) == 1) 
            {
                String strBelow = ReportHelper.GetReportResourceString(modConstants.RPT_BELOW, modConstants.CURRENT_LANGUAGE);
                lstSensor[ind2 + 1].strRange = strBelow + ":" + objAnalogReult.GetSplitRangeTo(ind2).ToString();
            }
            else if ((ind2 + 1) == objAnalogReult.GetNumSplits())
            {
                String strOver = ReportHelper.GetReportResourceString(modConstants.RPT_OVER, modConstants.CURRENT_LANGUAGE);
                lstSensor[ind2 + 1].strRange = strOver + ":" + objAnalogReult.GetSplitRangeFrom(ind2).ToString();
            }
            else
            {
                String strFrom = ReportHelper.GetReportResourceString(modConstants.RPT_FROM, modConstants.CURRENT_LANGUAGE);
                String strTo = ReportHelper.GetReportResourceString(modConstants.RPT_TO, modConstants.CURRENT_LANGUAGE);
                lstSensor[ind2 + 1].strRange = strFrom + ":" + objAnalogReult.GetSplitRangeFrom(ind2).ToString()
                    + " " + strTo + ":" + objAnalogReult.GetSplitRangeTo(ind2).ToString();
            }
            
        }
    }

} // end class
