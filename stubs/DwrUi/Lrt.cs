// Stand-in for the maker's UI library (DwrUi): a bordered multi-line text box with a caption.
using System.Drawing;
using System.Windows.Forms;

namespace DwrUi.Controls
{
    public class Lrt : UserControl
    {
        public RichTextBox rtb = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.None };
        readonly Label lblTitle = new Label { Dock = DockStyle.Left, AutoSize = true, Padding = new Padding(2) };
        readonly Label lblMsg = new Label { Dock = DockStyle.Fill, ForeColor = Color.FromArgb(255, 87, 34), Padding = new Padding(2) };
        Color borderColor = Color.Gray;

        public Lrt()
        {
            var top = new Panel { Dock = DockStyle.Top, Height = 22, BackColor = Color.White };
            top.Controls.Add(lblMsg);
            top.Controls.Add(lblTitle);
            Controls.Add(rtb);
            Controls.Add(top);
            Padding = new Padding(1);
            BackColor = borderColor;
            rtb.TextChanged += (s, e) => OnTextChanged(e);
            rtb.Enter += (s, e) => BackColor = HotColor;
            rtb.Leave += (s, e) => BackColor = borderColor;
        }

        public override string Text { get => rtb.Text; set => rtb.Text = value; }
        public string Title { get => lblTitle.Text; set => lblTitle.Text = value; }
        public string Msg { get => lblMsg.Text; set => lblMsg.Text = value; }
        public string[] Lines { get => rtb.Lines; set => rtb.Lines = value; }
        public bool ReadOnly { get => rtb.ReadOnly; set => rtb.ReadOnly = value; }
        public bool WordWrap { get => rtb.WordWrap; set => rtb.WordWrap = value; }
        public Color HotColor { get; set; } = Color.SteelBlue;
        public Color BorderColor
        {
            get => borderColor;
            set => BackColor = borderColor = value;
        }
    }
}
