/*
 * Checks call rating, booth assignment, prepaid refusal, orders, payments, receipts and printing
 * by running the program's own handlers on a fresh database. The nested Shop builds one
 * environment per test: SQL setup, then CMain with its configuration, the booths and the
 * eight-booth view, then a UDP client on the port above the program's LocalPort where the commands
 * it sends are read back. Send feeds each message to OnReceive synchronously, so every assertion
 * sees the result of the messages before it. Private fields and handlers are reached through Field
 * and Invoke. Modal dialogs are answered from Windows Forms timers that tick inside the dialog's
 * message loop.
 */
using System;
using System.Collections;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RALDATEC;
using SynoLor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Booth calls as the softswitch reports them: the UDP messages go into CSoftswitch.OnReceive
    /// the way its listener queues them, on a fresh database with two rates and taxes 10 % + 5 %.
    /// The 8-booth view is built (not shown) so that the handlers run through as in the program.
    /// </summary>
    [Collection("Database")]
    public class CallTests
    {
        /// <summary>
        /// Each Shop adds 2 before using the value, so the first shop's program port is 25092 and
        /// its command port 25093, and no two shops in a run share either.
        /// </summary>
        static int s_nPort = 25090;

        /// <summary>
        /// Disposing closes the view, then the command socket, then the database.
        /// </summary>
        sealed class Shop : IDisposable
        {
            public TestDb Db = new TestDb();
            public CMain Main;
            public CSoftswitch Ss;
            public UdpClient Commands;
            // Each shop has ports of its own, so a late command of one test never reaches the next.
            int SS = s_nPort += 2;

            /// <summary>
            /// With taxes 10 and 5, a UK minute costs 0.60 + 0.06 + 0.03 = 0.69. The 1213 rate
            /// charges 0.30 a minute, with a 30 s first interval, 6 s increments and 0.05 per
            /// connection.
            /// </summary>
            public Shop(string extraSql)
            {
                Exec("UPDATE tblRegConfigurations SET LocalPort='" + SS + "'");
                Exec("UPDATE tblTaxes SET Tax1=10, Tax2=5");
                Exec("UPDATE tblCompanyDetails SET Name='Corner Phone Shop'");
                Exec("INSERT INTO tblRates (Prefix, DestId, DestName, RatePerMinute, FirstIntervalLength, IncrIntervalLength, ProviderRatePerMinute, PFirstIntervalLength, PIncrIntervalLength, ConnCharges, GWId) VALUES ('44', 1, 'United Kingdom', 0.60, 60, 60, 0.30, 60, 60, 0, 1)");
                Exec("INSERT INTO tblRates (Prefix, DestId, DestName, RatePerMinute, FirstIntervalLength, IncrIntervalLength, ProviderRatePerMinute, PFirstIntervalLength, PIncrIntervalLength, ConnCharges, GWId) VALUES ('1213', 2, 'USA Los Angeles', 0.30, 30, 6, 0.10, 30, 6, 0.05, 1)");
                // Runs after the standard rows and before CMain is built, so its booth changes,
                // items or payments are already in the database.
                if (extraSql != null)
                    Exec(extraSql);
                Main = new CMain();
                Main.LocalIPAdd = "127.0.0.1";
                CConfiguration.m_objConfig = new CConfiguration();
                CConfiguration.m_objConfig.Currency = "USD";
                Ss = Main.softswitch;
                Ss.InitBooths();
                Ss.LoadBoothValues();
                Main.objAVB8 = new AVB8(Main, Ss);
                // Reading Handle makes the view create its window without showing it, so its
                // handlers can run.
                GC.KeepAlive(Main.objAVB8.Handle);
                // Bound on loopback one port above the program's own. The 10 s receive timeout
                // makes a command that never comes end Receive with a socket error instead of
                // waiting forever.
                Commands = new UdpClient(new IPEndPoint(IPAddress.Loopback, SS + 1));
                Commands.Client.ReceiveTimeout = 10000;
            }

            public void Exec(string sql)
            {
                // Each statement opens and closes its own connection.
                CConnection conn = new CConnection();
                conn.ExecuteNonQuery(sql);
                conn.DisConnect();
            }

            // A datagram as the listener queues it: 4096 bytes, int32 type at 4, fields at offsets.
            public void Send(int type, params object[] offsetsAndTexts)
            {
                byte[] buf = new byte[4096];
                // Bytes 0 to 3 stay zero. Each text ends at the buffer's zeros, and a later pair
                // overwrites an earlier one where they overlap.
                BitConverter.GetBytes(type).CopyTo(buf, 4);
                for (int i = 0; i < offsetsAndTexts.Length; i += 2)
                    Encoding.ASCII.GetBytes((string)offsetsAndTexts[i + 1]).CopyTo(buf, (int)offsetsAndTexts[i]);
                Ss.OnReceive(buf, 4096);
            }

            /// <summary>
            /// Type 1 is sent as a registration, 7 with the dialled number at 104, and 3 and 4
            /// start and end a call with the number at 72 and the conf id at 136. The end also
            /// carries ANSWERED at 436.
            /// </summary>
            public void Register(string user) { Send(1, 8, user); }
            public void Trying(string user, string number) { Send(7, 8, user, 104, number); }
            public void Start(string user, string number, string conf) { Send(3, 8, user, 72, number, 136, conf); }
            public void End(string user, string number, string conf) { Send(4, 8, user, 72, number, 136, conf, 436, "ANSWERED"); }

            // A call of the given length: the booth's start time is where the program keeps it.
            public void Call(string user, string number, string conf, int seconds)
            {
                Trying(user, number);
                Start(user, number, conf);
                // The start message sets StartTime, so it is moved back only after the start,
                // leaving the end a call of exactly the given seconds.
                Ss.GetBoothObject(user).StartTime = DateTime.Now.AddSeconds(-seconds);
                End(user, number, conf);
            }

            public object Calls(string column, string conf)
            {
                // First column of the matching call row; the prepaid test expects null when the
                // call was never stored.
                return Db.Scalar("SELECT " + column + " FROM tblCalls WHERE ConfId='" + conf + "'");
            }

            /// <summary>
            /// Blocks until a datagram arrives or the timeout passes. The int32 at byte 4 is
            /// returned as the type, and the ASCII text from byte 8 up to the first NUL as the
            /// result, which the tests compare with a conf id.
            /// </summary>
            public string ReceiveCommand(out int type)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] data = Commands.Receive(ref from);
                type = BitConverter.ToInt32(data, 4);
                string text = Encoding.ASCII.GetString(data, 8, data.Length - 8);
                return text.Substring(0, text.IndexOf('\0'));
            }

            public void Dispose()
            {
                Main.objAVB8.Dispose();
                Commands.Close();
                Db.Dispose();
            }
        }

        [Fact]
        public void ARegisteredPhoneCallsAndTheCallIsRatedStoredAndUnpaidOnItsBooth()
        {
            using (Shop shop = new Shop(null))
            {
                shop.Register("1001");
                // The first registered user takes booth 1 and leaves it Ready.
                Assert.Equal("Ready", shop.Ss.GetBoothObjectByID(1).BoothStatus);
                // 75 s of a 60/60 rate of 0.60: two minutes, 1.20 + 0.12 + 0.06 tax.
                shop.Call("1001", "441234567890", "conf-a", 75);
                Assert.Equal(1.38m, Convert.ToDecimal(shop.Calls("CallCharges", "conf-a")));
                // The 75 s are stored rounded up to two whole 60 s intervals.
                Assert.Equal(120L, Convert.ToInt64(shop.Calls("RoundedSessionTime", "conf-a")));
                Assert.Equal(1L, Convert.ToInt64(shop.Calls("ExtensionId", "conf-a")));
                Assert.Equal("United Kingdom", shop.Calls("DestName", "conf-a"));
                // The booth's row keeps the conf id of its latest call.
                Assert.Equal("conf-a", shop.Db.Scalar("SELECT ConfId FROM tblExtensions WHERE ExtensionId=1"));

                CSBooths booth = shop.Ss.GetBoothObjectByID(1);
                // After SetBoothValues the booth shows the call as its single unpaid call at the
                // full taxed charge.
                booth.SetBoothValues(shop.Main);
                Assert.Equal(1, booth.UnpaidCalls);
                Assert.Equal(1.38m, booth.UnpaidAmount);
            }
        }

        [Fact]
        public void TwoBoothsCallAtOnceAndAnUnknownUserTakesTheNextFreeBooth()
        {
            using (Shop shop = new Shop(null))
            {
                shop.Register("1001");
                shop.Register("1002");
                // 2999 never registered: its first call attempt gives it the first free booth.
                shop.Trying("2999", "12135550199");
                Assert.Equal(3, shop.Ss.GetBoothObject("2999").BoothID);

                // Booth 2 starts before booth 3, and the ends arrive in the opposite order. Each
                // stored call still carries its own booth's ExtensionId.
                shop.Trying("1002", "442071234567");
                shop.Start("1002", "442071234567", "conf-b");
                shop.Start("2999", "12135550199", "conf-c");
                Assert.Equal("CallStart", shop.Ss.GetBoothObjectByID(2).BoothStatus);
                Assert.Equal("CallStart", shop.Ss.GetBoothObjectByID(3).BoothStatus);
                shop.Ss.GetBoothObjectByID(2).StartTime = DateTime.Now.AddSeconds(-10);
                shop.Ss.GetBoothObjectByID(3).StartTime = DateTime.Now.AddSeconds(-10);
                shop.End("2999", "12135550199", "conf-c");
                shop.End("1002", "442071234567", "conf-b");

                Assert.Equal(2L, Convert.ToInt64(shop.Calls("ExtensionId", "conf-b")));
                Assert.Equal(3L, Convert.ToInt64(shop.Calls("ExtensionId", "conf-c")));
            }
        }

        [Fact]
        public void APrepaidBoothIsRefusedACallItsBalanceCannotStartAndBilledForOneItCan()
        {
            using (Shop shop = new Shop("UPDATE tblExtensions SET BoothType='Prepaid', PrepaidBalance=0.50 WHERE ExtensionId=1"))
            {
                int type;
                shop.Register("1001");
                // The first minute costs 0.69, more than 0.50: the softswitch is told to clear it.
                shop.Trying("1001", "441234567890");
                // The refusal comes on the start message: a type-6 command carrying the conf id
                // reaches the command port, and the booth does not enter CallStart.
                shop.Start("1001", "441234567890", "conf-e");
                Assert.Equal("conf-e", shop.ReceiveCommand(out type));
                Assert.Equal(6, type);
                Assert.NotEqual("CallStart", shop.Ss.GetBoothObjectByID(1).BoothStatus);
                // Ending the refused call stores no call row, so the lookup below yields null.
                shop.End("1001", "441234567890", "conf-e");
                Assert.Null(shop.Calls("CallId", "conf-e"));

                // Raised on the in-memory booth only; 1.00 covers the 0.69 first minute.
                shop.Ss.GetBoothObjectByID(1).PrepaidBalance = 1.00m;
                // A prepaid call is rated 2 s shorter: 62 s is one minute.
                shop.Call("1001", "441234567890", "conf-f", 62);
                Assert.Equal(0.69m, Convert.ToDecimal(shop.Calls("CallCharges", "conf-f")));
                CSBooths booth = shop.Ss.GetBoothObjectByID(1);
                booth.SetBoothValues(shop.Main);
                Assert.Equal(0.69m, booth.UnpaidAmount);
                // What is left of the balance no longer covers another first minute.
                shop.Trying("1001", "441234567890");
                shop.Start("1001", "441234567890", "conf-g");
                // Refused again, the command carrying the new conf id.
                Assert.Equal("conf-g", shop.ReceiveCommand(out type));
            }
        }

        [Fact]
        public void ClearingABoothDuringACallBillsItAndTellsTheSoftswitch()
        {
            using (Shop shop = new Shop(null))
            {
                int type;
                shop.Register("1001");
                shop.Trying("1001", "12135550100");
                shop.Start("1001", "12135550100", "conf-h");
                CSBooths booth = shop.Ss.GetBoothObjectByID(1);
                // The 40 s round to 42: the 30 s first interval plus two 6 s increments covering
                // the 10 s left.
                booth.StartTime = DateTime.Now.AddSeconds(-40);
                // As the booth view's Clear Booth does it.
                string conf = booth.ConfID;
                // The call is billed as it stands, then the booth is cleared. After both, a type-6
                // command with the booth's conf id is expected on the command port.
                shop.Ss.CallEndbyCallshop(booth.UserName, booth.CalledNumber, conf);
                shop.Ss.ClearThisBooth(conf);
                Assert.Equal("conf-h", shop.ReceiveCommand(out type));
                Assert.Equal(6, type);
                // 40 s at 0.30 with 30/6 intervals is 42 s: 0.21 + 15 % tax + 0.05 connection, rounded up.
                Assert.Equal(0.30m, Convert.ToDecimal(shop.Calls("CallCharges", "conf-h")));
            }
        }

        [Fact]
        public void InternetTimeIsBilledByTheDataRate()
        {
            using (Shop shop = new Shop(null))
            {
                decimal tax1 = 0, tax2 = 0;
                // Whole minutes (130 s is 2), then the 5-minute first interval: 5 × 0.10 + 15 % tax.
                Assert.Equal("0.58", shop.Ss.CalculateDataRate(130, 6.00m, 5, 1, ref tax1, ref tax2));
                // The taxes come back through the ref arguments as 10 % and 5 % of the 0.50
                // charge, making 0.575 in all, returned as 0.58.
                Assert.Equal(0.05m, tax1);
                Assert.Equal(0.025m, tax2);
            }
        }

        [Fact]
        public void ItemsSoldToABoothAreStoredWithTheirTaxesAndAddToItsUnpaidOrders()
        {
            using (Shop shop = new Shop("INSERT INTO tblOthers (Type, Price) VALUES ('Coffee', 1.50)"))
            {
                CSBooths booth = shop.Ss.GetBoothObjectByID(2);
                // The form gets booth 1's object but Boothnumber 2. The orders land on ExtensionId
                // 2 and on booth 2's totals, so Boothnumber decides the booth.
                PlaceOrder order = new PlaceOrder(shop.Ss.GetBoothObjectByID(1), shop.Ss) { Boothnumber = 2 };
                Invoke(order, "PlaceOrder_Load");
                // Two adds store two unpaid orders, each with PaymentId 0.
                Invoke(order, "btnAdd_Click");
                Invoke(order, "btnAdd_Click");
                Assert.Equal(2L, Convert.ToInt64(shop.Db.Scalar("SELECT COUNT(*) FROM tblOrders WHERE ExtensionId=2 AND PaymentId=0")));
                // Each order stores 1.50 + 0.15 + 0.075 = 1.725 as 1.72, so two make the 3.44 that
                // booth 2 shows before and after SetBoothValues.
                Assert.Equal(1.72m, Convert.ToDecimal(shop.Db.Scalar("SELECT Charges FROM tblOrders WHERE ExtensionId=2")));
                Assert.Equal(0.15m, Convert.ToDecimal(shop.Db.Scalar("SELECT Tax1 FROM tblOrders WHERE ExtensionId=2")));
                Assert.Equal(3.44m, booth.UnpaidOrders);
                booth.SetBoothValues(shop.Main);
                Assert.Equal(3.44m, booth.UnpaidOrders);
                order.Dispose();
            }
        }

        [Fact]
        public void APaymentForTheBoothsCallsAndItemsIsStoredAndMarksThemPaid()
        {
            using (Shop shop = new Shop("INSERT INTO tblOthers (Type, Price) VALUES ('Coffee', 1.50)"))
            {
                shop.Register("1001");
                // A 30 s UK call is one 60 s interval: 0.60 with taxes 0.06 and 0.03.
                shop.Call("1001", "441234567890", "conf-p", 30);
                PlaceOrder order = new PlaceOrder(shop.Ss.GetBoothObjectByID(1), shop.Ss) { Boothnumber = 1 };
                Invoke(order, "PlaceOrder_Load");
                Invoke(order, "btnAdd_Click");
                order.Dispose();

                // As the booth view opens it, then shows it: the unpaid calls load all selected.
                CallsStatus pay = new CallsStatus(shop.Main) { nBoothNumber = 1, strBoothName = "Booth1" };
                pay.UnpaidOrders = shop.Ss.GetBoothObjectByID(1).UnpaidOrders;
                // Show rather than ShowDialog, so the test goes on with the form open and its
                // boxes filled.
                pay.Show();
                // The item's taxes (0.15, 0.075) and the call's (0.06, 0.03).
                Assert.Equal(0.21m, decimal.Parse(((TextBox)Field(pay, "TXT_TAXES1")).Text));
                Assert.Equal(0.105m, decimal.Parse(((TextBox)Field(pay, "TXT_TAXES2")).Text));
                // The amount read here is the one the change box subtracts from the cash typed
                // below.
                decimal due = decimal.Parse(((TextBox)Field(pay, "TXT_PAYMENT_RECIEVED")).Text);
                ((TextBox)Field(pay, "TXT_AMNT_RECVD_FROM_CUSTOMER")).Text = "5";
                Assert.Equal(5 - due, decimal.Parse(((TextBox)Field(pay, "TXT_AMOUNT_TO_RETURNED")).Text));

                // Once AddPayments returns true, both the call and the order carry the new
                // payment's id and are marked paid.
                Assert.True((bool)typeof(CallsStatus).GetMethod("AddPayments", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pay, new object[] { false }));
                string paymentId = shop.Db.Scalar("SELECT PaymentId FROM tblPayments WHERE ExtensionId=1").ToString();
                Assert.Equal(1L, Convert.ToInt64(shop.Calls("IsPaymentOk", "conf-p")));
                Assert.Equal(paymentId, shop.Calls("PaymentId", "conf-p").ToString());
                Assert.Equal(1L, Convert.ToInt64(shop.Db.Scalar("SELECT IsPaymentOk FROM tblOrders WHERE ExtensionId=1")));
                Assert.Equal(paymentId, shop.Db.Scalar("SELECT PaymentId FROM tblOrders WHERE ExtensionId=1").ToString());
                pay.Dispose();

                // Opened for the payment id, the paid call fills the same columns as an unpaid
                // one, so the selection sums its charges (0.60) and its taxes.
                CallsStatus paid = new CallsStatus(shop.Main) { nBoothNumber = 1, strBoothName = "Booth1", m_bIsPaymentId = true };
                paid.m_arrPaymentIds.Add(paymentId);
                paid.Show();
                ListView list = (ListView)Field(paid, "listView");
                Assert.Equal("441234567890", list.Items[0].SubItems[0].Text);
                Assert.Equal(0.60m, decimal.Parse(((TextBox)Field(paid, "TXT_NET_PAYMENT")).Text));
                Assert.Equal(0.06m, decimal.Parse(((TextBox)Field(paid, "TXT_TAXES1")).Text));
                paid.Dispose();
            }
        }

        [Fact]
        public void AnItemOrderedFromThePaymentDialogIsPaidWithIt()
        {
            using (Shop shop = new Shop("INSERT INTO tblOthers (Type, Price) VALUES ('Coffee', 1.50)"))
            {
                shop.Register("1001");
                shop.Call("1001", "441234567890", "conf-o", 30);
                // Opened with no unpaid orders; the item is ordered through the Total Others link.
                CallsStatus pay = new CallsStatus(shop.Main) { nBoothNumber = 1, strBoothName = "Booth1" };
                pay.Show();
                // label13_Click opens PlaceOrder modally. This timer adds an item there, closes
                // the form and stops, and the assertions below find that item paid with the call.
                Timer order = new Timer { Interval = 200 };
                order.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is PlaceOrder && f.Visible)
                        {
                            order.Stop();
                            Invoke(f, "btnAdd_Click");
                            f.Close();
                            return;
                        }
                };
                order.Start();
                Invoke(pay, "label13_Click");
                // Stopped again in case the order form never appeared.
                order.Stop();
                ((TextBox)Field(pay, "TXT_AMNT_RECVD_FROM_CUSTOMER")).Text = "5";

                Assert.True((bool)typeof(CallsStatus).GetMethod("AddPayments", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pay, new object[] { false }));
                string paymentId = shop.Db.Scalar("SELECT PaymentId FROM tblPayments WHERE ExtensionId=1").ToString();
                Assert.Equal(1L, Convert.ToInt64(shop.Db.Scalar("SELECT IsPaymentOk FROM tblOrders WHERE ExtensionId=1")));
                Assert.Equal(paymentId, shop.Db.Scalar("SELECT PaymentId FROM tblOrders WHERE ExtensionId=1").ToString());
                pay.Dispose();
            }
        }

        [Fact]
        public void TheReceiptHasTheShopThePaymentTheCallsAndTheTotals()
        {
            using (Shop shop = new Shop(null))
            {
                ArrayList items = new ArrayList();
                // The unpaid-calls columns of CallsStatus: number, duration, charges, taxes, close time, id.
                items.Add(new ListViewItem(new string[] { "441234567890", "00:02:00", "1.20", "0.12", "0.06", "12/14/2026 21:44:13", "7" }));
                items.Add(new ListViewItem(new string[] { "12135550199", "00:00:42", "0.26", "0.021", "0.0105", "12/14/2026 21:45:00", "8" }));
                // The text begins with the company name from tblCompanyDetails and a newline, and
                // the totals carry the configured currency USD.
                string text = new CInvoiceString().genrateString(items, "2026-1", "1.75", "2", "0.25", "Booth1", 0, 1, 2, 5, 0, 2);
                Assert.StartsWith("Corner Phone Shop\n", text);
                Assert.Contains("2026-1", text);
                Assert.Contains("441234567890", text);
                Assert.Contains("12/14/2026 21:45:00", text);
                Assert.Contains("1.75 USD", text);
                Assert.Contains("0.25 USD", text);
                // A page that does not hold the last call has no totals.
                Assert.DoesNotContain("1.75", new CInvoiceString().genrateString(items, "2026-1", "1.75", "2", "0.25", "Booth1", 0, 1, 2, 5, 0, 1));
            }
        }

        [Fact]
        public void CallChargesStartWithTheFirstIntervalThenWholeIncrementsPlusConnectionRoundedUp()
        {
            using (Shop shop = new Shop(null))
            {
                // Each result is rounded up to two places, as 0.2225 becoming 0.23 shows.
                decimal tax1 = 0, tax2 = 0;
                shop.Main.obj.R_TaxType = "Simple";
                // 10 s: the whole 30 s first interval, 0.30 × 30/60 = 0.15, taxes 0.015 + 0.0075, plus 0.05.
                Assert.Equal("0.23", shop.Ss.CalculateCallEndRate(10, 0.30m, 30, 6, 0.05m, ref tax1, ref tax2));
                // 31 s is 36 s: 0.18 + 0.018 + 0.009 = 0.207, rounded up to 0.21.
                Assert.Equal("0.21", shop.Ss.CalculateCallEndRate(31, 0.30m, 30, 6, 0m, ref tax1, ref tax2));
                // Compounded: Tax2 is also charged on Tax1.
                shop.Main.obj.R_TaxType = "Compounded";
                // One 60 s interval at 1.10 is 1.10. Tax1 is 0.11, and Tax2 is 5 % of 1.21, which
                // is 0.0605. The total 1.2705 rounds up to 1.28.
                Assert.Equal("1.28", shop.Ss.CalculateCallEndRate(60, 1.10m, 60, 60, 0m, ref tax1, ref tax2));
                Assert.Equal(0.11m, tax1);
                Assert.Equal(0.0605m, tax2);
            }
        }

        [Fact]
        public void InternetTimeLeftUnpaidBeforeARestartIsCountedOnceOverTwoStops()
        {
            // 600 s of internet time on booth 1 were left unpaid when the program last stopped.
            using (Shop shop = new Shop("INSERT INTO tblTransactions (ExtensionId, TransName, UsageRate, Charges, IsPaymentOk) VALUES (1, 'DataRate', 600, 0.60, 0)"))
            {
                // The 600 unpaid seconds are loaded into the view's data-rate object before any
                // session runs.
                AVB8 view = shop.Main.objAVB8;
                ((CDataRate)Field(view, "objDataRate")).LoadValues();
                // Two sessions of 60 s each, stopped with the Stop button.
                for (int i = 0; i < 2; i++)
                {
                    // Stands for a 60 s session on booth 1 before each Stop.
                    typeof(AVB8).GetField("ElapsedSeconds1", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, 60L);
                    Invoke(view, "btnStop_Click");
                }
                // 600 + 60 + 60 = 720. The earlier 600 s are added once, not again at the second
                // stop.
                Assert.Equal(720L, Convert.ToInt64(shop.Db.Scalar("SELECT UsageRate FROM tblTransactions WHERE ExtensionId=1")));
            }
        }

        [Fact]
        public void ABoothEditRefusedForANegativeBalanceLeavesTheLiveBoothAsItWas()
        {
            using (Shop shop = new Shop(null))
            {
                // The settings object the program makes at its start tells whether the booth is busy.
                shop.Main.objSettings = new CSSettings(shop.Main);
                // The edit dialog is answered Prepaid with -5 and OK; the refusal that follows is closed.
                Timer answer = new Timer { Interval = 200 };
                // Skips hidden forms and the booth view itself. The edit dialog is answered, and
                // on a later tick any other shown form, the refusal, is closed.
                answer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (!f.Visible || f == shop.Main.objAVB8)
                            continue;
                        ModifyBooth dlg = f as ModifyBooth;
                        if (dlg != null)
                        {
                            dlg.rdprepaid.Checked = true;
                            dlg.txtbalance.Text = "-5";
                            dlg.DialogResult = DialogResult.OK;
                        }
                        else
                            f.Close();
                        return;
                    }
                };
                answer.Start();
                shop.Main.objAVB8.GetType().GetMethod("lblBooth_Edit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(shop.Main.objAVB8, new object[] { "Booth1" });
                answer.Stop();
                CSBooths booth = shop.Ss.GetBoothObjectByID(1);
                // The refused edit left the booth as it was: postpaid with no balance.
                Assert.Equal("Postpaid", booth.BoothType);
                Assert.Equal(0m, booth.PrepaidBalance);
            }
        }

        [Fact]
        public void AnUpdatedPaymentPaysTheSelectedCallAndLeavesTheOtherUnpaid()
        {
            // An existing payment old-ref for booth 1 with 0 received, for the dialog to update.
            using (Shop shop = new Shop("INSERT INTO tblPayments (ReferenceId, PaymentRecieved, ExtensionId) VALUES ('old-ref', 0, 1)"))
            {
                shop.Register("1001");
                shop.Call("1001", "441234567890", "conf-u1", 30);
                shop.Call("1001", "12135550199", "conf-u2", 30);
                // The payment old-ref is updated with the first call only.
                CallsStatus pay = new CallsStatus(shop.Main) { nBoothNumber = 1, strBoothName = "Booth1", m_bIsupdateModeOn = true, m_strRefToEdit = "old-ref" };
                pay.Show();
                ListView calls = (ListView)Field(pay, "listView");
                // item.Text is the first column, the called number, so only the UK call stays
                // selected and only conf-u1 is paid.
                foreach (ListViewItem item in calls.Items)
                    item.Selected = item.Text == "441234567890";
                ((TextBox)Field(pay, "TXT_AMNT_RECVD_FROM_CUSTOMER")).Text = "5";

                Assert.True((bool)typeof(CallsStatus).GetMethod("AddPayments", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pay, new object[] { false }));
                Assert.Equal(1L, Convert.ToInt64(shop.Calls("IsPaymentOk", "conf-u1")));
                Assert.Equal(0L, Convert.ToInt64(shop.Calls("IsPaymentOk", "conf-u2")));
                pay.Dispose();
            }
        }

        [Fact]
        public void PrintPreviewPrintsTheReceiptOnlyWhenThePrintDialogIsConfirmed()
        {
            using (Shop shop = new Shop(null))
            {
                shop.Register("1001");
                shop.Call("1001", "441234567890", "conf-r", 30);
                CallsStatus pay = new CallsStatus(shop.Main) { nBoothNumber = 1, strBoothName = "Booth1" };
                pay.Show();
                // The print dialog is answered; this machine has no printer, so a print that
                // starts ends in the program's "no printer" message, which is closed and noted.
                int receipts = 0, messages = 0;
                // BeginPrint counts each print that actually starts.
                pay.m_objpd.BeginPrint += delegate { receipts++; };
                DialogResult answer = DialogResult.Cancel;
                Timer close = new Timer { Interval = 200 };
                close.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f != pay && f.Visible && f != shop.Main.objAVB8)
                        {
                            if (f.GetType().Name == "MessageBoxForm")
                                messages++;
                            // Message boxes get OK; any other dialog, the print dialog, gets the
                            // current answer.
                            f.DialogResult = f.GetType().Name == "MessageBoxForm" ? DialogResult.OK : answer;
                            return;
                        }
                };
                close.Start();
                // Cancelled: no message appears and no print begins.
                pay.print_Preview();
                Assert.Equal(0, messages);
                answer = DialogResult.OK;
                // Confirmed: printing begins once.
                pay.print_Preview();
                close.Stop();
                Assert.Equal(1, receipts);
                pay.Dispose();
            }
        }

        /// <summary>
        /// Only non-public instance fields are searched.
        /// </summary>
        static object Field(object target, string name)
        {
            return target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Calls a private event handler with a null sender and empty event arguments, matching its
        /// (sender, e) parameters.
        /// </summary>
        static void Invoke(object target, string method)
        {
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { null, EventArgs.Empty });
        }
    }
}
