/*
 * Lets the user edit one report signature: either a private signature with a position, a name and
 * the reports it is printed on, or the shared set of reports that print the vehicle driver's name
 * instead. The constructor loads the installed reports and fills the check list for the starting
 * mode. Each radio button click refills the list through fillReports, which keeps a separate cache
 * of ticks per mode, so switching back and forth keeps the user's choices. On OK, buttonOK_Click
 * rejects a report already claimed by another signature or by driver-name mode, then writes the
 * ticks either into the manager's driver-name list or into the edited signature and closes with
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using STmodConstants;
using static UDT;
using static Smart_Tracker_Reports.STConstants;

using System.IO;
using System.Xml;
using MideTo;

namespace Smart_Tracker_Reports
{
    public partial class frmSignatures : frmBase
    {
        /// <summary>
        /// Shared store of the signatures and of the driver-name report list; the OK handler checks
        /// against it and writes to it.
        /// </summary>
        private SignaturesManager signaturesManager;
        /// <summary>
        /// The record being edited; it is compared by reference with the manager's entries so it is
        /// never reported as conflicting with itself.
        /// </summary>
        private SignaturesManager.ReportSignature signature;
        /// <summary>
        /// Installed reports; their order fixes the row order of both lists and thus the indexing
        /// of both tick caches.
        /// </summary>
        private List<STReport> objReports;
        /// <summary>
        /// These two flags are set only on the first private fill, when the edited signature
        /// already holds PlatenNalogRpt1 or PlatenNalogRpt2; a role held that way is exempt from
        /// the duplicate check on OK.
        /// </summary>
        private bool bHasNalogOtgovortnoLice = false;
        private bool bHasNalogOvlastenoLice = false;
        public frmSignatures(SignaturesManager signManager, ref SignaturesManager.ReportSignature s, bool bDrvName, bool bNew)
        {
            InitializeComponent();
            this.signaturesManager = signManager;
            this.signature = s;
            this.bDrvNameReps = bDrvName;
            bNewRec = bNew;


            XmlDocument doc = new XmlDocument();
            objReports = new System.Collections.Generic.List<STReport>();
            System.Collections.Generic.List<STReport> objXMLReports = new System.Collections.Generic.List<STReport>();
            // Installed reports are read only when the install log sits next to the executable;
            // otherwise construction fails with a localized error, so the form never opens without
            // a report list.
            if (System.IO.File.Exists(Application.StartupPath + "\\report_install_log.xml"))
                objReports = CommonMethods.GetInstalledReports(ref objXMLReports);
            else
                throw new Exception(CommonMethods.GetCommonResourceString("ERR_RPT_LOG_MISSING"));

            // Setting Checked does not raise Click, hence the explicit call, which also disables
            // the name and position boxes; in private mode they keep their designer default,
            // enabled.
            if (bDrvName)
            {
                radioButtonDriver.Checked = true;
                radioButtonDriver_Click(null, null);
            }
            else
                fillReports(bDrvName);

            if (s != null)
            {
                textName.Text = s.strName;
                textPosition.Text = s.strPosition;
            }

            Configure(this, STConstants.CURRENT_LANGUAGE, false, null);
        }

        private void fillReports(bool bDriver)
        {
            // With no installed reports the list is left as it is and no ticks are cached.
            if (objReports.Count == 0)
                return;
            // The ticks of the list now shown go to the cache of the mode it was filled for before
            // the list is refilled.
            List<bool> arrShown = bShownDriver ? arrReportsDriver : arrReportsPrivate;
            // Null on the very first fill, since bShownDriver starts false and the private cache
            // does not exist yet; later the rows match the cache because each mode rebuilds the
            // same items from the same objReports in the same order.
            if (arrShown != null)
            {
                for (int i = 0; i < listViewReports.Items.Count; i++)
                    arrShown[i] = listViewReports.Items[i].Checked;
            }
            listViewReports.Items.Clear();
            // Recorded before filling so the next call knows which cache the shown ticks belong
            // to.
            bShownDriver = bDriver;
            bool hasPlaten = false;

            int row = 0;
            //for report use
            if (bDriver)
            {
                // The first fill of a mode takes its ticks from the saved data; later fills
                // restore them from the cache by row, so clicking the already selected radio
                // button gives back the same ticks.
                bool bNewList = arrReportsDriver == null;
                if (bNewList)
                    arrReportsDriver = new List<bool>();

                foreach (STReport rep in objReports)
                {
                    // Only these three travel pass reports are offered for the driver's name;
                    // unlike private mode, bVisible is not checked here.
                    if (rep.Name == "TravelPass1Rpt" || rep.Name == "TravelPass2Rpt" || rep.Name == "TravelPassDriverCheckRpt")
                    {
                        ListViewItem item = new ListViewItem();
                        item.Name = rep.Name;
                        item.Text = CommonMethods.GetCommonResourceString(rep.Name);

                        if (bNewList)
                        {
                            if (signaturesManager.arrDriverNameReports.Contains(rep.Name))
                                item.Checked = true;

                            arrReportsDriver.Add(item.Checked);
                        }
                        else
                            item.Checked = arrReportsDriver[row];

                        listViewReports.Items.Add(item);
                        row++;
                    }
                }
            }
            else
            {
                bool bNewList = arrReportsPrivate == null;
                if (bNewList)
                    arrReportsPrivate = new List<bool>();

                foreach (STReport rep in objReports)
                {
                    // Example: visible installed reports A (general), PlatenNalogRpt and
                    // TravelPass1Rpt give four rows A, PlatenNalogRpt1, PlatenNalogRpt2,
                    // TravelPass1Rpt and a four-entry cache, while driver mode shows the single
                    // TravelPass1Rpt row.
                    if ((rep.eTypeReport == ReportType.EGeneralRpt || rep.Name == "FuelTravelPassRpt" || rep.Name == "PlatenNalogRpt" || rep.Name
                        == "TravelPassRegulation33Rpt" || rep.Name == "TravelPass1Rpt" || rep.Name == "TravelPass2Rpt" || rep.Name == "TravelPassDriverCheckRpt") &&
                        rep.bVisible)
                    {
                        if (rep.Name != "PlatenNalogRpt")
                        {
                            ListViewItem item = new ListViewItem();
                            item.Name = rep.Name;
                            item.Text = CommonMethods.GetCommonResourceString(rep.Name);

                            if (bNewList)
                            {
                                if (signature.arrReports.Contains(rep.Name))
                                    item.Checked = true;
                                arrReportsPrivate.Add(item.Checked);
                            }
                            else
                                item.Checked = arrReportsPrivate[row];

                            listViewReports.Items.Add(item);
                            row++;
                        }
                        else
                        {
                            // PlatenNalogRpt becomes two rows, one per signer role, saved under
                            // the names PlatenNalogRpt1 and PlatenNalogRpt2; hasPlaten keeps a
                            // repeated entry of that name from adding them twice.
                            if (hasPlaten == false)
                            {
                                hasPlaten = true;
                                ListViewItem item;
                                item = new ListViewItem();
                                item.Name = "PlatenNalogRpt1";
                                item.Text = "Патен налог: Одговорно лице";
                                if (bNewList)
                                {
                                    if (signature.arrReports.Contains(item.Name))
                                        item.Checked = bHasNalogOtgovortnoLice = true;
                                    arrReportsPrivate.Add(item.Checked);
                                }
                                else
                                    item.Checked = arrReportsPrivate[row];

                                listViewReports.Items.Add(item);
                                row++;

                                item = new ListViewItem();
                                item.Name = "PlatenNalogRpt2";
                                item.Text = "Патен налог: Овластено лице за издавање на патниот налог";
                                if (bNewList)
                                {
                                    if (signature.arrReports.Contains(item.Name))
                                        item.Checked = bHasNalogOvlastenoLice = true;
                                    arrReportsPrivate.Add(item.Checked);
                                }
                                else
                                    item.Checked = arrReportsPrivate[row];

                                listViewReports.Items.Add(item);
                                row++;
                            }
                        }
                    }
                }
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // The check follows the radio buttons, as the save below does; the caller handles a
            // switch of mode on an existing record.
            bDrvNameReps = radioButtonDriver.Checked;

            // Each ticked row is tested; the first conflict shows a message and returns, leaving
            // the dialog open with nothing saved.
            foreach (ListViewItem item in listViewReports.Items)
            {
                if (!item.Checked)
                    continue;

                string strReport = item.Name;

                if (bDrvNameReps)
                {
                    for (int i = 0; i < signaturesManager.arrSignatures.Count; i++)
                    {
                        SignaturesManager.ReportSignature value = signaturesManager.arrSignatures[i];
                        // A record switched to driver-name mode is removed by the caller.
                        if (value == signature)
                            continue;

                        //за справките за водачи проверява дали справката е избрана 
                        //и за някои от частните подписи
                        if (value.arrReports.Contains(strReport))
                        {
                            string strErrMsg = string.Format(CommonMethods.GetCommonResourceString("ErrReportIsSetToSignature")
                                , CommonMethods.GetCommonResourceString(strReport), value.strName);

                            frmDlgMSG frm = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation,
                                strErrMsg);
                            frm.ShowDialog();
                            return;
                        }
                    }
                }
                else
                {
                    //за справките за частни подписи проверява дали справката е избрана 
                    //и за някои от справките за водачи
                    if (signaturesManager.arrDriverNameReports.Contains(strReport))
                    {
                        string strErrMsg = string.Format(CommonMethods.GetCommonResourceString("ErrReportIsSetToDriver"),
                            CommonMethods.GetCommonResourceString(strReport));
                        
                        frmDlgMSG frm = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation,
                            strErrMsg);
                        frm.ShowDialog();
                        return;
                    }
                }
            }

            // Each Platen role may belong to one signature only. A role the edited signature held
            // when the form opened is skipped, and a newly ticked one fails if any other signature
            // holds it. Driver mode never lists these rows, so bOtg and bOvl stay false there.
            if (!bHasNalogOtgovortnoLice || !bHasNalogOvlastenoLice)
            {
                bool bOtg = false;
                bool bOvl = false;
                foreach (ListViewItem item in listViewReports.Items)
                {
                    if (item.Checked && item.Name == "PlatenNalogRpt1" && !bHasNalogOtgovortnoLice)
                        bOtg = true;
                    if (item.Checked && item.Name == "PlatenNalogRpt2" && !bHasNalogOvlastenoLice)
                        bOvl = true;
                }

                if (bOtg || bOvl)
                {
                    for (int i = 0; i < signaturesManager.arrSignatures.Count; i++)
                    {
                        SignaturesManager.ReportSignature value = signaturesManager.arrSignatures[i];
                        if (value == signature)
                            continue;
                        // Because && binds tighter than ||, each role is matched only when its own
                        // flag is set.
                        if (bOtg && value.arrReports.Contains("PlatenNalogRpt1") || bOvl && value.arrReports.Contains("PlatenNalogRpt2"))
                        {
                            frmDlgMSG fmsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, "Таков потпис е веќе внесен во системот. Ви молиме, изменете го него.");
                            fmsg.ShowDialog();
                            return;
                        }
                    }
                }
            }

            // Saving replaces the target list wholesale with the ticked rows in list order, so
            // unticked rows drop out.
            if (bDrvNameReps)
            {
                // In driver mode only the shared list changes; the edited signature, with its name
                // and position, stays untouched.
                signaturesManager.arrDriverNameReports.Clear();
                foreach (ListViewItem item in listViewReports.Items)
                {
                    if (item.Checked)
                        signaturesManager.arrDriverNameReports.Add(item.Name);
                }
            }
            else
            {
                // Name and position are saved only in private mode, the only mode in which their
                // boxes are enabled.
                signature.strPosition = textPosition.Text;
                signature.strName = textName.Text;

                signature.arrReports.Clear();
                foreach (ListViewItem item in listViewReports.Items)
                {
                    if (item.Checked)
                        signature.arrReports.Add(item.Name);
                }
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Starting mode from the constructor, overwritten on OK with the mode the user chose;
        /// being public, it stays readable after the dialog closes.
        /// </summary>
        public bool bDrvNameReps;
        public bool bNewRec;
        /// <summary>
        /// Per-mode caches of row ticks, indexed like the list rows; each stays null until its mode
        /// is first filled.
        /// </summary>
        private List<bool> arrReportsDriver;
        private List<bool> arrReportsPrivate;
        /// <summary>
        /// Mode the list was last filled for; its false default is harmless because the private
        /// cache is still null on the first fill.
        /// </summary>
        private bool bShownDriver;
        /// <summary>
        /// Name and position apply to private signatures only, so they are locked while driver-name
        /// reports are shown.
        /// </summary>
        private void radioButtonDriver_Click(object sender, EventArgs e)
        {
            textPosition.Enabled = false;
            textName.Enabled = false;

            fillReports(true);
        }

        /// <summary>
        /// Re-enables the boxes and refills the list with private reports, restoring their cached
        /// ticks.
        /// </summary>
        private void radioButtonSignature_Click(object sender, EventArgs e)
        {
            textPosition.Enabled = true;
            textName.Enabled = true;

            fillReports(false);
        }
    }
}
