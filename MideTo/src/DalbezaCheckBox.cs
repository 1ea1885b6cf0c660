/*
 * Replaces the check box's standard look with one of four bitmaps, chosen from two flags: whether
 * the box is checked and whether the mouse is over it. MouseEnter and MouseLeave set the hover
 * flag. The Paint handler reads both flags each time it runs and draws the chosen image at (0, 1),
 * over whatever was painted before it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Design;
using STmodConstants;

namespace MideTo
{
    public class DalbezaCheckBox : CheckBox
    {
        /// <summary>
        /// Hover flag. It is set true on MouseEnter and false on MouseLeave, and only the Paint
        /// handler reads it.
        /// </summary>
        private bool m_bInside;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Image last chosen by the Paint handler. It starts as the unchecked, not-hovered image,
        /// so it has a value before the first paint.
        /// </summary>
        private Bitmap m_bmp = ReportHelper.GetImageResource("ChekBox_00");
        
        public DalbezaCheckBox()
        {
            InitializeComponent();
        }

        public DalbezaCheckBox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
        /// <summary>
        /// Checked selects the _01/_03 pair and unchecked the _00/_02 pair; within each pair the
        /// hover flag picks the second image.
        /// </summary>
        private void DalbezaCheckBox_Paint(object sender, PaintEventArgs e)
        {
            if (this.Checked)
            {
                if (m_bInside == true)
                {
                    m_bmp = ReportHelper.GetImageResource("ChekBox_03");
                }
                else
                {
                    m_bmp = ReportHelper.GetImageResource("ChekBox_01");
                }
            }
            else
            {
                if (m_bInside == true)
                {
                    m_bmp = ReportHelper.GetImageResource("ChekBox_02");
                }
                else
                {
                    m_bmp = ReportHelper.GetImageResource("ChekBox_00");
                }
            }
            // The bitmap is drawn at its own size, one pixel down from the top, so the box's look
            // does not depend on the control's size.
            e.Graphics.DrawImage((System.Drawing.Image)m_bmp, 0, 1, m_bmp.Width, m_bmp.Height);
        }

        private void DalbezaCheckBox_MouseEnter(object sender, EventArgs e)
        {
            m_bInside = true;
        }

        private void DalbezaCheckBox_MouseLeave(object sender, EventArgs e)
        {
            m_bInside = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.MouseLeave += new System.EventHandler(this.DalbezaCheckBox_MouseLeave);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.DalbezaCheckBox_Paint);
            this.MouseEnter += new System.EventHandler(this.DalbezaCheckBox_MouseEnter);
            this.ResumeLayout(false);
        }
    }
}
