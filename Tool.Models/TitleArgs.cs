/*
 * Pairs a Windows Forms Button with an EditArgs value and holds nothing else.
 */
using System.Windows.Forms;

namespace Tool.Models
{
    public class TitleArgs
    {
        public Button Btn { get; set; }
        public EditArgs Md { get; set; }
    }
}
