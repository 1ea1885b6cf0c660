using System.Resources;
using STmodConstants;

namespace ThreeAlertsSummaryRpt
{
    /// <summary>
	/// This class encapsulates the constants and global variables used within the project
	/// </summary>
	public class modConstants
    {
		// report defines  	
		public const string RPT_KEY = "ThreeAlertsSummaryRpt";
		public const string RPT_CAPTION = "rptThreeAlertsSummary_tranCaption";
        public const string COMMON_RESOURCE = "Common";
		public const string REPORT_RESOURCE = "Report";
        /// <summary>
        /// Prefix of the controls whose text is translated for the current language.
        /// </summary>
        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
        public const string RPT_HELP_PAGE = "threealertssummaryreport.htm";
        
		// the current language
		public static string CURRENT_LANGUAGE;

        // Directory where the report files are generated
		public static string RPT_FOLDER;
    }
}
