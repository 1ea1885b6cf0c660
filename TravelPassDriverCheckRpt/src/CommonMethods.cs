/*
 * Turns a report XML file into a filled Crystal report and exports finished reports. LoadReport
 * reads the XML into a DataSet and adds signatures. It then groups the "action" rows by driver and
 * calendar day in a list of Total objects, using GetListTotal to find or add each group and
 * GetPeriod to sum the time strings. The groups become a new "total" table, and only then is the
 * DataSet bound to the report and the report translated. GetDefaultCultureInfo builds a fixed
 * culture for callers.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using STmodConstants;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace TravelPassDriverCheckRpt
{
	/// <summary>
	/// Summary description for CommonMethods.
	/// </summary>
	public class CommonMethods
    {

        /// <summary>
        /// gets the default culture info
        /// </summary>
        /// <returns></returns>
        public static CultureInfo GetDefaultCultureInfo()
        {
            // A new instance is built on each call, so a caller may change it without affecting
            // other callers.
            CultureInfo currentCI = new CultureInfo("bg-BG");
			currentCI.NumberFormat.CurrencyDecimalSeparator = ".";
			currentCI.NumberFormat.NumberDecimalSeparator = ".";
			currentCI.NumberFormat.PercentDecimalSeparator = ".";
			currentCI.DateTimeFormat.DateSeparator = ".";
			currentCI.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
			currentCI.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

            return currentCI;
        }

        /// <summary>
        /// The report filled with the trips of the builder's XML file and, in table "total", the
        /// daily totals of each driver; the footer text goes after the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            rptTravelPassDriverCheck2_2 objReport = new rptTravelPassDriverCheck2_2();
            System.Data.DataSet dsReport = new System.Data.DataSet();
            // ReadXml infers tables from the element names, so the "action" and "TimePeriod"
            // tables below exist only if the file holds such elements.
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);

            List<Total> listTotal = new List<Total>();
            if (dsReport.Tables.Contains("action"))
            {
                // Each row needs string values in driver, date, run, work_hours and stop_time,
                // because a missing value makes the string cast throw.
                foreach (System.Data.DataRow row in dsReport.Tables["action"].Rows)
                {
                    Total total = new Total();
                    total.strDriver = (string)row["driver"];
                    // Date drops the time of day, so all trips of one driver on one day fall into
                    // the same Total.
                    total.dtDate = DateTime.Parse((string)row["date"]).Date;
                    // The fetched entry is a class instance and is updated in place. For example,
                    // two rows for driver "A" on the same day with run "10" and "5" leave one
                    // Total with dTotalRun 15.
                    total = listTotal[GetListTotal(ref listTotal, ref total)];
                    total.strDate = total.dtDate.ToShortDateString();
                    total.dTotalRun += double.Parse((string)row["run"]);
                    total.tsTotalHours += GetPeriod((string)row["work_hours"]);
                    total.tsTotalStop += GetPeriod((string)row["stop_time"]);
                    // This is recomputed on every row rather than summed. For example, hours
                    // 08:30:00 plus stop 01:15:00 give 09:45:00.
                    total.tsTotalTime = total.tsTotalHours + total.tsTotalStop;
                }
            }

            // DataTableCollection.Add throws if the XML already produced a table named "total".
            System.Data.DataTable dtTotal = dsReport.Tables.Add("total");
            foreach (string strColumn in new string[] { "driver", "date", "total_run", "total_work_hours", "total_stop_time",
                "total_work_time", "report_period", "date_generation", "company_city" })
            {
                // The columns are added without a type, so they hold strings, and Rows.Add below
                // fills them in this order.
                dtTotal.Columns.Add(strColumn);
            }
            // Only the first row's strRpt is used. A missing table gives an empty string, but a
            // TimePeriod table with no rows makes Rows[0] throw.
            string strPeriod = dsReport.Tables.Contains("TimePeriod") ? (string)dsReport.Tables["TimePeriod"].Rows[0]["strRpt"] : "";
            foreach (Total total in listTotal)
            {
                // Rows follow the order in which each driver and day first appeared.
                // date_generation is the moment of loading, and company_city is always empty.
                dtTotal.Rows.Add(total.strDriver, total.strDate, total.dTotalRun.ToString("0.000"),
                    DataAnalysatorTestN.ReportDataLoader.GetStringPeriod(total.tsTotalHours),
                    DataAnalysatorTestN.ReportDataLoader.GetStringPeriod(total.tsTotalStop),
                    DataAnalysatorTestN.ReportDataLoader.GetStringPeriod(total.tsTotalTime),
                    strPeriod, DateTime.Now.ToString(), "");
            }

            // The DataSet is bound only after the "total" table is added, so the report sees that
            // table.
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

        /// <summary>
        /// "hh:mm:ss" (hours may pass 24) as a time span.
        /// </summary>
        private static TimeSpan GetPeriod(string strPeriod)
        {
            // Fewer than three parts throws, and any part after the third is ignored. The TimeSpan
            // constructor accepts hours over 24, so "27:15:30" becomes 1 day 03:15:30.
            string[] parts = strPeriod.Split(':');
            return new TimeSpan(int.Parse(parts[0]), int.Parse(parts[1]), int.Parse(parts[2]));
        }

        #region internal calculation

        /// <summary>
        /// One instance per driver and calendar day holds the running sums.
        /// </summary>
        class Total
        {
            public string strDriver;
            public DateTime dtDate;
            public string strDate;
            public double dTotalRun;
            public TimeSpan tsTotalHours;
            public TimeSpan tsTotalStop;
            public TimeSpan tsTotalTime;
            public string strReportPeriod;
            public string strDateGeneration;
            public string strCompanyCity;
        }

        /// <summary>
        /// Each call scans the whole list for an entry with an equal date and driver. If none
        /// matches, it appends the given total and returns the new last index.
        /// </summary>
        private static int GetListTotal(ref List<Total> list, ref Total total)
        {
            for (int i = 0; i < list.Count; i++)
            {
                if (total.dtDate == list[i].dtDate && total.strDriver == list[i].strDriver)
                {
                    return i;
                }
            }
            list.Add(total);
            return list.Count-1;
        }
        #endregion

		/// <summary>
		/// A null report throws, and so does an export that leaves no file at strFileName. Every
		/// exception is rethrown as a plain Exception carrying only the message.
		/// </summary>
		public static void ExportReport(ref ReportClass objReport, string strFileName,STmodConstants.ICOMExportFormatType ExportFormat)
		{
			try
			{
				if(objReport != null )
				{
					objReport.ExportToDisk(ExportFormat, strFileName);
				}
				else
				{
					throw new FileNotFoundException("No report to export");
				}
				if(!File.Exists(strFileName))
				{
					throw new FileNotFoundException("No report has been exported");
				}
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

    }
}
