/*
 * A ListView that raises a Scroll event after the base control has handled any horizontal scroll,
 * vertical scroll or mouse wheel message.
 */
using System;
using System.Windows.Forms;

namespace ForfeitRpt
{
	public class ScrollListView : ListView
	{
		private const int WM_HSCROLL = 0x0114;
		private const int WM_VSCROLL = 0x0115;
		private const int WM_MOUSEWHEEL = 0x020A;
		public event EventHandler Scroll;
		protected void OnScroll()
		{
			if (Scroll != null)
				Scroll(this, EventArgs.Empty);
		}
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if(m.Msg == WM_HSCROLL ||
				m.Msg == WM_VSCROLL ||
				m.Msg == WM_MOUSEWHEEL)
			{
				OnScroll();
			}
		}
	}
}
