/*
 * A flat WinForms button that keeps a visual state (inactive, normal, mouse-over, pushed) updated
 * from mouse, enable and focus events and repaints itself for that state. Painting takes one of
 * two paths. If SetButtonImages accepted a set of equally sized bitmaps, the bitmap for the
 * current state is stretched over the client area. Otherwise a start, a repeated middle and an end
 * slice are fetched from image resources by state and focus, tiled offscreen and copied to the
 * control, with the text centred on top in black. The event handlers only set btnState and call
 * Invalidate, so the Paint handler is where the state is turned into pixels.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MideTo
{
	public class IcomButton : Button
	{
		public enum BtnState
		{
			Inactive,
			Normal,
			MouseOver,
			Pushed
		}
		/// <summary>
		/// Starting height set by the constructor; SetButtonImages replaces it with the normal
		/// bitmap's height, and the tiled path stretches every slice to whatever height the control
		/// has.
		/// </summary>
		public const int BUTTON_HEIGHT = 23;
		/// <summary>
		/// Set from mouse down to mouse up; while set, moves switch between Pushed and Normal or
		/// Inactive instead of MouseOver, and leaving the control does not reset the state.
		/// </summary>
		private bool CapturingMouse;
		/// <summary>
		/// Chooses the painting path; only SetButtonImages changes it, setting it true when all its
		/// size checks pass.
		/// </summary>
		private bool m_drawImages;
		private Bitmap m_bmpNormal;
		private Bitmap m_bmpOver;
		private Bitmap m_bmpDown;
		private Bitmap m_bmpDimmed;
		/// <summary>
		/// Current visual state, read by both painting paths; every handler below sets it and then
		/// invalidates.
		/// </summary>
		private BtnState btnState = BtnState.Normal;
		public IcomButton()
		{
			this.FlatStyle = FlatStyle.Flat;

			this.Paint += new PaintEventHandler(OnPaint);
			this.MouseDown += new MouseEventHandler(OnMouseDown);
			this.MouseUp += new MouseEventHandler(OnMouseUp);
			this.MouseMove += new MouseEventHandler(OnMouseMove);
			this.MouseLeave += new EventHandler(OnMouseLeave);

			// Um Layoutproblem auf anderen Rechnern vorzubeugen
			this.EnabledChanged += OnEnabledChanged;
			this.LostFocus += OnLostFocus;

			this.Height = BUTTON_HEIGHT;
		}

		/// <summary>
		/// Paint an den vorliegenden (neuen) Bildern durchführen
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPaint(object sender, PaintEventArgs e)
		{
			if (m_drawImages)
			{
				DrawImages(e.Graphics);
			}
			else
			{
				//Wenn Laden der neuen Bitmaps fehlgeschlagen ist, normales Paint
				//des Buttons vornehmen
				paint_Image(e);

				//Damit Replace functionality verwendet wird, muss neues Format-Objekt angelegt werden
				System.Drawing.SizeF textSize;
				// The text width is measured with the same font so the text can be centred
				// horizontally.
				textSize = e.Graphics.MeasureString(this.Text, this.Font);
				System.Drawing.StringFormat eigeFormat = new System.Drawing.StringFormat();
				// Show underlines the character after an ampersand and hides the ampersand itself.
				eigeFormat.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;

				float TextLocationX;
				// Example: Width 100 and a text 40 wide give x = 30.
				TextLocationX = (float)((this.Width - textSize.Width) / 2);
				// The vertical offset is integer arithmetic before conversion, so Height 23 and
				// font height 13 give 5.
				e.Graphics.DrawString(this.Text, this.Font, new System.Drawing.SolidBrush(System.Drawing.Color.Black),
TextLocationX, System.Convert.ToSingle((this.Height - this.Font.Height) / 2), eigeFormat);
			}
		}


		private void paint_Image(PaintEventArgs e)
		{
			if (e == null)
				return;

			Graphics g = e.Graphics;
			if (g == null)
				return;

			Bitmap startBitmap;
			Bitmap repeatBitmap;
			Bitmap endBitmap;

			// Normal and MouseOver each have a focused variant chosen by Focused; Inactive and
			// Pushed look the same with or without focus.
			switch (this.btnState)
			{
				case BtnState.Inactive:
					{
						startBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Dimmed_Start");
						repeatBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Dimmed_Repeat");
						endBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Dimmed_End");

						break;
					}
				case BtnState.Normal:
					{
						if (!this.Focused)
						{
							startBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Normal_Start");
							repeatBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Normal_Repeat");
							endBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Normal_End");
						}
						else
						{
							startBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Foc_Start");
							repeatBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Foc_Repeat");
							endBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Foc_End");
						}

						break;
					}
				case BtnState.MouseOver:
					{
						if (!this.Focused)
						{
							startBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Over_Start");
							repeatBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Over_Repeat");
							endBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Over_End");
						}
						else
						{
							startBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Foc_Ov_Start");
							repeatBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Foc_Ov_Repeat");
							endBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Foc_Ov_End");
						}

						break;
					}
				case BtnState.Pushed:
					{
						startBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Pushed_Start");
						repeatBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Pushed_Repeat");
						endBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Pushed_End");

						break;
					}
				default:
					{
						startBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Normal_Start");
						repeatBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Normal_Repeat");
						endBitmap = STmodConstants.ReportHelper.GetImageResource("Button_Normal_End");
						break;
					}
			}

			// Space left between the start and end slices; when it cannot hold one middle slice,
			// nothing is drawn here and OnPaint still draws the text.
			int repeatWidth = this.Width - startBitmap.Width - endBitmap.Width;

			if (repeatWidth < repeatBitmap.Width)
				return;

			// Example: Width 100, start and end 5 wide, middle 8 wide gives 90 / 8 = 11.25,
			// rounded to 11, so Width becomes 5 + 88 + 5 = 98 and the slices fit exactly.
			int repeatFactor = (int)Math.Round((float)repeatWidth / (float)repeatBitmap.Width);

			this.Width = startBitmap.Width + (repeatBitmap.Width * repeatFactor) + endBitmap.Width;

			// The slices are composed on an offscreen bitmap and copied to the control with one
			// DrawImage call.
			Bitmap bmpTemp = new Bitmap(this.Width, this.Height);
			Graphics gTemp = Graphics.FromImage(bmpTemp);

			try
			{
				// Any part of the bitmap that the slices do not cover stays black.
				gTemp.Clear(Color.Black);

				int xLocation = 0;

				gTemp.DrawImage(startBitmap, new Rectangle(xLocation, 0, startBitmap.Width, this.Height));
				xLocation += startBitmap.Width;

				for (int i = 0; i < repeatFactor; i++)
				{
					gTemp.DrawImage(repeatBitmap, new Rectangle(xLocation, 0, repeatBitmap.Width, this.Height));
					xLocation += repeatBitmap.Width;
				}

				gTemp.DrawImage(endBitmap, new Rectangle(xLocation, 0, endBitmap.Width, this.Height));
			}
			finally
			{
				// The temporary Graphics is released even if a DrawImage call throws; bmpTemp is
				// released right after it is copied.
				if (gTemp != null)
					gTemp.Dispose();
			}

			if (bmpTemp != null)
			{
				g.DrawImage(bmpTemp, new Point(0, 0));
				bmpTemp.Dispose();
			}
		}

		private void DrawImages(Graphics g)
		{
			// The normal bitmap is used for the Normal state and for any state whose own bitmap
			// was passed as null.
			Bitmap bmpToDraw = m_bmpNormal;
			switch (btnState)
			{
				case BtnState.Inactive:
					if (m_bmpDimmed != null)
					{
						bmpToDraw = m_bmpDimmed;
					}
					break;
				case BtnState.MouseOver:
					if (m_bmpOver != null)
					{
						bmpToDraw = m_bmpOver;
					}
					break;
				case BtnState.Pushed:
					if (m_bmpDown != null)
					{
						bmpToDraw = m_bmpDown;
					}
					break;
			}
			// SetButtonImages sizes the control to the normal bitmap, so the image appears at its
			// own size unless the control is resized later.
			g.DrawImage(bmpToDraw, ClientRectangle);
		}

		private void OnMouseDown(object sender, MouseEventArgs e)
		{
			// Capture keeps mouse messages coming to this button after the pointer leaves it, so
			// OnMouseMove can switch the look while the button is held.
			this.Capture = true;
			CapturingMouse = true;
			btnState = BtnState.Pushed;
			this.Invalidate();
		}
		private void OnMouseUp(object sender, MouseEventArgs e)
		{
			// Cursor des Buttons auch mit nicht mehr gedrücktem Mouse neu zeichnen,
			//  so ist der in Focus stehende Button immer erkennbar,
			//   verbleibende Font Probleme aber manchmal nicht beseitigt.
			if (this.Enabled)
			{
				// Release goes back to Normal or Inactive even if the pointer is still over the
				// button; the next move sets MouseOver.
				btnState = BtnState.Normal;
			}
			else
			{
				btnState = BtnState.Inactive;
			}
			this.Invalidate();

			CapturingMouse = false;
			this.Capture = false;

			this.Invalidate();
		}


		private void OnMouseLeave(object sender, EventArgs e)
		{
			if (!CapturingMouse)
			{
				if (this.Enabled)
				{
					btnState = BtnState.Normal;
				}
				else
				{
					btnState = BtnState.Inactive;
				}


				this.Invalidate();
			}
		}

		private void OnMouseMove(object sender, MouseEventArgs e)
		{
			if (CapturingMouse)
			{
				// The test below includes both edges, so a point at x == Width still counts as
				// inside and keeps the Pushed look.
				Rectangle regClient = new Rectangle(0, 0, this.Width, this.Height);
				if (this.Enabled)
				{
					btnState = BtnState.Normal;
				}
				else
				{
					btnState = BtnState.Inactive;
				}

				if ((e.X >= regClient.Left) && (e.X <= regClient.Right) && (e.Y >= regClient.Top) && (e.Y <= regClient.Bottom))
				{
					btnState = BtnState.Pushed;
				}

				this.Capture = true;
				this.Invalidate();
			}
			else
			{
				// Repainting only on the change into MouseOver avoids an Invalidate on every move
				// over the button.
				if (btnState != BtnState.MouseOver)
				{
					btnState = BtnState.MouseOver;
					this.Invalidate();
				}
			}
		}

		//Falls der Button disabled ist/wird
		private void OnEnabledChanged(object sender, EventArgs e)
		{
			if (this.Enabled)
			{
				btnState = BtnState.Normal;
			}
			else
			{
				btnState = BtnState.Inactive;
			}
			this.Invalidate();
		}

		// Um Layoutproblem auf anderen Rechnern vorzubeugen
		private void OnLostFocus(object sender, EventArgs e)
		{
			// The repaint re-reads Focused, so the tiled path switches from the focused slices
			// back to the plain ones.
			if (this.Enabled)
			{
				btnState = BtnState.Normal;
			}
			else
			{
				btnState = BtnState.Inactive;
			}
			this.Invalidate();
		}

		/// <summary>
		/// bmpNormal is required; the other three are optional, but each one given must match
		/// bmpNormal's width and height exactly. Any failed check sets the tiled path and returns
		/// before the stored bitmaps are replaced; on success the control is resized to bmpNormal.
		/// </summary>
		public void SetButtonImages(Bitmap bmpNormal, Bitmap bmpDown, Bitmap bmpDimmed, Bitmap bmpOver)
		{
			//Normal-Bitmap muss immer verfügbar sein, ansonsten Standard-Zeichenmethodik greifen:
			if (bmpNormal == null)
			{
				m_drawImages = false;
				return;
			}
			//Down-Bitmap muss immer High und Width der Normal-Bitmaps besitzen.
			if (bmpDown != null)
				if ((bmpNormal.Height != bmpDown.Height) || (bmpNormal.Width != bmpDown.Width))
				{
					m_drawImages = false;
					return;
				}
			if (bmpOver != null)
				if ((bmpNormal.Height != bmpOver.Height) || (bmpNormal.Width != bmpOver.Width))
				{
					m_drawImages = false;
					return;
				}
			if (bmpDimmed != null)
				if ((bmpNormal.Height != bmpDimmed.Height) || (bmpNormal.Width != bmpDimmed.Width))
				{
					m_drawImages = false;
					return;
				}

			//Bitmaps dürfen verwendet werden, speicher Variablen
			//auf den neuen Wert und setze Zeichen-Status.

			this.m_drawImages = true;
			this.m_bmpNormal = bmpNormal;
			this.m_bmpDown = bmpDown;
			this.m_bmpOver = bmpOver;
			this.m_bmpDimmed = bmpDimmed;
			this.Width = bmpNormal.Width;
			this.Height = bmpNormal.Height;

		}


	}
}
