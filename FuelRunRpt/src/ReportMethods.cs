/*
 * Builds the XML data file for one device's fuel run report, splitting its trip into rows wherever
 * the cost center changes at a stop, or where the trip ends. Create_Fuel_Run_Report loads vehicle,
 * calibration and action data from the shared ReportDataLoader and re-splits the device's actions
 * for the requested period. It then walks the actions in order, carrying driver names, refuel
 * totals, mileage and tank level from one row to the next. Each finished row is filled into a
 * ReportInfo and appended by WriteActionFragment. The file is created or extended under
 * RPT_FOLDER, and its path is registered in objReports under its file name.
 */
using DataAnalysatorTestN;
using FuelRunRpt;
using ObvaZo;
using STmodConstants;
using System;
using System.Collections;
using System.IO;
using System.Xml;

public class ReportMethods	
{	
	/// <summary>
	/// One output row as preformatted strings; every field starts empty and WriteActionFragment
	/// writes each one as a child tag.
	/// </summary>
	private class ReportInfo
	{
		public string device = "";
		public string driver = "";
		public string automobile = "";
		public string reg_num = "";
		public string mileage_beg = "";
		public string mileage_end = "";
		public string distance = "";
		public string refuel = "";
		public string fuel = "";
		public string economy = "";
		public string date = "";
		public string is_calibrated = "";
		public string fuel_norm = "";
		public string Location = "";
		public string CostCenter = "";
	
	}

	/// <summary>
	/// Appends to an existing FuelRunRpt_&lt;stamp&gt;.xml rather than replacing it, so a second
	/// call with the same strNameStamp adds more rows and another devices and device_actions pair
	/// to one file. Rows are written only when ResplitDevice succeeds; otherwise the devices
	/// element is saved empty. Any exception is rethrown as a plain Exception carrying only the
	/// message.
	/// </summary>
	public static void Create_Fuel_Run_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport)
	{
		// periodStart marks the start of the current row. It begins at dtDateFrom and moves to
		// each emitted row's end time, feeding both the row's date range and the refuel filter.
		DateTime periodStart = dtDateFrom;
		XmlDocument xmlDocument = new XmlDocument();
		string strDriverName = "";
		try
		{
			string fileName = "FuelRunRpt_" + strNameStamp + ".xml";
			string filename = modConstants.RPT_FOLDER + fileName;
			STDevice device = (STDevice)objDeviceReport;
			ReportResult actionList = objRptDataLoader.GetActionList(device.BoxID);
			if (objRptDataLoader == null)
			{
				return;
			}
			XmlElement docRoot;
			if (File.Exists(filename))
			{
				xmlDocument.Load(filename);
				docRoot = xmlDocument.DocumentElement;
			}
			else
			{
				xmlDocument.AppendChild(xmlDocument.CreateXmlDeclaration("1.0", "utf-8", "yes"));
				docRoot = xmlDocument.CreateElement("actions");
				xmlDocument.AppendChild(docRoot);
			}
			XmlElement deviceActionsNode = xmlDocument.CreateElement("device_actions");
			XmlElement devicesNode = xmlDocument.CreateElement("devices");
			if (device == null)
			{
				throw new Exception("Null referensce");
			}
			// strFuelEco ends up holding the registration number and actionText the automobile
			// note; both stay empty, like strAutomobile, when the automobile is not found.
			string strAutomobile = "";
			string strFuelEco = "";
			string actionText = "";
			STAutomobile automobile = objRptDataLoader.GetAutomobile(device.automobileID);
			if (automobile != null)
			{
				actionText = automobile.Note;
				strFuelEco = automobile.RegNo;
				STBrand brand = objRptDataLoader.GetBrand(automobile.AutoTypeID);
				if (brand != null)
				{
					strAutomobile = brand.CarMakes + " " + brand.Model;
				}
			}
			// Only eNotCalibrated counts as not calibrated; any other calibration type is shown as
			// the localized yes.
			ECalibrationType calibration = objRptDataLoader.GetCalibration(device.BoxID);
			bool calibrated = true;
			if (calibration == ECalibrationType.eNotCalibrated)
			{
				calibrated = false;
			}
			string strCalibrated = "";
			if (calibrated)
			{
				strCalibrated = ReportHelper.GetReportResourceString("yes", modConstants.CURRENT_LANGUAGE);
			}
			else
			{
				strCalibrated = ReportHelper.GetReportResourceString("no", modConstants.CURRENT_LANGUAGE);
			}
			// RFID splitting is always requested; dwm is set to 1 only when the privilege test
			// passes.
			SplitParams splitParams = new SplitParams();
			splitParams.rfidSplit = true;
			if (ReportHelper.TestPrivilege(8388608L))
			{
				splitParams.dwm = 1;
			}
			objRptDataLoader.LoadDevInfoAtTimeMng(device.BoxID);
			string strCostCenter = "";
			// Starting mileage (metres to km), fuel norm and starting tank level come from the
			// action list read before ResplitDevice. Later rows chain from the previous row's end
			// values instead of re-reading them.
			double mileageBegin = actionList.Conclusion.MileageBeginInMeters * 0.001;
			double fuelNorm = actionList.Conclusion.FuelNormal;
			double prevfuel = actionList.Conclusion.FuelBegin;
			if (objRptDataLoader.ResplitDevice(device, dtDateFrom, dtDateTo, splitParams))
			{
				actionList = objRptDataLoader.GetActionList(device.BoxID);
				XmlElement deviceNode = xmlDocument.CreateElement("device");
				if (ReportHelper.TestPrivilege(137438953472L))
				{
					deviceNode.InnerText = ReportHelper.GetHIDforSOLVEREN(device.HID).ToString();
				}
				else
				{
					deviceNode.InnerText = device.HID.ToString();
				}
				devicesNode.AppendChild(deviceNode);
				string strDriver = "";
				double refuelSum = 0.0;
				// Actions are handled in list order. ABegin fixes the initial cost center, driver
				// changes collect names, and AStop or AEnd may close a row.
				foreach (ActionBase action in actionList.actionList)
				{
					if (action.ActionType == ActionBase.etActionType.ADriverChange)
					{
						ActionDriverChange driverChange = (ActionDriverChange)action;
						if (driverChange.Chanel == ActionDriverChange.EChannel.eDriver)
						{
							// A blank driver name falls back to the card ID. strDriverName is
							// declared outside the loop, so a change on another channel appends
							// whatever name was last recorded.
							if (driverChange.DriverName.Trim().Length == 0)
							{
								strDriverName = driverChange.CardID;
							}
							else
							{
								strDriverName = driverChange.DriverName;
							}
						}
						strDriver = strDriver + " ," + strDriverName;
					}
					if (action.ActionType == ActionBase.etActionType.ABegin)
					{
						strCostCenter = objRptDataLoader.GetCostCenter(device.automobileID, action.TimeBegin);
					}
					if (action.ActionType == ActionBase.etActionType.AStop || action.ActionType == ActionBase.etActionType.AEnd)
					{
						string costCenter = objRptDataLoader.GetCostCenter(device.automobileID, action.TimeBegin);
						// A stop closes a row only when the cost center at its start differs from
						// the current one; AEnd always closes the final row.
						if (strCostCenter != costCenter || action.ActionType == ActionBase.etActionType.AEnd)
						{
							// Names were joined with a leading " ,", so trimming spaces and then
							// commas turns " ,A ,B" into "A ,B".
							char trimChar = ',';
							strDriver = strDriver.Trim();
							strDriver = strDriver.Trim(new char[]
							{
								trimChar
							});
							strCostCenter = costCenter;
							ReportInfo reportInfo = new ReportInfo();
							if (ReportHelper.TestPrivilege(137438953472L))
							{
								reportInfo.device = ReportHelper.GetHIDforSOLVEREN(device.HID).ToString();
							}
							else
							{
								reportInfo.device = device.HID.ToString();
							}
							reportInfo.driver = strDriver;
							reportInfo.automobile = strAutomobile;
							reportInfo.reg_num = strFuelEco;
							// Kilometres are multiplied by 10000 before DmToStrKm; for example
							// 12.5 km passes 125000.
							reportInfo.mileage_beg = ReportHelper.DmToStrKm(mileageBegin * 10000.0, ReportHelper.GetReportResourceString("", modConstants.CURRENT_LANGUAGE));
							// Row end mileage is read at the action's end time, converted from a
							// Unix timestamp to local time, with metres then divided into km.
							double mileageEnd = objRptDataLoader.GetMileageInTimeInMeters(device.BoxID, ReportDataLoader.ConvertFromUnixTimestamp((double)action.TimeEnd).ToLocalTime()) / 1000.0;
							reportInfo.mileage_end = ReportHelper.DmToStrKm(mileageEnd * 10000.0, ReportHelper.GetReportResourceString("", modConstants.CURRENT_LANGUAGE));
							double distance = mileageEnd - mileageBegin;
							reportInfo.distance = ReportHelper.DmToStrKm(distance * 10000.0, ReportHelper.GetReportResourceString("", modConstants.CURRENT_LANGUAGE));
							// Sums non-ignored positive refuels whose end lies between periodStart
							// and this action's end, both bounds inclusive. The scan stops at the
							// first refuel ending after the action, which relies on
							// refuelListAnalyser being ordered by end time.
							foreach (RefuelAnalyser refuel in actionList.refuelListAnalyser)
							{
								if (!refuel.Ignored)
								{
									if (!(periodStart > refuel.TimeRealUtcEnd.ToLocalTime()))
									{
										if (ReportDataLoader.ConvertFromUnixTimestamp((double)action.TimeEnd).ToLocalTime() < refuel.TimeRealUtcEnd.ToLocalTime())
										{
											break;
										}
										if (refuel.Fuel > 0f)
										{
											refuelSum += (double)refuel.Fuel;
										}
									}
								}
							}
							reportInfo.refuel = refuelSum.ToString("0.00");
							double endFuelLevel = objRptDataLoader.GetTankLevelByTime(action.TimeEnd);
							reportInfo.fuel = endFuelLevel.ToString("0.00");
							// Litres per 100 km from the tank balance: start level plus refuels
							// minus end level. With prevfuel 40, refuelSum 30, end level 20 and
							// distance 250 km, this gives 50 / 250 * 100 = 20, and with fuelNorm
							// 25 economy is 5.00. Zero distance leaves consumption at 0, so
							// economy equals the norm.
							double consumption = 0.0;
							if (distance != 0.0)
							{
								consumption = (refuelSum - endFuelLevel + prevfuel) / distance * 100.0;
							}
							reportInfo.economy = (fuelNorm - consumption).ToString("0.00");
							reportInfo.date = ReportDataLoader.FormatLocalTimePeriod(periodStart, ReportDataLoader.ConvertFromUnixTimestamp((double)action.TimeEnd).ToLocalTime());
							periodStart = ReportDataLoader.ConvertFromUnixTimestamp((double)action.TimeEnd).ToLocalTime();
							reportInfo.is_calibrated = strCalibrated;
							reportInfo.fuel_norm = fuelNorm.ToString("0.00");
							reportInfo.Location = actionText;
							reportInfo.CostCenter = strCostCenter;
							WriteActionFragment(reportInfo, xmlDocument, docRoot);
							// Resets the per-row accumulators and carries end mileage and tank
							// level into the next row's start values.
							strDriver = "";
							refuelSum = 0.0;
							mileageBegin = mileageEnd;
							prevfuel = endFuelLevel;
						}
					}
				}
			}
			// Both elements are added after all action rows, directly under the same root.
			docRoot.AppendChild(devicesNode);
			docRoot.AppendChild(deviceActionsNode);
			xmlDocument.Save(filename);
			// The path is registered only if the file exists after saving.
			if (File.Exists(filename))
			{
				objReports[fileName] = filename;
			}
		}
		catch (Exception ex)
		{
			throw new Exception(ex.Message);
		}
	}
	
	/// <summary>
	/// Builds the row as an XML string with ReportHelper.AddXMLTag, one tag per ReportInfo field in
	/// a fixed order, then adds an action tag whose value is the accumulated text. The string is
	/// parsed through InnerXml of a document fragment, so it must be well-formed XML or the
	/// assignment throws. The parsed nodes are appended directly under DocRoot.
	/// </summary>
	private static void WriteActionFragment(ReportInfo info, XmlDocument objXml, XmlElement DocRoot)
	{
		string text = "";
		ReportHelper.AddXMLTag(ref text, "device", info.device, false);
		ReportHelper.AddXMLTag(ref text, "driver", info.driver, false);
		ReportHelper.AddXMLTag(ref text, "automobile", info.automobile, false);
		ReportHelper.AddXMLTag(ref text, "reg_num", info.reg_num, false);
		ReportHelper.AddXMLTag(ref text, "mileage_beg", info.mileage_beg, false);
		ReportHelper.AddXMLTag(ref text, "mileage_end", info.mileage_end, false);
		ReportHelper.AddXMLTag(ref text, "distance", info.distance, false);
		ReportHelper.AddXMLTag(ref text, "refuel", info.refuel, false);
		ReportHelper.AddXMLTag(ref text, "fuel", info.fuel, false);
		ReportHelper.AddXMLTag(ref text, "economy", info.economy, false);
		ReportHelper.AddXMLTag(ref text, "date", info.date, false);
		ReportHelper.AddXMLTag(ref text, "is_calibrated", info.is_calibrated, false);
		ReportHelper.AddXMLTag(ref text, "fuel_norm", info.fuel_norm, false);
		ReportHelper.AddXMLTag(ref text, "Location", info.Location, false);
		ReportHelper.AddXMLTag(ref text, "CostCenter", info.CostCenter, false);
		ReportHelper.AddXMLTag(ref text, "action", text, true);
		XmlDocumentFragment fragment = objXml.CreateDocumentFragment();
		fragment.InnerXml = text;
		DocRoot.AppendChild(fragment);
	}

}
