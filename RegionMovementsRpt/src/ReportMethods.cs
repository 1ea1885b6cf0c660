/*
 * Builds region-movement rows for one device and one date range and writes them to an XML file
 * named by a stamp. It loads any file already written for that stamp and has the ReportDataLoader
 * resplit the device's actions. It then walks the resulting action list once, keeping
 * ReportDetailsInfo rows keyed by region, region type, driver and time slot. Driver changes, slot
 * changes and region entry or exit open and close rows. Manoeuvre, log-interval and stop actions
 * add time and distance to every open row. The rows are written after the per-slot header
 * fragments, the file is saved, and its path is registered in objReports.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using DataAnalysatorTestN;
using STReportIntrfc;
using RentaTro;

/// <summary>
/// Код для создания отчета перемещения по районам.
/// </summary>
public class ReportMethods
{
    /// <summary>
    /// Создать отчет перемещения по районам.
    /// </summary>
    public static void Create_Region_Movements_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object objDeviceReport, ref System.Collections.Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport)
    {
        XmlDocument objXML = new XmlDocument();
        XmlElement objElementMain, objDevices, objDeviceActions, objElementDevice;

        //for calculation
        TimeSpan tmsTime;

        //fragment for StopAction
        XmlDocumentFragment doctExtendedFragment;

        // The current driver is empty until the first driver-channel change, so regions entered
        // before it are grouped under an empty driver.
        string strDriver = "";

        try
        {
            // Calls with the same stamp share one file; for example, stamp "A1" gives
            // RegionMovementsRpt_A1.xml in RPT_FOLDER.
            string str_file_spec = "RegionMovementsRpt_" + strNameStamp + ".xml";
            string str_path_to_report = modConstants.RPT_FOLDER + str_file_spec;

            // Without a loader nothing is built or saved, and objReports is left unchanged.
            if (objRptDataLoader == null)
            {
                return;
            }

            //основный элемент
            if (!File.Exists(str_path_to_report))
            {
                // A new file gets a declaration and an empty actions root. An existing file is
                // loaded instead, so this device's elements are appended after those written by
                // earlier calls.
                objXML.AppendChild(objXML.CreateXmlDeclaration("1.0", "utf-8", "yes"));
                objElementMain = objXML.CreateElement("actions");
                objXML.AppendChild(objElementMain);
            }
            else
            {
                objXML.Load(str_path_to_report);
                objElementMain = objXML.DocumentElement;
            }

            // Both containers are created on every call and appended to the root at the end. Each
            // call therefore adds one devices and one device_actions element, even when
            // resplitting fails.
            objDeviceActions = objXML.CreateElement("device_actions");
            objDevices = objXML.CreateElement("devices");

            // An object that is not an STDevice makes the cast throw, and a null one is rejected
            // here; the outer catch rethrows either case as a plain Exception.
            STDevice objDevice = (STDevice)objDeviceReport;
            if (objDevice == null)
            {
                throw new Exception("Null reference");
            }

            ReportResult objReport;       //информация от загрузчика

            // The registration number and the make and model stay empty when the loader finds no
            // automobile or no brand.
            string carRegistrationNumber = "";
            string carMakesAndModel = "";
            var objAutomobile = objRptDataLoader.GetAutomobile(objDevice.automobileID);
            if (objAutomobile != null)
            {
                carRegistrationNumber = objAutomobile.RegNo;
                var objBrand = objRptDataLoader.GetBrand(objAutomobile.AutoTypeID);
                if (objBrand != null)
                {
                    carMakesAndModel = objBrand.CarMakes + " " + objBrand.Model;
                }
            }

            SplitParams sp = new SplitParams();
            sp.regionTypeRegionReport = true;
            sp.rfidSplit = true;
            // objTagReport must hold a boxed int, or this unboxing cast throws.
            sp.dwm = (int)objTagReport;
            sp.expandManeuver = true;

            // When resplitting returns false, no rows are built and only the two empty containers
            // are saved.
            if (objRptDataLoader.ResplitDevice(objDevice, dtDateFrom, dtDateTo, sp))
            {
                objReport = objRptDataLoader.GetActionList(objDevice.BoxID);

                objElementDevice = objXML.CreateElement("device");
                objElementDevice.InnerText = objDevice.BoxID.ToString();
                objDevices.AppendChild(objElementDevice);

                // Unix timestamp of the current slot start. It stays 0 until an ABegin action sets
                // it, and it becomes nGroupTime of every row opened within that slot.
                int nPeriodTime = 0;


                //StopActions calculation
                //Добавить список проехавших регионов, разбитый по таймслотам
                List<ReportDetailsInfo> arrRegions = new List<ReportDetailsInfo>();

                // The blocks below are separate if statements rather than else-if, so one action
                // can run several of them. AEnd, for example, both writes the slot header and adds
                // stop time.
                foreach (ActionBase action in objReport.actionList)
                {
                    //Добавить нового проехавшего водителя
                    if (action.ActionType == ActionBase.etActionType.ADriverChange)
                    {
                        var driverChangeAction = (ActionDriverChange)action;

                        // The recount below runs for every driver-change action, but only the
                        // driver channel changes strDriver. For other channels each open row finds
                        // itself in the search and is simply reopened.
                        if (driverChangeAction.Chanel == ActionDriverChange.EChannel.eDriver)
                        {
                            // A blank driver name falls back to the card ID.
                            if (driverChangeAction.DriverName.Trim().Length == 0)
                            {
                                strDriver = driverChangeAction.CardID;
                            }
                            else
                            {
                                strDriver = driverChangeAction.DriverName;
                            }
                        }
                        //recounting all regions
                        for (int i = 0; i < arrRegions.Count; i++)
                        {
                            // Each open row is closed and handed over to a row for the current
                            // driver with the same region, type and slot. Because
                            // ReportDetailsInfo is a struct, the copy is changed and written back
                            // into the list.
                            if (arrRegions[i].bInRegion == true)
                            {
                                var rpt_info = arrRegions[i];
                                rpt_info.bInRegion = false;
                                arrRegions[i] = rpt_info;

                                bool bCheck = false;
                                // The search includes row i itself, so a change to the same driver
                                // reopens that row instead of adding a duplicate.
                                for (int j = 0; j < arrRegions.Count; j++)
                                {
                                    if (arrRegions[j].nRegionID == arrRegions[i].nRegionID &&
                                            arrRegions[j].nTypeID == arrRegions[i].nTypeID &&
                                            arrRegions[j].strDriver == strDriver &&
                                            arrRegions[j].nGroupTime == arrRegions[i].nGroupTime)
                                    {
                                        rpt_info = arrRegions[j];
                                        rpt_info.bInRegion = true;
                                        arrRegions[j] = rpt_info;
                                        bCheck = true;
                                        break;
                                    }
                                }
                                // With no match, a copy is appended open. It keeps box, region and
                                // slot but has the new driver and zeroed totals. The loop rereads
                                // Count and later visits this row, which then finds itself and
                                // stays open.
                                if (!bCheck)
                                {
                                    ReportDetailsInfo tmpRDI = new ReportDetailsInfo();
                                    tmpRDI = rpt_info;

                                    tmpRDI.strDriver = strDriver;
                                    tmpRDI.tmsPeriodDrive = new TimeSpan(0, 0, 0);
                                    tmpRDI.tmsPeriodStop = new TimeSpan(0, 0, 0);
                                    tmpRDI.dMileage = 0;
                                    tmpRDI.bInRegion = true;

                                    arrRegions.Add(tmpRDI);
                                }
                            }
                        }
                    }


                    //Добавить информацию о таймслоте
                    if (action.ActionType == ActionBase.etActionType.ABegin)
                    {
                        // ABegin only sets the slot start; no row is opened until a region is
                        // entered.
                        nPeriodTime = action.TimeBegin;
                    }

                    //Обновить информацию о таймслоте и записать предыдущую в лист
                    if (action.ActionType == ActionBase.etActionType.ATimeChange || action.ActionType == ActionBase.etActionType.AEnd)
                    {
                        // The header fragment is written before nPeriodTime moves, so it describes
                        // the slot that is ending: from nPeriodTime to this action's TimeEnd,
                        // together with the car details.
                        string strTempFragment = "";
                        strTempFragment = "";
                        STmodConstants.ReportHelper.AddXMLTag(ref strTempFragment, "deviceID", objDevice.BoxID.ToString(), false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strTempFragment, "reg_number", carRegistrationNumber, false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strTempFragment, "car", carMakesAndModel, false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strTempFragment, "timePeriodReport", ReportDataLoader.ConvertFromUnixTimestamp(nPeriodTime).ToLocalTime().ToString(), false);
                        STmodConstants.ReportHelper.AddXMLTag(ref strTempFragment, "groupTimeName", ReportDataLoader.FormatTimePeriod(nPeriodTime, action.TimeEnd), false);
                        // The last call receives the tags built so far as its value under
                        // devicesMain with the final flag set. The resulting string becomes the
                        // fragment's inner XML.
                        STmodConstants.ReportHelper.AddXMLTag(ref strTempFragment, "devicesMain", strTempFragment, true);

                        doctExtendedFragment = objXML.CreateDocumentFragment();
                        doctExtendedFragment.InnerXml = strTempFragment;
                        objDeviceActions.AppendChild(doctExtendedFragment);

                        //обновить информацию о границах таймслота
                        if (action.ActionType == ActionBase.etActionType.ATimeChange)
                        {
                            // On a slot change every open row is closed and continued by an open
                            // copy with zeroed totals and the new slot start, so time after the
                            // boundary is counted in the new slot.
                            nPeriodTime = action.TimeBegin;
                            // Copies are gathered separately and appended after the scan, so the
                            // loop does not visit the rows it has just created.
                            List<ReportDetailsInfo> arrRegions2 = new List<ReportDetailsInfo>();
                            for (int i = 0; i < arrRegions.Count; i++)
                            {
                                if (arrRegions[i].bInRegion == true)
                                {
                                    var rpt_info = arrRegions[i];
                                    rpt_info.bInRegion = false;
                                    arrRegions[i] = rpt_info;

                                    var tmpRDI = new ReportDetailsInfo();
                                    tmpRDI = rpt_info;

                                    tmpRDI.tmsPeriodDrive = new TimeSpan(0, 0, 0);
                                    tmpRDI.tmsPeriodStop = new TimeSpan(0, 0, 0);
                                    tmpRDI.dMileage = 0;
                                    tmpRDI.bInRegion = true;
                                    tmpRDI.nGroupTime = nPeriodTime;

                                    arrRegions2.Add(tmpRDI);
                                }
                            }
                            foreach (ReportDetailsInfo detailsInfo in arrRegions2)
                            {
                                arrRegions.Add(detailsInfo);
                            }
                        }
                    }

                    //Добавить информацию о прохождении маневра
                    if (action.ActionType == ActionBase.etActionType.AManeuver)
                    {
                        // Duration is the local-time difference between end and begin; for
                        // example, TimeBegin 1000 and TimeEnd 1600 give 10 minutes. Both it and
                        // the distance are added to every open row, so overlapping regions each
                        // receive the full amount.
                        tmsTime = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime() - ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime();
                        for (int i = 0; i < arrRegions.Count; i++)
                        {
                            if (arrRegions[i].bInRegion == true)
                            {
                                var tmpRDI = arrRegions[i];
                                tmpRDI.tmsPeriodDrive += tmsTime;
                                tmpRDI.dMileage += action.DistanceDecimeters;
                                arrRegions[i] = tmpRDI;
                            }
                        }
                    }

                    //Добавить информацию о прохождении Drive/Stopp
                    if (action.ActionType == ActionBase.etActionType.ALogInterval)
                    {
                        tmsTime = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime() - ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime();
                        for (int i = 0; i < arrRegions.Count; i++)
                        {
                            if (arrRegions[i].bInRegion == true)
                            {
                                var tmpRDI = arrRegions[i];

                                // A log interval with positive distance counts as driving,
                                // otherwise as stopping; its distance is added to mileage in both
                                // cases.
                                if (action.DistanceDecimeters > 0)
                                {
                                    tmpRDI.tmsPeriodDrive += tmsTime;
                                }
                                else
                                {
                                    tmpRDI.tmsPeriodStop += tmsTime;
                                }
                                tmpRDI.dMileage += action.DistanceDecimeters;
                                arrRegions[i] = tmpRDI;
                            }
                        }
                    }

                    //Добавить информацию о прохождении Stopp
                    if (action.ActionType == ActionBase.etActionType.AStop || action.ActionType == ActionBase.etActionType.AEnd)
                    {
                        // AStop and AEnd add their whole duration to the stop time of open rows.
                        // For AEnd this runs after its slot header has been written.
                        tmsTime = ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime() - ReportDataLoader.ConvertFromUnixTimestamp(action.TimeBegin).ToLocalTime();
                        for (int i = 0; i < arrRegions.Count; i++)
                        {
                            if (arrRegions[i].bInRegion == true)
                            {
                                var tmpRDI = arrRegions[i];
                                tmpRDI.tmsPeriodStop += tmsTime;
                                arrRegions[i] = tmpRDI;
                            }
                        }
                    }

                    //Добавить информацию о входе региона
                    if (action.ActionType == ActionBase.etActionType.AEnterGeo)
                    {
                        var geoAction = (ActionEnterGeo)action;
                        if (geoAction.BEnter)
                        {
                            // Entering reopens the row for this region, type, current driver and
                            // current slot if one exists, so repeat visits within a slot
                            // accumulate in one row. Otherwise a new open row with zeroed totals
                            // is added.
                            bool bCheck = false;
                            for (int j = 0; j < arrRegions.Count; j++)
                            {
                                if (arrRegions[j].nRegionID == geoAction.GeoID &&
                                    arrRegions[j].nTypeID == geoAction.GeoType &&
                                    arrRegions[j].strDriver == strDriver &&
                                    arrRegions[j].nGroupTime == nPeriodTime)
                                {
                                    bCheck = true;
                                    var rpt_info = arrRegions[j];
                                    rpt_info.bInRegion = true;
                                    arrRegions[j] = rpt_info;
                                    break;
                                }
                            }
                            if (!bCheck)
                            {
                                ReportDetailsInfo tmp = new ReportDetailsInfo();
                                tmp.nBox = objDevice.BoxID;
                                tmp.nGroupTime = nPeriodTime;
                                tmp.strDriver = strDriver;
                                tmp.strRegion = geoAction.Name;
                                tmp.nRegionID = geoAction.GeoID;
                                tmp.nTypeID = geoAction.GeoType;
                                tmp.bInRegion = true;
                                tmp.tmsPeriodDrive = new TimeSpan(0, 0, 0);
                                tmp.tmsPeriodStop = new TimeSpan(0, 0, 0);
                                tmp.dMileage = 0;
                                
                                arrRegions.Add(tmp);
                            }
                        }
                        else
                        {
                            // Leaving closes every row for this region and type, whatever its
                            // driver or slot.
                            for (int j = 0; j < arrRegions.Count; j++)
                            {
                                if (arrRegions[j].nRegionID == geoAction.GeoID &&
                                    arrRegions[j].nTypeID == geoAction.GeoType)
                                {
                                    var rpt_info = arrRegions[j];
                                    rpt_info.bInRegion = false;
                                    arrRegions[j] = rpt_info;
                                }
                            }
                        }
                    }
                }

                //запись в XML
                string strTempFragmentReport;
                // Every row becomes one action fragment, in creation order. This includes rows
                // with zero totals, such as those opened just before a slot or driver change.
                foreach (ReportDetailsInfo action in arrRegions)
                {
                    strTempFragmentReport = "";
                    STmodConstants.ReportHelper.AddXMLTag(ref strTempFragmentReport, "device", action.nBox.ToString(), false);
                    STmodConstants.ReportHelper.AddXMLTag(ref strTempFragmentReport, "periodDriver", ReportDataLoader.GetStringPeriod(action.tmsPeriodDrive), false);
                    STmodConstants.ReportHelper.AddXMLTag(ref strTempFragmentReport, "driver", action.strDriver, false);
                    STmodConstants.ReportHelper.AddXMLTag(ref strTempFragmentReport, "region", action.strRegion, false);
                    // dMileage is the summed DistanceDecimeters, formatted by DmToStrKm together
                    // with a report resource string for modConstants.CURRENT_LANGUAGE.
                    STmodConstants.ReportHelper.AddXMLTag(ref strTempFragmentReport, "run", STmodConstants.ReportHelper.DmToStrKm(action.dMileage, STmodConstants.ReportHelper.GetReportResourceString("", modConstants.CURRENT_LANGUAGE)), false);
                    STmodConstants.ReportHelper.AddXMLTag(ref strTempFragmentReport, "periodStop", ReportDataLoader.GetStringPeriod(action.tmsPeriodStop), false);
                    // timegroupPeriod is the start of the slot the row was opened in, formatted by
                    // GetStringUTCDate.
                    STmodConstants.ReportHelper.AddXMLTag(ref strTempFragmentReport, "timegroupPeriod", STmodConstants.ReportHelper.GetStringUTCDate(action.nGroupTime), false);
                    STmodConstants.ReportHelper.AddXMLTag(ref strTempFragmentReport, "action", strTempFragmentReport, true);

                    doctExtendedFragment = objXML.CreateDocumentFragment();
                    doctExtendedFragment.InnerXml = strTempFragmentReport;
                    objDeviceActions.AppendChild(doctExtendedFragment);
                }
            }

            // The containers are appended even when empty. The whole document, including earlier
            // content, then overwrites the file.
            objElementMain.AppendChild(objDevices);
            objElementMain.AppendChild(objDeviceActions);

            objXML.Save(str_path_to_report);
            // The file is registered under its name only once, so later calls with the same stamp
            // add nothing to objReports.
            if (File.Exists(str_path_to_report) && !objReports.ContainsKey(str_file_spec))
            {
                objReports.Add(str_file_spec, str_path_to_report);
            }
        }
        catch (Exception exc)
        {
            // Any failure is rethrown as a new Exception carrying only the original message.
            throw new Exception(exc.Message);
        }
    }

    /// <summary>
    /// One output row holds totals for a box, driver, region and time slot. As a struct it is
    /// copied on every list read, which is why the loop reads it, changes it and writes it back.
    /// </summary>
    public struct ReportDetailsInfo
    {
        public int nBox;
        public string strDriver;
        public string strRegion;
        /// <summary>
        /// Time counted as driving: manoeuvres and log intervals with positive distance.
        /// </summary>
        public TimeSpan tmsPeriodDrive;
        /// <summary>
        /// Time counted as stopping: log intervals without positive distance, stops and the end
        /// action.
        /// </summary>
        public TimeSpan tmsPeriodStop;
        /// <summary>
        /// Sum of DistanceDecimeters from manoeuvres and log intervals.
        /// </summary>
        public double dMileage;
        public int nRegionID;
        public int nTypeID;
        /// <summary>
        /// Unix timestamp of the slot start; it is part of the row key together with region ID,
        /// type and driver.
        /// </summary>
        public int nGroupTime;
        /// <summary>
        /// Marks whether the row currently receives time and distance; several rows can be open at
        /// once.
        /// </summary>
        public bool bInRegion;
    }
}
