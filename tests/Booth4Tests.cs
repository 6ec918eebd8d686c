/*
 * Drives the four-booth view on a fresh database as the softswitch and a user would. Messages are
 * packed into a 4096-byte buffer and handed straight to CSoftswitch.OnReceive. Private controls
 * and handlers are reached by reflection. Each test writes its port and the rd4booth layout before
 * building CMain, then builds the booths before the AVB4 view that takes the softswitch. Modal
 * dialogs are answered from a Windows Forms timer, whose ticks run in the dialog's own message
 * loop while the blocked handler call waits.
 */
using System;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using RALDATEC;
using SynoLor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 4-booth view built (not shown) on a fresh database, a call on booth 1 reported as the
    /// softswitch reports it, then the booth's Clear Booth clicked.
    /// </summary>
    [Collection("Database")]
    public class Booth4Tests
    {
        /// <summary>
        /// Builds a zeroed 4096-byte buffer with the type as an int32 in machine byte order at byte
        /// 4, then copies each (offset, text) pair in as ASCII with no terminator. The buffer's
        /// zeros end each text, and OnReceive has handled the message before Send returns.
        /// </summary>
        static void Send(CSoftswitch ss, int type, params object[] offsetsAndTexts)
        {
            byte[] buf = new byte[4096];
            BitConverter.GetBytes(type).CopyTo(buf, 4);
            for (int i = 0; i < offsetsAndTexts.Length; i += 2)
                Encoding.ASCII.GetBytes((string)offsetsAndTexts[i + 1]).CopyTo(buf, (int)offsetsAndTexts[i]);
            ss.OnReceive(buf, 4096);
        }

        /// <summary>
        /// Reads an instance field of either visibility by exact name; a wrong name makes GetField
        /// return null and the call throw.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void ClearBoothOnTheCallsTabTakesThePaymentAndClearsTheBooth()
        {
            using (TestDb db = new TestDb())
            {
                CConnection conn = new CConnection();
                // The single rate row, prefix 44 at 0.60 per 60 s with 60 s increments and no
                // connection charge, is what rates the test call.
                conn.ExecuteNonQuery("UPDATE tblRegConfigurations SET LocalPort='25290', Booths='rd4booth'");
                conn.ExecuteNonQuery("INSERT INTO tblRates (Prefix, DestId, DestName, RatePerMinute, FirstIntervalLength, IncrIntervalLength, ProviderRatePerMinute, PFirstIntervalLength, PIncrIntervalLength, ConnCharges, GWId) VALUES ('44', 1, 'United Kingdom', 0.60, 60, 60, 0.30, 60, 60, 0, 1)");
                conn.DisConnect();
                CMain main = new CMain();
                main.LocalIPAdd = "127.0.0.1";
                main.ViewType = CMain.ViewTypes.rd4booth;
                CConfiguration.m_objConfig = new CConfiguration();
                CSoftswitch ss = main.softswitch;
                ss.InitBooths();
                ss.LoadBoothValues();
                main.objAVB4 = new AVB4(main, ss);
                // Reading Handle makes the view create its window without being shown, so its
                // handlers can run.
                GC.KeepAlive(main.objAVB4.Handle);

                // Register, trying, start and end for user 1001: the user is at offset 8, the
                // number at 104 in trying and at 72 in start and end, the conf id at 136 and
                // ANSWERED at 436.
                Send(ss, 1, 8, "1001");
                Send(ss, 7, 8, "1001", 104, "441234567890");
                Send(ss, 3, 8, "1001", 72, "441234567890", 136, "conf-4");
                // Set after the start message so the end sees a 30 s call, one whole 60 s
                // interval.
                ss.GetBoothObject("1001").StartTime = DateTime.Now.AddSeconds(-30);
                Send(ss, 4, 8, "1001", 72, "441234567890", 136, "conf-4", 436, "ANSWERED");
                CSBooths booth = ss.GetBoothObjectByID(1);
                Assert.Equal(1, booth.UnpaidCalls);
                Assert.Equal("Ready", booth.BoothStatus);

                // The payment dialog is modal: once it is open, the cash is entered and the
                // payment saved as its OK button does, then it is closed.
                Timer pay = new Timer { Interval = 200 };
                // Stopped as soon as a visible CallsStatus is found, so a later tick cannot pay
                // twice.
                pay.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        CallsStatus dlg = f as CallsStatus;
                        if (dlg == null || !dlg.Visible)
                            continue;
                        pay.Stop();
                        ((TextBox)Field(dlg, "TXT_AMNT_RECVD_FROM_CUSTOMER")).Text = "5";
                        typeof(CallsStatus).GetMethod("AddPayments", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, new object[] { false });
                        dlg.Close();
                        return;
                    }
                };
                pay.Start();
                Label clear = (Label)Field(main.objAVB4, "BC1_Mid");
                // Raising Click through the protected OnClick runs the label's handler; the call
                // blocks while the payment dialog is open.
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(clear, new object[] { EventArgs.Empty });
                pay.Stop();

                // The stored payment equals the call's charge, not the 5 typed as cash.
                Assert.Equal(Convert.ToDecimal(db.Scalar("SELECT CallCharges FROM tblCalls WHERE ConfId='conf-4'")), Convert.ToDecimal(db.Scalar("SELECT PaymentRecieved FROM tblPayments WHERE ExtensionId=1")));
                Assert.Equal(1L, Convert.ToInt64(db.Scalar("SELECT IsPaymentOk FROM tblCalls WHERE ConfId='conf-4'")));
                Assert.Equal(0, booth.UnpaidCalls);
                main.objAVB4.Dispose();
            }
        }

        [Fact]
        public void APostpaidBoothEditWithAnEmptyBalanceIsRefusedWithAMessage()
        {
            using (TestDb db = new TestDb())
            {
                CConnection conn = new CConnection();
                conn.ExecuteNonQuery("UPDATE tblRegConfigurations SET LocalPort='25294', Booths='rd4booth'");
                conn.DisConnect();
                CMain main = new CMain();
                main.ViewType = CMain.ViewTypes.rd4booth;
                CConfiguration.m_objConfig = new CConfiguration();
                CSoftswitch ss = main.softswitch;
                ss.InitBooths();
                ss.LoadBoothValues();
                // No constructor runs, so every field of the settings object keeps its default
                // value.
                main.objSettings = (CSSettings)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CSSettings));
                main.objAVB4 = new AVB4(main, ss);
                GC.KeepAlive(main.objAVB4.Handle);

                // Booth2 (postpaid) gets a description and an emptied balance; the message that follows is noted and closed.
                string message = null;
                Timer answer = new Timer { Interval = 100 };
                answer.Tick += delegate
                {
                    // OpenForms is copied first, because closing a form while enumerating the live
                    // collection would change it and make foreach throw.
                    foreach (Form f in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                        if (f is ModifyBooth)
                        {
                            ModifyBooth dialog = (ModifyBooth)f;
                            dialog.TXT_BOOTH_DESCRIP.Text = "Counter";
                            dialog.txtbalance.Text = "";
                            dialog.DialogResult = DialogResult.OK;
                        }
                        else if (f.GetType().Name == "MessageBoxForm")
                        {
                            message = f.Text;
                            f.Close();
                        }
                };
                answer.Start();
                typeof(AVB4).GetMethod("lblBooth_Edit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main.objAVB4, new object[] { "Booth2" });
                answer.Stop();

                // The message caption is the DataRequired text, and the booth's description stays
                // empty.
                Assert.Equal(CMain.ParseXMLTag("DataRequired"), message);
                Assert.Equal("", db.Scalar("SELECT ExtensionDescription FROM tblExtensions WHERE ExtensionId=2"));
                main.objAVB4.Dispose();
            }
        }
    }
}
