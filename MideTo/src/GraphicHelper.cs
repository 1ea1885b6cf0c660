/*
 * Measures, erases and draws text inside table cells and clips lines to a visible rectangle on a
 * GDI+ surface. Public DrawTextInCell rejects cells whose corners fall outside the visible
 * rectangle, then hands off to the formatted or plain drawer. Both drawers center text vertically
 * with GetTextYOffset and erase their target rectangle with the background color before drawing.
 * GetTextYOffset and IsStringInRect switch the passed Graphics to pixel units, and that setting
 * stays on the Graphics after the call.
 */
using System.Drawing;

namespace MideTo
{
    /// <summary>
    /// Виспомагательные функции работы с графикой
    /// </summary>
    static class GraphicHelper
    {
        /// <summary>
        /// Возвращает оффсет текста по высоте, необходимый для центрирования текста в строке
        /// </summary>
        /// <param name="graphicDrawingArea">Область отрисовки</param>
        /// <param name="strText"> Текст</param>
        /// <param name="font">Шрифт</param>
        /// <param name="nRowHeight">Высота строки</param>
        /// <returns>Оффсет</returns>
        public static float GetTextYOffset(Graphics graphicDrawingArea, string strText, Font font, int nRowHeight)
        {
            graphicDrawingArea.PageUnit = GraphicsUnit.Pixel;
            SizeF size = graphicDrawingArea.MeasureString(strText, font);
            // The offset is half the unused row height. For example, a 24-pixel row and 14-pixel
            // text give 5. Text taller than the row gives a negative offset.
            return (nRowHeight - size.Height) / 2.0F;
        }

        /// <summary>
        /// Функция отрисовки текста в ячейке
        /// </summary>
        /// <param name="graphicDrawingArea">Область отрисовки</param>
        /// <param name="text">Отображаемый текст</param>
        /// <param name="font">Шрифт</param>
        /// <param name="ptBegin">Начало ячейки</param>
        /// <param name="ptEnd">Конец ячейки</param>
        /// <param name="textColor">Цвет текста</param>
        /// <param name="format">Формат отображения текста</param>
        /// <param name="style">Стиль шрифта</param>
        /// <param name="useDistance">Рисовать ли с учетом смещений (в противном случаеон центрируется)</param>
        /// <param name="visibleRect">Видимый прямоугольник.</param>
        public static void DrawTextInCell(Graphics graphicDrawingArea, string text, Font font, Point ptBegin, Point ptEnd, Color textColor, StringFormat format, FontStyle style, bool bUseDistance, Rectangle visibleRect)
        {
            // The cell is drawn only when both corners lie within the visible rectangle. A cell
            // cut by its edge is skipped entirely, not clipped.
            if (!GraphicHelper.IsPointInsideRect(ptBegin, visibleRect) || !GraphicHelper.IsPointInsideRect(ptEnd, visibleRect))
            {
                return;
            }
            // A styled copy of the font and a brush in the text color are made per call and
            // disposed on exit. The caller's font is left untouched.
            using (Font afont = new Font(font, style))
            {
                using (SolidBrush brush = new SolidBrush(textColor))
                {
                    if (format != null)
                    {
                        DrawFormatedText(graphicDrawingArea, text, afont, ptBegin, ptEnd, brush, format);
                    }
                    else
                    {
                        DrawNormalText(graphicDrawingArea, text, afont, ptBegin, ptEnd, brush, bUseDistance);
                    }
                }
            }
        }

        /// <summary>
        /// Without offsets, the text box sits at the cell's top-left corner and is sized to the
        /// measured text plus one pixel, so only that area is erased.
        /// </summary>
        private static void DrawNormalText(Graphics graphicDrawingArea, string text, Font font, Point ptBegin, Point ptEnd, Brush brush, bool bUseDistance)
        {
            float fOffset = GraphicHelper.GetTextYOffset(graphicDrawingArea, text, font, (ptEnd.Y - ptBegin.Y));

            // Text is inset 2 pixels from the left, and the box runs from the centering offset
            // down to the cell bottom. For example, cell (10,0)-(110,24) with 14-pixel text gives
            // (12,5,98,19).
            RectangleF rectText = new RectangleF(2 + ptBegin.X, fOffset + ptBegin.Y, ptEnd.X - 2 - ptBegin.X, ptEnd.Y - fOffset - ptBegin.Y);
            if (!bUseDistance)
            {
                SizeF textSize = graphicDrawingArea.MeasureString(text, font);
                rectText.X = ptBegin.X;
                rectText.Width = (int)textSize.Width + 1;
                rectText.Y = ptBegin.Y;
                rectText.Height = (int)textSize.Height + 1;
            }
            PrepareRectForDrawing(graphicDrawingArea, rectText);
            graphicDrawingArea.DrawString(text, font, brush, rectText);
        }

        private static void DrawFormatedText(Graphics graphicDrawingArea, string text, Font font, Point ptBegin, Point ptEnd, Brush brush, StringFormat format)
        {
            float fOffset = GraphicHelper.GetTextYOffset(graphicDrawingArea, text, font, (ptEnd.Y - ptBegin.Y));
            // Here there is no left inset, so the StringFormat's alignment governs placement
            // across the full cell width.
            RectangleF rectText = new RectangleF(ptBegin.X, fOffset + ptBegin.Y, ptEnd.X - ptBegin.X, ptEnd.Y - fOffset - ptBegin.Y);
            GraphicHelper.PrepareRectForDrawing(graphicDrawingArea, rectText);
            graphicDrawingArea.DrawString(text, font, brush, rectText, format);
        }

        /// <summary>
        /// Erasing first clears whatever was drawn in this area before, so redrawn text does not
        /// overlap older text.
        /// </summary>
        private static void PrepareRectForDrawing(Graphics graphicDrawingArea, RectangleF rectF)
        {
            EraseRectangle(graphicDrawingArea, rectF);
            if (rectF.Width == 0)
            {
                rectF.Width = 0.1F; // чтобы строка хер ее знает почему отрисовывалась
            }
        }

        private static void EraseRectangle(Graphics graphicDrawingArea, RectangleF rectF)
        {
            // Float coordinates are truncated, so an offset of 5.5 starts the fill at 5.
            Rectangle rectInt = new Rectangle((int)rectF.X, (int)rectF.Y, (int)rectF.Width, (int)rectF.Height);
            using (SolidBrush brush = new SolidBrush(GraphicConstants.BackgroundColor))
            {
                graphicDrawingArea.FillRectangle(brush, rectInt);
            }
        }

        /// <summary>
        /// This is the shorthand used by the legend: the configured text color, regular style, no
        /// StringFormat, and the 2-pixel inset path.
        /// </summary>
        public static void DrawTextInCell(Graphics graphicDrawingArea, string text, Font font, Point ptBegin, Point ptEnd, Rectangle visibleRect)
        {
            GraphicHelper.DrawTextInCell(graphicDrawingArea, text, font, ptBegin, ptEnd, GraphicConstants.TextColor, null, FontStyle.Regular, true, visibleRect);
        }

        /// <summary>
        /// Вычисляет точку пересечения перпендикулярных линий
        /// </summary>
        /// <param name="line1">Линия 1</param>
        /// <param name="line2">Линия 2</param>
        /// <returns>Точка пересечения</returns>
        public static Point LinesIntersect(Line line1, Line line2)
        {
            // This takes X from line2's start and Y from line1's start, which fits a horizontal
            // line1 crossing a vertical line2.
            return new Point(line2.ptBegin.X, line1.ptBegin.Y);
        }

        private static bool IsStringInRect(Graphics graphicDrawingArea, string text, Font font, Point ptBegin, Point ptEnd)
        {
            graphicDrawingArea.PageUnit = GraphicsUnit.Pixel;
            SizeF textSize = graphicDrawingArea.MeasureString(text, font);
            int width = (int)textSize.Width;
            int widthRect = ptEnd.X - ptBegin.X;
            if (width > widthRect)
            {
                return false;
            }

            int heightRect = ptEnd.Y - ptBegin.Y;
            if (heightRect < (int)textSize.Height)
            {
                return false;
            }

            return true;
        }

        public static bool IsPointInsideRect(Point pt, Rectangle rect)
        {
            // All four edges are inclusive, and Rectangle.Right is X + Width, so a point exactly
            // at X + Width counts as inside.
            if (rect.Top <= pt.Y && rect.Bottom >= pt.Y
                && rect.Left <= pt.X && rect.Right >= pt.X)
                return true;
            else
                return false;
        }

        public static void DrawLine(Graphics graphicDrawingArea, Pen pen, Point ptBeg, Point ptEnd, Rectangle visibleRect, int ScaleCoef)
        {
            // A vertical line whose X lies within the visible span is clamped to the visible top
            // and bottom so a partly visible line is still drawn. For example, with top 100, a
            // line from y=50 to y=300 starts at 100.
            if (ptBeg.X == ptEnd.X && ptBeg.X >= visibleRect.Left && ptBeg.X <= visibleRect.Right)
            {
                if (ptBeg.Y < visibleRect.Top && ptEnd.Y >= visibleRect.Top)
                {
                    ptBeg.Y = visibleRect.Top;
                }
                if (ptEnd.Y > visibleRect.Bottom && ptBeg.Y < visibleRect.Bottom)
                {
                    ptEnd.Y = visibleRect.Bottom;
                }
            }
            // Any other line, or a clamped one still outside, is drawn only if both ends are
            // visible.
            if (GraphicHelper.IsPointInsideRect(ptBeg, visibleRect) && GraphicHelper.IsPointInsideRect(ptEnd, visibleRect))
            {
                // The passed pen supplies only the color. The width is ScaleCoef, so lines thicken
                // with the scale.
                using (Pen pen1 = new Pen(pen.Color, ScaleCoef))
                {
                    graphicDrawingArea.DrawLine(pen1, ptBeg, ptEnd);
                }
            }
        }
    }
}
