/*
 * Holds the report key, resource and caption names, the yes and no strings, the prefix of
 * translatable controls and the help page, plus the language and output folder that are set at run
 * time.
 */
namespace RunWorkHoursRpt
{
	/// <summary>
	/// Summary description for modConstants.
	/// </summary>
	internal class modConstants
	{
		public const string RPT_KEY = "RunWorkHoursRpt";
		public const string RPT_CAPTION = "rptRunWorkHours_tranCaption";		
		public const string COMMON_RESOURCE = "Common";
		public const string REPORT_RESOURCE = "Report"; 
		public const string RPT_YES = "yes";
		public const string RPT_NO = "no";
		
		public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
		public const string RPT_HELP_PAGE = "mainscreen.htm";
		public static string CURRENT_LANGUAGE;
		public static string RPT_FOLDER;	
	}
}
