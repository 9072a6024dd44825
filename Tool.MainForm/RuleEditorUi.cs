/*
 * Drives a form that edits one rule. The user types one pattern per line, can have each line
 * passed through TextConverter.Escape (cbxConv) and, for some rule types, can ask for a whole
 * match (cbxMatch). Init adapts the labels to the rule type, loads an existing rule's source, and
 * wires every input change to SetCode, which calls GetValue to rebuild the combined pattern and
 * its description as a preview. Save calls the same GetValue and hands a new or updated RuleModel
 * to the caller's Md.Action before closing. Saved patterns feed the autocomplete list of the
 * pattern box and also supply descriptions for known lines.
 */
using DwrUi.Forms;
using DwrUtility;
using System;
using System.Linq;
using System.Windows.Forms;
using Tool.Common;
using Tool.Models;

namespace Tool.MainForm
{
    class RuleEditorUi
    {
        internal static void Init(RuleEditorForm self)
        {
            var str = Texts.MatchOptionHelp;
            var tip = Texts.InputTip;
            var tipLbx = Texts.ListTip;
            // Oc and Fy show the whole-match option with URL or file-name wording, while Sx hides
            // and unchecks it. Any other type keeps the tip unformatted and sets no match help
            // text.
            switch (self.Md.Type)
            {
                case RuleType.Oc:
                    self.cbxMatch.Visible = self.pbxMc.Visible = true;
                    tip = string.Format(tip, Texts.Url);
                    self.lblTip.Text = tip;
                    self.lblMc.Text = string.Format(str, Texts.Url, Texts.UrlExample);
                    break;
                case RuleType.Sx:
                    self.cbxMatch.Visible = self.cbxMatch.Checked = self.pbxMc.Visible = false;
                    tip = string.Format(tip, "");
                    self.lblTip.Text = tip;
                    break;
                case RuleType.Fy:
                    self.cbxMatch.Visible = self.pbxMc.Visible = true;
                    tip = string.Format(tip, Texts.FileName);
                    self.lblTip.Text = tip;
                    self.lblMc.Text = string.Format(str, Texts.FileName, Texts.FileNameExample);
                    break;
            }

            self.gbxMc.Location = new System.Drawing.Point(28, 200);

            FormHelper.SetTitle(self, new TitleArgs
            {
                Btn = self.btnSave,
                Md = self.Md,
            });
            // A new rule has no Model, so its inputs keep their designer defaults.
            var model = self.Md.Model?.Source;
            if (model != null)
            {
                self.cbxConv.Checked = model.Conv;
                self.tbxRegexs.Text = model.Str;
                self.cbxMatch.Checked = model.Mc;
            }

            self.btnSave.Click += (s, e) =>
            {
                // While the autocomplete list is open, the save button does nothing; clicking
                // either group box hides the list.
                if (self.tbxRegexs.ListBox.Visible) return;
                Save(self);
            };

            FormHelper.Tip(self.pbxAdd, Texts.AddPatternHint);
            self.pbxAdd.Click += (s, e) =>
            {
                FormHelper.OpenDialog(self, new SavedPatternForm(new EditArgs
                {
                    Action = (m) =>
                    {
                        // A newly saved pattern is stored and appended as its own line. Conversion
                        // is then turned off, so the lines are used as written rather than
                        // escaped.
                        SavedPatterns.Add(new Arr
                        {
                            Code = m.Code,
                            Char = m.CharDesc,
                            Long = m.LongDesc,
                            Sim = m.SimDesc,
                        });
                        self.tbxRegexs.Text = string.IsNullOrEmpty(self.tbxRegexs.Text) ? m.Code : self.tbxRegexs.Text + "\r\n" + m.Code;
                        self.cbxConv.Checked = false;
                    },
                    KeepOpen = false,
                }));
            };

            // Each of these three changes rebuilds the preview code and the description.
            self.cbxConv.CheckedChanged += (s, e) =>
            {
                SetCode(self);
            };
            self.cbxMatch.CheckedChanged += (s, e) =>
            {
                SetCode(self);
            };
            self.tbxRegexs.TextChanged += (s, e) =>
            {
                SetCode(self);
            };

            // The pattern box looks up suggestions with SavedPatterns.GetLike. Choosing one turns
            // conversion off, and the tip label switches to the list tip while the list is shown.
            self.tbxRegexs.GetList = SavedPatterns.GetLike;
            self.tbxRegexs.LbxEnter = () => self.cbxConv.Checked = false;
            self.tbxRegexs.ShowList = sw =>
            {
                self.lblTip.Text = sw ? tipLbx : tip;
            };

            self.gbxT.Click += (s, e) => HideList(self);
            self.gbxB.Click += (s, e) => HideList(self);
            // The whole-match help panel sits at the fixed position set above and is visible only
            // while the pointer is over pbxMc.
            self.gbxMc.Visible = false;
            self.pbxMc.MouseEnter += (s, e) => self.gbxMc.Visible = true;
            self.pbxMc.MouseLeave += (s, e) => self.gbxMc.Visible = false;

            // Focuses the pattern box with the caret after its text, then fills the preview once
            // for the loaded values.
            self.tbxRegexs.Select();
            self.tbxRegexs.Focus();
            self.tbxRegexs.Select(self.tbxRegexs.TextLength, 0);
            SetCode(self);
        }

        static void HideList(RuleEditorForm self)
        {
            if (self.tbxRegexs.ListBox.Visible)
            {
                self.tbxRegexs.ListBox.Visible = false;
            }
        }
        /// <summary>
        /// When the input is empty or rejected, shows GetValue's message and keeps the form open. A
        /// new rule gets a fresh Guid and the editor's rule type. An existing model is updated in
        /// place and passed back as the same object. A missing long description is stored as an
        /// empty string.
        /// </summary>
        internal static void Save(RuleEditorForm self)
        {
            var source = GetValue(self, out var msg, out var desc, out var lng, out var allDesc);
            if (source == null)
            {
                FormHelper.Message(self, msg);
                return;
            }
            if (self.Md.Model == null)
            {
                self.Md.Action(new RuleModel
                {
                    Guid = Guid.NewGuid(),
                    Type = self.Md.Type,
                    Code = source.Code,
                    CharDesc = desc,
                    LongDesc = lng ?? "",
                    Source = source,
                });
            }
            else
            {
                var model = self.Md.Model;
                model.Code = source.Code;
                model.CharDesc = desc;
                model.LongDesc = lng ?? "";
                model.Source = source;
                self.Md.Action(model);
            }
            self.Close();
        }

        /// <summary>
        /// On invalid input, clears the code preview and resets the description caption without
        /// showing a message, so the preview follows each keystroke quietly.
        /// </summary>
        static void SetCode(RuleEditorForm self)
        {
            var source = GetValue(self, out var msg, out var desc, out var lng, out var allDesc);
            if (source == null)
            {
                self.tbxCode.Text = "";
                self.lblDesc.Text = Texts.DescCaption;
                return;
            }
            self.tbxCode.Text = source.Code;
            self.lblDesc.Text = Texts.DescCaption + allDesc;
        }

        /// <summary>
        /// Returns null with msg set when the text is empty or FormHelper.BuildCode rejects it. The
        /// description outs stay null in that case.
        /// </summary>
        static RuleSource GetValue(RuleEditorForm self, out string msg, out string desc, out string lng, out string allDesc)
        {
            desc = lng = allDesc = null;
            var source = new RuleSource
            {
                Conv = self.cbxConv.Checked,
                Str = self.tbxRegexs.Text,
                Mc = self.cbxMatch.Checked,
            };
            if (string.IsNullOrEmpty(source.Str))
            {
                msg = Texts.NothingEntered;
                return null;
            }
            // Splits on CRLF and drops blank lines. Each line becomes a group, escaped first when
            // conversion is on, and the groups are joined as alternatives. For example, lines a.b
            // and c without conversion give (a.b)|(c).
            var strs = source.Str.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            var ss = strs.Select(p => source.Conv ? "(" + TextConverter.Escape(p, EscapeTarget.Gr) + ")" : "(" + p + ")").ToList();
            // BuildCode can still reject the combined pattern; msg then carries its reason and no
            // description is built.
            if (!FormHelper.BuildCode(string.Join("|", ss), source.Conv, source.Mc, self.Md.Type, strs.Count, out msg, out var code))
                return null;
            source.Code = code;
            // A single line that is a saved pattern takes that pattern's char description, plus
            // the whole-match suffix when Mc is set. Its long description follows a full-width
            // semicolon unless the long description is blank. Any other single line is described
            // by FormHelper.Describe.
            if (!source.Conv)
            {
                if (strs.Count == 1)
                {
                    var word = SavedPatterns.Get(strs[0]);
                    if (word != null)
                    {
                        desc = word.Char + (source.Mc ? Texts.WholeMatch : "");
                        lng = word.Long;
                        allDesc = desc + (lng.IsWhiteSpace() ? "" : "；") + lng;
                    }
                    else
                    {
                        desc = FormHelper.Describe(string.Join(Texts.Separator, strs), source.Conv, source.Mc);
                        allDesc = desc;
                    }
                }
                else
                {
                    // Set when at least one line is a saved pattern. Unknown lines are then listed
                    // with Texts.UnknownPrefix before them next to the short descriptions of known ones.
                    bool known = false;
                    var descs = strs.Select(p =>
                    {
                        var word = SavedPatterns.Get(p);
                        if (word == null)
                        {
                            return Texts.UnknownPrefix + p;
                        }
                        else
                        {
                            known = true;
                            return word.Sim;
                        }
                    }).ToList();
                    // When no line is a saved pattern, the multi-line case also falls back to
                    // FormHelper.Describe over the raw lines.
                    if (known)
                    {
                        desc = Texts.ContainsPrefix + string.Join(Texts.Separator, descs);
                        allDesc = desc;
                    }
                    else
                    {
                        desc = FormHelper.Describe(string.Join(Texts.Separator, strs), source.Conv, source.Mc);
                        allDesc = desc;
                    }
                }
            }
            else
            {
                desc = FormHelper.Describe(string.Join(Texts.Separator, strs), source.Conv, source.Mc);
                allDesc = desc;
            }
            return source;
        }
    }
}
