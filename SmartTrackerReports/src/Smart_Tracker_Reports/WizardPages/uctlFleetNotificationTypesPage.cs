/*
 * Lets the user pick which fleet notification types a report covers by moving items between two
 * list views, and stores the choice in the report's XML. SetXmlContainer hands over the
 * XmlRepManager. InitForm then loads every type through the ReportDataLoader and puts each one in
 * the left or right list, based on the stored "autopark_page" values. Buttons and double-clicks
 * move selected items across. CheckValidation refuses to continue while the right list is empty;
 * otherwise it writes one "notification_type" value for each chosen type under "autopark_page".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DataAnalysatorTestN;
using STReportIntrfc;

namespace Smart_Tracker_Reports.WizardPages
{
	/// <summary>
	/// Wizard page with two lists: all fleet notification types on the left, chosen ones on the
	/// right. Each item's Tag holds the type ID as an int, and only the right list is stored.
	/// </summary>
	public class uctlFleetNotificationTypesPage : System.Windows.Forms.UserControl, STReportIntrfc.IWizardPage
	{
        /// <summary>
        /// Set only by SetXmlContainer and read by InitForm and CheckValidation, both of which
        /// throw NullReferenceException if they run before it is set.
        /// </summary>
        private STmodConstants.XmlRepManager m_container;
        
        private System.ComponentModel.IContainer components = null;

        internal MideTo.IcomButton cmdDeselectType;
        internal System.Windows.Forms.Label lblTitleAlerts;
        internal System.Windows.Forms.ColumnHeader columnHeader1;
        internal MideTo.DalbezaListView listView_All;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label lblAlerts_Selected;
        internal MideTo.IcomButton cmdSelectType;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label lblAlerts_All;
        internal MideTo.DalbezaListView listView_Selected;
        internal System.Windows.Forms.ColumnHeader ColumnHeader3;

		public uctlFleetNotificationTypesPage()
		{
			InitializeComponent();
		}

        public string WizardPageHelp
        {
            get
            {
                // The page supplies no help text.
                return string.Empty;
            }
        }

        /// <summary>
        /// SetXmlContainer must run first, since m_container is read here. A type starts in the
        /// right list only when its ID, in ToString form, is among the stored "autopark_page"
        /// values. With no stored values (null), every type starts unselected.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
		{
            List<FleetNotificationType> types_list = new List<FleetNotificationType>();
            // The loader fills the list passed in. An empty result leaves both views empty, and
            // CheckValidation will then keep the wizard on this page.
            loader.LoadFleetNotificationTypes(types_list);

            List<string> selected_types = m_container.GetArraySubNodes("autopark_page");

            ListViewItem item;
            foreach (FleetNotificationType type in types_list)
            {
                item = new ListViewItem();
                item.Text   = type.TypeName;
                // The ID is boxed into Tag, and CheckValidation unboxes it with an (int) cast, so
                // it has to stay an int.
                item.Tag    = type.TypeID;

                // Matching is by string, so a stored "12" selects the type with ID 12, while a
                // differently formatted value such as "012" would not.
                if (selected_types != null && selected_types.Contains(type.TypeID.ToString()))
                    listView_Selected.Items.Add(item);
                else
                    listView_All.Items.Add(item);
            }
		}

        /// <summary>
        /// An empty right list keeps the wizard from moving on. Otherwise each selected Tag is
        /// written back as a decimal string, the same form InitForm matches against.
        /// </summary>
        public STReportIntrfc.ENextValidationType CheckValidation()
        {
            // Count is never negative, so this is the empty case.
            if (listView_Selected.Items.Count <= 0)
            {
                frmDlgMSG msg = new frmDlgMSG("", "MSG_FLEET_TYPE_NO_SELECTION", STConstants.MsgBoxStyle.Exclamation);
                msg.StartPosition = FormStartPosition.CenterScreen;
                msg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            else
            {
                // All chosen IDs go under the node returned for "autopark_page", each as its own
                // "notification_type" value; for example, types 3 and 8 give values "3" and "8".
                System.Xml.XmlNode AutoparkNode = m_container.GetCleanPageTag("autopark_page");
                foreach (ListViewItem item in listView_Selected.Items)
                    m_container.AddValue(AutoparkNode, "notification_type", ((int)item.Tag).ToString());

                return ENextValidationType.VALIDATION_OK;
            }
        }

        /// <summary>
        /// The document must be an XmlRepManager, or the cast throws InvalidCastException.
        /// </summary>
        public void SetXmlContainer(System.Xml.XmlDocument container)
        {
            m_container = (STmodConstants.XmlRepManager)container;
        }

		public void EnterForm()
		{
			// Nqma kakvo da pravim :)
		}

        private void cmdSelectType_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_All.SelectedItems)
            {
                // A ListViewItem can belong to only one ListView, so it is removed here before it
                // is added to the other list. Clearing Selected stops it arriving highlighted.
                listView_All.Items.Remove(item);
                item.Selected = false;
                // listView_Selected sorts ascending, so a moved item lands in order by its text
                // rather than at the end.
                listView_Selected.Items.Add(item);
            }

            // Focus moves to Next only when the page sits directly in frmWizard.
            if (this.Parent != null)
            {
                if (this.Parent is frmWizard)
                    ((frmWizard)this.Parent).cmdNext.Focus();
            }
        }

        /// <summary>
        /// Mirror of cmdSelectType_Click: it moves selected items back to the left list, where
        /// ascending sorting puts them in text order.
        /// </summary>
        private void cmdDeselectType_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_Selected.SelectedItems)
            {
                listView_Selected.Items.Remove(item);
                item.Selected = false;
                listView_All.Items.Add(item);
            }

            if (this.Parent != null)
            {
                if (this.Parent is frmWizard)
                    ((frmWizard)this.Parent).cmdNext.Focus();
            }
        }

        /// <summary>
        /// Moves items the same way as the &gt; button but leaves focus where it is.
        /// </summary>
        private void listView_All_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            foreach (ListViewItem item in listView_All.SelectedItems)
            {
                listView_All.Items.Remove(item);
                item.Selected = false;
                listView_Selected.Items.Add(item);
            }
        }

        /// <summary>
        /// Same as the &lt; button, without moving focus to Next.
        /// </summary>
        private void listView_Selected_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            foreach (ListViewItem item in listView_Selected.SelectedItems)
            {
                listView_Selected.Items.Remove(item);
                item.Selected = false;
                listView_All.Items.Add(item);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Both list views are created with components as their container, so they are disposed
        /// along with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components               = new System.ComponentModel.Container();
            this.Panel1                   = new System.Windows.Forms.Panel();
            this.cmdSelectType            = new MideTo.IcomButton();
            this.cmdDeselectType          = new MideTo.IcomButton();
            this.lblAlerts_Selected       = new System.Windows.Forms.Label();
            this.panel2                   = new System.Windows.Forms.Panel();
            this.lblAlerts_All            = new System.Windows.Forms.Label();
            this.lblTitleAlerts           = new System.Windows.Forms.Label();
            this.listView_Selected        = new MideTo.DalbezaListView(this.components);
            this.columnHeader1            = new System.Windows.Forms.ColumnHeader();
            this.listView_All             = new MideTo.DalbezaListView(this.components);
            this.ColumnHeader3            = new System.Windows.Forms.ColumnHeader();
            this.Panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.Panel1.Controls.Add(this.lblAlerts_Selected);
            this.Panel1.Location = new System.Drawing.Point(349, 35);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(280, 35);
            this.Panel1.BorderStyle = BorderStyle.FixedSingle;
            this.Panel1.TabIndex = 23;
            // 
            // cmdSelectType
            // 
            this.cmdSelectType.BackColor = System.Drawing.Color.White;
            this.cmdSelectType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSelectType.FlatAppearance.BorderSize = 0;
            this.cmdSelectType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdSelectType.Location = new System.Drawing.Point(304, 195);
            this.cmdSelectType.Name = "cmdSelectType";
            this.cmdSelectType.Size = new System.Drawing.Size(27, 27);
            this.cmdSelectType.TabIndex = 28;
            this.cmdSelectType.Text = ">";
            this.cmdSelectType.UseVisualStyleBackColor = false;
            this.cmdSelectType.Click += new System.EventHandler(this.cmdSelectType_Click);
            // 
            // cmdDeselectType
            // 
            this.cmdDeselectType.BackColor = System.Drawing.Color.White;
            this.cmdDeselectType.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDeselectType.FlatAppearance.BorderSize = 0;
            this.cmdDeselectType.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdDeselectType.Location = new System.Drawing.Point(304, 239);
            this.cmdDeselectType.Name = "cmdDeselectType";
            this.cmdDeselectType.Size = new System.Drawing.Size(27, 27);
            this.cmdDeselectType.TabIndex = 29;
            this.cmdDeselectType.Text = "<";
            this.cmdDeselectType.UseVisualStyleBackColor = false;
            this.cmdDeselectType.Click += new System.EventHandler(this.cmdDeselectType_Click);
            // 
            // lblAlerts_Selected
            // 
            this.lblAlerts_Selected.AutoSize = true;
            this.lblAlerts_Selected.Location = new System.Drawing.Point(86, 4);
            this.lblAlerts_Selected.Name = "lblAlerts_Selected";
            this.lblAlerts_Selected.Size = new System.Drawing.Size(139, 13);
            this.lblAlerts_Selected.TabIndex = 2;
            this.lblAlerts_Selected.Text = "Избрани типове известия";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.lblAlerts_All);
            this.panel2.Location = new System.Drawing.Point(4, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(280, 35);
            this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.TabIndex = 24;
            // 
            // lblAlerts_All
            // 
            this.lblAlerts_All.AutoSize = true;
            this.lblAlerts_All.Location = new System.Drawing.Point(84, 4);
            this.lblAlerts_All.Name = "lblAlerts_All";
            this.lblAlerts_All.Size = new System.Drawing.Size(131, 13);
            this.lblAlerts_All.TabIndex = 2;
            this.lblAlerts_All.Text = "Всички типове известия";
            // 
            // lblTitleAlerts
            // 
            this.lblTitleAlerts.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleAlerts.Location = new System.Drawing.Point(4, 8);
            this.lblTitleAlerts.Name = "lblTitleAlerts";
            this.lblTitleAlerts.Size = new System.Drawing.Size(622, 13);
            this.lblTitleAlerts.TabIndex = 27;
            this.lblTitleAlerts.Text = "Моля, изберете типовете известия, които да бъдат включени в справката!";
            // 
            // listView_All
            // 
            this.listView_All.Location			    = new System.Drawing.Point(4, 58);
            this.listView_All.BackColor             = Color.White;
            this.listView_All.BorderStyle		    = BorderStyle.FixedSingle;
            this.listView_All.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeader1 });
            columnHeader1.Width                     = 261;
            this.listView_All.HeaderStyle		    = ColumnHeaderStyle.None;
            this.listView_All.Name				    = "listView_All";
            this.listView_All.OwnerDraw			    = true;
            this.listView_All.ShowItemToolTips	    = true;
            this.listView_All.Size				    = new System.Drawing.Size(280, 373);
            this.listView_All.Sorting			    = SortOrder.Ascending;
            this.listView_All.TabIndex			    = 26;
            this.listView_All.UseCompatibleStateImageBehavior = false;
            this.listView_All.View				    = View.Details;
            this.listView_All.MouseDoubleClick      += new MouseEventHandler(this.listView_All_MouseDoubleClick);
            // 
            // listView_Selected
            // 
            this.listView_Selected.Location         = new System.Drawing.Point(349, 56);
            this.listView_Selected.BackColor        = Color.White;
            this.listView_Selected.BorderStyle      = BorderStyle.FixedSingle;
            this.listView_Selected.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.ColumnHeader3 });
            ColumnHeader3.Width                     = 261;
            this.listView_Selected.HeaderStyle      = ColumnHeaderStyle.None;
            this.listView_Selected.Name             = "listView_Selected";
            this.listView_Selected.OwnerDraw        = true;
            this.listView_Selected.ShowItemToolTips = true;
            this.listView_Selected.Size             = new System.Drawing.Size(280, 375);
            this.listView_Selected.Sorting          = SortOrder.Ascending;
            this.listView_Selected.TabIndex         = 30;
            this.listView_Selected.UseCompatibleStateImageBehavior = false;
            this.listView_Selected.View             = View.Details;
            this.listView_Selected.MouseDoubleClick += new MouseEventHandler(this.listView_Selected_MouseDoubleClick);
            // 
            // uctlFleetNotificationTypesPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.listView_Selected);
            this.Controls.Add(this.cmdDeselectType);
            this.Controls.Add(this.lblTitleAlerts);
            this.Controls.Add(this.listView_All);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.cmdSelectType);
            this.Controls.Add(this.panel2);
            this.Name = "uctlFleetNotificationTypesPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion		
	}
}
