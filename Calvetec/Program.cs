/*
 * Points this app domain's configuration at a companion executable's config file, then starts that
 * executable with the argument "regex".
 */
using System;

namespace Calvetec
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // TrimEnd drops any trailing slash or backslash, so adding "/" leaves exactly one
            // separator before the file name.
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + "/小飞兔下载.exe.config");
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() { FileName = $"小飞兔下载.exe", Arguments = "regex" });
        }
    }
}
