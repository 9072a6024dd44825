namespace Tool.Common
{
    /// <summary>
    /// Texts of the regex tester, the rule editor and the upgrade dialog.
    /// </summary>
    static class Texts
    {
        internal const string MatchCountCaption = "匹配结果（共 {0} 个）";
        internal const string EmptyPattern = "请输入正则表达式";
        internal const string InvalidPattern = "正则表达式有误";

        // Match-option help: {0} what is matched, {1} an example.
        internal const string MatchOptionHelp = "勾选“完全匹配”后，整个{0}都符合规则才算匹配，例如：{1}";
        // Tip above the input: {0} what is matched.
        internal const string InputTip = "每行输入一个{0}模式，可输入已保存的模式";
        internal const string ListTip = "按 ↓ 选择，回车确认，Esc 关闭列表";
        internal const string Url = "网址";
        internal const string FileName = "文件名";
        internal const string UrlExample = "^https?://.*\\.zip$ 只匹配以 .zip 结尾的网址";
        internal const string FileNameExample = "^.*\\.zip$ 只匹配以 .zip 结尾的文件名";
        internal const string AddPatternHint = "添加常用模式";
        internal const string NothingEntered = "请输入内容";
        internal const string DescCaption = "描述：";
        internal const string WholeMatch = "（完全匹配）";
        internal const string Separator = "、";
        internal const string UnknownPrefix = "未知：";
        internal const string ContainsPrefix = "包含：";

        internal const string NewVersionFound = "发现新版本，立即升级";
        internal const string UpdaterFile = "Updater.exe";
    }
}
