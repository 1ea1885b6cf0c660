/// <summary>
/// Holds the report's key, resource names and help page as constants, plus language and output
/// folder as static fields that every STReportManager reads and writes.
/// </summary>
internal class modConstants
{
	public const string RPT_KEY = "RegionStopsRpt";
	public const string RPT_CAPTION = "rptRegionStops_tranCaption";
	public const string COMMON_RESOURCE = "Common";
	public const string REPORT_RESOURCE = "Report";

	public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

	public const string RPT_NO_DATA = "NoDataOfRegionMovement";
	public const string RPT_HELP_PAGE = "regionstopreport.htm";
	
	public static string CURRENT_LANGUAGE;

	public static string RPT_FOLDER;
}
