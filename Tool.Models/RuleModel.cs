using System;

namespace Tool.Models
{
    /// <summary>
    /// A rule, and also what the saved-pattern dialog hands back.
    /// </summary>
    public class RuleModel
    {
        public Guid Guid { get; set; }
        public RuleType Type { get; set; }
        public string Code { get; set; }
        public string CharDesc { get; set; }
        public string LongDesc { get; set; }
        public string SimDesc { get; set; }
        public RuleSource Source { get; set; }
    }
}
