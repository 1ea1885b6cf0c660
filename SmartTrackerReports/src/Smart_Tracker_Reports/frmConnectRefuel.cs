/*
 * Shows a refuel's device, amount and date next to a grid of candidate records, and lets the user
 * pick one record to connect to it. On load, rows are sorted by how close their date is to the
 * date shown in lbDateValue, and the nearest one is preselected. The caller therefore has to fill
 * lbDateValue with a parsable date, and fill the grid, before the form loads. Connect closes the
 * dialog with OK only while a row is selected. The button handlers swap background images to show
 * a pressed look.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Drawing;

namespace Smart_Tracker_Reports
{
    public partial class frmConnectRefuel : MideTo.frmBase
    {
        public bool bIsUserSelected = false;

        /// <summary>
        /// Orders grid rows by the absolute time between their "date" cell and DtRefuel, nearest
        /// first. For example, with DtRefuel at 10:00, a 09:30 row (30 min away) sorts before an
        /// 11:00 row (60 min away).
        /// </summary>
        private class CompareGrid : System.Collections.IComparer
        {
            private DateTime dtRefuel;
            public DateTime DtRefuel
            {
                get { return dtRefuel; }
                set { dtRefuel = value; }
            }
            public int Compare(object x, object y)
            {
                DataGridViewRow DataGridRow1 = (DataGridViewRow)x;
                DataGridViewRow DataGridRow2 = (DataGridViewRow)y;

                DateTime dtCurRow1 = DateTime.Parse(DataGridRow1.Cells["date"].FormattedValue.ToString());
                TimeSpan tsDiffRow1 = Convert.ToDateTime(DataGridRow1.Cells["date"].FormattedValue.ToString()) - dtRefuel;

                TimeSpan tsDiffRow2 = Convert.ToDateTime(DataGridRow2.Cells["date"].FormattedValue.ToString()) - dtRefuel;

                // Duration() drops the sign, so a row 30 minutes before the refuel and one 30
                // minutes after compare equal and return 0.
                if (tsDiffRow1.Duration() > tsDiffRow2.Duration())
                    return 1;
                else if (tsDiffRow1.Duration() < tsDiffRow2.Duration())
                    return -1;
                else
                    return 0;
            }
        }

        public frmConnectRefuel()
        {
            InitializeComponent();
        }
        private void label3_Click(object sender, EventArgs e)
        {

        }
        private void frmConnectRefuel_Load(object sender, EventArgs e)
        {
            CompareGrid sorter = new CompareGrid();
            // The reference date comes from the label's text through Convert.ToDateTime, so that
            // text must parse under the current culture or Load throws.
            sorter.DtRefuel = Convert.ToDateTime(lbDateValue.Text);
            dvRefuelConnectInfo.Sort(sorter);
            // The sort may leave a row selected, so the selection is cleared first and the top row
            // is then selected. If the grid is empty, nothing stays selected and Connect will
            // refuse to close.
            dvRefuelConnectInfo.ClearSelection();
            if (dvRefuelConnectInfo.Rows.Count > 0)
                dvRefuelConnectInfo.Rows[0].Selected = true;

            // These are the default colours. The privilege checks below replace them, and only the
            // first check that passes is applied.
            this.BackColor = ColorTranslator.FromHtml("#CCE4FE");
            pnlTitle.BackColor = ColorTranslator.FromHtml("#80C0FF");

            if (STmodConstants.ReportHelper.TestPrivilege(4294967296L))
            {
                this.BackColor = ColorTranslator.FromHtml("#EEEEF4");
                pnlTitle.BackColor = ColorTranslator.FromHtml("#d5d6d7");
            }
            else if (STmodConstants.ReportHelper.TestPrivilege(2199023255552L))
            {
                this.BackColor = ColorTranslator.FromHtml("#F2F2F2");
                pnlTitle.BackColor = ColorTranslator.FromHtml("#F2F2F2");
            }

            this.Configure(this, STConstants.CURRENT_LANGUAGE, false, null);
        }

        /// <summary>
        /// All eight key and mouse handlers follow the same pattern on both buttons: Down shows the
        /// "pressed_button" image and Up restores "normal_button".
        /// </summary>
        private void cmdConnect_KeyDown(object sender, KeyEventArgs e)
        {
            Button btn = ((Button)sender);

            btn.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        private void cmdConnect_KeyUp(object sender, KeyEventArgs e)
        {
            Button btn = ((Button)sender);
            btn.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("normal_button");
        }

        private void cmdConnect_MouseUp(object sender, MouseEventArgs e)
        {
            Button btn = ((Button)sender);
            btn.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("normal_button");
        }

        private void cmdConnect_MouseDown(object sender, MouseEventArgs e)
        {
            Button btn = ((Button)sender);
            btn.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        private void cmdCancel_KeyDown(object sender, KeyEventArgs e)
        {
            Button btn = ((Button)sender);

            btn.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        private void cmdCancel_KeyUp(object sender, KeyEventArgs e)
        {
            Button btn = ((Button)sender);
            btn.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("normal_button");
        }

        private void cmdCancel_MouseDown(object sender, MouseEventArgs e)
        {
            Button btn = ((Button)sender);
            btn.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("pressed_button");
        }

        private void cmdCancel_MouseUp(object sender, MouseEventArgs e)
        {
            Button btn = ((Button)sender);
            btn.BackgroundImage = STmodConstants.ReportHelper.GetImageResource("normal_button");
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// cmdConnect has DialogResult OK, so a click would normally close the form. Setting None
        /// here keeps the dialog open while no row is selected.
        /// </summary>
        private void cmdConnect_Click(object sender, EventArgs e)
        {
            DataGridViewSelectedRowCollection rowcoll = dvRefuelConnectInfo.SelectedRows;
            if (rowcoll == null || rowcoll.Count == 0)
            {
                this.DialogResult = DialogResult.None;
                MessageBox.Show("Please select record first!");
                return;
            }
        }

        private void dvRefuelConnectInfo_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }
    }

}
