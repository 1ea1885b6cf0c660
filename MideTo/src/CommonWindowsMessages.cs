using System;
using System.Linq;

namespace MideTo
{
	public class CommonWindowsMessages
	{
		#region Structs and Enums
		/// <summary>
		/// Flags for SetWindowPos and for the flags member of WINDOWPOS in
		/// WM_WINDOWPOSCHANGING/CHANGED; values combine bitwise.
		/// </summary>
		public enum WindowPosFlags : uint
		{
			NoResize = 0x0001,      // Retains the current size. (ignores the cx and cy parameters)

			NoMove = 0x0002,        // Retains the current position. (ignores the X and Y parameters)

			NoZOrder = 0x0004,      // Retains the current Z-Order. (ignores the hWndInsertAfter parameter)

			NoRedraw = 0x0008,      // Does not redraw changes. If this flag is set, no repainting of any kind occurs.
			// This applies to the client area, the nonclient area (including the title bar and scroll bars), and any part of the
			// parent window uncovered as a result of the window being moved. When this flag is set, the application 
			// must explicitly invalidate or redraw any parts of the window and parent window that need redrawing.

			NoActivate = 0x0010,    // Does not activate the window. If this flag is not set, the window is activated 
			// and moved to the top of either the topmost or non-topmost group (depending on the setting of the hWndInsertAfter parameter).

			FrameChanged = 0x0020,  // Sends a WM_NCCALCSIZE message to the window, even if the window's size is not being changed. 
			// If this flag is not specified, WM_NCCALCSIZE is sent only when the window's size is being changed.

			ShowWindow = 0x0040,    // Displays the window.
			HideWindow = 0x0080,    // Hides the window.
			NoCopyBits = 0x0100,    // Discards the entire contents of the client area. If this flag is not specified,
			// the valid contents of the client area are saved and copied back into the client area after the window is sized or repositioned.

			NoOwnerZOrder = 0x0200,
			// Does not change the owner window's position in the Z-Order.

			NoSendChanging = 0x0400,// Prevents the window from receiving  WM_WINDOWPOSCHANGING message.

			DeferErase = 0x2000,    // Prevents generation of WM_SYNCPAINT message.

			AsyncWindowPos = 0x4000 // If the calling thread and the thread that owns the window are attached to different input queues,
			// the system posts the request to the thread that owns the window. This prevents the calling thread from 
			// blocking its execution while other threads process the request.
		}
		#endregion
		#region Constants

		public const int WM_WINDOWPOSCHANGING = 0x46;
		public const int WM_WINDOWPOSCHANGED = 0x47;
		public const int WM_SYSCOMMAND = 0x0112;
		public const int WM_NCMOUSEMOVE = 0xA0;
		public const int WM_NCLBUTTONDOWN = 0xA1;
		public const int WM_NCLBUTTONUP = 0xA2;
		public const int WM_NCRBUTTONDOWN = 0xA4;
		public const int WM_NCRBUTTONUP = 0xA5;
		public const int WM_NCMOUSELEAVE = 0x2A2;
		/// <summary>
		/// Same value as WM_NCLBUTTONDBLCLK; both names exist and either may be used.
		/// </summary>
		public const int WM_NCLBUTTONDBLCLICK = 0xA3;
		public const int WM_NCPAINT = 0x0085;
		public const int WM_PAINT = 0x000F;
		public const int WM_KILLFOCUS = 0x0008;
		public const int WM_LBUTTONUP = 0x202;
		public const int WM_NCACTIVATE = 0x0086;
		public const int WM_NCHITTEST = 0x0084;
		public const int WM_ERASEBKGND = 0x0014;
		public const int WM_CONTEXTMENU = 0x007B;
		public const int WM_INITMENUPOPUP = 0x0117;
		public const int WM_SETCURSOR = 0x0020;
		public const int WM_ACTIVATE = 0x0006;
		public const int WM_TASKBARRCLICK = 0x313;
		public const int WM_NCLBUTTONDBLCLK = 0xA3;
		public const int WM_MOVE = 0x3;
		public const int WM_NCCALCSIZE = 0x83;
		public const int WM_CLOSE = 0x0010;
		//This are the parameters for maximize/restore using SendMessage.
		public const int SC_MAXIMIZE = 0xF030;
		/// <summary>
		/// System command seen when the caption or maximize button is double clicked; compare
		/// against wParam masked with 0xFFF0 as the low four bits are used by the system.
		/// </summary>
		public const int SC_MAXIMIZE2 = 0xF032; //Double clicked Maximize Button
		public const int SC_RESTORE = 0xF120;
		public const int SC_MOVE = 0xF010;
		public const int SC_SIZE = 0xF040;
		public const int SC_MINIMIZE = 0xF020;
		// WM_NCHITTEST and MOUSEHOOKSTRUCT Mouse Position Codes
		public const int HTCAPTION = 0x02;
		public const int HTCLOSE = 0x14;
		public const int HTMAXBUTTON = 0x09;
		/// <summary>
		/// Low word of wParam in WM_ACTIVATE; extract it with LoWord before comparing.
		/// </summary>
		public const int WA_ACTIVE = 1;
		public const int WS_MINIMIZE = 0x20000000; // The window is initially a minimized window. Same as the WS_ICONIC style.
		public const int WS_MAXIMIZE = 0x1000000; // The window is initially maximized.
		/// <summary>
		/// High-order word, e.g. 0x00280010 gives 0x28; the mask drops sign extension for negative
		/// inputs.
		/// </summary>
		public static int HiWord(int Number)
		{
			return ((Number >> 16) & 0xFFFF);
		}

		/// <summary>
		/// Low-order word of 32-bit integer.
		/// </summary>
		public static int LoWord(int Number)
		{
			// E.g. 0x00280010 gives 0x10; for screen coordinates in lParam the result is unsigned,
			// so negative positions on multi-monitor setups come out as large values.
			return (Number & 0xFFFF);
		}
		#endregion
	}
}
