using System;
using System.IO;

namespace Tool.Common
{
    static class E
    {
        /// <summary>
        /// The program's folder, ending in a separator.
        /// </summary>
        internal static readonly string D5 = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
    }
}
