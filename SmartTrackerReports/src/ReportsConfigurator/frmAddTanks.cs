/*
 * Lets the user choose tanks from two side-by-side lists. LoadTanks fills the left list with every
 * tank from the loader's tank manager, and each item carries its Tank object in Tag. The arrow
 * buttons and double-clicks move the selected items from one list to the other. Pressing OK copies
 * the right list's Tags into listTanks for the caller to read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAnalysatorTestN;

namespace ReportsConfigurator
{
    public partial class frmAddTanks : MideTo.frmBase
    {
        public List<object> listTanks = new List<object>();
        private ReportDataLoader m_loader = null;
        public frmAddTanks(ReportDataLoader loader)
        {
            InitializeComponent();
            m_loader = loader;
            LoadTanks(loader);
            if (listTanks != null)
            {
                foreach (string tank in listTanks)
                {
                    foreach (ListViewItem item in lvAllTanks.Items)
                    {
                        if (((RentaTro.Tank)item.Tag).TankID.ToString() == tank)
                        {
                            item.Remove();
                            lvSelectedTanks.Items.Add(item);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Orders devices by BoxID ascending, returning -1, 0 or 1; for example, BoxID 3 against 7
        /// gives -1.
        /// </summary>
        private static int CompareBySTDevice(STDevice x, STDevice y)
        {
            if (x.BoxID < y.BoxID) return -1;
            else if (x.BoxID == y.BoxID) return 0;
            else return 1;
        }
        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddTanks();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            RemoveTanks();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Clearing first makes listTanks hold exactly the tanks on the right when OK is
            // pressed; the button's OK DialogResult then closes the dialog.
            listTanks.Clear();
            foreach (ListViewItem item in lvSelectedTanks.Items)
            {
                listTanks.Add(item.Tag);
            }
        }
        private void AddTanks()
        {
            foreach (ListViewItem item in lvAllTanks.Items)
            {
                if (item.Selected)
                {
                    // A ListViewItem cannot sit in two lists at once, so it is removed before
                    // being added; the same item, Tag included, moves across rather than being
                    // copied.
                    item.Remove();
                    lvSelectedTanks.Items.Add(item);
                }
            }
        }
        private void RemoveTanks()
        {
            foreach (ListViewItem item in lvSelectedTanks.Items)
            {
                if (item.Selected)
                {
                    item.Remove();
                    lvAllTanks.Items.Add(item);
                }
            }
        }
        public void LoadTanks(ReportDataLoader loader)
        {
            RentaTro.TanksManager tMan = null;
            // GetTankManager sets tMan through the ref argument, and the next line relies on it
            // being set.
            STmodConstants.ReportHelper.GetTankManager(loader, ref tMan);
            List<RentaTro.Tank> tanks = tMan.GetTanksList();
            ListViewItem itemT;
            foreach (RentaTro.Tank item in tanks)
            {
                itemT = new ListViewItem();
                itemT.Text = item.Name;
                itemT.Tag = item;
                lvAllTanks.Items.Add(itemT);
            }
        }
    }
}
