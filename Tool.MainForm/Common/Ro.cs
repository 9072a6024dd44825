namespace Tool.Common
{
    /// <summary>
    /// Texts of the upgrade dialog and the code generator.
    /// </summary>
    static class Ro
    {
        internal const string Gq = "升级到新版本";
        internal const string Ul = "已是最新版本";
        internal const string Aa = "https://blog.downloader.example/";
        internal const string Fp = "代码已复制";
    }
}
