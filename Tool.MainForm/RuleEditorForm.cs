/*
 * Rule editor dialog: the controls are built and Md is stored before RuleEditorUi.Init receives
 * the form, so both are in place.
 */
using DwrUi.Forms;
using Tool.Models;

namespace Tool.MainForm
{
    /// <summary>
    /// The rule editor.
    /// </summary>
    partial class RuleEditorForm : BaseForm
    {
        internal EditArgs Md { get; set; }

        internal RuleEditorForm(EditArgs md)
        {
            InitializeComponent();
            Md = md;
            RuleEditorUi.Init(this);
        }
    }
}
