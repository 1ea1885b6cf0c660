/*
 * A radio button that draws its own state image from resources, picked by whether it is checked
 * and whether the mouse is over it. MouseEnter and MouseLeave set a hover flag that the Paint
 * handler reads. On each paint the handler loads the matching image and draws it near the
 * control's top-left corner.
 */
using System;
using System.ComponentModel;
using System. Text;
using System.Drawing;
using System.Windows.Forms;
using STmodConstants;

namespace MideTo
{
    public class IcomRadioButton : RadioButton
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The initial image is overwritten on the first paint, because the Paint handler always
        /// reassigns it.
        /// </summary>
        private Bitmap m_bmp = ReportHelper.GetImageResource("ChekBox_00");
        private bool m_bInside;

        public IcomRadioButton()
        {
            InitializeComponent();
        }

        public IcomRadioButton(System.ComponentModel.IContainer container)
        {
            // Adding the button to the container lets it be disposed along with the container.
            container.Add(this);
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.MouseLeave += new System.EventHandler(this.IcomRadioButton_MouseLeave);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.IcomRadioButton_Paint);
            this.MouseEnter += new System.EventHandler(this.IcomRadioButton_MouseEnter);
            this.ResumeLayout(false);

        }

        private void IcomRadioButton_Paint(object sender, PaintEventArgs e)
        {
            // Four resources cover the combinations: 01/03 for checked, 00/02 for unchecked, with
            // the higher number used while hovered.
            if (Checked)
            {
                if (m_bInside)
                {
                    m_bmp = ReportHelper.GetImageResource("RadioButton_03");
                }
                else
                {
                    m_bmp = ReportHelper.GetImageResource("RadioButton_01");
                }
            }
            else if (m_bInside)
            {
                m_bmp = ReportHelper.GetImageResource("RadioButton_02");
            }
            else
            {
                m_bmp = ReportHelper.GetImageResource("RadioButton_00");
            }
            // The image is drawn at natural size, one pixel down, over whatever the base control
            // painted.
            e.Graphics.DrawImage(m_bmp, 0, 1, m_bmp.Width, m_bmp.Height);
        }

        private void IcomRadioButton_MouseEnter(object sender, EventArgs e)
        {
            m_bInside = true;
        }

        private void IcomRadioButton_MouseLeave(object sender, EventArgs e)
        {
            m_bInside = false;
        }
        #endregion
    }
}
