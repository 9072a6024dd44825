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
        static Srg Editor(Gvt type, Action<Gvm> action = null) => new Srg(new Tep { Type = type, Action = action });

        [Fact]
        public void TurnsEachLineIntoAnAlternativeAndHandsTheRuleOn()
        {
            Gvm saved = null;
            var srg = Editor(Gvt.Oc, m => saved = m);
            srg.Show();
            srg.tbxRegexs.Text = "ab\r\nc+d";
            Assert.Equal("(ab)|(c+d)", srg.tbxCode.Text);
            Assert.Equal(Nz.Yl + Oet.Adesc("ab" + Nz.Hb + "c+d", false, false), srg.lblDesc.Text);
            Assert.Equal("添加", srg.btnSave.Text);

            srg.btnSave.PerformClick();
            Assert.True(srg.IsDisposed);
            Assert.NotEqual(Guid.Empty, saved.Guid);
            Assert.Equal(Gvt.Oc, saved.Type);
            Assert.Equal("(ab)|(c+d)", saved.Code);
            Assert.Equal("ab\r\nc+d", saved.Estr.Str);

            // Changing it keeps the rule and its Guid.
            Gvm changed = null;
            var guid = saved.Guid;
            srg = new Srg(new Tep { Type = Gvt.Oc, Model = saved, Action = m => changed = m });
            srg.Show();
            Assert.Equal("修改", srg.btnSave.Text);
            srg.tbxRegexs.Text = "x";
            srg.btnSave.PerformClick();
            Assert.Same(saved, changed);
            Assert.Equal(guid, changed.Guid);
            Assert.Equal("(x)", changed.Code);
        }

        [Fact]
        public void ConvertEscapesMatchAnchorsAndAnInvalidLineClearsThePreview()
        {
            using (var srg = Editor(Gvt.Fy))
            {
                srg.tbxRegexs.Text = "a.b";
                srg.cbxConv.Checked = true;
                Assert.Equal(@"(a\.b)", srg.tbxCode.Text);
                srg.cbxMatch.Checked = true;
                Assert.Equal(@"^(?:(a\.b))$", srg.tbxCode.Text);
                Assert.EndsWith(Nz.Ym, srg.lblDesc.Text);

                srg.cbxConv.Checked = false;
                srg.tbxRegexs.Text = "a(";
                Assert.Equal("", srg.tbxCode.Text);
                Assert.Equal(Nz.Yl, srg.lblDesc.Text);
            }
            // This kind has no match option.
            using (var srg = Editor(Gvt.Sx))
            {
                srg.tbxRegexs.Text = "a";
                Assert.False(srg.cbxMatch.Checked);
                Assert.Equal("(a)", srg.tbxCode.Text);
            }
        }

        [Fact]
        public void SavedPatternsAreKeptAndDescribeTheirLines()
        {
            Rdd.Add(new Arr { Code = @"\d{6}", Char = "邮编", Long = "六位数字", Sim = "邮编" });
            Rdd.Add(new Arr { Code = @"\w+@\w+", Char = "old", Long = "", Sim = "old" });
            Rdd.Add(new Arr { Code = @"\w+@\w+", Char = "邮箱", Long = "", Sim = "邮箱" });

            // What was added is read back from the file, as on the next run.
            typeof(Rdd).GetField("_list", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Assert.True(File.Exists(E.D5 + "patterns.xml"));
            Assert.Equal("邮箱", Rdd.Get(@"\w+@\w+").Char);
            Assert.Equal(new[] { @"\w+@\w+" }, Rdd.GetLike("邮箱"));
            Assert.Equal(new[] { @"\d{6}", @"\w+@\w+" }, Rdd.GetLike(@"\"));
            Assert.Empty(Rdd.GetLike(""));

            using (var srg = Editor(Gvt.Oc))
            {
                srg.tbxRegexs.Text = @"\d{6}";
                Assert.Equal(Nz.Yl + "邮编；六位数字", srg.lblDesc.Text);
                srg.tbxRegexs.Text = @"\w+@\w+";
                Assert.Equal(Nz.Yl + "邮箱", srg.lblDesc.Text);
                srg.tbxRegexs.Text = "\\d{6}\r\nabc";
                Assert.Equal(Nz.Yl + Nz.Tk + "邮编" + Nz.Hb + Nz.Uy + "abc", srg.lblDesc.Text);
            }
        }

        [Fact]
        public void TheSavedPatternDialogHandsOnWhatWasEntered()
        {
            Gvm entered = null;
            var rmrg = new Rmrg(new Tep { Akh = true, Action = m => entered = m });
            rmrg.Show();
            rmrg.tbxCode.Text = "a+";
            rmrg.tbxChar.Text = "字母";
            rmrg.tbxLong.Text = "一个或多个 a";
            rmrg.tbxSim.Text = "a";
            rmrg.btnOk.PerformClick();
            Assert.Equal("a+", entered.Code);
            Assert.Equal("字母", entered.CharDesc);
            Assert.Equal("一个或多个 a", entered.LongDesc);
            Assert.Equal("a", entered.SimDesc);
            // With Akh set it stays open for the next one.
            Assert.False(rmrg.IsDisposed);
            Assert.Equal("", rmrg.tbxCode.Text);

            rmrg = new Rmrg(new Tep { Action = m => entered = m });
            rmrg.Show();
            rmrg.tbxCode.Text = "b";
            rmrg.btnOk.PerformClick();
            Assert.True(rmrg.IsDisposed);
            Assert.Equal("b", entered.Code);
        }
    }
}
