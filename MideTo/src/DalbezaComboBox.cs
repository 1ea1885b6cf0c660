/*
 * Draws a drop-down-list combo box entirely in its own code. OnPaint builds the closed box
 * off-screen: a white fill (grey when disabled), a one-pixel black frame, the current text left of
 * the arrow, and the arrow bitmap near the right edge. It then copies the result to the screen in
 * one DrawImage call. OnPaintBackground does nothing, so no other painting runs first. Rows in the
 * open list are drawn by the DrawItem handler, which picks the highlight color for the selected
 * row from ReportHelper.TestPrivilege results.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using STmodConstants;

namespace MideTo
{
    public class DalbezaComboBox : ComboBox
    {
        /// <summary>
        /// Flag values passed to ReportHelper.TestPrivilege to pick the selected-row color. The
        /// same pair is declared in the other controls and in the base form here.
        /// </summary>
        private const long PRIVILEGE_FE_CASHUP = 4294967296L;
        private const long PRIVILEGE_BE_CASHUP = 2199023255552L;

        private Bitmap m_bmp = ReportHelper.GetImageResource("DropdownButton_00");
        private const int cBorder = 2;

        public DalbezaComboBox()
        {
            InitializeComponent();
            // UserPaint makes the control call the OnPaint override, which draws the closed box.
            SetStyle(ControlStyles.UserPaint, true);
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // don't do nothing - not to be repainted
            return;
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            Bitmap bmp = new Bitmap(this.ClientRectangle.Width, this.ClientRectangle.Height);
            Graphics g = Graphics.FromImage(bmp);

            Rectangle r = this.ClientRectangle;
            // The text area ends two pixels left of the arrow bitmap. For example, a width of 120
            // with a 17-pixel arrow gives a 101-pixel text rectangle.
            Rectangle drawRect = new Rectangle(r.X, this.ClientRectangle.Y, this.ClientRectangle.Width - m_bmp.Width - 2, this.ClientRectangle.Height);
            SolidBrush pnlBrush = new SolidBrush(Color.White);
            if (!this.Enabled)
            {
                pnlBrush = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#DDDDDD"));
            }
            g.FillRectangle(pnlBrush, this.ClientRectangle);
            Pen pnlBlack = new Pen(Color.Black);
            // Width and height minus one keep the frame's right and bottom lines inside the
            // bitmap.
            g.DrawRectangle(pnlBlack, this.ClientRectangle.Left, this.ClientRectangle.Top, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);           

            SolidBrush drawBrush = new SolidBrush(Color.Black);

            StringFormat strFormat = new StringFormat();
            strFormat.FormatFlags = StringFormatFlags.NoWrap;
            strFormat.LineAlignment = StringAlignment.Center;
            // NoWrap keeps long text on one line, and the center line alignment places it in the
            // middle of the height.
            g.DrawString(this.Text, this.Font, drawBrush, drawRect, strFormat);

            // The arrow sits cBorder pixels below the top and cBorder pixels in from the right
            // edge, at the bitmap's own size.
            Rectangle rcDDArrow = new Rectangle(this.ClientRectangle.Width - m_bmp.Width - cBorder,
                            cBorder, m_bmp.Width, m_bmp.Height);
            g.DrawImage(m_bmp, rcDDArrow);

            e.Graphics.DrawImage(bmp, new Point(0, 0));
            g.Dispose();
            bmp.Dispose();

            e.Dispose();
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.DrawItem += new DrawItemEventHandler(this.DalbezaComboBox_DrawItem);
            this.ResumeLayout(false);
        }

        private void DalbezaComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            // Only the selected row gets the custom fill, drawn over the default background. The
            // first privilege that tests true picks the color, and the third color is the
            // fallback.
            if ((e.State & DrawItemState.Selected) != 0)
            {
                Color backColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
                if (ReportHelper.TestPrivilege(PRIVILEGE_FE_CASHUP))
                {
                    backColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
                }
                else if (ReportHelper.TestPrivilege(PRIVILEGE_BE_CASHUP))
                {
                    backColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
                }
                SolidBrush sb = new SolidBrush(backColor);
                e.Graphics.FillRectangle(sb, e.Bounds);
            }
            SolidBrush b = new SolidBrush(Color.Black);
            // The index can be -1, meaning no item, so text is drawn only for an index that lies
            // inside Items.
            if (e.Index >= 0 && e.Index < this.Items.Count)
            {
                e.Graphics.DrawString(this.Items[e.Index].ToString(), e.Font, b, e.Bounds);
            }
        }
    }
}
