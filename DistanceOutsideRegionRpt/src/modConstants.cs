namespace DistanceOutsideRegionRpt
{
	public class modConstants
	{
		public const string RPT_KEY = "DistanceOutsideRegionRpt";
		public const string RPT_CAPTION = "rptDistanceOutsideRegion_tranCaption";
		 //    ***** identifies a translatable caption in XML resources
		public const string COMMON_RESOURCE = "Common";
		//                            ***** identifies a resource file with translatable "Common" strings
		public const string REPORT_RESOURCE = "Report";
		//                            ***** identifies a resource file with translatable "Report" strings
		
		public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
		//        ***** if control's tag property starts with "tran", that control's caption is translated on the form
		public const string RPT_HELP_PAGE = "commonreport.htm";
		/// <summary>
		/// Set at run time and read by the report forms.
		/// </summary>
		public static string CURRENT_LANGUAGE;
		/// <summary>
		/// Used as a direct prefix of the file name, so it must end with a path separator.
		/// </summary>
		public static string RPT_FOLDER;
	}
}
