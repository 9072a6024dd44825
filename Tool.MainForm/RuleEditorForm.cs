using DwrUi.Forms;
using Tool.Models;

namespace Tool.MainForm
{
    /// <summary>
    /// The rule editor.
    /// </summary>
    partial class RuleEditorForm : BaseForm
    {
        internal Tep Md { get; set; }

        internal RuleEditorForm(Tep md)
        {
            InitializeComponent();
            Md = md;
            RuleEditorUi.Init(this);
        }
    }
}
