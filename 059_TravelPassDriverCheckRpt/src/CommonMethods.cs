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
            // A new instance is built on each call, so callers may change it freely. It is bg-BG
            // with every decimal separator forced to ".", dates as dd.MM.yyyy and a 24-hour
            // HH:mm:ss short time.
            CultureInfo currentCI = new CultureInfo("bg-BG");
			currentCI.NumberFormat.CurrencyDecimalSeparator = ".";
			currentCI.NumberFormat.NumberDecimalSeparator = ".";
			currentCI.NumberFormat.PercentDecimalSeparator = ".";
			currentCI.DateTimeFormat.DateSeparator = ".";
			currentCI.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
			currentCI.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

            return currentCI;
        }

        #region internal calculation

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
        /// This returns the index of the entry with the same dtDate and strDriver, or appends total
        /// and returns its index. For example, with 3 entries and no match it returns 3. Dates
        /// compare with their time part, so one day with different times gives separate entries.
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
				// This check catches an ExportToDisk call that produced no file. Both
				// FileNotFoundExceptions are rethrown as a plain Exception carrying only the
				// message.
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
