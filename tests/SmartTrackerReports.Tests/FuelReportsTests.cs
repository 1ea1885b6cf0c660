/*
 * Exercises the fuel report plug-ins and the loader's fuel objects on one calibrated truck, with
 * every expected value written as arithmetic on the fixture's litres and kilometres. Load prepares
 * a ReportDataLoader: it loads sensor info, loads devices for the window, analyses device 101 and
 * pairs its refuels. Run hands that loader to a plug-in created by assembly name, builds its
 * files, and loads and exports the one keyed by the plug-in name and stamp 1, returning its XML.
 * Most tests use the two-day overload of Run. The compare test builds a month-by-month loader
 * itself, and the last two call FuelExpenseManager and the refuel pairing directly.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using DataAnalysatorTestN;
using STmodConstants;
using STReportIntrfc;
using Xunit;

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// The Fuel and Compare fuel expense plug-ins and the loader's refuel jobs behind the refuels page, over two days of one
    /// calibrated truck (data/FuelDays.xml; UTC): 4 March: card of Ivan Petrov 08:05, 50 km, 10 km in Town, stop
    /// 09:30-10:30 with a system refuel of 100 l and the user's 98 l (full tank), 40 km, stop 11:30-12:00; 5 March (cost
    /// centre 4101 -> 4103): stop 08:00-08:30, 60 km, stop 09:30-10:00 with a system refuel of 40 l, a drain of 10 l
    /// 10:05, 50 km, the user's 38 l (full tank) at 11:00 apart from any system refuel. Odometer 1000 -> 1210 km, tank
    /// 100 -> 170 (end of day 1) -> 167 l; norm 30 l/100 km, winter norms 37 urban and 33 suburban.
    /// </summary>
    public class FuelReportsTests
    {
        /// <summary>
        /// Midnight UTC on 4 March as local time; the windows go back through ToUniversalTime
        /// before they become Unix seconds.
        /// </summary>
        private static readonly DateTime From = new DateTime(2024, 3, 4, 0, 0, 0, DateTimeKind.Utc).ToLocalTime();

        /// <summary>The loader as the refuels page leaves it: the truck analysed over the period and its refuels paired. The
        /// engine keeps refuel edits for the run in one copy of each data file: a test that edits gets a file of its own.</summary>
        private static ReportDataLoader Load(DateTime dtFrom, DateTime dtTo, bool bOwnFile = false)
        {
            string strData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "FuelDays.xml");
            if (bOwnFile)
                File.Copy(strData, strData = Path.GetTempFileName(), true);
            ReportDataLoader loader = new ReportDataLoader(strData, "dispatcher", "fleet", "", 1, 0, 0);
            ReportHelper.DBName = "FuelDays";  // as the start sets it: the report folder holds the signatures
            loader.LoadSensorInfo();
            // Devices are loaded for the same window the truck is analysed over, given as the Unix
            // seconds of its UTC ends.
            ReportHelper.LoadDevices(loader, ReportDataLoader.ConvertToUnixTimestamp(dtFrom.ToUniversalTime()),
                ReportDataLoader.ConvertToUnixTimestamp(dtTo.ToUniversalTime()));
            loader.AnalyseDevice(101, dtFrom, dtTo);
            // Pairing runs after analysis. It groups overlapping system and user refuels into
            // Connect entries, which is what the refuel report and the pairing test rely on.
            loader.RefreshRefuelList(101, false);
            return loader;
        }

        /// <summary>Makes the plug-in's XML file, then loads it into the report and exports it.</summary>
        private static XmlDocument Run(string strRpt, ReportDataLoader loader, DateTime dtFrom, DateTime dtTo, out string strExported)
        {
            string strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(strFolder);
            IRPTGeneric rpt = (IRPTGeneric)Assembly.Load(strRpt).CreateInstance(strRpt + ".STReportManager");
            rpt.DateFrom = dtFrom;
            rpt.DateTo = dtTo;
            rpt.DevicesToReport = loader.StDeviceGroupInfo.GetDevice(101);
            rpt.Language = "ALB";
            rpt.ReportNameStamp = "1";
            rpt.FilterOptions = 0;
            rpt.ReportGeneretationDir = strFolder;
            object oLoader = loader;
            rpt.MakeReportFiles(ref oLoader);

            // The key is the plug-in name with the ReportNameStamp of 1 set above and the .xml
            // extension.
            string strXml = (string)rpt.ReportFiles[strRpt + "_1.xml"];
            rpt.LoadReport(strXml, "footer");
            rpt.ExportReport(strFolder, strFolder + "export.pdf", ICOMExportFormatType.eIcomPortableDocFormat);
            strExported = File.ReadAllText(strFolder + "export.pdf");

            XmlDocument doc = new XmlDocument();
            doc.Load(strXml);
            return doc;
        }

        private static XmlDocument Run(string strRpt, out string strExported)
        {
            // The default is the two UTC days of the fixture, both analysed and reported.
            return Run(strRpt, Load(From, From.AddDays(2)), From, From.AddDays(2), out strExported);
        }

        private static XmlNodeList Rows(XmlDocument doc)
        {
            return doc.SelectNodes("//action");
        }

        [Fact]
        public void ExactExpectedFuelExpenceTakesTheExactPeriodBetweenTheFullTankRefuels()
        {
            string strExported;
            XmlNode row = Run("ExactExpectedFuelExpenceRpt", out strExported).SelectSingleNode("//action");
            // The user's fills of 98 and 38 litres give 136 l over the whole 210 km, 136 / 210 *
            // 100 ≈ 64.76 l/100 km.
            Assert.Equal("136", row["total_refuel"].InnerText);
            Assert.Equal("210", row["total_distance"].InnerText);
            Assert.Equal((136 / 210.0 * 100).ToString(), row["expected_expense"].InnerText);
            Assert.Equal("02:30:00", row["total_time"].InnerText);
            // The exact period runs from one full-tank fill to the next: 40 + 60 + 50 = 150 km,
            // spending the 38 l of the second fill, so 38 / 150 * 100 ≈ 25.33 l/100 km.
            Assert.Equal("38", row["exact_refuel"].InnerText);
            Assert.Equal("150", row["exact_distance"].InnerText);
            Assert.Equal((38 / 150.0 * 100).ToString(), row["exact_expense"].InnerText);
            Assert.Equal("True", row["complete"].InnerText);
            Assert.Contains((38 / 150.0 * 100).ToString(), strExported);
        }

        [Fact]
        public void FuelConsumptionSplitsTheMileageAtTheTownsWithTheSeasonsNorms()
        {
            string strExported;
            XmlNode row = Run("FuelConsumptionRpt", out strExported).SelectSingleNode("//action");
            // Urban 10 km at 37 l/100 km is 3.7 l, and suburban 200 km at 33 l/100 km is 66 l, for
            // a norm of 69.7 l.
            Assert.Equal(10.0.ToString("0.00"), row["urban_mileage"].InnerText);
            Assert.Equal(37.0.ToString("0.00"), row["urban_norm"].InnerText);
            Assert.Equal(200.0.ToString("0.00"), row["suburban_mileage"].InnerText);
            Assert.Equal(33.0.ToString("0.00"), row["suburban_norm"].InnerText);
            Assert.Equal(69.7.ToString("0.00"), row["total_consumption"].InnerText);
            // The refuel total is the system refuels of 100 and 40 plus the user's lone 38 l, 178
            // l. Tank 100 + 178 - 167 gives the 111 l burnt, and 69.7 - 111 = -41.3.
            Assert.Equal(178.0.ToString("0.00"), row["total_refuel_amount"].InnerText);
            Assert.Equal(111.0.ToString("0.00"), row["fuel_consumption"].InnerText);
            Assert.Equal((-41.3).ToString("0.00"), row["consumption_savings_or_cost"].InnerText);
            Assert.Contains(69.7.ToString("0.00"), strExported);
        }

        [Fact]
        public void FuelExpenseClosesARowAtTheCostCentresChangeAndAtTheEnd()
        {
            string strExported;
            XmlNodeList rows = Rows(Run("FuelExpenseRpt", out strExported));
            Assert.Equal(2, rows.Count);
            Assert.Equal("4101", rows[0]["CostCenter"].InnerText);
            // On 4 March: 50 + 10 + 40 = 100 km, and 100 l refuelled with the tank going 100 to
            // 170, so 30 l were used, 30 l/100 km.
            Assert.Equal(100.0.ToString("0.000"), rows[0]["distance"].InnerText);
            Assert.Equal(100.0.ToString("0.00"), rows[0]["refuel"].InnerText);
            Assert.Equal(30.0.ToString("0.00"), rows[0]["consumption"].InnerText);
            Assert.Equal("4103", rows[1]["CostCenter"].InnerText);
            Assert.Equal(170.0.ToString("0.00"), rows[1]["fuel_beg"].InnerText);
            Assert.Equal(78.0.ToString("0.00"), rows[1]["refuel"].InnerText);
            Assert.Equal((-10.0).ToString("0.00"), rows[1]["drain"].InnerText);
            // On 5 March: 40 + 38 = 78 l refuelled, the tank going 170 to 167 over 60 + 50 = 110
            // km, so 81 / 110 * 100 ≈ 73.64 l/100 km, with the drain shown apart.
            Assert.Equal(((78 - 167 + 170) / 110.0 * 100).ToString("0.00"), rows[1]["consumption"].InnerText);
            Assert.Contains("4103", strExported);
        }

        [Fact]
        public void FuelRunGivesEachCostCentreSegmentItsEconomyAgainstTheNorm()
        {
            string strExported;
            XmlNodeList rows = Rows(Run("FuelRunRpt", out strExported));
            Assert.Equal(2, rows.Count);
            Assert.Equal(100.0.ToString("0.00"), rows[0]["refuel"].InnerText);
            Assert.Equal(170.0.ToString("0.00"), rows[0]["fuel"].InnerText);
            // The first segment uses exactly the 30 l/100 km norm, so its economy is 0. The second
            // gives 30 - 73.64 ≈ -43.64.
            Assert.Equal(0.0.ToString("0.00"), rows[0]["economy"].InnerText);
            Assert.Equal("Ivan Petrov", rows[0]["driver"].InnerText);
            Assert.Equal(78.0.ToString("0.00"), rows[1]["refuel"].InnerText);
            Assert.Equal((30 - (78 - 167 + 170) / 110.0 * 100).ToString("0.00"), rows[1]["economy"].InnerText);
            Assert.Contains((30 - (78 - 167 + 170) / 110.0 * 100).ToString("0.00"), strExported);
        }

        [Fact]
        public void ReFuelListsRefuelsAndDrainsColouredByWhoEnteredThem()
        {
            string strExported;
            XmlNodeList rows = Rows(Run("ReFuelRpt", out strExported));
            // The user's 98 l is paired with the system's 100 l and adds no row of its own,
            // leaving four rows.
            Assert.Equal(4, rows.Count);
            Assert.Equal(new[] { "100", "40", "-10", "38" }, new[] { rows[0]["refuel_drain"].InnerText, rows[1]["refuel_drain"].InnerText,
                rows[2]["refuel_drain"].InnerText, rows[3]["refuel_drain"].InnerText });
            // Rows with a user entry, paired or alone, carry 0;0;255. The lone system refuel and
            // the drain carry 255;0;0.
            Assert.Equal("0;0;255", rows[0]["ColorStr"].InnerText);
            Assert.Equal("True", rows[0]["BoldFont"].InnerText);
            Assert.Equal("Station 1", rows[0]["note"].InnerText);
            Assert.Equal("Ivan Petrov", rows[0]["driver"].InnerText);
            Assert.Equal("255;0;0", rows[1]["ColorStr"].InnerText);
            Assert.Equal("255;0;0", rows[2]["ColorStr"].InnerText);
            Assert.Equal("0;0;255", rows[3]["ColorStr"].InnerText);
            Assert.Contains("Station 1", strExported);
        }

        [Fact]
        public void CompareFuelExpenseComparesTheTwoMonths()
        {
            // As CreateReportStructureEx does for Compare fuel expense: each one-month window analysed and costed.
            DateTime dtMonth1 = From.AddDays(1).AddMonths(-1), dtMonth2 = From.AddDays(1);
            ReportDataLoader loader = Load(dtMonth1, dtMonth2);
            loader.CreateExpenseManager().Initialize(new System.Collections.Generic.List<string> { "101" });
            // The first month is costed while the loader still holds its analysis. Then the truck
            // is analysed and its refuels paired again for the second month, before that month is
            // costed.
            loader.GetExpenseManager().CalculateExpenceForPeriod(ref loader, 101, dtMonth1, dtMonth1.AddMonths(1));
            loader.AnalyseDevice(101, dtMonth2, dtMonth2.AddMonths(1));
            loader.RefreshRefuelList(101, false);
            loader.GetExpenseManager().CalculateExpenceForPeriod(ref loader, 101, dtMonth2, dtMonth2.AddMonths(1));

            string strExported;
            XmlNode row = Run("CompareFuelExpenseRpt", loader, dtMonth1, dtMonth2, out strExported).SelectSingleNode("//action");
            // 81 / 110 * 100 ≈ 73.64 l/100 km, against the first month's 30.
            double dExpense2 = (170 + 78 - 167) / 110.0 * 100;
            Assert.Equal("30", row["fuelnorm"].InnerText);
            Assert.Equal("30", row["m1expence100"].InnerText);
            Assert.Equal("100", row["m1distance"].InnerText);
            Assert.Equal(dExpense2.ToString(), row["m2expence100"].InnerText);
            Assert.Equal((dExpense2 - 30).ToString(), row["m2overexpense100"].InnerText);
            Assert.Equal("110", row["m2distance"].InnerText);
            Assert.Equal("-10", row["m2drains"].InnerText);
            Assert.Equal("0", row["economycmpL"].InnerText);
            // The l/100 km over the first month's, in litres over the second month's 110 km.
            Assert.Equal((dExpense2 - 30) * 110 / 100, double.Parse(row["overexpensecmpL"].InnerText), 6);
            Assert.Contains("110", strExported);
        }

        [Fact]
        public void FuelExpenseManagerSumsFillUpsAndDrainsOfItsPeriodOnly()
        {
            ReportDataLoader loader = Load(From.AddDays(1), From.AddDays(2));
            FuelExpenseManager manager = loader.CreateExpenseManager();
            manager.Initialize(new System.Collections.Generic.List<string> { "101 CA1234AB" });
            FuelExpencePerPeriod period = manager.CalculateExpenceForPeriod(ref loader, 101, From.AddDays(1), From.AddDays(2));
            // Distances are in metres: the 60 + 50 km of 5 March is 110000.
            Assert.Equal(110000, period.nTotalDistance);
            Assert.Equal(-10, period.dTotalLitersDrained);
            Assert.Equal((170 + 78 - 167) / 110.0 * 100, period.dFuelExpense, 6);
            // Economy in litres: (30 - 73.64) * 110000 / 100000 ≈ -48.0 l.
            Assert.Equal((30 - period.dFuelExpense) * 110000 / 100000, period.dTotalLitersEconomy, 6);
            int nBegin = ReportDataLoader.ConvertToUnixTimestamp(From.AddDays(1).ToUniversalTime());
            int nEnd = ReportDataLoader.ConvertToUnixTimestamp(From.AddDays(2).ToUniversalTime());
            // The stored result is found by the exact Unix bounds it was computed for. One second
            // more on the end finds nothing.
            Assert.Same(period, manager.GetDataPerPeriod(101, nBegin, nEnd));
            Assert.Null(manager.GetDataPerPeriod(101, nBegin, nEnd + 1));
            // Device 102 was not given to Initialize, so nothing is computed for it.
            Assert.Null(manager.CalculateExpenceForPeriod(ref loader, 102, From.AddDays(1), From.AddDays(2)));
        }

        [Fact]
        public void RefreshRefuelListPairsOverlappingRefuelsAndConnectJoinsAUserRefuelToASystemOne()
        {
            // This test connects refuels, so it gets its own copy of the data file.
            ReportDataLoader loader = Load(From, From.AddDays(2), true);
            System.Collections.Generic.List<RefuelAnalyser> refuels = loader.GetActionList(101).refuelListAnalyser;
            // After pairing, the list holds the system 100 l with the user's 98 l as one Connect
            // entry, then the system 40 l, the drain as a system entry, and the user's 38 l alone.
            Assert.Equal(new[] { RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect, RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem,
                RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem, RefuelAnalyser.ERefuelTypeAnalyser.TypeUser }, refuels.ConvertAll(r => r.RefuelType).ToArray());
            Assert.Equal(1, refuels[0].SystemRefuel.RecID);
            Assert.Equal(2, refuels[0].UserRefuel.RecID);
            Assert.Null(refuels[1].UserRefuel);
            Assert.Null(refuels[3].SystemRefuel);

            // The lone user refuel is joined to the system 40 l. Pairing again then leaves three
            // entries: two Connect pairs and the -10 l drain.
            Assert.True(loader.ConnectRefuel(refuels[3], refuels[1]));
            loader.RefreshRefuelList(101, false);
            refuels = loader.GetActionList(101).refuelListAnalyser;
            Assert.Equal(3, refuels.Count);
            Assert.Equal(RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect, refuels[1].RefuelType);
            Assert.Equal(3, refuels[1].SystemRefuel.RecID);
            Assert.Equal(5, refuels[1].UserRefuel.RecID);
            Assert.Equal(-10, refuels[2].Fuel);
        }
    }
}
