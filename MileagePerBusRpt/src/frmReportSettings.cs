/*
 * Lets the user group a bus line's routes into named "connected routes" and saves the groups to an
 * XML settings file under the report database path. On load, the form builds a route manager for
 * the current local day and indexes the routes by line. It reads any saved groups into a table
 * keyed by line, group id and name, then fills a line selector and two lists. The Add, Edit and
 * Delete handlers change that table and rebuild the lists through RefreshList. OK writes the whole
 * table back to the same file and closes the dialog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using STmodConstants;
using RentaTro;
using MideTo;
using DataAnalysatorTestN;

namespace MileagePerBusRpt
{
    public partial class frmReportSettings : DalbezaForm
    {
        /// <summary>
        /// Hashtable key for one group. As a struct it uses field-by-field value equality, so two
        /// keys match only when line id, group id and name are all equal; renaming a group
        /// therefore needs a new key.
        /// </summary>
        public struct ConnectedRouteKey
        {
            public int nLineId;
            public int nConRouteId;
            public string strName;
        }

        /// <summary>
        /// Next id to give a new group. It counts downward: GetConnectedRouteNames sets it one
        /// below the smallest stored group id (or to -1 when none is below zero), and each
        /// confirmed Add lowers it by one. Being static, the value carries over between instances
        /// of the form.
        /// </summary>
        private static int m_nConnectedRouteId = -1;

        /// <summary>
        /// Maps a line id to a list of that line's routes whose ChildID is 0, with no repeats. It
        /// is filled once by LoadRoutesToLine.
        /// </summary>
        private Hashtable m_htRoutesToLine = new Hashtable();
        /// <summary>
        /// Maps a ConnectedRouteKey to its ConnectedRoute. This table is what the lists show and
        /// what btnOK_Click saves.
        /// </summary>
        private Hashtable m_htConnectedRoutesToLine = new Hashtable();
        private RentaTro.TransportRouteManager m_routeManager;
        private ReportDataLoader m_loader;

        public frmReportSettings(ReportDataLoader loader)
        {
            InitializeComponent();
            this.m_loader = loader;
            this.ShowMinimize = false;
        }

        /// <summary>
        /// Covers today from 00:00:00 to 23:59:59 local time, converted to UTC Unix timestamps, so
        /// the route manager holds the routes for the current day.
        /// </summary>
        private void frmReportSettings_Load(object sender, EventArgs e)
        {
            DateTime dtNow = DateTime.Now;
            DateTime dtDayStart = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day);
            DateTime dtDayEnd = new DateTime(dtNow.Year, dtNow.Month, dtNow.Day, 23, 59, 59);

            int nFrom = DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(dtDayStart.ToUniversalTime());
            int nTo = ReportDataLoader.ConvertToUnixTimestamp(dtDayEnd.ToUniversalTime());

            m_routeManager = STmodConstants.ReportHelper.GetTransportRouteManagerAllRoutes(
                m_loader,
                nFrom,
                nTo);
            // The first combo item has nItemData -1, which FillConnected reads as "every line" and
            // FillNotConnected as "show nothing".
            ComboItem itemAll = new ComboItem();
            itemAll.strText = "Всички";
            itemAll.nItemData = -1;
            comboBoxLines.Items.Add(itemAll);

            // LoadRoutesToLine has to run before LoadConnectedRoutes, because both depend on
            // m_routeManager. RefreshList needs SelectedItem to be set already, since it casts
            // that item without checking it.
            Hashtable linesHash = LoadRoutesToLine();
            foreach (int nLineId in linesHash.Keys)
            {
                string strLineName = (string)linesHash[nLineId];
                ComboItem item = new ComboItem();
                item.strText = strLineName;
                item.nItemData = nLineId;
                comboBoxLines.Items.Add(item);
            }
            this.comboBoxLines.SelectedItem = itemAll;

            LoadConnectedRoutes();
            RefreshList();
            
            this.Configure(this,
                    modConstants.CURRENT_LANGUAGE,
                    false,
                    null);  
        }

        private void LoadConnectedRoutes()
        {
            List<RouteName> listConRouteNames = GetConnectedRouteNames();
            foreach (RouteName routeName in listConRouteNames)
            {
                ConnectedRouteKey key = new ConnectedRouteKey();
                key.nLineId = routeName.nLineId;
                key.strName = routeName.strName;
                key.nConRouteId = routeName.nConnectedId;

                bool bFound = false;
                foreach (ConnectedRouteKey keyConnected in m_htConnectedRoutesToLine.Keys)
                {
                    // This is the same three-field match the key's equality uses. ShowNameInReport
                    // is taken from the most recent matching record.
                    if (key.nConRouteId == keyConnected.nConRouteId && key.nLineId == keyConnected.nLineId && key.strName == keyConnected.strName)
                    {
                        bFound = true;
                        ConnectedRoute connRoute = (ConnectedRoute)m_htConnectedRoutesToLine[keyConnected];
                        connRoute.ShowNameInReport = routeName.bShowName;
                        connRoute.Name = key.strName;
                        RentaTro.TransportRouteManager.Route route = GetRouteByParentId(routeName.nId);
                        if (route != null)
                        {
                            connRoute.ListRoutes.Add(route);
                            break;
                        }
                    }  
                }

                // The first record of a group creates the entry. If no route matches its id, the
                // group is still added with an empty route list.
                if (!bFound)
                {
                    ConnectedRoute conRoute = new ConnectedRoute();
                    conRoute.ShowNameInReport = routeName.bShowName;
                    conRoute.Name = key.strName;
                    RentaTro.TransportRouteManager.Route route = GetRouteByParentId(routeName.nId);
                    if (route != null)
                    {
                        conRoute.ListRoutes.Add(route);
                    }
                    m_htConnectedRoutesToLine.Add(key, conRoute);
                }
            }
        }

        /// <summary>
        /// Finds the route of the current day whose ParentID equals the saved id and whose ChildID
        /// is 0. It returns null when no such route exists, for example when the route is not in
        /// today's data.
        /// </summary>
        private RentaTro.TransportRouteManager.Route GetRouteByParentId(int nParentId)
        {
            foreach (RentaTro.TransportRouteManager.Route route in this.m_routeManager.ListRoutes)
            {
                if (route.ParentID == nParentId && route.ChildID == 0)
                {
                    return route;
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the saved records. It returns an empty list, and leaves m_nConnectedRouteId as it
        /// is, when the file does not exist. The document must have exactly one top-level node,
        /// which is how btnOK_Click writes it.
        /// </summary>
        public static List<RouteName> GetConnectedRouteNames()
        {
            List<RouteName> list = new List<RouteName>();
            string strFilePath = STmodConstants.ReportHelper.GetReportDbPath();
            strFilePath += @"\ReportSettings\MileagePerBusRpt.xml";
            if (!File.Exists(strFilePath))
            {
                return list;
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(strFilePath);
            int nId = 0;
            if (xmlDoc.ChildNodes != null && xmlDoc.ChildNodes.Count == 1)
            {
                foreach (XmlNode xmlNode in xmlDoc.ChildNodes[0].ChildNodes)
                {
                    string strParentId = xmlNode["id"].InnerText;
                    string strName = xmlNode["name"].InnerText;
                    string strLineId = xmlNode["line_id"].InnerText;
                    string strConnectedId = xmlNode["connected_id"].InnerText;
                    string strShowName = xmlNode["show_name"].InnerText;
                    int nParentId;
                    int nLineId;
                    int nConnectedId;
                    bool bShowName;

                    // A record is skipped if any of the numbers or the show_name flag fails to
                    // parse. show_name is written as "True" or "False", and bool.TryParse reads
                    // both back.
                    if (int.TryParse(strParentId, out nParentId) &&
                        int.TryParse(strLineId, out nLineId) &&
                        int.TryParse(strConnectedId, out nConnectedId) &&
                        bool.TryParse(strShowName, out bShowName))
                    {
                        RouteName routeName = new RouteName();
                        routeName.nId = nParentId;
                        routeName.strName = strName;
                        routeName.nLineId = nLineId;
                        routeName.nConnectedId = nConnectedId;
                        routeName.bShowName = bShowName;

                        // nId starts at 0 and keeps the smallest connected_id seen. With stored
                        // ids -1 and -3 it ends at -3, so the next new group gets -4. If every id
                        // is 0 or higher, the next one is -1.
                        if (nId > nConnectedId)
                            nId = nConnectedId;

                        list.Add(routeName);
                    }
                }
            }

            nId -= 1;
            m_nConnectedRouteId = nId;

            return list;
        }

        /// <summary>
        /// Returns line id mapped to line name, taking the first name seen for each line, so the
        /// combo can list the lines. It also fills m_htRoutesToLine.
        /// </summary>
        private Hashtable LoadRoutesToLine()
        {
            Hashtable linesHash = new Hashtable();

            foreach (RentaTro.TransportRouteManager.Route route in m_routeManager.ListRoutes)
            {
                if (!linesHash.ContainsKey(route.nLineID))
                {
                    linesHash.Add(route.nLineID, route.strLineName);
                }

                if (m_htRoutesToLine.ContainsKey(route.nLineID))
                {
                    List<RentaTro.TransportRouteManager.Route> list = (List<RentaTro.TransportRouteManager.Route>)m_htRoutesToLine[route.nLineID];

                    if (!list.Contains(route) && route.ChildID == 0)
                    {
                        list.Add(route);                       
                    }
                }
                else
                {
                    List<RentaTro.TransportRouteManager.Route> list = new List<RentaTro.TransportRouteManager.Route>();
                    
                    // A line gets its entry only when one of its routes with ChildID 0 turns up.
                    // If a line has no such route, it appears in the combo but has no list, and
                    // btnAdd_Click does nothing for it.
                    if(route.ChildID == 0)
                    {
                        list.Add(route);
                        m_htRoutesToLine.Add(route.nLineID, list);                        
                    }                    
                }
            }

            return linesHash;
        }

        /// <summary>
        /// Opens the add dialog for the selected line. Routes already in any group of that line are
        /// passed to it, and the routes selected in the not-connected list are pre-ticked.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (this.comboBoxLines.SelectedItem != null)
            {
                ComboItem item = (ComboItem)this.comboBoxLines.SelectedItem;
                // The Hashtable indexer returns null for a missing key. This covers the all-lines
                // item (-1) and lines without ChildID-0 routes, and both end the handler here.
                List<RentaTro.TransportRouteManager.Route> list = (List<RentaTro.TransportRouteManager.Route>)m_htRoutesToLine[item.nItemData];
                if (list != null)
                {
                    List<RentaTro.TransportRouteManager.Route> listAlreadyConnected = GetAlreadyConnected(item.nItemData);
                    frmAddEditConnection frm = new frmAddEditConnection(true,
                        list, 
                        listAlreadyConnected,
                        m_htConnectedRoutesToLine);

                    foreach (ListViewItem lvItem in listViewNotConnectedRoutes.SelectedItems)
                    {
                        RentaTro.TransportRouteManager.Route route = (RentaTro.TransportRouteManager.Route)lvItem.Tag;
                        frm.ListToBeSelected.Add(route);
                    }

                    if (DialogResult.OK == frm.ShowDialog())
                    {
                        ConnectedRouteKey key = new ConnectedRouteKey();
                        key.nConRouteId = m_nConnectedRouteId;
                        key.nLineId = item.nItemData;
                        key.strName = frm.ConRoute.Name;

                        // If a group with the same id, line and name already exists, the new one
                        // is dropped. The counter is still lowered, so the next Add gets a fresh
                        // id either way.
                        if (!m_htConnectedRoutesToLine.ContainsKey(key))
                        {
                            m_htConnectedRoutesToLine.Add(key, frm.ConRoute);
                            AddNewConnectedRoute(frm.ConRoute.Name, frm.ConRoute.ListRoutes, key);
                        }

                        m_nConnectedRouteId -= 1;
                    }
                }            
            }
        }
        
        /// <summary>
        /// Adds a row with the group name and its route names, each followed by ";" (for example
        /// "R1;R2;"). It then calls RefreshList, which rebuilds both lists from
        /// m_htConnectedRoutesToLine.
        /// </summary>
        private void AddNewConnectedRoute(string strName, List<RentaTro.TransportRouteManager.Route> listRoutes, ConnectedRouteKey key)
        {
            ListViewItem item = listViewConnectedRoutes.Items.Add(strName);
            string strRoutes = "";
            foreach (RentaTro.TransportRouteManager.Route route in listRoutes)
            {
                strRoutes += route.strName;
                strRoutes += ";";
            }
            item.SubItems.Add(strRoutes);
            item.Tag = key;
            RefreshList();
        }

        /// <summary>
        /// Lists the routes of the given line that belong to no group of that line, using
        /// List.Contains to compare routes. For -1 the list is simply left empty.
        /// </summary>
        private void FillNotConnected(int nLineId)
        {
            this.listViewNotConnectedRoutes.Clear();
            
            if (nLineId == -1)
                return;

            List<RentaTro.TransportRouteManager.Route> listConnected = new List<RentaTro.TransportRouteManager.Route>();
            foreach (ConnectedRouteKey key in m_htConnectedRoutesToLine.Keys)
            {
                if (key.nLineId == nLineId)
                {
                    ConnectedRoute conRoute = (ConnectedRoute)m_htConnectedRoutesToLine[key];
                    foreach (RentaTro.TransportRouteManager.Route route in conRoute.ListRoutes)
                    {
                        listConnected.Add(route);
                    }
                }
            }

            if (m_htRoutesToLine.Contains(nLineId))
            {
                List<RentaTro.TransportRouteManager.Route> list = (List<RentaTro.TransportRouteManager.Route>)m_htRoutesToLine[nLineId];
                foreach (RentaTro.TransportRouteManager.Route route in list)
                {
                    if (!listConnected.Contains(route))
                    {
                        ListViewItem item = this.listViewNotConnectedRoutes.Items.Add(route.strName);
                        item.Tag = route;
                    }
                }
            }
        }

        /// <summary>
        /// Shows one row per group. It shows every group when nLineId is -1, otherwise only the
        /// groups of that line. Each row's Tag holds the key, which the Edit and Delete handlers
        /// use to find the group.
        /// </summary>
        private void FillConnected(int nLineId)
        {
            this.listViewConnectedRoutes.Items.Clear();
            foreach (ConnectedRouteKey key in m_htConnectedRoutesToLine.Keys)
            {
                if (key.nLineId == nLineId || nLineId == -1)
                {
                    ConnectedRoute conRoute = (ConnectedRoute)m_htConnectedRoutesToLine[key];
                    ListViewItem item = this.listViewConnectedRoutes.Items.Add(key.strName);
                    string strRoutes = "";
                    foreach (RentaTro.TransportRouteManager.Route route in conRoute.ListRoutes)
                    {
                        strRoutes += route.strName;
                        strRoutes += ";";
                    }
                    item.SubItems.Add(strRoutes);
                    item.Tag = key;
                }
            }
        }

        /// <summary>
        /// Only the first selected row is edited, even when several rows are selected.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (listViewConnectedRoutes.SelectedItems.Count == 0)
                return;

            ListViewItem item = listViewConnectedRoutes.SelectedItems[0];
            if (item.Tag != null)
            {
                ConnectedRouteKey key = (ConnectedRouteKey)item.Tag;
                List<RentaTro.TransportRouteManager.Route> list = (List<RentaTro.TransportRouteManager.Route>)m_htRoutesToLine[key.nLineId];
                ConnectedRoute conRoute = (ConnectedRoute)m_htConnectedRoutesToLine[key];
                List<RentaTro.TransportRouteManager.Route> listAlreadyConnected = GetAlreadyConnected(key.nLineId);
                frmAddEditConnection frm = new frmAddEditConnection(false,
                    list, 
                    listAlreadyConnected,
                    m_htConnectedRoutesToLine);
                frm.ConRoute = conRoute;
                if (DialogResult.OK == frm.ShowDialog())
                {
                    item.SubItems.Clear();
                    item.Text = frm.ConRoute.Name;
                    string strRoutes = "";
                    foreach (RentaTro.TransportRouteManager.Route route in frm.ConRoute.ListRoutes)
                    {
                        strRoutes += route.strName;
                        strRoutes += ";";
                    }
                    item.SubItems.Add(strRoutes);

                    // The key is removed before it is renamed, because the name is part of the
                    // key's equality and hash. Changing it first would make the old entry
                    // impossible to find. The edited group is then stored again under the new name
                    // with the same group id and line.
                    this.m_htConnectedRoutesToLine.Remove(key);
                    key.strName = frm.ConRoute.Name;
                    this.m_htConnectedRoutesToLine.Add(key, frm.ConRoute);

                    RefreshList();
                }
            }
        }

        /// <summary>
        /// Gathers every route used by any group of the line, so the dialog can tell which routes
        /// are already taken. A route that belongs to two groups appears twice.
        /// </summary>
        private List<RentaTro.TransportRouteManager.Route> GetAlreadyConnected(int nLineId)
        {
            List<RentaTro.TransportRouteManager.Route> list = new List<RentaTro.TransportRouteManager.Route>();
            foreach (ConnectedRouteKey key in m_htConnectedRoutesToLine.Keys)
            {
                if (key.nLineId == nLineId)
                {
                    ConnectedRoute conRoute = (ConnectedRoute)m_htConnectedRoutesToLine[key];
                    foreach (RentaTro.TransportRouteManager.Route route in conRoute.ListRoutes)
                    {
                        list.Add(route);
                    }
                }
            }
            return list;
        }

        /// <summary>
        /// Asks for confirmation once, then removes each selected row and its group from the table.
        /// RefreshList runs after each removal.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {            
            if(listViewConnectedRoutes.SelectedItems.Count == 0)
            {
                MessageBox.Show("Моля, изберете маршрут, който искате да изтриете.");
                return;
            }

            DialogResult result = MessageBox.Show("Сигурни ли сте, че желаете да изтриете избраното свързване?", "Smarttracker", MessageBoxButtons.YesNo);
            if (DialogResult.Yes == result)
            {
                foreach (ListViewItem item in listViewConnectedRoutes.SelectedItems)
                {
                    listViewConnectedRoutes.Items.Remove(item);
                    if (item.Tag != null)
                    {
                        ConnectedRouteKey key = (ConnectedRouteKey)item.Tag;
                        m_htConnectedRoutesToLine.Remove(key);
                        RefreshList();
                    }
                }
            }
        }

        private void comboBoxLines_SelectionChangeCommitted(object sender, EventArgs e)
        {
            RefreshList();
        }

        /// <summary>
        /// Refreshes both lists for the line chosen in the combo. The combo uses DropDownList style
        /// and the all-lines item is selected on load, so SelectedItem is expected to be set here.
        /// </summary>
        private void RefreshList()
        {
            ComboItem item = (ComboItem)this.comboBoxLines.SelectedItem;
            FillConnected(item.nItemData);
            FillNotConnected(item.nItemData);
        }

        /// <summary>
        /// Writes one &lt;route&gt; element for each route in each group, so a group with three
        /// routes gives three elements that share name, line_id and connected_id. A group with no
        /// routes writes nothing and is gone after the next load.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            XmlDocument xmlDoc = new XmlDocument();
            
            XmlElement root = xmlDoc.CreateElement("routes");
            foreach (ConnectedRouteKey key in m_htConnectedRoutesToLine.Keys)
            {                
                ConnectedRoute conRoute = (ConnectedRoute)m_htConnectedRoutesToLine[key];
                if (conRoute != null)
                {
                    foreach(RentaTro.TransportRouteManager.Route route in conRoute.ListRoutes)
                    {
                        XmlDocumentFragment xmlFrag = CreateRouteElement(xmlDoc, route.nRecId, key, conRoute, route.ParentID);
                        root.AppendChild(xmlFrag);
                    }
                }
            }
            xmlDoc.AppendChild(root);

            string strFilePath = STmodConstants.ReportHelper.GetReportDbPath();
            strFilePath += @"\ReportSettings\MileagePerBusRpt.xml";
            // The ReportSettings folder is created before saving, so the first save still works
            // when the folder does not exist yet.
            Directory.CreateDirectory(Path.GetDirectoryName(strFilePath));

            try
            {
                xmlDoc.Save(strFilePath);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
            
        }

        private XmlDocumentFragment CreateRouteElement(XmlDocument xmlDoc, int nId, ConnectedRouteKey key, ConnectedRoute conRoute, int nParendID)
        {
            XmlDocumentFragment xmldocFrag = xmlDoc.CreateDocumentFragment();
            xmldocFrag.InnerXml = "<route><id>" + nParendID.ToString() + "</id><name>" + SecurityElement.Escape(key.strName) + "</name><line_id>" +
                key.nLineId.ToString() + "</line_id><connected_id>" + key.nConRouteId.ToString() + "</connected_id><show_name>" +
                conRoute.ShowNameInReport.ToString() + "</show_name></route>";

            return xmldocFrag;
        }
    }
}
