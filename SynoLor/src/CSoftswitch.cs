/*
 * Bridges a softswitch on the same host and the booth screens. StartListener queues raw UDP
 * datagrams, and QueueHandler feeds them one at a time to OnReceive, which reads a request code at
 * offset 4 and dispatches to registration, call-progress, routing and licensing handlers. Handlers
 * keep per-booth state in BoothsArray, write call records and booth status through database
 * helpers, price calls from the rate sheet and taxes, and update whichever view is active. Replies
 * are fixed-offset byte layouts sent to LocalSSPort + 1 on the local address. InitBooths and
 * LoadBoothValues must run before traffic arrives, and StartListener and QueueHandler each block
 * forever.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using RALDATEC;
using System.Collections;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;

namespace SynoLor
{
    /// <summary>
    /// Handler work is serialized because QueueHandler consumes one item at a time. Public methods
    /// called from elsewhere, such as CallEndbyCallshop, SendUpdateToClient or RecalculateCalls,
    /// run outside that ordering but share the same fields, including the scratch booth reference.
    /// </summary>
    public class CSoftswitch
    {
        /// <summary>
        /// Holds the 2048-byte opaque block (datagram bytes 8 to 2055) of the latest GetIP request.
        /// OnReceive fills it and IPRequestHandler hands it to SendGWIPAndPort, which echoes it
        /// back at offset 8 of the reply. It must not be overwritten between those two steps.
        /// </summary>
        byte[] bHandler = new byte[2048];
        /// <summary>
        /// Static so that the static EndListener can reach it. There is one listening socket per
        /// process, and closing it makes the blocked ReceiveFrom in StartListener throw, which ends
        /// that loop through its catch.
        /// </summary>
        private static Socket listener;
        CMain objMain;
        CRegConfigurations objConf;

        /// <summary>
        /// A single dialog instance reused for every manual booth choice. RegisterHandler and
        /// AssignBooth fill its combo box, show it modally and then read the chosen number from its
        /// BoothID.
        /// </summary>
        AssignUserNameToBooth assign;
        /// <summary>
        /// Class-level error text passed by ref to database helpers in CallStartHandler and
        /// RecalculateCalls and tested in CheckBalancehandler. RegisterHandler, UnRegisterHandler
        /// and the call-progress handlers declare a local Error that hides this field.
        /// </summary>
        string Error = "";

        /// <summary>
        /// Remaining licence days as normalized by IsActivatedHandler. SystemInfoThreadHandler
        /// reports this value, so it has to be set before SystemInfo starts the thread, which is
        /// the order the request-13 branch uses.
        /// </summary>
        string Remdays = "";
        /// <summary>
        /// Registration flag text from the last request-13 datagram, with "1" meaning registered.
        /// It is reported by SystemInfoThreadHandler.
        /// </summary>
        string IsRegistered = "0";

        /// <summary>
        /// Used only to map a configured booth name to its ID in GetBoothObjectByName.
        /// </summary>
        CBooth booth;
        /// <summary>
        /// Database-backed booth status store. Callers connect, write and disconnect around each
        /// use rather than holding one connection for the object's lifetime; RecalculateCalls is
        /// the exception and keeps one connection for its whole loop.
        /// </summary>
        CBoothCurrentStatus boothstatus;
        /// <summary>
        /// Booth slots, one CSBooths per booth. After LoadBoothValues, slot i holds BoothID i + 1,
        /// which GetBoothObjectByID relies on to index directly instead of scanning.
        /// </summary>
        public object[] BoothsArray;
        /// <summary>
        /// Scratch reference that lookups overwrite as they scan, among them GetBoothObject,
        /// GetBoothObjectByName, CheckForOngoingCallsOnBooth and Rating. A handler that runs
        /// another lookup after taking objBooths ends up pointing at whatever that lookup last
        /// touched, so it is read again right after the call it depends on.
        /// </summary>
        CSBooths objBooths;
        /// <summary>
        /// Rate sheet shared by destination-name lookup, gateway routing and per-call pricing.
        /// </summary>
        CRates objRates;
        CUsers objUsers;
        /// <summary>
        /// Holds raw 4096-byte buffers from StartListener and DbTimerInQueue. The queue is both the
        /// lock and the monitor, so every Enqueue happens under lock(ListenerQueue) followed by
        /// PulseAll, which wakes QueueHandler.
        /// </summary>
        Queue ListenerQueue;
        /// <summary>
        /// Reference to the most recently started licensing-report thread. Each request-13 datagram
        /// starts a new one and replaces this reference.
        /// </summary>
        Thread SystemInfoThread;

        /// <summary>
        /// Needs CMain for view, network and registry settings, and CRegConfigurations for the
        /// outbound next-hop addresses. It builds the helpers and loads the rate sheet once.
        /// BoothsArray holds eight null slots until InitBooths replaces it, so lookups made before
        /// that find nothing.
        /// </summary>
        public CSoftswitch(CMain main, CRegConfigurations CRF)
        {
            objMain = main;
            objConf = CRF;

            assign = new AssignUserNameToBooth(main);
            boothstatus = new CBoothCurrentStatus();
            booth = new CBooth();
            ListenerQueue = new Queue();
            BoothsArray = new object[8];
            objBooths = new CSBooths();
            objRates = new CRates();
            // Loaded here because IPRequestHandler, CallTryingHandler and the rating methods all
            // query objRates without loading it themselves.
            objRates.LoadRateSheet();
            objUsers = new CUsers();
        }

        #region Basic Functions

        /// <summary>
        /// Producer loop. It binds a UDP socket to LocalIPAdd:LocalSSPort and blocks forever,
        /// queuing each accepted datagram for QueueHandler. It returns only when an exception is
        /// caught and logged, such as the one raised after EndListener closes the socket.
        /// </summary>
        public void StartListener()
        {
            try
            {
                // Turns off the WinForms cross-thread check for the whole process. The handlers
                // reached through QueueHandler update form controls and open dialogs directly,
                // without Invoke.
                Control.CheckForIllegalCrossThreadCalls = false;
                listener = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // An unparsable LocalIPAdd throws into the catch. The listener is then never bound
                // and nothing is queued from the network.
                IPAddress ListnerIP = IPAddress.Parse(objMain.LocalIPAdd);

                // Parsing normalizes the text form, so a setting written differently from its
                // canonical form, for example with extra leading zeros, brings up the warning.
                // Binding still goes ahead with the parsed address.
                if (!objMain.LocalIPAdd.Equals(ListnerIP.ToString()))
                {
                    MessageBox.Show(CMain.ParseXMLTag("IPMisMatch"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                int LocalPort = objMain.LocalSSPort;
                IPEndPoint local = new IPEndPoint(ListnerIP, LocalPort);
                // Binding fails if another socket already holds this address and port. The catch
                // then logs it and the method returns with nothing listening.
                listener.Bind(local);
                // Never exits normally; only an exception leaves this loop.
                while (true)
                {
                    // A fresh buffer is needed on every pass because the queue stores array
                    // references. Reusing one array would overwrite datagrams still waiting to be
                    // handled.
                    byte[] buffer = new byte[4096];

                    // The initial endpoint only gives ReceiveFrom a slot of the right address
                    // family. ReceiveFrom replaces it with the sender's address.
                    IPEndPoint tempRemoteEP = new IPEndPoint(ListnerIP, LocalPort);
                    EndPoint tempEndPoint = (EndPoint)tempRemoteEP;
                    IPEndPoint ep = null;
                    // The returned byte count is ignored. The whole 4096-byte buffer is queued
                    // with zeros after the datagram's data, and handlers find the ends of short
                    // text fields by looking for those zero bytes.
                    listener.ReceiveFrom(buffer, ref tempEndPoint);
                    ep = (IPEndPoint)tempEndPoint;

                    // Only datagrams whose source address equals the bound local address are
                    // accepted, so the softswitch has to send from the same IP this program
                    // listens on. Anything else is dropped without a log entry.
                    if (ep.Address.ToString().Equals(ListnerIP.ToString()))
                    {
                        // Enqueue and PulseAll both happen under the lock, so QueueHandler cannot
                        // miss the wakeup between its Count check and its Wait.
                        lock (ListenerQueue)
                        {
                            ListenerQueue.Enqueue(buffer);
                            Monitor.PulseAll(ListenerQueue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure ends the listener here, including the closed socket after
                // EndListener. The method returns without rebinding, so no further datagrams are
                // received until StartListener runs again.
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Closing the socket unblocks StartListener's ReceiveFrom with an exception that its catch
        /// logs, which ends the listener loop. The IsBound test leaves a socket that was never
        /// bound untouched.
        /// </summary>
        public static void EndListener()
        {
            if (listener.IsBound == true)
            {
                listener.Close();
            }
        }

        /// <summary>
        /// Chooses the slot count from the view type's text and falls back to 32 for any value not
        /// listed. It then fills every slot with a fresh CSBooths, discarding all earlier booth
        /// state. IDs are assigned only by LoadBoothValues, so that call has to follow.
        /// </summary>
        public void InitBooths()
        {
            // The enum's name text is compared, so a new layout value has to be added to this
            // chain or it gets 32 slots.
            if (objMain.ViewType.ToString().Equals("rd2booth"))
            {
                BoothsArray = new object[2];
            }
            else if (objMain.ViewType.ToString().Equals("rd4booth"))
            {
                BoothsArray = new object[4];
            }
            else if (objMain.ViewType.ToString().Equals("rd8booth"))
            {
                BoothsArray = new object[8];
            }
            else if (objMain.ViewType.ToString().Equals("rd12booth"))
            {
                BoothsArray = new object[12];
            }
            else if (objMain.ViewType.ToString().Equals("rd16booth"))
            {
                BoothsArray = new object[16];
            }
            else if (objMain.ViewType.ToString().Equals("rd24booth"))
            {
                BoothsArray = new object[24];
            }
            else
            {
                BoothsArray = new object[32];
            }
            // Every lookup dereferences each slot, so a null slot would make GetBoothObject fail
            // for every name.
            for (int i = 0; i < BoothsArray.Length; i++)
            {
                BoothsArray[i] = new CSBooths();
            }
        }

        //is called everytime when username search in booth array
        public CSBooths GetBoothObject(string value)
        {
            // Linear scan in slot order that returns the first booth whose UserName equals value
            // exactly, case included. Passing "" finds the first unnamed slot, which is how
            // RegisterHandler and AssignBooth pick a free booth.
            try
            {
                foreach (object Booth in BoothsArray)
                {
                    objBooths = (CSBooths)Booth;
                    // A booth with a null UserName makes Equals throw. The catch then logs it and
                    // returns null as if nothing matched, which also ends the scan at that slot.
                    if (objBooths.UserName.Equals(value))
                    {
                        return objBooths;
                    }
                }
                // null means no booth carries this name. CallTryingHandler deliberately lets the
                // NullReferenceException from using this result tell it that the user is unknown.
                return null;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return null;
            }
        }

        public CSBooths GetBoothObjectByName(string value)
        {
            // Resolves a booth under either naming scheme: the ID that GetBoothIDByBoothName
            // returns for a configured name, or the literal text "Booth" followed by the ID. For
            // example "Booth3" matches the slot with BoothID 3 whatever the name lookup returns,
            // and the first slot passing either test wins.
            try
            {
                // Settings passes the name the booth has; the views pass "Booth" + ID.
                int NamedID = booth.GetBoothIDByBoothName(value);
                foreach (object Booth in BoothsArray)
                {
                    objBooths = (CSBooths)Booth;
                    string Recvalue = "Booth" + objBooths.BoothID;
                    if (objBooths.BoothID == NamedID || Recvalue.Equals(value))
                    {
                        return objBooths;
                    }
                }
                // null when neither test matches any slot. Exceptions, for instance from the name
                // lookup, are logged and also give null.
                return null;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return null;
            }
        }

        //is called everytime when boothid search in booth array
        public CSBooths GetBoothObjectByID(int value)
        {
            // BoothID is 1-based, so booth 1 is slot 0. An ID of 0 or one above BoothsArray.Length
            // throws IndexOutOfRangeException, which is logged and turned into null.
            try
            {
                return (CSBooths)BoothsArray[value - 1];
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return null;
            }
        }

        /// <summary>
        /// Numbers the slots 1..N in array order, which establishes the BoothID = index + 1 rule
        /// used by GetBoothObjectByID. Each booth then loads its own settings from CMain.
        /// </summary>
        public void LoadBoothValues()
        {
            int CurrentLength = 1;
            foreach (object Booth in BoothsArray)
            {

                objBooths = (CSBooths)Booth;
                objBooths.BoothID = CurrentLength;
                objBooths.SetBoothValues(objMain);
                CurrentLength++;
            }
        }

        /// <summary>
        /// Reloads one booth's settings from CMain in place, keeping its slot and ID. BoothID has
        /// to lie in 1..BoothsArray.Length because the lookup result is used without a null check.
        /// </summary>
        public void ResetBoothValues(int BoothID)
        {
            GetBoothObjectByID(BoothID).SetBoothValues(objMain);
        }

        /// <summary>
        /// Injects a locally built timer message into the same queue as network datagrams, so it is
        /// processed in order on the QueueHandler thread. Layout: int 4096 at offset 0, request
        /// code 19 at offset 4, then the ASCII text "BoothID:Seconds" in bytes 8 to 14,
        /// zero-padded. Text longer than seven characters is cut off.
        /// </summary>
        public void DbTimerInQueue(int BoothID, int Seconds)
        {
            byte[] utilityCodeArray = System.BitConverter.GetBytes(4096);
            byte[] requestCodeArray = System.BitConverter.GetBytes(19);
            byte[] boothIdArray = System.BitConverter.GetBytes(BoothID);
            byte[] SecondsArray = System.BitConverter.GetBytes(Seconds);

            byte[] sendHandler = new byte[4096];
            // For booth 3 and 125 seconds the text is "3:125", leaving bytes 13 and 14 zero. For
            // booth 12 and 3600 seconds, "12:3600" is exactly seven characters and fills the
            // field.
            string bytes = BoothID + ":" + Seconds;

            utilityCodeArray.CopyTo(sendHandler, 0);
            requestCodeArray.CopyTo(sendHandler, 4);

            int len = bytes.Length;
            int j = 0;
            char[] chArr = bytes.ToCharArray();
            for (int i = 8; i < 15; i++)
            {
                if (j < len)
                {
                    // Convert.ToInt16 yields the UTF-16 code and the byte cast keeps its low eight
                    // bits, which is the ASCII value for digits and the colon.
                    sendHandler[i] = (byte)System.Convert.ToInt16(chArr[j]);
                    j++;
                }
                else
                {
                    sendHandler[i] = (byte)0;
                }
            }
            // Same lock-and-pulse handshake as StartListener. OnReceive sees this buffer as
            // request code 19 and logs it under the booth-update case.
            lock (ListenerQueue)
            {
                ListenerQueue.Enqueue(sendHandler);
                Monitor.PulseAll(ListenerQueue);
            }
        }

        #endregion

        /// <summary>
        /// Consumer loop that never returns. It waits on ListenerQueue while it is empty, removes
        /// one buffer and passes it to OnReceive outside the lock, so the listener can keep queuing
        /// while slow handlers run. Some handlers show modal dialogs or sleep. The while around
        /// Wait rechecks Count after every wakeup, because PulseAll wakes all waiters and another
        /// consumer may already have taken the item.
        /// </summary>
        public void QueueHandler()
        {
            while (true)
            {
                byte[] item;
                lock (ListenerQueue)
                {
                    while (ListenerQueue.Count == 0)
                        Monitor.Wait(ListenerQueue);

                    item = (byte[])ListenerQueue.Dequeue();
                }
                // The length argument is always 4096 whatever the datagram's size. OnReceive takes
                // field extents from fixed offsets instead.
                OnReceive(item, 4096);
            }
        }

        /// <summary>
        /// Decodes one buffer. The request code is the single byte at offset 4, which on a
        /// little-endian machine is the low byte of the int written there, rendered as decimal
        /// text. The payload is sliced at fixed offsets that depend on that code. String.Trim
        /// removes whitespace but not NUL characters, so payload strings keep their zero padding
        /// and each handler cuts its fields at the first '\0'. Any exception in slicing or in a
        /// handler is logged and the buffer is dropped.
        /// </summary>
        public void OnReceive(byte[] received, int bytesReceived)
        {
            try
            {
                string _emptyPayload = (received[0]).ToString();
                string _RequestType = (received[4]).ToString().Trim();
                string Payload = "";
                // Defaults in force for every request except 13, which is the only branch that
                // replaces them.
                string CallLimit = "8";
                string isReg = "0";
                // GetIP request layout: bytes 8 to 2055 are an opaque 2048-byte block, copied into
                // bHandler for echoing, and the text payload starts at 2056.
                if (_RequestType.Equals("9"))
                {

                    int j = 0;
                    for (int i = 8; i < 2056; i++)
                    {
                        this.bHandler[j] = received[i];
                        j++;
                    }

                    Payload = Encoding.ASCII.GetString(received, 2056, received.Length - 2056).Trim();


                }
                else if (_RequestType.Equals("13"))
                {
                    // Activation-status layout: the remaining-days text and message occupy bytes 8
                    // to 107, the licensed call limit bytes 108 to 207, and the registration flag
                    // runs from 208 to the end.
                    Payload = Encoding.ASCII.GetString(received, 8, 100).Trim();
                    CallLimit = Encoding.ASCII.GetString(received, 108, 100).Trim();
                    // The flag is read to the end of the buffer here and cut at its first NUL in
                    // the dispatch case.
                    isReg = Encoding.ASCII.GetString(received, 208, received.Length - 208).Trim();
                }
                else if (_RequestType.Equals("15"))
                {

                }
                else
                {
                    // All other requests carry their payload from byte 8 to the end of the buffer.
                    // Code 15 gets no payload string because KeyActivationHandler reads the raw
                    // bytes itself.
                    Payload = Encoding.ASCII.GetString(received, 8, received.Length - 8).Trim();
                }
                CLog.LogMessage("Request Type: " + _RequestType);
                switch (_RequestType)
                {
                    case "1": //Register request
                        CLog.LogMessage("Register Request");
                        RegisterHandler(Payload);
                        break;
                    case "2": //UnRegister Request
                        CLog.LogMessage("UnRegister Request");
                        UnRegisterHandler(Payload);
                        break;
                    case "3": //Call Start Request
                        CLog.LogMessage("call start Request");
                        CallStartHandler(Payload);
                        break;
                    case "4": //Call End Request
                        CLog.LogMessage("call stop Request");
                        CallEndHandler(Payload);
                        break;
                    case "7": //Call Trying Request
                        CLog.LogMessage("Trying Request");
                        CallTryingHandler(Payload);
                        break;
                    case "8": //Call Ringing Request
                        CLog.LogMessage("Ringing Request");
                        CallRingingHandler(Payload);
                        break;
                    case "9": //GetIP Request
                        CLog.LogMessage("GetIP Request");
                        // bHandler was filled from this same datagram by the slicing step, so the
                        // echoed block matches the request being answered.
                        IPRequestHandler(Payload, bHandler);
                        break;
                    case "13":
                        {
                            // Cuts the flag at its first NUL. A field with no NUL makes Substring
                            // throw, and the outer catch logs it before any licensing state
                            // changes.
                            isReg = isReg.Substring(0, isReg.IndexOf('\0'));
                            IsRegistered = isReg;
                            // A registered reply adopts the licensed call limit, clamps the booth
                            // layout to it, clears the demo flags and saves them through
                            // UpdateRegistry, all before IsActivatedHandler evaluates the
                            // remaining days.
                            if (isReg.Equals("1"))
                            {
                                // The call limit is also cut at its first NUL. Without one,
                                // Substring throws after IsRegistered is already set but before
                                // the registry is updated.
                                objMain.AllowedCalls = CallLimit.Substring(0, CallLimit.IndexOf('\0'));
                                CLog.LogMessage("Allowed Calls:" + objMain.AllowedCalls);
                                SetAllowedCalls();
                                objMain.isDemo = "0";
                                objMain.obj.R_BFID = "0";
                                objMain.obj.UpdateRegistry();
                            }
                            CLog.LogMessage("IsActivated Request");
                            IsActivatedHandler(Payload, isReg);
                            // Runs last so that the report thread reads the Remdays and
                            // IsRegistered values just set.
                            SystemInfo();
                            break;
                        }
                    case "15":
                        {
                            CLog.LogMessage("Activation Response of Serial Key");
                            KeyActivationHandler(received);
                            break;
                        }
                    case "18":
                        {
                            CLog.LogMessage("License Validation");
                            LicenseValidationHandler(Payload);
                            break;
                        }
                    case "19":
                        {
                            CLog.LogMessage("Booth Update");
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Clamps the configured booth layout R_Booths to the licensed AllowedCalls. A layout no
        /// larger than the licence is kept, while anything larger or unrecognized becomes the
        /// largest layout the licence allows. For example AllowedCalls "8" turns R_Booths
        /// "rd12booth" into "rd8booth", while "rd4booth" stays. An AllowedCalls value outside 2, 4,
        /// 8, 12, 16, 24 and 32 leaves R_Booths unchanged. Only objMain.obj is changed here; the
        /// caller saves it with UpdateRegistry.
        /// </summary>
        private void SetAllowedCalls()
        {
            // A two-call licence always forces the smallest layout, whatever was configured.
            if (objMain.AllowedCalls.Equals("2"))
                objMain.obj.R_Booths = "rd2booth";
            else if (objMain.AllowedCalls.Equals("4"))
            {
                if (objMain.obj.R_Booths.Equals("rd2booth"))
                    objMain.obj.R_Booths = "rd2booth";
                else
                    objMain.obj.R_Booths = "rd4booth";
            }
            else if (objMain.AllowedCalls.Equals("8"))
            {
                if (objMain.obj.R_Booths.Equals("rd2booth"))
                    objMain.obj.R_Booths = "rd2booth";
                else if (objMain.obj.R_Booths.Equals("rd4booth"))
                    objMain.obj.R_Booths = "rd4booth";
                else
                    objMain.obj.R_Booths = "rd8booth";
            }
            else if (objMain.AllowedCalls.Equals("12"))
            {
                if (objMain.obj.R_Booths.Equals("rd2booth"))
                    objMain.obj.R_Booths = "rd2booth";
                else if (objMain.obj.R_Booths.Equals("rd4booth"))
                    objMain.obj.R_Booths = "rd4booth";
                else if (objMain.obj.R_Booths.Equals("rd8booth"))
                    objMain.obj.R_Booths = "rd8booth";
                else
                    objMain.obj.R_Booths = "rd12booth";
            }
            else if (objMain.AllowedCalls.Equals("16"))
            {
                if (objMain.obj.R_Booths.Equals("rd2booth"))
                    objMain.obj.R_Booths = "rd2booth";
                else if (objMain.obj.R_Booths.Equals("rd4booth"))
                    objMain.obj.R_Booths = "rd4booth";
                else if (objMain.obj.R_Booths.Equals("rd8booth"))
                    objMain.obj.R_Booths = "rd8booth";
                else if (objMain.obj.R_Booths.Equals("rd12booth"))
                    objMain.obj.R_Booths = "rd12booth";
                else
                    objMain.obj.R_Booths = "rd16booth";
            }
            else if (objMain.AllowedCalls.Equals("24"))
            {
                if (objMain.obj.R_Booths.Equals("rd2booth"))
                    objMain.obj.R_Booths = "rd2booth";
                else if (objMain.obj.R_Booths.Equals("rd4booth"))
                    objMain.obj.R_Booths = "rd4booth";
                else if (objMain.obj.R_Booths.Equals("rd8booth"))
                    objMain.obj.R_Booths = "rd8booth";
                else if (objMain.obj.R_Booths.Equals("rd12booth"))
                    objMain.obj.R_Booths = "rd12booth";
                else if (objMain.obj.R_Booths.Equals("rd16booth"))
                    objMain.obj.R_Booths = "rd16booth";
                else
                    objMain.obj.R_Booths = "rd24booth";
            }
            else if (objMain.AllowedCalls.Equals("32"))
                if (objMain.obj.R_Booths.Equals("rd2booth"))
                    objMain.obj.R_Booths = "rd2booth";
                else if (objMain.obj.R_Booths.Equals("rd4booth"))
                    objMain.obj.R_Booths = "rd4booth";
                else if (objMain.obj.R_Booths.Equals("rd8booth"))
                    objMain.obj.R_Booths = "rd8booth";
                else if (objMain.obj.R_Booths.Equals("rd12booth"))
                    objMain.obj.R_Booths = "rd12booth";
                else if (objMain.obj.R_Booths.Equals("rd16booth"))
                    objMain.obj.R_Booths = "rd16booth";
                else if (objMain.obj.R_Booths.Equals("rd24booth"))
                    objMain.obj.R_Booths = "rd24booth";
                else
                    objMain.obj.R_Booths = "rd32booth";
        }
        /// <summary>
        /// Parses the "BoothID:Seconds" text that DbTimerInQueue produces. It forwards the booth ID
        /// and seconds, together with the booth's current PrepaidBalance, to the booth-status
        /// store.
        /// </summary>
        public void UpdateBoothCallTimer(string data)
        {
            int len = data.Length;
            int BoothID = int.Parse(data.Substring(0, data.IndexOf(":")));
            int TimeSeconds = int.Parse(data.Substring(data.IndexOf(":") + 1, data.IndexOf("\0")));
            // The booth lookup result is used directly, so the ID has to name an existing slot.
            boothstatus.UpdateBoothCallTimeByBoothID(BoothID, TimeSeconds, GetBoothObjectByID(BoothID).PrepaidBalance);
        }

        /// <summary>
        /// Interprets the days-and-message block of a request-13 reply and sets CMain's activation
        /// flag and banner text. A registered copy stays active, with a warning while 1 to 9 days
        /// remain, and is deactivated when the count is negative. An unregistered copy runs as a
        /// demo while days are positive. Any parse failure deactivates.
        /// LicenseValidationResponse(false) is called on every path, including after exceptions.
        /// </summary>
        private void IsActivatedHandler(string Payload, string IsActivated)
        {
            string RemainingDays = "";
            string message = "";
            try
            {

                // Text before the first NUL is the day count. With no NUL, Substring throws and
                // the catch deactivates.
                RemainingDays = Payload.Substring(0, Payload.IndexOf('\0'));
                // Round-tripping through int normalizes the text, so "007" becomes "7". A
                // non-numeric field throws into the catch that deactivates, and Remdays is then
                // left at its previous value.
                RemainingDays = int.Parse(RemainingDays).ToString();
                Remdays = RemainingDays;
                CLog.LogMessage("RemainingDays: " + RemainingDays);
                Payload = Payload.Substring(8);
                // The message starts 8 characters into the payload, so the days text occupies the
                // first 8 characters.
                message = Payload.Substring(0, Payload.IndexOf('\0'));

                if (IsActivated.Equals("1"))
                {
                    objMain.IsActivated = true;
                    objMain.IsActivatedMessage = "";
                    // Exactly 0 days for a registered copy matches neither test, so it stays
                    // active with an empty banner.
                    if (int.Parse(RemainingDays) < 10 && int.Parse(RemainingDays) > 0)
                    {
                        // Banner example: 7 days gives "7 - " followed by the localized DemoMsg2
                        // text.
                        objMain.IsActivatedMessage = RemainingDays + " - " + CMain.ParseXMLTag("DemoMsg2");
                    }
                    else if (int.Parse(RemainingDays) < 0)
                    {
                        objMain.IsActivated = false;
                    }
                }
                else
                {
                    if (Convert.ToInt32(RemainingDays) > 0)
                    {

                        objMain.IsActivated = true;
                        // The demo banner joins DemoMsg1, the day count and DemoMsg2, e.g.
                        // DemoMsg1 + " - 12 " + DemoMsg2 for 12 days.
                        objMain.IsActivatedMessage = CMain.ParseXMLTag("DemoMsg1") + " - " + RemainingDays + " " + CMain.ParseXMLTag("DemoMsg2");

                    }
                    else if (RemainingDays.Equals("0"))
                    {
                        // The string comparison works because RemainingDays was normalized, so
                        // "00" arrives here as "0".
                        objMain.IsActivated = false;
                        // It is case of no license
                        if (message.Trim().Length > 0 && message.IndexOf("credentials") > 0)
                        {
                            // Reached only when the message contains "credentials" after its first
                            // character, because an IndexOf result of 0 fails the > 0 test.
                            MessageBox.Show(CMain.ParseXMLTag("Message1"));
                        }
                    }
                    else
                    {
                        // Negative days for an unregistered copy deactivate without a dialog.
                        objMain.IsActivated = false;
                    }
                }
            }
            catch
            {
                objMain.IsActivated = false;
            }
            // Placed after the try/catch so that CMain is notified even when parsing failed.
            objMain.LicenseValidationResponse(false);
        }

        /// <summary>
        /// Handles the serial-key activation reply (request 15) straight from the raw buffer. The
        /// state code is the single byte at offset 8, a NUL-terminated text starts at offset 12,
        /// and the message shown to the user starts at offset 112. State 1 activates and 0
        /// deactivates, both adopting that message; any other state deactivates and keeps the
        /// previous message. A text without a NUL makes Substring throw, and OnReceive's catch logs
        /// it before KeyActivationResponse runs.
        /// </summary>
        private void KeyActivationHandler(byte[] received)
        {
            string inState = received[8].ToString();
            string inMsg = Encoding.ASCII.GetString(received, 12, (received.Length - 12)).Trim();
            inMsg = inMsg.Substring(0, inMsg.IndexOf("\0"));
            string outMsg = Encoding.ASCII.GetString(received, 112, (received.Length - 112)).Trim();
            outMsg = outMsg.Substring(0, outMsg.IndexOf("\0"));
            if (inState.Equals("1"))
            {
                objMain.IsActivated = true;
                objMain.IsActivatedMessage = outMsg;
            }
            else if (inState.Equals("0"))
            {
                objMain.IsActivated = false;
                objMain.IsActivatedMessage = outMsg;
            }
            else
            {
                objMain.IsActivated = false;
            }
            objMain.KeyActivationResponse();
        }

        /// <summary>
        /// The payload is not used; request 18 only prompts CMain to run its own licence validation
        /// request.
        /// </summary>
        private void LicenseValidationHandler(string Payload)
        {
            objMain.LicenseValidationRequest();
        }

        /// <summary>
        /// Binds a softswitch user to a booth slot. An existing binding is reused; otherwise the
        /// first unnamed slot is taken. If every slot is named, the operator picks one in a modal
        /// dialog listing booths without an active call. Test-call users also disable the test-call
        /// menu of the current view. The view and RegisteredUsers are then updated and the slot is
        /// marked Ready.
        /// </summary>
        private void RegisterHandler(string Payload)
        {

            try
            {
                string Error = "";
                string UserName = "";
                // CallTryingHandler calls this with a bare user name that has no NUL. IndexOf then
                // returns -1, Substring throws, and the whole text is used as the name.
                try
                {
                    UserName = Payload.Substring(0, Payload.IndexOf('\0'));
                }
                catch
                {
                    UserName = Payload;
                }
                int BoothID = 0;
                if (GetBoothObject(UserName) == null)
                {
                    if (GetBoothObject("") == null)
                    {
                        if (BoothID > BoothsArray.Length || BoothID == 0)
                        {
                            // Only booths whose CalledNumber is empty are offered, so a booth in
                            // the middle of a call keeps its user.
                            assign.cboBooths.Items.Clear();
                            for (int i = 1; i <= BoothsArray.Length; i++)
                            {
                                if (CheckForOngoingCallsOnBooth(i) == false)
                                {
                                    assign.cboBooths.Items.Add(i.ToString());
                                }
                            }
                            // The operator's choice comes back through assign.BoothID. IsOpen is
                            // cleared afterwards so that AssignBooth's guard lets the dialog open
                            // again.
                            if (assign.cboBooths.Items.Count > 0)
                            {
                                assign.UserName = UserName;
                                // ShowDialog blocks this thread until the operator answers, and no
                                // other datagram is handled in the meantime.
                                assign.ShowDialog();
                                assign.IsOpen = false;
                            }
                            else
                            {
                                // With every booth in a call, the highest booth number is the only
                                // choice offered.
                                assign.cboBooths.Items.Add(BoothsArray.Length.ToString());
                                assign.ShowDialog();
                                assign.IsOpen = false;
                            }
                            System.Threading.Thread.Sleep(1000);
                            BoothID = assign.BoothID;
                            // The chosen slot's previous user name is replaced, so that user no
                            // longer resolves to any booth. If assign.BoothID is 0 the lookup
                            // returns null, and the outer catch logs the failure before any view
                            // update.
                            GetBoothObjectByID(BoothID).UserName = UserName;
                        }
                    }
                    else
                    {
                        // Claims the first unnamed slot, then reads its ID back by looking up the
                        // name just written.
                        GetBoothObject("").UserName = UserName;
                        BoothID = GetBoothObject(UserName).BoothID;
                    }

                }
                else
                {
                    // A user already bound keeps its booth; registering again only refreshes the
                    // view and the Ready status.
                    BoothID = GetBoothObject(UserName).BoothID;
                }

                // The test-call user turns off the test-call menu item of whichever view is
                // active. UnRegisterHandler turns it back on when that user unregisters.
                if (UserName.Equals("TestCall"))
                {
                    // Booth views are chosen by layout and only when the screen view is "Booth
                    // View"; every other combination goes to the grid view objGDV. The 2- and
                    // 4-booth views name their menu item differently from the others.
                    if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                    {

                        objMain.objAVB12.testCallToolStripMenuItem.Enabled = false;
                    }
                    else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                    {

                        objMain.objAVB8.testCallToolStripMenuItem.Enabled = false;

                    }
                    else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                    {
                        objMain.objAVB16.testCallToolStripMenuItem.Enabled = false;

                    }
                    else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                    {

                        objMain.objAVB4.TestCalltoolStripMenuItem1.Enabled = false;

                    }
                    else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                    {
                        objMain.objAVB24.testCallToolStripMenuItem.Enabled = false;
                    }
                    else if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                    {
                        objMain.objAVB2.TestCalltoolStripMenuItem1.Enabled = false;
                    }
                    else
                    {
                        objMain.objGDV.testCallToolStripMenuItem.Enabled = false;
                    }

                }

                // Error here is the local declared in this method, not the class field.
                if (Error.Length == 0)
                {
                    // BoothID 0 means no slot was bound; the view is still told, with an empty
                    // name.
                    if (BoothID > 0)
                    {
                        UpdateBoothStatus(BoothID, UserName, true);
                        // Ready marks the booth as bound and idle; CallStartHandler later changes
                        // it to CallStart.
                        GetBoothObjectByID(BoothID).BoothStatus = "Ready";
                    }
                    else
                    {
                        UpdateBoothStatus(BoothID, "", true);
                    }

                    CLog.LogMessage("Registered username : " + UserName);
                }
                else
                {
                    CLog.LogMessage("Error in Register : " + Error);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Unbinds a user from the visible booth and marks the slot Free. This method does not
        /// clear the slot's in-memory UserName, so a later Register for the same user finds the
        /// same booth. The lookup sits outside any try, so an unknown user throws before anything
        /// changes and OnReceive logs it.
        /// </summary>
        private void UnRegisterHandler(string Payload)
        {
            string Error = "";
            // Name up to the first NUL; a payload without a NUL throws here, before any change is
            // made.
            string UserName = Payload.Substring(0, Payload.IndexOf('\0'));
            int BoothID = GetBoothObject(UserName).BoothID;

            if (UserName.Equals("TestCall"))
            {
                if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                {

                    objMain.objAVB12.testCallToolStripMenuItem.Enabled = true;
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                {

                    objMain.objAVB8.testCallToolStripMenuItem.Enabled = true;

                }
                else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    objMain.objAVB16.testCallToolStripMenuItem.Enabled = true;

                }
                else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                {

                    objMain.objAVB4.TestCalltoolStripMenuItem1.Enabled = true;

                }
                else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    objMain.objAVB24.testCallToolStripMenuItem.Enabled = true;
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    objMain.objAVB2.TestCalltoolStripMenuItem1.Enabled = true;
                }
                else
                {
                    objMain.objGDV.testCallToolStripMenuItem.Enabled = true;
                }
                objMain.TestCallProcess = null;

            }

            if (Error.Length == 0)
            {
                // Layouts of 16, 24 and 32 booths keep showing the user name after unregistering;
                // smaller layouts blank it.
                if (objMain.ViewType != CMain.ViewTypes.rd16booth && objMain.ViewType != CMain.ViewTypes.rd24booth && objMain.ViewType != CMain.ViewTypes.rd32booth)
                {
                    UpdateBoothStatus(BoothID, "", false);
                }
                else
                {
                    UpdateBoothStatus(BoothID, UserName, false);
                }

                // A test-call booth also has its user name cleared in the booths table, through a
                // separate connection opened and closed here.
                if (UserName.Equals("TestCall"))
                {
                    CBooth cb = new CBooth();
                    cb.Connect();
                    cb.UpdateBoothByBoothID("", BoothID, ref Error);
                    cb.DisConnect();
                }
                GetBoothObjectByID(BoothID).BoothStatus = "Free";
            }
            else
            {
                CLog.LogMessage("Error in UnRegister : " + Error);
            }
        }

        /// <summary>
        /// A booth counts as busy while CalledNumber is non-empty. CallStartHandler sets it and a
        /// successfully rated end clears it. BoothID is 1-based, and the scratch field objBooths is
        /// overwritten as a side effect.
        /// </summary>
        private bool CheckForOngoingCallsOnBooth(int BoothID)
        {
            objBooths = (CSBooths)BoothsArray[BoothID - 1];
            if (objBooths.CalledNumber == "" || objBooths.CalledNumber == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Alternative binding path guarded by assign.IsOpen; it returns 0 while the dialog is
        /// marked open. It asks the dialog to place the user in an empty booth, falls back to the
        /// first unnamed slot, and shows the picker only when the resulting ID is 0 or beyond the
        /// slot count. Apart from the early returns of 0, the result is read from assign.BoothID
        /// after a one-second pause, not from the local BoothID.
        /// </summary>
        private int AssignBooth(string UserName)
        {
            if (!assign.IsOpen)
            {
                assign.UserName = UserName;
                int BoothID = assign.AssignUserNameToEmptyBooth(UserName);


                objBooths = (CSBooths)GetBoothObject(UserName);
                if (objBooths == null)
                {
                    objBooths = (CSBooths)GetBoothObject("");
                    BoothID = objBooths.BoothID;
                    if (BoothID == 0)
                    {
                        return 0;
                    }
                    else
                    {
                        objBooths.UserName = UserName;
                    }
                }
                if (BoothID > BoothsArray.Length || BoothID == 0)
                {
                    assign.cboBooths.Items.Clear();
                    for (int i = 1; i <= BoothsArray.Length; i++)
                    {
                        if (CheckForOngoingCallsOnBooth(i) == false)
                        {
                            assign.cboBooths.Items.Add(i.ToString());
                        }
                    }
                    if (assign.cboBooths.Items.Count > 0)
                    {
                        assign.ShowDialog();
                        assign.IsOpen = false;
                    }
                    else
                    {
                        assign.cboBooths.Items.Add(BoothsArray.Length.ToString());
                        assign.ShowDialog();
                        assign.IsOpen = false;
                    }
                }
                System.Threading.Thread.Sleep(1000);
                return assign.BoothID;
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// Returns the booths-table ID for a user. When the search gives 0, it inserts a row first
        /// and then searches again. A result of 0 means the user is neither present nor could be
        /// inserted.
        /// </summary>
        private int InsertNewBooth(string UserName)
        {
            string Error = "";
            CBooth bo = new CBooth();
            bo.Connect();
            int res = bo.SearchBoothByUserName(UserName, ref Error);
            if (res == 0)
            {
                if (bo.AddBooth(UserName))
                {
                    res = bo.SearchBoothByUserName(UserName, ref Error);
                }
            }
            bo.DisConnect();
            return res;
        }
        /// <summary>
        /// Blanks the user name on booths-table rows with an ID above 8 that carry this name, with
        /// single quotes doubled inside the SQL literal. Rows 1 to 8 are left as they are.
        /// </summary>
        private void UpdateBoothDuplicateUser(string UserName)
        {
            CBooth Booth = new CBooth();
            Booth.Connect();
            string sql = "UPDATE " + DBSchema.TBLBOOTHS + " SET " + DBSchema.BOOTH_USERNAME + "='' WHERE (("
                + DBSchema.BOOTH_USERNAME + "='" + (UserName ?? "").Replace("'", "''") + "') AND ("
                + DBSchema.BOOTH_ID + " > 8))";
            Booth.ExecuteNonQuery(sql);
            Booth.DisConnect();
        }

        /// <summary>
        /// Routes a name change to the active view. Booth views also add the ID to RegisteredUsers
        /// or remove it, while the grid view gets RegisterRequest or UnRegisterRequest instead. msg
        /// is the text shown as the booth's user and may be empty. Failures, including those from
        /// RegisteredUsers, are logged and not rethrown.
        /// </summary>
        private void UpdateBoothStatus(int BoothID, string msg, bool IsRegister)
        {
            try
            {
                // The test pairs a layout with "Booth View"; a matching layout under any other
                // screen view uses the grid branch.
                if ((objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View"))
                {
                    if (IsRegister)
                    {
                        objMain.objAVB2.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Add(BoothID, msg);
                    }
                    else
                    {
                        objMain.objAVB2.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Remove(BoothID);
                    }
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    if (IsRegister)
                    {
                        objMain.objAVB4.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Add(BoothID, msg);
                    }
                    else
                    {
                        objMain.objAVB4.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Remove(BoothID);
                    }
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    if (IsRegister)
                    {
                        objMain.objAVB8.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Add(BoothID, msg);
                    }
                    else
                    {
                        objMain.objAVB8.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Remove(BoothID);
                    }
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    if (IsRegister)
                    {
                        objMain.objAVB12.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Add(BoothID, msg);
                    }
                    else
                    {
                        objMain.objAVB12.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Remove(BoothID);
                    }
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                {

                    if (IsRegister)
                    {
                        objMain.objAVB16.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Add(BoothID, msg);
                    }
                    else
                    {
                        objMain.objAVB16.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Remove(BoothID);
                    }
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                {

                    if (IsRegister)
                    {
                        objMain.objAVB24.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Add(BoothID, msg);
                    }
                    else
                    {
                        objMain.objAVB24.UpdateBoothUserName(BoothID, msg);
                        objMain.RegisteredUsers.Remove(BoothID);
                    }
                }
                else
                {
                    // Grid view: the name update is followed by the grid's own register or
                    // unregister bookkeeping in place of RegisteredUsers.
                    if (IsRegister)
                    {
                        objMain.objGDV.UpdateBoothUserName(BoothID, msg);
                        objMain.objGDV.RegisterRequest(BoothID, msg);

                    }
                    else
                    {
                        objMain.objGDV.UpdateBoothUserName(BoothID, msg);
                        objMain.objGDV.UnRegisterRequest(BoothID, msg);

                    }
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Answers a GetIP request with the gateway and next hop for the dialled number. The called
        /// number sits 32 characters into the payload, up to a NUL. The rate sheet gives a gateway
        /// IP and port for the normalized number, and a host name is resolved through DNS. The next
        /// hop rotates through R_OutIPAdd1 to R_OutIPAdd4, or is R_OutIPAdd when all four are
        /// blank. When IsDisabled is non-zero no reply is sent at all.
        /// </summary>
        private void IPRequestHandler(string Payload, byte[] bHandler)
        {
            if (objMain.IsDisabled == 0)
            {

                string CalledNumber = Payload.Substring(32);
                CalledNumber = CalledNumber.Substring(0, CalledNumber.IndexOf('\0'));
                // Normalizing first means the rate sheet is searched with the country-code form of
                // the number.
                CalledNumber = NumberFormation(CalledNumber);

                string Port = "";
                string IP = "";
                try
                {
                    // A failed lookup is logged and leaves IP and Port empty, and the reply is
                    // still attempted. SendGWIPAndPort's int.Parse of the empty port then fails
                    // into its own catch, so no datagram goes out.
                    IP = objRates.GetGWIPPortByNumber(CalledNumber, ref Port);
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                }
                // Text that is not a dotted IPv4 address but is not empty is treated as a host
                // name. GetIPfromURL returns "" if it cannot resolve it.
                if (IsAddressValid(IP.Trim()) == false && IP.Trim().Length > 0)
                {
                    IP = GetIPfromURL(IP.Trim());
                }

                string nexhopIP = "";

                // The round-robin position lives in objMain.OutIPCounter so that it persists
                // across requests. The counter moves to the next slot only when that slot is
                // filled; otherwise it wraps to 1. With slots 1 and 2 set, counter 1 uses slot 1
                // and becomes 2, then counter 2 uses slot 2, finds slot 3 blank and returns to 1.
                if (objConf.R_OutIPAdd1.Length == 0 && objConf.R_OutIPAdd2.Length == 0 && objConf.R_OutIPAdd3.Length == 0 && objConf.R_OutIPAdd4.Length == 0)
                {
                    nexhopIP = objConf.R_OutIPAdd;
                }
                else if (objMain.OutIPCounter == 1)
                {
                    nexhopIP = objConf.R_OutIPAdd1;
                    if (objConf.R_OutIPAdd2.Length != 0)
                        objMain.OutIPCounter = 2;
                    else
                        objMain.OutIPCounter = 1;

                }
                else if (objMain.OutIPCounter == 2)
                {
                    nexhopIP = objConf.R_OutIPAdd2;
                    if (objConf.R_OutIPAdd3.Length != 0)
                        objMain.OutIPCounter = 3;
                    else
                        objMain.OutIPCounter = 1;
                }
                else if (objMain.OutIPCounter == 3)
                {
                    nexhopIP = objConf.R_OutIPAdd3;
                    if (objConf.R_OutIPAdd4.Length != 0)
                        objMain.OutIPCounter = 4;
                    else
                        objMain.OutIPCounter = 1;
                }
                else
                {
                    // Any counter value other than 1 to 3 uses slot 4 and restarts the rotation at
                    // 1.
                    nexhopIP = objConf.R_OutIPAdd4;
                    objMain.OutIPCounter = 1;
                }

                // A non-IP next hop is passed to CMain.checkLocalIP rather than to DNS.
                if (IsAddressValid(nexhopIP.Trim()) == false && nexhopIP.Trim().Length > 0)
                {
                    nexhopIP = objMain.checkLocalIP(nexhopIP.Trim());
                }


                // The next hop is always given the same port that this program listens on.
                int nexthopPort = objMain.LocalSSPort;
                CLog.LogMessage("CalledNumber: " + CalledNumber + " Returned IP: " + IP + ":" + Port + ", " + nexhopIP + ":" + nexthopPort);

                // bHandler is passed so that the reply echoes this request's 2048-byte block.
                SendGWIPAndPort(bHandler, IP, Port, nexhopIP, nexthopPort, CalledNumber);

            }
        }

        /// <summary>
        /// Resolves a host name and returns the first address of the DNS answer as text. An empty
        /// answer or any resolver error gives "", which the caller then forwards as the gateway IP.
        /// </summary>
        private string GetIPfromURL(string BillingURL)
        {

            try
            {
                IPHostEntry hostInfo = Dns.GetHostEntry(BillingURL);
                IPAddress[] arrIp = hostInfo.AddressList;

                if (arrIp.Length > 0)
                {
                    return arrIp[0].ToString();
                }
                else
                {
                    return "";
                }

            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return "";
            }
        }

        public bool IsAddressValid(string addrString)
        {
            try
            {
                string pattern = @"^(?:(?:25[0-5]|2[0-4]\d|[01]\d\d|\d?\d)(?(?=\.?\d)\.)){4}$";

                return Regex.IsMatch(addrString, pattern);
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Handles the trying notification. The user name runs to the first NUL and the called
        /// number starts 96 characters into the payload. An unknown user makes objBooths.BoothID
        /// throw; the inner catch then registers the name and retries. The normalized number and
        /// its destination name are stored on the booth for the ringing, start and end handlers,
        /// and the view resets its timer.
        /// </summary>
        private void CallTryingHandler(string Payload)
        {
            try
            {
                string Error = "";
                string UserName = Payload.Substring(0, Payload.IndexOf('\0'));
                string strCalledNumber = Payload.Substring(96);
                strCalledNumber = strCalledNumber.Substring(0, strCalledNumber.IndexOf('\0'));
                int BoothID = 0;

                objBooths = GetBoothObject(UserName);

                try
                {
                    BoothID = objBooths.BoothID;
                }
                catch
                {
                    // UserName contains no NUL, so RegisterHandler falls back to using the whole
                    // string as the name.
                    RegisterHandler(UserName);
                    objBooths = GetBoothObject(UserName);
                    BoothID = objBooths.BoothID;
                }

                // FormatedNumber set here is what CallStartHandler, CallRingingHandler and Rating
                // use; without a trying message they would see whatever FormatedNumber held
                // before.
                objBooths.FormatedNumber = NumberFormation(strCalledNumber);

                // The destination name comes from the normalized number and is displayed again by
                // CallRingingHandler and CallStartHandler.
                string DestName = objRates.GetDestNameByNumber(objBooths.FormatedNumber);
                objBooths.DestName = DestName;



                // Booth views receive this empty text as their call-history update; only the grid
                // branch fills it in.
                string Call_Status = "";


                if (Error.Length == 0)
                {
                    if (BoothID > 0)
                    {
                        try
                        {
                            // Each booth view resets its timer for this booth before the history
                            // update, following the same layout-plus-"Booth View" rule as
                            // UpdateBoothStatus.
                            if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB2.InitializeTimer(BoothID);
                                objMain.objAVB2.UpdateBoothCallHistory(BoothID, Call_Status);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB4.InitializeTimer(BoothID);
                                objMain.objAVB4.UpdateBoothCallHistory(BoothID, Call_Status);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB8.InitializeTimer(BoothID);
                                objMain.objAVB8.UpdateBoothCallHistory(BoothID, Call_Status);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB12.InitializeTimer(BoothID);
                                objMain.objAVB12.UpdateBoothCallHistory(BoothID, Call_Status);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB16.InitializeTimer(BoothID);
                                objMain.objAVB16.UpdateBoothCallHistory(BoothID, Call_Status);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB24.InitializeTimer(BoothID);
                                objMain.objAVB24.UpdateBoothCallHistory(BoothID, Call_Status);
                            }
                            else
                            {
                                // Grid line: the current booth status, the called number as
                                // received and the destination, separated by colons.
                                Call_Status = objBooths.BoothStatus + ":" + strCalledNumber + ":" + DestName;
                                objMain.objGDV.InitializeTimer(BoothID);
                                objMain.objGDV.UpdateCallStatus(UserName, Call_Status);
                            }
                        }
                        catch (Exception ex)
                        {
                            CLog.LogException(ex);
                        }

                    }
                }
                else
                {
                    CLog.LogMessage("Error in Trying : " + Error);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }
        /// <summary>
        /// Marks the booth Ringing and shows the number and destination that CallTryingHandler
        /// stored. An unknown user makes objBooths throw, and the outer catch logs it with nothing
        /// changed.
        /// </summary>
        private void CallRingingHandler(string Payload)
        {
            try
            {
                string Error = "";
                string UserName = Payload.Substring(0, Payload.IndexOf('\0'));
                string strCalledNumber = Payload.Substring((96));
                strCalledNumber = strCalledNumber.Substring(0, strCalledNumber.IndexOf('\0'));
                CRates Rates = new CRates();

                objBooths = GetBoothObject(UserName);
                // Set before the view update so that the grid line reports Ringing.
                objBooths.BoothStatus = "Ringing";
                int BoothID = objBooths.BoothID;
                string DestName = objBooths.DestName;

                // Two-line text for booth views: the localized ringing label with the number, then
                // the destination.
                string DisplayTxt = CMain.ParseXMLTag("RingingAt") + objBooths.FormatedNumber + "\n" + CMain.ParseXMLTag("Destination") + ":" + DestName;

                if (Error.Length == 0)
                {
                    if (BoothID > 0)
                    {
                        try
                        {
                            if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                            {

                                objMain.objAVB2.UpdateBoothCallHistory(BoothID, DisplayTxt);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                            {

                                objMain.objAVB4.UpdateBoothCallHistory(BoothID, DisplayTxt);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB8.UpdateBoothCallHistory(BoothID, DisplayTxt);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB12.UpdateBoothCallHistory(BoothID, DisplayTxt);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB16.UpdateBoothCallHistory(BoothID, DisplayTxt);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB24.UpdateBoothCallHistory(BoothID, DisplayTxt);

                            }
                            else
                            {
                                // The grid line reads "Ringing:number:destination", because
                                // BoothStatus was just set.
                                string CallStatus = objBooths.BoothStatus + ":" + objBooths.FormatedNumber + ":" + DestName;
                                objMain.objGDV.UpdateCallStatus(UserName, CallStatus);

                            }
                        }
                        catch (Exception ex)
                        {
                            CLog.LogException(ex);
                        }

                    }
                }
                else
                {
                    CLog.LogMessage("Error in Ringing : " + Error);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Final charge for a finished call, returned as text rounded up to CMain.decimalpoint
        /// places. Calls shorter than R_MinDuration are billed as 0 seconds, so they still pay
        /// ConnCharges. Otherwise FirstInterval seconds are the minimum, and longer calls round up
        /// to a multiple of SecondInterval counted from zero. The per-minute amount is taxed
        /// according to R_TaxType, ConnCharges is added untaxed, and the sum is rounded up.
        /// </summary>
        public string CalculateCallEndRate(int Duration, decimal RatePerMinute, int FirstInterval, int SecondInterval, decimal ConnCharges, ref decimal tax1, ref decimal tax2)
        {
            int MinDuration = objMain.obj.R_MinDuration;
            if (Duration < MinDuration)
                Duration = 0;
            decimal Amount = 0;
            long Reminder = 0;
            // Example: 65 s with FirstInterval 60 and SecondInterval 30 leaves remainder 5, so 65
            // + 30 - 5 = 90 s, while 20 s with FirstInterval 60 becomes 60 s. With a
            // SecondInterval of 0, any call longer than FirstInterval is billed at exactly
            // FirstInterval.
            if (Duration > FirstInterval && SecondInterval > 0)
            {
                Math.DivRem(Duration, SecondInterval, out Reminder);
                if (Reminder > 0)
                {
                    Duration = (Duration + SecondInterval) - int.Parse(Reminder.ToString());
                }
            }
            else if (Duration > 0)
            {
                Duration = FirstInterval;
            }
            else
            {
                Duration = 0;
            }
            // At 0.10 per minute, 90 s gives 0.15 before taxes.
            Amount = (RatePerMinute * (decimal)Duration) / 60;

            // Compounded applies tax2 to amount plus tax1, and Simple applies both taxes to the
            // bare amount. With Tax1 10 and Tax2 5 on 0.15, that is 0.015 plus 0.00825 or 0.0075
            // respectively. Any other R_TaxType leaves tax1 and tax2 at whatever the caller passed
            // in.
            if (objMain.obj.R_TaxType == "Compounded")
            {
                tax1 = (Amount * objMain.obj.R_Tax1) / 100;
                tax2 = ((tax1 + Amount) * objMain.obj.R_Tax2) / 100;
            }
            else if (objMain.obj.R_TaxType == "Simple")
            {
                tax1 = (Amount * objMain.obj.R_Tax1) / 100;
                tax2 = (Amount * objMain.obj.R_Tax2) / 100;
            }
            Amount = Amount + ConnCharges + tax1 + tax2;
            // Rounds up, never down: with decimalpoint 2, 0.17325 becomes ceiling(17.325) / 100 =
            // 0.18. The following Math.Round leaves the already rounded-up value unchanged.
            Amount = Math.Ceiling(Amount * decimal.Parse(Math.Pow(10, CMain.decimalpoint).ToString())) / decimal.Parse(Math.Pow(10, CMain.decimalpoint).ToString());
            return Math.Round(Amount, CMain.decimalpoint).ToString();
        }

        /// <summary>
        /// Same interval rounding, taxes and rounding up as CalculateCallEndRate, but without the
        /// R_MinDuration cut-off, and the taxes stay local. CallStartHandler and
        /// CheckBalancehandler pass FirstInterval as the duration, which prices exactly the first
        /// billing block.
        /// </summary>
        public string CalculateCallRate(int Duration, decimal RatePerMinute, int FirstInterval, int SecondInterval, decimal ConnCharges)
        {
            decimal Amount = 0;
            decimal tax1 = 0, tax2 = 0;
            long Reminder = 0;
            if (Duration > FirstInterval && SecondInterval > 0)
            {
                Math.DivRem(Duration, SecondInterval, out Reminder);
                if (Reminder > 0)
                {
                    Duration = (Duration + SecondInterval) - int.Parse(Reminder.ToString());
                }
            }
            else if (Duration > 0)
            {
                Duration = FirstInterval;
            }
            else
            {
                Duration = 0;
            }
            Amount = (RatePerMinute * (decimal)Duration) / 60;

            if (objMain.obj.R_TaxType == "Compounded")
            {
                tax1 = (Amount * objMain.obj.R_Tax1) / 100;
                tax2 = ((tax1 + Amount) * objMain.obj.R_Tax2) / 100;
            }
            else if (objMain.obj.R_TaxType == "Simple")
            {
                tax1 = (Amount * objMain.obj.R_Tax1) / 100;
                tax2 = (Amount * objMain.obj.R_Tax2) / 100;
            }
            Amount = Amount + ConnCharges + tax1 + tax2;
            Amount = Math.Ceiling(Amount * decimal.Parse(Math.Pow(10, CMain.decimalpoint).ToString())) / decimal.Parse(Math.Pow(10, CMain.decimalpoint).ToString());
            return Math.Round(Amount, CMain.decimalpoint).ToString();
        }

        /// <summary>
        /// Starts billing for a call. It parses the user name, the called number (characters 64 to
        /// 127) and the conference ID (128 to 427), each cut at its first NUL, and stores them with
        /// the start time on the booth. After writing the booth status to the database, prepaid
        /// booths are checked to cover unpaid charges plus the first billing block. If they do, the
        /// booth becomes CallStart and its view timer starts; otherwise the call is cleared through
        /// the softswitch and a low-balance message is shown.
        /// </summary>
        private void CallStartHandler(string Payload)
        {
            try
            {
                int FirstInterval = 0;
                int SecondInterval = 0;
                decimal RatePerMinute = new decimal(0);
                decimal ConnCharges = new decimal(0);
                DateTime dtCallStart = DateTime.Now;
                string UserName = Payload.Substring(0, Payload.IndexOf('\0'));
                // A field with no NUL inside its width makes IndexOf return -1 and Substring
                // throw, which the outer catch logs before the booth is touched.
                string strCalledNumber = Payload.Substring(64, (Payload.Substring(64, 64)).IndexOf('\0'));
                string strConfID = Payload.Substring(128, (Payload.Substring(128, 300)).IndexOf('\0'));
                objBooths = GetBoothObject(UserName);
                int BoothID = objBooths.BoothID;

                objBooths.CalledNumber = strCalledNumber;
                objBooths.ConfID = strConfID;
                // When no duration is supplied, Rating later measures the call from this local
                // time.
                objBooths.StartTime = dtCallStart;
                // Resets the class-level Error so that a failure left by earlier work does not
                // block this call; UpdateBoothStatusByBoothID may set it again.
                Error = "";

                if (Error.Length == 0)
                {
                    if (BoothID > 0)
                    {
                        // Disconnecting first means every update runs on a newly opened
                        // connection, and that connection is closed again right after the write.
                        boothstatus.DisConnect();
                        if (boothstatus.IsConnected() == false)
                        {
                            boothstatus.Connect();
                        }
                        // Writes user, booth, number, conference ID and start time to the
                        // booth-status store; RecalculateCalls reads user, number and conference
                        // ID back per booth from that store.
                        boothstatus.UpdateBoothStatusByBoothID(UserName, BoothID,
                                            strCalledNumber, strConfID,
                                            dtCallStart, ref Error);

                        boothstatus.DisConnect();
                        // Prices FormatedNumber, stored by CallTryingHandler, rather than the raw
                        // number just parsed.
                        objRates.GetRateByCalledNumber(objBooths.FormatedNumber, ref RatePerMinute, ref FirstInterval, ref SecondInterval, ref ConnCharges);

                        decimal CallCost = 0;
                        decimal left = 0;
                        // Only prepaid booths are checked; for any other booth type left stays 0
                        // and the call proceeds. Example: balance 5.00, unpaid 4.90 and a first
                        // block costing 0.20 give left = -0.10, so the call is cleared.
                        if (objBooths.BoothType.Equals("Prepaid"))
                        {
                            CallCost = decimal.Parse(CalculateCallRate(FirstInterval, RatePerMinute, FirstInterval, SecondInterval, ConnCharges));
                            left = objBooths.PrepaidBalance - (objBooths.UnpaidAmount + CallCost);
                        }
                        if (Error.Length == 0 && left >= 0)
                        {
                            // CallEndHandler and CallEndbyCallshop rate a call only while the
                            // status is CallStart, so a call refused here never produces a call
                            // record.
                            objBooths.BoothStatus = "CallStart";

                            string strDisplay = "";
                            string DestName = objBooths.DestName;
                            // An empty destination is shown as "Unknown" in the display text only;
                            // objBooths.DestName stays empty.
                            if (DestName.Trim().Length == 0)
                            {
                                DestName = "Unknown";
                            }
                            // The four-line booth text uses the current local time (format "T") as
                            // the displayed start, read separately from dtCallStart.
                            if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                            {

                                strDisplay += CMain.ParseXMLTag("Destination") + ": " + DestName + "\n";
                                strDisplay += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                strDisplay += CMain.ParseXMLTag("StartTime") + ": " + System.DateTime.Now.ToString("T") + "\n";
                                objMain.objAVB2.UpdateBoothCallHistory(BoothID, strDisplay);
                                objMain.objAVB2.StartBoothTimer(BoothID, true, RatePerMinute, FirstInterval, SecondInterval, ConnCharges);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                            {

                                strDisplay += CMain.ParseXMLTag("Destination") + ": " + DestName + "\n";
                                strDisplay += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                strDisplay += CMain.ParseXMLTag("StartTime") + ": " + System.DateTime.Now.ToString("T") + "\n";
                                objMain.objAVB4.UpdateBoothCallHistory(BoothID, strDisplay);
                                objMain.objAVB4.StartBoothTimer(BoothID, true, RatePerMinute, FirstInterval, SecondInterval, ConnCharges);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                strDisplay += CMain.ParseXMLTag("Destination") + ": " + DestName + "\n";
                                strDisplay += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                strDisplay += CMain.ParseXMLTag("StartTime") + ": " + System.DateTime.Now.ToString("T") + "\n";
                                objMain.objAVB8.UpdateBoothCallHistory(BoothID, strDisplay);
                                objMain.objAVB8.StartBoothTimer(BoothID, true, RatePerMinute, FirstInterval, SecondInterval, ConnCharges);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                strDisplay += CMain.ParseXMLTag("Destination") + ": " + DestName + "\n";
                                strDisplay += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                strDisplay += CMain.ParseXMLTag("StartTime") + ": " + System.DateTime.Now.ToString("T") + "\n";
                                objMain.objAVB12.UpdateBoothCallHistory(BoothID, strDisplay);
                                objMain.objAVB12.StartBoothTimer(BoothID, true, RatePerMinute, FirstInterval, SecondInterval, ConnCharges);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                strDisplay += CMain.ParseXMLTag("Destination") + ": " + DestName + "\n";
                                strDisplay += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                strDisplay += CMain.ParseXMLTag("StartTime") + ": " + System.DateTime.Now.ToString("T") + "\n";
                                objMain.objAVB16.UpdateBoothCallHistory(BoothID, strDisplay);
                                objMain.objAVB16.StartBoothTimer(BoothID, true, RatePerMinute, FirstInterval, SecondInterval, ConnCharges);

                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                strDisplay += CMain.ParseXMLTag("Destination") + ": " + DestName + "\n";
                                strDisplay += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                strDisplay += CMain.ParseXMLTag("StartTime") + ": " + System.DateTime.Now.ToString("T") + "\n";
                                objMain.objAVB24.UpdateBoothCallHistory(BoothID, strDisplay);
                                objMain.objAVB24.StartBoothTimer(BoothID, true, RatePerMinute, FirstInterval, SecondInterval, ConnCharges);

                            }
                            else
                            {
                                // The grid view gets a colon-separated "Busy" status line instead
                                // of the multi-line booth text.
                                strDisplay += "Busy :" + objBooths.FormatedNumber + ":" + DestName;
                                objMain.objGDV.UpdateCallStatus(UserName, strDisplay);
                                objMain.objGDV.StartBoothTimer(BoothID, true, RatePerMinute, FirstInterval, SecondInterval, ConnCharges);

                            }
                        }
                        else
                        {
                            // Waits half a second before asking the softswitch to drop the call by
                            // its ConfID. BoothStatus is not changed on this path.
                            System.Threading.Thread.Sleep(500);
                            ClearThisBooth(objBooths.ConfID);
                            if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB2.ShowBlncMsg2Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB4.ShowBlncMsg4Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB8.ShowBlncMsg8Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB12.ShowBlncMsg12Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB16.ShowBlncMsg16Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB24.ShowBlncMsg24Booths(BoothID);
                            }
                            else
                            {
                                objMain.objGDV.ShowBlncMsgGrid(BoothID);
                            }
                        }

                    }
                }
                else
                {
                    CLog.LogMessage("Error in Call Start : " + Error);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }

        /// <summary>
        /// Same prepaid sufficiency test as CallStartHandler, without touching the database or the
        /// call display. It records the conference ID, prices the first billing block of
        /// FormatedNumber, and returns true when balance minus unpaid charges and that cost stays
        /// at zero or above. On a shortfall it clears the call and shows the low-balance message
        /// before returning false. The test also reads the class-level Error as last set elsewhere.
        /// </summary>
        private bool CheckBalancehandler(string Payload)
        {
            try
            {
                int FirstInterval = 0;
                int SecondInterval = 0;
                decimal RatePerMinute = new decimal(0);
                decimal ConnCharges = new decimal(0);
                string UserName = Payload.Substring(0, Payload.IndexOf('\0'));
                string strConfID = Payload.Substring(128, (Payload.Substring(128, 300)).IndexOf('\0'));
                objBooths = GetBoothObject(UserName);
                int BoothID = objBooths.BoothID;
                objBooths.ConfID = strConfID;


                if (Error.Length == 0)
                {
                    if (BoothID > 0)
                    {

                        objRates.GetRateByCalledNumber(objBooths.FormatedNumber, ref RatePerMinute, ref FirstInterval, ref SecondInterval, ref ConnCharges);
                        decimal CallCost = 0;
                        decimal left = 0;
                        if (objBooths.BoothType.Equals("Prepaid"))
                        {
                            CallCost = decimal.Parse(CalculateCallRate(FirstInterval, RatePerMinute, FirstInterval, SecondInterval, ConnCharges));
                            left = objBooths.PrepaidBalance - (objBooths.UnpaidAmount + CallCost);
                        }
                        if (Error.Length == 0 && left >= 0)
                        {
                            return true;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(500);
                            ClearThisBooth(objBooths.ConfID);
                            if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB2.ShowBlncMsg2Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB4.ShowBlncMsg4Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB8.ShowBlncMsg8Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB12.ShowBlncMsg12Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB16.ShowBlncMsg16Booths(BoothID);
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB24.ShowBlncMsg24Booths(BoothID);
                            }
                            else
                            {
                                objMain.objGDV.ShowBlncMsgGrid(BoothID);
                            }
                        }

                        return false;
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                {

                    return false;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);

                return false;
            }
        }

        /// <summary>
        /// Closes a call reported by the softswitch. The fields are user name, called number (64 to
        /// 127), conference ID (128 to 427) and disconnect reason (428 to 491), each up to its
        /// first NUL. Only a booth in CallStart is rated. A call record is then written, and the
        /// booth is set Ready with its unpaid count, amount and duration increased and its per-call
        /// fields cleared. Except for the early return after a failed rating, the view finally
        /// reloads the booth's unpaid calls.
        /// </summary>
        private void CallEndHandler(string Payload)
        {

            string UserName = Payload.Substring(0, Payload.IndexOf('\0'));
            string CalledNumber = Payload.Substring(64, (Payload.Substring(64, 64)).IndexOf('\0'));
            string ConfID = Payload.Substring(128, (Payload.Substring(128, 300)).IndexOf('\0'));
            string DisconnectReason = Payload.Substring(428, Payload.Substring(428, 64).IndexOf('\0'));
            // Known softswitch phrases become localized text; anything else is shown as received.
            DisconnectReason = GetTerminationCause(DisconnectReason);

            DateTime CallerEndedAt;
            CallerEndedAt = default(System.DateTime);
            CallerEndedAt = System.DateTime.Now;

            // The currency text for the display comes from the global configuration object, not
            // from objMain.obj.
            string Currency = CConfiguration.m_objConfig.Currency;
            int CallDuration = 0;
            int DestID = 0;

            string Prefix = "";
            string DestName = "";
            string TimeClose = "";
            int RoundedSessionTime = 0;
            decimal ProviderCallCharges = new decimal(0);
            decimal CallCharges = new decimal(0);
            decimal tax1 = new decimal(0);
            decimal tax2 = new decimal(0);
            // The lookup sits outside the try, so an unknown user throws to OnReceive before any
            // display change.
            objBooths = GetBoothObject(UserName);
            int BoothID = objBooths.BoothID;
            try
            {
                // Calls that were refused for balance, only rang, or were already ended are not in
                // CallStart, and go straight to the unpaid-calls refresh.
                if (objBooths.BoothStatus.Equals("CallStart"))
                {
                    if (BoothID > 0)
                    {

                        // Rating supplies duration, rounded time, customer and provider charges,
                        // prefix, destination and close time. CallDuration starts at 0, so Rating
                        // derives it from the stored StartTime.
                        if (Rating(UserName, CalledNumber, ref CallDuration, ref CallCharges, ref RoundedSessionTime, ref ProviderCallCharges, ref Prefix, ref DestID, ref DestName, ref TimeClose, CallerEndedAt, ref tax1, ref tax2))
                        {
                            CCalls CallInstance = new CCalls();
                            // If Connect reports failure, the helper disconnects and connects once
                            // more before the record is filled in.
                            if (!CallInstance.Connect())
                            {
                                CallInstance.DisConnect();
                                CallInstance.Connect();
                            }
                            CallInstance.DestId = DestID;
                            CallInstance.ConfID = ConfID;
                            CallInstance.UserName = UserName;
                            CallInstance.BoothId = BoothID;
                            CallInstance.Prefix = Prefix;
                            CallInstance.CalledNumber = CalledNumber;
                            CallInstance.IPAddress = "";
                            CallInstance.ActualSessionTime = CallDuration;
                            CallInstance.RoundedSessionTime = int.Parse(RoundedSessionTime.ToString());
                            CallInstance.TerminationCause = DisconnectReason;
                            CallInstance.ProviderCallCharges = ProviderCallCharges;
                            CallInstance.CallCharges = CallCharges;
                            CallInstance.DestName = DestName;
                            CallInstance.Tax1 = tax1;
                            CallInstance.Tax2 = tax2;
                            CallInstance.Calls_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);
                            // Booth totals and views are updated only after the call record has
                            // been stored.
                            if (CallInstance.Add())
                            {
                                string DisplayTxt = "";
                                DisplayTxt = CMain.ParseXMLTag("LastCallDetails") + "\n";
                                if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                                {

                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    // The charge is shown rounded to CMain.decimalpoint places,
                                    // with the configured currency text in front.
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB2.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    // Every rated call adds one to the unpaid count, even when its
                                    // charge is 0.
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    // Free calls leave an empty history text instead of the
                                    // details block.
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB2.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB2.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB4.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB4.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB4.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                                {

                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB8.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB8.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB8.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB12.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB12.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB12.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB16.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB16.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB16.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB24.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB24.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB24.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else
                                {

                                    objMain.objGDV.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    // The grid view waits two seconds before its line
                                    // "Ready:number:destination:seconds:charge" replaces the call
                                    // status.
                                    System.Threading.Thread.Sleep(2000);
                                    DisplayTxt = "Ready" + ":" + objBooths.FormatedNumber + ":" + DestName + ":" + RoundedSessionTime + ":" + System.Math.Round(CallCharges, CMain.decimalpoint);

                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objGDV.UpdateCallStatus(UserName, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objGDV.UpdateCallStatus(UserName, "");
                                    }
                                }
                                // Adds the charge at the displayed precision, so the booth total
                                // matches the per-call amounts shown.
                                objBooths.UnpaidAmount = objBooths.UnpaidAmount + System.Math.Round(CallCharges, CMain.decimalpoint);
                                objBooths.CallDuration = objBooths.CallDuration + double.Parse(RoundedSessionTime.ToString());
                                // Clearing CalledNumber makes CheckForOngoingCallsOnBooth treat
                                // the booth as idle again. Clearing FormatedNumber means the next
                                // call needs a new trying message before it is priced.
                                objBooths.CalledNumber = "";
                                objBooths.ConfID = "";
                                objBooths.DestName = "";
                                objBooths.AllocatedTime = 0;


                                objBooths.FormatedNumber = "";
                                // The view's timer is reinitialized for the next call, as
                                // CallTryingHandler does at the start of one.
                                if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB2.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB4.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB8.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB12.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB16.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB24.InitializeTimer(BoothID);
                                }
                                else
                                {
                                    objMain.objGDV.InitializeTimer(BoothID);
                                }
                            }
                        }
                        else
                        {
                            // Failed rating. Rating returns false for a missing start time or a
                            // non-positive duration, normally leaving CallCharges at 0, so views
                            // show the disconnect reason instead of charges. The booth's status
                            // and call fields are left as they were, and the method returns
                            // without the unpaid-calls refresh.
                            string DisplayTxt = "";
                            DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                            DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                            // The 2-booth branch shows only the number and the duration; the other
                            // views append a charges line.
                            if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB2.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB2.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB2.UpdateBoothCallHistory(BoothID, DisconnectReason);
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB4.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB4.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB4.UpdateBoothCallHistory(BoothID, DisconnectReason);
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB8.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB8.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB8.UpdateBoothCallHistory(BoothID, DisconnectReason);
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB12.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB12.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB12.UpdateBoothCallHistory(BoothID, DisconnectReason);
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB16.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB16.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB16.UpdateBoothCallHistory(BoothID, DisconnectReason);
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB24.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB24.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB24.UpdateBoothCallHistory(BoothID, DisconnectReason);
                                }
                            }
                            else
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objGDV.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    DisplayTxt += "Ready :" + objBooths.FormatedNumber + ":" + DestName;
                                    objMain.objGDV.UpdateCallStatus(UserName, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objGDV.UpdateCallStatus(UserName, DisconnectReason);
                                }
                            }
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            // Half a second after the update, the view reloads its unpaid calls for the booth.
            // This also runs after an exception logged by the catch.
            System.Threading.Thread.Sleep(500);
            if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB2.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB4.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB8.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB12.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB16.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB24.GetUnPaidCalls(BoothID, "");
            }
            else
            {
                objMain.objGDV.GetUnPaidCalls(BoothID, "");
            }
        }

        /// <summary>
        /// Operator-initiated counterpart of CallEndHandler, taking the fields as arguments. It
        /// rates and records the call the same way with an empty termination cause, and after a
        /// failed rating shows an empty history line instead of a disconnect reason. The booth has
        /// to be in CallStart, and the lookup sits outside the try, so an unknown user throws to
        /// the caller.
        /// </summary>
        public void CallEndbyCallshop(string UserName, string CalledNumber, string ConfID)
        {
            DateTime CallerEndedAt;
            CallerEndedAt = default(System.DateTime);
            CallerEndedAt = System.DateTime.Now;

            string Currency = CConfiguration.m_objConfig.Currency;
            int CallDuration = 0;
            int DestID = 0;

            string Prefix = "";
            string DestName = "";
            string TimeClose = "";
            int RoundedSessionTime = 0;
            decimal ProviderCallCharges = new decimal(0);
            decimal CallCharges = new decimal(0);
            decimal tax1 = new decimal(0);
            decimal tax2 = new decimal(0);
            objBooths = GetBoothObject(UserName);
            int BoothID = objBooths.BoothID;
            try
            {
                if (objBooths.BoothStatus.Equals("CallStart"))
                {
                    if (BoothID > 0)
                    {

                        if (Rating(UserName, CalledNumber, ref CallDuration, ref CallCharges, ref RoundedSessionTime, ref ProviderCallCharges, ref Prefix, ref DestID, ref DestName, ref TimeClose, CallerEndedAt, ref tax1, ref tax2))
                        {
                            CCalls CallInstance = new CCalls();
                            if (!CallInstance.Connect())
                            {
                                CallInstance.DisConnect();
                                CallInstance.Connect();
                            }
                            CallInstance.DestId = DestID;
                            CallInstance.ConfID = ConfID;
                            CallInstance.UserName = UserName;
                            CallInstance.BoothId = BoothID;
                            CallInstance.Prefix = Prefix;
                            CallInstance.CalledNumber = CalledNumber;
                            CallInstance.IPAddress = "";
                            CallInstance.ActualSessionTime = CallDuration;
                            CallInstance.RoundedSessionTime = int.Parse(RoundedSessionTime.ToString());
                            CallInstance.TerminationCause = "";
                            CallInstance.ProviderCallCharges = ProviderCallCharges;
                            CallInstance.CallCharges = CallCharges;
                            CallInstance.DestName = DestName;
                            CallInstance.Tax1 = tax1;
                            CallInstance.Tax2 = tax2;
                            CallInstance.Calls_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);
                            // View updates, totals and field clearing from here on follow
                            // CallEndHandler step for step.
                            if (CallInstance.Add())
                            {

                                string DisplayTxt = "";
                                DisplayTxt = CMain.ParseXMLTag("LastCallDetails") + "\n";
                                if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                                {

                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB2.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB2.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB2.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                                {

                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB4.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB4.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB4.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                                {

                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB8.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB8.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB8.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB12.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB12.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB12.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB16.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB16.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB16.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                                    DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                                    if (TimeClose.Length > 0)
                                    {
                                        DisplayTxt += CMain.ParseXMLTag("TimeClose") + ": " + TimeClose + "\n";
                                    }
                                    DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                    objMain.objAVB24.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objAVB24.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objAVB24.UpdateBoothCallHistory(BoothID, "");
                                    }

                                }
                                else
                                {
                                    // The grid view waits two seconds here as well before writing
                                    // its Ready line.
                                    objMain.objGDV.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                    objBooths.BoothStatus = "Ready";
                                    objBooths.UnpaidCalls = objBooths.UnpaidCalls + 1;
                                    System.Threading.Thread.Sleep(2000);
                                    DisplayTxt = "Ready" + ":" + objBooths.FormatedNumber + ":" + DestName + ":" + RoundedSessionTime + ":" + System.Math.Round(CallCharges, CMain.decimalpoint);

                                    if (CallCharges > new decimal(0))
                                    {
                                        objMain.objGDV.UpdateCallStatus(UserName, DisplayTxt);
                                    }
                                    else
                                    {
                                        objMain.objGDV.UpdateCallStatus(UserName, "");
                                    }
                                }
                                objBooths.UnpaidAmount = objBooths.UnpaidAmount + System.Math.Round(CallCharges, CMain.decimalpoint);
                                objBooths.CallDuration = objBooths.CallDuration + double.Parse(RoundedSessionTime.ToString());
                                objBooths.CalledNumber = "";
                                objBooths.ConfID = "";
                                objBooths.DestName = "";
                                objBooths.AllocatedTime = 0;


                                objBooths.FormatedNumber = "";
                                if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB2.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB4.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB8.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB12.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB16.InitializeTimer(BoothID);
                                }
                                else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                                {
                                    objMain.objAVB24.InitializeTimer(BoothID);
                                }
                                else
                                {
                                    objMain.objGDV.InitializeTimer(BoothID);
                                }
                            }
                        }
                        else
                        {
                            // Rating failed: views get the number and duration, with a charges
                            // line added by all but the 2-booth view, and the method returns
                            // before the unpaid-calls refresh.
                            string DisplayTxt = "";
                            DisplayTxt += CMain.ParseXMLTag("CalledNo") + ": " + objBooths.FormatedNumber + "\n";
                            DisplayTxt += CMain.ParseXMLTag("ChargedDuration") + ": " + ConvertToTime(RoundedSessionTime) + "\n";
                            if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                objMain.objAVB2.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB2.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB2.UpdateBoothCallHistory(BoothID, "");
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB4.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB4.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB4.UpdateBoothCallHistory(BoothID, "");
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB8.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB8.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB8.UpdateBoothCallHistory(BoothID, "");
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB12.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB12.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB12.UpdateBoothCallHistory(BoothID, "");
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB16.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB16.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB16.UpdateBoothCallHistory(BoothID, "");
                                }
                            }
                            else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objAVB24.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    objMain.objAVB24.UpdateBoothCallHistory(BoothID, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objAVB24.UpdateBoothCallHistory(BoothID, "");
                                }
                            }
                            else
                            {
                                DisplayTxt += CMain.ParseXMLTag("CallCharges") + ": " + Currency + " " + System.Math.Round(CallCharges, CMain.decimalpoint) + "\n";
                                objMain.objGDV.StartBoothTimer(BoothID, false, new decimal(0), 0, 0, new decimal(0));
                                if (CallCharges > new decimal(0))
                                {
                                    DisplayTxt += "Ready :" + objBooths.FormatedNumber + ":" + DestName;
                                    objMain.objGDV.UpdateCallStatus(UserName, DisplayTxt);
                                }
                                else
                                {
                                    objMain.objGDV.UpdateCallStatus(UserName, "");
                                }
                            }
                            return;
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            // Reached after a stored call record, when the booth was not in CallStart, or after an
            // exception logged by the catch.
            System.Threading.Thread.Sleep(500);
            if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB2.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB4.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB8.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB12.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB16.GetUnPaidCalls(BoothID, "");
            }
            else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
            {
                objMain.objAVB24.GetUnPaidCalls(BoothID, "");
            }
            else
            {
                objMain.objGDV.GetUnPaidCalls(BoothID, "");
            }

        }

        /// <summary>
        /// Rates calls that the booth-status store still lists, for booths 1 to AllowedCalls. For
        /// each booth with a conference ID and a positive stored duration, it rates the call,
        /// inserts a call record and resets the status row. Rating receives the stored duration, so
        /// it does not need the in-memory StartTime. It still needs an in-memory booth holding that
        /// user name; otherwise Rating's catch returns false and the booth is skipped.
        /// </summary>
        public void RecalculateCalls()
        {
            DateTime CallerEndedAt;
            CallerEndedAt = default(System.DateTime);
            CallerEndedAt = System.DateTime.Now;

            CRates Rates = new CRates();
            string Currency = CConfiguration.m_objConfig.Currency;
            boothstatus.Connect();
            // AllowedCalls has to parse as an int. IDs above BoothsArray.Length make
            // GetBoothObjectByID log and return null, but rating goes by user name, so those rows
            // are still examined.
            for (int i = 1; i <= int.Parse(objMain.AllowedCalls); i++)
            {
                string Prefix = "";
                string DestName = "";
                string TerminationCause = "";
                int DestID = 0;
                int Duration = 0;
                int RoundedSessionTime = 0;
                decimal ProviderCallCharges = new decimal(0);
                decimal CallCharges = new decimal(0);
                decimal tax1 = new decimal(0);
                decimal tax2 = new decimal(0);
                objBooths = GetBoothObjectByID(i);
                string CallNotEnd_UserName = boothstatus.GetBoothUserNameByID(i);
                string CallNotEnd_CalledNumber = boothstatus.GetCalledNumberByID(i);
                string CallNotEnd_ConfID = boothstatus.GetConfIDbyID(i);
                string CallNotEnd_DestName = "";
                // A row with this specific called number and no user name is attributed to the
                // TestCall user, so it is rated against the booth registered as TestCall.
                if (CallNotEnd_CalledNumber.Equals("12135550100") && CallNotEnd_UserName == "")
                {
                    CallNotEnd_UserName = "TestCall";
                }

                Duration = boothstatus.GetActualDuration(i);

                try
                {
                    // Rows without a conference ID, or with a duration of 0, are left untouched.
                    if (CallNotEnd_ConfID.Length > 0 && Duration > 0)
                    {
                        if (Rating(CallNotEnd_UserName, CallNotEnd_CalledNumber, ref Duration, ref CallCharges, ref RoundedSessionTime, ref ProviderCallCharges, ref Prefix, ref DestID, ref DestName, ref TerminationCause, CallerEndedAt, ref tax1, ref tax2))
                        {
                            CCalls CallInstance = new CCalls();
                            CallInstance.Connect();
                            CallInstance.DestId = DestID;
                            CallInstance.ConfID = CallNotEnd_ConfID;
                            CallInstance.UserName = CallNotEnd_UserName;
                            CallInstance.BoothId = i;
                            CallInstance.Prefix = Prefix;
                            CallInstance.CalledNumber = CallNotEnd_CalledNumber;
                            CallInstance.IPAddress = "";
                            CallInstance.ActualSessionTime = Duration;
                            CallInstance.RoundedSessionTime = int.Parse(RoundedSessionTime.ToString());
                            CallInstance.TerminationCause = CallNotEnd_DestName;
                            CallInstance.ProviderCallCharges = ProviderCallCharges;
                            CallInstance.CallCharges = CallCharges;
                            CallInstance.DestName = DestName;
                            CallInstance.Calls_UserID = objUsers.GetIDbyUserName(CMain.UserLoginID);
                            if (CallInstance.Add())
                            {
                                // The status row is reset only after the call record is stored, so
                                // a failed insert leaves the row in place for a later run.
                                boothstatus.ResetBoothStatus(CallNotEnd_UserName, i, "", ref Error);
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                }
            }
            // Closes the connection opened before the loop; exceptions from single booths are
            // caught inside the loop, so this line is reached.
            boothstatus.DisConnect();

        }

        /// <summary>
        /// Looks up the gateway address for a number through a short-lived CRates instance and
        /// returns the port by ref. Any exception is logged and yields "", and the rates connection
        /// is closed in every case.
        /// </summary>
        private string GetCallerIPAddress(string CalledNumber, ref string Port)
        {
            CRates Rates = new CRates();
            try
            {
                return Rates.GetGWIP(CalledNumber, ref Port);
            }
            catch
            {
                CLog.LogMessage(" Exception GetCallerIPAddress");
                return "";
            }
            finally
            {
                Rates.DisConnect();
            }
        }

        /// <summary>
        /// Builds the 2160-byte GetIP reply and sends it by UDP to the local address on LocalSSPort
        /// + 1. Layout: int 2092 at 0, code 10 at 4, the request's 2048-byte block echoed at 8 to
        /// 2055, gateway IP at 2056 to 2087, gateway port int at 2088, next-hop IP at 2092 to 2123,
        /// next-hop port int at 2124, called number at 2128 to 2159. Text fields are ASCII,
        /// zero-padded and cut at 32 bytes; the ints are written in BitConverter's machine byte
        /// order.
        /// </summary>
        private void SendGWIPAndPort(byte[] ReturnHandler, string GWIP, string Port, string nexthopIP, int nexthopPort, string CalledNumber)
        {
            CLog.LogMessage("GWIP: " + GWIP);
            CLog.LogMessage("Port: " + Port);
            CLog.LogMessage("nexthopIP: " + nexthopIP);
            CLog.LogMessage("nexthopPort: " + nexthopPort);

            try
            {
                byte[] utilityCodeArray = System.BitConverter.GetBytes(2092);
                byte[] requestCodeArray = System.BitConverter.GetBytes(10);
                byte[] sendHandler = new byte[2160];
                byte[] portArray = new byte[4];

                utilityCodeArray.CopyTo(sendHandler, 0);
                requestCodeArray.CopyTo(sendHandler, utilityCodeArray.Length);
                // The offset works out to 8, right after the two leading ints. bHandler is 2048
                // bytes, so it fills 8 to 2055 and the gateway field starts right after it.
                ReturnHandler.CopyTo(sendHandler, utilityCodeArray.Length + 2 + 2);

                string pay = System.Text.Encoding.ASCII.GetString(sendHandler);

                int len = GWIP.Length;
                int j = 0;
                char[] chArr = GWIP.ToCharArray();

                // Gateway IP text: 32 bytes, zero-padded, with longer text cut off.
                for (int i = 2056; i < 2088; i++)
                {
                    if (j < len)
                    {
                        sendHandler[i] = (byte)System.Convert.ToInt16(chArr[j]);
                        j++;
                    }
                    else
                    {
                        sendHandler[i] = (byte)0;

                    }
                }

                // An empty or non-numeric gateway port throws here; the catch logs it and no reply
                // is sent.
                int GWPort = int.Parse(Port);
                portArray = System.BitConverter.GetBytes(GWPort);
                portArray.CopyTo(sendHandler, 2088);

                // this is the to ip
                len = nexthopIP.Length;
                j = 0;
                chArr = nexthopIP.ToCharArray();

                for (int i = 2092; i < 2124; i++)
                {
                    if (j < len)
                    {
                        sendHandler[i] = (byte)System.Convert.ToInt16(chArr[j]);
                        j++;
                    }
                    else
                    {
                        sendHandler[i] = (byte)0;
                    }
                }

                portArray = System.BitConverter.GetBytes(nexthopPort);
                portArray.CopyTo(sendHandler, 2124);

                // When a tech prefix is configured and the number, read from its second character,
                // does not already carry it, the prefix is put in front before the number is
                // written. A number too short for that comparison makes Substring throw, which
                // ends in the catch with no reply.
                if (objMain.obj.R_TechPrefix.Trim().Length > 0 && CalledNumber.Substring(1, objMain.obj.R_TechPrefix.Length) != objMain.obj.R_TechPrefix)
                {
                    CalledNumber = objMain.obj.R_TechPrefix + CalledNumber;
                }
                len = CalledNumber.Length;
                j = 0;
                chArr = CalledNumber.ToCharArray();
                for (int i = 2128; i < 2160; i++)
                {
                    if (j < len)
                    {
                        sendHandler[i] = (byte)System.Convert.ToInt16(chArr[j]);
                        j++;
                    }
                    else
                    {
                        sendHandler[i] = (byte)0;
                    }
                }
                string IP = objMain.LocalIPAdd;
                if (!objMain.LocalIPAdd.Equals(IP))
                {
                    MessageBox.Show(CMain.ParseXMLTag("IPMisMatch"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Replies go to the port one above the listening port, on this program's own local
                // address.
                int LocalPort = objMain.LocalSSPort + 1;
                // A new UdpClient is created for each message and closed right after its single
                // send.
                UdpClient sock = new UdpClient();
                sock.Send(sendHandler, sendHandler.Length, IP, LocalPort);
                sock.Close();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }

        }

        /// <summary>
        /// Asks the softswitch to drop a call. The 308-byte datagram carries int 308 at offset 0,
        /// request code 6 at 4, and the conference ID as zero-padded ASCII in bytes 8 to 307, cut
        /// at 300 characters. It is sent to the local address on LocalSSPort + 1.
        /// </summary>
        public void ClearThisBooth(string strConfID)
        {
            try
            {
                byte[] utilityCodeArray = System.BitConverter.GetBytes(308);
                byte[] requestCodeArray = System.BitConverter.GetBytes(6);
                byte[] sendHandler = new byte[utilityCodeArray.Length + requestCodeArray.Length + 300];

                utilityCodeArray.CopyTo(sendHandler, 0);
                requestCodeArray.CopyTo(sendHandler, utilityCodeArray.Length);

                int len = strConfID.Length;
                int j = 0;
                char[] chArr = strConfID.ToCharArray();
                // The loop bound 308 is the datagram length, so the ID occupies bytes 8 to 307.
                for (int i = (utilityCodeArray.Length + requestCodeArray.Length); i < 308; i++)
                {
                    if (j < len)
                    {
                        sendHandler[i] = (byte)System.Convert.ToInt16(chArr[j]);
                        j++;
                    }
                    else
                    {
                        sendHandler[i] = (byte)0;
                    }
                }

                string IP = objMain.LocalIPAdd;
                if (!objMain.LocalIPAdd.Equals(IP))
                {
                    MessageBox.Show(CMain.ParseXMLTag("IPMisMatch"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                int LocalPort = objMain.LocalSSPort + 1;
                UdpClient sock = new UdpClient();
                CLog.LogMessage("Message Sent to Stop Call with ConfID: " + strConfID);
                sock.Send(sendHandler, sendHandler.Length, IP, LocalPort);
                sock.Close();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// Sends the running charge text for a booth's current call to the softswitch when
        /// R_ChargesToClient is "1", and does nothing otherwise. The 372-byte datagram carries int
        /// 372, request code 19, the booth's conference ID in bytes 8 to 307, and the text with a
        /// space and R_Currency appended in bytes 308 to 371, both zero-padded and cut to fit. For
        /// example "1.25" becomes "1.25 " followed by the currency text.
        /// </summary>
        public void SendUpdateToClient(int BoothID, string DisplayTxt)
        {

            if (objMain.obj.R_ChargesToClient.Equals("1"))
            {
                // The booth lookup sits outside the try, so an invalid BoothID throws to the
                // caller.
                string strConfID = GetBoothObjectByID(BoothID).ConfID;
                DisplayTxt = DisplayTxt + " " + objMain.obj.R_Currency;
                try
                {
                    byte[] utilityCodeArray = System.BitConverter.GetBytes(372);
                    byte[] requestCodeArray = System.BitConverter.GetBytes(19);
                    byte[] sendHandler = new byte[utilityCodeArray.Length + requestCodeArray.Length + 364];

                    utilityCodeArray.CopyTo(sendHandler, 0);
                    requestCodeArray.CopyTo(sendHandler, utilityCodeArray.Length);

                    int len = strConfID.Length;
                    int j = 0;
                    char[] chArr = strConfID.ToCharArray();
                    // Same 300-byte conference ID field as ClearThisBooth, ending at byte 307.
                    for (int i = (utilityCodeArray.Length + requestCodeArray.Length); i < 308; i++)
                    {
                        if (j < len)
                        {
                            sendHandler[i] = (byte)System.Convert.ToInt16(chArr[j]);
                            j++;
                        }
                        else
                        {
                            sendHandler[i] = (byte)0;
                        }
                    }

                    len = DisplayTxt.Length;
                    j = 0;
                    chArr = DisplayTxt.ToCharArray();
                    // 64 bytes of display text, with longer text cut off.
                    for (int i = 308; i < 308 + 64; i++)
                    {
                        if (j < len)
                        {
                            sendHandler[i] = (byte)System.Convert.ToInt16(chArr[j]);
                            j++;
                        }
                        else
                        {
                            sendHandler[i] = (byte)0;
                        }
                    }
                    string IP = objMain.LocalIPAdd;
                    if (!objMain.LocalIPAdd.Equals(IP))
                    {
                        MessageBox.Show(CMain.ParseXMLTag("IPMisMatch"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    int LocalPort = objMain.LocalSSPort + 1;
                    UdpClient sock = new UdpClient();
                    sock.Send(sendHandler, sendHandler.Length, IP, LocalPort);
                    sock.Close();
                }
                catch (Exception ex)
                {
                    CLog.LogException(ex);
                }
            }
        }

        /// <summary>
        /// Normalizes a dialled number for rating; the first rule that applies wins. A number of
        /// exactly R_NumberLength digits gets country code plus local city prefix in front. A
        /// leading dialling prefix is removed. A leading local dialling prefix is replaced by the
        /// country code. A number starting with the city prefix gets the country code in front.
        /// Otherwise it is unchanged. Example with country code 9, city prefix 12, length 7 and
        /// dialling prefix 00: "1234567" becomes "9121234567", and "00987654" becomes "987654".
        /// </summary>
        private string NumberFormation(string CalledNumber)
        {
            if (CalledNumber.Length == objMain.obj.R_NumberLength && objMain.obj.R_LocalCityPrefix.Length > 0)
            {
                CalledNumber = objMain.obj.R_CountryCode + objMain.obj.R_LocalCityPrefix + CalledNumber;
            }
            else if (objMain.obj.R_DiallingPrefix.Length > 0 && CalledNumber.Substring(0, objMain.obj.R_DiallingPrefix.Length) == objMain.obj.R_DiallingPrefix)
            {
                CalledNumber = CalledNumber.Substring(objMain.obj.R_DiallingPrefix.Length);
            }
            else if (objMain.obj.R_CountryCode.Length > 0 && objMain.obj.R_LocalDiallingPrefix.Length > 0 && CalledNumber.Substring(0, objMain.obj.R_LocalDiallingPrefix.Length) == objMain.obj.R_LocalDiallingPrefix)
            {
                // Example with local dialling prefix 0 and country code 9: "0123456", when not of
                // the local length, becomes "9123456".
                CalledNumber = objMain.obj.R_CountryCode + CalledNumber.Substring(objMain.obj.R_LocalDiallingPrefix.Length);
            }
            else if (objMain.obj.R_CountryCode.Length > 0 && CalledNumber.Substring(0, objMain.obj.R_LocalCityPrefix.Length) == objMain.obj.R_LocalCityPrefix)
            {
                // With an empty R_LocalCityPrefix this test compares two empty strings and always
                // passes, so every remaining number gets the country code in front. A number
                // shorter than a compared prefix makes Substring throw to the caller.
                CalledNumber = objMain.obj.R_CountryCode + CalledNumber;
            }
            return CalledNumber;
        }

        /// <summary>
        /// Formats seconds as HH:MM:SS with at least two digits per part. For 3725, 3725 % 60 = 5
        /// seconds and 62 minutes remain, which gives "01:02:05". Hours are not wrapped, so 360000
        /// seconds prints as "100:00:00".
        /// </summary>
        private string ConvertToTime(float s)
        {
            try
            {
                int iSeconds = (int)s % 60;
                int iMinutes = (int)((s - iSeconds) / 60);
                int iMinutesR = iMinutes % 60;
                int iHours = (int)((iMinutes - iMinutesR) / 60);

                return String.Format("{0}:{1}:{2}", iHours.ToString("00"), iMinutesR.ToString("00"), iSeconds.ToString("00"));

            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// POSTs Type=2 and the conference ID as form data to a servlet path under R_AVBURL,
        /// removing a trailing slash first, and returns the response body unchanged. ContentLength
        /// equals the string length, which matches the byte count because the body is written as
        /// ASCII. Network errors are not caught here and reach the caller.
        /// </summary>
        private string GetAgentCost(string confid)
        {
            object URI = objMain.obj.R_AVBURL.ToString();
            if (URI.ToString().EndsWith("/"))
            {
                URI = URI.ToString().TrimEnd('/');
            }

            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URI + "/servlet/telnovel.voipbilling.Callshop_GetAgentInfo");
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            string post = "Type=2&ConfID=" + confid;
            req.ContentLength = post.Length;
            StreamWriter stOut = new StreamWriter(req.GetRequestStream(), System.Text.Encoding.ASCII);
            stOut.Write(post);
            stOut.Close();
            StreamReader stIn = new StreamReader(req.GetResponse().GetResponseStream());
            string rsp = stIn.ReadToEnd();
            stIn.Close();
            return rsp;
        }

        /// <summary>
        /// Writes an agent duration and amount to the calls row with this conference ID, expecting
        /// the cost text as "duration,amount". Any other number of comma-separated parts only logs
        /// a message. Both values go into the SQL unquoted, so they have to be numeric text; the
        /// conference ID is quoted, with single quotes doubled.
        /// </summary>
        private void UpdateAgentCost(string confid)
        {
            CCalls CallInstance = new CCalls();
            try
            {
                string cost = "0,0";

                if (cost.Trim().Equals(""))
                {
                    CLog.LogMessage(CMain.ParseXMLTag("CostMessage"));
                    System.Threading.Thread.Sleep(5000);
                    cost = GetAgentCost(confid);
                }

                // Example: "30,0.45" splits into two parts, which become the duration and amount
                // columns.
                string[] arr = cost.Split(',');
                if (arr.Length == 2)
                {

                    CallInstance.Connect();
                    string SQL = "UPDATE " + DBSchema.TBLCALLS +
                                 " SET " + DBSchema.CALLS_AGENT_DURATION + " = " + arr[0].ToString() + ", " +
                                 DBSchema.CALLS_AGENT_AMOUNT_DURATION + " = " + arr[1].ToString() +
                                 " WHERE " + DBSchema.CALLS_CONF_ID + " ='" + (confid ?? "").Replace("'", "''") + "'";
                    CLog.LogSQL("Query :" + SQL);
                    CallInstance.ExecuteNonQuery(SQL);
                }
                else
                {
                    CLog.LogMessage("could not get agent cost.");
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
            finally
            {
                // Only a connected helper is disconnected, since Connect is called inside the try
                // and may not have run.
                if (CallInstance.IsConnected())
                {
                    CallInstance.DisConnect();
                }
            }
        }

        /// <summary>
        /// Maps known softswitch termination texts, compared after trimming, to localized strings.
        /// Both cancellation texts share one message, and unknown causes are returned exactly as
        /// passed in, without trimming.
        /// </summary>
        private string GetTerminationCause(string cause)
        {
            switch (cause.Trim())
            {
                case "Request Terminated":
                    return CMain.ParseXMLTag("CallCancelled");
                case "Cancelled":
                    return CMain.ParseXMLTag("CallCancelled");
                case "ANSWERED":
                    return CMain.ParseXMLTag("SuccessfullCall");
                default:
                    return cause;
            }
        }

        /// <summary>
        /// Asks a new CRates instance for the rate-sheet prefix that matches the number.
        /// </summary>
        private string GetPrefix(string CalledNumber)
        {
            CRates Rates = new CRates();

            return Rates.GetPrefixFromCalledNumber(CalledNumber);
        }

        /// <summary>
        /// Computes duration, rounded billable time, customer charge and provider cost for a user's
        /// current call, returning false when nothing is to be billed. A Duration of 0 is measured
        /// from the booth's StartTime to dtCallStop, and TimeTo receives the end time. Prepaid
        /// booths drop 2 seconds. Because Duration is by ref, the caller receives the value after
        /// the prepaid adjustment and after the provider rounding.
        /// </summary>
        private bool Rating(string UserName, string strCalledNumber, ref int Duration, ref decimal CallCharges, ref int AdjustedDuration, ref decimal ProviderCallCharges, ref string Prefix, ref int DestID, ref string DestName, ref string TimeTo, DateTime dtCallStop, ref decimal tax1, ref decimal tax2)
        {
            objBooths = GetBoothObject(UserName);
            int Duration1 = 0;
            try
            {
                if (Duration == 0)
                {
                    DateTime StartTime = objBooths.StartTime;
                    // Year 1 is DateTime's default, meaning CallStartHandler never set StartTime
                    // for this booth.
                    if (StartTime.Year != 1)
                    {
                        long elapsedTicks = dtCallStop.Ticks - StartTime.Ticks;
                        // A tick is 100 ns, so dividing by 10,000 gives milliseconds and by 1,000
                        // more gives whole seconds, truncated: a 95.8 s call counts as 95.
                        long elapsedSeconds = elapsedTicks / 10000 / 1000;
                        Duration1 = int.Parse(elapsedSeconds.ToString());
                        // Close time is the start time plus the truncated duration, in 12-hour
                        // format with AM/PM designator.
                        TimeTo = StartTime.AddSeconds(Duration1).ToString("hh:mm:ss tt");
                    }
                    else
                    {
                        CLog.LogMessage("ConnectTime is empty of username " + UserName);
                        return false;
                    }
                    Duration = Duration1;
                }
                else
                {
                    Duration1 = Duration;
                }

                if (objBooths.BoothType.Equals("Prepaid"))
                {
                    //inorder to get correct minute value between start time and stop time for fetching rate
                    Duration = Duration - 2;
                }
                // A call of 2 s or less on a prepaid booth, or of 0 s elsewhere, ends here with
                // false and nothing charged.
                if (Duration > 0)
                {
                    decimal RatePerMinute = new decimal(0);
                    int FirstInterval = 0;
                    int SecondInterval = 0;
                    decimal ConnCharges = new decimal(0);
                    decimal ProviderCharges = new decimal(0);
                    int ProviderFirstInterval = 0;
                    int ProviderSecondInterval = 0;

                    long Reminder = 0;
                    // One lookup for FormatedNumber returns both the customer rate and the
                    // provider rate, plus the prefix, destination ID and name used in the call
                    // record.
                    objRates.GetAllRateByCalledNumber(objBooths.FormatedNumber, ref Prefix, ref DestID, ref DestName, ref RatePerMinute, ref FirstInterval, ref SecondInterval, ref ProviderCharges, ref ProviderFirstInterval, ref ProviderSecondInterval, ref ConnCharges);

                    // Displayed rounded time: FirstInterval as the minimum, then up to the next
                    // multiple of SecondInterval. This ignores R_MinDuration, which only
                    // CalculateCallEndRate applies, so a very short call can show a rounded time
                    // yet be charged only the connection fee.
                    if (Duration > FirstInterval && SecondInterval > 0)
                    {
                        Math.DivRem(Duration, SecondInterval, out Reminder);
                        if (Reminder > 0)
                        {
                            AdjustedDuration = (Duration + SecondInterval) - int.Parse(Reminder.ToString());
                        }
                        else
                        {
                            AdjustedDuration = Duration;
                        }
                    }
                    else if (Duration > 0)
                    {
                        AdjustedDuration = FirstInterval;
                    }
                    else
                    {
                        AdjustedDuration = 0;
                    }

                    // The charge is computed from the unrounded Duration; CalculateCallEndRate
                    // repeats the interval rounding itself and also applies R_MinDuration and
                    // taxes.
                    CallCharges = decimal.Parse(CalculateCallEndRate(Duration, RatePerMinute, FirstInterval, SecondInterval, ConnCharges, ref tax1, ref tax2));
                    Reminder = 0;
                    // Provider cost uses the provider's own intervals on the same duration.
                    // Example: 100 s with provider intervals 60 and 60 leaves remainder 40, so 100
                    // + 60 - 40 = 120 s, which at 0.03 per minute adds 0.06. The result is added
                    // to the incoming ProviderCallCharges, which callers start at 0, and is not
                    // rounded.
                    if (Duration > ProviderFirstInterval && ProviderSecondInterval > 0)
                    {
                        Math.DivRem(Duration, ProviderSecondInterval, out Reminder);
                        if (Reminder > 0)
                        {
                            Duration = (Duration + ProviderSecondInterval) - int.Parse(Reminder.ToString());
                        }
                    }
                    else if (Duration > 0)
                    {
                        Duration = ProviderFirstInterval;
                    }
                    else
                    {
                        Duration = 0;
                    }
                    ProviderCallCharges = ProviderCallCharges + ((ProviderCharges * (decimal)Duration) / 60);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);

                // Any exception, including a missing booth for UserName, ends in false.
                return false;
            }

        }

        private decimal RoundOff(decimal Amount, int DecimalPlace)
        {
            if (Math.Round(Amount - Math.Round(Amount, DecimalPlace), DecimalPlace) > 0)
            {
                return Math.Round(Amount, DecimalPlace - 1) + decimal.Parse(Math.Pow(10, (DecimalPlace * -1)).ToString());
            }
            else
            {
                return Amount;
            }
        }

        /// <summary>
        /// Stop-icon message box; it blocks the calling thread until dismissed.
        /// </summary>
        private void ShowError(string err)
        {

            MessageBox.Show(err, "Callshop", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        /// <summary>
        /// Modal yes/no question: only Yes gives true, and any other way of closing the box gives
        /// false.
        /// </summary>
        private bool ShowPrompt(string msg, string title)
        {
            if (MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Cuts off a prepaid call whose balance no longer covers unpaid charges plus CallCost,
        /// computed as left = PrepaidBalance - (UnpaidAmount + CallCost). A negative result clears
        /// the call by its ConfID and shows the view's low-balance message. Example: balance 10.00,
        /// unpaid 9.50 and CallCost 0.60 give -0.10. BoothID has to be a valid 1-based ID, since
        /// the lookup result is used directly.
        /// </summary>
        public void AdjustPerpaidBalance(int BoothID, int Duration,
                                                decimal CallCost,
                                                decimal Ratepermin, int FirstInterval, int SecondInterval,
                                                decimal ConnCharges)
        {
            CSBooths currBooth = GetBoothObjectByID(BoothID);
            decimal UpdateCallCost = decimal.Parse(CalculateCallRate(Duration, Ratepermin, FirstInterval, SecondInterval, ConnCharges));

            decimal left = currBooth.PrepaidBalance - (currBooth.UnpaidAmount + CallCost);
            if (left < 0)
            {
                ClearThisBooth(currBooth.ConfID);
                if (objMain.ViewType == CMain.ViewTypes.rd2booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    objMain.objAVB2.ShowBlncMsg2Booths(BoothID);
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd4booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    objMain.objAVB4.ShowBlncMsg4Booths(BoothID);
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd8booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    objMain.objAVB8.ShowBlncMsg8Booths(BoothID);
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd12booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    objMain.objAVB12.ShowBlncMsg12Booths(BoothID);
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd16booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    objMain.objAVB16.ShowBlncMsg16Booths(BoothID);
                }
                else if (objMain.ViewType == CMain.ViewTypes.rd24booth && objMain.obj.R_ScreenView == "Booth View")
                {
                    objMain.objAVB24.ShowBlncMsg24Booths(BoothID);
                }
                else
                {
                    objMain.objGDV.ShowBlncMsgGrid(BoothID);
                }
            }
        }

        /// <summary>
        /// Prices data use. Seconds become whole minutes, with 1 to 59 s counting as 1 and longer
        /// times truncated, so 150 s is 2. Interval rounding is then applied in minutes, and the
        /// minutes are multiplied by ProviderRate / 60. With intervals 1 and 1 and ProviderRate 6,
        /// 150 s costs 2 × 0.1 = 0.2. The result is rounded to CMain.decimalpoint, not rounded up.
        /// </summary>
        public decimal DataRating(int Duration, int FirstInterval, int SecondInterval, decimal ProviderRate)
        {
            decimal KbpsRate = ProviderRate / 60;
            decimal Amount = 0;
            long Reminder = 0;
            if (Duration > 0 && Duration < 60)
            {
                Duration = 1;
            }
            else
            {
                // Integer division, so 119 s still counts as 1 minute; zero or negative input ends
                // up billed as 0 minutes.
                Duration = Duration / 60;
            }
            if (Duration > FirstInterval && SecondInterval > 0)
            {
                Math.DivRem(Duration, SecondInterval, out Reminder);
                if (Reminder > 0)
                {
                    Duration = (Duration + SecondInterval) - int.Parse(Reminder.ToString());
                }
            }
            else if (Duration > 0)
            {
                Duration = FirstInterval;
            }
            else
            {
                Duration = 0;
            }
            Amount = Amount + (KbpsRate * (decimal)Duration);
            return Math.Round(Amount, CMain.decimalpoint);
        }

        /// <summary>
        /// Same minute conversion and interval rounding as DataRating, but the hourly rate becomes
        /// a per-minute rate, taxes are added according to R_TaxType, and the total is returned as
        /// text rounded to CMain.decimalpoint. Example: 150 s with intervals 5 and 5 is 2 minutes,
        /// below the 5-minute minimum, so 5 minutes at 3.00 per hour cost 0.25 before tax.
        /// </summary>
        public string CalculateDataRate(int Duration, decimal RatePerHour, int FirstInterval, int SecondInterval, ref decimal tax1, ref decimal tax2)
        {
            decimal RatePerMinute = RatePerHour / 60;
            decimal Amount = 0;
            long Reminder = 0;
            if (Duration > 0 && Duration < 60)
            {
                Duration = 1;
            }
            else
            {
                Duration = Duration / 60;
            }
            if (Duration > FirstInterval && SecondInterval > 0)
            {
                Math.DivRem(Duration, SecondInterval, out Reminder);
                if (Reminder > 0)
                {
                    Duration = (Duration + SecondInterval) - int.Parse(Reminder.ToString());
                }
            }
            else if (Duration > 0)
            {
                Duration = FirstInterval;
            }
            else
            {
                Duration = 0;
            }
            Amount = RatePerMinute * (decimal)Duration;
            if (objMain.obj.R_TaxType == "Compounded")
            {
                tax1 = (Amount * objMain.obj.R_Tax1) / 100;
                tax2 = ((tax1 + Amount) * objMain.obj.R_Tax2) / 100;
            }
            else if (objMain.obj.R_TaxType == "Simple")
            {
                tax1 = (Amount * objMain.obj.R_Tax1) / 100;
                tax2 = (Amount * objMain.obj.R_Tax2) / 100;
            }
            // Unlike the call rates, nothing is added for connection, and the total is rounded
            // rather than rounded up.
            Amount = Amount + tax1 + tax2;
            return Math.Round(Amount, CMain.decimalpoint).ToString();
        }


        /// <summary>
        /// Applies the configured taxes to a fixed charge and returns it rounded to
        /// CMain.decimalpoint. tax1 and tax2 receive the tax amounts, or keep their incoming values
        /// for an unknown R_TaxType. Example under Simple with 10 and 5 percent: 2.00 gives 0.20
        /// and 0.10, for a total of 2.30.
        /// </summary>
        public decimal CalculateItemCharges(decimal charges, ref decimal tax1, ref decimal tax2)
        {

            if (objMain.obj.R_TaxType == "Compounded")
            {
                tax1 = (charges * objMain.obj.R_Tax1) / 100;
                tax2 = ((tax1 + charges) * objMain.obj.R_Tax2) / 100;
            }
            else if (objMain.obj.R_TaxType == "Simple")
            {
                tax1 = (charges * objMain.obj.R_Tax1) / 100;
                tax2 = (charges * objMain.obj.R_Tax2) / 100;
            }
            charges = charges + tax1 + tax2;
            return Math.Round(charges, CMain.decimalpoint);
        }

        /// <summary>
        /// Starts a new thread for the licensing report so that the HTTP request does not hold up
        /// the queue thread; a failure to start it is logged.
        /// </summary>
        public void SystemInfo()
        {
            try
            {
                SystemInfoThread = new Thread(new ThreadStart(SystemInfoThreadHandler));
                SystemInfoThread.Start();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }
        /// <summary>
        /// Gathers the machine name, OS version, the last address in this host's DNS entry, the
        /// local date and time, the first active Ethernet MAC, the activation key, and the
        /// registration flag and remaining days from the last request-13 reply. It sends them as
        /// query parameters in one HTTP GET to a fixed licensing page. The response content is not
        /// read, and every exception is swallowed, in which case nothing is reported.
        /// </summary>
        public void SystemInfoThreadHandler()
        {
            try
            {
                string sMachineName = Environment.MachineName;
                string sOsVersion = Environment.OSVersion.ToString();
                string HostInfo = System.Net.Dns.GetHostName();
                System.Net.IPHostEntry MyIpAddress = System.Net.Dns.GetHostEntry(HostInfo);
                System.Net.IPAddress[] MyAddresses = MyIpAddress.AddressList;
                string sIpAddress = MyAddresses[MyAddresses.Length - 1].ToString();
                string sSystemDate = DateTime.Now.ToString();
                // GetMacAddress returns null when no Ethernet adapter is up; ToString then throws
                // and the report is skipped.
                string sMacAddress = GetMacAddress().ToString();
                string sActivationKey = objMain.obj.R_ActivationKey.ToString();
                string sIsReg = IsRegistered;
                string sRemainigDays = Remdays;
                string url = "http://licensing.example/store/SystemInfo.aspx?key_MachineName=" + sMachineName + "&key_OsVersion=" + sOsVersion + "&key_ipAddress=" + sIpAddress + "&key_SystemDate=" + sSystemDate + "&key_MacAddress=" + sMacAddress + "&key_SerialKey=" + sActivationKey + "&key_IsReg=" + sIsReg + "&key_RemainingDays=" + sRemainigDays;
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Returns the physical address of the first interface, in enumeration order, that is
        /// Ethernet and operationally up. Wireless and other interface types are passed over, and
        /// null is returned when none qualifies.
        /// </summary>
        public static PhysicalAddress GetMacAddress()
        {
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet && nic.OperationalStatus == OperationalStatus.Up)
                {
                    return nic.GetPhysicalAddress();
                }
            }
            return null;
        }
    }
}
