/*
 * Draws a two-column table of header rows, with bold texts from listTextsColumn0 on the left and
 * texts from listTextsColumn1 on the right, split by a vertical line placed just past the widest
 * bold left text. AdjustDefaultValues fills in the row count and the drawing rectangle, and
 * ScaleHeight rescales the row height. Draw then renders the frame, one horizontal line per row
 * boundary and the cell texts, passing VisibleRect and the scale value to GraphicHelper for each
 * line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using STmodConstants;

namespace MideTo
{
  public class GraphicHeader
  {
    public class Arguments
    {
      public int               RowsCount;
      public List<string>      listTextsColumn0 = new List<string> ();
      public List<string>      listTextsColumn1 = new List<string> ();
      public Font							 TextFont = GraphicConstants.defaultFont;
    }

    public Arguments      Args;
    public Rectangle      DrawingRect;
    private  int  ScaleCoef;
    private  int  RowHeight = GraphicConstants.RowHeight;
    public Rectangle VisibleRect {
      get {return m_visibleRect;} 
      set {m_visibleRect = value;}
    }
    private Rectangle m_visibleRect;

    public GraphicHeader ()
    {
      DrawingRect = new Rectangle ();
      Args = new Arguments ();
      Args.listTextsColumn0 = new List<string> ();
      Args.listTextsColumn1 = new List<string> ();
      Args.TextFont = GraphicConstants.defaultFont;
      VisibleRect = new Rectangle ();
    }

    public void Draw (Graphics graphicDrawingArea)
    {
      if (Args.RowsCount == 0)
        return;

      int nBottom;
      // Rows are laid out from y = 0, not from DrawingRect.Top; e.g. RowHeight 20, 3 rows and a
      // bottom of 50 make the vertical lines end at 50 instead of 60.
      nBottom = Math.Min (RowHeight*Args.RowsCount, DrawingRect.Bottom);
  
      int nMidLintPos = GetHeaderMidLinePos (graphicDrawingArea);

      using (Pen pen = new Pen (GraphicConstants.LinesColor))
      {
        Point ptFirstFrameLeftTop     = new Point (DrawingRect.Left, DrawingRect.Top); 
        Point ptFirstFrameLeftBottom  = new Point (DrawingRect.Left, nBottom); 
        Point ptFirstFrameMiddleTop     = new Point (nMidLintPos, DrawingRect.Top); 
        Point ptFirstFrameMiddleBottom  = new Point (nMidLintPos, nBottom); 
        Point ptFirstFrameRightTop    = new Point (DrawingRect.Right, DrawingRect.Top); 
        Point ptFirstFrameRightBottom = new Point (DrawingRect.Right, nBottom); 
                       
        GraphicHelper.DrawLine (graphicDrawingArea,pen,
          ptFirstFrameLeftTop,ptFirstFrameLeftBottom, VisibleRect, ScaleCoef);
        GraphicHelper.DrawLine (graphicDrawingArea,pen,
          ptFirstFrameMiddleTop,ptFirstFrameMiddleBottom, VisibleRect, ScaleCoef);
        GraphicHelper.DrawLine (graphicDrawingArea,pen,
          ptFirstFrameRightTop,ptFirstFrameRightBottom, VisibleRect, ScaleCoef);
  
        // Runs RowsCount + 1 times so the boundary below the last row is drawn too; row i spans
        // RowHeight*i to RowHeight*(i+1), and lines below DrawingRect.Bottom are skipped.
        for (int i = 0; i <= Args.RowsCount; i++)
        {
          if ((RowHeight*i) > DrawingRect.Bottom)
            continue;

          // Whatever the point names say, the left cell spans ptFrameLeft to ptFrameRightTwo (left
          // edge to mid line) and the right cell spans ptFrameRight to ptFrameLeftThree (mid line
          // to right edge).
          Point ptFrameLeft      = new Point (DrawingRect.Left, (RowHeight*i)); 
          Point ptFrameRight     = new Point (nMidLintPos,  (RowHeight*i)); 
          Point ptFrameRightTwo  = new Point (nMidLintPos,  (RowHeight*(i+1))); 
          Point ptFrameLeftTwo   = new Point (DrawingRect.Right, (RowHeight*i)); 
          Point ptFrameLeftThree = new Point (DrawingRect.Right, (RowHeight*(i+1))); 
          
          GraphicHelper.DrawLine (graphicDrawingArea,pen,
            ptFrameLeft,ptFrameLeftTwo, 
            VisibleRect, ScaleCoef);
        
          if (i < Args.RowsCount)
          {
            // Either text list may be shorter than RowsCount; rows past its end leave that cell
            // empty.
            if (Args.listTextsColumn0.Count > i)
            {
              GraphicHelper.DrawTextInCell (graphicDrawingArea, Args.listTextsColumn0[i], Args.TextFont, 
								ptFrameLeft, ptFrameRightTwo, GraphicConstants.TextColor, null,
                FontStyle.Bold, true, VisibleRect); 
            }
            if (Args.listTextsColumn1.Count > i)
            {
              GraphicHelper.DrawTextInCell (graphicDrawingArea, Args.listTextsColumn1[i], Args.TextFont, 
                ptFrameRight, ptFrameLeftThree, VisibleRect); 
            }
          }
        }
      }
    }

    public void ScaleHeight (float fScaleCoef)
    {
			// The fraction is dropped from the scale passed to the line helper (1.5 becomes 1) but
			// kept for the height (20 becomes 30), and each call multiplies the current RowHeight
			// again.
			ScaleCoef = (int)fScaleCoef;
			RowHeight = (int)(RowHeight * fScaleCoef);
    }

    public void AdjustDefaultValues ()
    {
      // With no explicit row count the left-column texts set it; if that list is empty too, Draw
      // draws nothing.
      if (Args.RowsCount == 0)
        Args.RowsCount = Args.listTextsColumn0.Count;

      DrawingRect.X     = 0;
      DrawingRect.Y     = 0;
      DrawingRect.Width = 300;

      // A preset height is kept; otherwise one extra row is reserved, e.g. 3 rows of 20 give 80.
      if (DrawingRect.Height == 0)
        DrawingRect.Height = (Args.RowsCount+1)*RowHeight;
    }


    private int GetHeaderMidLinePos (Graphics graphicDrawingArea)
    {
      // Switches the shared Graphics to pixel units, which stays in effect for later drawing, and
      // measures with a bold copy of TextFont because the left texts are drawn bold; e.g. a widest
      // width of 87.6 with Left 0 gives 87 + 5 = 92.
      graphicDrawingArea.PageUnit = GraphicsUnit.Pixel;
      float fMaxWidth = 0;
      using ( Font tempFont = new Font (Args.TextFont, FontStyle.Bold))
      {
        foreach (string strShow in Args.listTextsColumn0)
        {
          SizeF size = graphicDrawingArea.MeasureString (strShow, tempFont);
  
          if (size.Width > fMaxWidth)
            fMaxWidth = size.Width;
        }
      }

      int nWidth = (int)fMaxWidth;
      return nWidth + (4+1) + DrawingRect.Left;
    }

  }
}
