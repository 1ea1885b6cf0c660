/// <summary>
/// Holds the settings that the report classes share. CURRENT_LANGUAGE and RPT_FOLDER are mutable
/// statics set through STReportManager and read by the builder and the loader; the rest are fixed
/// keys and names.
/// </summary>
internal class modConstants
{
	public static string CURRENT_LANGUAGE;

	public static string RPT_FOLDER;

	public const string RPT_KEY = "DrivingTimeRpt";

	public const string RPT_CAPTION = "rptDrivingTime_tranCaption";

	public const string COMMON_RESOURCE = "Common";

	public const string REPORT_RESOURCE = "Report";

	public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

	public const string RPT_MAX_SPEED = "MaxSpeed";

	public const string RPT_BEGIN_RESTRICT = "BeginRestrigt";

	public const string RPT_END_RESTRICT = "EndRestrigt";

	public const string RPT_RESTRICT_KM_H = "kmh";

	public const string RPT_HELP_PAGE = "drivingtimereport.htm";
}
