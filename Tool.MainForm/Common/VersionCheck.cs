using System;
using System.Configuration;
using System.Net;

namespace Tool.Common
{
    static class VersionCheck
    {
        /// <summary>
        /// True when the version read from the update address is newer than this program's;
        /// false when it cannot be read. A relative address is taken from the program's folder.
        /// </summary>
        internal static bool HasNewVersion()
        {
            try
            {
                var uri = new Uri(new Uri(Paths.AppFolder), ConfigurationManager.AppSettings["UpdateAddress"]);
                using (var client = new WebClient())
                {
                    return Version.Parse(client.DownloadString(uri).Trim()) > typeof(VersionCheck).Assembly.GetName().Version;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
