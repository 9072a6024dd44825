namespace Tool.Common
{
    /// <summary>
    /// Texts of the regex tester, the rule editor and the upgrade dialog.
    /// </summary>
    static class Nz
    {
        internal const string Wa = "匹配结果（共 {0} 个）";
        internal const string Id = "请输入正则表达式";
        internal const string Lg = "正则表达式有误";

        // Match-option help: {0} what is matched, {1} an example.
        internal const string Qr = "勾选“完全匹配”后，整个{0}都符合规则才算匹配，例如：{1}";
        // Tip above the input: {0} what is matched.
        internal const string Be = "每行输入一个{0}模式，可输入已保存的模式";
        internal const string Uu = "按 ↓ 选择，回车确认，Esc 关闭列表";
        internal const string Im = "网址";
        internal const string Gq = "文件名";
        internal const string Ou = "^https?://.*\\.zip$ 只匹配以 .zip 结尾的网址";
        internal const string Tx = "^.*\\.zip$ 只匹配以 .zip 结尾的文件名";
        internal const string Xa = "添加常用模式";
        internal const string Bf = "请输入内容";
        internal const string Yl = "描述：";
        internal const string Ym = "（完全匹配）";
        internal const string Hb = "、";
        internal const string Uy = "未知：";
        internal const string Tk = "包含：";

        internal const string Kp = "发现新版本，立即升级";
        internal const string Dt = "Updater.exe";
    }
}
