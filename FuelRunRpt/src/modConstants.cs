/// <summary>
/// Holds the report key, resource names and help page as constants, plus the current language and
/// report output folder as static fields that start null; Create_Fuel_Run_Report prefixes
/// RPT_FOLDER to its file name.
/// </summary>
internal class modConstants
{
	public const string RPT_KEY = "FuelRunRpt";

	public const string RPT_CAPTION = "rptFuelRun_tranCaption";

	public const string COMMON_RESOURCE = "Common";

	public const string REPORT_RESOURCE = "Report";

	public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

	public const string RPT_YES = "yes";

	public const string RPT_NO = "no";

	public const string RPT_HELP_PAGE = "fuelreportmileage.htm";

	public static string CURRENT_LANGUAGE;

	public static string RPT_FOLDER;
}
