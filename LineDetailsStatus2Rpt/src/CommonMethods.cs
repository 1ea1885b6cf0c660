namespace LineDetailsStatus2Rpt
{
    using System;
    using System.Data;
    using System.IO;
    using CrystalDecisions.CrystalReports.Engine;
    using Microsoft.Win32;
    using STmodConstants;

    public class CommonMethods
    {
        /// <summary>
        /// The courses the settings form chose (nStatus, an eStatus; all when absent), read from the registry.
        /// </summary>
        internal static eStatus GetStatusFilter()
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey(modConstants.RPT_SETTINGS_KEY);
            object objStatus = key == null ? null : key.GetValue("nStatus");
            return objStatus == null ? eStatus.eAllStatuses : (eStatus)Convert.ToInt32(objStatus);
        }

        /// <summary>
        /// Whether a course (an action row of the builder) is one of the chosen: set by the dispatcher (manual), and
        /// by the operator's fault; partly done or not done, and without the operator's guilt.
        /// </summary>
        internal static bool IsCourseShown(eStatus eFilter, DataRow dr)
        {
            int nStatus = Convert.ToInt32(dr["n_status"]);
            bool bManual = dr["n_set_by_dispatcher"].ToString() == "1";
            bool bNotOperatorsFault = dr["n_not_operators_fault"].ToString() == "1";
            bool bPartialOrNotDone = nStatus == 0 || nStatus == 6 || nStatus == 7 || nStatus == 8;
            switch (eFilter)
            {
                case eStatus.eManualStatuses:
                    return bManual;
                case eStatus.eManualStatusesByOperatorFault:
                    return bManual && !bNotOperatorsFault;
                case eStatus.ePartialAndNonFinished:
                    return bPartialOrNotDone;
                case eStatus.ePartialAndNonFinishedWihoutGuilt:
                    return bPartialOrNotDone && bNotOperatorsFault;
                default:
                    return true;
            }
        }

        /// <summary>
        /// The report filled with the courses of the builder's XML file that the settings choose; the footer text
        /// goes after the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            ReportClass objReport = new ReportClass() { ResourceName = "rptLineDetailsStatus2.rpt" };
            DataSet dsReport = new DataSet();
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);
            eStatus eFilter = GetStatusFilter();
            if (dsReport.Tables.Contains("action"))
            {
                foreach (DataRow dr in dsReport.Tables["action"].Select())
                {
                    if (!IsCourseShown(eFilter, dr))
                        dr.Delete();
                }
                dsReport.AcceptChanges();
            }
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

        public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
        {
            try
            {
                if (objReport != null)
                {
                    objReport.ExportToDisk(ExportFormat, strFileName);
                }
                else
                {
                    throw new FileNotFoundException("No report to export");
                }

                if (!File.Exists(strFileName))
                {
                    throw new FileNotFoundException("No report has been exported");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
