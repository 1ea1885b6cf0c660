// The builder of the circumstances report; ForfeitRpt compiles this file too (FORFEIT: its namespace, its key and
// only the ascertainment table).
#if FORFEIT
namespace ForfeitRpt
#else
namespace CircumstancesRpt
#endif
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Xml;
    using DataAnalysatorTestN;
    using Microsoft.Win32;
    using RentaTro;
    using STmodConstants;

    public class ReportMethods
    {
        /// <summary>The registry key of the report's sections: value Section&lt;id&gt; = the course status ids, comma-separated.</summary>
        internal static string SettingsKey
        {
            get { return "Software\\NorvoRo\\Settings\\Reports\\" + modConstants.RPT_KEY; }
        }

        /// <summary>The report's sections: the circumstances (1-12), the ascertainments (13-22) and the additional ones
        /// (23-27); the forfeits are the ascertainments.</summary>
        internal static List<int> GetSectionIDs()
        {
            List<int> listIDs = new List<int>();
#if FORFEIT
            for (int nID = 13; nID <= 22; nID++)
#else
            for (int nID = 1; nID <= 27; nID++)
#endif
                listIDs.Add(nID);
            return listIDs;
        }

        /// <summary>The section's table: 1 circumstances, 2 ascertainments, 0 additional.</summary>
        internal static int GetSectionTable(int nSection)
        {
            return nSection <= 12 ? modConstants.TABLE_CIRCUMSTANCES_ID : nSection <= 22 ? modConstants.TABLE_ASCERTAINMENT_ID : 0;
        }

        /// <summary>The section's name in the language: its circumstance's key, or the default section name and its number.</summary>
        internal static string GetSectionName(int nSection)
        {
            string strKey = nSection <= 12 ? "rptCircumstances_tranTable1Circumstance" + nSection
                : nSection <= 22 ? "rptCircumstances_tranTable2Circumstance" + (nSection - 12) : null;
            if (strKey == null)
                return ReportHelper.GetReportResourceString("rptCircumstances_SectionNameDefault", modConstants.CURRENT_LANGUAGE) + " " + (nSection - 22);
            return ReportHelper.GetReportResourceString(strKey, modConstants.CURRENT_LANGUAGE);
        }

        /// <summary>The course statuses the settings put in each section (none when not set).</summary>
        internal static Hashtable GetSectionStatuses()
        {
            Hashtable hashSections = new Hashtable();
            RegistryKey key = Registry.CurrentUser.OpenSubKey(SettingsKey);
            foreach (int nSection in GetSectionIDs())
            {
                List<int> listStatuses = new List<int>();
                object objValue = key == null ? null : key.GetValue("Section" + nSection);
                foreach (string strID in (objValue == null ? "" : objValue.ToString()).Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    listStatuses.Add(int.Parse(strID));
                hashSections.Add(nSection, listStatuses);
            }
            return hashSections;
        }

        /// <summary>
        /// One file for the whole period (a second call with the same stamp throws "Already done!"): per section, the
        /// courses of the chosen lines and owner whose status the settings put in it and their planned kilometres.
        /// </summary>
#if FORFEIT
        internal static void Create_Forfeit_Report(
#else
        internal static void Create_Circumstances_Report(
#endif
            string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, object DeviceToReport, ref Hashtable ReportFiles,
            ref ReportDataLoader objReportLoader, object objTagReport, List<int> listLines, int nDeviceId, int nOwnerID,
            bool autosave, string exportPath)
        {
            string strFileName = modConstants.RPT_KEY + "_" + strNameStamp + ".xml";
            string strFilePath = modConstants.RPT_FOLDER + strFileName;
            if (File.Exists(strFilePath))
                throw new Exception("Already done!");

            XmlDocument objXml = new XmlDocument();
            XmlElement DocRoot = null;
            ReportHelper.GetDocument(ref objXml, ref DocRoot, dtDateFrom, dtDateTo, strFilePath);

            int nTimeBegin = ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime());
            int nTimeEnd = ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime());
            TransportRouteManager routeMan = ReportHelper.GetTransportRouteManager(objReportLoader, nTimeBegin, nTimeEnd, true, 1800, false);

            Hashtable hashSections = GetSectionStatuses();
            Hashtable hashCourses = new Hashtable();
            Hashtable hashKilometers = new Hashtable();
            foreach (int nDeviceID in routeMan.GetDeviceHashKeys())
            {
                foreach (TransportRouteManager.RouteCourse course in routeMan.GetDeviceHash(nDeviceID).ListRoutesCourses)
                {
                    TransportRouteManager.Route route = routeMan.GetRouteById(course.nRouteId);
                    if (route == null || !listLines.Contains(route.nLineID) || (nOwnerID != -1 && nOwnerID != course.OwnerID)
                        || course.nTimeBegin < nTimeBegin || course.nTimeBegin > nTimeEnd)
                        continue;
                    foreach (int nSection in GetSectionIDs())
                    {
                        if (((List<int>)hashSections[nSection]).Contains((int)course.Status))
                        {
                            hashCourses[nSection] = (hashCourses[nSection] == null ? 0 : (int)hashCourses[nSection]) + 1;
                            hashKilometers[nSection] = (hashKilometers[nSection] == null ? 0.0 : (double)hashKilometers[nSection]) + course.nPlannedDistance / 1000.0;
                        }
                    }
                }
            }

            foreach (int nSection in GetSectionIDs())
            {
                string strAction = "";
                ReportHelper.AddXMLTag(ref strAction, "table_id", GetSectionTable(nSection).ToString(), false);
                ReportHelper.AddXMLTag(ref strAction, "id", nSection.ToString(), false);
                ReportHelper.AddXMLTag(ref strAction, "name", GetSectionName(nSection), false);
                ReportHelper.AddXMLTag(ref strAction, "courses", (hashCourses[nSection] == null ? 0 : (int)hashCourses[nSection]).ToString(), false);
                ReportHelper.AddXMLTag(ref strAction, "kilometers", (hashKilometers[nSection] == null ? 0.0 : (double)hashKilometers[nSection]).ToString("0.000"), false);
                ReportHelper.AddXMLTag(ref strAction, "action", strAction, true);
                XmlDocumentFragment objAction = objXml.CreateDocumentFragment();
                objAction.InnerXml = strAction;
                DocRoot.AppendChild(objAction);
            }

            objXml.AppendChild(DocRoot);
            objXml.Save(strFilePath);
            ReportFiles.Add(strFileName, strFilePath);
        }
    }
}
