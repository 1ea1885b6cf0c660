/*
 * Lets the user choose which dustbins a report covers, using two list views whose items carry a
 * Dustbin in their Tag. InitForm pulls data from the loader's DustbinManager, builds the five
 * filter combos, restores the saved filter from the registry and the earlier choice from the
 * shared XML container. Any change to a combo or to the "all" checkbox rebuilds the left list
 * through FilterList, which skips dustbins already on the right. CheckValidation writes the chosen
 * Ids under the "dustbins_page" node and saves the filter, so the container must be set with
 * SetXmlContainer before InitForm for a return to this page to restore the choice.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static Smart_Tracker_Reports.STConstants;
using DataAnalysatorTestN;
using MideTo;
using STmodConstants;
using RentaTro;
using STReportIntrfc;
using RentaTro.Dustbin;
using Microsoft.Win32;

namespace Smart_Tracker_Reports.WizardPages
{
    public partial class uctlDustbinPage : UserControl, IWizardPage
    {
        /// <summary>
        /// Registry subkey under HKEY_CURRENT_USER that holds the last filter; SaveFilterValues
        /// writes it and LoadFilterValues reads it.
        /// </summary>
        private const string strFilterValuesPath = @"Software\NorvoRo\Settings\Reports\DustbinFilter";
        /// <summary>
        /// Set by InitForm; only used there to obtain m_manager.
        /// </summary>
        private ReportDataLoader m_loader = null;
        /// <summary>
        /// Source of every dustbin and of the owner, kind, user and area lists; every filter call
        /// goes through it, so it must be set before any combo or checkbox event fires.
        /// </summary>
        private RentaTro.Dustbin.DustbinManager m_manager = null;
        /// <summary>
        /// Default instance, so InitForm can run even if SetXmlContainer is never called;
        /// SetXmlContainer replaces it with the wizard's shared document.
        /// </summary>
        private XmlRepManager m_container = new XmlRepManager();

        #region Constructor
        public uctlDustbinPage()
        {
            InitializeComponent();

            // The privilege tests pick a background that replaces the one set by
            // InitializeComponent; the first test that passes wins, and if neither passes the
            // designer image stays.
            if (ReportHelper.TestPrivilege(4294967296L))
                base.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege(2199023255552L))
                base.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;

            // Each arrow button gets four images from the resources, one per visual state.
            btnDelete.SetButtonImages(ReportHelper.GetImageResource("ButtonLeft0"),
                ReportHelper.GetImageResource("ButtonLeft1"), ReportHelper.GetImageResource("ButtonLeft2"),
                ReportHelper.GetImageResource("ButtonLeft3"));

            btnAdd.SetButtonImages(ReportHelper.GetImageResource("ButtonRight0"),
                 ReportHelper.GetImageResource("ButtonRight1"), ReportHelper.GetImageResource("ButtonRight2"),
                 ReportHelper.GetImageResource("ButtonRight3"));

            // Sets the visible image to the first state, matching the first image passed to
            // SetButtonImages.
            btnDelete.BackgroundImage = (Image)ReportHelper.GetImageResource("ButtonLeft0");
            btnAdd.BackgroundImage = (Image)ReportHelper.GetImageResource("ButtonRight0");
        }
        #endregion

        #region IWizardPage Members

        public string WizardPageHelp
        {
            // This page supplies no help text.
            get { return ""; }
        }

        /// <summary>
        /// Each of the four entity combos gets two fixed entries ahead of the manager's list: Id -1
        /// labelled "please select", which SetFilterValues treats as "leave unchanged", and Id 0
        /// labelled "undefined". Both Ids go to the manager's Filter as they are.
        /// </summary>
        private void LoadCombos()
        {
            DustbinOwner ownerPlsSel = new DustbinOwner("");
            ownerPlsSel.Id = -1;
            ownerPlsSel.Name = CommonMethods.GetCommonResourceString("please_select");
            comboOwner.Items.Add(ownerPlsSel);

            DustbinOwner ownerUndef = new DustbinOwner("");
            ownerUndef.Id = 0;
            ownerUndef.Name = CommonMethods.GetCommonResourceString("undefined");
            comboOwner.Items.Add(ownerUndef);

            foreach (DustbinOwner owner in m_manager.ListOwners)
                comboOwner.Items.Add(owner);

            DustbinKind kindPlsSel = new DustbinKind("");
            kindPlsSel.Id = -1;
            kindPlsSel.Name = CommonMethods.GetCommonResourceString("please_select");
            comboKind.Items.Add(kindPlsSel);

            DustbinKind kindUndef = new DustbinKind("");
            kindUndef.Id = 0;
            kindUndef.Name = CommonMethods.GetCommonResourceString("undefined");
            comboKind.Items.Add(kindUndef);

            foreach (DustbinKind kind in m_manager.ListKinds)
                comboKind.Items.Add(kind);

            DustbinUser userPlsSel = new DustbinUser("");
            userPlsSel.Id = -1;
            userPlsSel.Name = CommonMethods.GetCommonResourceString("please_select");
            comboUser.Items.Add(userPlsSel);

            DustbinUser userUndef = new DustbinUser("");
            userUndef.Id = 0;
            userUndef.Name = CommonMethods.GetCommonResourceString("undefined");
            comboUser.Items.Add(userUndef);

            foreach (DustbinUser user in m_manager.ListUsers)
                comboUser.Items.Add(user);

            DustbinArea areaPlsSel = new DustbinArea("");
            areaPlsSel.Id = -1;
            areaPlsSel.Name = CommonMethods.GetCommonResourceString("please_select");
            comboArea.Items.Add(areaPlsSel);

            DustbinArea areaUndef = new DustbinArea("");
            areaUndef.Id = 0;
            areaUndef.Name = CommonMethods.GetCommonResourceString("undefined");
            comboArea.Items.Add(areaUndef);

            foreach (DustbinArea area in m_manager.ListAreas)
                comboArea.Items.Add(area);

            // The status combo is filled and given index 0 before the other combos have a
            // selection, so the FilterList it triggers finds a null SelectedItem and just clears
            // the left list.
            LoadStatusCombo();

            // Setting these indexes raises SelectedIndexChanged; only once comboArea is set does
            // GetFilterValues succeed, and that FilterList call rebuilds the left list with
            // Filter(-1, -1, -1, -1, eNone).
            comboOwner.SelectedIndex = 0;
            comboKind.SelectedIndex = 0;
            comboUser.SelectedIndex = 0;
            comboArea.SelectedIndex = 0;
            
        }

        private void LoadStatusCombo()
        {
            // The status order here matches the item indexes: index 0 is eNone, the value
            // SetFilterValues skips.
            AddStatusComboItem(CommonMethods.GetCommonResourceString("please_select"), (int)Dustbin.EStatus.eNone);
            AddStatusComboItem(CommonMethods.GetCommonResourceString("status_in_use"), (int)Dustbin.EStatus.eNormal);
            AddStatusComboItem(CommonMethods.GetCommonResourceString("status_in_service"), (int)Dustbin.EStatus.eStartRepair);
            AddStatusComboItem(CommonMethods.GetCommonResourceString("status_in_stock"), (int)Dustbin.EStatus.eNotUse);
            AddStatusComboItem(CommonMethods.GetCommonResourceString("satus_wasted"), (int)Dustbin.EStatus.eBroken);

            comboStatus.SelectedIndex = 0;
        }

        private void AddStatusComboItem(string strText, int nItemData)
        {
            // ComboItem keeps the EStatus as an int in nItemData; GetFilterValues casts it back.
            ComboItem item = new ComboItem();
            item.nItemData = nItemData;
            item.strText = strText;
            comboStatus.Items.Add(item);
        }

        /// <summary>
        /// Adds a row to the left list for each dustbin not already on the right, so one dustbin is
        /// never shown in both lists. SelectedContains scans the whole right list for each dustbin.
        /// </summary>
        private void FillLeftDistbinsList(List<Dustbin> list)
        {
            foreach (Dustbin dustbin in list)
            {
                if (!SelectedContains(dustbin))
                {ListViewItem item = lvFilteredDustbins.Items.Add(dustbin.Name);
                    item.Tag = dustbin;
                }
            }
        }

        /// <summary>
        /// The order matters: the manager must load dustbins and lookup data before the combos and
        /// lists use them. The left list filled here is rebuilt by the FilterList calls that
        /// LoadCombos and LoadFilterValues trigger.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            m_loader = loader;
            m_manager = m_loader.GetDustBinManager();

            //Load combo data & default list of all dustbins
            m_manager.LoadDustbins();

            //Load Owners,Kinds,Users and Areas
            m_manager.LoadData();

            FillLeftDistbinsList(m_manager.ListAllDustbins);

            LoadCombos();

            //Fill saved filter values
            LoadFilterValues();

            //Restore state from xml container if gone Previous
            List<string> listValues = m_container.GetArraySubNodes("dustbins_page");
            // Saved Ids are compared as strings with Dustbin.Id.ToString(). A match in the left
            // list is moved by selecting it and calling btnAdd_Click. A dustbin filtered out of
            // the left list is added straight to the right from ListAllDustbins.
            if (listValues != null)
            {
                bool bFound;
                
                foreach (string id in listValues)
                {
                    bFound = false;

                    //Look into filtered list
                    foreach (ListViewItem item in lvFilteredDustbins.Items)
                    {
                        if (item.Tag is Dustbin)
                        {
                            if (id == ((Dustbin)item.Tag).Id.ToString())
                            {
                                // Only the matched item is selected here, because btnAdd_Click
                                // moves every selected left item and then clears the right list's
                                // selection.
                                item.Selected = true;
                                btnAdd_Click(null,null);
                                bFound = true;
                                break;
                            }
                        }
                    }
                    if (!bFound)
                    {
                        //Look into all the dustbins
                        foreach (Dustbin dustbin in m_manager.ListAllDustbins)
                        {
                            if (id == dustbin.Id.ToString())
                            {
                                // Every dustbin whose Id string equals the saved value is added,
                                // since this inner loop does not break.
                                ListViewItem item = lvSelectedDustbins.Items.Add(dustbin.Name);
                                item.Tag = dustbin;
                            }
                        }
                    }

                }

            }
        }

        /// <summary>
        /// With an empty selection it shows a message and keeps the wizard on this page. Otherwise
        /// it replaces the page node's contents with one "dustbin" value per selected item, which
        /// InitForm reads back through GetArraySubNodes, and then saves the filter to the registry.
        /// </summary>
        public ENextValidationType CheckValidation()
        {
            if (lvSelectedDustbins.Items.Count == 0)
            {
                frmDlgMSG msg = new frmDlgMSG("", MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_NO_DUSTBINS_SELECTED"));
                msg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            System.Xml.XmlNode node = m_container.GetCleanPageTag("dustbins_page");

            foreach (ListViewItem item in lvSelectedDustbins.Items)
            {
                m_container.AddValue(node, "dustbin", ((Dustbin)item.Tag).Id.ToString());
            }

            SaveFilterValues();
            return ENextValidationType.VALIDATION_OK;
        }

        public void SetXmlContainer(System.Xml.XmlDocument container)
        {
            // Explicit cast: a document that is not an XmlRepManager throws InvalidCastException
            // here.
            m_container = (XmlRepManager)container;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Nothing to refresh on entry; all setup is done in InitForm.
        /// </summary>
        public void EnterForm()
        { }
        #endregion

        #region Event Handlers

        /// <summary>
        /// The selected items are first copied into a separate list, because removing items from
        /// the list view while walking its SelectedItems collection would change that collection.
        /// The same ListViewItem objects, with their Tags, are then added to the right list.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            List<ListViewItem> removeItems = new List<ListViewItem>();

            foreach (Object o in lvFilteredDustbins.SelectedItems)
            {
                ListViewItem item = (ListViewItem)o;
                removeItems.Add(item);
            }
            foreach (ListViewItem item in removeItems)
                lvFilteredDustbins.Items.Remove(item);

            foreach (ListViewItem item in removeItems)
                lvSelectedDustbins.Items.Add(item);

            lvSelectedDustbins.SelectedItems.Clear();
        }

        /// <summary>
        /// Removed items return to the left list only if they pass the current filter or the "all"
        /// checkbox is checked. An item that fails, or any item while a combo has no selection,
        /// leaves both lists until a later FilterList, which skips only dustbins on the right,
        /// shows it again.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            List<ListViewItem> removeItems = new List<ListViewItem>();

            foreach (Object o in lvSelectedDustbins.SelectedItems)
            {
                ListViewItem item = (ListViewItem)o;
                removeItems.Add(item);
            }
            foreach (ListViewItem item in removeItems)
                lvSelectedDustbins.Items.Remove(item);

            int nOwnerId;
            int nKindId;
            int nUserId;
            int nAreaId;
            Dustbin.EStatus eStatus;

            foreach (ListViewItem item in removeItems)
            {
                if (GetFilterValues(out nOwnerId, out nKindId, out nUserId, out nAreaId, out eStatus))
                {
                    //first filter must match ocmbo values
                    //then filter must match checkbox
                    if (
                        ((m_manager.IsInFilter(nOwnerId, nKindId, nUserId, nAreaId, eStatus, (Dustbin)item.Tag)) && (!checkBoxAllDustbins.Checked))
                        ||
                        checkBoxAllDustbins.Checked
                        )
                        lvFilteredDustbins.Items.Add(item);
                }
            }
            lvFilteredDustbins.SelectedItems.Clear();
        }

        /// <summary>
        /// With the "all" checkbox checked the combos are disabled, so the filter shown cannot
        /// change while the full list is displayed.
        /// </summary>
        private void EnableCombos(bool bEnabled)
        {
            comboOwner.Enabled = bEnabled;
            comboArea.Enabled = bEnabled;
            comboKind.Enabled = bEnabled;
            comboStatus.Enabled = bEnabled;
            comboUser.Enabled = bEnabled;
        }

        private void checkBoxAllDustbins_CheckedChanged(object sender, EventArgs e)
        {
            EnableCombos(!checkBoxAllDustbins.Checked);
            FilterList();
        }

        /// <summary>
        /// Compares each Tag with == against the given dustbin; it returns false for an empty right
        /// list.
        /// </summary>
        private bool SelectedContains(Dustbin objDusbin)
        {
            foreach (ListViewItem item in lvSelectedDustbins.Items)
            {
                if ((Dustbin)item.Tag == objDusbin)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The out values are set to -1 and eNone first, so callers get known values even when it
        /// returns false. False means at least one combo has no selection. The casts rely on
        /// LoadCombos having added only these item types to each combo.
        /// </summary>
        private bool GetFilterValues(out int nOwnerId, out int nKindId, out int nUserId, out int nAreaId, out Dustbin.EStatus eStatus)
        {
            nOwnerId = -1;
            nKindId = -1;
            nUserId = -1;
            nAreaId = -1;
            eStatus = Dustbin.EStatus.eNone;

            if (comboOwner.SelectedItem == null ||
                comboKind.SelectedItem == null ||
                comboUser.SelectedItem == null ||
                comboArea.SelectedItem == null ||
                comboStatus.SelectedItem == null)
                return false;

            nOwnerId = ((DustbinOwner)comboOwner.SelectedItem).Id;
            nKindId = ((DustbinKind)comboKind.SelectedItem).Id;
            nUserId = ((DustbinUser)comboUser.SelectedItem).Id;
            nAreaId = ((DustbinArea)comboArea.SelectedItem).Id;
            eStatus = (Dustbin.EStatus)((ComboItem)comboStatus.SelectedItem).nItemData;

            return true;
        }

        /// <summary>
        /// An Id of -1 or eNone leaves that combo as it is; an Id that no item has also leaves it
        /// unchanged. The loops do not break, so the last matching item is selected. Each change of
        /// selection or of the checkbox reruns FilterList.
        /// </summary>
        private void SetFilterValues(int nOwnerId, int nKindId, int nUserId, int nAreaId, Dustbin.EStatus eStatus, bool bCheckAll)
        {
            if (nOwnerId != -1)
            {
                foreach (DustbinOwner owner in comboOwner.Items)
                    if (owner.Id == nOwnerId)
                        comboOwner.SelectedItem = owner;
            }
            if (nKindId != -1)
            {
                foreach (DustbinKind kind in comboKind.Items)
                    if (kind.Id == nKindId)
                        comboKind.SelectedItem = kind;
            }
            if (nUserId != -1)
            {
                foreach (DustbinUser user in comboUser.Items)
                    if (user.Id == nUserId)
                        comboUser.SelectedItem = user;
            }
            if (nAreaId != -1)
            {
                foreach (DustbinArea area in comboArea.Items)
                    if (area.Id == nAreaId)
                        comboArea.SelectedItem = area;
            }

            if (eStatus != Dustbin.EStatus.eNone)
            {
                foreach (ComboItem item in comboStatus.Items)
                    if (item.nItemData == (int)eStatus)
                        comboStatus.SelectedItem = item;
            }

            checkBoxAllDustbins.Checked = bCheckAll;
        }

        private void FilterList()
        {
            //Get filter values
            int nOwnerId;
            int nKindId;
            int nUserId;
            int nAreaId;
            Dustbin.EStatus eStatus;

            // The left list is cleared first, so if the filter cannot be read and the checkbox is
            // unchecked, the list stays empty.
            lvFilteredDustbins.Items.Clear();

            //If we haven't selected values from comboboxes return
            if (!GetFilterValues(out nOwnerId, out nKindId, out nUserId, out nAreaId, out eStatus) && !checkBoxAllDustbins.Checked)
                return;

            // The checked box overrides the combos: every dustbin not already on the right is
            // shown, whatever the combos hold.
            if (checkBoxAllDustbins.Checked)
            {
                FillLeftDistbinsList(m_manager.ListAllDustbins);
            }
            else
            {
                // Filter gets the raw combo values, including the -1 and 0 entries added by
                // LoadCombos.
                List<Dustbin> filterList = m_manager.Filter(nOwnerId, nKindId, nUserId, nAreaId, eStatus);
                FillLeftDistbinsList(filterList);
            }
        }

        private void comboKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void comboOwner_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void comboUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void comboArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void comboStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void SaveFilterValues()
        {
            //Get filter values
            int nOwnerId;
            int nKindId;
            int nUserId;
            int nAreaId;
            Dustbin.EStatus eStatus;

            // If any combo has no selection nothing is written, so the values from an earlier save
            // stay in the registry.
            if (!GetFilterValues(out nOwnerId, out nKindId, out nUserId, out nAreaId, out eStatus))
                return;

            // CreateSubKey opens the key, creating it first if it is missing. The ints are stored
            // as numbers, while the bool is stored as its text, "True" or "False", which is why
            // LoadFilterValues reads it with bool.Parse on ToString.
            RegistryKey rkuser = Registry.CurrentUser;
            rkuser = rkuser.CreateSubKey(strFilterValuesPath);
            rkuser.SetValue("OwnerId", nOwnerId);
            rkuser.SetValue("KindId", nKindId);
            rkuser.SetValue("UserId", nUserId);
            rkuser.SetValue("AreaId", nAreaId);
            rkuser.SetValue("Status", (int)eStatus);
            rkuser.SetValue("checkAll", checkBoxAllDustbins.Checked);
        }

        /// <summary>
        /// Every value is read before any is applied, so on a first run, where GetValue returns
        /// null and the int cast throws, or after any other read failure, the exception is
        /// swallowed and the combos keep their defaults.
        /// </summary>
        private void LoadFilterValues()
        {
            try
            {
                // CreateSubKey creates an empty key when none exists, so a missing key ends in the
                // null-value exception above rather than a null key.
                RegistryKey rkuser = Registry.CurrentUser.CreateSubKey(strFilterValuesPath);

                int nOwnerId = (int)rkuser.GetValue("OwnerId");
                int nKindId = (int)rkuser.GetValue("KindId");
                int nUserId = (int)rkuser.GetValue("UserId");
                int nAreaId = (int)rkuser.GetValue("AreaId");
                Dustbin.EStatus eStatus = (Dustbin.EStatus)((int)rkuser.GetValue("Status"));
                bool bCheckAll = bool.Parse(rkuser.GetValue("checkAll").ToString());

                SetFilterValues(nOwnerId, nKindId, nUserId, nAreaId, eStatus, bCheckAll);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Ctrl+A selects every item in the left list; the right list has a matching handler.
        /// </summary>
        private void lvFilteredDustbins_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                foreach (ListViewItem item in lvFilteredDustbins.Items)
                    item.Selected = true;
            }
        }

        private void lvSelectedDustbins_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A && e.Control)
            {
                foreach (ListViewItem item in lvSelectedDustbins.Items)
                    item.Selected = true;
            }
        }

        /// <summary>
        /// A double click moves the selected items just like the arrow button; the handlers ignore
        /// their arguments, so passing null is enough.
        /// </summary>
        private void lvFilteredDustbins_DoubleClick(object sender, EventArgs e)
        {
            btnAdd_Click(null, null);
        }

        private void lvSelectedDustbins_DoubleClick(object sender, EventArgs e)
        {
            btnDelete_Click(null, null);
        }
        #endregion
       

    }
}
