/*
 * Drives one step of a report-task wizard in which the user picks reports, tanks and optional
 * regions, and saves those picks into the task's wizard XML pages. Each list box shows display
 * names in Items, while its Tag holds the matching objects: a List<STReport>, a List<object> of
 * Tank, or a List of GeoContainer.Region. EnterForm fills the boxes, either from a Tag the page
 * set on an earlier visit or by reading the XML pages back. The add buttons open pickers that
 * replace the Tag. CheckValidation writes the Tags to rep_page, tank_page, dev_page and
 * regions_page. InitForm must run before EnterForm or any button, because those paths read
 * m_loader.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataAnalysatorTestN;
using STmodConstants;
using STReportIntrfc;
using static UDT;
using RentaTro;
using MideTo;
using Smart_Tracker_Reports;


namespace ReportsConfigurator.AddTaskWizardPages
{
  public partial class uctrlRptTankParamsPage : UserControl, IWizardPage
  {
    #region public fields
    
    /// <summary>
    /// Supplies XmlWizard, the store that this page reads in EnterForm and writes in
    /// CheckValidation.
    /// </summary>
    public ReportsTask m_reportsTask = null;
    /// <summary>
    /// Stays null until InitForm runs. It feeds the tank, region and picker lookups.
    /// </summary>
    public ReportDataLoader m_loader = null;
    #endregion

    #region private fields
    
    /// <summary>
    /// Chooses how LoadReportsInfo fills the reports box. Unless SetLoadParam is called first,
    /// saved report names are read from XML.
    /// </summary>
    private ConfigWizardSettings.ELoadType m_enterLoadType = ConfigWizardSettings.ELoadType.eRptFromXML;
    #endregion

    public uctrlRptTankParamsPage(ReportsTask reportsTask)
    {
      InitializeComponent();

      m_reportsTask = reportsTask;
    }

    /// <summary>
    /// Takes effect on the next EnterForm, so call it before the page is entered.
    /// </summary>
    public void SetLoadParam (ConfigWizardSettings.ELoadType type)
    {
      m_enterLoadType = type;
    }

    #region IWizardPage Members

    public string WizardPageHelp
    {
      get { throw new Exception("The method or operation is not implemented."); }
    }

    public void InitForm(ReportDataLoader loader, object report_list, object reporType)
    {
        m_loader = loader;
    }

    /// <summary>
    /// Returns VALIDATION_STAY and shows a message when no reports or no tanks are chosen. Null and
    /// empty lists are treated alike. Regions are optional.
    /// </summary>
    public ENextValidationType CheckValidation()
    {
        // This is fetched before the checks, so whatever GetCleanPageTag does to rep_page happens
        // even when the method returns VALIDATION_STAY.
        System.Xml.XmlNode repCleanPage = m_reportsTask.XmlWizard.GetCleanPageTag(
          "rep_page"
          );
        List<STReport> listReports = (List<STReport>)listBoxReports.Tag;
        #region rep_page check
        if (listReports == null)
        {
            frmDlgMSG msg = new frmDlgMSG(
                                      "",
                                      STConstants.MsgBoxStyle.Exclamation,
                                      CommonMethods.GetCommonResourceString(
                                          "MSG_REPORT_CHOICE_CONFIRMATION"
                                          )
                                      );
            msg.ShowDialog();
            return ENextValidationType.VALIDATION_STAY;
        }
        if (listReports.Count == 0)
        {
            frmDlgMSG msg = new frmDlgMSG(
                                       "",
                                       STConstants.MsgBoxStyle.Exclamation,
                                       CommonMethods.GetCommonResourceString(
                                           "MSG_REPORT_CHOICE_CONFIRMATION"
                                           )
                                       );
            msg.ShowDialog();
            return ENextValidationType.VALIDATION_STAY;
        }
        #endregion

        #region Write rep_page content
        foreach (STReport stReport in listReports)
        {
            // Reports with an empty Name are skipped, so the page can end up with fewer rpt
            // entries than the list has reports.
            if(stReport.Name != "")
                m_reportsTask.XmlWizard.AddValue(repCleanPage, "rpt", stReport.Name);
        }
        #endregion

        #region Write tank_page and dev_page contents
        // If the tank check below fails, the rpt values above have already been written.
        System.Xml.XmlNode tankCleanPage = m_reportsTask.XmlWizard.GetCleanPageTag(
          "tank_page"
          );
        System.Xml.XmlNode devCleanPage = m_reportsTask.XmlWizard.GetCleanPageTag(
          "dev_page"
          );
        List<object> listTanks = (List<object>)listBoxTanks.Tag;
        #region tank_page and dev_page check
        if (listTanks == null)
        {
            frmDlgMSG msg = new frmDlgMSG(
                                       "",
                                       STConstants.MsgBoxStyle.Exclamation,
                                       CommonMethods.GetCommonResourceString("MSG_DEVICE_CHOICE_CONFIRMATION")
                                       );
            msg.ShowDialog();
            return ENextValidationType.VALIDATION_STAY;
        }
        if (listTanks.Count == 0)
        {
            frmDlgMSG msg = new frmDlgMSG(
                                       "",
                                       STConstants.MsgBoxStyle.Exclamation,
                                       CommonMethods.GetCommonResourceString("MSG_DEVICE_CHOICE_CONFIRMATION")
                                       );
            msg.ShowDialog();
            return ENextValidationType.VALIDATION_STAY;
        }
        #endregion

        // Each tank adds one device value and one tank value. The two pages stay parallel by
        // index, and a device repeats if it carries several chosen tanks.
        foreach (object obj in listTanks)
        {
          Tank tank = (Tank)obj;
          m_reportsTask.XmlWizard.AddValue(devCleanPage, "device", tank.DeviceID.ToString());
          m_reportsTask.XmlWizard.AddValue(tankCleanPage, "tank", tank.TankID.ToString());
        }
        #endregion

        #region Write regions_page content
        System.Xml.XmlNode regionCleanPage = m_reportsTask.XmlWizard.GetCleanPageTag(
          "regions_page"
          );
        List<DataAnalysatorTestN.GeoContainer.Region> listRegions = (List<DataAnalysatorTestN.GeoContainer.Region>)listBoxRegions.Tag;
        // A null Tag means no regions were chosen. regions_page then gets no rgn values, and
        // validation still passes.
        if (listRegions != null)
        {
            // Each value is "GeoID GeoType" with the enum as an integer. For example, a region
            // with id 12 and type 3 gives "12 3". LoadRegionsInfo splits values in this format.
            foreach (DataAnalysatorTestN.GeoContainer.Region region in listRegions)
                m_reportsTask.XmlWizard.AddValue(
                  regionCleanPage,
                  "rgn",
                  region.GeoID.ToString() + " " + ((int)region.GeoType).ToString()
                  );
        }
        #endregion

        return ENextValidationType.VALIDATION_OK;
    }

    public void SetXmlContainer(System.Xml.XmlDocument container)
    {
      throw new Exception("The method or operation is not implemented.");
    }

    /// <summary>
    /// Tanks load first, then reports, then regions. Each loader prefers a non-null Tag over the
    /// XML, so choices made on an earlier visit survive returning to this page.
    /// </summary>
    public void EnterForm()
    {
      LoadTanksInfo();
      LoadReportsInfo();
      LoadRegionsInfo();
    }

    #endregion

    #region Private functions

    /// <summary>
    /// Hands the current selection to the picker as its starting list. The box and the Tag change
    /// only when the user presses OK.
    /// </summary>
    private void btnAddReports_Click(object sender, EventArgs e)
    {
      frmAddReports addReports = new frmAddReports();
      addReports.RptType = ReportType.ETanks;
      addReports.StartPosition = FormStartPosition.CenterScreen;

      if (listBoxReports.Tag != null)
        addReports.listReports = (List<STReport>)listBoxReports.Tag;

      if (DialogResult.OK == addReports.ShowDialog())
      {
          listBoxReports.Items.Clear();
          // The box shows the resource string looked up by each report's Name, while the Tag keeps
          // the STReport objects that CheckValidation writes.
          foreach (STReport stReport in addReports.listReports)
            listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(stReport.Name));

          listBoxReports.Tag = addReports.listReports;
      }
    }

    /// <summary>
    /// Seeds the region picker with the current Tag, which lets it show earlier choices.
    /// </summary>
    private void btnAddRegions_Click(object sender, EventArgs e)
    {
        frmAddRegions addRegions = new frmAddRegions(m_loader);
        addRegions.StartPosition = FormStartPosition.CenterScreen;
        if (listBoxRegions.Tag != null)
            addRegions.listRegions = (List<DataAnalysatorTestN.GeoContainer.Region>)listBoxRegions.Tag;

        if (DialogResult.OK == addRegions.ShowDialog())
        {
            listBoxRegions.Items.Clear();
            foreach (DataAnalysatorTestN.GeoContainer.Region region in addRegions.listRegions)
                listBoxRegions.Items.Add(region.Name);
        }

        listBoxRegions.Tag = addRegions.listRegions;
    }

    /// <summary>
    /// On a first visit the Tag is null and regions are rebuilt from the saved "id type" values. A
    /// Tag of any other type leaves the box empty.
    /// </summary>
    private void LoadRegionsInfo()
    {
        listBoxRegions.Items.Clear();
        List<DataAnalysatorTestN.GeoContainer.Region> listRegions = new List<DataAnalysatorTestN.GeoContainer.Region>();

        List<string> listRegionsTags = m_reportsTask.XmlWizard.GetArraySubNodes(
          "regions_page"
          );

        if (listBoxRegions.Tag != null)
        {
            if (listBoxRegions.Tag is List<DataAnalysatorTestN.GeoContainer.Region>)
            {
                listRegions = (List<DataAnalysatorTestN.GeoContainer.Region>)listBoxRegions.Tag;
                foreach (DataAnalysatorTestN.GeoContainer.Region region in listRegions)
                {
                    listBoxRegions.Items.Add(region.Name);
                }
            }
        }
        else
        {
            // With no saved values the Tag stays null, so the next EnterForm reads the XML again.
            if (listRegionsTags == null)
                return;

            char[] splitSymbols = { ' ' };
            DataAnalysatorTestN.GeoContainer geod = m_loader.RegionsInfo;
            string[] idType;
            foreach (string id_type in listRegionsTags)
            {
                idType = id_type.Split(splitSymbols);
                // Values that do not split into exactly two parts are ignored. Parts that are not
                // numeric make Convert.ToInt32 throw.
                if (idType.Length == 2)
                {
                    DataAnalysatorTestN.GeoContainer.Region reg = geod.FindRegion(
                        Convert.ToInt32(idType[0]),
                        (DataAnalysatorTestN.GeoContainer.EGeoType)Convert.ToInt32(idType[1])
                        );
                    // Saved regions that FindRegion cannot locate are dropped without notice.
                    if (reg != null)
                    {
                        listRegions.Add(reg);
                        listBoxRegions.Items.Add(reg.Name);
                    }
                }
            }

            listBoxRegions.Tag = listRegions;
        }
    }

    private void LoadReportsInfo()
    {
        listBoxReports.Items.Clear();

      // With eRptNotLoad the Tag is cleared, so CheckValidation keeps the user on the page until
      // reports are picked again.
      switch (m_enterLoadType)
      {
        case ConfigWizardSettings.ELoadType.eRptFromTag:
          LoadRptsFromTag();
          break;

        case ConfigWizardSettings.ELoadType.eRptFromXML:
          LoadRptsFromXML();
          break;

        case ConfigWizardSettings.ELoadType.eRptNotLoad:
          listBoxReports.Tag = null;
          break;
      }
    }

    /// <summary>
    /// Redisplays the reports kept in the Tag. The caller has already cleared Items, and the Tag
    /// itself is not changed.
    /// </summary>
    private void LoadRptsFromTag()
    {
      List<STReport> listReports = new List<STReport>();

      if (listBoxReports.Tag == null)
        return;

      if ( !(listBoxReports.Tag is List<STReport>))      
        return;

      listReports = (List<STReport>)listBoxReports.Tag;
      foreach (STReport report in listReports)
      {
        listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(report.Name));
      }
    }

    /// <summary>
    /// Rebuilds the selection by matching the names saved in rep_page against the installed reports
    /// that ReportHelper finds.
    /// </summary>
    private void LoadRptsFromXML()
    {
      List<STReport> listReports = new List<STReport>();
      List<STReport> allReports = new List<STReport>();

      List<STReport> fullReport = ReportHelper.GetInstalledReports(
            ref allReports,
            frmAddReports.FilePath,
            Application.StartupPath,
            frmAddReports.FileName
            );

      List<string> listReportsTags = m_reportsTask.XmlWizard.GetArraySubNodes(
          "rep_page"
          );
      // When rep_page has no values, the method returns before the Tag is set, so any earlier Tag
      // is kept even though the box is now empty.
      if (listReportsTags == null)
        return;

      // Results follow the order of the saved names. A name saved twice, or matching several
      // installed reports, adds each match, and names with no installed match are dropped.
      foreach (string rep in listReportsTags)
      {
        foreach (STReport report in fullReport)
        { 
            if (report.Name == rep)     
            {
              listReports.Add(report);
              listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(report.Name));          
            }
        }        
      }
      listBoxReports.Tag = listReports;
      
    }

    /// <summary>
    /// Uses the same Tag-first rule as LoadRegionsInfo. The Tag is cast to List&lt;object&gt; and
    /// each item to Tank, so any other content throws.
    /// </summary>
    private void LoadTanksInfo()
    {
        listBoxTanks.Items.Clear();
        List<object> listTanks = new List<object>();
        List<string> listTanksTags = m_reportsTask.XmlWizard.GetArraySubNodes(
            "tank_page"
            );

        if (listBoxTanks.Tag != null)
        {
            listTanks = (List<object>)listBoxTanks.Tag;
            foreach (var obj in listTanks)
            {
                Tank tank = (Tank)obj;
                listBoxTanks.Items.Add(tank.Name);
            }
        }
        else
        {
            if (listTanksTags == null)
                return;

            TanksManager tankMng = null;
            ReportHelper.GetTankManager(m_loader, ref tankMng);
            // Each saved tank id is compared with every tank the manager returns. int.Parse throws
            // on a non-numeric id, and ids with no match are dropped.
            List<Tank> tanks = tankMng.GetTanksList();
            foreach (string tankID in listTanksTags)
            {
                int id = int.Parse(tankID);
                foreach (Tank tank in tanks)
                {
                    if (id == tank.TankID)
                    {
                        listTanks.Add(tank);
                        listBoxTanks.Items.Add(tank.Name);
                    }
                    else
                        continue;
                }

            }
            // This is set even when nothing matched. The empty list then makes CheckValidation
            // show the device message.
            listBoxTanks.Tag = listTanks;
        }
    }

    
    #endregion

    /// <summary>
    /// Passes the current tank list to the picker. On OK, the picker's list replaces both the
    /// displayed names and the Tag.
    /// </summary>
    private void btnAddTanks_Click(object sender, EventArgs e)
    {
        frmAddTanks addTank = new frmAddTanks(m_loader);
        addTank.StartPosition = FormStartPosition.CenterScreen;
        if (listBoxTanks.Tag != null)
            addTank.listTanks = (List<object>)listBoxTanks.Tag;

        if (DialogResult.OK == addTank.ShowDialog())
        {
            listBoxTanks.Items.Clear();
            Tank tank;
            foreach (object obj in addTank.listTanks)
            {
                tank = (Tank)obj;
                listBoxTanks.Items.Add(tank.Name);
            }

            listBoxTanks.Tag = addTank.listTanks;
        }
    }
  }
}
