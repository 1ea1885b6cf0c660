/*
 * Builds the XML data file for one device over two one-month periods, one starting at dtDateFrom
 * and one at dtDateTo. It looks up the vehicle's registration number and make and model. It then
 * asks the fuel expense manager for each month's figures and writes per-100 km expense, norm,
 * overexpense or economy, distance, drains and a month-to-month comparison into an "action"
 * element. A "total" element holds the two month start dates. The document is saved under
 * RPT_FOLDER, and its name is recorded in ReportFiles.
 */
using CompareFuelExpenseRpt;

namespace CompareFuelExpenseRpt
{
	internal class ReportMethods
	{
		/// <summary>
		/// DevicesToReport must hold a single STDevice, because it is cast directly; anything else
		/// throws, and the catch rethrows it as a plain Exception.
		/// </summary>
		internal static void Create_CompareFuelExpense_Report(string strNameStamp, System.DateTime dtDateFrom, System.DateTime dtDateTo, ref object DevicesToReport, ref System.Collections.Hashtable ReportFiles, ref DataAnalysatorTestN.ReportDataLoader objReportLoader, object objTagReport)
		{
			string strFileName, strFilePath;

			try
			{
				// The same name stamp gives the same path, so a rerun overwrites the file and
				// ReportFiles keeps one entry for it.
				strFileName = "CompareFuelExpenseRpt_" + strNameStamp + ".xml";
				strFilePath = modConstants.RPT_FOLDER + strFileName;

				System.Xml.XmlDocument docXml = new System.Xml.XmlDocument();
				System.Xml.XmlElement xmlReport = null;

				// GetDocument prepares docXml and sets xmlReport, which every later fragment is
				// appended to.
				STmodConstants.ReportHelper.GetDocument(ref docXml, ref xmlReport, dtDateFrom, dtDateTo, strFilePath);

				DataAnalysatorTestN.STDevice stDevice = (DataAnalysatorTestN.STDevice)DevicesToReport;

				string strRegNo = "";
				string strAutomobile = "";

				// If there is no automobile, or no brand for it, the reg_num and brand tags are
				// written as empty strings rather than failing.
				DataAnalysatorTestN.STAutomobile stAutomobile = objReportLoader.GetAutomobile(stDevice.automobileID);

				if (stAutomobile != null)
				{
					strRegNo = stAutomobile.RegNo;
					DataAnalysatorTestN.STBrand stBrand = objReportLoader.GetBrand(stAutomobile.AutoTypeID);
					if (stBrand != null)
					{
						strAutomobile = stBrand.CarMakes + " " + stBrand.Model;
					}
				}

				DataAnalysatorTestN.FuelExpenseManager stFuelExpenseManager = objReportLoader.GetExpenseManager();

				// Each period runs one calendar month from its start, converted to UTC Unix
				// timestamps. For example, dtDateFrom of 1 March queries 1 March to 1 April.
				// dtDateTo is therefore the start of the second month, not the end of a range.
				DataAnalysatorTestN.FuelExpencePerPeriod stFuelExpensesMonth1 = stFuelExpenseManager.GetDataPerPeriod(stDevice.BoxID, DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime()), DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.AddMonths(1).ToUniversalTime()));
				DataAnalysatorTestN.FuelExpencePerPeriod stFuelExpensesMonth2 = stFuelExpenseManager.GetDataPerPeriod(stDevice.BoxID, DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime()), DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.AddMonths(1).ToUniversalTime()));

				string strValue = "";

				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "reg_num", strRegNo);
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "brand", strAutomobile);

				// Only month 1's norm is written as fuelnorm; month 2's norm is used only for its
				// own branch at the month 2 block.
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "fuelnorm", stFuelExpensesMonth1.dFuelNorm.ToString());
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1expence100", stFuelExpensesMonth1.dFuelExpense.ToString());
				// Norm 10 and expense 8.5 give economy100 1.5 and overexpense100 0. Expense equal
				// to the norm takes the else branch and gives overexpense100 0.
				if (stFuelExpensesMonth1.dFuelExpense < stFuelExpensesMonth1.dFuelNorm)
				{
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1overexpense100", "0");
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1economy100", (stFuelExpensesMonth1.dFuelNorm - stFuelExpensesMonth1.dFuelExpense).ToString());
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1overexpenseL", "0");
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1economyL", stFuelExpensesMonth1.dTotalLitersEconomy.ToString());
				}
				else
				{
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1overexpense100", (stFuelExpensesMonth1.dFuelExpense - stFuelExpensesMonth1.dFuelNorm).ToString());
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1economy100", "0");
					// dTotalLitersEconomy is negated here, so when it is negative in an
					// overexpense month, the litres are written as a positive overexpense.
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1overexpenseL", (-stFuelExpensesMonth1.dTotalLitersEconomy).ToString());
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1economyL", "0");
				}

				// Distance is divided by 1000, turning metres into km.
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1distance", (stFuelExpensesMonth1.nTotalDistance / 1000).ToString());
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m1drains", stFuelExpensesMonth1.dTotalLitersDrained.ToString());

				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2expence100", stFuelExpensesMonth2.dFuelExpense.ToString());
				if (stFuelExpensesMonth2.dFuelExpense < stFuelExpensesMonth2.dFuelNorm)
				{
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2overexpense100", "0");
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2economy100", (stFuelExpensesMonth2.dFuelNorm - stFuelExpensesMonth2.dFuelExpense).ToString());
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2overexpenseL", "0");
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2economyL", stFuelExpensesMonth2.dTotalLitersEconomy.ToString());
				}
				else
				{
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2overexpense100", (stFuelExpensesMonth2.dFuelExpense - stFuelExpensesMonth2.dFuelNorm).ToString());
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2economy100", "0");
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2overexpenseL", (-stFuelExpensesMonth2.dTotalLitersEconomy).ToString());
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2economyL", "0");
				}

				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2distance", (stFuelExpensesMonth2.nTotalDistance / 1000).ToString());
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "m2drains", stFuelExpensesMonth2.dTotalLitersDrained.ToString());

				// A positive dCmp means month 2 used less fuel per 100 km than month 1; a negative
				// one means it used more.
				double dCmp = stFuelExpensesMonth1.dFuelExpense - stFuelExpensesMonth2.dFuelExpense;
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "economycmp100", dCmp.ToString());
				if (dCmp > 0.0)
				{
					// The per-100 km difference is scaled by month 2's distance in km (metres / 1000) / 100. For
					// example, 0.5 × 200000 / 1000 / 100 gives 1 litre. Exactly one of economycmpL and
					// overexpensecmpL is non-zero, and both are 0 when dCmp is 0.
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "economycmpL", (dCmp * stFuelExpensesMonth2.nTotalDistance / 1000 / 100).ToString());
				}
				else
				{
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "economycmpL", "0");
				}

				if (dCmp < 0.0)
				{
					// dCmp is negated so the overexpense in litres is written as a positive
					// number.
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "overexpensecmpL", (-dCmp * stFuelExpensesMonth2.nTotalDistance / 1000 / 100).ToString());
				}
				else
				{
					STmodConstants.ReportHelper.AddXMLTag(ref strValue, "overexpensecmpL", "0");
				}

				// The tags built so far are passed as the content of the action tag, so they end
				// up wrapped in one action element.
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "action", strValue, true);

				System.Xml.XmlDocumentFragment xmlFragment = docXml.CreateDocumentFragment();
				xmlFragment.InnerXml = strValue;
				xmlReport.AppendChild(xmlFragment);

				// TOTAL SETUP
				strValue = "";
				// DateTime.ToString uses the current culture's format, so the month strings depend
				// on the machine's culture settings.
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "month1", dtDateFrom.ToString());
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "month2", dtDateTo.ToString());
				STmodConstants.ReportHelper.AddXMLTag(ref strValue, "total", strValue, true);

				xmlFragment = docXml.CreateDocumentFragment();
				xmlFragment.InnerXml = strValue;
				xmlReport.AppendChild(xmlFragment);

				docXml.AppendChild(xmlReport);

				// Save overwrites any existing file at strFilePath.
				docXml.Save(strFilePath);

				// Hashtable.Add throws on a duplicate key, so an existing entry for this file name
				// is left as it is.
				if (!(ReportFiles.Contains(strFileName)))
				{
					ReportFiles.Add(strFileName, strFilePath);
				}
			}
			catch (System.Exception ex)
			{
				throw new System.Exception(ex.Message);
			}
		}
	}
}
