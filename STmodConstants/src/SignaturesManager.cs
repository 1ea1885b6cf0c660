/*
 * Keeps the report signatories, each a name, a position and a list of report entries, plus a
 * separate list of report entries stored under drvnamerep, in report_signatures.xml in the
 * ReportConfiguratorFiles folder. Load appends what the file holds to both lists, and Save
 * rebuilds the whole file from them. Save writes each signature's children in the order name,
 * position, reports, and Load reads them back by that position.
 */
namespace STmodConstants
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;

    public class SignaturesManager
    {
        public class ReportSignature
        {
            public string strName = "";
            public string strPosition = "";
            public ArrayList arrReports = new ArrayList();
        }

        public List<ReportSignature> arrSignatures = new List<ReportSignature>();
        public ArrayList arrDriverNameReports = new ArrayList();

        /// <summary>
        /// The path is fixed when the object is constructed.
        /// </summary>
        string strPath = ReportHelper.GetReportDbPath() + "\\ReportConfiguratorFiles\\report_signatures.xml";

        public SignaturesManager()
        {

        }
        public void Load()
        {
            // Every exception is swallowed, so a missing or malformed file leaves the lists with
            // whatever was read before the failure; the lists are not cleared first, so loading
            // twice duplicates entries.
            try
            {
                XmlDocument xmlFile = new XmlRepManager();
                xmlFile.Load(strPath);

                XmlNodeList nlEmployees = xmlFile.GetElementsByTagName("signature");
                foreach (XmlNode nEmployee in nlEmployees)
                {
                    ReportSignature sign = new ReportSignature();
                    sign.strName = nEmployee.ChildNodes[0].InnerText;
                    sign.strPosition = nEmployee.ChildNodes[1].InnerText;

                    // A signature with no third child gets no reports, while a missing name or
                    // position child throws and ends the load.
                    XmlNode nReports = nEmployee.ChildNodes[2];
                    if (nReports != null && nReports.ChildNodes.Count > 0)
                    {
                        foreach (XmlNode nRep in nReports.ChildNodes)
                        {
                            sign.arrReports.Add(nRep.InnerText);
                        }
                    }

                    arrSignatures.Add(sign);
                }

                nlEmployees = xmlFile.GetElementsByTagName("drvnamerep");
                foreach (XmlNode nEmployee in nlEmployees)
                {
                    // Every child of every drvnamerep element is taken, whatever its name.
                    foreach (XmlNode nRep in nEmployee)
                    {
                        arrDriverNameReports.Add(nRep.InnerText);
                    }
                }
            }
            catch (System.Exception ex) 
            {
            }
        }

        public void Save()
        {
            XmlDocument xmlFile = new XmlDocument();
            XmlNode nHead = xmlFile.CreateElement("signatures");
            xmlFile.AppendChild(nHead);
            foreach (ReportSignature sign in arrSignatures)
            {
                XmlNode nSign = xmlFile.CreateElement("signature");
                {
                    XmlNode nName = xmlFile.CreateElement("name");
                    nName.InnerText = sign.strName;
                    nSign.AppendChild(nName);
                    XmlNode nPosition = xmlFile.CreateElement("position");
                    nPosition.InnerText = sign.strPosition;
                    nSign.AppendChild(nPosition);
                }
                nHead.AppendChild(nSign);

                // The reports element is written even when empty, so the third child Load expects
                // is present.
                XmlNode nReports = xmlFile.CreateElement("reports");
                {
                    foreach (string rep in sign.arrReports)
                    {
                        XmlNode nRep = xmlFile.CreateElement("report");
                        nRep.InnerText = rep;
                        nReports.AppendChild(nRep);
                    }
                }
                nSign.AppendChild(nReports);
            }

            // drvnamerep is written only when it has entries, and Load treats its absence as an
            // empty list.
            if (arrDriverNameReports.Count > 0)
            {
                XmlNode nHeadRep = xmlFile.CreateElement("drvnamerep");
                {
                    foreach (string rep in arrDriverNameReports)
                    {
                        XmlNode nRep = xmlFile.CreateElement("report");
                        nRep.InnerText = rep;
                        nHeadRep.AppendChild(nRep);
                    }
                }
                nHead.AppendChild(nHeadRep);
            }
            xmlFile.Save(strPath);
        }
    }
}
