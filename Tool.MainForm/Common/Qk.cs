namespace Tool.Common
{
    static class Qk
    {
        internal const string Tn = "https://www.downloader.example/";
    }
}
