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
        /// <summary>
        /// The true argument searches nested controls too, and the first hit is taken. If no
        /// control has the name, indexing [0] throws IndexOutOfRangeException, and a control of
        /// another type makes the cast throw.
        /// </summary>
        static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        /// <summary>
        /// The code shown after checking the language's button.
        /// </summary>
        static string Code(CodeGeneratorForm generator, string language)
        {
            // Nothing else is called between ticking the button and reading the box, so the check
            // depends on the tick alone regenerating the code.
            Find<RadioButton>(generator, language).Checked = true;
            // Turning "\r\n" into "\n" keeps the expected strings independent of which line ends
            // the box stores.
            return Find<Lrt>(generator, "tbxResult").Text.Replace("\r\n", "\n");
        }

        [Fact]
        public void WritesThePatternAndFlagsIntoEachLanguage()
        {
            using (var generator = new CodeGeneratorForm(new CodeRequest { Regex = @"a""b/c\d'", I = true, S = true }))
            {
                // Each language's expected output for the pattern a"b/c\d' follows. JS puts the
                // pattern in a template literal with \/ and a doubled backslash, and gives the
                // flags as "is". PHP keeps one backslash but escapes the slash and the single
                // quote. Go turns the flags into an inline (?is) group.
                Assert.Equal("var reg = new RegExp(`a\"b\\/c\\\\d'`, \"is\");", Code(generator, "rbnJs"));
                Assert.Equal("<?php\n$str = '';\npreg_match('/a\"b\\/c\\d\\'/is', $str, $matches);", Code(generator, "rbnPhp"));
                Assert.Contains("regexp.MustCompile(\"(?is)a\\\"b/c\\\\d'\")", Code(generator, "rbnGo"));
                // Ruby passes the flags through .delete("m").tr("s", "m"). Python 2 gets a coding
                // header and Python 3 starts straight at import re.
                Assert.Equal("reg = Regexp.new(%Q/a\"b\\/c\\\\d'/, \"is\".delete(\"m\").tr(\"s\", \"m\"))", Code(generator, "rbnRb"));
                Assert.Equal("# -*- coding: utf-8 -*-\nimport re\n\nreg = re.compile('a\"b/c\\\\d\\'', re.IGNORECASE | re.DOTALL)", Code(generator, "rbnPython2"));
                Assert.StartsWith("import re\n", Code(generator, "rbnPython3"));
                Assert.Contains("Pattern.compile(\"a\\\"b/c\\\\d'\", Pattern.CASE_INSENSITIVE | Pattern.DOTALL);", Code(generator, "rbnJava"));
                // Objective-C keeps the backslash single. C# places the pattern on its own
                // indented line before the closing triple quote.
                Assert.Contains("@\"a\\\"b/c\\d'\" options:NSRegularExpressionCaseInsensitive | NSRegularExpressionDotMatchesLineSeparators error:", Code(generator, "rbnObjc"));
                Assert.Contains("    a\\\"b/c\\d'\n    \"\"\", RegexOptions.IgnoreCase | RegexOptions.Singleline);", Code(generator, "rbnCsharp"));

                // Flags changed in the generator regenerate the code.
                Find<CheckBox>(generator, "cbxM").Checked = true;
                // With cbxM also ticked, Multiline is expected to sit between IgnoreCase and
                // Singleline.
                Assert.Contains("RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline", Code(generator, "rbnCsharp"));
            }
        }

        /// <summary>
        /// With no flags, the flag parts are left out rather than written empty: Go has no (?)
        /// group, Java has no options argument, C# ends right after the closing triple quote, PHP
        /// has nothing after the closing slash, and Objective-C passes options:0.
        /// </summary>
        [Fact]
        public void LeavesOutTheFlagPartsWithoutFlags()
        {
            using (var generator = new CodeGeneratorForm(new CodeRequest { Regex = "a" }))
            {
                Assert.Contains("MustCompile(\"a\")", Code(generator, "rbnGo"));
                Assert.Contains("Pattern.compile(\"a\");", Code(generator, "rbnJava"));
                Assert.EndsWith("\"\"\");", Code(generator, "rbnCsharp"));
                Assert.Contains("options:0 error:", Code(generator, "rbnObjc"));
                Assert.Contains("re.compile('a')", Code(generator, "rbnPython3"));
                Assert.Contains("preg_match('/a/',", Code(generator, "rbnPhp"));

                // Ticking G switches PHP from preg_match to preg_match_all and adds "g" to the JS
                // flags.
                Find<CheckBox>(generator, "cbxG").Checked = true;
                Assert.Contains("preg_match_all('/a/',", Code(generator, "rbnPhp"));
                Assert.Contains("RegExp(`a`, \"g\")", Code(generator, "rbnJs"));
            }
        }

        [Fact]
        public void EscapeClosesTheGenerator()
        {
            // A null request is accepted here, and the form is shown before its keys are tried.
            var generator = new CodeGeneratorForm(null);
            generator.Show();
            var processCmdKey = typeof(CodeGeneratorForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance);
            // Enter returns false and leaves the form open. Escape returns true and leaves it
            // disposed. A default Message is passed because only the key differs between the two
            // calls.
            Assert.False((bool)processCmdKey.Invoke(generator, new object[] { new Message(), Keys.Enter }));
            Assert.False(generator.IsDisposed);
            Assert.True((bool)processCmdKey.Invoke(generator, new object[] { new Message(), Keys.Escape }));
            Assert.True(generator.IsDisposed);
        }
    }
}
