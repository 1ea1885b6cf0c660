using System.IO;
using System.Windows;

namespace CombinedAlertsRpt
{
    /// <summary>
    /// Shared settings for the combined alerts report; all members are static, so every caller sees
    /// the same values.
    /// </summary>
    public class modConstants
    {
        public const string RPT_KEY = "CombinedAlertsRpt";
        
        //Caption of the report
        public const string RPT_CAPTION = "rptCombinedAlerts_tranCaption";

        // Resource File Names
        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Report";

        //Constants to capture the translatable control names.
        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

	/// <summary>
	/// Null until assigned at runtime; readers must set or check it before use, as must RPT_FOLDER
	/// below.
	/// </summary>
	public static string CURRENT_LANGUAGE = null;
        //Path of the Report File on the server.
        public static string RPT_FOLDER = null;
        public const string RPT_HELP_PAGE = "combinedalertsreport.htm";
    }
}
