using System.Windows.Forms;

namespace Tool.Models
{
    public class Tmd
    {
        public Button Btn { get; set; }
        public Tep Md { get; set; }
    }
}
