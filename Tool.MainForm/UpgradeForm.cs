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
        /// The button is enabled only when Nvh.Hv() or Gv.A16 holds. Its text then depends on announced.
        /// </summary>
        public UpgradeForm(bool announced)
        {
            InitializeComponent();
            if (Nvh.Hv())
            {
                if (announced)
                {
                    btnUpdate.Text = Nz.Kp;
                }
                else
                {
                    btnUpdate.Text = Ro.Gq;
                }
                btnUpdate.Enabled = true;
            }
            else if (Gv.A16)
            {
                btnUpdate.Text = Ro.Gq;
                btnUpdate.Enabled = true;
            }
            else
            {
                btnUpdate.Text = Ro.Ul;
                btnUpdate.Enabled = false;
            }
        }
        void btnUpdate_Click(object sender, EventArgs e)
        {
            // Application.Exit returns after closing the forms, so the process below still starts.
            Application.Exit();
            Process.Start(E.D5 + Nz.Dt);
        }
        void llbIxvoZa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Qk.Tn);
        }
        void lblBlog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(Ro.Aa);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Key handling, including Esc, is delegated to Oet.Esc.
            return Oet.Esc(this, msg, keyData);
        }
    }
}
