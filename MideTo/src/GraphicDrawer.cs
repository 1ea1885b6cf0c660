/*
 * Lays out and paints a header, a table and a legend stacked top to bottom, passing size,
 * position, font, scale and visibility settings on to each part. Each lower part's defaults come
 * from the bottom edge of the part above it, so configure header, table and legend in that order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MideTo
{
	public class GraphicDrawer
	{
		~GraphicDrawer()
		{
		}

		public int					RowHeight { get { return GraphicConstants.RowHeight; } }
		public Rectangle VisibleRect { get { return m_visibleRect; } set { m_visibleRect = value; } }

		/// <summary>
		/// Clears to the background colour, then paints header, table and legend in that order, so
		/// later parts cover earlier ones where they overlap; only the table receives bDrawHeader.
		/// </summary>
		public void Draw(Graphics drawingArea, bool bDrawHeader)
		{
			DrawBackGround(drawingArea);
			graphicHeader.Draw(drawingArea);
			graphicTable.Draw(drawingArea, bDrawHeader);
			graphicLegend.Draw(drawingArea);
		}

		public void Draw(Graphics drawingArea)
		{
			DrawBackGround(drawingArea);
			graphicHeader.Draw(drawingArea);
			graphicTable.Draw(drawingArea);
			graphicLegend.Draw(drawingArea);
		}

		private void DrawBackGround(Graphics graphicDrawingArea)
		{
			graphicDrawingArea.Clear(GraphicConstants.BackgroundColor);
		}

		public void			SetHeaderArgs(GraphicHeader.Arguments args)
		{ 
			graphicHeader.Args = args;  
			graphicHeader.AdjustDefaultValues();
		}
		public void			SetHeaderPos(Rectangle rect)					{ graphicHeader.DrawingRect = rect; }

		/// <summary>
		/// Uses the header's bottom edge, so position the header before this call.
		/// </summary>
		public void			SetTableArgs(GraphicTable.Arguments args)
		{
			graphicTable.Args = args;
			graphicTable.AdjustDefaultValues(graphicHeader.DrawingRect.Bottom);
		}
		public void			SetTablePos(Rectangle rect)						{ graphicTable.DrawingRect = rect; }

		/// <summary>
		/// Uses the table's bottom edge, so position the table before this call.
		/// </summary>
		public void			SetLegendArgs(GraphicLegend.Arguments args)
		{
			graphicLegend.Args = args;
			graphicLegend.AdjustDefaultValues(graphicTable.DrawingRect.Bottom);
		}
		public void			SetLegendPos(Rectangle rect)					{ graphicLegend.DrawingRect = rect; }

		/// <summary>
		/// The header gets half the width, while the table and legend get two pixels less; 800
		/// gives 400, 798 and 798.
		/// </summary>
		public void			SetWidth(int nWidth)							
		{
			graphicHeader.DrawingRect.Width = nWidth/2; 
			graphicTable.DrawingRect.Width = nWidth - 2; 
			graphicLegend.DrawingRect.Width = nWidth - 2; 
		}

		public void			SetFont(Font font)
		{
			graphicHeader.Args.TextFont = font;
			graphicTable.Args.TextFont = font;
			graphicLegend.Args.TextFont = font;
		}

		public int			GetBottom()										{ return graphicLegend.DrawingRect.Bottom; }

		/// <summary>
		/// After each part scales itself, the header's X and height are multiplied again here and
		/// truncated; with 1.5, an X of 11 becomes 16.
		/// </summary>
		public void			ScaleHeight(float fScaleCoef)
		{
			graphicHeader.ScaleHeight(fScaleCoef);
			graphicTable.ScaleHeight(fScaleCoef);
			graphicLegend.ScaleHeight(fScaleCoef);

			graphicHeader.DrawingRect.X = (int)(graphicHeader.DrawingRect.X * fScaleCoef);
			graphicHeader.DrawingRect.Height = (int)(graphicHeader.DrawingRect.Height * fScaleCoef);
		}

		public void			MoveDrawingRectUp(int nMoveValue)
		{
			graphicHeader.DrawingRect.Y -= nMoveValue;
			graphicTable.DrawingRect.Y -= nMoveValue;
			graphicLegend.DrawingRect.Y -= nMoveValue;
		}

		public void			SetVisibleRect(Rectangle rect)				
		{ 
			graphicHeader.VisibleRect = rect;
			graphicTable.VisibleRect = rect;
			graphicLegend.VisibleRect = rect;
		}

		private GraphicHeader graphicHeader = new GraphicHeader();
		private GraphicTable graphicTable = new GraphicTable();
		private GraphicLegend graphicLegend = new GraphicLegend();

		private Rectangle m_visibleRect = new Rectangle();

	}
}
