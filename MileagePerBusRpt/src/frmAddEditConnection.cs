/*
 * Dialog that adds or edits one connection, which is a named group of a line's routes. The caller
 * passes the line's routes and the routes other connections already hold. When editing, the caller
 * sets ConRoute before the form loads. On load the list shows each line route that is not held
 * elsewhere, plus the edited connection's own routes. OK requires a non-blank name and at least
 * one checked route, then replaces ConRoute with a new object built from the form.
 */
namespace MileagePerBusRpt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using RentaTro;

    /// <summary>
    /// Adds or edits a connection of a line's routes: its name, whether the report shows it, and the routes (those
    /// of the line that no other connection holds). OK needs a name and a route.
    /// </summary>
    public class frmAddEditConnection : MideTo.DalbezaForm
    {
        private Label lblName;
        private TextBox txtName;
        private MideTo.DalbezaCheckBox checkBoxShowName;
        private CheckedListBox clbRoutes;
        private MideTo.IcomButton btnOK;
        private MideTo.IcomButton btnCancel;
        /// <summary>
        /// True for a new connection; when it is false, Load fills the name and flag from ConRoute.
        /// </summary>
        private readonly bool m_bAdd;
        private readonly List<TransportRouteManager.Route> m_listLineRoutes;
        private readonly List<TransportRouteManager.Route> m_listAlreadyConnected;

        public frmAddEditConnection(bool bAdd, List<TransportRouteManager.Route> listLineRoutes,
            List<TransportRouteManager.Route> listAlreadyConnected, Hashtable htAllConnected)
        {
            m_bAdd = bAdd;
            m_listLineRoutes = listLineRoutes;
            m_listAlreadyConnected = listAlreadyConnected;
            ListToBeSelected = new List<TransportRouteManager.Route>();
            ConRoute = new ConnectedRoute();
            InitializeComponent();
            this.Load += new EventHandler(this.frmAddEditConnection_Load);
        }

        /// <summary>Routes checked when the window opens.</summary>
        public List<TransportRouteManager.Route> ListToBeSelected { get; private set; }

        public ConnectedRoute ConRoute { get; set; }

        private void InitializeComponent()
        {
            this.lblName = new Label();
            this.txtName = new TextBox();
            this.checkBoxShowName = new MideTo.DalbezaCheckBox();
            this.clbRoutes = new CheckedListBox();
            this.btnOK = new MideTo.IcomButton();
            this.btnCancel = new MideTo.IcomButton();
            this.SuspendLayout();
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 15);
            this.lblName.Name = "lblName";
            this.lblName.Text = "frmAddEditConnection_lblName";
            this.txtName.Location = new System.Drawing.Point(12, 33);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 20);
            this.checkBoxShowName.AutoSize = true;
            this.checkBoxShowName.Location = new System.Drawing.Point(12, 61);
            this.checkBoxShowName.Name = "checkBoxShowName";
            this.checkBoxShowName.Text = "frmAddEditConnection_checkBoxShowName";
            this.clbRoutes.CheckOnClick = true;
            this.clbRoutes.Location = new System.Drawing.Point(12, 89);
            this.clbRoutes.Name = "clbRoutes";
            this.clbRoutes.Size = new System.Drawing.Size(300, 180);
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(156, 281);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "frmAddEditConnection_btnOK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(237, 281);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "frmAddEditConnection_btnCancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 316);
            this.Controls.AddRange(new Control[] { this.lblName, this.txtName, this.checkBoxShowName, this.clbRoutes, this.btnOK, this.btnCancel });
            this.Name = "frmAddEditConnection";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>The line's free routes and, when editing, the connection's own; its name and flag.</summary>
        private void frmAddEditConnection_Load(object sender, EventArgs e)
        {
            if (!m_bAdd)
            {
                txtName.Text = ConRoute.Name;
                checkBoxShowName.Checked = ConRoute.ShowNameInReport;
            }
            foreach (TransportRouteManager.Route route in m_listLineRoutes)
            {
                // A route the edited connection owns stays listed and checked even though it is in
                // m_listAlreadyConnected. For example, with line routes A, B and C, routes A and B
                // already connected, and the edited connection owning B, A is skipped, B shows
                // checked and C shows unchecked.
                bool bOwn = !m_bAdd && ConRoute.ListRoutes.Contains(route);
                if (m_listAlreadyConnected != null && m_listAlreadyConnected.Contains(route) && !bOwn)
                    continue;
                // Outside owned routes, a route starts checked only if ListToBeSelected holds it;
                // the form itself never adds to that list.
                clbRoutes.Items.Add(new RouteItem(route), bOwn || ListToBeSelected.Contains(route));
            }
        }

        private class RouteItem
        {
            public readonly TransportRouteManager.Route Route;

            public RouteItem(TransportRouteManager.Route route)
            {
                Route = route;
            }

            public override string ToString()
            {
                // The list box shows this text for each item.
                return Route.strName;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Returning without closing lets the user correct the input; because of Trim, a name
            // of only spaces counts as empty.
            if (txtName.Text.Trim() == "" || clbRoutes.CheckedItems.Count == 0)
                return;
            // A fresh object is built, so the ConRoute passed in is never modified; it is only
            // replaced when OK succeeds.
            ConnectedRoute conRoute = new ConnectedRoute();
            conRoute.Name = txtName.Text.Trim();
            conRoute.ShowNameInReport = checkBoxShowName.Checked;
            foreach (RouteItem item in clbRoutes.CheckedItems)
                conRoute.ListRoutes.Add(item.Route);
            ConRoute = conRoute;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
