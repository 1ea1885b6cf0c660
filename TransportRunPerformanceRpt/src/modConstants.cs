/*
 * Holds fixed names for the report (key, caption, help page) and two mutable static strings for
 * language and report folder, which stay null until something assigns them.
 */
namespace TransportRunPerformanceRpt
{
	public class modConstants
	{
		/* ==================================================================
		'* Module:		modConstants.cs
		'*===================================================================*/
		public const string RPT_KEY = "TransportRunPerformanceRpt";
		public const string RPT_CAPTION = "rptTransportRunPerformance_tranCaption";
		public const string RPT_HELP_PAGE = "mainscreen.htm";
		/* ==================================================================
		'* Global veribles
		'*===================================================================*/
		public static string CURRENT_LANGUAGE;
		/// <summary>
		/// Not readonly, so any code can reassign it at run time.
		/// </summary>
		public static string RPT_FOLDER;
	}
}
