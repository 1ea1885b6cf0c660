/*
 * Holds fixed report keys and resource names. It also holds two static fields, the current
 * language and the output folder, which start null and are set through STReportManager's Language
 * and ReportGeneretationDir properties.
 */
namespace TravelPassDriverCheckRpt
{
	/// <summary>
	/// Summary description for Const.
	/// </summary>
	internal class modConstants
	{
		public const string		RPT_KEY                  = "TravelPassDriverCheckRpt";
		public const string		RPT_CAPTION				 = "rptTravelPassDriverCheck_tranCaption";
        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Report";

		public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
		public const string RPT_HELP_PAGE		 = "commonreport.htm";

        public static string CURRENT_LANGUAGE = null;
        public static string RPT_FOLDER = null;

	}
}
