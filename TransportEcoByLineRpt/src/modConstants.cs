/*
 * Holds this report's fixed key, caption and help page, plus language and folder values that are
 * set at run time.
 */
namespace TransportEcoByLineRpt {
	public class modConstants {
		public const string RPT_KEY = "TransportEcoByLineRpt";
		public const string RPT_CAPTION = "rptTransportEcoByLine_tranCaption";
		public const string RPT_HELP_PAGE = "mainscreen.htm";
		public static string CURRENT_LANGUAGE;
		public static string RPT_FOLDER;
	}
}
