/*
 * Wraps a FakeForm so callers can set dialog options as plain fields. ShowDialog copies them onto
 * the form just before showing it, then reads the chosen FileName and FilterIndex back.
 */
using System.Windows.Forms;

namespace Smart_Tracker_Reports
{
    /// <summary>
    /// Provides fixed FileDialogs with no x-thread exceptions
    /// </summary>
    partial class FileDialogThread
    {

        public string InitialDirectory = null;
        public string Filter = null;
        public bool Multiselect = false;
        public string Title = null;
        public string FileName = "";
        public int FilterIndex = 0;

        /// <param name="bOpen">Open/Save dialog</param>
        public FileDialogThread(bool bOpen)
        {
            // frmFake already exists here because field initializers run before the constructor
            // body.
            frmFake.isOpen = bOpen;
        }

        /// <summary>
        /// Shows the dialog
        /// </summary>
        public DialogResult ShowDialog()
        {
            frmFake.InitialDirectory = InitialDirectory;
            frmFake.Filter = Filter;
            frmFake.Multiselect = Multiselect;
            frmFake.Title = Title;
            frmFake.FileName = FileName;
            frmFake.FilterIndex = FilterIndex;
            DialogResult dlgRes = frmFake.ShowDialog();
            // Only FileName and FilterIndex are copied back, so a later ShowDialog on the same
            // instance starts from the previous choice.
            FileName = frmFake.FileName;
            FilterIndex = frmFake.FilterIndex;
            return dlgRes;
        }

        private FakeForm frmFake = new FakeForm();
    }
}
