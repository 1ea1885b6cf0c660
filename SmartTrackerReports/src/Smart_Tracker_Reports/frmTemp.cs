/*
 * A borderless 4x4 form placed far off screen that only hosts a folder browser. Showing it opens
 * the browser at once, copies the chosen folder into SelectedPath and closes with OK or Cancel. A
 * caller sets SelectedPath, runs ShowDialog and reads SelectedPath back.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Smart_Tracker_Reports
{
    public partial class frmTemp : Form
    {
        public bool m_bActivate = false;
        public string SelectedPath;
        public string Description;
        public frmTemp()
        {
            InitializeComponent();
        }

        private void timerActivate_Tick(object sender, EventArgs e)
        {
            // The flag is cleared on every tick, so one request brings the form forward only once.
            if (m_bActivate) Activate();
            m_bActivate = false;
        }

        private void frmTemp_Load(object sender, EventArgs e)
        {

        }

        private void frmTemp_Shown(object sender, EventArgs e)
        {
            FolderBrowserDialog DirectoryChooser = new FolderBrowserDialog();
            if (SelectedPath != "")
            {
                DirectoryChooser.SelectedPath = SelectedPath;
            }
            DirectoryChooser.Description = CommonMethods.GetCommonResourceString("XportFileBrowserDesc");
            this.Text = CommonMethods.GetCommonResourceString("XportFileBrowserDesc");

            // SelectedPath changes only on OK; on cancel it keeps whatever the caller set.
            if (DirectoryChooser.ShowDialog() == DialogResult.OK)
            {
                // Затваряне на диалога за избор на директория
                SelectedPath = DirectoryChooser.SelectedPath;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // Затваряне на диалога за избор на директория
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }


    }
}
