// Stand-in for CallShopApp.exe, the call shop's softswitch (and licence server), which CMain
// starts with: CallShop.xml <user> <password> <domainIP> <domainPort> <IP> <SS> <IP> <SS+1>
// <IP> <SIP> <IP> <SIP+1> 0 <SIP> 0 <SIP> 0 <SIP> 0 <SIP> <OutIP> <SIP+1>
// (empty arguments vanish, so the address pairs are found by their shape, not by position).
//
// - Commands from the program arrive on <IP>:<SS+1>: 5 stop, 6 clear the call with a conf id,
//   10 route reply to a 9, 12 licence status, 14 activation.
// - Events go from <IP> to the program at <IP>:<SS>, laid out as the program reads them
//   (int32 length at 0, int32 type at 4, fields at fixed offsets).
// - Booth phones are a device: they send plain text lines to <IP>:<SIP>
//   ("REGISTER user", "INVITE user number", "BYE user", "UNREGISTER user"), and each line is
//   turned into the messages a real call produces: REGISTER 1; INVITE 7, 9 and the route
//   reply 10, 8, 3 with a new conf id; BYE 4; UNREGISTER 2.
// - Licence server: once it listens it asks the program for the licence validation (18), as
//   the softswitch does when it comes up, and repeats the 18 every second until the program's
//   first status request (12) shows that the program's port was ready. This machine has no
//   licence, so a status request (12) is answered with 13 "not registered, 0 days" and an
//   activation (14) with 15 "refused".
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CallShopAppStandIn
{
    class Call
    {
        public string User;
        public string Number;
        public string ConfId = "";
        public bool Started;
        public bool Ended;
        public IPEndPoint Phone;
    }

    class Program
    {
        static IPAddress s_ip;
        static IPEndPoint s_program;
        static UdpClient s_events;
        static readonly object s_lock = new object();
        static readonly Dictionary<string, Call> s_calls = new Dictionary<string, Call>();
        static readonly Dictionary<string, byte[]> s_routes = new Dictionary<string, byte[]>();
        static int s_handleCounter;
        static volatile bool s_statusAsked;

        static int Main(string[] args)
        {
            int at = FindAddresses(args);
            if (at < 0)
            {
                Console.Error.WriteLine("CallShopApp stand-in: no <IP> <SS> <IP> <SS+1> <IP> <SIP> in the arguments");
                return 1;
            }
            s_ip = IPAddress.Parse(args[at]);
            int ss = int.Parse(args[at + 1]);
            int cmdPort = int.Parse(args[at + 3]);
            int sipPort = int.Parse(args[at + 5]);
            s_program = new IPEndPoint(s_ip, ss);

            s_events = new UdpClient(new IPEndPoint(s_ip, 0));
            UdpClient commands = Bind(new IPEndPoint(IPAddress.Parse(args[at + 2]), cmdPort));
            UdpClient phones = Bind(new IPEndPoint(IPAddress.Parse(args[at + 4]), sipPort));
            Console.WriteLine("CallShopApp stand-in: events to " + s_program + ", commands on " + cmdPort + ", phones on " + sipPort);

            Thread phoneThread = new Thread(() => PhoneLoop(phones));
            phoneThread.IsBackground = true;
            phoneThread.Start();
            Thread validationThread = new Thread(AskLicenseValidation);
            validationThread.IsBackground = true;
            validationThread.Start();
            CommandLoop(commands);
            return 0;
        }

        // The first i where args[i..i+5] reads <IP> <SS> <IP> <SS+1> <IP> <SIP>.
        static int FindAddresses(string[] args)
        {
            IPAddress ip;
            int a, b, c;
            for (int i = 0; i + 5 < args.Length; i++)
            {
                if (IPAddress.TryParse(args[i], out ip) && int.TryParse(args[i + 1], out a)
                    && IPAddress.TryParse(args[i + 2], out ip) && int.TryParse(args[i + 3], out b) && b == a + 1
                    && IPAddress.TryParse(args[i + 4], out ip) && int.TryParse(args[i + 5], out c))
                {
                    return i;
                }
            }
            return -1;
        }

        // An instance left over from an earlier run may still hold the port; the newest bound
        // socket then gets the datagrams.
        static UdpClient Bind(IPEndPoint ep)
        {
            UdpClient client = new UdpClient();
            client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            client.Client.Bind(ep);
            return client;
        }

        static void CommandLoop(UdpClient commands)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data = commands.Receive(ref from);
                if (data.Length < 8)
                    continue;
                int type = BitConverter.ToInt32(data, 4);
                switch (type)
                {
                    case 5:
                        Console.WriteLine("CallShopApp stand-in: stop");
                        Environment.Exit(0);
                        break;
                    case 6:
                        ClearCall(Field(data, 8, 300));
                        break;
                    case 10:
                        lock (s_lock)
                        {
                            s_routes[Field(data, 8, 2048)] = data;
                            Monitor.PulseAll(s_lock);
                        }
                        break;
                    case 12:
                        {
                            s_statusAsked = true;
                            byte[] reply = Message(13, 300);
                            Put(reply, 8, "0");
                            Put(reply, 16, "not registered");
                            Put(reply, 108, "0");
                            Put(reply, 208, "0");
                            Send(reply);
                        }
                        break;
                    case 14:
                        {
                            byte[] reply = Message(15, 212);
                            reply[8] = 0;
                            Put(reply, 12, "activation");
                            Put(reply, 112, "refused");
                            Send(reply);
                        }
                        break;
                    default:
                        Console.WriteLine("CallShopApp stand-in: command " + type + " ignored");
                        break;
                }
            }
        }

        static void AskLicenseValidation()
        {
            while (!s_statusAsked)
            {
                Send(Message(18, 72));
                Thread.Sleep(1000);
            }
        }

        static void PhoneLoop(UdpClient phones)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = phones.Receive(ref from);
                }
                catch (SocketException)
                {
                    continue;
                }
                string line = Encoding.ASCII.GetString(data).Trim();
                string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length < 2)
                {
                    Console.WriteLine("CallShopApp stand-in: phone line not understood: " + line);
                    continue;
                }
                string verb = parts[0].ToUpperInvariant();
                string user = parts[1];
                if (verb == "REGISTER")
                {
                    byte[] msg = Message(1, 72);
                    Put(msg, 8, user);
                    Send(msg);
                }
                else if (verb == "UNREGISTER")
                {
                    byte[] msg = Message(2, 72);
                    Put(msg, 8, user);
                    Send(msg);
                }
                else if (verb == "INVITE" && parts.Length >= 3)
                {
                    Call call = new Call { User = user, Number = parts[2], Phone = from };
                    lock (s_lock)
                    {
                        Call old;
                        if (s_calls.TryGetValue(user, out old) && !old.Ended)
                        {
                            Console.WriteLine("CallShopApp stand-in: " + user + " is already in a call");
                            continue;
                        }
                        s_calls[user] = call;
                    }
                    Thread t = new Thread(() => SetUpCall(call));
                    t.IsBackground = true;
                    t.Start();
                }
                else if (verb == "BYE")
                {
                    Call call;
                    lock (s_lock)
                    {
                        if (!s_calls.TryGetValue(user, out call) || call.Ended)
                        {
                            Console.WriteLine("CallShopApp stand-in: " + user + " has no call");
                            continue;
                        }
                        call.Ended = true;
                        Monitor.PulseAll(s_lock);
                    }
                    EndCall(call, call.Started ? "ANSWERED" : "Cancelled");
                }
                else
                {
                    Console.WriteLine("CallShopApp stand-in: phone line not understood: " + line);
                }
            }
        }

        // INVITE: trying (7), route request (9) and its reply (10), ringing (8), then the
        // called side answers and the call starts (3) with a new conf id.
        static void SetUpCall(Call call)
        {
            byte[] trying = Message(7, 136);
            Put(trying, 8, call.User);
            Put(trying, 104, call.Number);
            Send(trying);

            string handle = "route-" + Interlocked.Increment(ref s_handleCounter) + "-" + call.User;
            byte[] request = Message(9, 2120);
            Put(request, 8, handle);
            Put(request, 2088, call.Number);
            Send(request);

            byte[] route = null;
            lock (s_lock)
            {
                DateTime until = DateTime.Now.AddSeconds(5);
                while (!s_routes.TryGetValue(handle, out route) && !call.Ended && DateTime.Now < until)
                {
                    Monitor.Wait(s_lock, 200);
                }
                s_routes.Remove(handle);
                if (route == null)
                {
                    call.Ended = true;
                }
            }
            if (route == null)
            {
                Console.WriteLine("CallShopApp stand-in: no route for " + call.Number + ", call of " + call.User + " refused");
                ToPhone(call.Phone, "REFUSED no route");
                return;
            }
            Console.WriteLine("CallShopApp stand-in: " + call.User + " -> " + call.Number + " via " + Field(route, 2056, 32) + ":" + BitConverter.ToInt32(route, 2088)
                + " as " + Field(route, 2128, 32));

            byte[] ringing = Message(8, 136);
            Put(ringing, 8, call.User);
            Put(ringing, 104, call.Number);
            Send(ringing);

            // The called side answers after a second of ringing, unless the phone hung up.
            lock (s_lock)
            {
                DateTime answer = DateTime.Now.AddSeconds(1);
                while (!call.Ended && DateTime.Now < answer)
                {
                    Monitor.Wait(s_lock, 100);
                }
                if (call.Ended)
                    return;
                call.ConfId = "conf-" + Guid.NewGuid().ToString("N");
                call.Started = true;
            }
            byte[] start = Message(3, 436);
            Put(start, 8, call.User);
            Put(start, 72, call.Number);
            Put(start, 136, call.ConfId);
            Send(start);
            ToPhone(call.Phone, "CONNECTED " + call.ConfId);
        }

        static void EndCall(Call call, string reason)
        {
            byte[] end = Message(4, 500);
            Put(end, 8, call.User);
            Put(end, 72, call.Number);
            Put(end, 136, call.ConfId);
            Put(end, 436, reason);
            Send(end);
            ToPhone(call.Phone, "ENDED " + reason);
        }

        // Command 6: the program clears the call with this conf id; the softswitch hangs it up
        // and reports its end.
        static void ClearCall(string confId)
        {
            Call found = null;
            lock (s_lock)
            {
                foreach (Call call in s_calls.Values)
                {
                    if (!call.Ended && call.ConfId == confId && confId.Length > 0)
                    {
                        call.Ended = true;
                        found = call;
                    }
                }
            }
            if (found == null)
            {
                Console.WriteLine("CallShopApp stand-in: clear for unknown conf id " + confId);
                return;
            }
            EndCall(found, "Request Terminated");
        }

        static void ToPhone(IPEndPoint phone, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            try
            {
                s_events.Send(data, data.Length, phone);
            }
            catch (SocketException)
            {
            }
        }

        static byte[] Message(int type, int length)
        {
            byte[] msg = new byte[length];
            BitConverter.GetBytes(length).CopyTo(msg, 0);
            BitConverter.GetBytes(type).CopyTo(msg, 4);
            return msg;
        }

        // ASCII text at offset, NUL-terminated (the buffer is zero-filled).
        static void Put(byte[] msg, int offset, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            Array.Copy(b, 0, msg, offset, Math.Min(b.Length, msg.Length - offset - 1));
        }

        static string Field(byte[] data, int offset, int max)
        {
            if (offset >= data.Length)
                return "";
            int len = Math.Min(max, data.Length - offset);
            int end = Array.IndexOf(data, (byte)0, offset, len);
            return Encoding.ASCII.GetString(data, offset, (end < 0 ? offset + len : end) - offset);
        }

        static void Send(byte[] msg)
        {
            lock (s_events)
            {
                s_events.Send(msg, msg.Length, s_program);
            }
        }
    }
}
