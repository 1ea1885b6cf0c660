using System;
using System.Threading;
using System.Windows.Forms;

namespace Smart_Tracker_Reports
{
    /// <summary>
    /// Hidden host of an open/save file dialog (see FileDialogThread), like frmTemp for folders:
    /// a 4x4 borderless window at 10000,10000 shows the dialog when it is shown and closes with
    /// the dialog's result. It runs on an STA thread of its own when the caller's thread is not
    /// STA, since common dialogs need one.
    /// </summary>
    public class FakeForm : Form
    {
        public bool isOpen = true;
        public string InitialDirectory;
        public string Filter;
        public bool Multiselect;
        public string Title;
        public string FileName = "";
        public int FilterIndex;

        public FakeForm()
        {
            this.ClientSize = new System.Drawing.Size(4, 4);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(10000, 10000);
            this.ShowInTaskbar = false;
            this.Shown += new EventHandler(FakeForm_Shown);
        }

        public new DialogResult ShowDialog()
        {
            if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
                return base.ShowDialog();

            DialogResult dlgRes = DialogResult.Cancel;
            Thread thread = new Thread(() => { dlgRes = base.ShowDialog(); });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            return dlgRes;
        }

        private void FakeForm_Shown(object sender, EventArgs e)
        {
            FileDialog dlg;
            if (isOpen)
                dlg = new OpenFileDialog { Multiselect = Multiselect };
            else
                dlg = new SaveFileDialog();

            using (dlg)
            {
                dlg.InitialDirectory = InitialDirectory;
                dlg.Filter = Filter;
                dlg.Title = Title;
                dlg.FileName = FileName;
                dlg.FilterIndex = FilterIndex;

                this.DialogResult = dlg.ShowDialog();
                FileName = dlg.FileName;
                FilterIndex = dlg.FilterIndex;
            }
            this.Close();
        }
    }
}
