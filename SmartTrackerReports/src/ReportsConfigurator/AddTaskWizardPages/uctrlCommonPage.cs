/*
 * Drives the first page of the add-task wizard: it collects the task name, report type and repeat
 * period, validates them, and then fills the owning wizard with the page sequence for the chosen
 * type. The constructor builds a table, once, that maps each report type to a list of page
 * controls, and all of those pages share the same ReportsTask. InitForm must run before
 * CheckValidation, because it supplies the task list used for the duplicate-name check and fills
 * both combos from the task's stored values. CheckValidation writes the entries back to the task
 * and only then swaps the wizard's pages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using STmodConstants;
using STReportIntrfc;
using STConstants = Smart_Tracker_Reports.STConstants;
using CommonMethods = Smart_Tracker_Reports.CommonMethods;
using System.Xml;
using Smart_Tracker_Reports;
using MideTo;

namespace ReportsConfigurator.AddTaskWizardPages
{
    public partial class uctrlCommonPage : System.Windows.Forms.UserControl, STReportIntrfc.IWizardPage
    {
        public DataAnalysatorTestN.ReportDataLoader m_loader = null;
        /// <summary>
        /// Owning wizard whose page list AddPageFromSelection clears and refills.
        /// </summary>
        private frmTaskWizard m_frmTaskWizard = null;

        /// <summary>
        /// Task being created or edited; it is handed to every page built here, so all pages read
        /// and write the same object.
        /// </summary>
        public ReportsTask m_reportsTask;
        /// <summary>
        /// Type code of the current selection, set when the stored type is matched in
        /// LoadComboReportsType and on each committed change in the combo.
        /// </summary>
        public UDT.ReportType m_rptType;
        /// <summary>
        /// Tasks already configured, set by InitForm; CheckValidation iterates it for duplicate
        /// names, so InitForm has to run first.
        /// </summary>
        public ReportsList reports;

        /// <summary>
        /// Maps a UDT.ReportType to its List&lt;UserControl&gt; of follow-up pages. Hashtable.Add
        /// throws on a duplicate key, so each Add...TypePages method may run only once per
        /// instance.
        /// </summary>
        private Hashtable m_htRptTypePages = new Hashtable();
        /// <summary>
        /// Values match the nItemData of the period combo items, and because those items are added
        /// in order 0 to 3 they also match their indexes.
        /// </summary>
        private enum EResplitType
        {
            eNone   = 0,
            eDay    = 1,
            eWeek   = 2,
            eMonth  = 3
        };

        /// <summary>
        /// Pages for all types are created up front, so switching type later only swaps which
        /// prebuilt list is shown, and the controls keep what the user typed into them.
        /// </summary>
        public uctrlCommonPage(ReportsTask reportsTask, frmTaskWizard taskWizard)
        {
            InitializeComponent();
            m_reportsTask = reportsTask;
            m_frmTaskWizard = taskWizard;
            InitReportTypePages();
        }

        /// <summary>
        /// General reports get a parameters page, the generation page, then the resplit generation
        /// page; the fuel, regional, alerts, vehicle concentration and tanks lists follow the same
        /// shape with their own parameters page.
        /// </summary>
        private void AddGeneralTypePages()
        {
            List<UserControl> pgLst = new List<UserControl>();
            pgLst.Add(new uctrlRptParamsPage(m_reportsTask));
            pgLst.Add(new uctrlGenerationPage(m_reportsTask));
            pgLst.Add(new uctrlResplitGenerationPage(m_reportsTask));

            m_htRptTypePages.Add(UDT.ReportType.EGeneralRpt, pgLst);
        }

        private void AddFuelTypePages()
        {
            List<UserControl> pgLst0 = new List<UserControl>();
            pgLst0.Add(new uctrlRptParamsPage(m_reportsTask));
            pgLst0.Add(new uctrlGenerationPage(m_reportsTask));
            pgLst0.Add(new uctrlResplitGenerationPage(m_reportsTask));

            m_htRptTypePages.Add(UDT.ReportType.EFuelRpt, pgLst0);
        }

        private void AddRegionalTypePages()
        {
            List<UserControl> pgLst = new List<UserControl>();
            pgLst.Add(new uctrlRptRgnParamsPage(m_reportsTask));
            pgLst.Add(new uctrlGenerationPage(m_reportsTask));
            pgLst.Add(new uctrlResplitGenerationPage(m_reportsTask));

            m_htRptTypePages.Add(UDT.ReportType.ERegionalReportsRpt, pgLst);
        }

        private void AddAlertsTypePages()
        {
            List<UserControl> pgLst = new List<UserControl>();
            pgLst.Add(new uctrlRptAlertsParamsPage(m_reportsTask));
            pgLst.Add(new uctrlGenerationPage(m_reportsTask));
            pgLst.Add(new uctrlResplitGenerationPage(m_reportsTask));

            m_htRptTypePages.Add(UDT.ReportType.ECombinedAlerts, pgLst);
        }

        private void AddVehicleConcentrationTypePages()
        {
            List<UserControl> pgLst = new List<UserControl>();
            pgLst.Add(new uctrRptVehicleConventrationPage(m_reportsTask));
            pgLst.Add(new uctrlGenerationPage(m_reportsTask));
            pgLst.Add(new uctrlResplitGenerationPage(m_reportsTask));

            m_htRptTypePages.Add(UDT.ReportType.EVehicleConcentrationReport, pgLst);
        }

        /// <summary>
        /// Public transport uses a different order: a reports page told its type through
        /// SetReportsType, then the resplit page, the lines page, and the generation page last.
        /// </summary>
        private void AddPTransportTypePages()
        {
            List<UserControl> pgLst = new List<UserControl>();
            uctrlReportsPage reportsPage = new uctrlReportsPage(m_reportsTask);
            reportsPage.SetReportsType(UDT.ReportType.EPublicTransport);
            pgLst.Add(reportsPage);
            pgLst.Add(new uctrlResplitGenerationPage(m_reportsTask));
            pgLst.Add(new uctrlPTransportLinesPage(m_reportsTask));
            pgLst.Add(new uctrlGenerationPage(m_reportsTask));

            m_htRptTypePages.Add(UDT.ReportType.EPublicTransport, pgLst);
        }

        private void AddTanksTypePages()
        {
            List<UserControl> pgLst = new List<UserControl>();
            pgLst.Add(new uctrlRptTankParamsPage(m_reportsTask));
            pgLst.Add(new uctrlGenerationPage(m_reportsTask));
            pgLst.Add(new uctrlResplitGenerationPage(m_reportsTask));

            m_htRptTypePages.Add(UDT.ReportType.ETanks, pgLst);
        }

        /// <summary>
        /// Types offered in the combo without an entry here, such as EAutopark, find no list in
        /// AddPageFromSelection.
        /// </summary>
        private void InitReportTypePages()
        {
            AddGeneralTypePages();
            AddFuelTypePages();
            AddRegionalTypePages();
            AddAlertsTypePages();
            AddVehicleConcentrationTypePages();
            AddPTransportTypePages();
            AddTanksTypePages();
            AddRoutesTypePages();
        }

        #region IWizardPage Members

        public string WizardPageHelp
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// report_list is cast to ReportsList, so an object of another type throws
        /// InvalidCastException. The period combo is filled first because LoadComboReportsType may
        /// override its selection for fuel tasks.
        /// </summary>
        public void InitForm(DataAnalysatorTestN.ReportDataLoader loader, object report_list, object reporType)
        {
            m_loader = loader;
            reports = (ReportsList)report_list;
            LoadComboPeriod();
            LoadComboReportsType();
        }

        /// <summary>
        /// Adds four items with codes 0 to 3 and selects the one stored under split_page/split,
        /// using the parsed code directly as the index.
        /// </summary>
        private void LoadComboPeriod()
        {
            ComboItem item = new ComboItem();
            item.nItemData = 0;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_PERIODICITY_NO_PERIOD");
            comboPeriod.Items.Add(item);

            item = new ComboItem();
            item.nItemData = 1;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_PERIODICITY_DAY");

            comboPeriod.Items.Add(item);

            item = new ComboItem();
            item.nItemData = 2;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_PERIODICITY_WEEK");
            comboPeriod.Items.Add(item);

            item = new ComboItem();
            item.nItemData = 3;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_PERIODICITY_MONTH");
            comboPeriod.Items.Add(item);

            String strRecurent = m_reportsTask.XmlWizard.GetValueFromNode("split_page", "split");
            // A value that is not an integer, or an index outside -1 to 3 that the ComboBox
            // rejects, ends in the catch and shows a message, leaving no selection; "-1" clears
            // the selection without any message.
            try
            {
                comboPeriod.SelectedIndex = Int32.Parse(strRecurent);
            }
            catch (Exception)
            {
                MessageBox.Show("Грешно зададен период на справката");
            }
        }

        /// <summary>
        /// Each item's nItemData is the numeric report type code; the items are not in code order,
        /// so index and code differ (the regional item sits at index 2 with code 3).
        /// </summary>
        private void LoadComboReportsType()
        {
            ComboItem item = new ComboItem();
            item.nItemData = 0;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_GENERAL_REPORTS");
            comboReportsType.Items.Add(item);

            item = new ComboItem();
            item.nItemData = 1;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_FUEL_REPORTS");
            comboReportsType.Items.Add(item);

            item = new ComboItem();
            item.nItemData = 3;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_PER_REGION_REPORTS");
            comboReportsType.Items.Add(item);

            item = new ComboItem();
            item.nItemData = 9;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_VEHICLE_CONCENTRATION_REPORTS");
            comboReportsType.Items.Add(item);

            item = new ComboItem();
            item.nItemData = 10;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_COMBINED_ALERTS_REPORTS");
            comboReportsType.Items.Add(item);

            item = new ComboItem();
            item.nItemData = 8;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_PTRANSPORT_REPORTS");
            comboReportsType.Items.Add(item);

            item = new ComboItem();
            item.nItemData = (int) UDT.ReportType.ETanks;
            item.strText = CommonMethods.GetCommonResourceString("ID_STR_TANKS_REPORTS");
            comboReportsType.Items.Add(item);

            item = new ComboItem();
            item.nItemData = (int)UDT.ReportType.EAutopark;
            item.strText = CommonMethods.GetCommonResourceString("Autopark");
            comboReportsType.Items.Add(item);

            item = new ComboItem();
            item.nItemData = (int)UDT.ReportType.ERoutes2Reports;
            item.strText = CommonMethods.GetCommonResourceString("Routes2ReportsTitle");
            comboReportsType.Items.Add(item);

            // The stored Task_wizard string is compared with each code's decimal text; for
            // example, "3" selects index 2 and sets m_rptType to the regional type.
            for (int i = 0; i < comboReportsType.Items.Count; i++)
            {
                ComboItem newItem = (ComboItem)comboReportsType.Items[i];

                if (m_reportsTask.Task_wizard == newItem.nItemData.ToString())
                {
                    comboReportsType.SelectedIndex = i;
                    m_rptType = (UDT.ReportType)newItem.nItemData;
                    // A stored fuel task has its period forced to the eNone item and the combo
                    // disabled, overriding whatever LoadComboPeriod selected.
                    if (m_rptType == UDT.ReportType.EFuelRpt)
                    {
                        for (int iPeriodIndex = 0; iPeriodIndex < comboPeriod.Items.Count; ++iPeriodIndex)
                        {
                            ComboItem periodComboItem = (ComboItem)comboPeriod.Items[iPeriodIndex];
                            EResplitType resplitType = (EResplitType)periodComboItem.nItemData;
                            if (resplitType == EResplitType.eNone)
                            {
                                comboPeriod.SelectedIndex = iPeriodIndex;
                                comboPeriod.Enabled = false;
                                break;
                            }
                        }
                    }
                }
            }

            // No code matched, so nothing is selected; the user is warned, and CheckValidation
            // will later keep the wizard on this page.
            if (comboReportsType.SelectedIndex < 0)
            {
                frmDlgMSG dlg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, "Грешен тип на справки!");
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Returns VALIDATION_STAY, keeping the wizard on this page, at the first failed check: an
        /// empty name, characters rejected by ReportHelper.CheckFileName, or a name already used by
        /// another task in the list. It also returns STAY when either combo has no selection.
        /// </summary>
        public ENextValidationType CheckValidation()
        {
            if (txtTaskName.Text == "")
            {
                frmDlgMSG dlg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_STR_AUTOGENERATION_ENTER_TASK_NAME_MSG"));
                dlg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            else if (!ReportHelper.CheckFileName(txtTaskName.Text))
            {
                frmDlgMSG dlg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_STR_AUTOGENERATION_UNKNOWN_SYMBOLS_TASK_NAME_MSG"));
                dlg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            else
            {
                foreach(ReportsTask task in reports)
                {
                    // Skips the task being edited, so keeping its own name is not counted as a
                    // duplicate.
                    if (task == m_reportsTask)
                        continue;
                    if (task.Task_name == txtTaskName.Text)
                    {
                        frmDlgMSG dlg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_STR_AUTOGENERATION_NAME_ALREADY_EXISTS_MSG"));
                        dlg.ShowDialog();
                        return ENextValidationType.VALIDATION_STAY;
                    }
                }

                // The name is written before the combo checks, so a later STAY return still leaves
                // the new name on the task.
                m_reportsTask.Task_name = txtTaskName.Text;

                if (comboPeriod.SelectedItem != null)
                {
                    // Rewrites split_page with the chosen period code; for example, the week item
                    // stores split = "2", which is the value LoadComboPeriod reads back.
                    XmlNode pageNode = m_reportsTask.XmlWizard.GetCleanPageTag("split_page");
                    ComboItem item = (ComboItem)comboPeriod.SelectedItem;

                    m_reportsTask.XmlWizard.AddValue(pageNode, "split", item.nItemData.ToString());
                }
                else
                {
                    return ENextValidationType.VALIDATION_STAY;
                }

                if (comboReportsType.SelectedItem != null)
                {
                    ComboItem item = (ComboItem)comboReportsType.SelectedItem;
                    // The type code is stored as text, matching the comparison in
                    // LoadComboReportsType, and the following pages are then rebuilt for that
                    // type.
                    m_reportsTask.Task_wizard = item.nItemData.ToString();
                    AddPageFromSelection();
                }
                else
                {
                    return ENextValidationType.VALIDATION_STAY;
                }

                

                return  ENextValidationType.VALIDATION_OK;
            }
        }

        /// <summary>
        /// Looks up the prebuilt list for the selected type; the Hashtable indexer returns null for
        /// a missing key, and in that case the wizard's pages stay unchanged. Otherwise the current
        /// pages are cleared, the list is added in order, and the whole wizard form is translated
        /// to the current language so the added pages show translated text.
        /// </summary>
        private void AddPageFromSelection()
        {
            ComboItem comboItem = (ComboItem)comboReportsType.SelectedItem;
            UDT.ReportType type = (UDT.ReportType)comboItem.nItemData;
            List<UserControl> pageList = (List<UserControl>)m_htRptTypePages[type];
            if (pageList != null)
            {
                m_frmTaskWizard.ClearPages();

                foreach (UserControl control in pageList)
                {
                    m_frmTaskWizard.AddPage(control);
                }

                MideTo.frmBase.TranslateForm(STConstants.CURRENT_LANGUAGE, m_frmTaskWizard);
            }
        }

        public void SetXmlContainer(XmlDocument container)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Copies the task's stored name into the text box, so a name saved earlier by
        /// CheckValidation shows again.
        /// </summary>
        public void EnterForm()
        {
            txtTaskName.Text = m_reportsTask.Task_name;
        }

        
        #endregion

        /// <summary>
        /// SelectionChangeCommitted fires only for user selections, not for SelectedIndex set in
        /// code, so the loading in LoadComboReportsType does not trigger this handler. Any type
        /// other than fuel re-enables the period combo.
        /// </summary>
        private void comboReportsType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboReportsType.SelectedItem != null)
            {
                ComboItem item = (ComboItem)comboReportsType.SelectedItem;
                m_rptType = (UDT.ReportType)item.nItemData;

                // Fuel tasks always run with no repeat period, as when a stored task is loaded:
                // the period is set to eNone and the combo is locked.
                if (m_rptType == UDT.ReportType.EFuelRpt)
                {
                    // Index 0 holds the eNone item, so the enum value works as the index.
                    comboPeriod.SelectedIndex = (int)EResplitType.eNone;
                    comboPeriod.Enabled = false;
                }
                else
                    comboPeriod.Enabled = true;
            }
        }

        /// <summary>
        /// Routes tasks get no parameters page, only the generation and resplit generation pages.
        /// </summary>
        private void AddRoutesTypePages()
        {
            List<UserControl> pgLst = new List<UserControl>();
            pgLst.Add(new uctrlGenerationPage(m_reportsTask));
            pgLst.Add(new uctrlResplitGenerationPage(m_reportsTask));

            m_htRptTypePages.Add(UDT.ReportType.ERoutes2Reports, pgLst);
        }


    }
}
