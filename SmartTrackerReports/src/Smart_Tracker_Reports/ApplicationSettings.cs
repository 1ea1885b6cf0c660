/*
 * Keeps seven report settings in memory and moves them to and from a small XML file. SaveSettings
 * writes each value as the value attribute of its own element under wizards/settings. LoadSettgins
 * finds those elements by tag name anywhere in the document, so the two agree on element names but
 * loading ignores nesting. Program fills the properties from its command line and then saves the
 * file.
 */
using System.IO;
using System.Xml;

namespace Smart_Tracker_Reports
{
    /// <summary>
    /// Helper class for loading and saving settings
    /// </summary>
    public class ApplicationSettings
    {
        public string Database
        {
            get
            {
                return m_strDatabase;
            }
            set
            {
                m_strDatabase = value;
            }
        }


        public string UserName
        {
            get
            {
                return m_strUserName;
            }
            set
            {
                m_strUserName = value;
            }
        }



        public string Password
        {
            get
            {
                return m_strPassword;
            }
            set
            {
                m_strPassword = value;
            }
        }



        public bool UseCache
        {
            get
            {
                return m_bUseCache;
            }
            set
            {
                m_bUseCache = value;
            }
        }



        public string Mask
        {
            get
            {
                return m_strMask;
            }
            set
            {
                m_strMask = value;
            }
        }


        public string DriverMask
        {
            get
            {
                return m_strDriverMask;
            }
            set
            {
                m_strDriverMask = value;
            }
        }



        /// <summary>
        /// Program assigns the executable's own path here, and SaveSettings stores it under
        /// reports_path.
        /// </summary>
        public string Path
        {
            get
            {
                return m_strPath;
            }
            set
            {
                m_strPath = value;
            }
        }



        public void LoadSettgins(string strSettingsFile)
        {
            // A missing file is not an error: every field keeps its current value, which for a
            // fresh instance is an empty string or false.
            if (File.Exists(strSettingsFile))
            {

                XmlDocument xmld = new XmlDocument();
                // With no resolver, external DTDs or entities referenced from the file are not
                // fetched while loading.
                xmld.XmlResolver = null;
                xmld.Load(strSettingsFile);

                XmlNodeList tmp = xmld.GetElementsByTagName("settings");
                tmp = xmld.GetElementsByTagName("database");
                // Only the first element of each name is read. If an element or its value
                // attribute is absent, the lookup yields null and the dereference throws to the
                // caller, leaving the fields assigned so far already changed.
                m_strDatabase = tmp[0].Attributes["value"].InnerText;

                tmp = xmld.GetElementsByTagName("username");
                m_strUserName = tmp[0].Attributes["value"].InnerText;

                tmp = xmld.GetElementsByTagName("password");
                m_strPassword = tmp[0].Attributes["value"].InnerText;

                tmp = xmld.GetElementsByTagName("mask");
                m_strMask = tmp[0].Attributes["value"].InnerText;

                tmp = xmld.GetElementsByTagName("driver_mask");
                m_strDriverMask = tmp[0].Attributes["value"].InnerText;

                tmp = xmld.GetElementsByTagName("reports_path");
                m_strPath = tmp[0].Attributes["value"].InnerText;

                tmp = xmld.GetElementsByTagName("use_cache");
                // Only the exact text "1" means true; "0", "true" or an empty value all load as
                // false, which matches the "1"/"0" that SaveSettings writes.
                if ("1" == tmp[0].Attributes["value"].InnerText)
                    m_bUseCache = true;
                else
                    m_bUseCache = false;

            }

        }

        public void SaveSettings(string strSettingsFile)
        {

            // A fresh document is built on every call, so xmld.Save replaces the whole file rather
            // than merging with what it held.
            XmlDocument xmld = new XmlDocument();
            XmlElement wizards = xmld.CreateElement("wizards");
            XmlElement settings = xmld.CreateElement("settings");

            // CreateNode with node type "element" and an empty namespace URI gives a plain
            // element. All seven nodes follow this same create, attribute, append pattern in the
            // order database, username, password, mask, driver_mask, reports_path, use_cache.
            XmlNode newNode1 = xmld.CreateNode("element", "database", "");
            XmlAttribute attr1 = xmld.CreateAttribute("value");
            attr1.InnerText = m_strDatabase;
            newNode1.Attributes.Append(attr1); settings.AppendChild(newNode1);

            XmlNode newNode2 = xmld.CreateNode("element", "username", "");
            XmlAttribute attr2 = xmld.CreateAttribute("value");
            attr2.InnerText = m_strUserName;
            newNode2.Attributes.Append(attr2); settings.AppendChild(newNode2);

            XmlNode newNode3 = xmld.CreateNode("element", "password", "");
            XmlAttribute attr3 = xmld.CreateAttribute("value");
            attr3.InnerText = m_strPassword;
            newNode3.Attributes.Append(attr3); settings.AppendChild(newNode3);

            XmlNode newNode4 = xmld.CreateNode("element", "mask", "");
            XmlAttribute attr4 = xmld.CreateAttribute("value");
            attr4.InnerText = m_strMask;
            newNode4.Attributes.Append(attr4); settings.AppendChild(newNode4);

            XmlNode newNode5 = xmld.CreateNode("element", "driver_mask", "");
            XmlAttribute attr5 = xmld.CreateAttribute("value");
            attr5.InnerText = m_strDriverMask;
            newNode5.Attributes.Append(attr5); settings.AppendChild(newNode5);

            XmlNode newNode6 = xmld.CreateNode("element", "reports_path", "");
            XmlAttribute attr6 = xmld.CreateAttribute("value");
            attr6.InnerText = m_strPath;
            newNode6.Attributes.Append(attr6); settings.AppendChild(newNode6);

            XmlNode newNode7 = xmld.CreateNode("element", "use_cache", "");
            XmlAttribute attr7 = xmld.CreateAttribute("value");
            if (m_bUseCache)
                attr7.InnerText = "1";
            else
                attr7.InnerText = "0";

            newNode7.Attributes.Append(attr7); settings.AppendChild(newNode7);

            wizards.AppendChild(settings);
            // wizards becomes the single document root, giving the saved shape
            // wizards/settings/name value="...".
            xmld.AppendChild(wizards);
            xmld.Save(strSettingsFile);
        }

        /// <summary>
        /// Fields start as empty strings and false, so saving an instance that was never filled
        /// writes empty value attributes and use_cache "0".
        /// </summary>
        private string m_strDatabase = "";
        private string m_strUserName = "";
        private string m_strPassword = "";
        private bool m_bUseCache = false;
        private string m_strMask = "";
        private string m_strDriverMask = "";
        private string m_strPath = "";
    }
}
