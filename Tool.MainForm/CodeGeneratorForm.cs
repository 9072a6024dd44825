/*
 * Turns a regular expression and four flag checkboxes into a code snippet for one of nine language
 * choices, shown in tbxResult and copied from there. The constructor seeds the inputs from an
 * optional CodeRequest, then makes every text, radio and checkbox change call Generate. Generate
 * rebuilds a CodeRequest from the controls and hands it to the method for the checked radio
 * button. Each of those methods escapes the pattern for its language's string or literal syntax,
 * maps the flags to option tokens from Templates, and writes the formatted snippet into tbxResult.
 */
using DwrUi;
using DwrUi.Controls;
using DwrUi.Extension;
using DwrUi.Forms;
using DwrUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Tool.Common;

namespace Tool.MainForm
{
    internal class CodeGeneratorForm : BaseForm
    {
        private IContainer components;

        private GroupBox groupBox1;

        private RadioButton rbnCsharp;

        private RadioButton rbnObjc;

        private RadioButton rbnJava;

        private RadioButton rbnPython3;

        private RadioButton rbnPython2;

        private RadioButton rbnRb;

        private RadioButton rbnGo;

        private RadioButton rbnPhp;

        private RadioButton rbnJs;

        private TextBox tbxRegex;

        private Label label1;

        private Label label2;

        private Label label3;

        private Button btnCopy;

        private Label label4;

        private CheckBox cbxS;

        private CheckBox cbxM;

        private CheckBox cbxI;

        private CheckBox cbxG;

        private Lrt tbxResult;

        /// <summary>
        /// Inputs are seeded before any handler is attached, so copying values from md does not
        /// call Generate. The first output appears only when rbnJs is checked further down.
        /// </summary>
        internal CodeGeneratorForm(CodeRequest md)
        {
            InitializeComponent();
            // With a null request the controls keep their designer defaults: an empty pattern and
            // all flags cleared.
            if (md != null)
            {
                tbxRegex.Text = md.Regex;
                cbxG.Checked = md.G;
                cbxI.Checked = md.I;
                cbxM.Checked = md.M;
                cbxS.Checked = md.S;
            }
            tbxRegex.TextChanged += delegate
            {
                Generate();
            };
            List<RadioButton> radios = new List<RadioButton>
            {
            rbnJs,
            rbnPhp,
            rbnGo,
            rbnRb,
            rbnPython2,
            rbnPython3,
            rbnJava,
            rbnObjc,
            rbnCsharp
            };
            List<CheckBox> checks = new List<CheckBox>
            {
            cbxG,
            cbxI,
            cbxM,
            cbxS
            };
            // Switching radio buttons in the group raises CheckedChanged on both the old and new
            // button, so Generate can run twice. Each call rebuilds the output from the current
            // control state, so the last call sets the result.
            radios.ForEach(delegate (RadioButton p)
            {
                p.CheckedChanged += delegate
                {
                    Generate();
                };
            });
            checks.ForEach(delegate (CheckBox p)
            {
                p.CheckedChanged += delegate
                {
                    Generate();
                };
            });
            // The designer leaves every radio unchecked, so this raises CheckedChanged and
            // produces the first snippet. Moving it above the subscriptions would leave the result
            // empty until the first edit.
            rbnJs.Checked = true;
            tbxResult.SelectAllText(null);
            // Blank output is not copied, and the success message is shown only when CopyToClipboard returns
            // true.
            btnCopy.Click += delegate
            {
                // Trimmed text is what gets copied, so leading and trailing blank lines are
                // dropped.
                string text = tbxResult.Text.Trim();
                if (!text.IsWhiteSpace())
                {
                    if (text.CopyToClipboard())
                    {
                        this.Success(Notices.CodeCopied, 1000);
                    }
                }
            };
        }

        /// <summary>
        /// Key handling is passed to the Esc extension, and its return value tells WinForms whether
        /// the key was handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            return this.Esc(msg, keyData);
        }

        /// <summary>
        /// If no radio is checked, none of the branches run and tbxResult keeps its previous text.
        /// </summary>
        private void Generate()
        {
            CodeRequest md = new CodeRequest
            {
                Regex = tbxRegex.Text,
                G = cbxG.Checked,
                I = cbxI.Checked,
                M = cbxM.Checked,
                S = cbxS.Checked
            };
            if (rbnJs.Checked)
            {
                Js(md);
            }
            else if (rbnPhp.Checked)
            {
                Php(md);
            }
            else if (rbnGo.Checked)
            {
                Go(md);
            }
            else if (rbnRb.Checked)
            {
                Rb(md);
            }
            else if (rbnPython2.Checked)
            {
                Python2(md);
            }
            else if (rbnPython3.Checked)
            {
                Python3(md);
            }
            else if (rbnJava.Checked)
            {
                Java(md);
            }
            else if (rbnObjc.Checked)
            {
                Objc(md);
            }
            else if (rbnCsharp.Checked)
            {
                Csharp(md);
            }
        }

        private void Js(CodeRequest md)
        {
            string pattern = EscapeBackslashesAndSlashes(md.Regex);
            // JavaScript is the only target that passes G as a plain flag letter. Each flag fills
            // its own format slot, {1} to {4}, and an unset flag fills it with an empty string.
            string g = md.G ? Templates.FlagG : "";
            string i = md.I ? Templates.FlagI : "";
            string m = md.M ? Templates.FlagM : "";
            string s = md.S ? Templates.FlagS : "";
            tbxResult.Text = string.Format(Templates.Js, pattern, g, i, m, s);
        }

        private void Php(CodeRequest md)
        {
            // Slashes and single quotes are escaped here, while backslashes stay as typed.
            string pattern = EscapeSlashesAndSingleQuotes(md.Regex);
            // For PHP, G picks the match-all template instead of the single-match one, so only I,
            // M and S become flag letters.
            string match = md.G ? Templates.PhpMatchAll : Templates.PhpMatch;
            string i = md.I ? Templates.FlagI : "";
            string m = md.M ? Templates.FlagM : "";
            string s = md.S ? Templates.FlagS : "";
            tbxResult.Text = string.Format(Templates.Php, pattern, match, i, m, s);
        }

        private void Go(CodeRequest md)
        {
            string pattern = EscapeBackslashesAndDoubleQuotes(md.Regex);
            StringBuilder letters = new StringBuilder();
            if (md.I)
            {
                letters.Append(Templates.FlagI);
            }
            if (md.M)
            {
                letters.Append(Templates.FlagM);
            }
            if (md.S)
            {
                letters.Append(Templates.FlagS);
            }
            // GoFlags wraps the letters only when at least one flag is set. Otherwise the {1} slot
            // in the Go template is empty.
            string flags = (letters.Length > 0) ? string.Format(Templates.GoFlags, letters) : "";
            tbxResult.Text = string.Format(Templates.Go, pattern, flags);
        }

        private void Rb(CodeRequest md)
        {
            // Ruby uses the same escaping as JavaScript but ignores G, so only three flag slots
            // are filled.
            string pattern = EscapeBackslashesAndSlashes(md.Regex);
            string i = md.I ? Templates.FlagI : "";
            string m = md.M ? Templates.FlagM : "";
            string s = md.S ? Templates.FlagS : "";
            tbxResult.Text = string.Format(Templates.Ruby, pattern, i, m, s);
        }

        private void Python2(CodeRequest md)
        {
            Python(md, two: true);
        }

        private void Python3(CodeRequest md)
        {
            Python(md, two: false);
        }

        private void Python(CodeRequest md, bool two)
        {
            string pattern = EscapeBackslashesAndSingleQuotes(md.Regex);
            string header = two ? Templates.Python2Header : "";
            List<string> list = new List<string>();
            if (md.I)
            {
                list.Add(Templates.PythonIgnoreCase);
            }
            if (md.M)
            {
                list.Add(Templates.PythonMultiline);
            }
            if (md.S)
            {
                list.Add(Templates.PythonDotAll);
            }
            string flags = (list.Count > 0) ? string.Format(Templates.PythonFlags, string.Join(" | ", list)) : "";
            tbxResult.Text = string.Format(Templates.Python, pattern, flags, header);
        }

        private void Java(CodeRequest md)
        {
            string pattern = EscapeBackslashesAndDoubleQuotes(md.Regex);
            List<string> list = new List<string>();
            if (md.I)
            {
                list.Add(Templates.JavaCaseInsensitive);
            }
            if (md.M)
            {
                list.Add(Templates.JavaMultiline);
            }
            if (md.S)
            {
                list.Add(Templates.JavaDotAll);
            }
            // The leading ", " turns the options into an extra argument inside the template. With
            // no flags set, the slot is empty and only the pattern is passed.
            string options = (list.Count > 0) ? (", " + string.Join(" | ", list)) : "";
            tbxResult.Text = string.Format(Templates.Java, pattern, options);
        }

        private void Objc(CodeRequest md)
        {
            string pattern = EscapeDoubleQuotes(md.Regex);
            List<string> list = new List<string>();
            if (md.I)
            {
                list.Add(Templates.ObjcCaseInsensitive);
            }
            if (md.M)
            {
                list.Add(Templates.ObjcAnchorsMatchLines);
            }
            if (md.S)
            {
                list.Add(Templates.ObjcDotMatchesLineSeparators);
            }
            // Objective-C always needs an options value, so "0" fills the slot when no flag is
            // set.
            string options = (list.Count > 0) ? string.Join(" | ", list) : "0";
            tbxResult.Text = string.Format(Templates.Objc, pattern, options);
        }

        private void Csharp(CodeRequest md)
        {
            string pattern = EscapeDoubleQuotes(md.Regex);
            List<string> list = new List<string>();
            if (md.I)
            {
                list.Add(Templates.CsharpIgnoreCase);
            }
            if (md.M)
            {
                list.Add(Templates.CsharpMultiline);
            }
            if (md.S)
            {
                list.Add(Templates.CsharpSingleline);
            }
            string options = (list.Count > 0) ? (", " + string.Join(" | ", list)) : "";
            // Options are built the same way as for Java: a comma-prefixed list of
            // RegexOptions-style tokens, or nothing.
            tbxResult.Text = string.Format(Templates.Csharp, pattern, options);
        }

        private string EscapeBackslashesAndDoubleQuotes(string s)
        {
            // Backslashes are doubled first, then quotes are escaped, so a"b\c becomes a\"b\\c. In
            // the reverse order, the backslash added before the quote would be doubled as well.
            return s.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        private string EscapeDoubleQuotes(string s)
        {
            // Only double quotes are escaped, and backslashes pass through unchanged.
            return s.Replace("\"", "\\\"");
        }

        /// <summary>
        /// Same order as EscapeBackslashesAndDoubleQuotes: backslashes first, then single quotes, so
        /// each added escape is not doubled again.
        /// </summary>
        private string EscapeBackslashesAndSingleQuotes(string s)
        {
            return s.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        /// <summary>
        /// Same order as EscapeBackslashesAndDoubleQuotes: backslashes first, then slashes, so an input
        /// of a/b\c becomes a\/b\\c.
        /// </summary>
        private string EscapeBackslashesAndSlashes(string s)
        {
            return s.Replace("\\", "\\\\").Replace("/", "\\/");
        }

        private string EscapeSlashesAndSingleQuotes(string s)
        {
            // There is no backslash step, unlike the other slash escaper. An input of a/b'c
            // becomes a\/b\'c.
            return s.Replace("/", "\\/").Replace("'", "\\'");
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is null unless the designer created it, so it is checked
            // before disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout inside groupBox1. No radio or checkbox Checked state is set
        /// here, which the constructor relies on to raise the first change event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tool.MainForm.CodeGeneratorForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbxResult = new Lrt();
            this.cbxS = new System.Windows.Forms.CheckBox();
            this.cbxM = new System.Windows.Forms.CheckBox();
            this.cbxI = new System.Windows.Forms.CheckBox();
            this.cbxG = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnCopy = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbxRegex = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.rbnCsharp = new System.Windows.Forms.RadioButton();
            this.rbnObjc = new System.Windows.Forms.RadioButton();
            this.rbnJava = new System.Windows.Forms.RadioButton();
            this.rbnPython3 = new System.Windows.Forms.RadioButton();
            this.rbnPython2 = new System.Windows.Forms.RadioButton();
            this.rbnRb = new System.Windows.Forms.RadioButton();
            this.rbnGo = new System.Windows.Forms.RadioButton();
            this.rbnPhp = new System.Windows.Forms.RadioButton();
            this.rbnJs = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();

            this.groupBox1.Controls.Add(this.tbxResult);
            this.groupBox1.Controls.Add(this.cbxS);
            this.groupBox1.Controls.Add(this.cbxM);
            this.groupBox1.Controls.Add(this.cbxI);
            this.groupBox1.Controls.Add(this.cbxG);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.btnCopy);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tbxRegex);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.rbnCsharp);
            this.groupBox1.Controls.Add(this.rbnObjc);
            this.groupBox1.Controls.Add(this.rbnJava);
            this.groupBox1.Controls.Add(this.rbnPython3);
            this.groupBox1.Controls.Add(this.rbnPython2);
            this.groupBox1.Controls.Add(this.rbnRb);
            this.groupBox1.Controls.Add(this.rbnGo);
            this.groupBox1.Controls.Add(this.rbnPhp);
            this.groupBox1.Controls.Add(this.rbnJs);
            this.groupBox1.Location = new System.Drawing.Point(13, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(859, 509);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;


            this.tbxResult.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.tbxResult.Font = new System.Drawing.Font("微软雅黑", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.tbxResult.HotColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(185)))), ((int)(((byte)(205)))));
            this.tbxResult.Lines = new string[0];
            this.tbxResult.Location = new System.Drawing.Point(99, 106);
            this.tbxResult.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbxResult.Msg = "";
            this.tbxResult.Name = "tbxResult";
            this.tbxResult.Padding = new System.Windows.Forms.Padding(1);
            this.tbxResult.ReadOnly = false;
            this.tbxResult.Size = new System.Drawing.Size(737, 348);
            this.tbxResult.TabIndex = 20;
            this.tbxResult.WordWrap = true;

            this.cbxS.AutoSize = true;
            this.cbxS.Location = new System.Drawing.Point(342, 46);
            this.cbxS.Name = "cbxS";
            this.cbxS.Size = new System.Drawing.Size(51, 21);
            this.cbxS.TabIndex = 19;
            this.cbxS.Text = "单行";
            this.cbxS.UseVisualStyleBackColor = true;

            this.cbxM.AutoSize = true;
            this.cbxM.Location = new System.Drawing.Point(285, 46);
            this.cbxM.Name = "cbxM";
            this.cbxM.Size = new System.Drawing.Size(51, 21);
            this.cbxM.TabIndex = 18;
            this.cbxM.Text = "多行";
            this.cbxM.UseVisualStyleBackColor = true;

            this.cbxI.AutoSize = true;
            this.cbxI.Location = new System.Drawing.Point(180, 46);
            this.cbxI.Name = "cbxI";
            this.cbxI.Size = new System.Drawing.Size(99, 21);
            this.cbxI.TabIndex = 17;
            this.cbxI.Text = "不区分大小写";
            this.cbxI.UseVisualStyleBackColor = true;

            this.cbxG.AutoSize = true;
            this.cbxG.Location = new System.Drawing.Point(99, 46);
            this.cbxG.Name = "cbxG";
            this.cbxG.Size = new System.Drawing.Size(75, 21);
            this.cbxG.TabIndex = 16;
            this.cbxG.Text = "全部匹配";
            this.cbxG.UseVisualStyleBackColor = true;

            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 17);
            this.label4.TabIndex = 15;
            this.label4.Text = "生成代码：";

            this.btnCopy.Location = new System.Drawing.Point(99, 461);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(737, 37);
            this.btnCopy.TabIndex = 14;
            this.btnCopy.Text = "复制代码";
            this.btnCopy.UseVisualStyleBackColor = true;

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 17);
            this.label3.TabIndex = 12;
            this.label3.Text = "模式：";

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "语言：";

            this.tbxRegex.Location = new System.Drawing.Point(99, 16);
            this.tbxRegex.Name = "tbxRegex";
            this.tbxRegex.Size = new System.Drawing.Size(737, 23);
            this.tbxRegex.TabIndex = 10;

            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "正则表达式：";

            this.rbnCsharp.AutoSize = true;
            this.rbnCsharp.Location = new System.Drawing.Point(558, 76);
            this.rbnCsharp.Name = "rbnCsharp";
            this.rbnCsharp.Size = new System.Drawing.Size(40, 21);
            this.rbnCsharp.TabIndex = 8;
            this.rbnCsharp.Text = "c#";
            this.rbnCsharp.UseVisualStyleBackColor = true;

            this.rbnObjc.AutoSize = true;
            this.rbnObjc.Location = new System.Drawing.Point(501, 76);
            this.rbnObjc.Name = "rbnObjc";
            this.rbnObjc.Size = new System.Drawing.Size(51, 21);
            this.rbnObjc.TabIndex = 7;
            this.rbnObjc.Text = "objc";
            this.rbnObjc.UseVisualStyleBackColor = true;

            this.rbnJava.AutoSize = true;
            this.rbnJava.Location = new System.Drawing.Point(446, 76);
            this.rbnJava.Name = "rbnJava";
            this.rbnJava.Size = new System.Drawing.Size(49, 21);
            this.rbnJava.TabIndex = 6;
            this.rbnJava.Text = "java";
            this.rbnJava.UseVisualStyleBackColor = true;

            this.rbnPython3.AutoSize = true;
            this.rbnPython3.Location = new System.Drawing.Point(367, 76);
            this.rbnPython3.Name = "rbnPython3";
            this.rbnPython3.Size = new System.Drawing.Size(73, 21);
            this.rbnPython3.TabIndex = 5;
            this.rbnPython3.Text = "python3";
            this.rbnPython3.UseVisualStyleBackColor = true;

            this.rbnPython2.AutoSize = true;
            this.rbnPython2.Location = new System.Drawing.Point(288, 76);
            this.rbnPython2.Name = "rbnPython2";
            this.rbnPython2.Size = new System.Drawing.Size(73, 21);
            this.rbnPython2.TabIndex = 4;
            this.rbnPython2.Text = "python2";
            this.rbnPython2.UseVisualStyleBackColor = true;

            this.rbnRb.AutoSize = true;
            this.rbnRb.Location = new System.Drawing.Point(243, 76);
            this.rbnRb.Name = "rbnRb";
            this.rbnRb.Size = new System.Drawing.Size(39, 21);
            this.rbnRb.TabIndex = 3;
            this.rbnRb.Text = "rb";
            this.rbnRb.UseVisualStyleBackColor = true;

            this.rbnGo.AutoSize = true;
            this.rbnGo.Location = new System.Drawing.Point(195, 76);
            this.rbnGo.Name = "rbnGo";
            this.rbnGo.Size = new System.Drawing.Size(42, 21);
            this.rbnGo.TabIndex = 2;
            this.rbnGo.Text = "go";
            this.rbnGo.UseVisualStyleBackColor = true;

            this.rbnPhp.AutoSize = true;
            this.rbnPhp.Location = new System.Drawing.Point(140, 76);
            this.rbnPhp.Name = "rbnPhp";
            this.rbnPhp.Size = new System.Drawing.Size(49, 21);
            this.rbnPhp.TabIndex = 1;
            this.rbnPhp.Text = "php";
            this.rbnPhp.UseVisualStyleBackColor = true;

            this.rbnJs.AutoSize = true;
            this.rbnJs.Location = new System.Drawing.Point(99, 76);
            this.rbnJs.Name = "rbnJs";
            this.rbnJs.Size = new System.Drawing.Size(35, 21);
            this.rbnJs.TabIndex = 0;
            this.rbnJs.Text = "js";
            this.rbnJs.UseVisualStyleBackColor = true;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CodeGeneratorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "生成运行代码";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }

}
