/*
 * Holds the report's fixed keys and resource names, plus two static settings that STReportManager
 * writes and the report code reads.
 */
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Microsoft.Win32;
using STmodConstants;


namespace DistancePerDayRpt
{
    public class modConstants
    {
        public const string RPT_KEY = "DistancePerDayRpt";

        public const string RPT_CAPTION = "rptDistancePerDay_tranCaption";

        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Report";

        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

        public const string RPT_HELP_PAGE = "commonreport.htm";
        public static string CURRENT_LANGUAGE;

        /// <summary>
        /// Set through ReportGeneretationDir. File names are appended to it without a separator.
        /// </summary>
        public static string RPT_FOLDER;
    }
}
