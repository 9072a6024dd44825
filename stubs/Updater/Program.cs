// Stand-in for the updater program that the upgrade dialog starts: it says so, shows what it was given, and ends.
using System;

namespace Updater
{
    static class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("Updater stand-in (no real update is made), given: [" + string.Join(" ", args) + "]");
        }
    }
}
