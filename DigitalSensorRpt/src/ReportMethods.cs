/*
 * Builds one XML report file per digital sensor of a device over a date range, listing when the
 * sensor changed state and how long each state lasted. Create_Digital_Sensor_Report asks the
 * loader to resplit the device, then reads its action list, sensor changes and car details, and
 * keeps only sensors whose definition is digital. For each such sensor it cuts the timeline into
 * groups at begin, end and time-change actions. It writes one row per state change plus per-group
 * totals, saves the file and records it in the caller's report table. WriteFragment turns a single
 * row into an XML fragment.
 */
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using STmodConstants;

/// <summary>
/// Stateless holder of static report builders; the only state shared between calls is passed in by
/// reference.
/// </summary>
public class ReportMethods
{
	/// <summary>
	/// One row of the report: either a real sensor change or a synthetic row covering a group's
	/// start up to its first change.
	/// </summary>
	public class ReportsDetailsInfo
	{
		public string strName;
		public string strState;
		public string strLocation;
		/// <summary>
		/// Duration of this row, measured up to the next change or the end of its group.
		/// </summary>
		public TimeSpan tpsPeriod;
		/// <summary>
		/// Share of the whole report range, preformatted with two decimals and a trailing percent
		/// sign.
		/// </summary>
		public string strPercent;
		/// <summary>
		/// Unix timestamp of the start of the group this row was last written into.
		/// </summary>
		public int nGroupTime;
		public int nHID;
		public DateTime dtTimeBegin;
		public string strCar;
		public string strRegNumber;
		/// <summary>
		/// Raw digital value: 1 is treated as the ON state, any other value as OFF.
		/// </summary>
		public int nRealValue;
	}
	
	/// <summary>
	/// Per-group accumulator of how many ON and OFF rows were written and their summed durations; a
	/// new one is created for every group.
	/// </summary>
	private class TotalTable
	{
		public int nCountStateON;
		public int nCountStateOFF;
		public TimeSpan timeStateON;
		public TimeSpan timeStateOFF;
		
		public TotalTable()
		{
			nCountStateON = 0;
			nCountStateOFF = 0;
			timeStateON = new TimeSpan(0, 0, 0);
			timeStateOFF = new TimeSpan(0, 0, 0);
		}
	}
	
	/// <summary>
	/// Returns early, writing nothing, when the loader is null or the resplit fails. Otherwise it
	/// may create or extend several files, one per digital sensor, and adds each saved file to
	/// objReports under its file name.
	/// </summary>
	public static void Create_Digital_Sensor_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object objDeviceReport, ref System.Collections.Hashtable objReports, ref DataAnalysatorTestN.ReportDataLoader objRptDataLoader, object tagReport)
	{
		string strNameFile = "";
		
		XmlDocument xmlDocument = new XmlDocument();
		XmlElement xmlRoot = null;
		XmlElement xmlDevicesAction;
		XmlElement xmlDevices;
		XmlDocumentFragment xmlTempFrag;
		
		// Denominator for every percent value. If dtDateFrom equals dtDateTo, the double division
		// yields infinity or NaN rather than throwing.
		TimeSpan tpsPeriodReport = dtDateTo - dtDateFrom;
		
		if (objRptDataLoader == null) {
			return;
		}
		
		DataAnalysatorTestN.ReportResult objActions;
		DataAnalysatorTestN.STDevice objReport = (DataAnalysatorTestN.STDevice) objDeviceReport;
        
        DataAnalysatorTestN.SplitParams splitParams = new DataAnalysatorTestN.SplitParams();
		// tagReport must be a boxed int; any other object makes this unboxing cast throw.
		splitParams.dwm = (int)tagReport;
		splitParams.rfidSplit = true;

		// The action list is read only after a successful resplit for this range, so it reflects
		// dtDateFrom to dtDateTo.
		if (objRptDataLoader.ResplitDevice(objReport, dtDateFrom, dtDateTo, splitParams))
		{
		    objActions = objRptDataLoader.GetActionList(objReport.BoxID);
		}
		else
		{
		    return;
		}
        
        // Both stay empty when the car or its brand is not found, and the rows are still written
        // with empty car fields.
        string strRegNumber = "";
        string strMarkModel = "";
		DataAnalysatorTestN.STAutomobile objAuto = objRptDataLoader.GetAutomobile(objReport.automobileID);
		if (objAuto != null)
		{
            strRegNumber = objAuto.RegNo;
            DataAnalysatorTestN.STBrand objBrand = objRptDataLoader.GetBrand(objAuto.AutoTypeID);
            if (objBrand != null)
            {
                strMarkModel = objBrand.CarMakes + " " + objBrand.Model;
            }
        }

		// This change list holds changes for all sensors of the box; each sensor's rows are
		// filtered out of it below by RealID.
		List<DataAnalysatorTestN.SensorChange> objListSensorChange = objRptDataLoader.GetActionList(objReport.BoxID).sensorChangeList;

		// do report for each digital sensor
		int numSensors = objRptDataLoader.GetActionList(objReport.BoxID).Conclusion.GetNumSensors(), isensor;
		int sensorID = 0, SensorType = 0;

		for (isensor = 0; isensor < numSensors; isensor++) {
			// only get those sensorr which are of digital nature
			objActions.Conclusion.GetSensor(isensor, ref SensorType, ref sensorID);
			
			bool bIsSensorAvailable=false;
			string strSensorName="", strStateON="", strStateOFF="";
			
			foreach (DataAnalysatorTestN.SensorDefinition objSensor in objRptDataLoader.SensorsInfo.listSensorDefinitions) 
			{
				if (sensorID == objSensor.SensorID && objSensor.Type==DataAnalysatorTestN.SensorDefinition.ESensorType.eDigital)
				{
					objReport.bHasDigitalSensors = true;
					bIsSensorAvailable = true;
					strSensorName = objSensor.Name;
					// Calibration labels for values 1 and 0 serve as the default state names; the
					// sensor changes below can overwrite them.
					strStateON = objSensor.GetCalibStringValue(1);
					strStateOFF = objSensor.GetCalibStringValue(0);
					
					break;
				}
			}
			
			// Sensors without a matching digital definition produce no file.
			if (!bIsSensorAvailable) 
			{
				continue;
			}
			
				// generate xml
			strNameFile = modConstants.RPT_KEY + "_" + objReport.BoxID.ToString() + "_" + sensorID.ToString() + "_" + strNameStamp + "_" + SensorType.ToString() + ".xml";
				
			// The name combines RPT_KEY, box ID, sensor ID, name stamp and sensor type, so box 15,
			// sensor 3, stamp abc and type 2 give RPT_KEY_15_3_abc_2.xml.
			string strTmp2 = modConstants.RPT_FOLDER + strNameFile;
			// An existing file is loaded and its root reused, so running again with the same stamp
			// appends another devices and device_actions pair instead of replacing the content.
			if (!File.Exists(strTmp2)) 
			{
				xmlDocument = new XmlDocument();
				ReportHelper.PrepareDocument(ref xmlDocument, ref xmlRoot, dtDateFrom, dtDateTo);
			}
			else
			{
				xmlDocument.Load(strTmp2);
				xmlRoot = xmlDocument.DocumentElement;
			}
			xmlDevicesAction = xmlDocument.CreateElement("device_actions");
			
			xmlDevices = xmlDocument.CreateElement("devices");
			xmlTempFrag = xmlDocument.CreateDocumentFragment();
			
			string strTmp = "";
			ReportHelper.AddXMLTag(ref strTmp, "id", objReport.BoxID.ToString(), false);
			ReportHelper.AddXMLTag(ref strTmp, "automobile", strMarkModel, false);
			ReportHelper.AddXMLTag(ref strTmp, "regno", strRegNumber, false);
			ReportHelper.AddXMLTag(ref strTmp, "SensorName", strSensorName, false);
			// The tags built so far are passed back in as the content of an enclosing device tag.
			ReportHelper.AddXMLTag(ref strTmp, "device", strTmp, true);
			
			xmlTempFrag.InnerXml = strTmp;
			xmlDevices.AppendChild(xmlTempFrag);
			
            objRptDataLoader.LoadSensorInfo();
            List<ReportsDetailsInfo> listDetailsInfo = new List<ReportsDetailsInfo>();
            List<int> listTimeGroup = new List<int>();
            
            // Group boundaries are Unix timestamps taken in action-list order: TimeEnd for end
            // actions and TimeBegin for begin and time-change actions.
            foreach (DataAnalysatorTestN.ActionBase objAction in objActions.actionList)
            {
                if (objAction.ActionType == DataAnalysatorTestN.ActionBase.etActionType.ATimeChange ||
                    objAction.ActionType == DataAnalysatorTestN.ActionBase.etActionType.ABegin ||
                    objAction.ActionType == DataAnalysatorTestN.ActionBase.etActionType.AEnd)
                {
                    if (objAction.ActionType == DataAnalysatorTestN.ActionBase.etActionType.AEnd)
                    {
                        listTimeGroup.Add(objAction.TimeEnd);
                    }
                    else
                    {
                        listTimeGroup.Add(objAction.TimeBegin);
                    }
                }
            }
            
			// find sensor name
            strSensorName = "";
			// Repeats the name lookup after LoadSensorInfo; rows are built and the file is saved
			// only when this finds a non-empty name.
			foreach (DataAnalysatorTestN.SensorDefinition objSensor in objRptDataLoader.SensorsInfo.listSensorDefinitions) 
			{
				if (sensorID == objSensor.SensorID && objSensor.Type==DataAnalysatorTestN.SensorDefinition.ESensorType.eDigital)
				{
					strSensorName = objSensor.Name;
					
					break;
				}
			}
			
			if (strSensorName != "")
			{
                // Starting at -1 lets the first matching change through. After that, a change is
                // kept only when its value differs from the last kept one, so values 1,1,0,0,1
                // become rows 1,0,1.
                int iPrevAddValue = -1;
                foreach (DataAnalysatorTestN.SensorChange objSensorChange in objListSensorChange)
                {
                    if (SensorType == objSensorChange.RealID && iPrevAddValue != objSensorChange.RealValue)
                    {
                        iPrevAddValue = objSensorChange.RealValue;
                        ReportsDetailsInfo objInfo = new ReportsDetailsInfo();

                        // One address lookup is made per kept change, not per raw change.
                        objInfo.strLocation = objRptDataLoader.GetAddressByLonLat(objSensorChange.Longitude, objSensorChange.Latitude);
                        objInfo.dtTimeBegin = objSensorChange.SensorTimeLocal;
                        objInfo.strCar = strMarkModel;
                        objInfo.strRegNumber = strRegNumber;
                        objInfo.strState = objSensorChange.CalibStringValue;
                        objInfo.nHID = objReport.HID;
                        objInfo.strName = strSensorName;
                        objInfo.nRealValue = objSensorChange.RealValue;
                        listDetailsInfo.Add(objInfo);

                        // The label of the latest kept change for each value wins and is used for
                        // the synthetic rows and the totals.
                        if (1 == objSensorChange.RealValue)
                        {
                            strStateON = objSensorChange.CalibStringValue;
                        }
                        else
                        {
                            strStateOFF = objSensorChange.CalibStringValue;
                        }
                    }
                }

                // Each group spans two consecutive boundaries, so fewer than two boundaries
                // produce no rows or totals, but the file is still saved with the devices element.
                for (int nCurrGroup = 1; nCurrGroup < listTimeGroup.Count; nCurrGroup++)
                {
                    TotalTable objTotalTable = new TotalTable();
                    bool bFirstRec = true;
                    // A change belongs to a group when its local time lies between the group's
                    // start and end, both ends included; the boundaries are converted to local
                    // time to match SensorTimeLocal.
                    for (int nCurrActivity = 0; nCurrActivity < listDetailsInfo.Count; nCurrActivity++)
                    {
                        if (listDetailsInfo[nCurrActivity].dtTimeBegin >= DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(listTimeGroup[nCurrGroup - 1]).ToLocalTime())
                        {
                            if (listDetailsInfo[nCurrActivity].dtTimeBegin <= DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(listTimeGroup[nCurrGroup]).ToLocalTime())
                            {
                                ReportsDetailsInfo objTempStruct = listDetailsInfo[nCurrActivity];

                                // The first change in a group is preceded by a synthetic row in
                                // the opposite state, running from the group start to that change.
                                // Example: group 08:00 to 12:00 with ON at 09:00 gives an OFF row
                                // lasting 1h.
                                if (true == bFirstRec)
                                {
                                    ReportsDetailsInfo objTempStruct4 = new ReportsDetailsInfo();
                                    objTempStruct4.nHID = objTempStruct.nHID;
                                    objTempStruct4.strCar = objTempStruct.strCar;
                                    objTempStruct4.strLocation = objTempStruct.strLocation;
                                    objTempStruct4.strName = objTempStruct.strName;
                                    objTempStruct4.strRegNumber = objTempStruct.strRegNumber;
                                    objTempStruct4.nGroupTime = listTimeGroup[nCurrGroup - 1];
                                    objTempStruct4.dtTimeBegin = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(listTimeGroup[nCurrGroup - 1]).ToLocalTime();
                                    objTempStruct4.tpsPeriod = objTempStruct.dtTimeBegin - DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(listTimeGroup[nCurrGroup - 1]).ToLocalTime();
                                    if (1 == objTempStruct.nRealValue)
                                    {
                                        objTempStruct4.nRealValue = 0;
                                        objTempStruct4.strState = strStateOFF;
                                        objTotalTable.nCountStateOFF++;
                                        objTotalTable.timeStateOFF += objTempStruct4.tpsPeriod;
                                    }
                                    else
                                    {
                                        objTempStruct4.nRealValue = 1;
                                        objTempStruct4.strState = strStateON;
                                        objTotalTable.nCountStateON++;
                                        objTotalTable.timeStateON += objTempStruct4.tpsPeriod;
                                    }

                                    xmlTempFrag = xmlDocument.CreateDocumentFragment();
                                    // With a 24h report range, a 1h row gives 1/24*100 = 4.1666,
                                    // written as 4.17%.
                                    objTempStruct4.strPercent = String.Format("{0:0.00}", objTempStruct4.tpsPeriod.TotalSeconds / tpsPeriodReport.TotalSeconds * 100) + "%";
                                    WriteFragment(objTempStruct4, ref xmlTempFrag);
                                    xmlDevicesAction.AppendChild(xmlTempFrag);
                                    bFirstRec = false;
                                }
                                // This modifies the shared list item itself. A change lying
                                // exactly on a boundary matches two groups and is written in each,
                                // with its group time, period and percent recomputed.
                                objTempStruct.nGroupTime = listTimeGroup[nCurrGroup - 1];
                                // The row lasts until the next change if that change starts before
                                // the group end, otherwise until the group end. Continuing the
                                // example with OFF at 10:30: ON lasts 1.5h and OFF lasts 1.5h up
                                // to 12:00.
                                if (nCurrActivity + 1 < listDetailsInfo.Count)
                                {
                                    if (listDetailsInfo[nCurrActivity + 1].dtTimeBegin < DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(listTimeGroup[nCurrGroup]).ToLocalTime())
                                    {
                                        objTempStruct.tpsPeriod = listDetailsInfo[nCurrActivity + 1].dtTimeBegin - listDetailsInfo[nCurrActivity].dtTimeBegin;
                                    }
                                    else
                                    {
                                        objTempStruct.tpsPeriod = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(listTimeGroup[nCurrGroup]).ToLocalTime() - listDetailsInfo[nCurrActivity].dtTimeBegin;
                                    }
                                }
                                else
                                {
                                    objTempStruct.tpsPeriod = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(listTimeGroup[nCurrGroup]).ToLocalTime() - listDetailsInfo[nCurrActivity].dtTimeBegin;
                                }

                                xmlTempFrag = xmlDocument.CreateDocumentFragment();
                                objTempStruct.strPercent = String.Format("{0:0.00}", objTempStruct.tpsPeriod.TotalSeconds / tpsPeriodReport.TotalSeconds * 100) + "%";
                                WriteFragment(objTempStruct, ref xmlTempFrag);
                                xmlDevicesAction.AppendChild(xmlTempFrag);

                                // In the example the totals end as ON 1.5h over 1 row and OFF 2.5h
                                // over 2 rows, the synthetic row included.
                                if (1 == listDetailsInfo[nCurrActivity].nRealValue)
                                {
                                    objTotalTable.nCountStateON++;
                                    objTotalTable.timeStateON += objTempStruct.tpsPeriod;
                                }
                                else
                                {
                                    objTotalTable.nCountStateOFF++;
                                    objTotalTable.timeStateOFF += objTempStruct.tpsPeriod;
                                }
                            }
                        }
                    }
                    // A totals block is appended for every group, even one with no changes, in
                    // which case counts and periods stay at zero.
                    string strTemp = "";
                    ReportHelper.AddXMLTag(ref strTemp, "periodON", DataAnalysatorTestN.ReportDataLoader.GetStringPeriod(objTotalTable.timeStateON), false);
                    ReportHelper.AddXMLTag(ref strTemp, "periodOFF", DataAnalysatorTestN.ReportDataLoader.GetStringPeriod(objTotalTable.timeStateOFF), false);
                    ReportHelper.AddXMLTag(ref strTemp, "groupTime", ReportHelper.GetStringUTCDate(listTimeGroup[nCurrGroup - 1]), false);
                    ReportHelper.AddXMLTag(ref strTemp, "countStateON", objTotalTable.nCountStateON.ToString(), false);
                    ReportHelper.AddXMLTag(ref strTemp, "countStateOFF", objTotalTable.nCountStateOFF.ToString(), false);
                    ReportHelper.AddXMLTag(ref strTemp, "stateOnName", strStateON, false);
                    ReportHelper.AddXMLTag(ref strTemp, "stateOffName", strStateOFF, false);
                    ReportHelper.AddXMLTag(ref strTemp, "DateReport", DataAnalysatorTestN.ReportDataLoader.FormatTimePeriod(listTimeGroup[nCurrGroup - 1], listTimeGroup[nCurrGroup]), false);

                xmlTempFrag = xmlDocument.CreateDocumentFragment();
                    // The accumulated totals become the content of a total element appended after
                    // that group's rows.
                    ReportHelper.AddXMLTag(ref strTemp, "total", strTemp, true);
                xmlTempFrag.InnerXml = strTemp;
                    xmlDevicesAction.AppendChild(xmlTempFrag);
				}
				
				// Both elements are attached only after all groups are written, so the device
				// header precedes the action rows in the root.
				xmlRoot.AppendChild(xmlDevices);
				xmlRoot.AppendChild(xmlDevicesAction);
				
				// Saving overwrites the file at strTmp2 with the whole document, including any
				// content loaded from it earlier.
				xmlDocument.Save(strTmp2);
				// The file is added to the report list only if it exists after saving. A name that
				// is already listed keeps a single entry.
				if (File.Exists(strTmp2))
				{
					objReports[strNameFile] = strTmp2;
                }
			}
		}
	}
	
    /// <summary>
    /// Serializes one row into an action1 element and replaces the fragment's content with it; the
    /// caller must pass a fragment created by the target document before appending it.
    /// </summary>
    public static void WriteFragment(ReportsDetailsInfo detInfo, ref XmlDocumentFragment Frag)
	{
        // The period text comes from the loader's formatter, the same one used for the group
        // totals.
        string strTimePeriod = DataAnalysatorTestN.ReportDataLoader.GetStringPeriod(detInfo.tpsPeriod);

        string strTemp = "";

		// When this privilege test passes, the ID is replaced by the value from GetHIDforSOLVEREN;
		// otherwise the raw HID is written.
		if (ReportHelper.TestPrivilege(137438953472L))
		{
			ReportHelper.AddXMLTag(ref strTemp, "ID", ReportHelper.GetHIDforSOLVEREN(detInfo.nHID).ToString(), false);
		}
		else
		{
			ReportHelper.AddXMLTag(ref strTemp, "ID", detInfo.nHID.ToString(), false);
		}
		
		ReportHelper.AddXMLTag(ref strTemp, "car", detInfo.strCar, false);
		ReportHelper.AddXMLTag(ref strTemp, "regnumber", detInfo.strRegNumber, false);
        // The begin time uses DateTime.ToString, so its text follows the current culture.
        ReportHelper.AddXMLTag(ref strTemp, "beginAc", detInfo.dtTimeBegin.ToString(), false);
        ReportHelper.AddXMLTag(ref strTemp, "SensorName", detInfo.strName, false);
        ReportHelper.AddXMLTag(ref strTemp, "periodTime", strTimePeriod, false);
        ReportHelper.AddXMLTag(ref strTemp, "percent", detInfo.strPercent, false);
        ReportHelper.AddXMLTag(ref strTemp, "state", detInfo.strState, false);
        ReportHelper.AddXMLTag(ref strTemp, "location1", detInfo.strLocation, false);
		// The group start is written from its Unix timestamp, not from the row's local begin time.
		ReportHelper.AddXMLTag(ref strTemp, "groupTimeRpt", ReportHelper.GetStringUTCDate(detInfo.nGroupTime), false);
		// The tags built so far are passed back in as the content of the enclosing action1 tag.
		ReportHelper.AddXMLTag(ref strTemp, "action1", strTemp, true);
      
		Frag.InnerXml = strTemp;
	}
}
