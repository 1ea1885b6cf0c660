// Stand-in for Crystal Reports (a commercial report renderer that no package registry serves).
// The viewer shows the report's plain text rendering in a read-only text box, under a toolbar
// laid out in the order the program's viewer form indexes it.
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private readonly ToolStrip m_ToolStrip = new ToolStrip();
        private readonly PageView m_PageView = new PageView();
        private object m_ReportSource;

        public CrystalReportViewer()
        {
            // Item 0 is the export button, which the program replaces with its own (keeping the
            // image). Items 1 to 10 get the program's tooltips: print, group tree, first,
            // previous, next and last page, go to page, close view, find text, zoom. One text
            // page has no use for them, so they stay hidden.
            Bitmap exportImage = new Bitmap(16, 16);
            using (Graphics g = Graphics.FromImage(exportImage))
            {
                g.FillRectangle(Brushes.White, 2, 1, 10, 13);
                g.DrawRectangle(Pens.DimGray, 2, 1, 10, 13);
                g.DrawLine(Pens.DarkGreen, 6, 8, 14, 8);
                g.DrawLine(Pens.DarkGreen, 11, 5, 14, 8);
                g.DrawLine(Pens.DarkGreen, 11, 11, 14, 8);
            }
            m_ToolStrip.Items.Add(new ToolStripButton(exportImage));
            for (int i = 1; i <= 10; i++)
            {
                m_ToolStrip.Items.Add(new ToolStripButton { Visible = false });
            }

            m_PageView.Dock = DockStyle.Fill;
            Controls.Add(m_PageView);
            Controls.Add(m_ToolStrip);
        }

        /// <summary>
        /// A ReportDocument is rendered when it is set.
        /// </summary>
        public object ReportSource
        {
            get { return m_ReportSource; }
            set
            {
                m_ReportSource = value;
                ReportDocument report = value as ReportDocument;
                m_PageView.ShowText(report == null ? "" : report.Render());
            }
        }

        public int ActiveViewIndex { get; set; }

        public string SelectionFormula { get; set; }

        public bool ShowRefreshButton { get; set; }

        public string ViewTimeSelectionFormula { get; set; }
    }

    /// <summary>
    /// The report page: a tab control (its first control) with one tab holding the text.
    /// </summary>
    public class PageView : Control
    {
        private readonly TextBox m_Text = new TextBox();

        internal PageView()
        {
            m_Text.Multiline = true;
            m_Text.ReadOnly = true;
            m_Text.WordWrap = false;
            m_Text.ScrollBars = ScrollBars.Both;
            m_Text.Font = new Font(FontFamily.GenericMonospace, 9F);
            m_Text.Dock = DockStyle.Fill;

            TabPage page = new TabPage();
            page.Controls.Add(m_Text);
            TabControl tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            tabs.TabPages.Add(page);
            Controls.Add(tabs);
        }

        internal void ShowText(string text)
        {
            m_Text.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}
