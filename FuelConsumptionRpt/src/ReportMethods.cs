/*
 * Builds a fuel consumption report for one vehicle over a date range and stores it as an XML file
 * in the report folder. Create_Fuel_Consumption_Report loads or creates the XML document and fills
 * a ReportInfo with descriptive data taken from the data loader. It then resplits the device's
 * data against the town regions and walks the resulting action list, splitting driven distance
 * into urban and suburban parts, choosing fuel norms and totalling refuels. WriteActionFragment
 * turns the filled ReportInfo into one action element appended to the document root. The document
 * is then saved and its file name registered in the caller's report table.
 */
using System;
using System.IO;
using System.Xml;
using System.Drawing;
using STmodConstants;
using DataAnalysatorTestN;
using System.Collections;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.Collections.Generic;
using ObvaZo;

namespace FuelConsumptionRpt
{
    public class ReportMethods
    {
        /// <summary>
        /// Serialises every report value into one XML string, then parses it into the document so
        /// the tags become real child nodes of the root. Numbers are written with two decimals
        /// through Double.ToString, which follows the current culture's decimal separator.
        /// </summary>
        private static void WriteActionFragment(ReportInfo info, XmlDocument objXml, XmlElement DocRoot)
        {
            String frag = "";
            
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "period", info.strPeriod);
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "device", info.strDevice);
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "brand", info.strBrand);
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "device_type", info.strDeviceType);
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "group", info.strGroup);
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "owner", info.strOwner);
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "fuel_type", info.strFuelType);
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "start_mileage", info.dStartMileage.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "end_mileage", info.dEndMileage.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "urban_mileage", info.dUrbanMileage.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "urban_norm", info.dUrbanNorm.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "urban_consumption", info.dUrbanConsum.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "suburban_mileage", info.dSuburbanMileage.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "suburban_norm", info.dSuburbanNorm.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "suburban_consumpiton", info.dSuburbanConsum.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "total_mileage", info.dTotalMileage.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "total_consumption", info.dTotalConsum.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "total_refuel_amount", info.dTotalRefuelAmount.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "fuel_begin", info.dFuelBegin.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "fuel_end", info.dFuelEnd.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "tank_volume", info.dTankVolume.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "fuel_consumption", info.dFuelConsum.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "consumption_savings_or_cost", info.dConsumSavingCost.ToString("0.00"));
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "fuel_consumption_per_100", info.dFuelConsumPer100.ToString("0.00"));
            // The text gathered so far is passed as the value of the enclosing action tag, so all
            // the tags above end up inside one action element.
            STmodConstants.ReportHelper.AddXMLTag(ref frag, "action", frag, true);

            // Assigning InnerXml parses the string, so malformed text raises an exception that
            // reaches the caller's catch block. Each call appends one more action element, and
            // when the report file already existed, earlier elements stay in place.
            XmlDocumentFragment fragment = objXml.CreateDocumentFragment();
            fragment.InnerXml = frag;
            DocRoot.AppendChild(fragment);
        }

        /// <summary>
        /// Holds the values for one report row. Text fields start as the localised "NotListed"
        /// string and numbers start at zero, so any lookup that finds nothing leaves that default
        /// in the output.
        /// </summary>
        private class ReportInfo
        {
            public String strPeriod = "";
            public String strDevice = "";
            public String strBrand = STmodConstants.ReportHelper.GetReportResourceString("NotListed", modConstants.CURRENT_LANGUAGE);
            public String strDeviceType = STmodConstants.ReportHelper.GetReportResourceString("NotListed", modConstants.CURRENT_LANGUAGE);
            public String strGroup = STmodConstants.ReportHelper.GetReportResourceString("NotListed", modConstants.CURRENT_LANGUAGE);
            public String strOwner = STmodConstants.ReportHelper.GetReportResourceString("NotListed", modConstants.CURRENT_LANGUAGE);
            public String strFuelType = STmodConstants.ReportHelper.GetReportResourceString("NotListed", modConstants.CURRENT_LANGUAGE);
            public Double dStartMileage = 0;
            public Double dEndMileage = 0;
            public Double dUrbanMileage = 0;
            public Double dUrbanNorm = 0;
            public Double dUrbanConsum = 0;
            public Double dSuburbanMileage = 0;
            public Double dSuburbanNorm = 0;
            public Double dSuburbanConsum = 0;
            public Double dTotalMileage = 0;
            public Double dTotalConsum = 0;
            public Double dTotalRefuelAmount = 0;
            public Double dFuelBegin = 0;
            public Double dFuelEnd = 0;
            public Double dTankVolume = 0;
            public Double dFuelRefuel = 0;
            public Double dFuelConsum = 0;
            public Double dConsumSavingCost = 0;
            public Double dFuelConsumPer100 = 0;
        }

        /// <summary>
        /// Requires a non-null data loader and an STDevice in objDeviceReport, otherwise it returns
        /// before writing anything. The report file name depends only on strNameStamp, so calls
        /// sharing a stamp write into the same file. Any exception is rethrown as a plain Exception
        /// that carries only the original message.
        /// </summary>
        public static void Create_Fuel_Consumption_Report(String strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
                                             ref object objDeviceReport, ref Hashtable objReports,
                                             ref ReportDataLoader objRptDataLoader, object objTagReport)
        {
            XmlDocument objXml = new XmlDocument();
            XmlElement DocRoot = null;

            try
            {
                String strReportTemplateFile = "FuelConsumptionRpt_" + strNameStamp + ".xml";
                String strReportTemplatePath = modConstants.RPT_FOLDER + strReportTemplateFile;
                // This early return happens before any file is written or registered, so
                // objReports is left unchanged.
                if (objRptDataLoader == null || objDeviceReport == null)
                {
                    return;
                }

                // A missing file is replaced by a new document from GetDocument. An existing file
                // is loaded and its root reused, so the new action element is added after whatever
                // the file already holds.
                if (!File.Exists(strReportTemplatePath))
                {
                    STmodConstants.ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strReportTemplatePath);
                }
                else
                {
                    objXml.Load(strReportTemplatePath);
                    DocRoot = objXml.DocumentElement;
                }

                ReportInfo info = new ReportInfo();
                info.strPeriod = ReportDataLoader.FormatLocalTimePeriod(dtDateFrom, dtDateTo);

                STDevice stDevice = (STDevice)objDeviceReport;
                // Takes the name of the first group whose id matches the device's group; without a
                // match the group stays "NotListed".
                foreach (STGroup stAGroup in objRptDataLoader.StDeviceGroupInfo.stGroupList)
                {
                    if (stAGroup.groupid == stDevice.groupid)
                    {
                        info.strGroup = stAGroup.name;
                        break;
                    }
                }

                STOwner stOwner = objRptDataLoader.GetOwner(stDevice.OwnerID);
                if (stOwner != null) { info.strOwner = stOwner.Name; }

                // Registration number, brand and vehicle kind are chained lookups: a missing
                // automobile skips the brand, and a missing brand skips the kind, each keeping its
                // default.
                STAutomobile stAutomobile = objRptDataLoader.GetAutomobile(stDevice.automobileID);
                if (stAutomobile != null)
                {
                    info.strDevice = stAutomobile.RegNo;
                    STBrand stBrand = objRptDataLoader.GetBrand(stAutomobile.AutoTypeID);
                    if (stBrand != null)
                    {
                        info.strBrand = stBrand.CarMakes + " " + stBrand.Model;
                        STAutomobileKind stAutoKind = objRptDataLoader.GetAutomobileKind(stBrand.AutomobileKindID);
                        if (stAutoKind != null)
                        {
                            info.strDeviceType = STmodConstants.ReportHelper.ResolveAutoKind(stAutoKind.nAutoKindID, modConstants.CURRENT_LANGUAGE, false);
                        }
                    }
                }

                // Regions must be loaded before RegionsInfo is read. Only the regions of the first
                // group named exactly "Towns" go into splitParams, and these regions alone count
                // as urban further down.
                objRptDataLoader.LoadRegionsInfo();
                SplitParams splitParams = new SplitParams();
                foreach (var rGroup in objRptDataLoader.RegionsInfo.stRegionGroupList)
                {
                    if (rGroup.Name == "Towns")
                    {
                        foreach (var rgn in rGroup.stRegionList)
                        {
                            splitParams.rgns.Add(rgn);
                        }
                        break;
                    }
                }

                // When the resplit reports failure, no action element is written, but the document
                // is still saved and registered below.
                if (objRptDataLoader.ResplitDevice(stDevice, dtDateFrom, dtDateTo, splitParams))
                {
                    ReportResult rr = objRptDataLoader.GetActionList(stDevice.BoxID);

                    float oNormCity = 0, oNormCountry = 0, oNormCityFirst = 0, oNormCountryFirst = 0,
                        oNormCitySet = 0, oNormCountrySet = 0, oNormSummer = 0, oNormWinter = 0,
                        oNormCity2 = 0, oNormCountry2 = 0;
                    int oNAutumn_NSpringBeginDate = 0,
                        oNSummerBeginDate = 0, oNSummerEndDate = 0,
                        oNAutumnBeginDate = 0, oNAutumnEndDate = 0;
                    bool oLTwoFuelNorms = false, oValid_Date1_IsSummer = false;

                    // Fills every norm and season value through ref parameters; the zero
                    // initialisers above are what remain if a value is not set.
                    rr.Conclusion.GetFuelNormaExt(
                        ref oNormCountry, ref oNormCity, ref oNormCityFirst, ref oNormCountryFirst,
                        ref oNormCitySet, ref oNormCountrySet, ref oNAutumn_NSpringBeginDate,
                        ref oNormWinter, ref oNormCity2, ref oNormCountry2, ref oNormSummer,
                        ref oNSummerBeginDate, ref oNSummerEndDate, ref oNAutumnBeginDate, ref oNAutumnEndDate,
                        ref oValid_Date1_IsSummer, ref oLTwoFuelNorms);

                    // With a single norm set the plain city and country norms apply. With two
                    // sets, the summer flag picks the Set norms directly; otherwise the season
                    // window decides.
                    if (!oLTwoFuelNorms)
                    {
                        info.dUrbanNorm = oNormCity;
                        info.dSuburbanNorm = oNormCountry;
                    }
                    else if (oLTwoFuelNorms && oValid_Date1_IsSummer != false)
                    {
                        info.dUrbanNorm = oNormCitySet;
                        info.dSuburbanNorm = oNormCountrySet;
                    }
                    else
                    {
                        // Each packed date keeps the day in its low byte and the month in the next
                        // byte. For example, 0x0401 gives day 1 and month 4, which becomes 1 April
                        // of dtDateFrom's year.
                        int oDateSummerDMOn = oNSummerBeginDate & 0xFF;
                        int oDateSummerYearMOn = (oNSummerBeginDate >> 8) & 0xFF;
                        int oDateSummerDMOff = oNSummerEndDate & 0xFF;
                        int oDateSummerYearMOff = (oNSummerEndDate >> 8) & 0xFF;
                        DateTime oDateTimeUTCNowDM1Day = new DateTime(dtDateFrom.Year, oDateSummerYearMOn, oDateSummerDMOn, 0, 0, 0);
                        DateTime oDateTimeUTCNowDM2Day = new DateTime(dtDateFrom.Year, oDateSummerYearMOff, oDateSummerDMOff, 23, 59, 59);
                        // Only dtDateFrom is tested, and the comparisons are strict. A start
                        // exactly at midnight on the window's first day therefore counts as
                        // outside the window.
                        if (oDateTimeUTCNowDM1Day < oDateTimeUTCNowDM2Day)
                        {
                            if (oDateTimeUTCNowDM1Day < dtDateFrom && dtDateFrom < oDateTimeUTCNowDM2Day)
                            {
                                info.dUrbanNorm = oNormCitySet;
                                info.dSuburbanNorm = oNormCountrySet;
                            }
                            else
                            {
                                info.dUrbanNorm = oNormCity2;
                                info.dSuburbanNorm = oNormCountry2;
                            }
                        }
                        else
                        {
                            // When the summer window does not run forward within one year, the
                            // autumn window decides instead, and the roles are reversed: inside
                            // autumn uses the second norms, outside uses the Set norms.
                            oDateSummerDMOn = oNAutumnBeginDate & 0xFF;
                            oDateSummerYearMOn = (oNAutumnBeginDate >> 8) & 0xFF;
                            oDateSummerDMOff = oNAutumnEndDate & 0xFF;
                            oDateSummerYearMOff = (oNAutumnEndDate >> 8) & 0xFF;
                            oDateTimeUTCNowDM1Day = new DateTime(dtDateFrom.Year, oDateSummerYearMOn, oDateSummerDMOn, 0, 0, 0);
                            oDateTimeUTCNowDM2Day = new DateTime(dtDateFrom.Year, oDateSummerYearMOff, oDateSummerDMOff, 23, 59, 59);
                            if (oDateTimeUTCNowDM1Day < dtDateFrom && dtDateFrom < oDateTimeUTCNowDM2Day)
                            {
                                info.dUrbanNorm = oNormCity2;
                                info.dSuburbanNorm = oNormCountry2;
                            }
                            else
                            {
                                info.dUrbanNorm = oNormCitySet;
                                info.dSuburbanNorm = oNormCountrySet;
                            }
                        }
                    }

                    // The loader reports mileage in metres; multiplying by 0.001 gives kilometres,
                    // so 125000 m becomes 125.00.
                    info.dStartMileage = rr.Conclusion.MileageBeginInMeters * 0.001;
                    info.dEndMileage = rr.Conclusion.MileageEndInMeters * 0.001;
                    info.dFuelBegin = rr.Conclusion.FuelBegin;
                    info.dFuelEnd = rr.Conclusion.FuelEnd;
                    info.strFuelType = rr.Conclusion.FuelName;
                    info.dTankVolume = rr.Conclusion.FuelTank;
                    // Acts as a stack of town entries that are still open. While it is non-empty
                    // the vehicle counts as being inside a town. The same region can appear twice
                    // if it is entered twice before leaving.
                    List<GeoContainer.Region> entered_towns_in_order = new List<GeoContainer.Region>();
                    foreach (ActionBase action in rr.actionList)
                    {
                        // The distance is assigned using the town state from before this action's
                        // own type is handled, so an entering action still adds its distance to
                        // suburban. DistanceDecimeters times 0.0001 gives kilometres, so 25000 dm
                        // adds 2.5 km.
                        if (entered_towns_in_order.Count == 0)
                            info.dSuburbanMileage += (double)action.DistanceDecimeters * 0.0001;
                        else
                            info.dUrbanMileage += (double)action.DistanceDecimeters * 0.0001;

                        switch (action.ActionType)
                        {
                            case (ActionBase.etActionType.AEnd):
                                {
                                    // The total refuel amount is recounted from zero each time a
                                    // refuel-difference action is met, so each refuel is counted
                                    // once.
                                    info.dTotalRefuelAmount = 0;
                                    foreach (RefuelAnalyser refuel in rr.refuelListAnalyser)
                                    {
                                        // A refuel is counted only if it is not ignored and ends
                                        // at or after dtDateFrom. The loop stops at the first
                                        // refuel ending after this action's end time, so refuels
                                        // listed after that one are not reached.
                                        if (refuel.Ignored) continue;
                                        if (dtDateFrom > refuel.TimeRealUtcEnd.ToLocalTime()) continue;
                                        if (ReportDataLoader.ConvertFromUnixTimestamp(action.TimeEnd).ToLocalTime() < refuel.TimeRealUtcEnd.ToLocalTime()) break;

                                        // Only positive amounts are summed, so zero or negative
                                        // refuel values never lower the total.
                                        if (refuel.Fuel > 0)
                                            info.dTotalRefuelAmount += refuel.Fuel;
                                    }
                                    // Actual fuel used is refuels plus the starting level minus
                                    // the ending level. For example, 30 refuelled, 40 at start and
                                    // 20 at end gives 50.
                                    info.dFuelConsum = info.dTotalRefuelAmount + info.dFuelBegin - info.dFuelEnd;
                                    break;
                                }
                            case (ActionBase.etActionType.AEnterGeo):
                                {
                                    ActionEnterGeo ageo = (ActionEnterGeo)action;
                                    // Entries and exits are matched to town regions by both GeoID
                                    // and GeoType. Regions outside the Towns list never change the
                                    // urban state.
                                    if (ageo.BEnter)
                                    {
                                        foreach (GeoContainer.Region rgn in splitParams.rgns)
                                        {
                                            if (rgn.GeoID == ageo.GeoID && (int)rgn.GeoType == ageo.GeoType)
                                            {
                                                entered_towns_in_order.Add(rgn);
                                                break;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        foreach (GeoContainer.Region rgn in splitParams.rgns)
                                        {
                                            // An exit removes only one matching entry, and only if
                                            // that town was entered, so an exit without an entry
                                            // leaves the state unchanged.
                                            if (rgn.GeoID == ageo.GeoID && (int)rgn.GeoType == ageo.GeoType && entered_towns_in_order.Contains(rgn))
                                            {
                                                entered_towns_in_order.Remove(rgn);
                                                break;
                                            }
                                        }
                                    }
                                    break;
                                }
                        }
                    }

                    // The norms are per 100 km, so 50 urban km at a norm of 10 gives an expected
                    // use of 5.
                    info.dUrbanConsum = info.dUrbanMileage * info.dUrbanNorm / 100;
                    info.dSuburbanConsum = info.dSuburbanMileage * info.dSuburbanNorm / 100;
                    info.dTotalMileage = info.dUrbanMileage + info.dSuburbanMileage;
                    info.dTotalConsum = info.dUrbanConsum + info.dSuburbanConsum;
                    // This is expected use by the norms minus actual use. A positive value means
                    // less fuel was used than the norms allow; a negative value means more was
                    // used.
                    info.dConsumSavingCost = info.dTotalConsum - info.dFuelConsum;
                    // The zero check avoids dividing by zero; with no distance the per-100 figure
                    // stays 0. For example, 50 fuel over 400 km gives 12.5.
                    if (info.dTotalMileage != 0)
                        info.dFuelConsumPer100 = (info.dFuelConsum / info.dTotalMileage) * 100;

                    WriteActionFragment(info, objXml, DocRoot);
                }

                // The template path is overwritten in place, whether or not an action element was
                // added above.
                objXml.Save(strReportTemplatePath);
                // Hashtable.Add throws on a duplicate key, so a file name that is already
                // registered keeps its first entry.
                if (!objReports.Contains(strReportTemplateFile))
                {
                    objReports.Add(strReportTemplateFile, strReportTemplatePath);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            return;
        }
    }
}
