// Stand-in for the maker's UI library (DwrUi): the base of the program's forms.
using System.Windows.Forms;

namespace DwrUi.Forms
{
    public class BaseForm : Form
    {
    }
}
