using System;
using System.Collections.Generic;
using System.Windows.Forms;
using STmodConstants;
using static UDT;

namespace ReportsConfigurator
{
	/// <summary>
	/// Chooses the reports of a task: the installed, visible reports of RptType. listReports holds
	/// the chosen reports, in and out.
	/// </summary>
	public class frmAddReports : frmAddItems
	{
		public ReportType RptType;
		public List<STReport> listReports = new List<STReport>();

		/// <summary>
		/// The plug-in folder and the install log (beside the exe) that the task pages read the
		/// installed reports from.
		/// </summary>
		public static string FilePath
		{
			get { return Application.StartupPath + "\\Reports"; }
		}

		public static string FileName
		{
			get { return Smart_Tracker_Reports.STConstants.RPT_INSTALL_LOG_FILE; }
		}

		public frmAddReports()
			: base("clmAllReports", "clmSelectedReports")
		{
			this.Name = "frmAddReports";
			this.Load += new EventHandler(frmAddReports_Load);
		}

		private void frmAddReports_Load(object sender, EventArgs e)
		{
			List<STReport> lstCorrupted = new List<STReport>();
			List<string> lstChosen = new List<string>();
			foreach (STReport rep in listReports)
			{
				lstChosen.Add(rep.Name);
				AddItem(Smart_Tracker_Reports.CommonMethods.GetCommonResourceString(rep.Name), rep, true);
			}

			foreach (STReport rep in ReportHelper.GetInstalledReports(ref lstCorrupted, FilePath, Application.StartupPath, FileName))
			{
				if (rep.eTypeReport == RptType && rep.bVisible && !lstChosen.Contains(rep.Name))
					AddItem(Smart_Tracker_Reports.CommonMethods.GetCommonResourceString(rep.Name), rep, false);
			}
		}

		protected override void SaveSelection(List<object> lstTags)
		{
			listReports = new List<STReport>();
			foreach (object tag in lstTags)
				listReports.Add((STReport)tag);
		}
	}
}
