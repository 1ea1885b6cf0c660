/*
 * A Windows Forms base window that paints its own frame. It draws the border, a title bar tiled
 * from a header bitmap, the icon, the caption text and minimize/maximize/close buttons from image
 * resources. WndProc intercepts non-client messages: it shrinks the default caption during size
 * calculation, repaints on paint and activation, and maps cursor points into the button rectangles
 * to swap hover or pressed images, start drags, or change WindowState. DrawButtons rebuilds the
 * button rectangles on each paint, and DrawTitlebar sets m_nTitlebarHeight; every hit test reads
 * both. A 200 ms timer re-runs the hover logic with the cursor position so tooltips appear without
 * mouse movement.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using STmodConstants;

namespace MideTo
{
	/// <summary>
	/// Derived forms inherit the drawn frame; InitializeComponent turns ControlBox off so only the
	/// drawn buttons appear in the caption.
	/// </summary>
	public class DalbezaForm : Form
	{
		#region API

		/// <summary>
		/// Returns a DC for the whole window, including the non-client area; every caller in this
		/// class pairs it with ReleaseDC.
		/// </summary>
		[DllImport("user32.dll")]
		public static extern IntPtr GetWindowDC(IntPtr ptr);

		[DllImport("user32.dll")]
		public static extern long SendMessage(IntPtr hWnd,	int msg,long wParam,long lParam);

		[DllImport("user32.dll")]
		public static extern IntPtr ReleaseDC(IntPtr hWnd,IntPtr hDc);

		/// <summary>
		/// Win32 non-client message ids. HTCAPTION is the caption hit-test code, and SC_DRAGMOVE is
		/// sent as a WM_SYSCOMMAND wParam so the default procedure starts a window move.
		/// </summary>
		private const int WM_NCPAINT = 0x0085;
		private const int WM_NCACTIVATE = 0x0086;
		private const int WM_NCMOUSEMOVE = 0x00A0;
		private const int WM_NCLBUTTONUP = 0x00A2;
		private const int WM_NCUAHDRAWCAPTION = 0x00AE;
		private const int WM_NCMOUSELEAVE = 0x02A2;
		private const int HTCAPTION = 2;
		private const int SC_DRAGMOVE = 0xF012;

		#endregion

		#region
		/// <summary>
		/// Button hit rectangles. They are compared with points whose X is client-relative and
		/// whose Y is client-relative plus m_nTitlebarHeight.
		/// </summary>
		private Rectangle m_btnCloseRect;
		private Rectangle m_btnMinimizeRect;
		private Rectangle m_btnMaximizeRect;

		/// <summary>
		/// Read-only access to the rectangles from the last DrawButtons call; they are empty until
		/// the first paint.
		/// </summary>
		public Rectangle CloseRect
		{
			get{return m_btnCloseRect;}
		}
		public Rectangle MinimizeRect
		{
			get{return m_btnMinimizeRect;}
		}
		public Rectangle MaximizeRect
		{
			get{return m_btnMaximizeRect;}
		}

		/// <summary>
		/// Message Processing routine
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m)
		{
			// Cases that end in return skip base.WndProc entirely; cases that end in break pass
			// the possibly rewritten message on to it.
			switch(m.Msg)
			{
				// calculating client area size - raised when needd client rectangle
				case CommonWindowsMessages.WM_NCCALCSIZE:
					// With a nonzero wParam, lParam points to NCCALCSIZE_PARAMS; its first
					// rectangle is edited, written back, and then base processing computes the
					// client area from the raised Top.
					if (m.WParam != IntPtr.Zero)
					{
						NCCALCSIZE_PARAMS pNCCALCSIZE_PARAMS = (NCCALCSIZE_PARAMS)Marshal.PtrToStructure(m.LParam, typeof(NCCALCSIZE_PARAMS));			
						AdjustClientRect(ref pNCCALCSIZE_PARAMS.rcNewWindow);
						Marshal.StructureToPtr(pNCCALCSIZE_PARAMS, m.LParam, false);
					}
					else
					{
						int ClientHeight;
						ClientHeight = this.ClientSize.Height;

						// With a zero wParam, lParam points to a single RECT, which gets the same
						// adjustment.
						RECT pRECT = (RECT)Marshal.PtrToStructure(m.LParam, typeof(RECT));			
	
						AdjustClientRect(ref pRECT);
						Marshal.StructureToPtr(pRECT, m.LParam, false);

						ClientHeight = this.ClientSize.Height;
					}

					m.Result = new IntPtr(1);
					break;

				// The whole frame is painted here and base is skipped, so the system frame is
				// never drawn over it.
				case WM_NCPAINT:
					Main_OnNcPaint(m.HWnd);
					m.Result = IntPtr.Zero;
					return;

				// A double-click anywhere in the non-client area toggles between maximized and
				// normal; returning skips the default double-click handling.
				case CommonWindowsMessages.WM_NCLBUTTONDBLCLK:
					if (this.WindowState == FormWindowState.Maximized)
						this.WindowState = FormWindowState.Normal;
					else
						this.WindowState = FormWindowState.Maximized;

					return;

				case CommonWindowsMessages.WM_NCHITTEST:
					
					// lParam packs screen coordinates, and the Point below is built with LoWord as
					// X and HiWord as Y. Base still runs afterwards, so the hit-test result stays
					// the default one; this call only refreshes hover images, tooltips and
					// buttons.
					int HTpoint = (int)m.LParam;
					int HTx = CommonWindowsMessages.HiWord(HTpoint);
					int HTy = CommonWindowsMessages.LoWord(HTpoint);

					Point NCHTpt = new Point(HTy, HTx);
					Main_OnNcHittest(NCHTpt, m.HWnd);
					break;

				// The frame is repainted on activation changes and base is skipped, so no default
				// active or inactive caption appears. The result is 1 when wParam is 0, which lets
				// deactivation proceed.
				case WM_NCACTIVATE:
					Main_OnNcPaint(m.HWnd);
					
					m.Result = IntPtr.Zero;

					int wParam = (int)m.WParam;

					if (wParam == 0)
						m.Result = new IntPtr(1);

					return;
					
				// When the cursor leaves the non-client area, all three buttons return to their
				// normal _00 images, with the restore image while maximized, and only the buttons
				// are redrawn.
				case WM_NCMOUSELEAVE:

					m_btnClose = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Close_00");
					m_btnMinimize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Minimize_00");

					if (this.WindowState == FormWindowState.Maximized)
					{
						m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_ResDown_00");
					}
					else
					{
						m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Maximize_00");
					}

					IntPtr hDC = GetWindowDC(m.HWnd);
					Graphics g = Graphics.FromHdc(hDC);

					int BorderWidth = (this.Width - this.ClientSize.Width) / 2;
					int TitleBarHeight = this.Height - this.ClientSize.Height - BorderWidth * 2;

					this.DrawButtons(ref g);
	
					ReleaseDC(m.HWnd, hDC);
					g.Dispose();
					break;

				case CommonWindowsMessages.WM_NCLBUTTONDOWN:

					// Clicks on the drawn buttons arrive as HTCAPTION because base hit-testing
					// sees them as caption. The pressed _02 image is chosen for the button under
					// the point.
					if (((int)m.WParam) == HTCAPTION)
					{
						int lpoint = (int)m.LParam;
						int tx = CommonWindowsMessages.HiWord(lpoint);
						int ty = CommonWindowsMessages.LoWord(lpoint);

						Point TBpt = new Point(ty, tx);

						// Converting to client coordinates and adding the title bar height puts
						// the point in the same space as the button rectangles.
						TBpt = this.PointToClient(TBpt);																				

						TBpt.Y += m_nTitlebarHeight;

						if (m_btnMinimizeRect.Contains(TBpt))
						{
							m_btnMinimize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Minimize_02");
						}

						if (m_btnMaximizeRect.Contains(TBpt))
						{
							if (this.WindowState == FormWindowState.Maximized)
							{
								m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_ResDown_02");								
							}
							else
							{
								m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Maximize_02");
							}
						}

						if (m_btnCloseRect.Contains(TBpt))
						{
							m_btnClose = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Close_02");
						}

						this.Capture = false;

						// Returning before base keeps the default caption press from starting;
						// dragging is started from WM_NCMOUSEMOVE instead.
						m.Result = new IntPtr(0);
						return;
					}

					break;

				case CommonWindowsMessages.WM_SYSCOMMAND:					
					// Only a wParam of exactly 2 is swallowed with capture released; every other
					// system command, including the SC_DRAGMOVE rewrite below, reaches base.
					if (((int)m.WParam) == 2)
					{						
						this.Capture = false;

						m.Result = new IntPtr(0);
						return;
					}
					break;
				case WM_NCMOUSEMOVE:
					int dlParam = (int)m.LParam;
					int dly = CommonWindowsMessages.HiWord(dlParam);
					int dlx = CommonWindowsMessages.LoWord(dlParam);

					Point NCLBTnpt = new Point(dlx, dly);

					NCLBTnpt = this.PointToClient(NCLBTnpt);																				

					NCLBTnpt.Y += m_nTitlebarHeight;
								
					// A move outside all three buttons with the left button held, no capture and a
					// non-maximized window is rewritten in place into WM_SYSCOMMAND/SC_DRAGMOVE.
					// The break then hands it to base, which starts the move, so maximized windows
					// cannot be dragged.
					if (!m_btnCloseRect.Contains(NCLBTnpt) && !m_btnMaximizeRect.Contains(NCLBTnpt) && !m_btnMinimizeRect.Contains(NCLBTnpt))
					{
						if (MouseButtons == MouseButtons.Left && !this.Capture && this.WindowState != FormWindowState.Maximized)
						{
							m.Msg = CommonWindowsMessages.WM_SYSCOMMAND;
							
							m.WParam = new IntPtr(SC_DRAGMOVE);
						}
					}
					
					break;

				case WM_NCLBUTTONUP:

					// Releasing over a button performs its action. Minimize acts only when
					// ShowMinimize is set; the tests are independent, so each rectangle is checked
					// against the same point.
					if (((int)m.WParam) == HTCAPTION)
					{
						int lpoint = (int)m.LParam;
						int tx = CommonWindowsMessages.HiWord(lpoint);
						int ty = CommonWindowsMessages.LoWord(lpoint);

						Point LBpt = new Point(ty, tx);

						LBpt = this.PointToClient(LBpt);																				

						LBpt.Y += m_nTitlebarHeight;

						if (m_btnCloseRect.Contains(LBpt))
						{
							this.Close();
						}

						if (m_btnMaximizeRect.Contains(LBpt))
						{
							if (this.WindowState == FormWindowState.Maximized)
							{
								this.WindowState = FormWindowState.Normal;							
							}
							else
							{
								this.WindowState = FormWindowState.Maximized;
							}
						}

						if (m_btnMinimizeRect.Contains(LBpt) && ShowMinimize)
						{
							this.WindowState = FormWindowState.Minimized;
						}
					}

					break;

				case WM_NCUAHDRAWCAPTION:
					// Result 0 and no base call, so the default handler for this caption-drawing
					// message never runs.
					m.Result = new IntPtr(0);
					return;

			}

			base.WndProc (ref m);			
		}

		/// <summary>
		/// Paints the collapsed bar of a minimized MDI child: black outline, title bar fill, icon,
		/// shortened caption, then the buttons at the *Min offsets. Example: "Customers" becomes
		/// "Custom...", while "Log" becomes "Log...".
		/// </summary>
		private void DrawMinimized()
		{
			// (1) allocate the memory for the graphics, brushes,pens and fonts
			IntPtr hDC = GetWindowDC(this.Handle);			
			Graphics g = Graphics.FromHdc(hDC);
			SolidBrush TitleBarBrush = new SolidBrush(TitleBarColor);
			Pen pen = new Pen(Color.Black);		

			g.DrawRectangle(pen, 0, 0,this.Width - 1, this.Height - 1);
			g.FillRectangle(TitleBarBrush,1,1,this.Width - 2, this.Height - 2);

			// Example: with Height 26 and a 16-pixel icon, ylocation = 13 - 8 = 5, so the icon has
			// a 5-pixel margin both left and top.
			int ylocation = this.Height / 2 - this.Icon.Height / 2;

			g.DrawIcon(this.Icon, ylocation , ylocation);
			
			// Adding '...' TO indicate text is cut
			String strText = this.Text.Substring(0, Math.Min(6, this.Text.Length)) + "...";

			Brush BRU = new SolidBrush(Color.FromArgb(0, 0, 0));

			g.DrawString(strText, font, BRU, new Point(ylocation + Icon.Width + 3, ylocation + 3));
										
			// DrawButtons reads these fields, so they must be set before DrawSystemButtons, which
			// opens its own DC.
			this.MinBtnOffset = MinBtnOffsetMin;
			this.MaxBtnOffset = MaxBtnOffsetMin;
			this.CloseBtnOffset = CloseBtnOffsetMin;

			DrawSystemButtons();
							
			// release all allocated objects
			ReleaseDC(this.Handle, hDC);			
			g.Dispose();
		}

		/// <summary>
		/// Takes a screen point, sets the hover image (_01) or normal image (_00) per button, and
		/// tracks tooltips. nToolTipState is 1 for Close, 2 for Restore, 3 for Maximize, 4 for
		/// Minimize and -1 for none. Both WM_NCHITTEST and the timer call it.
		/// </summary>
		protected void Main_OnNcHittest(Point pt,IntPtr hWnd)
		{
			pt = this.PointToClient(pt);																				

			pt.Y += m_nTitlebarHeight;

			bool bShowTooltip = false;

			if (m_btnCloseRect.Contains(pt))
			{
				m_btnClose = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Close_01");

				// On entering a new button, ShowTime restarts unless a tooltip is visible. In that
				// case only bToolTipShown is cleared, so the next tip can appear as soon as the
				// old ShowTime is over 2 s past.
				if (this.nToolTipState != 1)
				{
					strTooltipText = "Close";
					this.nToolTipState = 1;

					if (bToolTipShown == false)
						ShowTime = System.DateTime.Now;
					else
						bToolTipShown = false;
				}

				bShowTooltip = true;
			}
			else 
            {
			    m_btnClose = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Close_00");
            }

			if (m_btnMaximizeRect.Contains(pt))
			{
				if (this.WindowState == FormWindowState.Maximized)
				{
					m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_ResDown_01");

					if (this.nToolTipState != 2)
					{
						strTooltipText = "Restore";
						this.nToolTipState = 2;

						if (bToolTipShown == false)
							ShowTime = System.DateTime.Now;
						else
							bToolTipShown = false;
					}

					bShowTooltip = true;
				}
				else
				{
					m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Maximize_01");

					if (this.nToolTipState != 3)
					{
						strTooltipText = "Maximize";
						this.nToolTipState = 3;

						if (bToolTipShown == false)
							ShowTime = System.DateTime.Now;
						else
							bToolTipShown = false;
					}

					bShowTooltip = true;
				}
			}
			else if (this.WindowState == FormWindowState.Maximized)
			{
				m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_ResDown_00");
			}
			else
			{
				m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Maximize_00");
			}
			
			if (m_btnMinimizeRect.Contains(pt))
			{
				m_btnMinimize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Minimize_01");

				if (this.nToolTipState != 4)
				{
					strTooltipText = "Minimize";

					if (bToolTipShown == false)
						ShowTime = System.DateTime.Now;
					else
						bToolTipShown = false;

					this.nToolTipState = 4;
				}

				bShowTooltip = true;
			}
			else
			{
				m_btnMinimize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Minimize_00");
			}

			// A positive state means a button was hovered on the previous call; leaving every
			// button hides the tip and resets the state and timing.
			if (bShowTooltip == false && this.nToolTipState > 0)
			{
				this.nToolTipState = -1;
				ShowTime = System.DateTime.Now;
				tt.Hide(this);
				bToolTipShown = false;
			}

			if (bToolTipShown == false)
			{
				// A tip appears only after the cursor stays on one button for more than 2 s. Ticks
				// 200 ms apart re-check this, so the first tick past the limit shows it.
				if (bShowTooltip == true && System.DateTime.Now - ShowTime > new TimeSpan(0,0,2))
				{					
					Point pt2 = new Point(pt.X, pt.Y);

					// Places the tip right of the hotspot and below the part of the cursor image
					// that lies under the hotspot.
					pt2.X = pt2.X + this.Cursor.HotSpot.X;
					pt2.Y = pt2.Y + (this.Cursor.Size.Height - this.Cursor.HotSpot.Y);
						

					tt.Show(strTooltipText, this, pt2);
					bToolTipShown = true;
				}
			}
		
			IntPtr hDC = GetWindowDC(hWnd);
			Graphics g = Graphics.FromHdc(hDC);
			
			DrawButtons(ref g);

			ReleaseDC(hWnd, hDC);
			g.Dispose();
		}

		protected void Main_OnNcPaint(IntPtr HWnd)
		{
			// Minimized MDI children get the compact bar only; no borders or tiled title bar are
			// drawn.
			if(IsMdiChild && this.WindowState == FormWindowState.Minimized)
			{
				DrawMinimized();
				return;
			}

			IntPtr hDC = GetWindowDC(HWnd);
			Graphics g = Graphics.FromHdc(hDC);
		
			int BorderWidth = (this.Width - this.ClientSize.Width) / 2;
			int TitleBarHeight = this.Height - this.ClientSize.Height - BorderWidth * 2;

			SolidBrush BorderBrush;
			Pen pen = new Pen(Color.FromArgb(0, 0, 0));

			BorderBrush = new SolidBrush(BorderColor);

			// Order matters: borders first, then the title bar over the top strip, then the
			// buttons last so they sit on the header bitmap.
			DrawFrameBorders(ref BorderBrush, ref pen, ref g);

			BorderBrush = new SolidBrush(TitleBarColor);

			DrawTitlebar(ref BorderBrush, ref pen, ref g);

			BorderBrush = new SolidBrush(BorderColor);

			DrawButtons(ref g);
	
			ReleaseDC(HWnd, hDC);
			g.Dispose();
		}

		/// <summary>
		/// The side strips start at m_nTitlebarHeight, leaving the top strip to DrawTitlebar, and a
		/// 1-pixel black outline is drawn around the whole window.
		/// </summary>
		private void DrawFrameBorders(ref SolidBrush brush, ref Pen pen, ref Graphics g)
		{
			// (2) Drawing left border
			g.FillRectangle(brush, 0, m_nTitlebarHeight, m_nBorderWidth, this.Height);

			// (3) Drawing right border
			g.FillRectangle(brush, this.Width - m_nBorderWidth, m_nTitlebarHeight, m_nBorderWidth, this.Height);

			// (4) Drawing bottom border
			g.FillRectangle(brush, 0, this.Height - m_nBorderWidth, this.Width, m_nBorderWidth);

			// (5) Drawing outer square border
			g.DrawLine(pen,0,0,this.Width-1,0);
			g.DrawLine(pen,0,0,0,this.Height-1);
			g.DrawLine(pen,0,this.Height-1, this.Width - 1, this.Height-1);
			g.DrawLine(pen,this.Width - 1,0, this.Width - 1, this.Height - 1);						
		}

		/// <summary>
		/// These public wrappers each open and release their own window DC, so callers can redraw
		/// one part of the frame outside WM_NCPAINT.
		/// </summary>
		public void DrawBorders()
		{
			IntPtr hDC = GetWindowDC(this.Handle);
			Graphics g = Graphics.FromHdc(hDC);

			SolidBrush BorderBrush;			
			Pen pen = new Pen(Color.FromArgb(0, 0, 0));

			BorderBrush = new SolidBrush(this.BorderColor);
			
			DrawFrameBorders(ref BorderBrush, ref pen, ref g);

			ReleaseDC(this.Handle, hDC);
			g.Dispose();
		}

		public void DrawTitlebar()
		{
			IntPtr hDC = GetWindowDC(this.Handle);
			Graphics g = Graphics.FromHdc(hDC);

			SolidBrush BorderBrush;
			Pen pen = new Pen(Color.FromArgb(0, 0, 0));

			BorderBrush = new SolidBrush(TitleBarColor);

			DrawTitlebar(ref BorderBrush, ref pen, ref g);

			ReleaseDC(this.Handle, hDC);
			g.Dispose();
		}

		/// <summary>
		/// Sets m_nTitlebarHeight from the header bitmap's height. Button placement and every
		/// hit-test conversion use that value, and it stays 0 until this has run.
		/// </summary>
		private void DrawTitlebar(ref SolidBrush brush, ref Pen pen, ref Graphics g)
		{			
			// Example: Width 500 with client width 492 gives BorderWidth 4; Height 500 with client
			// height 470 gives TitleBarHeight 500 - 470 - 8 = 22. The icon is then drawn at (8, 7)
			// and the text at (24, 7).
			int BorderWidth = (this.Width - this.ClientSize.Width) / 2;
			int TitleBarHeight = this.Height - this.ClientSize.Height - BorderWidth * 2;

			Bitmap src = STmodConstants.ReportHelper.GetImageResource("Header_Repeater");

			this.m_nTitlebarHeight = src.Height;

			Bitmap Repeater = new Bitmap(this.Width, this.m_nTitlebarHeight);
			Graphics graph = Graphics.FromImage(Repeater);
			try
			{
				graph.Clear(Color.Black);

				// A copy is drawn at every pixel column, with overlapping copies, so the strip is
				// filled for any bitmap width.
				for (int i = 0; i < this.Width; i++)
				{
					graph.DrawImage(src, new Rectangle(i,0,src.Width,this.m_nTitlebarHeight));
				}
			} // try
			finally
			{
				if (graph != null)
					((IDisposable)graph).Dispose();
			} // finally

			// finally output bitmap!!!
			if (Repeater != null)
			{
				// Drawn at y = 1 so the black top line drawn below stays visible above it.
				g.DrawImage(Repeater, new Point(0,1));
				Repeater.Dispose();
			}
			
			// (7) 上の線を描く
			g.DrawLine (pen,0,0,this.Width,0);

			// (8) 左の線を描く
			g.DrawLine (pen,0,0,0,src.Height);

			// (9) 右の線を描く
			g.DrawLine (pen,this.Width - 1,0, this.Width - 1, this.m_nTitlebarHeight);

			Brush BRU = new SolidBrush(Color.FromArgb(0, 0, 0));
										
			g.DrawIcon(this.Icon, new Rectangle(BorderWidth + 4, TitleBarHeight / 2 - 4, this.IconSize, this.IconSize));

			// Example: IconSize 16 with BorderWidth 4 gives 24.
			this.IconRightBorder = this.IconSize + BorderWidth + 4;
			g.DrawString(this.Text, font, BRU, new Point(BorderWidth + 20, TitleBarHeight / 2 - 4));

		}

		public void DrawSystemButtons()
		{
			IntPtr hDC = GetWindowDC(this.Handle);
			Graphics g = Graphics.FromHdc(hDC);
			
			DrawButtons(ref g);

			ReleaseDC(this.Handle, hDC);
			g.Dispose();
		}

		/// <summary>
		/// Lays out the buttons using the current offset fields; the overload does the work.
		/// </summary>
		private void DrawButtons(ref Graphics g)
		{
			if (this.WindowState == FormWindowState.Minimized)
			{
				DrawButtons(ref g, MinBtnOffset, MaxBtnOffset, CloseBtnOffset, true);
			}
			else
			{
				DrawButtons(ref g, MinBtnOffset, MaxBtnOffset, CloseBtnOffset, false);
			}
		}

		private void DrawButtons(ref Graphics g,int nMinBtnOffset, int nMaxBtnOffset, int nCloseBtnOffset, bool bMinimized)
		{
			int y = 0;
			
			BorderSize = m_nBorderWidth;

	

			// buttons
			y = m_nTitlebarHeight / 2 - this.m_btnMinimize.Height / 2 + 1;								
			
			Point ptButton = new Point(this.Width - nMinBtnOffset, y );
			// Images are drawn at window X = Width - offset, and the rectangle is shifted left by
			// BorderSize to match client X. Example: Width 500, offset 71 and border 4 put the
			// image at 429 and the rectangle at 425.
			m_btnMinimizeRect = new Rectangle( ptButton.X - BorderSize, ptButton.Y ,this.m_btnMinimize.Width,this.m_btnMinimize.Height);
			if (ShowMinimize)
				g.DrawImage (this.m_btnMinimize, new Rectangle( ptButton.X, ptButton.Y, 22, 16));

			// Window X where the button strip begins, taken from the minimize offset.
			this.SystemMenuBegin = this.Width - nMinBtnOffset;
			ptButton =  new Point(this.Width - nMaxBtnOffset, y);
			m_btnMaximizeRect = new Rectangle( ptButton.X - BorderSize, ptButton.Y, this.m_btnMaximize.Width,this.m_btnMaximize.Height);
			if (ShowMaximize)
				g.DrawImage(this.m_btnMaximize, new Rectangle( ptButton.X, ptButton.Y, 22, 16));


			ptButton = new Point(this.Width - nCloseBtnOffset, y);
			m_btnCloseRect = new Rectangle (ptButton.X - BorderSize, ptButton.Y, this.m_btnClose.Width,this.m_btnClose.Height);
			g.DrawImage(this.m_btnClose, new Rectangle(ptButton.X, ptButton.Y, 22, 16));


		}

		public void SetText(string strText)
		{
			this.Text = strText;
		}


		/// <summary>
		/// Distances from the right window edge to each button's left edge; the *Min values apply
		/// to the minimized MDI bar.
		/// </summary>
		public int MinBtnOffset =  71;
		public int MaxBtnOffset = 48;
		public int CloseBtnOffset = 25;
		private int MinBtnOffsetMin = 72;
		private int MaxBtnOffsetMin = 47;
		private int CloseBtnOffsetMin = 22;
		public int IconSize = 16;

		/// <summary>
		/// Used for both the title bar caption and the minimized bar text.
		/// </summary>
		public Font font = new Font("Tahoma", 8.5f, FontStyle.Bold);

		public  System.Drawing.Color TitleBarColor;
		public  System.Drawing.Color BorderColor;

		public int SystemMenuBegin=0;

		/// <summary>
		/// m_nBorderWidth is set in Load from the system frame border size; m_nTitlebarHeight is
		/// set by DrawTitlebar.
		/// </summary>
		public int m_nBorderWidth=0;
		public int m_nTitlebarHeight=0;
		public int IconRightBorder = 16;
		public bool ShowMinimize=false;
		public bool ShowMaximize=false;

		private int BorderSize;

		/// <summary>
		/// Startup images; Load replaces them, and it picks the maximize or restore image from the
		/// window state.
		/// </summary>
		private Bitmap m_btnClose = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Close_00");
		private Bitmap m_btnMinimize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Minimize_00");
		private Bitmap m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_ResDown_00");
		private System.Windows.Forms.Timer timer1;
		System.ComponentModel.IContainer components;

		/// <summary>
		/// Tooltip state: the active button code, when the hover began, the text to show, and
		/// whether a tip is currently visible.
		/// </summary>
		System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
		int nToolTipState = -1;
		DateTime ShowTime = new DateTime();
		String strTooltipText = ""; 
		private bool bToolTipShown=false;

		/// <summary>
		/// Mirrors the Win32 NCCALCSIZE_PARAMS layout, with three RECTs and a WINDOWPOS pointer.
		/// The field order must match for the Marshal calls in WndProc.
		/// </summary>
		struct NCCALCSIZE_PARAMS
		{
			public RECT rcNewWindow;
			public RECT rcOldWindow;
			public RECT rcClient;					
			private IntPtr lppos;
			
		}

		/// <summary>
		/// Win32 RECT layout: four ints in left, top, right, bottom order.
		/// </summary>
		struct RECT
		{
			public int Left;
			public int Top;
			public int Right;
			public int Bottom;
		}

		#endregion

		#region " Old Template Code "

		#region " Windows Forms Designer "

		public DalbezaForm()
		{
			// initialize form components
			InitializeComponent();

			this.Region = new System.Drawing.Region(new System.Drawing.Rectangle(this.Left, this.Top, this.Width, this.Height));

			this.MinimumSize = new System.Drawing.Size(500, 500);

			


			int BorderWidth = (this.Width - this.ClientRectangle.Width)/2;
			Rectangle ScreenArea = Screen.PrimaryScreen.WorkingArea;

			// Grows the working area by the border width on every side so the frame border falls
			// off-screen when maximized. Example: 1920x1040 at (0,0) with border 4 becomes
			// 1928x1048 at (-4,-4).
			ScreenArea.Location = new Point(ScreenArea.Location.X - BorderWidth, ScreenArea.Location.Y - BorderWidth);
			ScreenArea.Width += (BorderWidth * 2);
			ScreenArea.Height += BorderWidth * 2;

			this.MaximizedBounds = ScreenArea;

			this.ShowMinimize = true;
			this.ShowMaximize = true;

		}

		/// <summary>
		/// The timer is enabled here, so hover refreshing starts when the form is constructed.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();

			//
			// timer1
			//
			this.timer1.Enabled = true;
			this.timer1.Interval = 200;
			this.timer1.Tick +=new System.EventHandler(this.timer1_Tick);

			//
			// DalbezaForm
			//
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.ControlBox = false;
			this.MaximizeBox = true;
			this.Name = "DalbezaForm";
			this.Load += new System.EventHandler(this.DalbezaForm_Load);
			this.FormClosed += new FormClosedEventHandler(DalbezaForm_FormClosed);
			this.Move += new System.EventHandler(this.DalbezaForm_Move);
			this.Resize +=new EventHandler(DalbezaForm_Resize);
			this.ResumeLayout(false);
		}

		private void DalbezaForm_Resize(object sender, EventArgs e)
		{
			// Keeps the window region equal to the full window rectangle in window coordinates
			// after every size change.
			this.Region = new System.Drawing.Region(new System.Drawing.Rectangle(0, 0, this.Width, this.Height));
		}

		#endregion

		/// <summary>
		/// Periodically refreshes the caption button hover state
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			
			// MousePosition is in screen coordinates, the same form WM_NCHITTEST supplies, so one
			// method serves both callers.
			Main_OnNcHittest(Control.MousePosition, this.Handle);
		}

		protected virtual void DalbezaForm_Move(object sender, EventArgs e)
		{
			// Only the buttons are redrawn on a move; this method is virtual so derived forms can
			// add to it.
			IntPtr hDC = GetWindowDC(this.Handle);
			Graphics g = Graphics.FromHdc(hDC);

			DrawButtons(ref g);
	
			ReleaseDC(this.Handle, hDC);
			g.Dispose();
		}

		private void DalbezaForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Stops ticks so the hover logic no longer paints once the form has closed.
			timer1.Stop();
		}

		private void DalbezaForm_Load(object sender, System.EventArgs e)
		{
			
			// Load runs before the first show, so the colours and border width are in place before
			// the first paint.
			m_nBorderWidth = SystemInformation.FrameBorderSize.Width;
			BorderSize = m_nBorderWidth;

			{
				this.TitleBarColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
				this.BorderColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
				this.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
			}

			// The default colour applies unless a privilege check passes; the first check that
			// passes wins.
			if (STmodConstants.ReportHelper.TestPrivilege(STmodConstants.ReportHelper.USER_TALVOZO_MK) == true)
			{
				this.TitleBarColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
				this.BorderColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
				this.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
			}
			else if (STmodConstants.ReportHelper.TestPrivilege(STmodConstants.ReportHelper.SELVATEC_SMARTTRACKER_PREMIUM) == true)
			{
				this.TitleBarColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
				this.BorderColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
				this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
			}

			this.m_btnClose = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Close_00");
			this.m_btnMinimize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Minimize_00");

			if (this.WindowState == FormWindowState.Maximized)
			{
				this.m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_ResDown_00");
			}
			else
			{
				this.m_btnMaximize = STmodConstants.ReportHelper.GetImageResource("ST_TitleBar_Maximize_00");
			}
		}

		#region Helper Functions

		
		/// <summary>
		/// Raises Top by CaptionHeight minus the header height plus the border width minus 1,
		/// except for maximized MDI children. Example: caption 23, header 20 and border 4 move Top
		/// up by 6.
		/// </summary>
		private void AdjustClientRect(ref RECT rcClient)
		{
			int nBorderWidth = (this.Width - this.ClientSize.Width)/2;


			if (this.WindowState == FormWindowState.Maximized && this.IsMdiChild)
				rcClient.Top = rcClient.Top;
			else
				rcClient.Top = rcClient.Top - (SystemInformation.CaptionHeight - Images.Header_Repeater.Height + nBorderWidth - 1);
		}

		#endregion

		#endregion

		#region Configuration
		/// <summary>
		/// Optionally adds the question-mark help button, then translates the form. Text is
		/// assigned after translation, so the resource string found by Name is what the caption
		/// shows.
		/// </summary>
		public void Configure(System.Windows.Forms.Form form,String strCurLng,Boolean bAddQuestionMark, System.Windows.Forms.HelpEventHandler _handler)
		{

			if(bAddQuestionMark)
			{
				QuestionMark questionMark = new QuestionMark();
				questionMark.AddToolStripButton(this,_handler,strCurLng);
			}

			frmBase.TranslateForm(strCurLng,this); 
			this.Text = frmBase.GetCommonResourceString(this.Name, strCurLng);

		}
		#endregion
	}
}
