// Stand-in for the maker's installer Rollback.exe, which upgradeapp.rollback_Click starts before
// the program exits. The real one reinstalls the previous version; that can't be had, so this one
// only tells that it ran and installs nothing.
using System;

namespace RollbackStandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            Console.WriteLine("Rollback stand-in: nothing reinstalled.");
            return 0;
        }
    }
}
