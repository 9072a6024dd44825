using System.Reflection;
using System.Windows.Forms;
using DwrUi.Controls;
using Tool.Common;
using Tool.MainForm;
using Xunit;

namespace Tests
{
    public class CodeGeneratorTests
    {
        static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// The code shown after checking the language's button.
        /// </summary>
        static string Code(Rcd rcd, string language)
        {
            Find<RadioButton>(rcd, language).Checked = true;
            return Find<Lrt>(rcd, "tbxResult").Text.Replace("\r\n", "\n");
        }

        [Fact]
        public void WritesThePatternAndFlagsIntoEachLanguage()
        {
            using (var rcd = new Rcd(new Rec { Regex = @"a""b/c\d'", I = true, S = true }))
            {
                Assert.Equal("var reg = new RegExp(`a\"b\\/c\\\\d'`, \"is\");", Code(rcd, "rbnJs"));
                Assert.Equal("<?php\n$str = '';\npreg_match('/a\"b\\/c\\d\\'/is', $str, $matches);", Code(rcd, "rbnPhp"));
                Assert.Contains("regexp.MustCompile(\"(?is)a\\\"b/c\\\\d'\")", Code(rcd, "rbnGo"));
                Assert.Equal("reg = Regexp.new(%Q/a\"b\\/c\\\\d'/, \"is\".delete(\"m\").tr(\"s\", \"m\"))", Code(rcd, "rbnRb"));
                Assert.Equal("# -*- coding: utf-8 -*-\nimport re\n\nreg = re.compile('a\"b/c\\\\d\\'', re.IGNORECASE | re.DOTALL)", Code(rcd, "rbnPython2"));
                Assert.StartsWith("import re\n", Code(rcd, "rbnPython3"));
                Assert.Contains("Pattern.compile(\"a\\\"b/c\\\\d'\", Pattern.CASE_INSENSITIVE | Pattern.DOTALL);", Code(rcd, "rbnJava"));
                Assert.Contains("@\"a\\\"b/c\\d'\" options:NSRegularExpressionCaseInsensitive | NSRegularExpressionDotMatchesLineSeparators error:", Code(rcd, "rbnObjc"));
                Assert.Contains("    a\\\"b/c\\d'\n    \"\"\", RegexOptions.IgnoreCase | RegexOptions.Singleline);", Code(rcd, "rbnCsharp"));

                // Flags changed in the generator regenerate the code.
                Find<CheckBox>(rcd, "cbxM").Checked = true;
                Assert.Contains("RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline", Code(rcd, "rbnCsharp"));
            }
        }

        [Fact]
        public void LeavesOutTheFlagPartsWithoutFlags()
        {
            using (var rcd = new Rcd(new Rec { Regex = "a" }))
            {
                Assert.Contains("MustCompile(\"a\")", Code(rcd, "rbnGo"));
                Assert.Contains("Pattern.compile(\"a\");", Code(rcd, "rbnJava"));
                Assert.EndsWith("\"\"\");", Code(rcd, "rbnCsharp"));
                Assert.Contains("options:0 error:", Code(rcd, "rbnObjc"));
                Assert.Contains("re.compile('a')", Code(rcd, "rbnPython3"));
                Assert.Contains("preg_match('/a/',", Code(rcd, "rbnPhp"));

                Find<CheckBox>(rcd, "cbxG").Checked = true;
                Assert.Contains("preg_match_all('/a/',", Code(rcd, "rbnPhp"));
                Assert.Contains("RegExp(`a`, \"g\")", Code(rcd, "rbnJs"));
            }
        }

        [Fact]
        public void EscapeClosesTheGenerator()
        {
            var rcd = new Rcd(null);
            rcd.Show();
            var processCmdKey = typeof(Rcd).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.False((bool)processCmdKey.Invoke(rcd, new object[] { new Message(), Keys.Enter }));
            Assert.False(rcd.IsDisposed);
            Assert.True((bool)processCmdKey.Invoke(rcd, new object[] { new Message(), Keys.Escape }));
            Assert.True(rcd.IsDisposed);
        }
    }
}
