/*
 * Runs a live regex test on a form: every edit of the pattern, the test text or the I/M/S check
 * boxes reruns MatchTest. MatchTest resets the result box, compiles the pattern, lists up to 1000
 * matches and hands the matches to SetColor. SetColor starts a BackgroundWorker that waits for a
 * delay chosen by GetDelay from the match count and text length, then computes match offsets and
 * reports them back for highlighting. Workers still running are kept in the static _bgws list, so
 * the next MatchTest can cancel them before its own worker starts and only the newest run keeps
 * painting.
 */
using DwrUi.Forms;
using DwrUtility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Tool.Common;

namespace Tool.MainForm
{
    class RegexTesterUi
    {
        /// <summary>
        /// Shared by all forms. It is created on the first MatchTest, pruned of idle workers there,
        /// and filled by SetColor.
        /// </summary>
        static List<BackgroundWorker> _bgws;
        internal static void Init(RegexTesterForm self)
        {
            ComboBoxHelper.SetAlignments(self.cbxAlign);

            self.tbxRegex.TextChanged += (s, e) => MatchTest(self);
            self.tbxTestContent.TextChanged += (s, e) => MatchTest(self);

            self.cbxI.CheckedChanged += (s, e) => MatchTest(self);
            self.cbxM.CheckedChanged += (s, e) => MatchTest(self);
            self.cbxS.CheckedChanged += (s, e) => MatchTest(self);
            // Rebuilds the pattern from the rule list only while the first split panel is shown;
            // when that panel is collapsed, an alignment change does nothing.
            self.cbxAlign.SelectedValueChanged += (s, e) =>
            {
                if (!self.splitContainer1.Panel1Collapsed)
                {
                    self.tbxRegex.Text = RuleListUi.GetReg(self);
                    MatchTest(self);
                }
            };

            self.lblGeneCode.Click += (s, e) =>
            {
                // G is always passed as false; the other three flags mirror the check boxes.
                FormHelper.OpenDialog(self, new CodeGeneratorForm(new CodeRequest
                {
                    Regex = self.tbxRegex.Text,
                    G = false,
                    I = self.cbxI.Checked,
                    M = self.cbxM.Checked,
                    S = self.cbxS.Checked,
                }));
            };

            self.tbxTestContent.Title = Templates.TestCaption;
            self.tbxMatchs.Title = Templates.MatchesCaption;
            self.tbxResult.Title = Templates.ResultCaption;
        }
        static void MatchTest(RegexTesterForm self)
        {
            var content = self.tbxTestContent.Text;
            // The result box is refilled with the raw test text on every run, and SetColor later
            // adds highlights on top of it.
            self.tbxResult.Text = content;
            // Alignment can only be chosen when the rule list has at least one entry.
            self.cbxAlign.Enabled = RuleListUi.GetList(self).Count > 0;

            if (_bgws == null) _bgws = new List<BackgroundWorker>();
            // Finished workers are dropped first, so only busy ones are asked to cancel.
            // Cancellation is cooperative: it is checked in DoWork after the delay and in
            // ProgressChanged before each highlight.
            _bgws.RemoveAll(p => !p.IsBusy);
            _bgws.ForEach(p => p.CancelAsync());

            self.tbxResult.Msg = "";
            // Clears earlier highlights over the whole text by resetting the back color to the
            // box's own and the fore color to a fixed dark gray, then collapses the selection to
            // the start.
            self.tbxResult.rtb.Select(0, content.Length);
            self.tbxResult.rtb.SelectionBackColor = self.tbxResult.rtb.BackColor;
            self.tbxResult.rtb.SelectionColor = Color.FromArgb(64, 64, 64);
            self.tbxResult.rtb.Select(0, 0);

            var reg = self.tbxRegex.Text;
            if (string.IsNullOrEmpty(reg))
            {
                self.tbxResult.Text = Texts.EmptyPattern;
                return;
            }
            var rgo = GetOptions(self);
            Regex rg;
            try
            {
                rg = new Regex(reg, rgo);
            }
            catch (Exception) { self.tbxResult.Text = Texts.InvalidPattern; return; }
            MatchCollection mcs = rg.Matches(content);
            // Only the first 1000 matches are listed. With 1500 matches the caption shows 1500 and
            // 1000; otherwise it shows just the total.
            var ml = mcs.Cast<Match>().Take(1000).ToList();
            if (mcs.Count > ml.Count)
            {
                self.tbxMatchs.Title = string.Format(Templates.MatchesListedCaption, mcs.Count, ml.Count);
            }
            else
            {
                self.tbxMatchs.Title = string.Format(Texts.MatchCountCaption, mcs.Count);
            }
            // Each listed match becomes "(n)value", with n counting from 1, one match per line.
            var text = ml.Select((t, i) => string.Format("({0}){1}", i + 1, t.Value)).ToList();
            self.tbxMatchs.Text = string.Join("\n", text);
            // Receives the full collection, not the 1000-item list; SetColor itself highlights at
            // most 20 matches.
            SetColor(self, mcs, rg, content);
            return;
        }

        /// <summary>
        /// Maps the three check boxes to IgnoreCase (I), Multiline (M) and Singleline (S), and
        /// gives None when all are unchecked. Taken together, the eight branches give the same
        /// result as OR-ing one flag per checked box.
        /// </summary>
        static RegexOptions GetOptions(RegexTesterForm self)
        {
            RegexOptions rgo;
            if (self.cbxI.Checked && self.cbxM.Checked && self.cbxS.Checked)
            {
                rgo = RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Singleline;
            }
            else if (!self.cbxI.Checked && self.cbxM.Checked && self.cbxS.Checked)
            {
                rgo = RegexOptions.Multiline | RegexOptions.Singleline;
            }
            else if (self.cbxI.Checked && !self.cbxM.Checked && self.cbxS.Checked)
            {
                rgo = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            }
            else if (self.cbxI.Checked && self.cbxM.Checked && !self.cbxS.Checked)
            {
                rgo = RegexOptions.IgnoreCase | RegexOptions.Multiline;
            }
            else if (self.cbxI.Checked && !self.cbxM.Checked && !self.cbxS.Checked)
            {
                rgo = RegexOptions.IgnoreCase;
            }
            else if (!self.cbxI.Checked && self.cbxM.Checked && !self.cbxS.Checked)
            {
                rgo = RegexOptions.Multiline;
            }
            else if (!self.cbxI.Checked && !self.cbxM.Checked && self.cbxS.Checked)
            {
                rgo = RegexOptions.Singleline;
            }
            else
            {
                rgo = RegexOptions.None;
            }
            return rgo;
        }
        /// <summary>
        /// Does nothing when there are no matches. Otherwise the worker sleeps, splits the text
        /// around the matches to find their offsets, and reports them as progress. The highlighting
        /// happens in ProgressChanged, which BackgroundWorker raises on the UI thread when the
        /// worker is started from it.
        /// </summary>
        static void SetColor(RegexTesterForm self, MatchCollection mcs, Regex reg, string content)
        {
            if (mcs.Count <= 0)
                return;
            var sleep = GetDelay(mcs.Count, content.Length);

            var bgw = new BackgroundWorker
            {
                WorkerReportsProgress = true,
                WorkerSupportsCancellation = true
            };
            bgw.DoWork += (s, e) =>
            {
                Thread.Sleep((int)e.Argument);
                if (bgw.CancellationPending)
                    return;
                // A fresh GUID between the marker templates serves as a separator that is not
                // expected to occur in the text.
                var id = $"{Templates.MarkerStart}{Guid.NewGuid():N}{Templates.MarkerEnd}";
                // Replacing every match with the separator and then splitting on it leaves the
                // unmatched pieces in order, one more piece than there were replacements.
                var tl = reg.Replace(content, id).Split(new[] { id }, StringSplitOptions.None).ToList();

                var points = new List<KeyValue<int, int>>();

                // Walks the pieces and the matches alternately to get offsets. Example: text
                // "ab12cd3" with pattern \d+ gives pieces "ab", "cd", "" and matches "12", "3".
                // The points become (2,2) and (6,1), and the last piece adds nothing.
                int last = 0;
                for (int i = 0; i < tl.Count; i++)
                {
                    var nor = tl[i];
                    last += nor.Length;
                    if (mcs.Count > i)
                    {
                        var mat = mcs[i].Value;
                        points.Add(new KeyValue<int, int> { Key = last, Value = mat.Length });
                        last += mat.Length;
                    }
                }
                // Only the first 20 points are highlighted; each one is sent with progress 50.
                var ll = points.Take(20).ToList();
                foreach (var point in ll)
                {
                    bgw.ReportProgress(50, point);
                }

                // Progress 20 carries the number of highlighted matches, so the form can say that
                // only those were marked.
                if (points.Count > ll.Count)
                {
                    bgw.ReportProgress(20, ll.Count);
                }

            };

            bgw.ProgressChanged += (s, e) =>
            {
                if (e.ProgressPercentage == 50)
                {
                    var point = (KeyValue<int, int>)e.UserState;
                    // A cancelled worker stops painting, which leaves the newer run's highlights
                    // alone.
                    if (bgw.CancellationPending)
                        return;
                    self.tbxResult.rtb.Select(point.Key, point.Value);
                    self.tbxResult.rtb.SelectionBackColor = Color.FromArgb(255, 87, 34);
                    self.tbxResult.rtb.SelectionColor = Color.White;
                }
                if (e.ProgressPercentage == 20)
                {
                    var count = (int)e.UserState;
                    if (bgw.CancellationPending)
                        return;
                    self.tbxResult.Msg = string.Format(Templates.OnlyFirstMarked, count);
                }
            };
            bgw.RunWorkerAsync(sleep);
            _bgws.Add(bgw);
        }
        /// <summary>
        /// Picks the wait in milliseconds before highlighting. It grows with the match count (under
        /// 5, under 10, under 20) and the text length (under 5000, under 10000 characters).
        /// Examples: 3 matches in 4000 characters give 300, 12 matches in 8000 give 800, and 20 or
        /// more matches, or 10000 or more characters, give 1000.
        /// </summary>
        static int GetDelay(int mcs, int len)
        {
            int sleep;
            if (mcs < 5)
            {
                if (len < 5 * 1000)
                {
                    sleep = 300;
                }
                else if (len < 10 * 1000)
                {
                    sleep = 600;
                }
                else
                {
                    sleep = 1000;
                }
            }
            else if (mcs < 10)
            {
                if (len < 5 * 1000)
                {
                    sleep = 400;
                }
                else if (len < 10 * 1000)
                {
                    sleep = 700;
                }
                else
                {
                    sleep = 1000;
                }
            }
            else if (mcs < 20)
            {
                if (len < 5 * 1000)
                {
                    sleep = 500;
                }
                else if (len < 10 * 1000)
                {
                    sleep = 800;
                }
                else
                {
                    sleep = 1000;
                }
            }
            else
            {
                sleep = 1000;
            }
            return sleep;
        }
    }
}
