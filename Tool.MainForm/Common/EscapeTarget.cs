namespace Tool.Common
{
    /// <summary>
    /// What TextConverter.Escape escapes for. Gr: a .NET pattern.
    /// </summary>
    enum EscapeTarget
    {
        Gr,
    }
}
