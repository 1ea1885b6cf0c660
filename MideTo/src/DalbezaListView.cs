/*
 * Owner-draws a list view's column headers with a fill color that depends on privileges, plus
 * black lines; items and subitems keep the default rendering. Each header gets top, bottom and
 * right lines, and only column 0 also gets a left line, so neighbouring columns share one divider.
 * The key-press handler selects every item on Ctrl+A.
 */
using System.Windows.Forms;
using System.Drawing;
using STmodConstants;

namespace MideTo
{
    public class DalbezaListView : ListView
    {
        /// <summary>
        /// Flag values used only with ReportHelper.TestPrivilege to choose the header fill; the
        /// first one that tests true wins.
        /// </summary>
        private const long PRIVILEGE_FE_CASHUP = 4294967296L;
        private const long PRIVILEGE_BE_CASHUP = 2199023255552L;

        private System.ComponentModel.IContainer components;

        public DalbezaListView()
        {
            InitializeComponent();
        }

        public DalbezaListView(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        private void DalbezaListView_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            Brush brush = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#CCE4FE"));
            if (ReportHelper.TestPrivilege(PRIVILEGE_FE_CASHUP))
            {
                brush = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#EEEEF4"));
            }
            else if (ReportHelper.TestPrivilege(PRIVILEGE_BE_CASHUP))
            {
                brush = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#F2F2F2"));
            }
            e.Graphics.FillRectangle(brush, e.Bounds);

            // Vertical coordinates run from 0 to Height - 1, measured from the top of the header
            // row rather than from e.Bounds.Y.
            e.Graphics.DrawLine(new Pen(Color.Black), e.Bounds.X, 0, e.Bounds.X + e.Bounds.Width - 1, 0);
            e.Graphics.DrawLine(new Pen(Color.Black), e.Bounds.X, e.Bounds.Height - 1, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Height - 1);
            e.Graphics.DrawLine(new Pen(Color.Black), e.Bounds.X + e.Bounds.Width - 1, 0, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Height - 1);
            if (e.ColumnIndex == 0)
            {
                // Only the first column draws a left edge, because every later column's left edge
                // is its neighbour's right line.
                e.Graphics.DrawLine(new Pen(Color.Black), e.Bounds.X, 0, e.Bounds.X, e.Bounds.Height - 1);
            }
            // Caption centred both ways and cut with an ellipsis when it is wider than the column.
            TextFormatFlags flags = TextFormatFlags.EndEllipsis | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
            e.DrawText(flags);
        }

        private void DalbezaListView_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            // With OwnerDraw on, rows would stay blank unless they request default drawing, so
            // items and subitems hand their drawing back to the system.
            e.DrawDefault = true;
        }

        private void DalbezaListView_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            e.DrawDefault = true;
        }

        private void DalbezaListView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Ctrl+A arrives as key character 1. Checking for Control alone means Ctrl+Shift+A
            // does nothing.
            if (e.KeyChar == 1 && ModifierKeys == Keys.Control)
            {
                foreach (ListViewItem item in this.Items)
                {
                    item.Selected = true;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.BackColor = System.Drawing.Color.White;
            this.OwnerDraw = true;
            this.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.DalbezaListView_DrawColumnHeader);
            this.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.DalbezaListView_DrawItem);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DalbezaListView_KeyPress);
            this.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.DalbezaListView_DrawSubItem);
            this.ResumeLayout(false);
        }
    }
}
