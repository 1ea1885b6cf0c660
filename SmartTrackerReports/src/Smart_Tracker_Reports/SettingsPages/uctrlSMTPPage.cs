/*
 * Settings page that edits the e-mail settings held by a CommonSettingsManager: SMTP server,
 * sender address, optional password and the receiving addresses used when report information is
 * sent. InitPage must supply the manager before the control loads, because the Load handler fills
 * the controls from its EMailSettingsObj. SaveChanges runs VerifyData and, only if it passes,
 * writes the control values back into that same object.
 */
using System;
using System.Windows.Forms;
using RentaTro;
using STmodConstants;
using MideTo;
using System.Collections.Generic;

namespace Smart_Tracker_Reports.SettingsPages
{
    public partial class uctrlSMTPPage : UserControl
    {
        #region Locals

        /// <summary>
        /// Set by InitPage; loading and saving both dereference it, so it must not stay null once
        /// the page is shown.
        /// </summary>
        CommonSettingsManager m_commonSettingsManager = null;

        #endregion

        public uctrlSMTPPage()
        {
            InitializeComponent();
        }

        public void InitPage(CommonSettingsManager manager)
        {
            m_commonSettingsManager = manager;
        }

        /// <summary>
        /// Checks fields in order and stops at the first failure, showing one message and returning
        /// false. Empty server and sender fields pass; a non-empty server must contain a dot and
        /// neither start nor end with one, so "smtp.host.com" passes while "localhost" or
        /// ".host.com" fail.
        /// </summary>
        private bool VerifyData()
        {
            // verify server

            if (textBoxServer.Text != "" && (!textBoxServer.Text.Contains(".") || textBoxServer.Text[0] == '.' || textBoxServer.Text[textBoxServer.Text.Length - 1] == '.'))
            {
                frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, "Please enter valid server addres.");
                msg.ShowDialog();
                return false;
            }

            // verify main email

            if (textBoxEMail.Text != "" && !CommonSettingsManager.EMailSettings.isEmail(textBoxEMail.Text))
            {
                frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, "Please enter valid e-mail address");
                msg.ShowDialog();
                return false;
            }


            // verify destination email

            if (checkBoxSendInfo.Checked)
            {
                // Receiving addresses are checked only while sending is enabled; with it off, any
                // entries pass and are still saved.
                foreach (ListViewItem item in listViewEMails.Items)
                {
                    if (!CommonSettingsManager.EMailSettings.isEmail(item.Text))
                    {
                        string frmtMsg = string.Format("Invalid receiving email:{0}", item.Text);
                        frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, frmtMsg);
                        msg.ShowDialog();
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false and leaves the settings object untouched when verification fails;
        /// otherwise copies every field, including the password even when authentication is off,
        /// and returns true.
        /// </summary>
        public bool SaveChanges()
        {
            if (!VerifyData()) return false;

            // server path

            m_commonSettingsManager.EMailSettingsObj.SMTPServer = textBoxServer.Text;

            // email address

            m_commonSettingsManager.EMailSettingsObj.EMailAddress = textBoxEMail.Text;

            // password

            m_commonSettingsManager.EMailSettingsObj.Password = textBoxPassword.Text;

            // use password

            m_commonSettingsManager.EMailSettingsObj.UseAuthentication = checkBoxUsePass.Checked;

            // send info

            m_commonSettingsManager.EMailSettingsObj.SendDiagnostic = checkBoxSendInfo.Checked;

            // list of emails

            m_commonSettingsManager.EMailSettingsObj.ListReceivingEmails.Clear();

            // The stored list is rebuilt from the list view rows in their displayed order, so
            // whatever the list view holds is what gets saved.
            foreach (ListViewItem item in listViewEMails.Items)
                m_commonSettingsManager.EMailSettingsObj.ListReceivingEmails.Add(item.Text);

            return true;
        }

        /// <summary>
        /// Asks for one address in a frmCustomText dialog; on OK the text goes both into the
        /// settings list and into the list view, with no format check until VerifyData runs.
        /// </summary>
        private void btnAddEMail_Click(object sender, EventArgs e)
        {
            frmCustomText dlg = new frmCustomText(CommonMethods.GetCommonResourceString("frmCustomText_msgWrongEMail"));
            dlg.ShowDialog();

            if (dlg.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                m_commonSettingsManager.EMailSettingsObj.ListReceivingEmails.Add(dlg.CustomText);

                ListViewItem listItem = new ListViewItem(dlg.CustomText);
                listViewEMails.Items.Add(listItem);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Selected items are copied first because removing them while enumerating
            // SelectedItems would change the collection being enumerated. Only the list view
            // changes here; SaveChanges later stores the remaining rows.
            List<ListViewItem> listItems = new List<ListViewItem>();

            // populate delete list

            foreach (ListViewItem search_item in listViewEMails.SelectedItems)
            {
                listItems.Add(search_item);
            }

            // delete selected rows
            foreach (ListViewItem del_item in listItems)
            {
                listViewEMails.Items.Remove(del_item);
            }
        }

        /// <summary>
        /// Null string values in the settings leave their text boxes unchanged.
        /// </summary>
        private void uctrlSMTPPage_Load(object sender, EventArgs e)
        {
            // Stretches the single headerless column to the client width so each address row fills
            // the list.
            listViewEMails.Columns[0].Width = listViewEMails.ClientRectangle.Width;

            // show server path

            if (m_commonSettingsManager.EMailSettingsObj.SMTPServer != null)
                textBoxServer.Text = m_commonSettingsManager.EMailSettingsObj.SMTPServer;

            // show email address

            if (m_commonSettingsManager.EMailSettingsObj.EMailAddress != null)
                textBoxEMail.Text = m_commonSettingsManager.EMailSettingsObj.EMailAddress;

            // show password

            if (m_commonSettingsManager.EMailSettingsObj.Password != null)
                textBoxPassword.Text = m_commonSettingsManager.EMailSettingsObj.Password;

            // use password

            checkBoxUsePass.Checked = m_commonSettingsManager.EMailSettingsObj.UseAuthentication;

            // send info

            checkBoxSendInfo.Checked = m_commonSettingsManager.EMailSettingsObj.SendDiagnostic;
            // The handlers are called directly so the enabled state of dependent controls matches
            // the loaded values whether or not assigning Checked raised CheckedChanged.
            checkBoxSendInfo_CheckedChanged(null, null);

            // enable password

            checkBoxUsePass_CheckedChanged(null, null);

            // list of email destination

            foreach (string email in m_commonSettingsManager.EMailSettingsObj.ListReceivingEmails)
            {
                ListViewItem listItem = new ListViewItem(email);
                listViewEMails.Items.Add(listItem);
            }
        }

        private void checkBoxUsePass_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxUsePass.Checked)
            {
                lblPassword.Enabled = true;
                textBoxPassword.Enabled = true;
            }
            else
            {
                lblPassword.Enabled = false;
                textBoxPassword.Enabled = false;
            }
        }

        /// <summary>
        /// Add, Delete and the address list are usable only while sending information is checked.
        /// </summary>
        private void checkBoxSendInfo_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxSendInfo.Checked)
            {
                btnAddEMail.Enabled = true;
                btnDelete.Enabled = true;
                listViewEMails.Enabled = true;
            }
            else
            {
                btnAddEMail.Enabled = false;
                btnDelete.Enabled = false;
                listViewEMails.Enabled = false;
            }
        }
    }
}
