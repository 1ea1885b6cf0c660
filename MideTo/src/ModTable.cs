/*
 * Draws a grid of labelled columns and rows, then overlays coloured polylines whose points are
 * placed relative to that grid. Draw calls DrawTable first because drawing the grid rebuilds
 * m_listLinesVertical and m_listLinesHorizontal, the geometry that the polyline and top-label code
 * read afterwards. In the vertical list, entries 0 and 1 are the left border and the right edge of
 * the row-text column, and entries from 2 on are the ColumnsCount + 1 column lines, the last on
 * DrawingRect.Right. Horizontal entry i lies at DrawingRect.Top + RowHeight*(i+1), below a top
 * band that holds the column labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using STmodConstants;

namespace MideTo
{
  /// <summary>
  /// Plain segment kept as geometry, so intersections can be looked up after drawing.
  /// </summary>
  class Line
  {
    public Point ptBegin    = new Point ();
    public Point ptEnd      = new Point ();

    public Line (Point beg, Point end)
    {
      ptBegin = beg;
      ptEnd   = end;
    }
  }

  public class GraphicTable
  {
    /// <summary>
    /// Only eTop is tested when placing a label; eBottom and eNone both get the below-left
    /// placement.
    /// </summary>
    public enum ELabelPosition {eTop, eBottom, eNone};

    /// <summary>
    /// A grid-relative point: nHorizontalLineIndex picks an entry of the horizontal line list,
    /// nVerticalLineIndex counts column lines from the first one after the row-text column, and
    /// fHorizontalOffest is the share of the gap to the next column line by which the point moves
    /// right.
    /// </summary>
    public class DrawPoint
    {
      public   int            nHorizontalLineIndex;
      public   int            nVerticalLineIndex;
      public   float          fHorizontalOffest;
      public   string         strLabel;
      public   ELabelPosition eLabelPos;
      public   Font           labelFont;
    }
    
    public class CustomLine
    {
      public DrawPoint          ptBegin;
      public DrawPoint          ptEnd;
      public Color       		  lineColor = Color.Black;
    
      /// <summary>
      /// Forces the begin label above and the end label below; since the DrawPoint objects are held
      /// by reference, a point shared by two lines keeps whichever position was set last.
      /// </summary>
      public CustomLine (DrawPoint pointBegin, DrawPoint pointEnd)
      {
        ptBegin = pointBegin;
        ptBegin.eLabelPos = ELabelPosition.eTop;
        ptEnd   = pointEnd;
        ptEnd.eLabelPos   = ELabelPosition.eBottom;
      }
    }

    //	набор линий для одного уровня
    public class ItemLines
    {
      /// <summary>
      /// Consecutive entries are joined end to begin when drawn, and col is the colour used for
      /// every segment.
      /// </summary>
      public List<CustomLine> Lines = new List<CustomLine> ();
      public Color            col   = Color.Black;

      public ItemLines (List<CustomLine> lines, Color color) 
      {
        Lines = lines;
        col   = color;
      }
    }

    public class Arguments
    {
      public int               RowsCount;
      public int               ColumnsCount;

      /// <summary>
      /// TextsColumn0 is the per-row text of the first column and ColumnLabels gives one label per
      /// column line, indexed from the first column line; FirstColumnLabel and FirstRowLabel go
      /// into the split corner cell.
      /// </summary>
      public List<string>      TextsColumn0 = new List<string> ();
      public List<string>      ColumnLabels = new List<string> ();
      public Font							 TextFont = GraphicConstants.defaultFont;
      public string						 FirstColumnLabel = "";
      public string						 FirstRowLabel = "";
      public List<ItemLines>	 ListItemLines = new List<ItemLines> ();

    }

    /// <summary>
    /// Cleared and refilled only by the table drawing methods, and read afterwards to place points
    /// and labels.
    /// </summary>
    private   List<Line>         m_listLinesHorizontal  = new List<Line> ();
    private   List<Line>         m_listLinesVertical    = new List<Line> (); 
    public    Arguments          Args = new Arguments ();
    private   int                RowHeight = GraphicConstants.RowHeight;
    public    Rectangle          DrawingRect    = new Rectangle ();
    private   float 						 fScaleCoef = 1;
    public Rectangle VisibleRect {
      get {return m_visibleRect;} 
      set {m_visibleRect = value;}
    }
    private Rectangle m_visibleRect;

    public  GraphicTable ()
    {
      DrawingRect = new Rectangle ();
      Args = new Arguments ();
      Args.TextsColumn0    = new List<string> ();
      Args.ColumnLabels    = new List<string> ();
      Args.TextFont        = GraphicConstants.defaultFont;

      Args.FirstColumnLabel  = "";
      Args.FirstRowLabel     = "";

      Args.ListItemLines       = new List<ItemLines> ();
      m_visibleRect = new Rectangle();
    }

    public void Draw (Graphics graphicDrawingArea)
    {
      Draw (graphicDrawingArea, false);
    }

  	//	если нужно вывести названия уровней поверх линий - вторую колонку выводить НЕ НАДО!
    public void Draw (Graphics graphicDrawingArea, bool bDrawLabelAtTop)
    {
      // With zero rows or columns nothing is drawn and the line lists keep whatever an earlier
      // draw left.
      if ((Args.RowsCount > 0) && (Args.ColumnsCount > 0))
      {
        DrawTable (graphicDrawingArea);
        DrawAllItemLines (graphicDrawingArea);
        // Runs last, so its background fill covers whatever was drawn in the band from y = 0 down
        // to RowHeight before the labels are written there.
        if (bDrawLabelAtTop)
          DrawColumnsLabels (graphicDrawingArea);
      }
    }

    public void AdjustDefaultValues (int nStartPos)
    {
      if (Args.RowsCount == 0)
        Args.RowsCount = Args.TextsColumn0.Count;

      DrawingRect.X      = 0;
      DrawingRect.Y      = nStartPos;
      // Reserves the label band plus RowsCount + 2 horizontal lines; e.g. 4 rows, RowHeight 20 and
      // start 100 give a bottom of 240 while the last horizontal line sits at 220.
      DrawingRect.Height = (Args.RowsCount + 3)*RowHeight;
      DrawingRect.Width  = 300;
    }

    public void ScaleHeight (float flScaleCoef)
    {
			// Each call multiplies the current row height again; the line helper receives this
			// scale truncated to an int.
			RowHeight = (int)(RowHeight * flScaleCoef);
      fScaleCoef = flScaleCoef;
    }

    //	выводим все линии
    private void DrawAllItemLines (Graphics graphicDrawingArea)
    {
      foreach (ItemLines itemLines in Args.ListItemLines)
      {
        DrawItemLine (graphicDrawingArea, itemLines.Lines, itemLines.col);
      }
    }

    private void DrawItemLine (Graphics graphicDrawingArea, List<CustomLine> listLines, Color lineColor)
    {
      // Besides each line, a connector from its end to the next line's begin is drawn, so 3 lines
      // give 5 segments.
      for (int lineIndex = 0; lineIndex < listLines.Count; lineIndex++)
      {
        DrawCustomLine (graphicDrawingArea, listLines [lineIndex].ptBegin, 
          listLines[lineIndex].ptEnd, lineColor);
        if (lineIndex < listLines.Count-1)
        {
          DrawCustomLine (graphicDrawingArea, listLines[lineIndex].ptEnd, 
            listLines[lineIndex + 1].ptBegin, lineColor);
        }
      }
    }

    private void DrawCustomLine (Graphics graphicDrawingArea, DrawPoint ptDrawBegin,
      DrawPoint ptDrawEnd, Color lineColor)
    {
      // Both ends have to pass the check, so GetInnerPoint is only given indexes inside
      // the lists.
      if (ValidateDrawPoint (ptDrawBegin) && ValidateDrawPoint (ptDrawEnd))
      {
        Point ptBegin = GetInnerPoint (ptDrawBegin.nHorizontalLineIndex, ptDrawBegin.nVerticalLineIndex,
          ptDrawBegin.fHorizontalOffest);

        Point ptEnd = GetInnerPoint (ptDrawEnd.nHorizontalLineIndex, ptDrawEnd.nVerticalLineIndex,
          ptDrawEnd.fHorizontalOffest);
  
        // A segment with either end outside DrawingRect is skipped entirely, labels and markers
        // included.
        if (! GraphicHelper.IsPointInsideRect (ptBegin, DrawingRect) || 
          ! GraphicHelper.IsPointInsideRect (ptEnd, DrawingRect))
          return;

        using (Pen pen = new Pen (lineColor))
        {
          // A missing font is written back into the DrawPoint, so later draws keep the font
          // Args.TextFont held at this moment even if it is replaced.
          if (ptDrawBegin.labelFont == null)
            ptDrawBegin.labelFont = Args.TextFont;
          DrawPointLabel (graphicDrawingArea, ptBegin,ptDrawBegin.strLabel, 
            ptDrawBegin.labelFont, lineColor, ptDrawBegin.eLabelPos);

          DrawBoundryPoint (graphicDrawingArea, ptBegin,pen);

          GraphicHelper.DrawLine (graphicDrawingArea, pen, ptBegin, ptEnd, 
            VisibleRect, (int)fScaleCoef);

          DrawBoundryPoint (graphicDrawingArea,ptEnd,pen);

          if (ptDrawEnd.labelFont == null)
            ptDrawEnd.labelFont = Args.TextFont;

          DrawPointLabel (graphicDrawingArea, ptEnd,ptDrawEnd.strLabel, 
            ptDrawEnd.labelFont, lineColor, ptDrawEnd.eLabelPos);
        }
      }
    }

    private void DrawPointLabel (Graphics graphicDrawingArea, Point pt, string strLabelText, 
      Font font, Color col, ELabelPosition eLblPos) 
    {
      graphicDrawingArea.PageUnit = GraphicsUnit.Pixel;
      // The box is sized with the given font but the text is drawn 2 units smaller; a font of 2
      // units or less makes the Font constructor throw.
      SizeF size = graphicDrawingArea.MeasureString (strLabelText, font);

      Point ptBeginLabel = new Point ();
      Point ptEndLabel   = new Point ();
      StringFormat format = new StringFormat (StringFormatFlags.NoClip);

      // Example with the point at (100, 50) and a 40 x 12 measure: a top label gets the box (103,
      // 35)-(146, 47), left aligned; a bottom label gets (57, 53)-(97, 66), right aligned.
      if (eLblPos == ELabelPosition.eTop)
      {
        format.Alignment = StringAlignment.Near;
        GetTopLabelPoints (pt, size, ref ptBeginLabel, ref ptEndLabel);
      } 
      else
      {
        format.Alignment = StringAlignment.Far;
        GetBottomLabelPoints (pt, size, ref ptBeginLabel, ref ptEndLabel);
      }
  
      using(Font destFont = new Font(font.Name, (font.Size -2 ) ,
        font.Style, font.Unit, font.GdiCharSet, font.GdiVerticalFont))
      {
        GraphicHelper.DrawTextInCell (graphicDrawingArea, strLabelText,
          destFont, ptBeginLabel, ptEndLabel, col, format, FontStyle.Regular, false, VisibleRect);
      }
    }

    private void GetTopLabelPoints (Point pt, SizeF size, ref Point ptBegin, ref Point ptEnd)
    {
      int nStartPointOfLowerString = (int)(pt.Y - size.Height - 3);
      int nOffset = 3;

      int nRealStartPointX = pt.X + nOffset; 

      ptBegin = new Point (nRealStartPointX, nStartPointOfLowerString);
          ptEnd = new  Point (nRealStartPointX + (int)size.Width + 2 + 1, pt.Y - 3);
    }

    private void GetBottomLabelPoints (Point pt, SizeF size, ref Point ptBegin, ref Point ptEnd)
    {
      int nLeftPointOfLabel = (int)(pt.X -size.Width - 3);

      ptBegin = new Point (nLeftPointOfLabel, pt.Y + 3);
      ptEnd   = new Point (nLeftPointOfLabel + (int)size.Width, pt.Y + (int)size.Height + 4);
    }

    /// <summary>
    /// Outlines a small marker by joining, in the order added, twelve points lying one or two units
    /// from pt.
    /// </summary>
    private void DrawBoundryPoint (Graphics graphicDrawingArea, Point pt, Pen pen)
    {
      const int nSize = 1;
			ArrayList arr = new ArrayList();

			Point currPt = new Point(pt.X - nSize, pt.Y); arr.Add(currPt);
			currPt = new Point(pt.X + nSize, pt.Y); arr.Add(currPt);
			currPt = new Point(pt.X, pt.Y - nSize); arr.Add(currPt);
			currPt = new Point(pt.X, pt.Y + nSize); arr.Add(currPt);

			currPt = new Point(pt.X + nSize, pt.Y + nSize); arr.Add(currPt);
			currPt = new Point(pt.X - nSize, pt.Y - nSize); arr.Add(currPt);
			currPt = new Point(pt.X - nSize, pt.Y + nSize); arr.Add(currPt);
			currPt = new Point(pt.X + nSize, pt.Y - nSize); arr.Add(currPt);

			currPt = new Point(pt.X, pt.Y + (nSize + 1)); arr.Add(currPt);
			currPt = new Point(pt.X, pt.Y - (nSize + 1)); arr.Add(currPt);
			currPt = new Point(pt.X + (nSize + 1), pt.Y); arr.Add(currPt);
			currPt = new Point(pt.X - (nSize + 1), pt.Y); arr.Add(currPt);

			Point[] ptArray = arr.ToArray(typeof(Point)) as Point[];
			graphicDrawingArea.DrawPolygon(pen, ptArray);
    }

    //	линии и надписи к ним внутри таблицы
    private Point GetInnerPoint (int nRow, int nLineIndex, float fLineOffset)
    {
      // The +2 skips the left border and the row-text edge; the caller must have passed
      // ValidateDrawPoint, since index + 3 is read as well.
      Line horLine  = m_listLinesHorizontal [nRow];
      Line vertLine = m_listLinesVertical [nLineIndex + 2];

      Point intersectionPt = GraphicHelper.LinesIntersect (horLine, vertLine);
      int nVertLineHorDist =  m_listLinesVertical [nLineIndex + 3].ptBegin.X - 
        m_listLinesVertical [nLineIndex + 2].ptBegin.X;
      // Example: column lines at x 150 and 200 with offset 0.4 move the point 20 to the right; the
      // product is truncated toward zero.
      int nOffset = (int)(nVertLineHorDist*fLineOffset);
      intersectionPt.X += nOffset;
      return intersectionPt;
    }

    /// <summary>
    /// The +1 in the row test means the last horizontal line is never usable; e.g. with 6 lines
    /// only indexes 0 to 4 pass.
    /// </summary>
    private bool ValidateDrawPoint (DrawPoint ptDraw)
    {
      //	ошибка в строке (отсутствует линия или её параметры неверные
      if (ptDraw.nHorizontalLineIndex+1 >= m_listLinesHorizontal.Count ||
        ptDraw.nHorizontalLineIndex < 0)
      {
        return false;
      }
      
      //	ошибка в колонке
      if (ptDraw.nVerticalLineIndex < 0 ||
        ptDraw.nVerticalLineIndex + 3 >= m_listLinesVertical.Count)
      {
        // Valid column indexes run from 0 to ColumnsCount - 1, since each needs the following
        // column line.
        return false;
      }

      return true;
    }
    
    private void DrawTable (Graphics graphicDrawingArea)
    {
      // Vertical lines go first because DrawHorizontalLines and DrawFirstCell read entries 0 and 1
      // of the vertical list.
      DrawVerticalLines (graphicDrawingArea);
      DrawHorizontalLines (graphicDrawingArea);

      DrawFirstCell (graphicDrawingArea);
    }

    private void DrawFirstCell (Graphics graphicDrawingArea)
    {
      if (m_listLinesHorizontal.Count > 1 && m_listLinesVertical.Count > 0)
      {
        Point ptFirstLeft = GraphicHelper.LinesIntersect (m_listLinesHorizontal [1], 
          m_listLinesVertical [0]);

        Point ptFirstRight = GraphicHelper.LinesIntersect (m_listLinesHorizontal [0], 
          m_listLinesVertical [1]);

        Point ptSecondLeft = GraphicHelper.LinesIntersect (m_listLinesHorizontal [0], 
          m_listLinesVertical [0]);

        Point ptSecondRight = GraphicHelper.LinesIntersect (m_listLinesHorizontal [1], 
          m_listLinesVertical [1]);

        int nFirstColumnWidth = GetFirstColumnWidth (graphicDrawingArea);

        // Centre of that corner cell; the integer math multiplies first, so RowHeight 20 gives an
        // offset of 30.
        int xCenter = (nFirstColumnWidth / 2) + DrawingRect.Left;
        int yCenter = (RowHeight * 3/2) + DrawingRect.Top;  
        Point ptFirstLabel = new Point (xCenter, yCenter);

        using (Pen pen = new Pen (GraphicConstants.LinesColor))
        {
          GraphicHelper.DrawLine (graphicDrawingArea,pen, ptFirstLeft, ptFirstRight,
            VisibleRect, (int)fScaleCoef);

					using (Font font = new Font (Args.TextFont.Name, 
						Args.TextFont.Size - 1.5f, Args.TextFont.Style, Args.TextFont.Unit, 
						Args.TextFont.GdiCharSet, Args.TextFont.GdiVerticalFont))
					{
						{
							// FirstColumnLabel fills the part from the top-left corner, moved in
							// by one, to the centre; FirstRowLabel, right aligned, fills the part
							// from the centre to the bottom-right corner.
							ptSecondLeft.X += 1; ptSecondLeft.Y += 1;
							GraphicHelper.DrawTextInCell (graphicDrawingArea, Args.FirstColumnLabel, font, 
								ptSecondLeft, ptFirstLabel, GraphicConstants.TextColor, 
								null,FontStyle.Regular, false, VisibleRect);
						}

						{
							StringFormat format = new StringFormat ();
							format.Alignment = StringAlignment.Far;
							GraphicHelper.DrawTextInCell (graphicDrawingArea, Args.FirstRowLabel, font, 
								ptFirstLabel, ptSecondRight, GraphicConstants.TextColor, format,
								FontStyle.Regular, false, VisibleRect);
						}
					}
        }
      }
    }

    private void DrawVerticalLines (Graphics graphicDrawingArea)
    {
      m_listLinesVertical.Clear ();

      DrawFirstColumn (graphicDrawingArea);
      DrawLastColumns (graphicDrawingArea);
    }

    private void DrawFirstColumn (Graphics graphicDrawingArea)
    {
      int nBottomMax = (Args.RowsCount + 2) * RowHeight + DrawingRect.Top;
      // The column stops at the lowest of the visible area, the drawing area and the line below
      // the last row.
      int nBottom = Math.Min (VisibleRect.Bottom, Math.Min (DrawingRect.Bottom, nBottomMax));

      Point ptFirstLeft = new Point (DrawingRect.Left, DrawingRect.Top + RowHeight);
      Point ptFirstBottom = new Point (DrawingRect.Left, nBottom);
  
      int nFirstColumnWidth = GetFirstColumnWidth (graphicDrawingArea);

      Point ptSecondTop = new Point (nFirstColumnWidth, DrawingRect.Top + RowHeight);
      Point ptSecondBottom = new Point (nFirstColumnWidth, nBottom);

      Pen pen = new Pen (GraphicConstants.LinesColor);

      try
      {
        Line lineFirst = new Line (ptFirstLeft, ptFirstBottom);
        // Inserting at 0 and 1 right after the list was cleared keeps the left border and the
        // row-text edge at fixed indexes.
        m_listLinesVertical.Insert (0,lineFirst);
        GraphicHelper.DrawLine (graphicDrawingArea,pen,ptFirstLeft, 
          ptFirstBottom, VisibleRect, (int)fScaleCoef);
  
        Line lineSecond = new Line (ptSecondTop, ptSecondBottom);
        m_listLinesVertical.Insert (1,lineSecond);
        GraphicHelper.DrawLine (graphicDrawingArea,pen, ptSecondTop, 
          ptSecondBottom, VisibleRect, (int) fScaleCoef);
      }
      finally
      {
        if (pen != null)
          pen.Dispose ();
      }

    }

    private void DrawLastColumns (Graphics graphicDrawingArea)
    {
      int nBottomMax = (Args.RowsCount + 2) * RowHeight + DrawingRect.Top;
      int nBottom = Math.Min (VisibleRect.Bottom, Math.Min (DrawingRect.Bottom, nBottomMax));
  
      int nFirstColumnWidth = GetFirstColumnWidth (graphicDrawingArea);
      // ColumnsCount + 1 equal widths share the space right of the row-text column; e.g. Right
      // 300, Left 0, first width 80 and 3 columns give 55, and lines at 135, 190, 245 and 300.
      float fColumnWidth = (float)(DrawingRect.Right - nFirstColumnWidth - DrawingRect.Left)
        / (Args.ColumnsCount + 1);

      Pen pen = new Pen (GraphicConstants.LinesColor);
      try
      {
        for (int colIndex = 0; colIndex <= Args.ColumnsCount; colIndex++)
        {
          int nXCoordinate = nFirstColumnWidth + (int) (fColumnWidth * (colIndex + 1));
  
          DrawVertLineLabel (graphicDrawingArea, fColumnWidth, nXCoordinate, colIndex);
          DrawColumnLine (graphicDrawingArea, colIndex, nXCoordinate, nBottom, pen);
        }
      }
      finally
      {
        if (pen != null)
          pen.Dispose ();
      }
    }

    private void DrawColumnsLabels (Graphics graphicDrawingArea)
    {
      // Covers the band from y = 0 to RowHeight with the background before the labels are written
      // into it.
      graphicDrawingArea.FillRectangle(new SolidBrush(GraphicConstants.BackgroundColor), 0, 0 , 
        DrawingRect.Width, RowHeight);
      for (int nLineIndex = 0; nLineIndex < m_listLinesVertical.Count; nLineIndex++)
      {
        // Entries 0 and 1 are the row-text column edges, which take no label; the label index is
        // the column line index, hence nLineIndex - 2.
        if (nLineIndex == 0 || nLineIndex == 1)
          continue;

        int nFirstColumnWidth = GetFirstColumnWidth (graphicDrawingArea);
        float fColumnWidth = (float)(DrawingRect.Right - nFirstColumnWidth - DrawingRect.Left)
          / (Args.ColumnsCount + 1);

      
        DrawVertLineLabelOnTop (graphicDrawingArea, fColumnWidth,
          m_listLinesVertical[nLineIndex].ptBegin.X, nLineIndex - 2);
      }
    }


    private void DrawVertLineLabel (Graphics graphicDrawingArea, float fWidth, 
      int nXCoordinate, int nLineIndex)
    {
      // The label box is centred on the column line and one column wide, so labels name lines
      // rather than the spaces between them.
      Point ptLTVert = new Point ((int)(nXCoordinate - fWidth/2), DrawingRect.Top);
      Point ptRBVert = new Point ((int)(nXCoordinate + fWidth/2), DrawingRect.Top + RowHeight);

      if (Args.ColumnLabels.Count > nLineIndex)
      {
        StringFormat format = new StringFormat (StringFormatFlags.NoClip);
        format.Alignment = StringAlignment.Center;
        GraphicHelper.DrawTextInCell (graphicDrawingArea, Args.ColumnLabels [nLineIndex], 
          Args.TextFont, ptLTVert, ptRBVert, GraphicConstants.TextColor, format,FontStyle.Regular,
          true, VisibleRect);
      }
    }

    private void DrawVertLineLabelOnTop (Graphics graphicDrawingArea, float fWidth, 
    int nXCoordinate, int nLineIndex)
    {
      // Same box as DrawVertLineLabel but pinned to the top of the surface instead of
      // DrawingRect.Top.
      Point ptLTVert = new Point ((int)(nXCoordinate - fWidth/2), 0);
      Point ptRBVert = new Point ((int)(nXCoordinate + fWidth/2), RowHeight);

      if (Args.ColumnLabels.Count > nLineIndex)
      {
        StringFormat format = new StringFormat (StringFormatFlags.NoClip);
        format.Alignment = StringAlignment.Center;
        GraphicHelper.DrawTextInCell (graphicDrawingArea, Args.ColumnLabels [nLineIndex], 
          Args.TextFont, ptLTVert, ptRBVert, GraphicConstants.TextColor, format,FontStyle.Regular, 
          true, VisibleRect);
      }
    }

    private void DrawColumnLine (Graphics graphicDrawingArea, int nColIndex,
     int nXCoordinate, int nYBottom, Pen pen) 
    {
      Point ptBeginVertLine = new Point (nXCoordinate, DrawingRect.Top + RowHeight);
      Point ptEndVertLine   = new Point (nXCoordinate, nYBottom);

      // The last line is placed exactly on DrawingRect.Right, whatever truncated x was computed
      // for it.
      if (nColIndex == Args.ColumnsCount)
      {
        ptBeginVertLine.X = DrawingRect.Right;
        ptEndVertLine.X   = DrawingRect.Right;
      }
							  
      Line lineCol = new Line (ptBeginVertLine, ptEndVertLine);
      // Inserting at nColIndex + 2, after the two first-column entries, keeps list order equal to
      // column order.
      m_listLinesVertical.Insert (nColIndex + 2, lineCol);

      GraphicHelper.DrawLine (graphicDrawingArea, pen, ptBeginVertLine, 
        ptEndVertLine, VisibleRect, (int)fScaleCoef);
    }

    private void DrawHorizontalLines (Graphics graphicDrawingArea)
    {
      m_listLinesHorizontal.Clear ();
      using (Pen pen = new Pen (GraphicConstants.LinesColor))
      {
        for (int i = 0; i <= Args.RowsCount + 1; i++)
        {
          // A line below DrawingRect.Bottom ends the loop, so the list can be shorter than
          // RowsCount + 2 and points on the missing lines then fail validation.
          Point ptHorLeft  = new Point (DrawingRect.Left,
            RowHeight * (i+1) + DrawingRect.Top);
          Point ptHorRight = new Point (DrawingRect.Right,
            RowHeight * (i+1) + DrawingRect.Top);

          //	не все строки помещаются в выделенное под таблицу место
          //	отображаем только то, что удалось
          if (ptHorRight.Y > DrawingRect.Bottom)
            break;

          GraphicHelper.DrawLine (graphicDrawingArea, pen, ptHorLeft, ptHorRight,
            VisibleRect, (int)fScaleCoef);

          Line lineHor = new Line (ptHorLeft, ptHorRight);
          // After the Clear above, the list holds fewer than RowsCount + 2 entries inside this
          // loop, so each drawn line is stored at index i.
          if (m_listLinesHorizontal.Count != Args.RowsCount + 2)
            m_listLinesHorizontal.Insert (i, lineHor);

          // Row text k sits between horizontal lines k + 1 and k + 2, left of the row-text edge;
          // the first two lines frame the corner cell instead.
          if (i >= 2)
          {
            Point ptFirstLeft = GraphicHelper.LinesIntersect (m_listLinesHorizontal [i-1], 
              m_listLinesVertical [0]);
            
            Point ptFirstRight = GraphicHelper.LinesIntersect (m_listLinesHorizontal [i], 
              m_listLinesVertical [1]);

            if (i-2 < Args.TextsColumn0.Count && i-2 >= 0)
            {
              GraphicHelper.DrawTextInCell (graphicDrawingArea, Args.TextsColumn0[i - 2],
                Args.TextFont, ptFirstLeft, ptFirstRight, VisibleRect);
            }
          }
        }
      }
    }

    private int GetFirstColumnWidth (Graphics graphicDrawingArea)
    {
      float fMaxWidth = 0;
      foreach (string strShow in Args.TextsColumn0)
      {
        SizeF size = graphicDrawingArea.MeasureString (strShow, Args.TextFont);

        if (size.Width > fMaxWidth)
          fMaxWidth = size.Width;
      }

      // Left border plus 4, the widest row text truncated, and 1; e.g. Left 0 and a widest text of
      // 70.8 give 75. The measure uses whatever page unit the Graphics currently has.
      return  DrawingRect.Left + (int)(3+1) + (int)fMaxWidth + 1;
    }
  }
}
