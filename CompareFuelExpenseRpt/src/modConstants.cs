/*
 * Holds this report's constant keys and two static settings, CURRENT_LANGUAGE and RPT_FOLDER.
 * STReportManager sets them, and the report builder and loader read them.
 */
using CompareFuelExpenseRpt;

namespace CompareFuelExpenseRpt
{
	internal class modConstants
	{
		public const string RPT_KEY = "CompareFuelExpenseRpt";
		public const string RPT_CAPTION = "rptCompareFuelExpense_tranCaption";
		public const string COMMON_RESOURCE = "Common";
		public const string REPORT_RESOURCE = "Report";
		public const string RPT_YES = "yes";
		public const string RPT_NO = "no";
		public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
		public const string RPT_HELP_PAGE = "mainscreen.htm";
		public static string CURRENT_LANGUAGE;
		/// <summary>
		/// File paths are built as RPT_FOLDER plus the file name, so the value must end with a path
		/// separator.
		/// </summary>
		public static string RPT_FOLDER;
	}
}
