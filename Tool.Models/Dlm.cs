/*
 * Holds two settable delegates that take an int; both start null.
 */
using System;
using System.Collections.Generic;

namespace Tool.Models
{
    class Dlm
    {
        public Action<int> Pte { get; set; }
        /// <summary>
        /// Returns a list of Jdlm for the given int.
        /// </summary>
        public Func<int,List<Jdlm>> Oth { get; set; }
    }
}
