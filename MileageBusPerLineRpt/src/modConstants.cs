/*
 * Names and resource keys for the mileage-per-line report, plus two static settings shared across
 * the report code. The constants identify the report key, caption resource, help page and text
 * prefixes used in translation.
 */
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;
using STReportIntrfc;

namespace MileageBusPerLineRpt
{
	/// <summary>
	/// Summary description for modConstants.
	/// </summary>
	public class modConstants
	{
        public const string RPT_KEY = "MileageBusPerLineRpt";
        public const string RPT_CAPTION = "rptMileageBusPerLine_tranCaption";
		public const string COMMON_RESOURCE = "Common";
		public const string REPORT_RESOURCE = "Report";

        public const string RPT_TRANSLATABLE_CTRL_PREFIX    = "tran";
        public const string RPT_FROM						    = "From";
        public const string RPT_TO							    = "To";
        public const string RPT_OVER                        = "Over";
        public const string RPT_BELOW                       = "Below";
        public const string RPT_INVALID                     = "Invalid";

        public const string RPT_HELP_PAGE = "mainscreen.htm";

        /// <summary>
        /// Language and output folder start null and are set through STReportManager.Language and
        /// ReportGeneretationDir; every instance shares them.
        /// </summary>
        public static string CURRENT_LANGUAGE;
        public static string RPT_FOLDER;
	}
}
