/*
 * Extends XmlDocument with a page layout: a root element named through InitMainTag holds page
 * elements, and each page holds entries made of an element name and a value attribute. All lookups
 * build XPath from the stored root name, so InitMainTag must run before them; Load replaces the
 * content but keeps that name.
 */
namespace STmodConstants
{
    using System.Collections.Generic;
    using System.Xml;

    public class XmlRepManager : XmlDocument
    {
        string MainTag;
        public void InitMainTag(string mainTag)
        {
            MainTag = mainTag;
            this.AppendChild(this.CreateElement(mainTag));
        }
        /// <summary>
        /// Removes the first page of that name and appends a fresh empty one at the end, so calling
        /// it twice for times_page leaves one empty times_page.
        /// </summary>
        public XmlNode GetCleanPageTag(string strPage)
        {
            string strGetAllPages = "//" + MainTag + "/" + strPage;
            XmlNode nd = this.SelectSingleNode(strGetAllPages);
            if (nd != null)
                this.SelectSingleNode("//" + MainTag).RemoveChild(nd);

            this.SelectSingleNode("//" + MainTag).AppendChild(this.CreateElement(strPage));
            nd = this.SelectSingleNode(strGetAllPages);
            return nd;
        }

        /// <summary>
        /// Entries are appended without checking for an existing name, so repeated names form the
        /// lists that GetArraySubNodes reads.
        /// </summary>
        public void AddValue(XmlNode pageNode, string name, string value)
        {
            //name
            XmlNode nd_value_name_e = this.CreateElement(name);

            XmlNode nd_value_attr_e = this.CreateAttribute("value");
            nd_value_attr_e.Value = value;

            nd_value_name_e.Attributes.SetNamedItem(nd_value_attr_e);
            pageNode.AppendChild(nd_value_name_e);
        }

        /// <summary>
        /// A page starting with a slash gives a // step that searches any depth, as PrepareTask
        /// does with /reports_engine_settings/wizard_file.
        /// </summary>
        public XmlNode GetPageNode(string strPage)
        {
            string strGetAllPages = "//" + MainTag + "/" + strPage;
            return this.SelectSingleNode(strGetAllPages);
        }

        /// <summary>
        /// Returns null when the page is missing but an empty list when it has no children, a
        /// difference LoadGeneration relies on; every child must carry a value attribute or the
        /// loop throws.
        /// </summary>
        public List<string> GetArraySubNodes(string strPage)
        {
            List<string> reportLst = new List<string>();
            XmlNode nd1 = GetPageNode(strPage);
            if (nd1 != null)
            {
                for (int i = 0; i < nd1.ChildNodes.Count; i++)
                {
                    XmlNode node = nd1.ChildNodes[i];
                    XmlAttribute attr = node.Attributes["value"];
                    reportLst.Add(attr.Value);
                }
                return reportLst;
            }
            return null;
        }

        public List<string> GetArraySubNodesWithSpecificName(string strPage, string strElemName)
        {
            List<string> reportLst = new List<string>();
            XmlNode nd1 = GetPageNode(strPage);
            if (nd1 != null)
            {
                for (int i = 0; i < nd1.ChildNodes.Count; i++)
                {
                    if (nd1.ChildNodes[i].Name == strElemName)
                    {
                        XmlAttribute attr = nd1.ChildNodes[i].Attributes["value"];
                        reportLst.Add(attr.Value);
                    }
                }
                return reportLst;
            }
            return null;
        }

        /// <summary>
        /// Returns null when either the node or its value attribute is missing, so callers can tell
        /// an absent setting apart.
        /// </summary>
        public string GetValueFromNode(string strPage, string strName)
        {
            string strGetAllPages = "//" + MainTag + "/" + strPage + "/" + strName;
            XmlNode nd1 = this.SelectSingleNode(strGetAllPages);
            if (nd1 == null)
                return null;
            XmlAttribute attr = nd1.Attributes["value"];
            if (attr == null)
                return null;
            return attr.Value;
        }

        /// <summary>
        /// InitMainTag stores the root name, then assigning InnerXml replaces the whole content
        /// with a copy, so the clone shares no nodes with this document.
        /// </summary>
        public XmlRepManager Clone()
        {
            XmlRepManager xmlM = new XmlRepManager();
            xmlM.InitMainTag(MainTag);
            xmlM.InnerXml = this.InnerXml;
            return xmlM;
        }
    }
}
