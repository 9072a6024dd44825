/*
 * Code-behind for the upgrade dialog. The constructor sets the update button's text and state from
 * the version check, and the handlers start the updater or open the download pages.
 */
using DwrUi.Forms;
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;

namespace Tool.MainForm
{
    partial class UpgradeForm : BaseForm
    {
        /// <summary>
        /// The button is enabled only when VersionCheck.HasNewVersion() or Settings.AlwaysOfferUpgrade
        /// holds. Its text then depends on announced.
        /// </summary>
        public UpgradeForm(bool announced)
        {
            InitializeComponent();
            if (VersionCheck.HasNewVersion())
            {
                if (announced)
                {
                    btnUpdate.Text = Texts.NewVersionFound;
                }
                else
                {
                    btnUpdate.Text = Notices.Upgrade;
                }
                btnUpdate.Enabled = true;
            }
            else if (Settings.AlwaysOfferUpgrade)
            {
                btnUpdate.Text = Notices.Upgrade;
                btnUpdate.Enabled = true;
            }
            else
            {
                btnUpdate.Text = Notices.UpToDate;
                btnUpdate.Enabled = false;
            }
        }
        void btnUpdate_Click(object sender, EventArgs e)
        {
            // Exit asks the open forms to close and then returns, so the updater file in the
            // application folder is still started afterwards.
            Application.Exit();
            Process.Start(Paths.AppFolder + Texts.UpdaterFile);
        }
        void llbIxvoZa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Both links open the addresses from Links.HomeAddress and Notices.BlogAddress, not
            // the text shown on the labels.
            Process.Start(Links.HomeAddress);
        }
        void lblBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Notices.BlogAddress);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Key handling, including Esc, is delegated to FormHelper.Esc.
            return FormHelper.Esc(this, msg, keyData);
        }
    }
}
