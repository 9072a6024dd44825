using System.Text.RegularExpressions;

namespace Tool.Common
{
    static class TextConverter
    {
        /// <summary>
        /// The text escaped so that it matches itself as a .NET pattern.
        /// </summary>
        internal static string Escape(string text, EscapeTarget target)
        {
            return Regex.Escape(text);
        }
    }
}
