/*
 * The main window builds its controls before passing itself to RegexTesterUi.Init and
 * RuleListUi.Init, since RuleListUi uses those controls at once; the upgrade link opens
 * UpgradeForm modally.
 */
using DwrUi.Forms;
using System.Windows.Forms;
using Tool.Common;

namespace Tool.MainForm
{
    /// <summary>
    /// The regex tester, the main window.
    /// </summary>
    partial class RegexTesterForm : BaseForm
    {
        public RegexTesterForm()
        {
            InitializeComponent();
            RegexTesterUi.Init(this);
            RuleListUi.Init(this);
        }
        void llbUpgrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormHelper.OpenDialog(this, new UpgradeForm(false));
        }
    }
}
