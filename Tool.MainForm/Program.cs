using System;
using System.Windows.Forms;

namespace Tool.MainForm
{
    static class Program
    {
        /// <summary>
        /// Opens the regex tester, the one main window of this program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new RegexTesterForm());
        }
    }
}
