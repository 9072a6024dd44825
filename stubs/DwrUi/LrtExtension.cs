// Stand-in for the maker's UI library (DwrUi): Ctrl+A in a text box.
using System;
using System.Windows.Forms;
using DwrUi.Controls;

namespace DwrUi.Extension
{
    public static class LrtExtension
    {
        /// <summary>
        /// Ctrl+A in the box selects all its text, then calls done when given.
        /// </summary>
        public static void SelectAllText(this Lrt box, Action done)
        {
            box.rtb.KeyDown += (s, e) =>
            {
                if (e.Control && e.KeyCode == Keys.A)
                {
                    box.rtb.SelectAll();
                    e.SuppressKeyPress = true;
                    done?.Invoke();
                }
            };
        }
    }
}
