/// <summary>
/// Key, caption and help page of the report; CURRENT_LANGUAGE and RPT_FOLDER are set through
/// STReportManager and shared by every instance (RPT_FOLDER must end with a path separator).
/// </summary>
internal class modConstants
{
	public const string RPT_KEY = "LocationRpt";

	public const string RPT_CAPTION = "rptLocation_tranCaption";

	public const string RPT_HELP_PAGE = "commonreport.htm";

	public static string CURRENT_LANGUAGE;

	public static string RPT_FOLDER;
}
