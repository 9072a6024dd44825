namespace Tool.Models
{
    /// <summary>
    /// The three kinds of rule.
    /// </summary>
    public enum Gvt
    {
        Oc,
        Sx,
        Fy,
    }
}
