// Stand-in for the SDP helper SDP.exe that CMain.SDPCallHandler starts (SDP.xml <IP> <SIP+2> <OutIP> <SIP+3>).
// The program only starts it and kills it when CallShopApp.exe ends; no messages pass between
// them, and the media it would carry does not exist on this machine, so it only waits.
using System;
using System.Threading;

namespace SDPStandIn
{
    class Program
    {
        static void Main(string[] args)
        {
            Console.WriteLine("SDP stand-in: " + string.Join(" ", args));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
