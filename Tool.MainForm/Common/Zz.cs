namespace Tool.Common
{
    /// <summary>
    /// Texts of the regex tester, and the code templates and flag names of the code generator.
    /// Template placeholders are filled by string.Format, so braces of the code are doubled.
    /// </summary>
    static class Zz
    {
        internal const string Jw = "测试文本";
        internal const string Cn = "匹配结果";
        internal const string Tq = "结果标记";
        internal const string Bu = "匹配结果（共 {0} 个，列出前 {1} 个）";
        internal const string Pd = "只标记了前 {0} 个匹配";
        internal const string Dw = "[[";
        internal const string Uq = "]]";

        internal const string Ov = "g";
        internal const string Sg = "i";
        internal const string Lj = "m";
        internal const string Ip = "s";

        // JavaScript: {0} pattern, {1}-{4} the g, i, m, s flags.
        internal const string Vx = "var reg = new RegExp(`{0}`, \"{1}{2}{3}{4}\");";
        // PHP: {1} the match function's suffix, {2}-{4} the i, m, s flags.
        internal const string Tu = "<?php\r\n$str = '';\r\npreg_{1}('/{0}/{2}{3}{4}', $str, $matches);";
        internal const string Po = "match_all";
        internal const string Zv = "match";
        // Go: {1} the flag group, placed before the pattern.
        internal const string Qr = "package main\r\n\r\nimport \"regexp\"\r\n\r\nvar reg = regexp.MustCompile(\"{1}{0}\")\r\n\r\nfunc main() {{\r\n}}";
        internal const string Za = "(?{0})";
        // Ruby: ^ and $ always match at line ends, and its m option is the dot-all flag.
        internal const string Oi = "reg = Regexp.new(%Q/{0}/, \"{1}{2}{3}\".delete(\"m\").tr(\"s\", \"m\"))";
        // Python: {1} the flags, {2} what Python 2 needs first.
        internal const string Ci = "{2}import re\r\n\r\nreg = re.compile('{0}'{1})";
        internal const string Ku = ", {0}";
        internal const string Lr = "# -*- coding: utf-8 -*-\r\n";
        internal const string Wo = "re.IGNORECASE";
        internal const string Oa = "re.MULTILINE";
        internal const string Da = "re.DOTALL";
        // Java: {1} the flags with their leading ", ".
        internal const string Of = "import java.util.regex.Pattern;\r\n\r\npublic class Main {{\r\n    static Pattern reg = Pattern.compile(\"{0}\"{1});\r\n}}";
        internal const string Iw = "Pattern.CASE_INSENSITIVE";
        internal const string Tn = "Pattern.MULTILINE";
        internal const string Eo = "Pattern.DOTALL";
        // Objective-C: {1} the options, 0 for none.
        internal const string Nc = "#import <Foundation/Foundation.h>\r\n\r\nNSError *error = nil;\r\nNSRegularExpression *reg = [NSRegularExpression regularExpressionWithPattern:@\"{0}\" options:{1} error:&error];";
        internal const string Vz = "NSRegularExpressionCaseInsensitive";
        internal const string Ld = "NSRegularExpressionAnchorsMatchLines";
        internal const string Xy = "NSRegularExpressionDotMatchesLineSeparators";
        // C#: a raw string keeps backslashes as typed; {1} the options with their leading ", ".
        internal const string Rx = "using System.Text.RegularExpressions;\r\n\r\nvar reg = new Regex(\"\"\"\r\n    {0}\r\n    \"\"\"{1});";
        internal const string Bz = "RegexOptions.IgnoreCase";
        internal const string Mb = "RegexOptions.Multiline";
        internal const string Xd = "RegexOptions.Singleline";
    }
}
