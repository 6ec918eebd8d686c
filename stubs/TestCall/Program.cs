// Stand-in for TestCall.exe, the test-call phone that CMain starts in two ways:
// - test call (CMain.TestCallByCallshop, last argument 0):
//   <softswitch IP> <SIP port> TestCall TestCall 1 "<domain> via CallShop" <IP> <SIP> <IP> <SIP+5> 0
//   It registers as the user TestCall on the softswitch, calls the test number through it,
//   talks a few seconds, hangs up, unregisters and exits. It is a phone like the booth
//   phones, so it speaks the same plain lines to the softswitch's SIP port
//   (REGISTER / INVITE / BYE / UNREGISTER) from <IP>:<SIP+5>.
// - registration with the provider (CMain.RegistrationHandler, last argument 1): there is no
//   provider on this machine, so it says so and exits.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace TestCallStandIn
{
    class Program
    {
        const string TestNumber = "12135550100";

        static int Main(string[] args)
        {
            if (args.Length < 11)
            {
                Console.Error.WriteLine("TestCall stand-in: expected 11 arguments, got " + args.Length);
                return 1;
            }
            if (args[10] != "0")
            {
                Console.WriteLine("TestCall stand-in: registration of " + args[2] + " via " + args[0] + ":" + args[1] + " not done (no provider on this machine)");
                return 0;
            }
            IPEndPoint softswitch = new IPEndPoint(IPAddress.Parse(args[0]), int.Parse(args[1]));
            string user = args[2];
            using (UdpClient phone = new UdpClient(new IPEndPoint(IPAddress.Parse(args[8]), int.Parse(args[9]))))
            {
                phone.Client.ReceiveTimeout = 1000;
                Line(phone, softswitch, "REGISTER " + user);
                Thread.Sleep(1000);
                Line(phone, softswitch, "INVITE " + user + " " + TestNumber);
                // Talk until 5 s after the call connected, or give up after 60 s (the operator may first
                // have to choose the booth for the TestCall user).
                DateTime until = DateTime.Now.AddSeconds(60);
                while (DateTime.Now < until)
                {
                    string reply = Receive(phone);
                    if (reply == null)
                        continue;
                    Console.WriteLine("TestCall stand-in: " + reply);
                    if (reply.StartsWith("CONNECTED"))
                        until = DateTime.Now.AddSeconds(5);
                    else if (reply.StartsWith("ENDED") || reply.StartsWith("REFUSED"))
                        break;
                }
                Line(phone, softswitch, "BYE " + user);
                Thread.Sleep(500);
                Line(phone, softswitch, "UNREGISTER " + user);
            }
            return 0;
        }

        static void Line(UdpClient phone, IPEndPoint softswitch, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            phone.Send(data, data.Length, softswitch);
            Console.WriteLine("TestCall stand-in: sent " + text);
        }

        static string Receive(UdpClient phone)
        {
            try
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                return Encoding.ASCII.GetString(phone.Receive(ref from));
            }
            catch (SocketException)
            {
                return null;
            }
        }
    }
}
