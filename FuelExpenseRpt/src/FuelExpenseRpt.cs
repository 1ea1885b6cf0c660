/*
 * Builds or extends an XML fuel-expense report file for one device over a date range.
 * Create_Fuel_Expense_Report loads the file named by the stamp, or creates it with an "actions"
 * root. It resplits the device's data through the ReportDataLoader and walks the resulting action
 * list, adding one "action" row under a new "device_actions" element each time the cost centre
 * changes at a stop or the list ends. Refuels, tank level and mileage between row boundaries give
 * each row's distance and consumption. The file is then saved and registered in objReports under
 * its file name.
 */
using System;
using System.Collections;
using System.IO;
using System.Xml;
using DataAnalysatorTestN;
using STmodConstants;
using ObvaZo;

/// <summary>
/// Fixed keys and captions, plus two mutable static settings read by the report method.
/// </summary>
internal class modConstants
{
    public const string RPT_KEY = "FuelExpenseRpt";
    public const string RPT_CAPTION = "rptFuelExpense_tranCaption";
    public const string COMMON_RESOURCE = "Common";
    public const string REPORT_RESOURCE = "Report";
    public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
    public const string RPT_YES = "yes";
    public const string RPT_NO = "no";
    public const string RPT_HELP_PAGE = "consumptionreport.htm";
    public static string CURRENT_LANGUAGE;
    /// <summary>
    /// Prefixed directly to the file name with no separator added, so it must already end with a
    /// path separator.
    /// </summary>
    public static string RPT_FOLDER;
}

public class ReportMethods
{
    /// <summary>
    /// Rows are built from actions in list order, and each row carries its end values forward as
    /// the next row's start. A null loader returns before any file is touched. Any other failure is
    /// rethrown as a plain Exception that carries only the message.
    /// </summary>
    public static void Create_Fuel_Expense_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, 
        ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport)
    {
        DateTime dtRowFrom = dtDateFrom;
        XmlDocument xmlDoc = new XmlDocument();
        // With no resolver, Load does not fetch external resources such as DTDs or entities.
        xmlDoc.XmlResolver = null;
        // Driver names already written during this call; each name is appended to the driver text
        // only once.
        Hashtable hashDrivers = new Hashtable();
        XmlElement documentElement;
        XmlElement xmlDevices;
        XmlElement xmlElement;
        XmlElement xmlDevice;
        XmlDocumentFragment xmlDocumentFragment;
        string st_itmDriver = "";
        try
        {
            // The same stamp names the same file, so repeated calls append further device blocks
            // to it.
            string strFileName = "FuelExpenseRpt_" + strNameStamp + ".xml";
            string strFilePath = modConstants.RPT_FOLDER + strFileName;
            STDevice stDevice = (STDevice)objDeviceReport;
            if (objRptDataLoader == null)
            {
                return;
            }

            if (!File.Exists(strFilePath))
            {
                xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "yes"));
                documentElement = xmlDoc.CreateElement("actions");
                xmlDoc.AppendChild(documentElement);
            }
            else
            {
                xmlDoc.Load(strFilePath);
                documentElement = xmlDoc.DocumentElement;
            }
            // Each call creates fresh "devices" and "device_actions" elements. They are attached
            // even when resplitting fails, and then they stay empty.
            xmlElement = xmlDoc.CreateElement("device_actions");
            xmlDevices = xmlDoc.CreateElement("devices");
            ECalibrationType calibration = objRptDataLoader.GetCalibration(stDevice.BoxID);
            bool bCalibrated = true;
            // Only eNotCalibrated maps to "no"; every other calibration value yields "yes".
            if (calibration == ECalibrationType.eNotCalibrated)
            {
                bCalibrated = false;
            }

            string st_tmpCalibration = "";
            if (bCalibrated)
            {
                st_tmpCalibration = ReportHelper.GetReportResourceString(modConstants.RPT_YES, modConstants.CURRENT_LANGUAGE);
            }
            else
            {
                st_tmpCalibration = ReportHelper.GetReportResourceString(modConstants.RPT_NO, modConstants.CURRENT_LANGUAGE);
            }

            if (stDevice == null)
            {
                throw new Exception("Null referensce");
            }

            string st_Name = "";
            string st_Reg = "";
            string st_Note = "";
            STAutomobile automobile = objRptDataLoader.GetAutomobile(stDevice.automobileID);
            STBrand brand;
            // With no automobile found, name, registration and note stay empty strings; the name
            // also needs a brand to be found.
            if (automobile != null)
            {
                st_Note = automobile.Note;
                st_Reg = automobile.RegNo;
                brand = objRptDataLoader.GetBrand(automobile.AutoTypeID);
                if (brand != null)
                {
                    st_Name = brand.CarMakes + " " + brand.Model;
                }
            }

            SplitParams splitParams = new SplitParams();
            splitParams.rfidSplit = true;
            if (ReportHelper.TestPrivilege(8388608L))
            {
                splitParams.dwm = 1;
            }
            // Device info for the box is loaded before resplitting. All row output depends on
            // ResplitDevice returning true.
            objRptDataLoader.LoadDevInfoAtTimeMng(stDevice.BoxID);
            if (objRptDataLoader.ResplitDevice(stDevice, dtDateFrom, dtDateTo, splitParams))
            {
                xmlDevice = xmlDoc.CreateElement("device");
                // The same privilege test picks the HID form again for every row, so the device
                // element and the rows match.
                if (ReportHelper.TestPrivilege(137438953472L))
                {
                    xmlDevice.InnerText = ReportHelper.GetHIDforSOLVEREN(stDevice.HID).ToString();
                }
                else
                {
                    xmlDevice.InnerText = stDevice.HID.ToString();
                }
                xmlDevices.AppendChild(xmlDevice);
                ReportResult actionList = objRptDataLoader.GetActionList(stDevice.BoxID);
                // The cost centre at the report start is the baseline that each stop is compared
                // against.
                string st_tmpCostCenter = objRptDataLoader.GetCostCenter(stDevice.automobileID, ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom));
                // Begin mileage comes in meters and is turned into kilometers, so 152300 m gives
                // 152.3 km.
                double dMileageBegin = actionList.Conclusion.MileageBeginInMeters * 0.001;
                double fuelNormal = actionList.Conclusion.FuelNormal;
                double fuelBegin = actionList.Conclusion.FuelBegin;
                string st_Driver = "";
                foreach (ActionBase actionBase in actionList.actionList)
                {
                    if (actionBase.ActionType == ActionBase.etActionType.ADriverChange)
                    {
                        ActionDriverChange actionDriverChange = (ActionDriverChange)actionBase;
                        // On any other channel, st_itmDriver keeps the value from the previous
                        // driver change.
                        if (actionDriverChange.Chanel == ActionDriverChange.EChannel.eDriver)
                        {
                            if (actionDriverChange.DriverName.Trim().Length == 0)
                            {
                                st_itmDriver = actionDriverChange.CardID;
                            }
                            else
                            {
                                st_itmDriver = actionDriverChange.DriverName;
                            }
                        }
                        if (!hashDrivers.Contains(st_itmDriver))
                        {
                            // Names are joined with " ,", so drivers A then B give " ,A ,B" before
                            // trimming.
                            st_Driver = st_Driver + " ," + st_itmDriver;
                            hashDrivers.Add(st_itmDriver, st_itmDriver);
                        }
                    }
                    if (actionBase.ActionType == ActionBase.etActionType.AStop || actionBase.ActionType == ActionBase.etActionType.AEnd)
                    {
                        string st_tmpChangeCostCenter = objRptDataLoader.GetCostCenter(stDevice.automobileID, actionBase.TimeBegin);
                        // A row closes when the cost centre differs at a stop, or always at the
                        // end action, so a period with no cost centre change produces a single
                        // row.
                        if (!(st_tmpCostCenter == st_tmpChangeCostCenter) || actionBase.ActionType == ActionBase.etActionType.AEnd)
                        {
                            float fRefuel = 0f;
                            float fDrain = 0f;
                            // The loop relies on time order: it stops at the first analysed refuel
                            // ending after this action. Ignored entries and those ending before
                            // the row's start are skipped.
                            foreach (RefuelAnalyser refuelAnalyser in actionList.refuelListAnalyser)
                            {
                                if (refuelAnalyser.Ignored)
                                {
                                    continue;
                                }
                                if (dtRowFrom > refuelAnalyser.TimeRealUtcEnd.ToLocalTime())
                                {
                                    continue;
                                }
                                if (ReportDataLoader.ConvertFromUnixTimestamp(actionBase.TimeEnd).ToLocalTime() < refuelAnalyser.TimeRealUtcEnd.ToLocalTime())
                                {
                                    break;
                                }
                                // Positive amounts add to refuel; zero or negative ones add to
                                // drain, so the drain total keeps a negative sign.
                                if (refuelAnalyser.Fuel > 0f)
                                {
                                    fRefuel += refuelAnalyser.Fuel;
                                }
                                else
                                {
                                    fDrain += refuelAnalyser.Fuel;
                                }
                            }
                            double dFuelEnd = objRptDataLoader.GetTankLevelByTime(actionBase.TimeEnd);
                            double dConsumption = 0;
                            // End mileage is looked up at the action's end time in local time and
                            // divided by 1000 to match the kilometer begin value.
                            double dMileageEnd = objRptDataLoader.GetMileageInTimeInMeters(stDevice.BoxID, ReportDataLoader.ConvertFromUnixTimestamp(actionBase.TimeEnd).ToLocalTime()) / 1000d;
                            double dDistance = dMileageEnd - dMileageBegin;
                            if (dDistance != 0)
                            {
                                // Fuel used is begin plus refuels minus end, per 100 km. For
                                // example, begin 50, refuel 20, end 40 over 100 km gives (20 − 40
                                // + 50) / 100 × 100 = 30. A zero distance leaves 0.
                                dConsumption = (fRefuel - dFuelEnd + fuelBegin) / dDistance * 100;
                            }
                            char[] trimChars = new char[]
                            {
                                ','
                            };
                            // Trim then removes the outer spaces and commas, so " ,A ,B" becomes
                            // "A ,B". The text is not cleared between rows, so each later row
                            // lists every driver seen so far.
                            st_Driver = st_Driver.Trim().Trim(trimChars);
                            string strAction = "";
                            if (ReportHelper.TestPrivilege(137438953472L))
                            {
                                ReportHelper.AddXMLTag(ref strAction, "device", ReportHelper.GetHIDforSOLVEREN(stDevice.HID).ToString(), resetXML: false);
                            }
                            else
                            {
                                ReportHelper.AddXMLTag(ref strAction, "device", stDevice.HID.ToString(), resetXML: false);
                            }
                            ReportHelper.AddXMLTag(ref strAction, "driver", st_Driver, resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "automobile", st_Name, resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "reg_num", st_Reg, resetXML: false);
                            // Numbers use the current culture's decimal separator: three decimals
                            // for distance and two for fuel values.
                            ReportHelper.AddXMLTag(ref strAction, "distance", dDistance.ToString("0.000"), resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "fuel_beg", fuelBegin.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "fuel_end", dFuelEnd.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "refuel", fRefuel.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "drain", fDrain.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "consumption", dConsumption.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "calibration", st_tmpCalibration, resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "periodReport", ReportDataLoader.FormatLocalTimePeriod(dtDateFrom, dtDateTo), resetXML: false);
                            // Every row reports a count of one device.
                            ReportHelper.AddXMLTag(ref strAction, "devicesCount", "1", resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "Location", st_Note, resetXML: false);
                            ReportHelper.AddXMLTag(ref strAction, "CostCenter", st_tmpCostCenter, resetXML: false);
                            // All field tags are collected in strAction first, and this last call
                            // builds the action tag from that same string.
                            ReportHelper.AddXMLTag(ref strAction, "action", strAction, resetXML: true);
                            xmlDocumentFragment = xmlDoc.CreateDocumentFragment();
                            // Assigning InnerXml parses the text, so strAction must be well-formed XML
                            // at this point.
                            xmlDocumentFragment.InnerXml = strAction;
                            xmlElement.AppendChild(xmlDocumentFragment);
                            // The end time, level, mileage and cost centre carry over as the next
                            // row's starting values.
                            dtRowFrom = ReportDataLoader.ConvertFromUnixTimestamp(actionBase.TimeEnd).ToLocalTime();
                            fRefuel = 0;
                            dMileageBegin = dMileageEnd;
                            fuelBegin = dFuelEnd;
                            st_tmpCostCenter = st_tmpChangeCostCenter;
                        }
                    }
                }
            }

            // Both new elements go under the root after any blocks loaded from an existing file.
            documentElement.AppendChild(xmlDevices);
            documentElement.AppendChild(xmlElement);
            xmlDoc.Save(strFilePath);
            if (File.Exists(strFilePath))
            {
                // Registering the same file name again keeps a single entry in objReports.
                objReports[strFileName] = strFilePath;
            }
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
}
