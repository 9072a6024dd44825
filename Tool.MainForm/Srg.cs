using DwrUi.Forms;
using Tool.Models;

namespace Tool.MainForm
{
    /// <summary>
    /// The rule editor.
    /// </summary>
    partial class Srg : BaseForm
    {
        internal Tep Md { get; set; }

        internal Srg(Tep md)
        {
            InitializeComponent();
            Md = md;
            Sue.Init(this);
        }
    }
}
