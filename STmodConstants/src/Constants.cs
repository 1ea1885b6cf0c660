/*
 * Shared constant values: path pieces and resource names for language and report files, hex color
 * strings for the interface, and limits counted in seconds or days.
 */
namespace STmodConstants
{
    public class Constants
    {
        //declaration
        public const string
            LANGUAGE_FOLDERNAME = @"\languages\",
            LANGUAGE_REPORT_FILEPREFIX = @"\STReport_",
            COMMON_RESOURCE = "Common",
            REPORT_RESOURCE = "Report";

        // colors
        public const string
            APP_COLOR = "#CCE4FE",
            APP_COLOR_TMBL = "#EEEEF4",
            APP_COLOR_VC = "#F2F2F2",
            APP_COLOR_VC_ABOUT_DLG = "#4D4D4F",
            APP_HEADER_COLOR = "#8a9eb2",
            APP_DLG_TITLE_COLOR = "#80C0FF",
            APP_DISABLE_COLOR = "#DDDDDD";


        /// <summary>
        /// 1800 seconds is 30 minutes, against the 14400 seconds allowed for trains on the next
        /// line.
        /// </summary>
        public const int maxTimeBusStopsDeltaPublicTransport = 1800;
        public const int maxTimeBusStopsDeltaTrains = 60 * 60 * 4; // let it be 4 hours.
        
        public const int defaultDaySinceLastRfidLimit = 5;
        /// <summary>
        /// 60 * 60 * 24 = 86400 seconds.
        /// </summary>
        public const int secondsInDay = 60 * 60 * 24;
    }
}
