/*
 * Builds a one-device fuel report as an XML file from data held by a ReportDataLoader.
 * Create_Report reads the device's actions and refuels, then totals stop time, refuelled fuel and
 * mileage for the whole period. It also measures fuel per 100 km between the first and the last
 * full-tank refuel. WriteActionFragment turns the filled ReportInfo into a single action element
 * under the document root, and the root is appended to the document only after that element is
 * written. The saved file's name is recorded in ReportFiles as the key, with its full path as the
 * value.
 */
using System;
using System.Collections;
using System.Xml;
using DataAnalysatorTestN;
using ObvaZo;

//Отчет Расчетная и фактическая пробег. После обработки по этому отчету можно делать выводы об адекватности расхода топлива 
//т.к. происходят учет расхода топлива по прибору навигации, и затем происходит перерасчет в соответствии с нормой (расчетом),
//после чего делают вывод об адекватности расхода топлива.

namespace ExactExpectedFuelExpenceRpt
{
	internal class ReportMethods
	{
		/// <summary>
		/// Writes a single-device XML report for the period and registers the file in ReportFiles.
		/// DevicesToReport must be one STDevice, and objTagReport must convert to an int split
		/// parameter. Any exception is passed on to the caller.
		/// </summary>
		internal static void Create_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, ref object DevicesToReport, ref System.Collections.Hashtable ReportFiles, 
			ref DataAnalysatorTestN.ReportDataLoader objReportLoader, object objTagReport)
		{//такой способ используется в заполнении CR-шаблонов, которые заполняются из XML-строки
			try
			{
				string strReportFileName = "ExactExpectedFuelExpenceRpt_" + strNameStamp + ".xml"; //имя файла-отчета
				// RPT_FOLDER is joined to the file name directly, so it must already end with a
				// path separator.
				string DocPath = modConstants.RPT_FOLDER + strReportFileName;

				XmlDocument objXml = new XmlDocument();
				XmlElement objDocRoot = null;
				STmodConstants.ReportHelper.GetDocument(ref objXml, ref objDocRoot, dtDateFrom, dtDateTo, DocPath);

                STDevice objSelectedDevice = (STDevice)DevicesToReport;
				ReportInfo reportInfo = new ReportInfo();
				reportInfo.tmsTotalTime = new TimeSpan(0);
				reportInfo.strDevice = STmodConstants.ReportHelper.FormatDeviceMask(objSelectedDevice.BoxID);
				objReportLoader.RefreshRefuelList(objSelectedDevice.BoxID, false);
				ReportResult result = objReportLoader.GetActionList(objSelectedDevice.BoxID);
				double nFuelBegin = result.Conclusion.FuelBegin;
				// Starts at the opening fuel level so that subtracting nFuelBegin later leaves
				// only the refuels: opening 30 plus refuels 50 and 20 gives 100, and 100 − 30 =
				// 70.
				double nFuelRefuel = nFuelBegin;
				double nFuelRefuelPeriod = 0;
				uint nodoBegin = result.Conclusion.MileageBeginInMeters;
				uint nodoEnd = result.Conclusion.MileageEndInMeters;
				// Subtracts as int rather than uint so that an end reading below the start gives a
				// negative distance instead of wrapping round; 1,250,000 − 1,000,000 m gives 250
				// km.
				reportInfo.dTotalDistance = (double)(((double)((int)nodoEnd - (int)nodoBegin)) / 1000);

				SplitParams sp = new SplitParams();
				// A tag that is not numeric makes Convert.ToInt32 throw, and the exception reaches
				// the caller.
				sp.dwm = Convert.ToInt32(objTagReport);
				sp.rfidSplit = true;
				sp.expandManeuver = true;

				// Stop time is summed only when ResplitDevice returns true; otherwise total_time
				// stays zero.
				if (objReportLoader.ResplitDevice(objSelectedDevice, dtDateFrom, dtDateTo, sp))
				{
					foreach (ActionBase a in result.actionList)
					{
						if (a.ActionType == ActionBase.etActionType.AStop)
						{
							TimeSpan tmsInterval = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(a.TimeEnd).ToLocalTime() - DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(a.TimeBegin).ToLocalTime();
							reportInfo.tmsTotalTime += tmsInterval;
						}
					}
				}
				foreach (RefuelAnalyser refuel in result.refuelListAnalyser)
				{
					if (refuel.RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect || refuel.RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeUser)
					{
						if (refuel.UserRefuel.Fuel > 0)
						{
							nFuelRefuel += refuel.UserRefuel.Fuel;
							// A zero nPeriodBegin means no full-tank refuel has been seen yet, so
							// the refuel that opens the period is not counted in it. Later refuels
							// are counted, including the closing full tank. For example, full 60
							// opens the period, then 15, then full 25 closes it, giving an exact
							// refuel of 40.
							if (reportInfo.nPeriodBegin != 0)
							{
								nFuelRefuelPeriod += refuel.UserRefuel.Fuel;
							}
							if (refuel.UserRefuel.FullTank)
							{
								if (reportInfo.nPeriodBegin == 0)
								{
									reportInfo.dtPeriodBegin = refuel.TimeRealUtc.ToLocalTime();
									reportInfo.nPeriodBegin = DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(refuel.TimeRealUtc);
								}
								else
								{
									// Each later full-tank refuel moves the period end and
									// replaces dExactRefuel with the running sum.
									reportInfo.dtPeriodEnd = refuel.TimeRealUtc.ToLocalTime();
									reportInfo.nPeriodEnd = DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(refuel.TimeRealUtc);
									reportInfo.dExactRefuel = nFuelRefuelPeriod;
								}
							}
						}
					}
				}
				// Needs at least two full-tank refuels; bComplete becomes true only here.
				if (reportInfo.nPeriodBegin != 0 && reportInfo.nPeriodEnd != 0)
				{
					double nOdoPeriodBegin = objReportLoader.GetMileageInTimeInMeters(objSelectedDevice.BoxID, reportInfo.nPeriodBegin);
					double nOdoPeriodEnd = objReportLoader.GetMileageInTimeInMeters(objSelectedDevice.BoxID, reportInfo.nPeriodEnd);
					reportInfo.dExactDistance = (double)(((double)(nOdoPeriodEnd - nOdoPeriodBegin)) / 1000);
					// Litres per 100 km: 40 litres over 400 km gives 10. dPercent is the period's
					// share of the whole distance: 400 of 500 km gives 80.
					reportInfo.dExactExpense = (double)(reportInfo.dExactRefuel / reportInfo.dExactDistance * 100);
					reportInfo.dPercent = (double)(reportInfo.dExactDistance / reportInfo.dTotalDistance * 100);
					reportInfo.bComplete = true;
				}
				double nFuelEnd = result.Conclusion.FuelEnd;

				reportInfo.dTotalRefuel = (double)(nFuelRefuel - nFuelBegin);
				// With no positive total distance, dExpectedExpense keeps its initial value.
				if (reportInfo.dTotalDistance > 0)
				{
					reportInfo.dExpectedExpense = (double)(reportInfo.dTotalRefuel / reportInfo.dTotalDistance * 100);
				}

				double dOdoStart = result.Conclusion.MileageBeginInMeters * 0.001;
				double dOdoEnd = result.Conclusion.MileageEndInMeters * 0.001;
				WriteActionFragment(reportInfo, objXml, objDocRoot);
				objXml.AppendChild(objDocRoot);
				objXml.Save(DocPath);

				// Hashtable.Add throws on a duplicate key, so a repeated name stamp keeps the
				// first entry.
				if (!ReportFiles.Contains(strReportFileName))
				{ //добавляем его в список-карту
					ReportFiles.Add(strReportFileName, DocPath);
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		
		private static void WriteActionFragment(ReportInfo reportInfo, XmlDocument objXml, XmlElement DocRoot)
		{//подготовка таблица по бортнику за отчетный период
			string FragmentBody = "";
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "reg_num", reportInfo.strDevice, false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "total_refuel", reportInfo.dTotalRefuel.ToString(), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "total_distance", reportInfo.dTotalDistance.ToString(), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "total_time", DataAnalysatorTestN.ReportDataLoader.GetStringPeriod(reportInfo.tmsTotalTime), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "expected_expense", reportInfo.dExpectedExpense.ToString(), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "period_begin", reportInfo.dtPeriodBegin.ToString(), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "period_end", reportInfo.dtPeriodEnd.ToString(), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "exact_refuel", reportInfo.dExactRefuel.ToString(), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "exact_distance", reportInfo.dExactDistance.ToString(), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "exact_expense", reportInfo.dExactExpense.ToString(), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "percent", reportInfo.dPercent.ToString(), false);
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "complete", reportInfo.bComplete.ToString(), false);

			// The tags built so far become the content of one action element.
			STmodConstants.ReportHelper.AddXMLTag(ref FragmentBody, "action", FragmentBody, true);

			XmlDocumentFragment objDocFragment = objXml.CreateDocumentFragment();
			// Setting InnerXml parses the string; the numbers were formatted with the current
			// culture.
			objDocFragment.InnerXml = FragmentBody;
			DocRoot.AppendChild(objDocFragment);
		}
	}
}
