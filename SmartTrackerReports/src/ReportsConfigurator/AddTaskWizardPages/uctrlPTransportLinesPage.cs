/*
 * Runs a report-wizard page where the user picks the transport lines, and optionally one owner, to
 * include in a report task. EnterForm starts LoadFormData on a worker thread while a modal
 * progress dialog waits. LoadFormData fills a map from each line to the set of devices serving it,
 * plus the unique (line, owner) pairs found in the period's courses. After loading, the owner
 * combo is filled and FillListLines builds the available list for the selected owner; InitCombo
 * and InitLines then restore the choices saved in the task's wizard XML. The user moves lines
 * between the two list views with the arrow buttons or by double-click, and CheckValidation writes
 * the chosen lines, the owner and the devices on those lines back to the XML.
 */
namespace ReportsConfigurator.AddTaskWizardPages {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Xml;

    using Smart_Tracker_Reports;
    using STmodConstants;
    using STReportIntrfc;
    using RentaTro;

    /// <summary>
    /// LoadFormData passes m_loader to the route manager, so InitForm must have stored a loader
    /// before EnterForm runs.
    /// </summary>
    public class uctrlPTransportLinesPage : System.Windows.Forms.UserControl, IWizardPage {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer Generated Code
        /// <summary>
        /// Besides layout, this wires the owner combo's value change, the double-click on the
        /// available list and both arrow buttons to their handlers; both list views sort ascending
        /// by text.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.lblOwner = new System.Windows.Forms.Label();
            this.comboBoxOwner = new MideTo.DalbezaComboBox();
            this.lvAllLines = new MideTo.DalbezaListView( this.components );
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lvLines = new MideTo.DalbezaListView( this.components );
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.lblLines = new System.Windows.Forms.Label();
            this.lblChooseLines = new System.Windows.Forms.Label();
            this.cmdDeselectLine = new MideTo.IcomButton();
            this.cmdSelectLine = new MideTo.IcomButton();
            this.Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblOwner
            // 
            this.lblOwner.AutoSize = true;
            this.lblOwner.BackColor = System.Drawing.Color.Transparent;
            this.lblOwner.Location = new System.Drawing.Point( 3, 15 );
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new System.Drawing.Size( 70, 13 );
            this.lblOwner.TabIndex = 34;
            this.lblOwner.Text = "Собственик:";
            // 
            // comboBoxOwner
            // 
            this.comboBoxOwner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOwner.FormattingEnabled = true;
            this.comboBoxOwner.Location = new System.Drawing.Point( 81, 12 );
            this.comboBoxOwner.Name = "comboBoxOwner";
            this.comboBoxOwner.Size = new System.Drawing.Size( 153, 21 );
            this.comboBoxOwner.TabIndex = 33;
            this.comboBoxOwner.SelectedValueChanged += new System.EventHandler( this.comboBoxOwner_SelectedValueChanged );
            // 
            // lvAllLines
            // 
            this.lvAllLines.BackColor = System.Drawing.Color.White;
            this.lvAllLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvAllLines.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1} );
            this.lvAllLines.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvAllLines.Location = new System.Drawing.Point( 3, 92 );
            this.lvAllLines.Name = "lvAllLines";
            this.lvAllLines.OwnerDraw = true;
            this.lvAllLines.ShowItemToolTips = true;
            this.lvAllLines.Size = new System.Drawing.Size( 143, 270 );
            this.lvAllLines.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvAllLines.TabIndex = 32;
            this.lvAllLines.UseCompatibleStateImageBehavior = false;
            this.lvAllLines.View = System.Windows.Forms.View.Details;
            this.lvAllLines.DoubleClick += new System.EventHandler( this.lvAllLines_DoubleClick );
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 261;
            // 
            // lvLines
            // 
            this.lvLines.BackColor = System.Drawing.Color.White;
            this.lvLines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvLines.Columns.AddRange( new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader3} );
            this.lvLines.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvLines.Location = new System.Drawing.Point( 204, 114 );
            this.lvLines.Name = "lvLines";
            this.lvLines.OwnerDraw = true;
            this.lvLines.ShowItemToolTips = true;
            this.lvLines.Size = new System.Drawing.Size( 143, 248 );
            this.lvLines.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvLines.TabIndex = 30;
            this.lvLines.UseCompatibleStateImageBehavior = false;
            this.lvLines.View = System.Windows.Forms.View.Details;
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Width = 261;
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add( this.lblLines );
            this.Panel1.Location = new System.Drawing.Point( 204, 92 );
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size( 143, 29 );
            this.Panel1.TabIndex = 31;
            // 
            // lblLines
            // 
            this.lblLines.AutoSize = true;
            this.lblLines.Location = new System.Drawing.Point( 53, 5 );
            this.lblLines.Name = "lblLines";
            this.lblLines.Size = new System.Drawing.Size( 39, 13 );
            this.lblLines.TabIndex = 2;
            this.lblLines.Text = "Линии";
            // 
            // lblChooseLines
            // 
            this.lblChooseLines.BackColor = System.Drawing.Color.Transparent;
            this.lblChooseLines.Location = new System.Drawing.Point( 3, 54 );
            this.lblChooseLines.Name = "lblChooseLines";
            this.lblChooseLines.Size = new System.Drawing.Size( 344, 22 );
            this.lblChooseLines.TabIndex = 29;
            this.lblChooseLines.Text = "Изберете линиите, които да бъдат включени в справките:";
            // 
            // cmdDeselectLine
            // 
            this.cmdDeselectLine.BackColor = System.Drawing.Color.White;
            this.cmdDeselectLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDeselectLine.FlatAppearance.BorderSize = 0;
            this.cmdDeselectLine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdDeselectLine.Location = new System.Drawing.Point( 158, 231 );
            this.cmdDeselectLine.Name = "cmdDeselectLine";
            this.cmdDeselectLine.Size = new System.Drawing.Size( 27, 27 );
            this.cmdDeselectLine.TabIndex = 28;
            this.cmdDeselectLine.Text = "<";
            this.cmdDeselectLine.UseVisualStyleBackColor = false;
            this.cmdDeselectLine.Click += new System.EventHandler( this.cmdDeselectLine_Click );
            // 
            // cmdSelectLine
            // 
            this.cmdSelectLine.BackColor = System.Drawing.Color.White;
            this.cmdSelectLine.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSelectLine.FlatAppearance.BorderSize = 0;
            this.cmdSelectLine.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdSelectLine.Location = new System.Drawing.Point( 158, 183 );
            this.cmdSelectLine.Name = "cmdSelectLine";
            this.cmdSelectLine.Size = new System.Drawing.Size( 27, 27 );
            this.cmdSelectLine.TabIndex = 27;
            this.cmdSelectLine.Text = ">";
            this.cmdSelectLine.UseVisualStyleBackColor = false;
            this.cmdSelectLine.Click += new System.EventHandler( this.cmdSelectLine_Click );
            // 
            // uctrlPTransportLinesPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.lblOwner );
            this.Controls.Add( this.comboBoxOwner );
            this.Controls.Add( this.lvAllLines );
            this.Controls.Add( this.lvLines );
            this.Controls.Add( this.Panel1 );
            this.Controls.Add( this.lblChooseLines );
            this.Controls.Add( this.cmdDeselectLine );
            this.Controls.Add( this.cmdSelectLine );
            this.Name = "uctrlPTransportLinesPage";
            this.Size = new System.Drawing.Size( 350, 375 );
            this.Panel1.ResumeLayout( false );
            this.Panel1.PerformLayout();
            this.ResumeLayout( false );
            this.PerformLayout();

        }
        #endregion

        internal MideTo.DalbezaListView lvAllLines;
        internal System.Windows.Forms.ColumnHeader columnHeader1;
        internal MideTo.DalbezaListView lvLines;
        internal System.Windows.Forms.ColumnHeader ColumnHeader3;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label lblLines;
        internal System.Windows.Forms.Label lblChooseLines;
        internal MideTo.IcomButton cmdDeselectLine;
        internal MideTo.IcomButton cmdSelectLine;
        /// <summary>
        /// Supplies the period bounds used by LoadFormData and the wizard XML that this page reads
        /// and writes.
        /// </summary>
        private ReportsTask m_reportTask = null;
        private DataAnalysatorTestN.ReportDataLoader m_loader = null;
        /// <summary>
        /// Assigned on the worker thread in LoadFormData and null until then, which is why
        /// FillListLines checks it before rebuilding.
        /// </summary>
        private TransportRouteManager m_transportManager = null;
        private Label lblOwner;
        private MideTo.DalbezaComboBox comboBoxOwner;

        /// <summary>
        /// One (line, owner) pair seen in the period's courses, used by the owner filter. Pairs are
        /// kept unique by the search in LoadFormData.
        /// </summary>
        private class LineOwner 
        {
            public int  nLineID;
            public int  nOwnerID;
            public LineOwner( int l,int o )
            {
                nLineID = l;
                nOwnerID = o;
            }
        }

        /// <summary>
        /// Its keys are the only lines FillListLines can offer, and its device sets feed the
        /// "dev_page" entries in CheckValidation.
        /// </summary>
        private Hashtable m_htLines = new Hashtable();
        private List<LineOwner> m_listLineOwner = new List<LineOwner>( );
        private string m_strHelpPage = "mainscreen.chm";
        /// <summary>
        /// Only stores the task; each arrow button gets four images loaded by resource name.
        /// </summary>
        public uctrlPTransportLinesPage(ReportsTask reportTask) {
            InitializeComponent();
            m_reportTask = reportTask;
            cmdDeselectLine.SetButtonImages(ReportHelper.GetImageResource("ButtonLeft0"), ReportHelper.GetImageResource("ButtonLeft1"),
                                            ReportHelper.GetImageResource("ButtonLeft2"), ReportHelper.GetImageResource("ButtonLeft3"));
            cmdSelectLine.SetButtonImages(ReportHelper.GetImageResource("ButtonRight0"), ReportHelper.GetImageResource("ButtonRight1"),
                                            ReportHelper.GetImageResource("ButtonRight2"), ReportHelper.GetImageResource("ButtonRight3"));
        }

        #region IWizardPage Members

        public string WizardPageHelp
        {
            get { return m_strHelpPage; }
        }

        /// <summary>
        /// Only keeps the loader; the data is fetched later by LoadFormData, on entering the page,
        /// from this loader.
        /// </summary>
        public void InitForm( DataAnalysatorTestN.ReportDataLoader loader, object report_list, object reporType ) {
            m_loader = loader;            
        }

        /// <summary>
        /// Refuses to continue with no chosen line. Otherwise it writes the lines and the owner to
        /// "lines_page", with "-1" when no owner is selected. These are the same keys InitCombo and
        /// InitLines read back.
        /// </summary>
        public ENextValidationType CheckValidation() {
            if(lvLines.Items.Count == 0 ) {
                frmDlgMSG msg = new frmDlgMSG( "", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString( "ID_SELECT_LINE_MSG" ) );
                msg.ShowDialog( );
                return ENextValidationType.VALIDATION_STAY;
            }
            XmlNode nodeTask = m_reportTask.XmlWizard.GetCleanPageTag( "lines_page" );
            ListViewItem item;
            foreach(object o in lvLines.Items) {
                item = (ListViewItem)o;
                // The Tag is the boxed int line ID set in FillListLines, so this writes the ID in
                // decimal, not the display name.
                m_reportTask.XmlWizard.AddValue( nodeTask,"line", item.Tag.ToString( ) );
            }

            // Every combo item is an Owner added in EnterForm, so the cast holds. The "all owners"
            // entry also has ID -1, so "-1" is written both when it is chosen and when nothing is
            // selected.
            TransportRouteManager.Owner own = (TransportRouteManager.Owner)comboBoxOwner.SelectedItem;
           
            if(own != null)
                m_reportTask.XmlWizard.AddValue(nodeTask, "owner", own.OwnerID.ToString());
            else
                m_reportTask.XmlWizard.AddValue(nodeTask, "owner", "-1");

            
            // A device serving several chosen lines is written to "dev_page" only once. Every
            // listed line came from m_htLines keys, so the lookup below finds a set.
            Hashtable htCheckDevices = new Hashtable( );
            XmlNode nodeTaskDev = m_reportTask.XmlWizard.GetCleanPageTag( "dev_page" );
            foreach(object o in  lvLines.Items) {
                item = (ListViewItem)o;
                // The cast unboxes the Tag back to int, which must match the int keys that
                // LoadFormData stored.
                Hashtable htDevice = (Hashtable)m_htLines[(int)item.Tag];
                foreach(int key in htDevice.Keys) {
                    if(htCheckDevices.Contains( key ) == false) {
                        m_reportTask.XmlWizard.AddValue( nodeTaskDev, "device", key.ToString( ) );
                        htCheckDevices.Add( key, key );
                    }
                }
            }

            return ENextValidationType.VALIDATION_OK;
        }

        public void SetXmlContainer(XmlDocument container) {
         
        }

        /// <summary>
        /// LoadFormData runs on a worker thread while the modal indicator blocks here. Everything
        /// after ShowDialog uses m_transportManager, so it relies on the dialog not returning
        /// before the worker has assigned it.
        /// </summary>
        public void EnterForm() {
            m_htLines.Clear( );
            m_listLineOwner.Clear( );
            System.Threading.Thread thr = new System.Threading.Thread( LoadFormData );
            thr.Start( );
            // Disabling the page keeps the user away from the lists and the combo until the loaded
            // data exists.
            Enabled = false;
            frmProcessIndicator frmInd = new frmProcessIndicator( );
            frmInd.InitProgresBar( thr );

            // The range is 0 to 1 with a step of 1; the one step is reported as done by setting
            // ProgressStep to 1 at the end of this method.
            frmInd.SetProgresMin( 0 );
            frmInd.SetStep( 1 );
            frmInd.SetProgresMax( 1 );
            frmProcessIndicator.ProgressStep = 0;

            frmInd.BackColor= System.Drawing.ColorTranslator.FromHtml( "#CCE4FE" );
            // The indicator's background depends on which privilege test passes first; if neither
            // passes, the default colour set just above stays.
            if (ReportHelper.TestPrivilege(4294967296L))
                frmInd.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
            else if (ReportHelper.TestPrivilege(2199023255552L))
                frmInd.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
            frmInd.SetText( "ID_LOADING_TRANSPORT_MANAGER_MSG" );
            frmInd.ShowDialog( );
            Enabled = true;
            
            // Index 0 is always the "all owners" entry with ID -1. Real owners follow it, sorted
            // by display name.
            comboBoxOwner.Items.Clear( );
            comboBoxOwner.Items.Add(new TransportRouteManager.Owner(-1, CommonMethods.GetCommonResourceString( "ID_STRING_ALL_OWNERS" )));
            m_transportManager.ListOwners.Sort(CompareByName);
            foreach(TransportRouteManager.Owner own in m_transportManager.ListOwners)
            {
                comboBoxOwner.Items.Add(own);
            }

            // The order matters. The filter is built first, then InitCombo restores the saved
            // owner, and only then does InitLines move saved lines into the chosen list. A saved
            // line missing under the restored owner stays unchosen.
            comboBoxOwner.SelectedIndex = 0;
            // lvLines is not cleared on entry, so lines chosen on an earlier visit stay in it.
            // With "all owners" selected, this call drops any of them that the new period no
            // longer contains.
            FillListLines( );
            InitCombo( );
            InitLines( );
            frmProcessIndicator.ProgressStep = 1;
        }

        /// <summary>
        /// A missing or non-numeric saved owner leaves the "all owners" entry selected.
        /// </summary>
        private void InitCombo( ) {
            // This reads the value CheckValidation wrote; a saved "-1" selects the "all owners"
            // entry again, which rebuilds the list once more.
            string strOwnerID = m_reportTask.XmlWizard.GetValueFromNode( "lines_page", "owner" );
            int nOwnerID;
            if(strOwnerID != null) {
                if(int.TryParse( strOwnerID, out nOwnerID ))
                {
                    SelectOwnerInCombo(nOwnerID);
                }
            }
        }

        /// <summary>
        /// Saved IDs that do not parse are skipped, and an ID with no matching item in the
        /// available list is ignored. A line is found at most once, because FillListLines adds one
        /// item per m_htLines key.
        /// </summary>
        private void InitLines() {
            List<string> lines = m_reportTask.XmlWizard.GetArraySubNodesWithSpecificName( "lines_page","line" );
            if(lines != null) {
                int nLine;
                foreach(string id in lines) {
                    if(int.TryParse( id, out nLine ) == true )
                    {
                        foreach (ListViewItem itm in lvAllLines.Items)
                        {
                            if (nLine == (int)itm.Tag)
                            {
                                lvAllLines.Items.Remove(itm);
                                lvLines.Items.Add(itm);
                            } 
                        }   
                    }
                }
            }
        }
        /// <summary>
        /// If no owner has this ID, the combo keeps its current selection. The handler is called
        /// directly, and it ignores its arguments.
        /// </summary>
        private void SelectOwnerInCombo(int nOwnerId)
        {
            foreach (TransportRouteManager.Owner own in comboBoxOwner.Items)
            {
                if (nOwnerId == own.OwnerID)
                {
                    comboBoxOwner.SelectedItem = own;
                    // The direct call rebuilds the lists for the new owner whether or not
                    // assigning SelectedItem raised the change event.
                    comboBoxOwner_SelectedValueChanged(null, null);
                    return; 
                }
            }

        }
        /// <summary>
        /// Runs off the UI thread, so it must only fill fields and never touch controls. The period
        /// runs from Last_generate_time to GetNextTimeEnd, as UTC Unix seconds.
        /// </summary>
        private void LoadFormData() {
            DateTime dtBeg = m_reportTask.Last_generate_time;
            DateTime dtEnd = m_reportTask.GetNextTimeEnd( );
            int nStart = DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp( dtBeg.ToUniversalTime( ) );
            int nEnd = DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp( dtEnd.ToUniversalTime( ) );
            // Every argument after the period bounds is a fixed value here; the resulting manager
            // provides the devices, routes and owners that the rest of the page reads.
            m_transportManager = ReportHelper.GetTransportRouteManager( m_loader, nStart, nEnd,false,1800,false,false,false );
            ICollection lstDevices = m_transportManager.GetDeviceHashKeys( );
            foreach(int id in lstDevices) {
                TransportRouteManager.DeviceTransportInfo dti = m_transportManager.GetDeviceHash( id );

                foreach(TransportRouteManager.RouteCourse course in dti.ListRoutesCourses) {
                    // Stays 0 when no route in ListRoutes has the course's route ID. Such a course
                    // still records a (0, owner) pair but is skipped below and never reaches
                    // m_htLines.
                    int nLineID = 0;
                    foreach(TransportRouteManager.Route route in m_transportManager.ListRoutes) {
                        if(course.nRouteId == route.nRecId) {
                            nLineID = route.nLineID;
                            break;
                        }
                   
                    }
                    // A linear search over the pairs collected so far, so for each course that
                    // repeats a known line and owner, no new pair is added.
                    bool bFensd=false;
                    foreach(LineOwner lo in m_listLineOwner) {
                        if(lo.nLineID == nLineID && lo.nOwnerID == course.OwnerID) {
                            bFensd = true;
                            break;
                        }
                    
                    }
                    if(bFensd== false)
                        m_listLineOwner.Add( new LineOwner( nLineID,course.OwnerID ) );
                    if(nLineID == 0)
                        continue;
                    // m_htLines maps line ID to a Hashtable used as a set of device IDs (key
                    // equals value), so a device running many courses on one line is stored once.
                    Hashtable htDevice = new Hashtable( );
                    if(m_htLines.Contains( nLineID ) == true) {
                        htDevice = (Hashtable)m_htLines[nLineID];
                        if(htDevice.Contains( id ) == false)
                            htDevice.Add( id, id );

                    }
                    else {
                        htDevice.Add( id, id );
                        m_htLines.Add( nLineID, htDevice );
                    }
                }

            }

        }
        #endregion

        /// <summary>
        /// Does nothing to the lists when no item is selected, only shows the "select a line"
        /// message.
        /// </summary>
        private void cmdSelectLine_Click(object sender, System.EventArgs e) {
            // Moved items keep their Tag, so CheckValidation can still read the line ID; lvLines
            // re-sorts them by text.
            if (lvAllLines.SelectedItems.Count > 0) {
                foreach (ListViewItem item in lvAllLines.SelectedItems) {
                    lvAllLines.Items.Remove(item);
                    lvLines.Items.Add(item);
                }
            } else {
                frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_SELECT_LINE_MSG"));
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Items returned here stay only until the next FillListLines call, which clears this list
        /// and rebuilds it from m_htLines.
        /// </summary>
        private void cmdDeselectLine_Click(object sender, System.EventArgs e) {
            if (lvLines.SelectedItems.Count > 0) {
                foreach (ListViewItem item in lvLines.SelectedItems) {
                    lvLines.Items.Remove(item);
                    lvAllLines.Items.Add(item);
                }
            } else {
                frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_SELECT_LINE_MSG"));
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// With nothing selected, a double-click shows the same "select a line" message as the
        /// button.
        /// </summary>
        private void lvAllLines_DoubleClick(object sender, System.EventArgs e) {
            cmdSelectLine_Click(sender, e);
        }

        /// <summary>
        /// Forwards to the deselect handler with the same arguments.
        /// </summary>
        private void lvLines_DoubleClick(object sender, System.EventArgs e) {
            cmdDeselectLine_Click(sender, e);
        }

        /// <summary>
        /// Each owner change rebuilds both lists for that owner, so chosen lines the new owner does
        /// not run are lost from the chosen list.
        /// </summary>
        private void comboBoxOwner_SelectedValueChanged(object sender, EventArgs e)
        {
            FillListLines();
        }

        /// <summary>
        /// Rebuilds the available list for the chosen owner, then keeps each line in at most one
        /// list. Owner -1 shows every line found in the period.
        /// </summary>
        private void FillListLines()
        {
            if (comboBoxOwner.SelectedItem == null)
                return;
            TransportRouteManager.Owner own =(TransportRouteManager.Owner)comboBoxOwner.SelectedItem;
            // If the manager is not yet assigned, the available list keeps its current items, but
            // the pruning of the chosen list below still runs against them.
            if (m_transportManager != null)
            {
                lvAllLines.Items.Clear();
                foreach (int nLineID in m_htLines.Keys)
                {
                    bool bFensd = false;
                    if (own.OwnerID != -1)
                    { 
                        foreach (LineOwner lo in m_listLineOwner)
                        {
                            if (lo.nLineID == nLineID && lo.nOwnerID == own.OwnerID)
                            {
                                bFensd = true;
                                break;
                            }
                        }
                    }
                    else
                        bFensd = true ;

                    if(bFensd == false)
                        continue;
                 
                    if(bFensd == true)
                    {
                        TransportRouteManager.Route route;
                        // A line with no route carrying its ID would add no item, but each key in
                        // m_htLines came from a route's nLineID, so a match exists.
                        for(int i = 0; i < m_transportManager.ListRoutes.Count; i++)
                        {
                            route = (TransportRouteManager.Route)m_transportManager.ListRoutes[i];
                            if(nLineID == route.nLineID)
                            {
                                // The display name comes from the first route carrying this line
                                // ID. The Tag holds the int line ID, which CheckValidation casts
                                // back.
                                ListViewItem item = lvAllLines.Items.Add(route.strLineName);
                                item.Tag = route.nLineID;
                                break;
                            }
                        }
                    }
                }
            }
         
            // Chosen lines not visible under the current owner are dropped, not moved back.
            // Matching is by text, so two lines with the same name count as one.
            List<ListViewItem> lst = new List<ListViewItem>();
            foreach (ListViewItem itm in lvLines.Items)
            {
                bool bYest = false;
                foreach (ListViewItem itm1 in lvAllLines.Items)
                {
                    if (itm.Text == itm1.Text)
                    {
                        bYest = true;
                        break;
                    }
                }
                if (bYest == false)
                    lst.Add(itm);
            }
            // Removal happens after the scan, because removing items while enumerating lvLines
            // would change the collection being iterated.
            foreach(ListViewItem itm in lst)
                lvLines.Items.Remove(itm);

            // Removes lines that are already chosen from the available list, so the two lists
            // never show the same name.
            lst.Clear();
            foreach (ListViewItem itm in lvAllLines.Items)
            {
                foreach (ListViewItem itm1 in lvLines.Items)
                {

                    if (itm1.Text == itm.Text)
                    {
                        lst.Add(itm);
                        break;
                    }
                }


                
            }
            // As above, the items are collected first and removed afterwards, outside the
            // enumeration of lvAllLines.
            foreach (ListViewItem itm in lst)
                lvAllLines.Items.Remove(itm);
            
         
           
        
        }
        /// <summary>
        /// Uses string.CompareTo on ToString, so the order is culture-sensitive. It sorts the
        /// manager's own list in place.
        /// </summary>
        private static int CompareByName(TransportRouteManager.Owner own1 , TransportRouteManager.Owner own2)
        {
            // Two owners with equal names compare as 0, so their relative order after List.Sort is
            // not fixed.
            return own1.ToString().CompareTo(own2.ToString());
        }
    }
}
