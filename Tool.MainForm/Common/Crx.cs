namespace Tool.Common
{
    /// <summary>
    /// What Cc.Rec escapes for. Gr: a .NET pattern.
    /// </summary>
    enum Crx
    {
        Gr,
    }
}
