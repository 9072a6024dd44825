namespace Tool.Models
{
    /// <summary>
    /// The three kinds of rule.
    /// </summary>
    public enum RuleType
    {
        Oc,
        Sx,
        Fy,
    }
}
