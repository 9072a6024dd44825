namespace Tool.Common
{
    /// <summary>
    /// Texts of the regex tester, and the code templates and flag names of the code generator.
    /// Template placeholders are filled by string.Format, so braces of the code are doubled.
    /// </summary>
    static class Templates
    {
        internal const string TestCaption = "测试文本";
        internal const string MatchesCaption = "匹配结果";
        internal const string ResultCaption = "结果标记";
        internal const string MatchesListedCaption = "匹配结果（共 {0} 个，列出前 {1} 个）";
        internal const string OnlyFirstMarked = "只标记了前 {0} 个匹配";
        internal const string MarkerStart = "[[";
        internal const string MarkerEnd = "]]";

        internal const string FlagG = "g";
        internal const string FlagI = "i";
        internal const string FlagM = "m";
        internal const string FlagS = "s";

        // JavaScript: {0} pattern, {1}-{4} the g, i, m, s flags.
        internal const string Js = "var reg = new RegExp(`{0}`, \"{1}{2}{3}{4}\");";
        // PHP: {1} the match function's suffix, {2}-{4} the i, m, s flags.
        internal const string Php = "<?php\r\n$str = '';\r\npreg_{1}('/{0}/{2}{3}{4}', $str, $matches);";
        internal const string PhpMatchAll = "match_all";
        internal const string PhpMatch = "match";
        // Go: {1} the flag group, placed before the pattern.
        internal const string Go = "package main\r\n\r\nimport \"regexp\"\r\n\r\nvar reg = regexp.MustCompile(\"{1}{0}\")\r\n\r\nfunc main() {{\r\n}}";
        internal const string GoFlags = "(?{0})";
        // Ruby: ^ and $ always match at line ends, and its m option is the dot-all flag.
        internal const string Ruby = "reg = Regexp.new(%Q/{0}/, \"{1}{2}{3}\".delete(\"m\").tr(\"s\", \"m\"))";
        // Python: {1} the flags, {2} what Python 2 needs first.
        internal const string Python = "{2}import re\r\n\r\nreg = re.compile('{0}'{1})";
        internal const string PythonFlags = ", {0}";
        internal const string Python2Header = "# -*- coding: utf-8 -*-\r\n";
        internal const string PythonIgnoreCase = "re.IGNORECASE";
        internal const string PythonMultiline = "re.MULTILINE";
        internal const string PythonDotAll = "re.DOTALL";
        // Java: {1} the flags with their leading ", ".
        internal const string Java = "import java.util.regex.Pattern;\r\n\r\npublic class Main {{\r\n    static Pattern reg = Pattern.compile(\"{0}\"{1});\r\n}}";
        internal const string JavaCaseInsensitive = "Pattern.CASE_INSENSITIVE";
        internal const string JavaMultiline = "Pattern.MULTILINE";
        internal const string JavaDotAll = "Pattern.DOTALL";
        // Objective-C: {1} the options, 0 for none.
        internal const string Objc = "#import <Foundation/Foundation.h>\r\n\r\nNSError *error = nil;\r\nNSRegularExpression *reg = [NSRegularExpression regularExpressionWithPattern:@\"{0}\" options:{1} error:&error];";
        internal const string ObjcCaseInsensitive = "NSRegularExpressionCaseInsensitive";
        internal const string ObjcAnchorsMatchLines = "NSRegularExpressionAnchorsMatchLines";
        internal const string ObjcDotMatchesLineSeparators = "NSRegularExpressionDotMatchesLineSeparators";
        // C#: a raw string keeps backslashes as typed; {1} the options with their leading ", ".
        internal const string Csharp = "using System.Text.RegularExpressions;\r\n\r\nvar reg = new Regex(\"\"\"\r\n    {0}\r\n    \"\"\"{1});";
        internal const string CsharpIgnoreCase = "RegexOptions.IgnoreCase";
        internal const string CsharpMultiline = "RegexOptions.Multiline";
        internal const string CsharpSingleline = "RegexOptions.Singleline";
    }
}
