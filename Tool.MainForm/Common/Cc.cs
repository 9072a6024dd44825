using System.Text.RegularExpressions;

namespace Tool.Common
{
    static class Cc
    {
        /// <summary>
        /// The text escaped so that it matches itself as a .NET pattern.
        /// </summary>
        internal static string Rec(string text, Crx crx)
        {
            return Regex.Escape(text);
        }
    }
}
