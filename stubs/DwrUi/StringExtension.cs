// Stand-in for the maker's utility library (DwrUtility).
namespace DwrUtility
{
    public static class StringExtension
    {
        /// <summary>
        /// True for null, empty or white space.
        /// </summary>
        public static bool IsWhiteSpace(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }
    }
}
