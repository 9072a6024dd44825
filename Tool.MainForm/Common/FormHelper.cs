using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Tool.MainForm;
using Tool.Models;

namespace Tool.Common
{
    static class FormHelper
    {
        /// <summary>
        /// Escape closes the form and returns true; any other key returns false.
        /// </summary>
        internal static bool Esc(this Form form, Message msg, Keys keyData)
        {
            if (keyData != Keys.Escape)
                return false;
            form.Close();
            return true;
        }

        /// <summary>
        /// Puts the text on the clipboard; true when that worked.
        /// </summary>
        internal static bool CopyToClipboard(this string text)
        {
            try
            {
                Clipboard.SetText(text);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Shows form as a dialog of owner.
        /// </summary>
        internal static void OpenDialog(Form owner, Form form)
        {
            form.ShowDialog(owner);
        }

        internal static void Message(Form form, string msg)
        {
            MessageBox.Show(form, msg, form.Text);
        }

        /// <summary>
        /// Shows the text as a hint while the mouse is over the control.
        /// </summary>
        internal static void Tip(Control ctl, string msg)
        {
            ctl.MouseEnter += (s, e) => ToolTips.Object.ShowHint(ctl, msg);
        }

        /// <summary>
        /// The form's title and the button say whether a rule is added or changed, and its kind.
        /// </summary>
        internal static void SetTitle(Form form, TitleArgs args)
        {
            var verb = args.Md.Model == null ? "添加" : "修改";
            form.Text = verb + "规则（" + args.Md.Type + "）";
            args.Btn.Text = verb;
        }

        /// <summary>
        /// False with msg set when the pattern does not compile; else the code, anchored to the
        /// whole subject when mc is set.
        /// </summary>
        internal static bool BuildCode(string pattern, bool conv, bool mc, RuleType type, int count, out string msg, out string code)
        {
            msg = code = null;
            try
            {
                new Regex(pattern);
            }
            catch (ArgumentException)
            {
                msg = Texts.InvalidPattern;
                return false;
            }
            code = mc ? "^(?:" + pattern + ")$" : pattern;
            return true;
        }

        /// <summary>
        /// A readable description of the lines, taken as plain text or as patterns.
        /// </summary>
        internal static string Describe(string lines, bool conv, bool mc)
        {
            return (conv ? "文本 " : "模式 ") + lines + (mc ? Texts.WholeMatch : "");
        }
    }
}
