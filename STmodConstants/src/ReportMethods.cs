/*
 * Builds a fuel and mileage XML report for one device over a period. Create_Fuel_Device_Report
 * gathers figures from a ReportDataLoader into a ReportInfo: the group name, whether the vehicle
 * kind is a locomotive, fuel used and priced refuels for the period, and distance, fuel, price and
 * work hours for earlier months of this year and for last year. For devices flagged IsFake,
 * distance and engine hours come instead from differences between the loader's readings at set
 * times. WriteActionFragment turns the ReportInfo into one "action" element under the document
 * root. The caller then appends the root, saves the file and records it in ReportFiles under its
 * file name.
 */
using System.Windows.Forms;
using System;
using DataAnalysatorTestN;
using System.Xml;
using System.Collections;
using ObvaZo;

namespace STmodConstants
{
    public class ReportMethods
    {



        /// <summary>
        /// strFolder is joined to the file name with no separator, so it must end with one. Key "A"
        /// and stamp "B" give "A_B.xml". DevicesToReport must be an STDevice.
        /// </summary>
        public static void Create_Fuel_Device_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
                                                     object DevicesToReport, ref Hashtable ReportFiles,
                                                     ref ReportDataLoader objReportLoader, object objTagReport,
                                                     string strKey, string strFolder)
        {
            string strFileName = strKey + "_" + strNameStamp + ".xml";
            string strPathToReportDir = strFolder + strFileName;
            XmlDocument objXMLReportInfo = new XmlDocument();
            XmlElement DocRoot = null;
            // DocRoot is null until this ref call sets it. WriteActionFragment and the AppendChild
            // below both use it.
            ReportHelper.GetDocument(ref objXMLReportInfo, ref DocRoot, dtDateFrom, dtDateTo, strPathToReportDir);
            // The cast throws if DevicesToReport is not an STDevice.
            STDevice stDevice = (STDevice)DevicesToReport;
            ReportInfo rptInfo = new ReportInfo();

            rptInfo.stDevice = stDevice;
            // If several groups match, the last one wins. With no match, strGroup stays "".
            foreach (STGroup stGroup in objReportLoader.StDeviceGroupInfo.stGroupList)
            {
                if (objReportLoader.StDeviceGroupInfo.stGroupList.Count == 0)
                    return;

                if (stGroup.groupid == stDevice.groupid)
                    rptInfo.strGroup = stGroup.name;
            }
            // These flags are overwritten through ref by each GetDeviceData call. Each call's
            // result is copied into the sticky flags of rptInfo.
            bool bKilometers = false, bFuel = false;

            // Goes from automobile to brand to kind. A null at any step leaves bIsSpecial false.
            STAutomobile stAuto = objReportLoader.GetAutomobile(stDevice.automobileID);

            if (stAuto != null)
            {
                STBrand stBrand = objReportLoader.GetBrand(stAuto.AutoTypeID);
                if (stBrand != null)
                {
                    STAutomobileKind stAutomobileKind = objReportLoader.GetAutomobileKind(stBrand.AutomobileKindID);
                    if (stAutomobileKind != null)
                        if (stAutomobileKind.nAutoKindID == EAutomobileKindType.eAKT_Locomotive)
                            rptInfo.bIsSpecial = true;
                }
            }

            ReportResult CurDevResult = objReportLoader.GetActionList(stDevice.BoxID);

            // Fuel used is the start level minus the end level, plus the refuels added below.
            // Example: 50 at start, 30 at end and a refuel of 40 give 60.
            rptInfo.dFuelMonth = CurDevResult.Conclusion.FuelBegin - CurDevResult.Conclusion.FuelEnd;

            foreach (RefuelAnalyser refuel in CurDevResult.refuelListAnalyser)
            {
                if (!refuel.Ignored)
                {
                    // Only positive volumes are added; refuels marked Ignored are skipped.
                    if (refuel.Fuel > 0.0)
                        rptInfo.dFuelMonth += refuel.Fuel;

                    // Price is weighted by volume, but only for refuels the user entered (which
                    // carry the price); dRefuel holds that same volume so the price can be scaled
                    // later.
                    if (refuel.Fuel > 0)
                    {
                        if (refuel.RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeUser ||
                            refuel.RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect)
                        {
                            rptInfo.dRefuel += refuel.Fuel;
                            // Adds price times volume. Example: 40 at 1.5 and 60 at 2.0 give
                            // dRefuel 100 and dPriceMonth 180; WriteActionFragment scales this
                            // figure later.
                            rptInfo.dPriceMonth += refuel.RefuelPriceNoVat*refuel.Fuel;
                        }
                    }
                }
            }


            // Last year's data is loaded starting from the same day a year earlier. A 29 February
            // start uses 28 February.
            DateTime dtDateFromLastYear =
                new DateTime(dtDateFrom.Year - 1, dtDateFrom.Month,
                             Math.Min(dtDateFrom.Day, DateTime.DaysInMonth(dtDateFrom.Year - 1, dtDateFrom.Month)));
            // The range runs from one year before the report start up to the report end, so the
            // stored data of both years can be read.
            int unixTime = ReportDataLoader.ConvertToUnixTimestamp(dtDateFromLastYear.ToUniversalTime());

            int nDateToReport = ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime());
            STOldInfoManager objOldInfoManager = objReportLoader.GetOldInfoManager(unixTime, nDateToReport);


            // Covers months 1 up to the month before the report month, for this year and last
            // year. A report starting in April reads months 1 to 3 of both years; a January report
            // reads none.
            for (int i = 1; i < dtDateFrom.Month; i++)
            {
                STDeviceOldData curData = objOldInfoManager.GetDeviceData(stDevice.BoxID, i, dtDateFrom.Year,
                                                                          ref bKilometers, ref bFuel);
                // Once set true, a validity flag stays true; one month with data is enough.
                if (bKilometers && !rptInfo.bValidKilometers)
                    rptInfo.bValidKilometers = true;
                if (bFuel && !rptInfo.bValidFuel)
                    rptInfo.bValidFuel = true;

                rptInfo.dKilometresThisYear += curData.Distance;
                rptInfo.dPriceThisYear += curData.FuelPrice;
                rptInfo.dFuelThisYear += curData.Fuel;
                rptInfo.nWorkHoursThisYear += curData.IdleWork;

                STDeviceOldData preData = objOldInfoManager.GetDeviceData(stDevice.BoxID, i, dtDateFrom.Year - 1,
                                                                          ref bKilometers, ref bFuel);
                rptInfo.dKilometresLastYear += preData.Distance;
                rptInfo.dPriceLastYear += preData.FuelPrice;
                rptInfo.dFuelLastYear += preData.Fuel;
                rptInfo.nWorkHoursLastYear += preData.IdleWork;
                if (bKilometers && !rptInfo.bValidKilometers)
                    rptInfo.bValidKilometers = true;
                if (bFuel && !rptInfo.bValidFuel)
                    rptInfo.bValidFuel = true;
            }

            // The report month of last year is added to last year's totals, including its work
            // hours.
            STDeviceOldData curData2 = objOldInfoManager.GetDeviceData(stDevice.BoxID, dtDateFrom.Month,
                                                                       dtDateFrom.Year - 1,
                                                                       ref bKilometers, ref bFuel);

            // Same sticky flag update for the last-year report month.
            if (bKilometers && !rptInfo.bValidKilometers)
                rptInfo.bValidKilometers = true;
            if (bFuel && !rptInfo.bValidFuel)
                rptInfo.bValidFuel = true;


            rptInfo.dKilometresLastYear += curData2.Distance;
            rptInfo.dPriceLastYear += curData2.FuelPrice;
            rptInfo.dFuelLastYear += curData2.Fuel;
            rptInfo.nWorkHoursLastYear += curData2.IdleWork;

            // Fake devices are always marked valid. Their distance and hours come from differences
            // between readings, and these replace the sums built above.
            if (stDevice.IsFake)
            {
                rptInfo.bValidKilometers = true;
                rptInfo.bValidFuel = true;

                int nDateFrom = ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime());
                int nFromKilometers = objReportLoader.GetDeviceMileageByTime(stDevice.BoxID, nDateFrom);
                int nFromEngineHours = objReportLoader.GetDevEngineHoursByTime(stDevice.BoxID, nDateFrom);

                int nDateTo = ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime());
                int nToKilometers = objReportLoader.GetDeviceMileageByTime(stDevice.BoxID, nDateTo);
                int nToEngineHours = objReportLoader.GetDevEngineHoursByTime(stDevice.BoxID, nDateTo);

                // Both readings are taken at the period's bounds. WriteActionFragment divides the
                // distance by 1000, as it does for the meter figures.
                rptInfo.dKilometersMonth = nToKilometers - nFromKilometers;
                rptInfo.nWorkHoursMonth = nToEngineHours - nFromEngineHours;

                // This year's totals run from day 1 of month 1 of dtDateTo's year up to the period
                // start. WriteActionFragment adds the period itself.
                DateTime dtJanFirst = new DateTime(dtDateTo.Year, 1, 1);
                int nJanFirst = ReportDataLoader.ConvertToUnixTimestamp(dtJanFirst.ToUniversalTime());
                int nJanFirstEngineHours = objReportLoader.GetDevEngineHoursByTime(stDevice.BoxID, nJanFirst);
                int nJanFirstKilometers = objReportLoader.GetDeviceMileageByTime(stDevice.BoxID, nJanFirst);

                rptInfo.dKilometresThisYear = nFromKilometers - nJanFirstKilometers;
                rptInfo.nWorkHoursThisYear = nFromEngineHours - nJanFirstEngineHours;

                DateTime dtJanFirstPerviousYear = new DateTime(dtJanFirst.Year - 1, 1, 1);
                int nJanFirstPerviousYear = ReportDataLoader.ConvertToUnixTimestamp(dtJanFirstPerviousYear.ToUniversalTime());
                int nJanFirstPerviousYearEngineHours =
                    objReportLoader.GetDevEngineHoursByTime(stDevice.BoxID, nJanFirstPerviousYear);
                int nJanFirstPerviousYearKilometers =
                    objReportLoader.GetDeviceMileageByTime(stDevice.BoxID, nJanFirstPerviousYear);
                // The end a year earlier keeps the time of day; a leap day becomes day 28.
                DateTime dtDateToLastYear = new DateTime(dtDateTo.Year - 1, dtDateTo.Month, Math.Min(dtDateTo.Day, DateTime.DaysInMonth(dtDateTo.Year - 1, dtDateTo.Month)), dtDateTo.Hour, dtDateTo.Minute, dtDateTo.Second);
                int nDateToLastYear = ReportDataLoader.ConvertToUnixTimestamp(dtDateToLastYear.ToUniversalTime());
                int nToEngineHoursLastYear = objReportLoader.GetDevEngineHoursByTime(stDevice.BoxID, nDateToLastYear);
                int nToKilometersLastYear = objReportLoader.GetDeviceMileageByTime(stDevice.BoxID, nDateToLastYear);

                // Last year's totals run from the start of that year to the same end date, so they
                // include last year's report month.
                rptInfo.nWorkHoursLastYear = nToEngineHoursLastYear - nJanFirstPerviousYearEngineHours;
                rptInfo.dKilometresLastYear = nToKilometersLastYear - nJanFirstPerviousYearKilometers;
            }
            else
            {
                // Not fake: the month's distance in meters and the work hours come from the action
                // list's conclusion.
                rptInfo.dKilometersMonth = CurDevResult.Conclusion.MileageEndInMeters - CurDevResult.Conclusion.MileageBeginInMeters;
                rptInfo.nWorkHoursMonth = CurDevResult.Conclusion.GetMotoHourInStop();
            }

            // The fragment goes into DocRoot before DocRoot joins the document; the file is
            // written only after both steps.
            WriteActionFragment(objXMLReportInfo, DocRoot, rptInfo, objReportLoader);
            objXMLReportInfo.AppendChild(DocRoot);
            objXMLReportInfo.Save(strPathToReportDir);
            // A file name already present is not added again.
            if (!ReportFiles.Contains(strFileName))
                ReportFiles.Add(strFileName, strPathToReportDir);
        }

        /// <summary>
        /// Writes every ReportInfo figure as a tag and appends them as one "action" element to
        /// DocRoot. It also overwrites rptInfo.dPriceMonth with the scaled price.
        /// </summary>
        private static void WriteActionFragment(XmlDocument objXml, XmlElement DocRoot, ReportInfo rptInfo,
                                                ReportDataLoader objLoader)
        {
            string strResult = "";
            string strRegNum = "";
            STAutomobile objAuto;
            // The registration number stays "" when there is no device or no automobile.
            if (rptInfo.stDevice != null)
            {
                objAuto = objLoader.GetAutomobile(rptInfo.stDevice.automobileID);
                if (objAuto != null)
                    strRegNum = objAuto.RegNo;
            }

            ReportHelper.AddXMLTag(ref strResult, "reg_num", strRegNum);
            ReportHelper.AddXMLTag(ref strResult, "department", rptInfo.strGroup);
            // Meters to kilometres: 123400 gives 123.4. ToString uses the current culture.
            ReportHelper.AddXMLTag(ref strResult, "d_kilometers_month", (rptInfo.dKilometersMonth/1000.0).ToString());
            ReportHelper.AddXMLTag(ref strResult, "d_fuel_month", rptInfo.dFuelMonth.ToString());
            // Scales the priced refuel cost to the fuel actually used, for the month and this
            // year's total alike. For example, 100 bought for 200 and 80 used gives 160. With no
            // priced refuel the price is written as 0, which avoids a division by zero.
            if (rptInfo.dRefuel != 0)
            {
                // This must run before the "d_price_this_year" tag, which adds the scaled month
                // price.
                rptInfo.dPriceMonth = rptInfo.dPriceMonth*rptInfo.dFuelMonth/rptInfo.dRefuel;
                ReportHelper.AddXMLTag(ref strResult, "d_price_month", rptInfo.dPriceMonth.ToString());
            }
            else
                ReportHelper.AddXMLTag(ref strResult, "d_price_month", 0 + "");
            ReportHelper.AddXMLTag(ref strResult, "n_stop_hour_month", rptInfo.nWorkHoursMonth.ToString());
            // This year's totals are the earlier months plus this period, so the stored sums
            // exclude the report month.
            ReportHelper.AddXMLTag(ref strResult, "d_kilometers_this_year",
                                   ((rptInfo.dKilometresThisYear + rptInfo.dKilometersMonth)/1000.0).ToString());
            ReportHelper.AddXMLTag(ref strResult, "d_fuel_this_year",
                                   (rptInfo.dFuelThisYear + rptInfo.dFuelMonth).ToString());
            ReportHelper.AddXMLTag(ref strResult, "d_price_this_year",
                                   (rptInfo.dPriceThisYear + rptInfo.dPriceMonth).ToString());
            ReportHelper.AddXMLTag(ref strResult, "n_stop_hour_this_year",
                                   (rptInfo.nWorkHoursMonth + rptInfo.nWorkHoursThisYear).ToString());
            // Last year's figures already include its report month, so nothing is added here.
            ReportHelper.AddXMLTag(ref strResult, "d_kilometers_last_year", (rptInfo.dKilometresLastYear/1000.0).ToString());
            ReportHelper.AddXMLTag(ref strResult, "d_fuel_last_year", rptInfo.dFuelLastYear.ToString());
            ReportHelper.AddXMLTag(ref strResult, "d_price_last_year", rptInfo.dPriceLastYear.ToString());
            ReportHelper.AddXMLTag(ref strResult, "n_stop_hour_last_year", rptInfo.nWorkHoursLastYear.ToString());
            ReportHelper.AddXMLTag(ref strResult, "b_is_special", rptInfo.bIsSpecial.ToString());
            // The tag "b_valid_data" carries the kilometre validity flag.
            ReportHelper.AddXMLTag(ref strResult, "b_valid_data", rptInfo.bValidKilometers.ToString());
            ReportHelper.AddXMLTag(ref strResult, "b_valid_fuel", rptInfo.bValidFuel.ToString());

            ReportHelper.AddXMLTag(ref strResult, "action", strResult, true);

            XmlDocumentFragment objXmlFragmentAction = objXml.CreateDocumentFragment();
            // Setting InnerXml parses strResult and throws XmlException if it is not well-formed
            // XML.
            objXmlFragmentAction.InnerXml = strResult;
            DocRoot.AppendChild(objXmlFragmentAction);
        }

        /// <summary>
        /// Holds the figures for one device between collection and output. Distances are in meters
        /// until they are written.
        /// </summary>
        private class ReportInfo
        {
            /// <summary>
            /// Stays "" unless a device group matches.
            /// </summary>
            public string strGroup = "";
            public double dKilometersMonth = 0.0;
            public double dFuelMonth = 0.0;
            public double dPriceMonth = 0.0;
            public double dKilometresThisYear = 0.0;
            public double dFuelThisYear = 0.0;
            public double dPriceThisYear = 0.0;
            public double dKilometresLastYear = 0.0;
            public double dFuelLastYear = 0.0;
            public double dPriceLastYear = 0.0;
            public STDevice stDevice;
            public Int32 nWorkHoursMonth = 0;
            public Int32 nWorkHoursThisYear = 0;
            public Int32 nWorkHoursLastYear = 0;
            /// <summary>
            /// Volume of priced user or connect refuels; it is the divisor for scaling the price.
            /// </summary>
            public double dRefuel = 0.0;
            public bool bIsSpecial = false;
            /// <summary>
            /// Each validity flag becomes true once any source reports data, and is always true for
            /// fake devices.
            /// </summary>
            public bool bValidKilometers = false;
            public bool bValidFuel = false;
        }
    }
}
