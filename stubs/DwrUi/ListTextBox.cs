// Stand-in for the maker's UI library (DwrUi): a multi-line text box that offers a list of
// suggestions for the line being typed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DwrUi.Controls
{
    public class ListTextBox : TextBox
    {
        /// <summary>
        /// The suggestions, shown under the box.
        /// </summary>
        public ListBox ListBox { get; } = new ListBox { Visible = false, Height = 120 };
        /// <summary>
        /// Called with the current line as it is typed; the list shows when it returns items.
        /// </summary>
        public Func<string, List<string>> GetList { get; set; }
        /// <summary>
        /// Called after an item has replaced the current line.
        /// </summary>
        public Action LbxEnter { get; set; }
        /// <summary>
        /// Called when the list shows (true) or hides (false).
        /// </summary>
        public Action<bool> ShowList { get; set; }
        bool taking;

        public ListTextBox()
        {
            Multiline = true;
            ListBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { Take(); e.SuppressKeyPress = true; }
                else if (e.KeyCode == Keys.Escape) { SetList(null); Focus(); e.SuppressKeyPress = true; }
            };
            ListBox.DoubleClick += (s, e) => Take();
            ListBox.VisibleChanged += (s, e) => ShowList?.Invoke(ListBox.Visible);
        }

        /// <summary>
        /// Lines end in "\r\n", as on Windows, whatever the platform's text box puts in.
        /// </summary>
        public override string Text
        {
            get => base.Text.Replace("\r\n", "\n").Replace("\n", "\r\n");
            set => base.Text = value;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (taking || !Focused || GetList == null)
                return;
            var line = LineSpan();
            SetList(GetList(base.Text.Substring(line[0], line[1] - line[0])));
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (ListBox.Visible && e.KeyCode == Keys.Down)
            {
                ListBox.Focus();
                ListBox.SelectedIndex = 0;
                e.SuppressKeyPress = true;
            }
            else if (ListBox.Visible && e.KeyCode == Keys.Escape)
            {
                SetList(null);
                e.SuppressKeyPress = true;
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// Start and end of the line that holds the caret.
        /// </summary>
        int[] LineSpan()
        {
            var text = base.Text;
            var caret = Math.Min(SelectionStart, text.Length);
            var start = caret == 0 ? 0 : text.LastIndexOf('\n', caret - 1) + 1;
            var end = text.IndexOfAny(new[] { '\r', '\n' }, start);
            return new[] { start, end < 0 ? text.Length : end };
        }

        void SetList(List<string> items)
        {
            if (items == null || items.Count == 0)
            {
                ListBox.Visible = false;
                return;
            }
            var form = FindForm();
            if (ListBox.Parent != form)
                form.Controls.Add(ListBox);
            ListBox.DataSource = items;
            ListBox.Width = Width;
            ListBox.Location = form.PointToClient(Parent.PointToScreen(new Point(Left, Bottom)));
            ListBox.BringToFront();
            ListBox.Visible = true;
        }

        void Take()
        {
            if (ListBox.SelectedItem == null)
                return;
            var line = LineSpan();
            taking = true;
            Text = base.Text.Substring(0, line[0]) + ListBox.SelectedItem + base.Text.Substring(line[1]);
            taking = false;
            SelectionStart = line[0] + ListBox.SelectedItem.ToString().Length;
            SetList(null);
            Focus();
            LbxEnter?.Invoke();
        }
    }
}
