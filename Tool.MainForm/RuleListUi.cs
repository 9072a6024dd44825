using System;
using System.Collections.Generic;
using System.Linq;
using Tool.Common;
using Tool.Models;

namespace Tool.MainForm
{
    /// <summary>
    /// Drives the tester's rule list: rules are added and changed through the rule editor, and the
    /// pattern is rebuilt from them.
    /// </summary>
    class RuleListUi
    {
        internal static void Init(RegexTesterForm self)
        {
            self.lbxRules.DisplayMember = "CharDesc";
            self.cbxType.DataSource = Enum.GetValues(typeof(RuleType));

            // After the editor closes, the pattern is rebuilt from the rules.
            void Edit(EditArgs md)
            {
                FormHelper.OpenDialog(self, new RuleEditorForm(md));
                self.tbxRegex.Text = GetReg(self);
            }
            self.btnAdd.Click += (s, e) => Edit(new EditArgs
            {
                Type = (RuleType)self.cbxType.SelectedItem,
                Action = m => self.lbxRules.Items.Add(m),
            });
            self.lbxRules.DoubleClick += (s, e) =>
            {
                var index = self.lbxRules.SelectedIndex;
                if (index < 0)
                    return;
                var model = (RuleModel)self.lbxRules.Items[index];
                Edit(new EditArgs
                {
                    Type = model.Type,
                    Model = model,
                    // Setting the item again redraws it with the changed description.
                    Action = m => self.lbxRules.Items[index] = m,
                });
            };
        }

        internal static List<RuleModel> GetList(RegexTesterForm self)
        {
            return self.lbxRules.Items.Cast<RuleModel>().ToList();
        }

        /// <summary>
        /// The rules' codes as alternatives, "(a)|(b)", put into the chosen alignment's format.
        /// </summary>
        internal static string GetReg(RegexTesterForm self)
        {
            var codes = GetList(self).Select(p => "(" + p.Code + ")");
            return string.Format((string)self.cbxAlign.SelectedValue, string.Join("|", codes));
        }
    }
}
