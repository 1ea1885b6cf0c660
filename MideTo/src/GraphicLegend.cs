/*
 * Draws a legend box: a heading line of text followed by one row per color/text pair, each row a
 * colored swatch with its caption to the right. Callers fill Args, place the box with
 * AdjustDefaultValues, optionally scale it with ScaleHeight, and set VisibleRect before calling
 * Draw. Draw must measure the heading first, because the stored TextHeight shifts every item row
 * below it. All drawing goes through GraphicHelper, which skips anything outside VisibleRect.
 */
using System.Collections. Generic;
using System.Drawing;

namespace MideTo
{
    public class GraphicLegend
    {
        /// <summary>
        /// This is filled by DrawLabel on each Draw and read by the item rows as the top margin
        /// under the heading.
        /// </summary>
        private int TextHeight;

        public Rectangle VisibleRect
        {
            get { return m_visibleRect; }
            set { m_visibleRect = value; }
        }

        public void Draw(Graphics drawingArea)
        {
            DrawLabel(drawingArea, Args);
            int i = 0;
            // The index i sets each pair's row position, so rows follow the list order.
            foreach (Pair p in Args.ListPairs)
            {
                DrawItem(drawingArea, p, i, Args.TextFont);
                ++i;
            }
        }

        public void AdjustDefaultValues(int nStartPos)
        {
            DrawingRect.X = 0;
            DrawingRect.Y = nStartPos;
            DrawingRect.Width = 300;
            // The box height counts one row for the heading plus one per pair at the current
            // RowHeight. For example, 3 pairs at 24 give 96, so ScaleHeight must come first for
            // scaling to apply.
            DrawingRect.Height  = (Args.ListPairs.Count + 1) * RowHeight;
        }

        public void ScaleHeight(float fCoef)
        {
            // RowHeight is truncated, and repeated calls compound it, while fScaleCoef is replaced
            // rather than multiplied.
            RowHeight = (int)(RowHeight * fCoef);
            fScaleCoef = fCoef;
        }
        
        private void DrawLabel(Graphics drawingArea, Arguments args)
        {
            SizeF textSize = drawingArea.MeasureString(args.MainLabel, args.TextFont);
            TextHeight = (int)textSize.Height + 1;

            Point ptBegin = DrawingRect.Location;
            Point ptEnd = new Point(DrawingRect.Right, ptBegin.Y + TextHeight);
            GraphicHelper.DrawTextInCell(drawingArea, args.MainLabel, args.TextFont, ptBegin, ptEnd, VisibleRect);
        }

        private void DrawItem(Graphics drawingArea, Pair p, int nIndex, Font font)
        {
            DrawRectItem(drawingArea, p.col, nIndex);
            DrawTextItem(drawingArea, p.strText, nIndex, font);
        }

        private void DrawTextItem(Graphics drawingArea, string strText, int nIndex, Font font)
        {
            // Each row steps by the scaled swatch height plus the 2-pixel gap, below the heading.
            // For example, with Top 0, TextHeight 15, scale 1 and index 2, the result is 0 + 2*17
            // + 15 = 49.
            int Ypos = DrawingRect.Top + nIndex * (GraphicConstants.DistVBLIInPixels + (int)(GraphicConstants.LegendItemSize.Height * fScaleCoef)) + TextHeight;
            // The caption starts 2 pixels right of the scaled swatch width.
            Point ptBegin = new Point((int)(GraphicConstants.LegendItemSize.Width * fScaleCoef) + 2 + DrawingRect.Left, Ypos);
            Point ptEnd = new Point(DrawingRect.Right, Ypos + (int)(GraphicConstants.LegendItemSize.Height * fScaleCoef));
            GraphicHelper.DrawTextInCell(drawingArea, strText, font, ptBegin, ptEnd, VisibleRect);
        }

        private void DrawRectItem(Graphics drawingArea, Color col, int nIndex)
        {
            // отрисовываем прямоугольник цвета legend-items col
            int nItemSize = GraphicConstants.DistVBLIInPixels + (int)(GraphicConstants.LegendItemSize.Height * fScaleCoef);
            int YPos = DrawingRect.Top + nIndex * nItemSize + TextHeight;
            if (DrawingRect.Width + DrawingRect.Top >= YPos + nItemSize)
            {
                using (SolidBrush brush = new SolidBrush(col))
                {
                    using (Pen pen = new Pen(Color.Black))
                    {
                        Point ptBegin = new Point(DrawingRect.Left, YPos);
                        Point ptEnd = new Point(DrawingRect.Left + (int)(GraphicConstants.LegendItemSize.Width * fScaleCoef), YPos + (int)(GraphicConstants.LegendItemSize.Height * fScaleCoef));
                        if (GraphicHelper.IsPointInsideRect(ptBegin, VisibleRect) && GraphicHelper.IsPointInsideRect(ptEnd, VisibleRect))
                        {
                            // The fill comes first and the black outline is drawn over it, so the
                            // border stays visible at the same bounds.
                            drawingArea.FillRectangle(brush, DrawingRect.Left, YPos, (int)(GraphicConstants.LegendItemSize.Width * fScaleCoef), (int)(GraphicConstants.LegendItemSize.Height * fScaleCoef));
                            drawingArea.DrawRectangle(pen, DrawingRect.Left, YPos, (int)(GraphicConstants.LegendItemSize.Width * fScaleCoef), (int)(GraphicConstants.LegendItemSize.Height * fScaleCoef));
                        }
                    }
                }
            }
            
        }

        int RowHeight = GraphicConstants.RowHeight;
        float fScaleCoef = 1.0F;

        public Rectangle DrawingRect = new Rectangle();
        Rectangle m_visibleRect = new Rectangle();

        public class Pair
        {
            public Pair(Color c, string txt)
            {
                col = c; strText = txt;
            }
            public Color col;
            public string strText;
        }

        public class Arguments
        {
            public Arguments() { }
            public string MainLabel;
            public List<Pair> ListPairs = new List<Pair>();
            /// <summary>
            /// The default shares the single static font from GraphicConstants.
            /// </summary>
            public Font TextFont = GraphicConstants.defaultFont;
        }

        public Arguments Args = new Arguments();
    }

}
