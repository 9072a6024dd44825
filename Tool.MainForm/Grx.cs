using DwrUi.Forms;
using System.Windows.Forms;
using Tool.Common;

namespace Tool.MainForm
{
    /// <summary>
    /// The regex tester, the main window.
    /// </summary>
    partial class Grx : BaseForm
    {
        public Grx()
        {
            InitializeComponent();
            Rue.Init(this);
            Gue.Init(this);
        }
        void llbUpgrade_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Oet.Of(this, new Ugd(false));
        }
    }
}
