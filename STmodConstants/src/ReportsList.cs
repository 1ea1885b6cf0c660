/*
 * Keeps an ordered in-memory list of ReportsTask objects and fills it from generation XML files on
 * disk. LoadReports appends every task found in a folder, while LoadSubReports replaces the list
 * with the block tasks in its Working subfolder. The delete methods separate removing a task's two
 * files from removing its list entry, so callers can do either or both. Enumeration goes straight
 * to the inner List, so adding or removing tasks during a foreach over this object throws.
 */
namespace STmodConstants
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Windows.Forms;

    public class ReportsList : IEnumerable<ReportsTask>
    {
        /// <summary>
        /// IndexOf and the removals match by reference, since ReportsTask does not override Equals.
        /// </summary>
        private List<ReportsTask> reports = new List<ReportsTask>();

        #region IEnumerable Members
        public void Add(ReportsTask rt)
        {
            reports.Add(rt);
        }
        public void Insert(int nIndex, ReportsTask rt)
        {
            reports.Insert(nIndex, rt);
        }
        public int IndexOf(ReportsTask rt)
        {
            return reports.IndexOf(rt);
        }
        public void Clear()
        {
            reports.Clear();
        }
        public void LoadReports(string strPathToExe)
        {
            // Creating the folder first lets GetFiles see an empty folder instead of throwing; the
            // list is not cleared, so calling this twice adds every task again.
            Directory.CreateDirectory(strPathToExe);
            DirectoryInfo directory = new DirectoryInfo(strPathToExe);
            FileInfo[] files = directory.GetFiles("report_generation_*.xml");
            foreach (FileInfo FI in files)
            {
                ReportsTask rt = new ReportsTask();
                rt.LoadGeneration(FI.DirectoryName + "\\" + FI.Name);
                Add(rt);
            }
        }
        public void LoadSubReports(string strPathToExe)
        {
            // strPathToExe must end with a path separator, as Working and Backup are appended
            // directly; the pattern picks up the block files ReportsTask.PrepareTask writes, whose
            // names start with an underscore and a block number.
            reports.Clear();
            Directory.CreateDirectory(strPathToExe + "Working\\");
            DirectoryInfo directory = new DirectoryInfo(strPathToExe + "Working\\");
            FileInfo[] files = directory.GetFiles("_*_report_generation_*.xml");
            foreach (FileInfo FI in files)
            {
                ReportsTask rt = new ReportsTask();
                rt.LoadGeneration(FI.DirectoryName + "\\" + FI.Name);
                // Overrides any backup_path read from the file, so every loaded block points at
                // the shared Backup folder.
                rt.BackupFolder = strPathToExe + "Backup\\";
                Add(rt);
            }
        }
        public void Delete(ReportsTask rt)
        {
            // If either File.Delete throws, the task stays in the list and only a message box
            // reports it.
            try
            {
                File.Delete(rt.Generation_file);
                File.Delete(rt.Wizard_file);
                reports.Remove(rt);
            }
            catch (Exception)
            {
                MessageBox.Show("Грешка при изтриване на задачата!");
            }
        }
        public void DeleteFileFromFS(ReportsTask rt)
        {
            try
            {
                File.Delete(rt.Generation_file);
                File.Delete(rt.Wizard_file);
            }
            catch (Exception)
            {
                MessageBox.Show("Грешка при изтриване на задачата!");
            }
        }
        public int DeleteFromList(ReportsTask rt)
        {
            try
            {
                // Returns the position the task had, or -1 from IndexOf when it was not listed.
                int nIndex = reports.IndexOf(rt);
                reports.Remove(rt);
                return nIndex;
            }
            catch (Exception)
            {
                MessageBox.Show("Грешка при изтриване на задачата!");
                return -1;
            }
        }
        #region properties
        public int TasksCount
        {
            get { return reports.Count; }
        }
        #endregion

        #region IEnumerable<ReportsTask> Members

        public IEnumerator<ReportsTask> GetEnumerator()
        {
            return reports.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return reports.GetEnumerator();
        }

        #endregion

        #endregion

    }
}
