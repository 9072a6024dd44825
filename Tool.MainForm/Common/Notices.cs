namespace Tool.Common
{
    /// <summary>
    /// Texts of the upgrade dialog and the code generator.
    /// </summary>
    static class Notices
    {
        internal const string Upgrade = "升级到新版本";
        internal const string UpToDate = "已是最新版本";
        internal const string BlogAddress = "https://blog.downloader.example/";
        internal const string CodeCopied = "代码已复制";
    }
}
