/*
 * Holds the program's home address as a constant.
 */
namespace Tool.Common
{
    static class Links
    {
        internal const string HomeAddress = "https://www.downloader.example/";
    }
}
