/*
 * Holds the report's settings: the language and output folder are mutable statics set through
 * STReportManager, and the rest are fixed keys and resource names.
 */
namespace CombinedAlertsSummaryRpt
{
	public class modConstants
	{
		public static string CURRENT_LANGUAGE;
        public static string RPT_FOLDER;
		public const string RPT_KEY = "CombinedAlertsSummaryRpt";
		public const string RPT_CAPTION = "rptCombinedAlertsSummary_tranCaption";
		public const string COMMON_RESOURCE = "Common";
		public const string REPORT_RESOURCE = "Report";
		public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
		public const string RPT_HELP_PAGE = "combinedalertssummaryreport.htm";
	}
}
