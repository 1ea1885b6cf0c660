/*
 * Holds the report's fixed key, caption resource name and help page. It also holds two static
 * settings, language and output folder, which the report manager's setters write.
 */
namespace ExactExpectedFuelExpenceRpt
{
	internal class modConstants
	{
		public const string RPT_KEY = "ExactExpectedFuelExpenceRpt";
		public const string RPT_CAPTION = "rptExactExpectedFuelExpence_tranCaption";
		public const string COMMON_RESOURCE = "Common";
		public const string REPORT_RESOURCE = "Report";
		public const string RPT_YES = "yes";
		public const string RPT_NO = "no";
		public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
		public static string CURRENT_LANGUAGE;
		public static string RPT_FOLDER;
		public const string RPT_HELP_PAGE = "mainscreen.htm";
		public modConstants()
		{
		}
	}
}
