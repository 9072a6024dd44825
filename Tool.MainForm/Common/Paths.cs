using System;
using System.IO;

namespace Tool.Common
{
    static class Paths
    {
        /// <summary>
        /// The program's folder, ending in a separator.
        /// </summary>
        internal static readonly string AppFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
    }
}
