/*
 * Paints a tab control from bitmaps instead of the system theme. OnPaint takes the whole window's
 * device context and fills it with a color that depends on privileges. It fills the page area
 * below the tab row and frames it through DrawBorder, then calls the DrawItem handler itself for
 * every tab. Finally it asks each page to repaint. Each tab is a start cap, repeated middle tiles
 * and an end cap, composed off-screen and copied in once. The selected tab uses its own image set
 * and is widened, while the others are lowered. Pages added later are given a white background.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using STmodConstants;
using System.Runtime.InteropServices;

namespace MideTo
{
    public class DalbezaTabControl : TabControl
    {
        private const long PRIVILEGE_FE_CASHUP = 4294967296L;
        private const long PRIVILEGE_BE_CASHUP = 2199023255552L;

        /// <summary>
        /// Gets a device context for the whole window rather than only its client area. OnPaint
        /// pairs it with ReleaseDC below.
        /// </summary>
        [DllImport("User32.dll", EntryPoint="GetWindowDC")]
        public static extern IntPtr GetWindowDC(IntPtr ptr);

        [DllImport("User32.dll", EntryPoint = "ReleaseDC")]
        public static extern IntPtr ReleaseDC(IntPtr hWnd, IntPtr hDc);

        public DalbezaTabControl()
        {
            InitializeComponent();

            // UserPaint routes all painting to the OnPaint override.
            this.SetStyle(ControlStyles.UserPaint, true);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.DalbezaTabControl_ControlAdded);
            this.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.DalbezaTabControl_DrawItem);
            this.ResumeLayout(false);  
        }

        private void DalbezaTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            Bitmap startCapBmp; 
            Bitmap middleFillBmp;
            Bitmap endCapBmp;

            Rectangle rc = e.Bounds;

            // Unselected tabs drop two pixels, so the selected tab stands taller. The selected tab
            // instead grows two pixels on each side.
            if (e.Index != SelectedIndex)
            {
                startCapBmp = ReportHelper.GetImageResource("tab_start");
                middleFillBmp = ReportHelper.GetImageResource("tab_repeat");
                endCapBmp = ReportHelper.GetImageResource("tab_end");

                rc.Y += 2;
                rc.Height -= 2;
            }
            else
            {
                startCapBmp = ReportHelper.GetImageResource("tab_sel_start");
                middleFillBmp = ReportHelper.GetImageResource("tab_sel_repeat");
                endCapBmp = ReportHelper.GetImageResource("tab_sel_end");

                rc.X -= 2;
                rc.Width += 4;
            }

            // If any image is missing, the tab is skipped entirely, caption included.
            if (startCapBmp == null || middleFillBmp == null || endCapBmp == null)
            {
                return;
            }
            int middleFillWidth = rc.Width - startCapBmp.Width - endCapBmp.Width;
            // A tab with room for less than one middle tile also gets neither image nor caption.
            if (middleFillWidth < middleFillBmp.Width)
            {
                return;
            }
            // One extra tile makes the strip always reach the end cap, which is drawn last at the
            // right edge and covers any overrun. Example: width 100, caps of 8, tile 10 gives a
            // middle of 84; 8.4 rounds to 8, plus 1 makes 9 tiles ending at x = 98, and the end
            // cap starts at 92.
            int middleFillCount = (int) Math.Round((float)middleFillWidth / (float)middleFillBmp.Width) + 1; 
            Bitmap bmp = new Bitmap(rc.Width, rc.Height);
            using (Graphics pDC = Graphics.FromImage(bmp))
            {
                // The black clear shows only where the images leave gaps or are transparent.
                pDC.Clear(Color.Black);
                int nLeft = 0;

                pDC.DrawImage(startCapBmp, new Rectangle(nLeft, 0, startCapBmp.Width, rc.Height));
                nLeft += startCapBmp.Width;

                for (int i = 0; i < middleFillCount; i++)
                {
                    pDC.DrawImage(middleFillBmp, new Rectangle(nLeft, 0, middleFillBmp.Width, rc.Height));
                    nLeft += middleFillBmp.Width;
                }

                pDC.DrawImage(endCapBmp, new Rectangle(rc.Width - endCapBmp.Width, 0, endCapBmp.Width, rc.Height));
            }
            if (bmp != null)
            {
                e.Graphics.DrawImage(bmp, new Point(rc.Left, rc.Top));
            }
            // The caption is centred across the tab and moved down by half the spare height. For
            // example, a 20-pixel tab with a 13-pixel font moves it down 3 pixels.
            rc.Y += (rc.Height - this.Font.Height) / 2;
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            SolidBrush sb = new SolidBrush(Color.Black);
            e.Graphics.DrawString(TabPages[e.Index].Text, this.Font, sb, rc, strFormat);
        }

        /// <summary>
        /// Frames the page area on its left, bottom and right, starting three pixels below its top.
        /// It then lays a footer strip along the top edge, using the same cap, tile and cap method
        /// as the tabs at the start cap's height.
        /// </summary>
        private void DrawBorder(Graphics g, Rectangle drawRect)
        {
            Pen pen = new Pen(System.Drawing.ColorTranslator.FromHtml("#8a9eb2"));
            g.DrawLine(pen, new Point(drawRect.Left, drawRect.Top + 3), new Point(drawRect.Left, drawRect.Bottom - 1));
            g.DrawLine(pen, new Point(drawRect.Left, drawRect.Bottom - 1), new Point(drawRect.Right - 1, drawRect.Bottom - 1));
            g.DrawLine(pen, new Point(drawRect.Right - 1, drawRect.Bottom - 1), new Point(drawRect.Right - 1, drawRect.Top + 3));
           
            Bitmap lcapBmp = ReportHelper.GetImageResource("tab_foot_start");
            Bitmap fillBmp = ReportHelper.GetImageResource("tab_foot_repeat");
            Bitmap rcapBmp = ReportHelper.GetImageResource("tab_foot_end");
            if (lcapBmp == null || fillBmp == null || rcapBmp == null)
            {
                return;
            }
            // The same skip rules as for tabs apply: missing images, or room for less than one
            // tile, leave only the lines.
            int fillWidth = drawRect.Width - (lcapBmp.Width + rcapBmp.Width);
            if (fillWidth < fillBmp.Width)
            {
                return;
            }
            // As with tabs, one extra tile is added, and the right cap drawn last covers any
            // overrun.
            int fillCount = (int)Math.Round((float)fillWidth / (float)fillBmp.Width) + 1;
            Bitmap bmp = new Bitmap(drawRect.Width, lcapBmp.Height);
            using (Graphics pDC = Graphics.FromImage(bmp))
            {
                pDC.Clear(Color.Black);
                int nLeft = 0;

                pDC.DrawImage(lcapBmp, new Rectangle(nLeft, 0, lcapBmp.Width, lcapBmp.Height));
                nLeft += lcapBmp.Width;

                for (int i = 0; i < fillCount; i++)
                {
                    pDC.DrawImage(fillBmp, new Rectangle(nLeft, 0, fillBmp.Width, fillBmp.Height));
                    nLeft += fillBmp.Width;
                }

                pDC.DrawImage(rcapBmp, new Rectangle(drawRect.Width - rcapBmp.Width, 0, rcapBmp.Width, rcapBmp.Height));
            }
            if (bmp != null)
            {
                g.DrawImage(bmp, new Point(drawRect.Left, drawRect.Top));
            }     
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            // All drawing goes through this window context instead of e.Graphics; the context is
            // released at the end of the method.
            IntPtr dc = GetWindowDC(this.Handle);
            Graphics g = Graphics.FromHdc(dc);

            SolidBrush savBg = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#CCE4FE"));
            if (ReportHelper.TestPrivilege(PRIVILEGE_FE_CASHUP))
            {
                savBg = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#EEEEF4"));
            }
            else if (ReportHelper.TestPrivilege(PRIVILEGE_BE_CASHUP))
            {
                savBg = new SolidBrush(System.Drawing.ColorTranslator.FromHtml("#F2F2F2"));
            }
            g.FillRectangle(savBg, this.ClientRectangle); 
 
            // draw the pages backcolor
            Rectangle PanelRect = this.ClientRectangle;
            // The page area starts below the first tab's height. With no tabs it covers the whole
            // client area.
            int tabHeight = this.TabCount > 0 ? this.GetTabRect(0).Height : 0;
            Rectangle drawRect = new Rectangle(PanelRect.X, this.ClientRectangle.Y + tabHeight, this.ClientRectangle.Width, this.ClientRectangle.Height - tabHeight);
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
            g.FillRectangle(sb, drawRect);

            DrawBorder(g, drawRect);

            // draw the tabs
            for (int idx = 0; idx < this.TabCount; idx++)
            {
                // Each tab is drawn by calling the handler directly with DrawItemState.None. The
                // handler tells the selected tab from SelectedIndex, not from the state.
                DrawItemEventArgs e1 = new DrawItemEventArgs(g, this.Font, this.GetTabRect(idx), idx, DrawItemState.None);
                DalbezaTabControl_DrawItem(null, e1);
            }

            // When the first tab is selected, an extra line in the border color runs down the page
            // area's left edge from its top.
            if (this.SelectedIndex == 0)
            {
                Pen line_pen = new Pen(System.Drawing.ColorTranslator.FromHtml("#8a9eb2"));
                g.DrawLine(line_pen, new Point(drawRect.Left, drawRect.Top),
                    new Point(drawRect.Left, drawRect.Bottom - 1));
            }

            // Pages and their children are invalidated so that they repaint over the freshly
            // filled area.
            foreach (TabPage pg in this.TabPages)
            {
                pg.Invalidate(true);
            }
            g.Dispose();
            ReleaseDC(this.Handle, dc);
            e.Dispose();
        }

        private void DalbezaTabControl_ControlAdded(object sender, ControlEventArgs e)
        {
            // Only TabPage children are changed; other added controls keep their colors.
            if (e.Control is TabPage)
            {
                TabPage page = (TabPage)e.Control;
                page.BackColor = Color.White; 
            }
        }
    }
}
