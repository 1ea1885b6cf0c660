/*
 * Writes a small XML data file to a temporary path and opens ReportDataLoader on it for a fixed
 * period. The file holds one user, one vehicle, one driver with a card, two stops and two logged
 * intervals; one stop and one interval lie inside the period. The tests check the analysed action
 * list, driver lookup by card, and the Unix time conversions.
 */
using System;
using System.IO;
using DataAnalysatorTestN;
using Xunit;

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// ReportDataLoader on a small data file of the engine stand-in (format: stubs/ObvaZo/STLoaderClass.cs).
    /// </summary>
    public class ReportDataLoaderTests
    {
        const int PeriodBegin = 1700000000;
        const int PeriodEnd = 1700005000;

        static ReportDataLoader OpenLoader()
        {
            string path = Path.Combine(Path.GetTempPath(), "ReportDataLoaderTests_" + Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path,
@"<ObvaZo>
  <User Name='user' Password='secret'/>
  <STDBDevice BoxID='7' HID='17' Name='Van 7'/>
  <STDBDriver DriverID='3' FirstName='Maria' LastName='Ivanova'><Card IDCardNumber='C-3'/></STDBDriver>
  <STActionStop BoxID='7' TimeBegin='1699990000' TimeEnd='1699990500'/>
  <STActionStop BoxID='7' TimeBegin='1700003000' TimeEnd='1700003500'/>
  <STActionLogInterval BoxID='7' TimeBegin='1700002000' TimeEnd='1700003000' DistanceDecimeters='10000'/>
  <STActionLogInterval BoxID='7' TimeBegin='1700009000' TimeEnd='1700009500'/>
</ObvaZo>");
            ReportDataLoader loader = new ReportDataLoader(path, "user", "secret", "%f %l");
            loader.LoadDeviceInfo(0, PeriodBegin, PeriodEnd, false);
            return loader;
        }

        [Fact]
        public void ActionsOfThePeriodComeInTimeOrderWithoutThoseOutside()
        {
            ReportDataLoader loader = OpenLoader();
            // The bounds are passed as local DateTime values made from the period's Unix seconds.
            Assert.True(loader.AnalyseDevice(7, ReportDataLoader.ConvertFromUnixTimestamp(PeriodBegin).ToLocalTime(),
                ReportDataLoader.ConvertFromUnixTimestamp(PeriodEnd).ToLocalTime()));

            ReportResult result = loader.GetActionList(7);
            // ABegin and AEnd sit at the period bounds, with the inside interval and stop between
            // them in time order. The stop before the period and the interval after it are
            // dropped.
            Assert.Equal(new[] { ActionBase.etActionType.ABegin, ActionBase.etActionType.ALogInterval, ActionBase.etActionType.AStop,
                ActionBase.etActionType.AEnd }, result.actionList.ConvertAll(a => a.ActionType).ToArray());
            Assert.Equal(new[] { PeriodBegin, 1700002000, 1700003000, PeriodEnd }, result.actionList.ConvertAll(a => a.TimeBegin).ToArray());
            // A second call returns the same ReportResult object rather than a new one.
            Assert.Same(result, loader.GetActionList(7));
        }

        [Fact]
        public void DriverIsFoundByCard()
        {
            ReportDataLoader loader = OpenLoader();
            Assert.Equal("Ivanova", loader.GetDriverByCardID("C-3", PeriodBegin).LastName);
            // The name format given to the loader puts first name, a space, then last name; an
            // unknown card gives null from the lookup and an empty name.
            Assert.Equal("Maria Ivanova", loader.GetDriverNameByRFID("C-3", PeriodBegin));
            Assert.Null(loader.GetDriverByCardID("C-4", PeriodBegin));
            Assert.Equal("", loader.GetDriverNameByRFID("C-4", PeriodBegin));
        }

        [Fact]
        public void UnixTimeConversionRoundTrips()
        {
            // 86400 seconds is one day after the Unix epoch, returned as a UTC DateTime.
            Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), ReportDataLoader.ConvertFromUnixTimestamp(86400));
            Assert.Equal(PeriodBegin, ReportDataLoader.ConvertToUnixTimestamp(ReportDataLoader.ConvertFromUnixTimestamp(PeriodBegin)));

            DateTime local = new DateTime(2024, 3, 4, 10, 30, 15, DateTimeKind.Local);
            // A local time is turned to UTC before conversion, and the result comes back through
            // UTC to the same local time.
            int t = ReportDataLoader.ConvertToUnixTimestamp(local.ToUniversalTime());
            Assert.Equal(local, ReportDataLoader.ConvertFromUnixTimestamp(t).ToLocalTime());
        }
    }
}
