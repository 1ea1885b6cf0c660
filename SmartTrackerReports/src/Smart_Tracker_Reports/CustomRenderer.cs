/*
 * Repaints menu item backgrounds with two fixed colours and swaps them between the top menu bar
 * and its drop-downs, so hovering or pressing inverts each item's look.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Smart_Tracker_Reports
{
    class CustomRenderer : ToolStripProfessionalRenderer
    {
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            // This is an exact type comparison: only a plain MenuStrip takes this branch, while
            // drop-downs and any MenuStrip subclass get the inverted scheme below.
            if (typeof(MenuStrip) == e.ToolStrip.GetType())
            {
                if (!e.Item.Selected && !e.Item.Pressed)
                {
                    // Bounds start at Point.Empty because this Graphics uses the item's own
                    // coordinates. Base is never called, so the default professional background is
                    // not drawn.
                    Rectangle menuBoundsR = new Rectangle(Point.Empty, e.Item.Size);
                    e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml("#F48425")), menuBoundsR);
                    // Setting ForeColor while painting the background sets this item's text
                    // colour, white on #F48425 and black on #FAC292.
                    e.Item.ForeColor = Color.White;
                }
                else
                {
                    Rectangle menuBounds = new Rectangle(Point.Empty, e.Item.Size);
                    e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml("#FAC292")), menuBounds);
                    e.Item.ForeColor = Color.Black;
                }
            }
            else
            {
                if (!e.Item.Selected && !e.Item.Pressed)
                {
                    Rectangle menuBounds = new Rectangle(Point.Empty, e.Item.Size);
                    e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml("#FAC292")), menuBounds);
                    e.Item.ForeColor = Color.Black;
                }
                else
                {
                    Rectangle menuBookmarkB = new Rectangle(Point.Empty, e.Item.Size);
                    e.Graphics.FillRectangle(new SolidBrush(ColorTranslator.FromHtml("#F48425")), menuBookmarkB);
                    e.Item.ForeColor = Color.White;
                }
            }
        }
    }
}
