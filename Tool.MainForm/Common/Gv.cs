using System.Configuration;

namespace Tool.Common
{
    /// <summary>
    /// Settings from the appSettings of the program's config file.
    /// </summary>
    static class Gv
    {
        /// <summary>
        /// Offers the upgrade even without a newer version.
        /// </summary>
        internal static bool A16 = Read("AlwaysOfferUpgrade");
        /// <summary>
        /// Turns hints off.
        /// </summary>
        internal static bool A19 = Read("NoHints");

        static bool Read(string key)
        {
            return bool.TryParse(ConfigurationManager.AppSettings[key], out var on) && on;
        }
    }
}
