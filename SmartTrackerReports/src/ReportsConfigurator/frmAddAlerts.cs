/*
 * Fills the shared two-list dialog with combined alerts. On load, the alerts already in listAlerts
 * go to the chosen list and every other loaded alert goes to the list of all. On OK, the base
 * class hands back the chosen items' Tags, which are cast back into a new listAlerts.
 */
using System;
using System.Collections.Generic;
using DataAnalysatorTestN;

namespace ReportsConfigurator
{
	/// <summary>
	/// Chooses the combined alerts of a task from those the loader knows. listAlerts holds the
	/// chosen alerts, in and out.
	/// </summary>
	public class frmAddAlerts : frmAddItems
	{
		public List<CombinedAlert> listAlerts = new List<CombinedAlert>();
		private ReportDataLoader m_loader;

		public frmAddAlerts(ReportDataLoader loader)
			: base("clmAllAlerts", "clmSelectedAlerts")
		{
			m_loader = loader;
			this.Name = "frmAddAlerts";
			this.Load += new EventHandler(frmAddAlerts_Load);
		}

		private void frmAddAlerts_Load(object sender, EventArgs e)
		{
			List<int> lstChosen = new List<int>();
			// Preset alerts are added as chosen before the loader's alerts are read.
			foreach (CombinedAlert alert in listAlerts)
			{
				lstChosen.Add(alert.AlertID);
				AddItem(alert.AlertName, alert, true);
			}

			// Alerts are loaded in the current language before the combined alerts are read from
			// the loader.
			m_loader.LoadAlertsEx(Smart_Tracker_Reports.CommonMethods.strLanguage);
			List<CombinedAlert> combinedAlerts = new List<CombinedAlert>();
			m_loader.LoadCombinedAlerts(combinedAlerts);
			foreach (CombinedAlert alert in combinedAlerts)
			{
				// Alerts are matched by AlertID, not by reference, so a preset alert is not listed
				// twice.
				if (!lstChosen.Contains(alert.AlertID))
					AddItem(alert.AlertName, alert, false);
			}
		}

		protected override void SaveSelection(List<object> lstTags)
		{
			// A new list is made here, so a list the caller passed in stays unchanged.
			listAlerts = new List<CombinedAlert>();
			foreach (object tag in lstTags)
				listAlerts.Add((CombinedAlert)tag);
		}
	}
}
