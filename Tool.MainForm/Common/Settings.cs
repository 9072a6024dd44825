using System.Configuration;

namespace Tool.Common
{
    /// <summary>
    /// Settings from the appSettings of the program's config file.
    /// </summary>
    static class Settings
    {
        /// <summary>
        /// Offers the upgrade even without a newer version.
        /// </summary>
        internal static bool AlwaysOfferUpgrade = Read("AlwaysOfferUpgrade");
        /// <summary>
        /// Turns hints off.
        /// </summary>
        internal static bool NoHints = Read("NoHints");

        static bool Read(string key)
        {
            return bool.TryParse(ConfigurationManager.AppSettings[key], out var on) && on;
        }
    }
}
