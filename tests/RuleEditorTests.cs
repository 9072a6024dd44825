/*
 * Exercises RuleEditorForm, SavedPatterns and SavedPatternForm by setting their boxes' text and
 * pressing their buttons. It then reads back the generated pattern, the description label and the
 * RuleModel handed to EditArgs.Action. The preview updates as text is set, so each assertion
 * directly follows the assignment it checks. SavedPatterns keeps its list in a static field and
 * writes patterns.xml under Paths.AppFolder, so what one test adds stays for the rest of the run.
 * Parallel runs are turned off for the assembly in UpgradeTests.
 */
using System;
using System.IO;
using System.Reflection;
using Tool.Common;
using Tool.MainForm;
using Tool.Models;
using Xunit;

namespace Tests
{
    public class RuleEditorTests
    {
        /// <summary>
        /// Model is left null, so the editor opens to add a rule. Action may stay null for tests
        /// that never press save.
        /// </summary>
        static RuleEditorForm Editor(RuleType type, Action<RuleModel> action = null) => new RuleEditorForm(new EditArgs { Type = type, Action = action });

        [Fact]
        public void TurnsEachLineIntoAnAlternativeAndHandsTheRuleOn()
        {
            RuleModel saved = null;
            var editor = Editor(RuleType.Oc, m => saved = m);
            editor.Show();
            // Each source line becomes one parenthesised alternative joined by "|": "ab\r\nc+d"
            // gives "(ab)|(c+d)".
            editor.tbxRegexs.Text = "ab\r\nc+d";
            Assert.Equal("(ab)|(c+d)", editor.tbxCode.Text);
            // The expected label is DescCaption plus FormHelper.Describe over the lines joined by
            // Texts.Separator, with both bool arguments false.
            Assert.Equal(Texts.DescCaption + FormHelper.Describe("ab" + Texts.Separator + "c+d", false, false), editor.lblDesc.Text);
            Assert.Equal("添加", editor.btnSave.Text);

            // Saving a new rule disposes the editor. The handed-on model gets a non-empty Guid,
            // the editor's Type, the built code and the raw source with its "\r\n" kept.
            editor.btnSave.PerformClick();
            Assert.True(editor.IsDisposed);
            Assert.NotEqual(Guid.Empty, saved.Guid);
            Assert.Equal(RuleType.Oc, saved.Type);
            Assert.Equal("(ab)|(c+d)", saved.Code);
            Assert.Equal("ab\r\nc+d", saved.Source.Str);

            // Changing it keeps the rule and its Guid.
            RuleModel changed = null;
            var guid = saved.Guid;
            // Passing the saved model opens the editor to change it, with the caption 修改.
            // Assert.Same checks that the same object is updated and handed back, so its Guid
            // stays as it was.
            editor = new RuleEditorForm(new EditArgs { Type = RuleType.Oc, Model = saved, Action = m => changed = m });
            editor.Show();
            Assert.Equal("修改", editor.btnSave.Text);
            editor.tbxRegexs.Text = "x";
            editor.btnSave.PerformClick();
            Assert.Same(saved, changed);
            Assert.Equal(guid, changed.Guid);
            Assert.Equal("(x)", changed.Code);
        }

        [Fact]
        public void ConvertEscapesMatchAnchorsAndAnInvalidLineClearsThePreview()
        {
            using (var editor = Editor(RuleType.Fy))
            {
                // With cbxConv ticked, metacharacters in each line are escaped: "a.b" gives
                // "(a\.b)". cbxMatch then wraps the whole alternation as ^(?:...)$ and appends
                // Texts.WholeMatch to the description.
                editor.tbxRegexs.Text = "a.b";
                editor.cbxConv.Checked = true;
                Assert.Equal(@"(a\.b)", editor.tbxCode.Text);
                editor.cbxMatch.Checked = true;
                Assert.Equal(@"^(?:(a\.b))$", editor.tbxCode.Text);
                Assert.EndsWith(Texts.WholeMatch, editor.lblDesc.Text);

                // cbxConv is cleared first so that "(" is not escaped into a valid pattern. The
                // invalid "a(" then empties the code and leaves only the bare caption.
                editor.cbxConv.Checked = false;
                editor.tbxRegexs.Text = "a(";
                Assert.Equal("", editor.tbxCode.Text);
                Assert.Equal(Texts.DescCaption, editor.lblDesc.Text);
            }
            // This kind has no match option.
            using (var editor = Editor(RuleType.Sx))
            {
                // For Sx the match box stays unchecked, so the code has no anchors.
                editor.tbxRegexs.Text = "a";
                Assert.False(editor.cbxMatch.Checked);
                Assert.Equal("(a)", editor.tbxCode.Text);
            }
        }

        [Fact]
        public void SavedPatternsAreKeptAndDescribeTheirLines()
        {
            // The code \w+@\w+ is added twice. The later entry is expected to replace the earlier,
            // so Get gives 邮箱 and not old, and each code is listed once.
            SavedPatterns.Add(new Arr { Code = @"\d{6}", Char = "邮编", Long = "六位数字", Sim = "邮编" });
            SavedPatterns.Add(new Arr { Code = @"\w+@\w+", Char = "old", Long = "", Sim = "old" });
            SavedPatterns.Add(new Arr { Code = @"\w+@\w+", Char = "邮箱", Long = "", Sim = "邮箱" });

            // What was added is read back from the file, as on the next run.
            typeof(SavedPatterns).GetField("_list", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // Nulling the private _list field forces the next read to load patterns.xml from disk.
            Assert.True(File.Exists(Paths.AppFolder + "patterns.xml"));
            Assert.Equal("邮箱", SavedPatterns.Get(@"\w+@\w+").Char);
            // GetLike finds a code by its description (邮箱) or by part of the code itself (a
            // backslash is in both), in the order they were added. An empty query gives nothing.
            Assert.Equal(new[] { @"\w+@\w+" }, SavedPatterns.GetLike("邮箱"));
            Assert.Equal(new[] { @"\d{6}", @"\w+@\w+" }, SavedPatterns.GetLike(@"\"));
            Assert.Empty(SavedPatterns.GetLike(""));

            using (var editor = Editor(RuleType.Oc))
            {
                editor.tbxRegexs.Text = @"\d{6}";
                // One known line gives its Char and Long joined by "；". When Long is empty, only
                // Char shows.
                Assert.Equal(Texts.DescCaption + "邮编；六位数字", editor.lblDesc.Text);
                editor.tbxRegexs.Text = @"\w+@\w+";
                Assert.Equal(Texts.DescCaption + "邮箱", editor.lblDesc.Text);
                editor.tbxRegexs.Text = "\\d{6}\r\nabc";
                // With a known and an unknown line, ContainsPrefix comes before the known line's
                // Char and UnknownPrefix before the unknown line's raw text, joined by Separator.
                Assert.Equal(Texts.DescCaption + Texts.ContainsPrefix + "邮编" + Texts.Separator + Texts.UnknownPrefix + "abc", editor.lblDesc.Text);
            }
        }

        [Fact]
        public void TheSavedPatternDialogHandsOnWhatWasEntered()
        {
            RuleModel entered = null;
            // With KeepOpen set, one click hands on a RuleModel with the four boxes mapped to
            // Code, CharDesc, LongDesc and SimDesc. The dialog then stays open with its fields
            // cleared.
            var dialog = new SavedPatternForm(new EditArgs { KeepOpen = true, Action = m => entered = m });
            dialog.Show();
            dialog.tbxCode.Text = "a+";
            dialog.tbxChar.Text = "字母";
            dialog.tbxLong.Text = "一个或多个 a";
            dialog.tbxSim.Text = "a";
            dialog.btnOk.PerformClick();
            Assert.Equal("a+", entered.Code);
            Assert.Equal("字母", entered.CharDesc);
            Assert.Equal("一个或多个 a", entered.LongDesc);
            Assert.Equal("a", entered.SimDesc);
            // With KeepOpen set it stays open for the next one.
            Assert.False(dialog.IsDisposed);
            Assert.Equal("", dialog.tbxCode.Text);

            // KeepOpen is false by default, so the click closes the dialog, which leaves it
            // disposed.
            dialog = new SavedPatternForm(new EditArgs { Action = m => entered = m });
            dialog.Show();
            dialog.tbxCode.Text = "b";
            dialog.btnOk.PerformClick();
            Assert.True(dialog.IsDisposed);
            Assert.Equal("b", entered.Code);
        }
    }
}
