// Stand-in for the maker's installer Upgrade.exe, which upgradeapp.UpgradeApplication and
// CMain.CheckVersion start after saving version.ini to backup\ and before the program exits.
// The real installer fetches and installs the new version; that can't be had, so this one only
// tells which version the saved version.ini announces and installs nothing.
using System;
using System.IO;

namespace UpgradeStandIn
{
    class Program
    {
        static int Main(string[] args)
        {
            string ini = Path.Combine(Path.Combine(Directory.GetCurrentDirectory(), "backup"), "version.ini");
            string version = "";
            if (File.Exists(ini))
            {
                foreach (string line in File.ReadAllLines(ini))
                {
                    if (line.Trim().StartsWith("AvailableVersion=", StringComparison.OrdinalIgnoreCase))
                        version = line.Substring(line.IndexOf('=') + 1).Trim();
                }
            }
            Console.WriteLine("Upgrade stand-in: version " + (version.Length > 0 ? version : "(unknown)") + " announced; nothing installed.");
            return 0;
        }
    }
}
