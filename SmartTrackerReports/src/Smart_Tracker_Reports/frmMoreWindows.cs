/*
 * Dialog that lists the captions of the parent form's MDI child windows, preselects the active
 * one, and activates whichever child the user picks with OK or a double-click. List positions are
 * used directly as indexes into MdiChildren, so the list must keep the order in which the
 * constructor filled it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using STmodConstants;
using MideTo;

using CrystalDecisions.CrystalReports.Engine;
using RentaTro;

namespace Smart_Tracker_Reports
{
    public partial class frmMoreWindows : frmBase
    {
        #region Component Designer generated code
        internal IcomButton cmdOK;
        internal IcomButton cmdCancel;
        private Panel pnlTitle;
        private Label lblTitle;
        private ListBox listBoxWindows;
        #endregion

        private frmMain dlgParent = null;

        public frmMoreWindows(frmMain dlgParent)
        {
            InitializeComponent();

            this.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
            pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#80C0FF");
            // The default blue palette is replaced by one of two alternatives depending on which
            // privilege ReportHelper.TestPrivilege reports; the first check wins if both hold.
            if (ReportHelper.TestPrivilege(4294967296L))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
                pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#d5d6d7");
            }
            else if (ReportHelper.TestPrivilege(2199023255552L))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
                pnlTitle.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
            }

            this.dlgParent = dlgParent;

            this.listBoxWindows.BeginUpdate();

            // Tracks the active child's position while filling; if no child is active, the first
            // entry stays selected.
            int intActivePosition = 0;
            int intPosition = 0;

            foreach (Form mdiChild in dlgParent.MdiChildren)
            {
                if (dlgParent.ActiveMdiChild == mdiChild)
                    intActivePosition = intPosition;

                this.listBoxWindows.Items.Add(mdiChild.Text.ToString());
                intPosition++;
            }

            this.listBoxWindows.EndUpdate();

            this.listBoxWindows.SelectionMode = SelectionMode.One;
            this.listBoxWindows.SetSelected(intActivePosition, true);
            this.listBoxWindows.MouseDoubleClick += new MouseEventHandler(this.listBoxWindows_MouseDoubleClick);

            Configure(this, STConstants.CURRENT_LANGUAGE);
        }

        /// <summary>
        /// Activates the child at the selected list position; the designer also gives this button
        /// DialogResult.OK.
        /// </summary>
        private void cmdOK_Click(object sender, System.EventArgs e)
        {
            int intWindowIndex = this.listBoxWindows.SelectedIndex;

            // activate form selected in listbox
            dlgParent.MdiChildren[intWindowIndex].Activate();
        }

        private void listBoxWindows_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // IndexFromPoint returns -1 when the click is not over an item, such as empty space
            // below the last entry, and then nothing happens.
            int intWindowIndex = this.listBoxWindows.IndexFromPoint(e.Location);

            if (intWindowIndex != -1)
            {
                // activate form selected in listbox
                dlgParent.MdiChildren[intWindowIndex].Activate();

                // Closes explicitly, since a double-click does not go through the OK button.
                this.Close();
            }
        }
    }
}
