/*
 * Drives RegexTesterForm by setting its pattern and test-text boxes, then reads the match list,
 * its caption and the result box. Each form is disposed through using. One test waits for a
 * delayed background marking step by pumping the message loop.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Tool.Common;
using Tool.MainForm;
using Tool.Models;
using Xunit;

namespace Tests
{
    public class TesterTests
    {
        [Fact]
        public void ListsTheMatchesOfThePatternAndSaysWhenItCannotMatch()
        {
            using (var tester = new RegexTesterForm())
            {
                tester.tbxRegex.Text = @"\d+";
                tester.tbxTestContent.Text = "a1b22c333";
                // Matches are listed one per line as "(n)value", numbered from 1, so \d+ over
                // "a1b22c333" yields three lines.
                Assert.Equal("(1)1\n(2)22\n(3)333", tester.tbxMatchs.Text);
                Assert.Equal(string.Format(Texts.MatchCountCaption, 3), tester.tbxMatchs.Title);
                Assert.Equal("a1b22c333", tester.tbxResult.Text);

                // "B" finds nothing in the lowercase text until cbxI makes the match
                // case-insensitive, which gives (1)b.
                tester.tbxRegex.Text = "B";
                Assert.Equal(string.Format(Texts.MatchCountCaption, 0), tester.tbxMatchs.Title);
                tester.cbxI.Checked = true;
                Assert.Equal("(1)b", tester.tbxMatchs.Text);

                // An invalid pattern and an empty one each put their own notice in the result box
                // instead of the text.
                tester.tbxRegex.Text = "(";
                Assert.Equal(Texts.InvalidPattern, tester.tbxResult.Text);
                tester.tbxRegex.Text = "";
                Assert.Equal(Texts.EmptyPattern, tester.tbxResult.Text);
            }
        }

        [Fact]
        public void ListsTheFirstThousandAndMarksTheFirstTwenty()
        {
            using (var tester = new RegexTesterForm())
            {
                tester.tbxRegex.Text = "a";
                tester.tbxTestContent.Text = new string('a', 1001);
                // 1001 matches of "a": the caption reports both the total of 1001 and the 1000
                // listed, and the list holds exactly 1000 lines.
                Assert.Equal(string.Format(Templates.MatchesListedCaption, 1001, 1000), tester.tbxMatchs.Title);
                Assert.Equal(1000, tester.tbxMatchs.Text.Split('\n').Length);

                // The marking runs in the background after a delay and reports back through the
                // message loop.
                var watch = Stopwatch.StartNew();
                // Polls for up to five seconds while Application.DoEvents lets the result posted
                // back to the UI thread arrive. If time runs out, Msg is still "" and the
                // assertion fails.
                while (tester.tbxResult.Msg == "" && watch.ElapsedMilliseconds < 5000)
                    Application.DoEvents();
                Assert.Equal(string.Format(Templates.OnlyFirstMarked, 20), tester.tbxResult.Msg);
            }
        }

        [Fact]
        public void RebuildsThePatternFromTheRulesInTheChosenAlignment()
        {
            using (var tester = new RegexTesterForm())
            {
                // Rules go straight into lbxRules, and with content present cbxAlign is expected
                // to be enabled.
                tester.lbxRules.Items.Add(new RuleModel { Code = "a", CharDesc = "a" });
                tester.lbxRules.Items.Add(new RuleModel { Code = @"\d+", CharDesc = "digits" });
                tester.tbxTestContent.Text = "x";
                Assert.True(tester.cbxAlign.Enabled);

                // Index 3 wraps the alternation in ^(?:...)$, while index 1 adds only the leading
                // ^.
                tester.cbxAlign.SelectedIndex = 3;
                Assert.Equal(@"^(?:(a)|(\d+))$", tester.tbxRegex.Text);
                tester.cbxAlign.SelectedIndex = 1;
                Assert.Equal(@"^(?:(a)|(\d+))", tester.tbxRegex.Text);
            }
        }
    }
}
