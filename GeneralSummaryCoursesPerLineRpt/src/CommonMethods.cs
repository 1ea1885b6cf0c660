/*
 * Builds the courses per line report from the builder's XML. Rows of the "action" table are
 * grouped by their line text in a sorted dictionary, and AddCourse adds each row to its line's
 * totals. The totals are then written as one row per line into a new "line_totals" table. Only
 * after that is the whole DataSet bound to the report and translated.
 */
using System;
using System.Collections.Generic;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;

namespace GeneralSummaryCoursesPerLineRpt
{
    public partial class CommonMethods
    {
        /// <summary>
        /// The report filled with the builder's courses and, per line, the done, missed and partly done courses with
        /// their kilometres (a missed course counts its planned kilometres) in a "line_totals" table; the footer text
        /// goes after the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            rptGeneralSummaryCoursesPerLine objReport = new rptGeneralSummaryCoursesPerLine();
            DataSet dsReport = new DataSet();
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);
            SortedDictionary<string, TotalLineData> dictLines = new SortedDictionary<string, TotalLineData>();
            // With no "action" table the dictionary stays empty, but "line_totals" is still added
            // with its columns and no rows.
            if (dsReport.Tables.Contains("action"))
            {
                foreach (DataRow dr in dsReport.Tables["action"].Rows)
                {
                    string strLine = dr["line"].ToString();
                    if (!dictLines.ContainsKey(strLine))
                        dictLines.Add(strLine, new TotalLineData());
                    // int.Parse throws on an empty or non-numeric status, which stops the whole
                    // load.
                    AddCourse(dictLines[strLine], int.Parse(dr["n_general_status"].ToString()),
                        ReportHelper.ParseDouble(dr["kilometers"].ToString()), ReportHelper.ParseDouble(dr["n_planned_distance"].ToString()));
                }
            }
            DataTable dtTotals = dsReport.Tables.Add("line_totals");
            // The columns are added with no type, so they hold strings. Kilometres go in as text
            // with three decimals in the current culture, so 12.5 becomes "12.500".
            foreach (string strColumn in new string[] { "line", "done", "done_km", "missed", "missed_km", "partly_done", "partly_done_km", "missed_and_partly", "missed_and_partly_km" })
            {
                dtTotals.Columns.Add(strColumn);
            }
            foreach (KeyValuePair<string, TotalLineData> line in dictLines)
            {
                TotalLineData t = line.Value;
                dtTotals.Rows.Add(line.Key, t.nDone, t.dDoneKM.ToString("0.000"), t.nMissed, t.dMissedKM.ToString("0.000"), t.nPartlyDone,
                    t.dPartlyKM.ToString("0.000"), t.nMissedAndPartly, t.dMissedAndPartlyKM.ToString("0.000"));
            }
            // Binding comes after "line_totals" is filled, so the report sees the per-line rows.
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

        /// <summary>A course by its general status: 1 done, 3 missed, 6 partly done; others are not counted.</summary>
        private static void AddCourse(TotalLineData total, int nGeneralStatus, double dKilometers, double dPlanned)
        {
            switch (nGeneralStatus)
            {
                case 1:
                    total.nDone++;
                    total.dDoneKM += dKilometers;
                    break;
                case 3:
                    total.nMissed++;
                    total.dMissedKM += dPlanned;
                    total.nMissedAndPartly++;
                    total.dMissedAndPartlyKM += dPlanned;
                    break;
                case 6:
                    total.nPartlyDone++;
                    total.dPartlyKM += dKilometers;
                    total.nMissedAndPartly++;
                    // For a partly done course, only the undriven part counts here. With 30
                    // planned and 18 driven, 12 is added; if more is driven than planned, this
                    // adds a negative amount.
                    total.dMissedAndPartlyKM += dPlanned - dKilometers;
                    break;
            }
        }
    }
}
