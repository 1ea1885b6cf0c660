/*
 * Shows a save-file dialog on its own STA thread while the owning form is disabled. It then hands
 * the chosen file name to OnSaveOK and re-enables the form, both on the form's UI thread.
 */
using System;
using System.Windows.Forms;

namespace Smart_Tracker_Reports {
    class FileOpenThread {
        public delegate void onSaveCancel();
        public delegate void onSaveOK(string strName);

        Form mform;
        public onSaveOK OnSaveOK = null;
        public onSaveCancel OnSaveCancel = null;
        SaveFileDialog saveFileDialog;

        public FileOpenThread(Form form) {
            mform = form;
            OnSaveOK = null;
        }

        public void ThreadProc() {
            saveFileDialog = new SaveFileDialog();
            if (saveFileDialog.ShowDialog() == DialogResult.OK) {
                if (OnSaveOK != null) {
                    // BeginInvoke queues the callback on the form's UI thread, so the handler may
                    // touch controls; this runs only when the user pressed OK.
                    mform.BeginInvoke(OnSaveOK, new object[] { saveFileDialog.FileName });
                }
            }
            onSaveCancel proc = new onSaveCancel(() => {
                mform.Enabled = true;
            });
            // This is queued after any OnSaveOK call, so the form is re-enabled after both OK and
            // cancel.
            mform.BeginInvoke(proc, null);
        }

        void form_Activated(object sender, EventArgs e) {

        }

        public static FileOpenThread SaveDialog(Form form) {
            FileOpenThread dlg = new FileOpenThread(form);
            form.Activated += dlg.form_Activated;
            System.Threading.Thread newThread = new System.Threading.Thread(
                new System.Threading.ThreadStart(dlg.ThreadProc));
            // Common file dialogs need a single-threaded apartment.
            newThread.SetApartmentState(System.Threading.ApartmentState.STA);
            newThread.Start();
            form.Enabled = false;
            return dlg;
        }
    }
}
