/*
 * Provides row types for the report data, a comparer that ranks rows by their pek value, and the
 * steps to load a Crystal report from an XML dataset and export it to disk. The creation entry
 * point forwards to a shared helper with this module's key, folder and language. LoadReport and
 * that entry point both read the static modConstants.CURRENT_LANGUAGE, and the entry point also
 * reads RPT_FOLDER, so these must be assigned before either runs.
 */
using System;
using System.IO;
using System.Collections;
using STmodConstants;

namespace TransportEcoByLineRpt
{
	internal class ReportInfo
	{
		public int grouptime;
		public string period = String.Empty,
			regnum = String.Empty,
			line = String.Empty,
			owner = String.Empty,
			first_registration = String.Empty;
		public double run, kek, kp;
		public int pek, pp, line_min_eco;
	}

	internal class TotalInfo
	{
		public string period = String.Empty,
					  line = String.Empty;
		public int evro0, evro1, evro2, evro3, evro4, evro5, evro6, eev, electro;
	}

	internal class CommonMethods
	{
		private class CompareByPEK : IComparer
		{
			public int Compare(Object o1, Object o2)
			{
				// Both casts throw InvalidCastException when either argument is not a ReportInfo.
				ReportInfo first = (ReportInfo)o1;
				ReportInfo second = (ReportInfo)o2;
				// Rows are ordered by the mapped rank rather than by the raw pek, and rows with
				// equal ranks compare as 0.
				if (GetPositionByIndex(first.pek) < GetPositionByIndex(second.pek)) return -1;
				if (GetPositionByIndex(first.pek) > GetPositionByIndex(second.pek)) return 1;
				return 0;
			}

			private static int GetPositionByIndex(int PEK)
			{
				// Values 0 to 5 keep their own rank, 6 and 8 both rank 6, and 7 ranks 8. For
				// example, pek 8 and pek 6 compare equal, while pek 7 sorts after both. Any other
				// value ranks 0, alongside pek 0.
				switch (PEK)
				{
					case 0: return 0;
					case 1: return 1;
					case 2: return 2;
					case 3: return 3;
					case 4: return 4;
					case 5: return 5;
					case 8: return 6;
					case 6: return 6;
					case 7: return 8;
					default: return 0;
				}
			}
		}

        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after
        /// the copyright line.
        /// </summary>
        public static CrystalDecisions.CrystalReports.Engine.ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            CrystalDecisions.CrystalReports.Engine.ReportClass objReport = new CrystalDecisions.CrystalReports.Engine.ReportClass() { ResourceName = "rptTransportEcoByLine.rpt" };
            System.Data.DataSet dsReport = new System.Data.DataSet();
            // The XML at strRptPath is read into a new DataSet, which goes first to AddSignatures
            // and is then bound as the report's data source; translation runs last, using the
            // current language.
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

		public static void ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				// A null report is reported as FileNotFoundException, the same type used when the
				// exported file is absent.
				if (objReport != null)
				{
					objReport.ExportToDisk(ExportFormat, strFileName);
				}
				else
				{
					throw new FileNotFoundException("No report to export");
				}

				// A successful ExportToDisk call is still checked by confirming that the target
				// file exists.
				if (!File.Exists(strFileName))
				{
					throw new FileNotFoundException("No report has been exported");
				}
			}
			catch (Exception exc)
			{
				// Every failure, including the two raised above, reaches the caller as a plain
				// Exception that carries only the original message.
				throw new Exception(exc.Message);
			}
		}
	}

	internal class ReportMethods
	{
		internal static void Create_TransportEcoByLine_Report(
			string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, object DeviceToReport,
			ref Hashtable ReportFiles, ref DataAnalysatorTestN.ReportDataLoader objReportLoader,
			object objTagReport, System.Collections.Generic.List<int> listLines, int nDeviceId, int nOwnerID,
			bool autosave, string exportPath)
		{
			// All work is delegated, with this report's RPT_KEY, RPT_FOLDER and CURRENT_LANGUAGE
			// added to the caller's arguments.
			ReportHelper.PublicTransportReportMethod(strNameStamp, dtDateFrom, dtDateTo, DeviceToReport,
				ref ReportFiles, ref objReportLoader, objTagReport, listLines, modConstants.RPT_KEY,
				modConstants.RPT_FOLDER, modConstants.CURRENT_LANGUAGE, nDeviceId, nOwnerID, autosave, exportPath);
		}	
	}
}
