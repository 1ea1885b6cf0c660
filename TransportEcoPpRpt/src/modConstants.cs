/*
 * Holds report-wide settings: fixed key, caption and help page names, plus language and folder
 * strings kept as shared static state.
 */
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace TransportEcoPpRpt
{
    public class modConstants
    {
        //mandatory properties
        public const string RPT_KEY = "TransportEcoPpRpt";
        public const string RPT_CAPTION = "rptTransportEcoPp_tranCaption";
        public const string RPT_HELP_PAGE = "mainscreen.htm";

        /// <summary>
        /// Starts as null, like RPT_FOLDER, until assigned at runtime.
        /// </summary>
        public static string CURRENT_LANGUAGE;
        public static string RPT_FOLDER;
    }
}
