using System;
using System.Collections;
using System.IO;
using System.Xml;
using DataAnalysatorTestN;
using STmodConstants;
using ObvaZo;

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
    public static string RPT_FOLDER;
}

public class ReportMethods
{
    public static void Create_Fuel_Expense_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, 
        ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport)
    {
        DateTime dtDateFrom2 = dtDateFrom;
        XmlDocument xmlDoc = new XmlDocument();
        // External references in a loaded report file are not fetched.
        xmlDoc.XmlResolver = null;
        Hashtable hashtable = new Hashtable();
        XmlElement documentElement;
        XmlElement newChild;
        XmlElement xmlElement;
        XmlElement newChild2;
        XmlDocumentFragment xmlDocumentFragment;
        string st_itmDriver = "";
        try
        {
            // Every call with the same name stamp writes to one file, so several devices end up in
            // a single report.
            string text = "FuelExpenseRpt_" + strNameStamp + ".xml";
            string text2 = modConstants.RPT_FOLDER + text;
            STDevice stDevice = (STDevice)objDeviceReport;
            // A null loader returns before the file is touched, so no file and no report entry are
            // produced.
            if (objRptDataLoader == null)
            {
                return;
            }

            // An existing file is extended rather than replaced. This device's blocks go under the
            // root that is already there.
            if (!File.Exists(text2))
            {
                xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", "yes"));
                documentElement = xmlDoc.CreateElement("actions");
                xmlDoc.AppendChild(documentElement);
            }
            else
            {
                xmlDoc.Load(text2);
                documentElement = xmlDoc.DocumentElement;
            }
            xmlElement = xmlDoc.CreateElement("device_actions");
            newChild = xmlDoc.CreateElement("devices");
            ECalibrationType calibration = objRptDataLoader.GetCalibration(stDevice.BoxID);
            // Calibration reads "yes" for every type except etOriginal.
            bool flag = true;
            if (calibration == ECalibrationType.eNotCalibrated)
            {
                flag = false;
            }

            string st_tmpCalibration = "";
            if (flag)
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
            // Holding the privilege in this mask sets dwm to 1 before the device is split again.
            if (ReportHelper.TestPrivilege(8388608L))
            {
                splitParams.dwm = 1;
            }
            objRptDataLoader.LoadDevInfoAtTimeMng(stDevice.BoxID);
            // If the split fails, no rows are written, but the empty "devices" and
            // "device_actions" elements are still appended below.
            if (objRptDataLoader.ResplitDevice(stDevice, dtDateFrom, dtDateTo, splitParams))
            {
                newChild2 = xmlDoc.CreateElement("device");
                if (ReportHelper.TestPrivilege(137438953472L))
                {
                    newChild2.InnerText = ReportHelper.GetHIDforSOLVEREN(stDevice.HID).ToString();
                }
                else
                {
                    newChild2.InnerText = stDevice.HID.ToString();
                }
                newChild.AppendChild(newChild2);
                ReportResult actionList = objRptDataLoader.GetActionList(stDevice.BoxID);
                string st_tmpCostCenter = objRptDataLoader.GetCostCenter(stDevice.automobileID, ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom));
                // Meters to kilometres, for example 12345 m * 0.001 = 12.345 km. This is where the
                // first row's distance starts.
                double num = actionList.Conclusion.MileageBeginInMeters * 0.001;
                double fuelNormal = actionList.Conclusion.FuelNormal;
                double fuelBegin = actionList.Conclusion.FuelBegin;
                string st_Driver = "";
                // Actions are taken in list order. Each row closes over the state built up by the
                // actions before it.
                foreach (ActionBase actionBase in actionList.actionList)
                {
                    if (actionBase.ActionType == ActionBase.etActionType.ADriverChange)
                    {
                        ActionDriverChange actionDriverChange = (ActionDriverChange)actionBase;
                        // Only pass-card changes update the driver. Any other channel reuses the
                        // last name, which the hashtable then skips as a duplicate.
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
                        // The driver list and the hashtable are never cleared between rows, so
                        // each row lists every driver seen so far. For example, " ,A ,B" becomes
                        // "A ,B" after the trims below.
                        if (!hashtable.Contains(st_itmDriver))
                        {
                            st_Driver = st_Driver + " ," + st_itmDriver;
                            hashtable.Add(st_itmDriver, st_itmDriver);
                        }
                    }
                    if (actionBase.ActionType == ActionBase.etActionType.AStop || actionBase.ActionType == ActionBase.etActionType.AEnd)
                    {
                        string st_tmpChangeCostCenter = objRptDataLoader.GetCostCenter(stDevice.automobileID, actionBase.TimeBegin);
                        // A refuel starts a new row only when the cost centre at its time differs
                        // from the current one. A drainage always starts one.
                        if (!(st_tmpCostCenter == st_tmpChangeCostCenter) || actionBase.ActionType == ActionBase.etActionType.AEnd)
                        {
                            float num3 = 0f;
                            float num4 = 0f;
                            // The loop relies on time order: it stops at the first analysed refuel
                            // ending after this action. Ignored entries and those ending before
                            // the row's start are skipped.
                            foreach (RefuelAnalyser refuelAnalyser in actionList.refuelListAnalyser)
                            {
                                if (refuelAnalyser.Ignored)
                                {
                                    continue;
                                }
                                if (dtDateFrom2 > refuelAnalyser.TimeRealUtcEnd.ToLocalTime())
                                {
                                    continue;
                                }
                                if (ReportDataLoader.ConvertFromUnixTimestamp(actionBase.TimeEnd).ToLocalTime() < refuelAnalyser.TimeRealUtcEnd.ToLocalTime())
                                {
                                    break;
                                }
                                // Positive amounts count as refuel. Zero and negative amounts
                                // count as drain.
                                if (refuelAnalyser.Fuel > 0f)
                                {
                                    num3 += refuelAnalyser.Fuel;
                                }
                                else
                                {
                                    num4 += refuelAnalyser.Fuel;
                                }
                            }
                            double num5 = objRptDataLoader.GetTankLevelByTime(actionBase.TimeEnd);
                            double num6 = 0;
                            double num7 = objRptDataLoader.GetMileageInTimeInMeters(stDevice.BoxID, ReportDataLoader.ConvertFromUnixTimestamp(actionBase.TimeEnd).ToLocalTime()) / 1000d;
                            // Distance is measured from where the previous row ended, or from the
                            // period start for the first row.
                            double num8 = num7 - num;
                            // At zero distance, consumption stays 0 instead of dividing by zero.
                            if (num8 != 0)
                            {
                                // Litres per 100 km = (refuelled - end level + begin level) / km *
                                // 100. For example, (50 - 30 + 40) / 200 * 100 = 30.
                                num6 = (num3 - num5 + fuelBegin) / num8 * 100;
                            }
                            char[] trimChars = new char[]
                            {
                                ','
                            };
                            st_Driver = st_Driver.Trim().Trim(trimChars);
                            string text3 = "";
                            if (ReportHelper.TestPrivilege(137438953472L))
                            {
                                ReportHelper.AddXMLTag(ref text3, "device", ReportHelper.GetHIDforSOLVEREN(stDevice.HID).ToString(), resetXML: false);
                            }
                            else
                            {
                                ReportHelper.AddXMLTag(ref text3, "device", stDevice.HID.ToString(), resetXML: false);
                            }
                            ReportHelper.AddXMLTag(ref text3, "driver", st_Driver, resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "automobile", st_Name, resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "reg_num", st_Reg, resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "distance", num8.ToString("0.000"), resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "fuel_beg", fuelBegin.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "fuel_end", num5.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "refuel", num3.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "drain", num4.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "consumption", num6.ToString("0.00"), resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "calibration", st_tmpCalibration, resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "periodReport", ReportDataLoader.FormatLocalTimePeriod(dtDateFrom, dtDateTo), resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "devicesCount", "1", resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "Location", st_Note, resetXML: false);
                            ReportHelper.AddXMLTag(ref text3, "CostCenter", st_tmpCostCenter, resetXML: false);
                            // All the tags built so far become the content of one "action"
                            // element. This must run after the other tags.
                            ReportHelper.AddXMLTag(ref text3, "action", text3, resetXML: true);
                            xmlDocumentFragment = xmlDoc.CreateDocumentFragment();
                            // Assigning InnerXml parses the text, so text3 must be well-formed XML
                            // at this point.
                            xmlDocumentFragment.InnerXml = text3;
                            xmlElement.AppendChild(xmlDocumentFragment);
                            // The end time, level, mileage and cost centre carry over as the next
                            // row's starting values.
                            dtDateFrom2 = ReportDataLoader.ConvertFromUnixTimestamp(actionBase.TimeEnd).ToLocalTime();
                            num3 = 0;
                            num = num7;
                            fuelBegin = num5;
                            st_tmpCostCenter = st_tmpChangeCostCenter;
                        }
                    }
                }
            }

            documentElement.AppendChild(newChild);
            documentElement.AppendChild(xmlElement);
            xmlDoc.Save(text2);
            if (File.Exists(text2))
            {
                // Registering the same file name again keeps a single entry in objReports.
                objReports[text] = text2;
            }
        }
        catch (Exception ex)
        {
            // Only the message is kept, so callers see neither the original exception type nor its
            // stack trace.
            throw new Exception(ex.Message);
        }
    }
}
