/*
 * Shared string constants for the stops-per-region report, covering its key, resource names,
 * caption, control prefix, no-data message key and help page.
 */
namespace Phoenix.Report
{
	class modConstants
	{
		public const string RPT_KEY = "StopsPerRegionRpt";
		public const string RPT_CAPTION = "rptStopsPerRegion_tranCaption";
		public const string COMMON_RESOURCE = "Common";
		public const string REPORT_RESOURCE = "Report";
		public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

		public const string NO_DATA_STOPS = "NoDataOfRegionStops";

		public const string RPT_HELP_PAGE = "stopreport.htm";

		/// <summary>
		/// These are mutable static fields rather than constants, so they are null until assigned.
		/// </summary>
		public static string CURRENT_LANGUAGE;
		public static string RPT_FOLDER;
	}
}
