using System;

namespace Tool.Models
{
    /// <summary>
    /// What the rule editor and the saved-pattern dialog are opened with. Model is null for a new
    /// rule.
    /// </summary>
    public class Tep
    {
        public Gvt Type { get; set; }
        public Gvm Model { get; set; }
        public Action<Gvm> Action { get; set; }
        public bool Akh { get; set; }
    }
}
