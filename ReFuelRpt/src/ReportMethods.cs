/*
 * Builds or extends a refuel-and-drain XML report for one device over a date range, then records
 * the saved file in a shared table of reports. A settings file is read first for a flag that
 * decides which timestamp locates a connected refuel. Next the report file is loaded or created,
 * and the device's data is resplit by RFID tag before its actions are read. Driver changes are
 * gathered into a time-ordered list, and that list names the driver for each fuel event. Each kept
 * event becomes an "action" fragment under a "device_actions" node; that node and a "devices" node
 * are appended to the root and saved.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Xml;
using System.IO;
using STmodConstants;
using DataAnalysatorTestN;


/// <summary>
/// Has no fields, so the report method keeps no state between calls.
/// </summary>
public class ReportMethods
{
    /// <summary>
    /// Pairs a driver label with the local time its change took effect, so fuel events can be
    /// matched to whoever was driving before them.
    /// </summary>
    private struct DriverInfo
    {
        public string strDriver;
        public DateTime dateGroupTime;
    }

    /// <summary>
    /// objDeviceReport must be an STDevice and objTagReport a boxed int. objReports maps each
    /// report file name to its full path.
    /// </summary>
    public static void Create_ReFuel_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport)
    {
        XmlDocument objXmlDoc = new XmlDocument();
        XmlElement objXmlMain, objXmlElement, objDevicesNode, objRefuelActionsNode;
        object objReportParams = null;
        string strLocation = "";
        string strDriver = "";

        // Stays false when the settings file is missing or unreadable, because the empty catch
        // below swallows every error.
        bool bUseAdminRefuel = false;
        try
        {
            //Load xml-config file
            String filePath = STmodConstants.ReportHelper.GetReportDbPath();
            filePath += "\\ReportSettings\\ReFuelRpt.xml";
            DataSet inDS = new DataSet();
            inDS.ReadXml(filePath);
            // Only a table named "settings" is used. Each row overwrites the flag, so the last row
            // wins, and a "User" value other than true or false throws.
            foreach (DataTable tbl in inDS.Tables)
            {
                switch (tbl.TableName)
                {
                    case "settings":
                        foreach (DataRow r in tbl.Rows)
                        {
                            bUseAdminRefuel = Convert.ToBoolean(r["User"].ToString());
                        }
                        break;
                }
            }
        }
        catch (Exception)
        {
        }
        try
        {
            String strReportName = "ReFuelRpt_" + strNameStamp + ".xml";
            String strFilePath = modConstants.RPT_FOLDER + strReportName;

            // A null loader returns before any file is touched, leaving objReports unchanged.
            if (objRptDataLoader == null) return;

            //Openning or creating report xml-file
            if (System.IO.File.Exists(strFilePath) == false)
            {
                // A new file gets a declaration and an "actions" root. An existing file is loaded
                // instead, so each call appends another devices and device_actions pair under the
                // same root.
                objXmlDoc.AppendChild(objXmlDoc.CreateXmlDeclaration("1.0", "utf-8", "yes"));
                objXmlMain = objXmlDoc.CreateElement("actions");
                objXmlDoc.AppendChild(objXmlMain);
            }
            else
            {
                objXmlDoc.Load(strFilePath);
                objXmlMain = objXmlDoc.DocumentElement;
            }

            // Both nodes stay detached until the end. They are appended even when the resplit
            // fails, so that case still writes an empty pair.
            objRefuelActionsNode = objXmlDoc.CreateElement("device_actions");
            objDevicesNode = objXmlDoc.CreateElement("devices");
            // Any other type throws InvalidCastException here; the null check below catches only a
            // null argument.
            STDevice device = (STDevice)objDeviceReport;
            if (device == null)
                throw (new Exception("Null reference"));

            // When both lookups succeed the text starts with a space, e.g. " Make Model". It stays
            // empty if the automobile or the brand is missing.
            String strAutomobile = "";
            STAutomobile automobile = objRptDataLoader.GetAutomobile(device.automobileID);
            if (automobile != null)
            {
                STBrand brand = objRptDataLoader.GetBrand(automobile.AutoTypeID);
                if (brand != null)
                    strAutomobile += " " + brand.CarMakes + " " + brand.Model;
            }

            //Create report data

            SplitParams objRfidSpParams = new SplitParams();
            // Unboxing null throws NullReferenceException, and unboxing a non-int throws
            // InvalidCastException; both reach the outer catch.
            objRfidSpParams.dwm = (int)objTagReport;
            objRfidSpParams.rfidSplit = true;
            // GetActionList is only read after ResplitDevice reports success for this device and
            // range.
            if (objRptDataLoader.ResplitDevice(device, dtDateFrom, dtDateTo, objRfidSpParams))
            {
                ReportResult objReport = objRptDataLoader.GetActionList(device.BoxID);
                objXmlElement = objXmlDoc.CreateElement("device");
                // With the MaskMVR privilege, the HID written to the devices list goes through
                // GetHIDforSOLVEREN instead of the raw HID.
                if (STmodConstants.ReportHelper.TestPrivilege(ReportHelper.USER_SOLVEREN))
                {
                    objXmlElement.InnerText = STmodConstants.ReportHelper.GetHIDforSOLVEREN(device.HID).ToString();
                }
                else
                {
                    objXmlElement.InnerText = device.HID.ToString();
                }
                objDevicesNode.AppendChild(objXmlElement);

                DriverInfo[] arrInfo = { };
                List<DriverInfo> driverArray = new List<DriverInfo>(arrInfo);

                foreach (ActionBase actionItem in objReport.actionList)
                {
                    // A driver change on any channel adds an entry, but only the eDriver channel
                    // updates strDriver. Other channels repeat the last known driver, starting
                    // from empty, and a blank name falls back to CardID.
                    if (actionItem.ActionType == ActionBase.etActionType.ADriverChange)
                    {
                        ActionDriverChange action = (ActionDriverChange)actionItem;
                        if (action.Chanel == ActionDriverChange.EChannel.eDriver)
                        {
                            if (action.DriverName.Trim().Length == 0)
                                strDriver = action.CardID;
                            else
                                strDriver = action.DriverName;
                        }
                        DriverInfo info;
                        // Converted to local time so it compares like for like with the refuel
                        // time, which is also made local below.
                        info.dateGroupTime = ReportDataLoader.ConvertFromUnixTimestamp(actionItem.TimeBegin).ToLocalTime();
                        info.strDriver = strDriver;
                        driverArray.Add(info);
                    }
                }
                foreach (RefuelAnalyser refuelItem in objReport.refuelListAnalyser)
                {
                    // Events marked ignored and events with zero fuel produce no action.
                    if (!refuelItem.Ignored && refuelItem.Fuel != 0)
                    {
                        // This assumes driverArray is in ascending time and takes the last change
                        // strictly before the refuel. With changes A at 08:00 and B at 12:00, a
                        // refuel at 12:00 gets A, one at 13:00 gets B, and one at 07:00 gets
                        // empty.
                        strDriver = "";
                        foreach (DriverInfo info in driverArray)
                        {
                            if (info.dateGroupTime >= refuelItem.TimeRealUtc.ToLocalTime()) break;
                            strDriver = info.strDriver;
                        }

                        objReportParams = objXmlDoc.CreateDocumentFragment();

                        String strTypeEvent = "";
                        // A positive amount is labelled a refuel and a negative one a drain.
                        if (refuelItem.Fuel > 0)
                        {
                            strTypeEvent = STmodConstants.ReportHelper.GetReportResourceString("Refuel", modConstants.CURRENT_LANGUAGE);
                        }
                        else
                        {
                            strTypeEvent = STmodConstants.ReportHelper.GetReportResourceString("Drain", modConstants.CURRENT_LANGUAGE);
                        }

                        // Colors are "R;G;B" strings. System events are red and user events blue;
                        // connected events are bold blue when admin-confirmed and black otherwise.
                        string strColorStr = "0;0;0";
                        bool bBoldFont = false;
                        string strNote = "";

                        // strLocation and strDriver are declared outside the loop, so a RefuelType
                        // matching no case keeps the previous event's location.
                        switch (refuelItem.RefuelType)
                        {
                            case DataAnalysatorTestN.RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem:
                                strColorStr = "255;0;0";
                                strLocation = objRptDataLoader.GetAddresByDeviceLoadedTime(refuelItem.DeviceID, refuelItem.TimeRealUtc);
                                strNote = refuelItem.SystemRefuel.Note;
                                break;
                            case DataAnalysatorTestN.RefuelAnalyser.ERefuelTypeAnalyser.TypeUser:
                                strColorStr = "0;0;255";
                                strLocation = objRptDataLoader.GetAddresByDeviceLoadedTime(refuelItem.DeviceID, refuelItem.TimeRealUtc);
                                strNote = refuelItem.UserRefuel.Note;
                                break;
                            case DataAnalysatorTestN.RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect:
                                if (refuelItem.UserRefuel.AdminConfirmed)
                                {
                                    bBoldFont = true;
                                    strColorStr = "0;0;255";
                                }
                                else strColorStr = "0;0;0";

                                // The settings flag picks the user-entered time or the
                                // system-detected time for the address lookup of a connected
                                // refuel.
                                if (bUseAdminRefuel)
                                {
                                    strLocation = objRptDataLoader.GetAddresByDeviceLoadedTime(refuelItem.DeviceID, refuelItem.UserRefuel.TimeRealUtc);
                                }
                                else
                                {
                                    strLocation = objRptDataLoader.GetAddresByDeviceLoadedTime(refuelItem.DeviceID, refuelItem.SystemRefuel.TimeRealUtc);
                                }
                                strNote = refuelItem.UserRefuel.Note;
                                break;
                        }

                        // Every calibration type except eNotCalibrated counts as calibrated, and
                        // the lookup repeats for each event of the same box.
                        ECalibrationType calType = objRptDataLoader.GetCalibration(device.BoxID);
                        bool bIsCalibrated = true;
                        if (calType == ECalibrationType.eNotCalibrated)
                        {
                            bIsCalibrated = false;
                        }
                        string sCalib = "";
                        if (bIsCalibrated)
                        {
                            sCalib = STmodConstants.ReportHelper.GetReportResourceString("yes", modConstants.CURRENT_LANGUAGE);
                        }
                        else
                        {
                            sCalib = STmodConstants.ReportHelper.GetReportResourceString("no", modConstants.CURRENT_LANGUAGE);
                        }

                        string strActionXml = "";
                        // The child tags are appended to one string in this order. The final call
                        // then passes that accumulated string with true as the content of an
                        // "action" tag.
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "device", STmodConstants.ReportHelper.FormatDeviceMask(device.BoxID), false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "date", STmodConstants.ReportHelper.GetStringUTCDate(ReportDataLoader.ConvertToUnixTimestamp(refuelItem.TimeRealUtc)), false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "event", strTypeEvent, false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "automobile", strAutomobile, false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "location", strLocation, false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "driver", strDriver, false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "refuel_drain", refuelItem.Fuel.ToString(), false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "periodRpt", ReportDataLoader.FormatLocalTimePeriod(dtDateFrom, dtDateTo), false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "ColorStr", strColorStr, false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "is_calibrated", sCalib, false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "BoldFont", bBoldFont.ToString(), false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "note", strNote, false);

                        STmodConstants.ReportHelper.AddXMLTag(ref strActionXml, "action", strActionXml, true);

                        //create fragment with the action XML
                        ((XmlDocumentFragment)objReportParams).InnerXml = strActionXml;

                        //append XML-fragment to the actions element
                        objRefuelActionsNode.AppendChild((XmlDocumentFragment)objReportParams);
                    }
                }
            }
            // Appended after the loop so one devices node and one device_actions node are added
            // per call, whatever the event count.
            objXmlMain.AppendChild(objDevicesNode);
            objXmlMain.AppendChild(objRefuelActionsNode);
            // Save rewrites the whole file, including the content loaded earlier, with the new
            // nodes.
            objXmlDoc.Save(strFilePath);
            if (System.IO.File.Exists(strFilePath))
            {
                // Calling again with the same strNameStamp and the same objReports keeps a single
                // entry.
                objReports[strReportName] = strFilePath;
            }
        }
        catch (Exception ex)
        {
            // Callers get a plain Exception with the original message but not the original type or
            // stack trace.
            throw new Exception(ex.Message);
        }
    }
}
