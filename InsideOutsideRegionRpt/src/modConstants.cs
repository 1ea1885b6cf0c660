namespace InsideOutsideRegionRpt
{
	/// <summary>
	/// Summary description for modConstants.
	/// </summary>
	internal class modConstants
	{
		public const string RPT_KEY = "InsideOutsideRegionRpt";                             //rep key for resource file
		public const string RPT_CAPTION = "rptInsideOutsideRegion_tranCaption";             // Report caption 
		public const string COMMON_RESOURCE = "Common";                                     //common resource string
		public const string REPORT_RESOURCE = "Report";                                     //report resource string
		public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";                          //report trannsltable controls prefix
		public const string RPT_HELP_PAGE = "commonreport.htm";                             //report help page
		/// <summary>
		/// Set at runtime, not compile time, so it is empty until the host assigns it.
		/// </summary>
		public static string CURRENT_LANGUAGE;                             //report current langiage
		/// <summary>
		/// Used as a prefix for the XML file path with plain string concatenation, so it must end
		/// with a path separator.
		/// </summary>
		public static string RPT_FOLDER;
	}
}
