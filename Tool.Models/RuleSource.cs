namespace Tool.Models
{
    /// <summary>
    /// A rule's source lines and options, and the code made from them.
    /// </summary>
    public class RuleSource
    {
        public bool Conv { get; set; }
        public string Str { get; set; }
        public bool Mc { get; set; }
        public string Code { get; set; }
    }
}
