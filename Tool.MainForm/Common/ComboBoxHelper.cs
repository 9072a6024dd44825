/*
 * Fills the tester's alignment drop-down with formats that wrap a pattern; RuleListUi.GetReg
 * passes the selected Value to string.Format with the joined rule codes.
 */
using DwrUtility;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Tool.Common
{
    static class ComboBoxHelper
    {
        /// <summary>
        /// Fills the alignment box: each item's Value is a format with {0} for the pattern.
        /// </summary>
        internal static void SetAlignments(ComboBox cbx)
        {
            cbx.DropDownStyle = ComboBoxStyle.DropDownList;
            cbx.DisplayMember = "Key";
            cbx.ValueMember = "Value";
            // The whole-line item turns "(a)|(b)" into "^(?:(a)|(b))$"; the non-capturing group
            // makes both anchors apply to every alternative.
            cbx.DataSource = new List<KeyValue<string, string>>
            {
                new KeyValue<string, string> { Key = "任意位置", Value = "{0}" },
                new KeyValue<string, string> { Key = "开头", Value = "^(?:{0})" },
                new KeyValue<string, string> { Key = "结尾", Value = "(?:{0})$" },
                new KeyValue<string, string> { Key = "整行", Value = "^(?:{0})$" },
            };
        }
    }
}
