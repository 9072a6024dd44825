using DwrUi.Forms;
using System;
using Tool.Common;
using Tool.Models;

namespace Tool.MainForm
{
    /// <summary>
    /// Enters a saved pattern with its descriptions and hands it to Md.Action.
    /// </summary>
    partial class SavedPatternForm : BaseForm
    {
        readonly EditArgs Md;

        internal SavedPatternForm(EditArgs md)
        {
            InitializeComponent();
            Md = md;
        }

        /// <summary>
        /// Closes after handing the pattern on, or clears the fields for the next one when KeepOpen is
        /// set.
        /// </summary>
        void btnOk_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(tbxCode.Text))
            {
                FormHelper.Message(this, Texts.NothingEntered);
                return;
            }
            Md.Action(new RuleModel
            {
                Code = tbxCode.Text,
                CharDesc = tbxChar.Text,
                LongDesc = tbxLong.Text,
                SimDesc = tbxSim.Text,
            });
            if (Md.KeepOpen)
            {
                tbxCode.Text = tbxChar.Text = tbxLong.Text = tbxSim.Text = "";
                tbxCode.Focus();
            }
            else
            {
                Close();
            }
        }
    }
}
