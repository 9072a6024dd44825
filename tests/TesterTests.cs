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
            using (var grx = new Grx())
            {
                grx.tbxRegex.Text = @"\d+";
                grx.tbxTestContent.Text = "a1b22c333";
                Assert.Equal("(1)1\n(2)22\n(3)333", grx.tbxMatchs.Text);
                Assert.Equal(string.Format(Nz.Wa, 3), grx.tbxMatchs.Title);
                Assert.Equal("a1b22c333", grx.tbxResult.Text);

                grx.tbxRegex.Text = "B";
                Assert.Equal(string.Format(Nz.Wa, 0), grx.tbxMatchs.Title);
                grx.cbxI.Checked = true;
                Assert.Equal("(1)b", grx.tbxMatchs.Text);

                grx.tbxRegex.Text = "(";
                Assert.Equal(Nz.Lg, grx.tbxResult.Text);
                grx.tbxRegex.Text = "";
                Assert.Equal(Nz.Id, grx.tbxResult.Text);
            }
        }

        [Fact]
        public void ListsTheFirstThousandAndMarksTheFirstTwenty()
        {
            using (var grx = new Grx())
            {
                grx.tbxRegex.Text = "a";
                grx.tbxTestContent.Text = new string('a', 1001);
                Assert.Equal(string.Format(Zz.Bu, 1001, 1000), grx.tbxMatchs.Title);
                Assert.Equal(1000, grx.tbxMatchs.Text.Split('\n').Length);

                // The marking runs in the background after a delay and reports back through the
                // message loop.
                var watch = Stopwatch.StartNew();
                while (grx.tbxResult.Msg == "" && watch.ElapsedMilliseconds < 5000)
                    Application.DoEvents();
                Assert.Equal(string.Format(Zz.Pd, 20), grx.tbxResult.Msg);
            }
        }

        [Fact]
        public void RebuildsThePatternFromTheRulesInTheChosenAlignment()
        {
            using (var grx = new Grx())
            {
                grx.lbxRules.Items.Add(new Gvm { Code = "a", CharDesc = "a" });
                grx.lbxRules.Items.Add(new Gvm { Code = @"\d+", CharDesc = "digits" });
                grx.tbxTestContent.Text = "x";
                Assert.True(grx.cbxAlign.Enabled);

                grx.cbxAlign.SelectedIndex = 3;
                Assert.Equal(@"^(?:(a)|(\d+))$", grx.tbxRegex.Text);
                grx.cbxAlign.SelectedIndex = 1;
                Assert.Equal(@"^(?:(a)|(\d+))", grx.tbxRegex.Text);
            }
        }
    }
}
