/*
 * Shows a tooltip just below a toolbar item or control and hides it when the pointer leaves or the
 * item is clicked. IsShown is static, so across all instances a new tooltip is skipped while one
 * is up, until Hide clears the flag.
 */
using System.Drawing;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;

namespace Tool.MainForm
{
    class ToolTips
    {
        /// <summary>
        /// Each access creates a new instance with its own ToolTip.
        /// </summary>
        public static ToolTips Object => new ToolTips();

        public ToolTip Tooltip = new ToolTip();
        private static bool IsShown { get; set; }
        public void Show(object obj, string msg)
        {
            SetEvent(obj, msg);
        }
        public void ShowHint(object obj, string msg)
        {
            if (Settings.NoHints)
                return;
            SetEvent(obj, msg);
        }
        void SetEvent(object obj, string msg)
        {
            var its = obj as ToolStripItem;
            if (its != null)
            {
                its.MouseLeave += Hide;
                its.Click += Hide;
                Point p = new Point
                {
                    X = its.Bounds.Left,
                    Y = its.Bounds.Top + its.Height + 2,
                };
                if (!IsShown)
                {
                    IsShown = true;
                    Tooltip.Show(msg, its.Owner, p);
                }
            }
            else
            {
                var ctl = (Control)obj;
                ctl.MouseLeave += Hide;
                ctl.Click += Hide;
                // Placed 2 pixels below the control, 26 more for a RichTextBox, in the parent's
                // coordinates.
                Point p = new Point(ctl.Bounds.Left, ctl.Bounds.Top + ctl.Height + 2 + ((ctl is RichTextBox) ? 26 : 0));
                if (!IsShown)
                {
                    IsShown = true;
                    Tooltip.Show(msg, ctl.Parent, p);
                }
            }
        }
        void Hide(object sender, System.EventArgs e)
        {
            Tooltip.RemoveAll();
            IsShown = false;
        }
    }
}
