// Stand-in for the maker's UI library (DwrUi): a short notice over a form.
using System.Drawing;
using System.Windows.Forms;

namespace DwrUi.Forms
{
    public static class FormExtension
    {
        /// <summary>
        /// Shows msg over the middle of the form and takes it away after ms milliseconds.
        /// </summary>
        public static void Success(this Form form, string msg, int ms)
        {
            var lbl = new Label
            {
                Text = msg,
                AutoSize = true,
                Padding = new Padding(12, 8, 12, 8),
                BackColor = Color.FromArgb(76, 175, 80),
                ForeColor = Color.White,
            };
            form.Controls.Add(lbl);
            lbl.Location = new Point((form.ClientSize.Width - lbl.Width) / 2, (form.ClientSize.Height - lbl.Height) / 2);
            lbl.BringToFront();
            var timer = new Timer { Interval = ms };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                form.Controls.Remove(lbl);
                lbl.Dispose();
            };
            timer.Start();
        }
    }
}
