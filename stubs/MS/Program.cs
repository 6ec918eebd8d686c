// Stand-in for the media server MS.exe that CMain.MSCallHandler starts (<5000|5100|5200|5300> <IP> 5075 <OutIP> 5075).
// The program only starts it and kills it when CallShopApp.exe ends; no messages pass between
// them, and the media it would carry does not exist on this machine, so it only waits.
using System;
using System.Threading;

namespace MSStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("MS stand-in: " + string.Join(" ", args));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
