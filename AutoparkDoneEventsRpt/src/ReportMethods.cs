/*
 * Builds the XML data file for the report of fleet notifications over a period.
 * Create_AutoparkDoneЕvents_Report opens an XML document for the date range and has the loader's
 * fleet manager load notifications twice, with 3 and then 4. It keeps those whose type and box ID
 * both appear in the caller's lists, and turns each one into a ReportInfo using helpers from the
 * current-events report. WriteActionFragment appends each one as an action element under the root.
 * The document is then saved in the report folder, and its file name and full path are recorded in
 * the caller's table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using STmodConstants;
using DataAnalysatorTestN;
using CrystalDecisions.CrystalReports.Engine;
using ObvaZo;
using AutoparkCurrentEventsRpt;

namespace AutoparkDoneEventsRpt
{
    class ReportMethods
    {
        public static void Create_AutoparkDoneЕvents_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, List<int> listBoxIDs, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader,
            object tagReport, List<int>listNotificationTypes)
        {
            string strReportName1 = "";
            string strFullName1;
            try
            {
                // The stamp is embedded in the name, so stamp A1 gives
                // AutoparkDoneEventsRpt_A1.xml. RPT_FOLDER is joined by plain concatenation, so it
                // needs a trailing separator.
                strReportName1 = "AutoparkDoneEventsRpt_" + strNameStamp + ".xml";
                strFullName1 = modConstants.RPT_FOLDER + strReportName1;
                XmlDocument objXMLDocument = new XmlDocument();
                XmlElement DocRoot = null;
                // GetDocument prepares the document and root for the period and path; the root is
                // attached to the document only after every row has been appended.
                ReportHelper.GetDocument(ref objXMLDocument, ref DocRoot, dtDateFrom, dtDateTo, strFullName1);
                STFleetManager objFleetManager2 = objRptDataLoader.GetFleetManager();
                
                // Both loads use the same range, converted to UTC before the Unix conversion, so
                // Local or Unspecified inputs are treated as local time. The count and indexes
                // below cover whatever the manager holds after both calls.
                objFleetManager2.LoadFleetNotifications(ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime()), ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime()), 3);
                objFleetManager2.LoadFleetNotifications(ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime()), ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime()), 4);

                int nCount = objFleetManager2.GetNotificationsCount();
                for (int j = 0; j < nCount; j++)
                {
                    STFleetNotificationData fnd = objFleetManager2.GetFleetNotification(j);
                    // A notification is kept only when both lists contain it, so an empty type
                    // list or box list produces a file with no action rows.
                    if (listNotificationTypes.Contains(fnd.Type) && listBoxIDs.Contains(fnd.BoxID))
                    {
                        
                        AutoparkCurrentEventsRpt.ReportMethods.ReportInfo ri = new AutoparkCurrentEventsRpt.ReportMethods.ReportInfo();
                        // Period, moto hours, mileage and group time all come from dtDateFrom, not
                        // from the notification's own time, so they are the same for every row of
                        // one box.
                        ri.strPeriod = ReportDataLoader.FormatLocalTimePeriod(dtDateFrom, dtDateTo);
                        ri.strVehicle = ReportHelper.FormatDeviceMask(fnd.BoxID);
                        ri.nMotoHours = objRptDataLoader.GetMotoHour(fnd.BoxID, dtDateFrom);
                        ri.nMileage = objRptDataLoader.GetMileageInTimeInMeters(fnd.BoxID, dtDateFrom);
                        ri.strName = fnd.Name;
                        ri.strTypeName = fnd.TypeName;
                        ri.dtGroupTime = dtDateFrom;
                        ri.strStatus = AutoparkCurrentEventsRpt.ReportMethods.GetStatusText((AutoparkCurrentEventsRpt.ReportMethods.enum_fleet_notification_status)fnd.Status, modConstants.CURRENT_LANGUAGE);                       
                        ri.dPrice = fnd.Price;
                        // InvoiceDate is read as a Unix timestamp and shown in local time; {2:00}
                        // leaves a four-digit year whole, so day 5 of month 3 gives 05.03.yyyy.
                        DateTime dNewDateTime = ReportDataLoader.ConvertFromUnixTimestamp((double)fnd.InvoiceDate);
                        dNewDateTime = dNewDateTime.ToLocalTime();
                        string strShortDate = string.Format("{0:00}.{1:00}.{2:00}", dNewDateTime.Day, dNewDateTime.Month, dNewDateTime.Year);
                        ri.strInvoiceDate = strShortDate;
                        ri.strInvoiceNumber = fnd.InvoiceNumber;

                        // The begin, activate, remaining, criterion and complete fields written
                        // below are not set here; ri goes by ref to MakeStrings before the write.
                        AutoparkCurrentEventsRpt.ReportMethods.MakeStrings(true, ref fnd, ref ri, modConstants.CURRENT_LANGUAGE);
                        WriteActionFragment(ri, objXMLDocument, DocRoot);
                    }
                }
                objXMLDocument.AppendChild(DocRoot);
                objXMLDocument.Save(strFullName1);
                // Running again with the same stamp overwrites the file and keeps the existing
                // entry, keyed by file name, with the full path as its value.
                if (!objReports.Contains(strReportName1))
                {
                    objReports.Add(strReportName1, strFullName1);
                }
            }
            catch (Exception Ex)
            {
                // A bare throw keeps the original stack trace, unlike the wrappers in
                // STReportManager.
                throw;
            }

        }

        /// <summary>
        /// Field tags accumulate in strName, and the final call, with true, uses that string as the
        /// content of an action tag. InnerXml then parses the result, so a malformed string throws
        /// an XmlException there. dtGroupTime and dPrice are formatted with ToString() in the
        /// current thread culture.
        /// </summary>
        public static void WriteActionFragment(AutoparkCurrentEventsRpt.ReportMethods.ReportInfo info, XmlDocument objXml, XmlElement DocRoot)
        {
            string strName = "";

            ReportHelper.AddXMLTag(ref strName, "dtGroupTime", info.dtGroupTime.ToString(), false);
            ReportHelper.AddXMLTag(ref strName, "strPeriod", info.strPeriod, false);
            ReportHelper.AddXMLTag(ref strName, "strVehicle", info.strVehicle, false);
            ReportHelper.AddXMLTag(ref strName, "strStatus", info.strStatus, false);
            ReportHelper.AddXMLTag(ref strName, "strName", info.strName, false);
            ReportHelper.AddXMLTag(ref strName, "strTypeName", info.strTypeName, false);
            ReportHelper.AddXMLTag(ref strName, "strBegin", info.strBegin, false);
            ReportHelper.AddXMLTag(ref strName, "strActivate", info.strActivate, false);
            ReportHelper.AddXMLTag(ref strName, "strRemaining", info.strRemaining, false);
            ReportHelper.AddXMLTag(ref strName, "strCriterion", info.strCriterion, false);
            // The complete text is stored under the tag name strWarning.
            ReportHelper.AddXMLTag(ref strName, "strWarning", info.strComplete, false);
            ReportHelper.AddXMLTag(ref strName, "dPrice", info.dPrice.ToString(), false);
            ReportHelper.AddXMLTag(ref strName, "strInvoiceDate", info.strInvoiceDate, false);
            ReportHelper.AddXMLTag(ref strName, "strInvoiceNumber", info.strInvoiceNumber, false);
            ReportHelper.AddXMLTag(ref strName, "action", strName, true);

            XmlDocumentFragment docFrag = objXml.CreateDocumentFragment();
            docFrag.InnerXml = strName;
            DocRoot.AppendChild(docFrag);
        }
    }
}
