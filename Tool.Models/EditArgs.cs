using System;

namespace Tool.Models
{
    /// <summary>
    /// What the rule editor and the saved-pattern dialog are opened with. Model is null for a new
    /// rule.
    /// </summary>
    public class EditArgs
    {
        public RuleType Type { get; set; }
        public RuleModel Model { get; set; }
        public Action<RuleModel> Action { get; set; }
        public bool KeepOpen { get; set; }
    }
}
