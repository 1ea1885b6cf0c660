/*
 * Holds the overtime report's key, caption resource name, flag strings and help page, plus two
 * static fields that STReportManager reads and writes as process-wide settings.
 */
namespace OvertimeRpt
{
	using STmodConstants;
	
	internal class modConstants
	{
		#region Constants

		#region Report Key and Caption

		public const string RPT_KEY = "OvertimeRpt";
		public const string RPT_CAPTION = "rptOvertime_tranCaption";

		#endregion

		#region Report Resources
		
		public const string COMMON_RESOURCE = "Common";
		public const string REPORT_RESOURCE = "Report";

		#endregion

		#region Report flags
			
		public const string RPT_YES = "yes";
		public const string RPT_NO = "no";
		
		#endregion

		#region Report constants

		public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
		public const string RPT_HELP_PAGE = "mainscreen.htm";
			
		#endregion

		#endregion
	
		#region Application level constants or variables

		/// <summary>
		/// Stays null until assigned through STReportManager.Language; ReportName passes it as the
		/// language argument.
		/// </summary>
		public static string CURRENT_LANGUAGE;
		public static string RPT_FOLDER = null;

		#endregion
	}
}
