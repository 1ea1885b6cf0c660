/*
 * Base form that replaces the system caption with a picture box holding a tiled header bitmap and
 * the title text. The user can drag the form by that picture box or by the title label. The
 * constructor sets a back color that depends on privileges and makes the window fixed, centred and
 * without control buttons. Configure is called once the form's size and controls exist: it widens
 * the title, translates the form, fills an empty title from resources and redraws the header.
 * Translation walks the control tree and reads strings from a per-language resource assembly,
 * using keys built from form, control and column names.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using STmodConstants;
using System.Collections;

namespace MideTo
{
    public class frmBase : Form
    {
        public const string COMMON_RESOURCE = "Common";

        /// <summary>
        /// Flag values passed to ReportHelper.TestPrivilege. They choose the back color and decide
        /// whether the help question mark is added.
        /// </summary>
        private const long PRIVILEGE_FE_CASHUP = 4294967296L;
        private const long PRIVILEGE_BE_CASHUP = 2199023255552L;

        public PictureBox title = new PictureBox();
        public Label LabelTitleText = new Label();

        /// <summary>
        /// Mouse position inside the title when the button went down. Dragging subtracts it so the
        /// form keeps the same offset under the cursor.
        /// </summary>
        private Point startPoint = new Point(0, 0);
        private bool drag;
        private Bitmap bmpHeader = ReportHelper.GetImageResource("Header_Repeater");

        public frmBase()
        {
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            title.Location = this.Location;
            title.Width = this.Width;
            // The title strip is as tall as the header bitmap.
            title.Height = bmpHeader.Height;
            // Drawn now with empty text; Configure and ChangeTitleText redraw it after the text
            // changes.
            this.DrawTitlebar();
            this.Controls.Add(title);
            LabelTitleText.Location = new System.Drawing.Point(5, 5);
            LabelTitleText.AutoSize = true;
            LabelTitleText.Name = "tranCaption";
            // The label and the picture box share the same three drag handlers, so pressing either
            // one starts a drag.
            LabelTitleText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Title_MouseDown);
            LabelTitleText.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Title_MouseUp);
            LabelTitleText.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Title_MouseMove);
            title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Title_MouseDown);
            title.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Title_MouseUp);
            title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Title_MouseMove);

            if (ReportHelper.TestPrivilege(PRIVILEGE_FE_CASHUP))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#EEEEF4");
            }
            else if (ReportHelper.TestPrivilege(PRIVILEGE_BE_CASHUP))
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#F2F2F2");
            }
            else 
            {
                this.BackColor = System.Drawing.ColorTranslator.FromHtml("#CCE4FE");
            }
            // With ControlBox off, an empty Text leaves no system caption bar, so the drawn header
            // acts as the title.
            this.Text = "";  
            FormBorderStyle = FormBorderStyle.FixedSingle;
            StartPosition = FormStartPosition.CenterScreen;
            ControlBox = false;
            MinimizeBox = false;
            MaximizeBox = false;
        }

        public void Configure(Form form, string strCurLng, bool bAddQuestionMark = false, HelpEventHandler _handler = null)
        {
            title.Width = form.Width; 
            title.Font = new Font("Tahoma", 8.5f, System.Drawing.FontStyle.Bold);
            // The question mark is added only when it is asked for and neither privilege flag
            // tests true.
            if ( (bAddQuestionMark)
                 && !ReportHelper.TestPrivilege(PRIVILEGE_FE_CASHUP)
                 && !ReportHelper.TestPrivilege(PRIVILEGE_BE_CASHUP))
            {
                QuestionMark qm = new QuestionMark();
                qm.Add(this, _handler, strCurLng);
            }
            TranslateForm(strCurLng, this);
            // If the title text is still empty after translation, the form's own Name is used as
            // the resource key.
            if ( (LabelTitleText.Text == null) || (LabelTitleText.Text == ""))
            {
                LabelTitleText.Text = GetCommonResourceString(this.Name, strCurLng);
            }
            this.DrawTitlebar();
            this.Text = "";
        }
        public void ChangeTitleText(string strText)
        {
            LabelTitleText.Text = strText;
            LabelTitleText.AutoSize = true;
            this.DrawTitlebar();
        }

        private void Title_MouseUp(object sender, MouseEventArgs e)
        {
            this.drag = false;
        }

        /// <summary>
        /// e.Location is relative to whichever control received the press, the picture box or the
        /// label.
        /// </summary>
        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            //get mouse location
            this.startPoint = e.Location;
            this.drag = true;
        }

        private void Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.drag == true)
            {
                Point mouseP = new Point(e.X, e.Y);
                Point formP = this.PointToScreen(mouseP);
                // The cursor is converted to screen coordinates through the form, then the grab
                // offset is subtracted. Example: a cursor at screen (545, 312) with a grab offset
                // of (40, 10) puts the form at (505, 302).
                Point endP = new Point(formP.X - startPoint.X, formP.Y - startPoint.Y);
                this.Location = endP;
            }
        }

        public static void TranslateForm(string strCurLng, Form frmThis)
        {
            // Any exception from the walk is replaced by one carrying the message "Wrong
            // translation.".
            try
            {
                TranslateControls(frmThis.Controls, strCurLng, frmThis);
            }
            catch
            {
                throw new Exception("Wrong translation.");
            }
        }

        /// <summary>
        /// Recursive walk. Each control not on the exclusion list gets its text from the key
        /// FormName_ControlName; for example, form "frmExport" and control "btnOk" give
        /// "frmExport_btnOk". Child controls are handled before the control's own grid columns,
        /// tree nodes or list columns.
        /// </summary>
        protected static void TranslateControls(Control.ControlCollection objParent , string strCurLng, Form frmThis)
        {
            string strTranlateCap;
            foreach (Control itm in objParent)
            {
                if (IsControlTranslatable(itm.Name))
                {
                    // Get the caption from the Resource file
                    strTranlateCap = GetCommonResourceString(frmThis.Name + "_" + itm.Name, strCurLng);

                    // An empty lookup keeps the text set at design time.
                    if (strTranlateCap.Length > 0)
                        itm.Text = strTranlateCap;

                }

                // Nested controls keep the form-level prefix, not their parent's name.
                if (itm.Controls.Count > 0)
                    TranslateControls(itm.Controls, strCurLng, frmThis);

                // Matches the exact runtime type name, so subclasses other than DalbezaListView
                // skip these branches. List view column text is set even when the lookup returns
                // empty.
                switch (itm.GetType().Name)
                {
                    case "DataGridView":
                        DataGridView dgvDetails = (DataGridView)itm;
                        TranslateDataGridView(dgvDetails.Columns, strCurLng, frmThis);
                        break;
                    case "TreeView":
                        TreeView tvTree = (TreeView)itm;
                        TranslateTreeNodes(tvTree.Nodes, strCurLng, frmThis);
                        break;
                    case "DalbezaListView":
                    case "ListView":
                        ListView lstView = (ListView)itm;
                        foreach (ColumnHeader column in lstView.Columns)
                        {
                            strTranlateCap = GetCommonResourceString(frmThis.Name + "_" + column.Name, strCurLng); 
                            column.Text = strTranlateCap;
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Keys include the grid name, as Form_Grid_Column. Headers are overwritten even with empty
        /// results, and a failure stops the remaining columns without reporting.
        /// </summary>
        private static void TranslateDataGridView(DataGridViewColumnCollection  objColumns, string strCurLng, Form frmThis)
        {
            try
            {
                foreach (DataGridViewColumn column in objColumns)
                {
                    column.HeaderText = GetCommonResourceString(frmThis.Name + "_" + column.DataGridView.Name + "_" + column.Name, strCurLng);
                }
            }
            catch { }
        }

        /// <summary>
        /// Node keys are Form_Tree_Node. Nodes with empty names keep their text, but their children
        /// are still visited.
        /// </summary>
        private static void TranslateTreeNodes(TreeNodeCollection objParent, string strCurLng, Form frmThis )
        {
            try
            {
                foreach (TreeNode itm in objParent)
                {
                    // Check if Tree Node has child nodes 
                    if (itm.Nodes.Count > 0)
                    {
                        // Change node text
                        if (itm.Name.Length > 0)
                            itm.Text = GetCommonResourceString(frmThis.Name + "_" + itm.TreeView.Name + "_" + itm.Name, strCurLng);
                        // Recursive call to itterate through all child nodes
                        TranslateTreeNodes(itm.Nodes, strCurLng, frmThis);
                    }
                    else if (itm.Name.Length > 0)
                        itm.Text = GetCommonResourceString(frmThis.Name + "_" + itm.TreeView.Name + "_" + itm.Name, strCurLng);
                }
            }
            catch { }
        }

        /// <summary>
        /// Loads languages\&lt;lang&gt;\STRECommon_&lt;lang&gt;.dll under the startup folder and
        /// reads the key from the resource base name STRECommon_&lt;lang&gt;.Common. A missing
        /// assembly, resource or key yields an empty string. LoadFrom runs on every call.
        /// </summary>
        public static string GetCommonResourceString(string Key, string strCurLng)
        {
            // Create an instance for the resource manager.
            string sRetValue = "";

            try
            {
             	System.Reflection.Assembly ass = System.Reflection.Assembly.LoadFrom(Application.StartupPath + "\\languages\\" + strCurLng + "\\" + "STRECommon_" + strCurLng + ".dll");
            	System.Resources.ResourceManager resMgr = new System.Resources.ResourceManager("STRECommon_"+ strCurLng + ".Common", ass);

 	            if (resMgr != null)
	            {
                    sRetValue = resMgr.GetString(Key);	// Get the right caption for the key in the different namespaces
                    if (sRetValue == null)
                        sRetValue = "";
                }
            }
            catch (Exception)
            {
                // Do Nothing
            }
            return sRetValue;
        }

        /// <summary>
        /// Returns false only for the listed names, which keep their design-time text; the match is
        /// case-sensitive.
        /// </summary>
        public static bool IsControlTranslatable(string strCtrlName)
        {
            string[] CtrlNames = {"pnlTitle", "rbWord", "comboDevices", "rbExcel", 
                                  "rbPDF", "rbRTF", "rbCrystalReports", "rbHTML",  
                                  "rbExcelRecord", "txtDir", "dtDateFrom", "dtDateTo" };
			ArrayList arr = new ArrayList(CtrlNames);
			return (!arr.Contains(strCtrlName));
        }

        private void DrawTitlebar()
        {
            // The bitmap is as wide as the whole form and as tall as the title.
            Bitmap bmpBkGnd = new Bitmap(this.Width, title.Height);
            using (Graphics g = Graphics.FromImage(bmpBkGnd))
            {
                g.Clear(Color.Black); 
                int nLeft;
                // The header bitmap is drawn at every one-pixel step across the width, each copy
                // stretched to the title height.
                for (nLeft = 0; nLeft < this.Width; nLeft++)
                {
                    g.DrawImage(bmpHeader, new Rectangle(nLeft, 0, bmpHeader.Width, title.Height));
                }
                // Half the difference between outer and client width is one side border's width,
                // and the text starts five pixels past it. Example: width 306 with client 300
                // gives x = 3, so the text is drawn at 8.
                int x = (this.Width - this.ClientSize.Width) / 2;
                Brush sb = new SolidBrush(System.Drawing.Color.FromArgb(0, 0, 0));
                g.DrawString(LabelTitleText.Text, title.Font, sb, new Point(x + 5, 5));
            }
            // Setting the image shows the new title. The text was drawn with title.Font, which
            // Configure sets to bold Tahoma.
            title.Image = bmpBkGnd;
        }
    }
}
