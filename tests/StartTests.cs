/*
 * xUnit tests drive the program's start path in process: the single-copy check, login against a
 * test database, the first-start wizard, the activation form, the report date span, the skin
 * images and the Default.xml texts. Tests that need texts first load Default.xml into CMain.xDoc,
 * because ParseXMLTag reads from that static document. Database tests wrap their work in TestDb.
 * The two softswitch tests build a real CMain and let a WinForms timer answer message boxes while
 * Within pumps window messages. They also route the update check through a local Python server set
 * as the default web proxy. Field and Invoke reach private members by reflection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Xml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's start: single copy, login, first-start wizard, licence activation form,
    /// report time spans, skin images and the UI text file.
    /// </summary>
    [Collection("Database")]
    public class StartTests
    {
        /// <summary>
        /// The folder of the assembly that holds CMain, where Default.xml and the copied
        /// executables are found and from which the stubs folder is reached four levels up.
        /// </summary>
        static string BinFolder { get { return Path.GetDirectoryName(typeof(SynoLor.CMain).Assembly.Location); } }

        static void LoadDefaultXml()
        {
            // A new XmlDocument replaces the static CMain.xDoc each time, so a test never reads a
            // document an earlier test left there.
            SynoLor.CMain.xDoc = new XmlDocument();
            SynoLor.CMain.xDoc.Load(Path.Combine(BinFolder, "Default.xml"));
        }

        [Fact]
        public void TheAllChoiceOfTheReportDialogsCoversAllDays()
        {
            var report = new SynoLor.CUsageReport();
            report.TimeSpan = SynoLor.GeneralDefs.eTimeSpan.E_ALL;
            // With E_ALL, setDateToAndDateFrom must return true and set AllDays to "5000".
            // Comparing DateFrom against 4999 days ago leaves a day of slack, so a DateFrom
            // truncated to a date or taken a moment before DateTime.Now still passes.
            Assert.True(report.setDateToAndDateFrom());
            Assert.Equal("5000", report.AllDays);
            Assert.True(report.DateFrom < DateTime.Now.AddDays(-4999));
        }

        [Fact]
        public void OnlyTheFirstCopyOfTheProgramRuns()
        {
            // The first call must take the single-copy hold and report false, and the second call
            // in the same process must find it taken. The first assertion therefore expects this
            // to be the first such call in the test process. Run(null) then returns false because
            // a copy already counts as running.
            Assert.False(SynoLor.SingleApplication.IsAlreadyRunning());
            Assert.True(SynoLor.SingleApplication.IsAlreadyRunning());
            Assert.False(SynoLor.SingleApplication.Run(null));
        }

        [Fact]
        public void EverySkinImageLoads()
        {
            var skin = new SynoLor.CSkin();
            // && stops at the first loader that returns false, so a failure here does not say
            // which image set failed.
            Assert.True(skin.LoadB2() && skin.LoadB4() && skin.LoadB8() && skin.LoadB12() && skin.LoadB16());
            Assert.True(skin.LoadClickedImages() && skin.LoadOverImages() && skin.Loadrd8boothImages() && skin.LoadArrowImages());
        }

        [Fact]
        public void DefaultXmlHoldsTheTextsTheCodeCompares()
        {
            LoadDefaultXml();
            // booth types as the database stores them; the wizard's own "no rate sheet" test
            Assert.Equal("Prepaid", SynoLor.CMain.ParseXMLTag("Prepaid"));
            Assert.Equal("Postpaid", SynoLor.CMain.ParseXMLTag("Postpaid"));
            Assert.Equal("No RateSheet found", SynoLor.CMain.ParseXMLTag("RateMessage"));
            // texts used as grid column names: present and distinct
            var columns = new List<string>();
            foreach (string tag in new[] { "CalledNumber", "Destination", "Duration", "Charges", "TimeClose", "CallID", "DisconnectTime",
                "Prefix", "DestinationName", "ConnectionCharges", "FirstIntervalLength", "SecondIntervalLength", "VoIPProviderRate", "SellingRate" })
            {
                string text = SynoLor.CMain.ParseXMLTag(tag);
                Assert.NotEqual("", text);
                Assert.DoesNotContain(text, columns);
                columns.Add(text);
            }
        }

        [Fact]
        public void ActivateHandsNameAndKeyToTheCaller()
        {
            LoadDefaultXml();
            // GetUninitializedObject builds CMain without running its constructor, so no forms,
            // softswitch or connection are made. Only the two fields that Activate writes back are
            // set.
            var main = (SynoLor.CMain)FormatterServices.GetUninitializedObject(typeof(SynoLor.CMain));
            main.RegName = "";
            main.LicenseKey = "";
            var form = new SynoLor.Activate(main);
            // The surrounding spaces check that the click handler trims both entries before
            // storing them: " Shop " must arrive as "Shop" and " KEY-1 " as "KEY-1".
            Field<System.Windows.Forms.TextBox>(form, "txtName").Text = " Shop ";
            Field<System.Windows.Forms.TextBox>(form, "txtKey").Text = " KEY-1 ";
            Invoke(form, "btnActivate_Click");
            Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
            Assert.Equal("Shop", main.RegName);
            Assert.Equal("KEY-1", main.LicenseKey);
        }

        [Fact]
        public void LoginAdmitsTheAdminAndRefusesAWrongPassword()
        {
            LoadDefaultXml();
            using (new TestDb())
            {
                // Passing the type makes Invoke call IsValidUser as a static method. Both a wrong
                // password for admin and an unknown user must be refused before the form is tried.
                Assert.False((bool)Invoke(typeof(SynoLor.Authentication), "IsValidUser", "admin", "wrong"));
                Assert.False((bool)Invoke(typeof(SynoLor.Authentication), "IsValidUser", "nobody", ""));
                // Cleared so the last assertion proves the click handler stored the name, not an
                // earlier test.
                SynoLor.CMain.UserLoginID = null;
                var form = new SynoLor.Authentication();
                form.txtUserName.Text = "admin";
                form.txtPassword.Text = "admin";
                // Invoke supplies (null, EventArgs.Empty) for the two-parameter handler. With
                // admin/admin it must set m_bIsOk, close with OK and store the user name.
                Invoke(form, "btnLogin_Click");
                Assert.True(form.m_bIsOk);
                Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
                Assert.Equal("admin", SynoLor.CMain.UserLoginID);
            }
        }

        [Fact]
        public void FinishingTheWizardEndsTheFirstStartAndTurnsTheLoginOn()
        {
            LoadDefaultXml();
            using (new TestDb())
            {
                var config = new RALDATEC.CRegConfigurations();
                config.SetDefaultValues();
                Assert.Equal("1", config.R_ShowSettings);   // a fresh database starts with the wizard

                var main = (SynoLor.CMain)FormatterServices.GetUninitializedObject(typeof(SynoLor.CMain));
                var wizard = new SynoLor.Configuration_Wizard(main);
                // The wizard's private obj is filled with the database's defaults before saving,
                // so SaveAllSettings writes those values plus the two text boxes.
                Field<RALDATEC.CRegConfigurations>(wizard, "obj").SetDefaultValues();
                Field<System.Windows.Forms.TextBox>(wizard, "txtAppUserName").Text = "owner";
                Field<System.Windows.Forms.TextBox>(wizard, "txtAppNewPassword").Text = "secret";
                Assert.True((bool)Invoke(wizard, "SaveAllSettings"));

                // A fresh object rereads the saved row, so ShowSettings "0" and LoginRequired "1"
                // come from the database rather than the earlier read.
                config = new RALDATEC.CRegConfigurations();
                config.SetDefaultValues();
                Assert.Equal("0", config.R_ShowSettings);
                Assert.Equal("1", config.R_LoginRequired);
                Assert.True((bool)Invoke(typeof(SynoLor.Authentication), "IsValidUser", "owner", "secret"));
            }
        }

        [Fact]
        public void AfterNoToTheEvaluationQuestionTheSoftswitchListensAndAfterAProviderChangeAPhoneRegisters()
        {
            using (var db = new TestDb())
            {
                // the program starts the softswitch and its helpers from its own folder
                foreach (string exe in new[] { "CallShopApp.exe", "SDP.exe", "MS.exe" })
                    File.Copy(Path.Combine(BinFolder, exe), exe);
                var conn = new RALDATEC.CConnection();
                // Each softswitch test uses its own ports (here 25400, 25410 and updates on 25405;
                // the next uses 25420, 25430 and 25425), so they never share a port. ShowSettings
                // '0' skips the wizard.
                conn.ExecuteNonQuery("UPDATE tblRegConfigurations SET ShowSettings='0', LocalPort='25400', SIPListenPort='25410', ScreenView='Booth View', Booths='rd8booth'");
                conn.DisConnect();
                // A new CConfiguration is assigned to the static m_objConfig after the UPDATE, so
                // the program sees the changed ports and view.
                RALDATEC.CConfiguration.m_objConfig = new RALDATEC.CConfiguration();
                SynoLor.CMain.UserLoginID = "admin";
                var main = new SynoLor.CMain();
                main.softswitch.InitBooths();
                main.softswitch.LoadBoothValues();
                // every message box of the start (the update check's, the evaluation-ended question) is answered No
                var asked = new HashSet<System.Windows.Forms.Form>();
                var answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += delegate
                {
                    // The open forms are copied to a list first, so forms opening or closing while
                    // boxes are answered do not change the collection being walked.
                    foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            if (f.Text == SynoLor.CMain.ParseXMLTag("EvaluationExpired")) asked.Add(f);
                            f.DialogResult = System.Windows.Forms.DialogResult.No;
                        }
                };
                answer.Start();
                // Rereads the private CallshopProcess on every call, so after a restart it returns
                // the new process.
                Func<Process> softswitch = () => Field<Process>(main, "CallshopProcess");
                Process updates = StartUpdateServer(25405);
                try
                {
                    // as CMain.StartCallShop: the softswitch, then the booth view
                    main.StartCallshopSIPApp();
                    main.objAVB8 = new SynoLor.AVB8(main, main.softswitch);
                    main.objAVB8.Show();
                    // Waits until exactly one evaluation question has been answered and the wait
                    // label shows InitializedMessage1. After that the program must be disabled
                    // (IsDisabled 1) while the test-call menu stays enabled.
                    Assert.True(Within(() => asked.Count == 1 && main.objAVB8.lblWaitMsg.Text.StartsWith(SynoLor.CMain.ParseXMLTag("InitializedMessage1"))));
                    Assert.Equal(1, main.IsDisabled);
                    Assert.True(main.objAVB8.testCallToolStripMenuItem.Enabled);
                    // Kept so that after the restart the test can check that a different process
                    // runs and this one exits.
                    Process first = softswitch();

                    // what the views' settings handlers do after a provider change
                    main.CloseSIPApp();
                    main.StartCallshopSIPApp();
                    Assert.True(Within(() => softswitch() != null && softswitch() != first));
                    Assert.True(first.WaitForExit(5000));
                    // the new softswitch asks again once it listens; then a phone registers with it and takes a booth
                    Assert.True(Within(() => asked.Count == 2));
                    byte[] register = System.Text.Encoding.ASCII.GetBytes("REGISTER 1001");
                    // A plain UDP datagram to the SIP listen port 25410 on loopback. Within ten
                    // seconds the softswitch must know a booth for 1001.
                    new System.Net.Sockets.UdpClient().Send(register, register.Length, "127.0.0.1", 25410);
                    Assert.True(Within(() => main.softswitch.GetBoothObject("1001") != null));
                }
                finally
                {
                    // The timer is stopped before the views close, so it answers nothing during
                    // cleanup.
                    answer.Stop();
                    answer.Dispose();
                    // CloseSIPApp stops the softswitch; CloseThread is left out, as aborting the
                    // softswitch thread while it updates a booth's labels can leave the X display locked
                    main.CloseSIPApp();
                    main.objAVB8?.Dispose();
                    updates.Kill();
                }
            }
        }

        [Fact]
        public void OnTheTwoBoothViewCancellingActivateAfterTheEvaluationQuestionLocksTheBoothsAndTheSoftswitchListens()
        {
            using (var db = new TestDb())
            {
                var conn = new RALDATEC.CConnection();
                conn.ExecuteNonQuery("UPDATE tblRegConfigurations SET ShowSettings='0', LocalPort='25420', SIPListenPort='25430', ScreenView='Booth View', Booths='rd2booth'");
                conn.DisConnect();
                RALDATEC.CConfiguration.m_objConfig = new RALDATEC.CConfiguration();
                SynoLor.CMain.UserLoginID = "admin";
                var main = new SynoLor.CMain();
                // Matches Booths='rd2booth', so CMain uses the two-booth view that objAVB2 is.
                main.ViewType = SynoLor.CMain.ViewTypes.rd2booth;
                main.softswitch.InitBooths();
                main.softswitch.LoadBoothValues();
                // this view's evaluation-ended question is answered Yes, Activate with Cancel, any other box No
                var asked = new HashSet<System.Windows.Forms.Form>();
                var cancelled = new HashSet<System.Windows.Forms.Form>();
                var others = new HashSet<System.Windows.Forms.Form>();
                var answer = new System.Windows.Forms.Timer { Interval = 100 };
                answer.Tick += delegate
                {
                    foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                        if (f.GetType().Name == "MessageBoxForm")
                        {
                            // Only a box owned by objAVB2 counts as this view's question. The same
                            // text from another owner goes to others and gets No.
                            bool evaluation = f.Text == SynoLor.CMain.ParseXMLTag("EvaluationExpired") && f.Owner == main.objAVB2;
                            (evaluation ? asked : others).Add(f);
                            f.DialogResult = evaluation ? System.Windows.Forms.DialogResult.Yes : System.Windows.Forms.DialogResult.No;
                        }
                        else if (f is SynoLor.Activate && f.Visible)
                        {
                            cancelled.Add(f);
                            f.DialogResult = System.Windows.Forms.DialogResult.Cancel;   // as its Cancel button
                        }
                };
                answer.Start();
                Process updates = StartUpdateServer(25425);
                try
                {
                    main.objAVB2 = new SynoLor.AVB2(main, main.softswitch);
                    main.objAVB2.Show();
                    // the update question is answered first, so that it does not come up inside the licence dialogs
                    Assert.True(Within(() => others.Count > 0));
                    // the licence server's "not registered, 0 days" (13) as the softswitch hands it on
                    byte[] buf = new byte[4096];
                    BitConverter.GetBytes(13).CopyTo(buf, 4);
                    System.Text.Encoding.ASCII.GetBytes("0").CopyTo(buf, 8);
                    System.Text.Encoding.ASCII.GetBytes("not registered").CopyTo(buf, 16);
                    System.Text.Encoding.ASCII.GetBytes("0").CopyTo(buf, 108);
                    System.Text.Encoding.ASCII.GetBytes("0").CopyTo(buf, 208);
                    // The assertions follow without Within, so the question and the Activate
                    // dialog must be shown and answered before OnReceive returns. The timer keeps
                    // ticking inside their modal loops.
                    main.softswitch.OnReceive(buf, 4096);
                    Assert.Equal(1, main.IsDisabled);
                    Assert.Single(asked);
                    Assert.Single(cancelled);
                    // After the cancel the view stays open, and the wait label still starts with
                    // InitializedMessage1.
                    Assert.True(main.objAVB2.Visible);
                    Assert.StartsWith(SynoLor.CMain.ParseXMLTag("InitializedMessage1"), main.objAVB2.lblWaitMsg.Text);
                }
                finally
                {
                    answer.Stop();
                    answer.Dispose();
                    main.objAVB2?.Dispose();
                    updates.Kill();
                }
            }
        }

        [Fact]
        public void TheProgramClosesWhenTheDatabaseCannotBeReached()
        {
            using (var db = new TestDb())
            {
                var main = new SynoLor.CMain();
                main.softswitch.InitBooths();
                // The database file is moved away and a directory takes its name, so opening
                // AVBilling.mdb fails.
                File.Move("AVBilling.mdb", "moved.mdb");
                Directory.CreateDirectory("AVBilling.mdb");
                // CloseThread runs on a background thread, so a hang cannot keep the test process
                // alive. It must finish within ten seconds.
                var close = new Thread(main.CloseThread) { IsBackground = true };
                close.Start();
                Assert.True(close.Join(10000));
            }
        }

        // The update stand-in as the README start runs it, reached as the program's proxy: the views'
        // update check then asks on the view's thread instead of showing a connection error from its own.
        static Process StartUpdateServer(int port)
        {
            // UseShellExecute false starts python3 directly. The script path climbs four folders
            // from BinFolder, and the port is its only argument.
            var server = Process.Start(new ProcessStartInfo("python3", Path.Combine(BinFolder, "../../../../stubs/updates/server.py") + " " + port) { UseShellExecute = false });
            System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("127.0.0.1", port);
            // Retries a TCP connect until the server accepts. A SocketException means it is not
            // listening yet.
            Assert.True(Within(() => { try { new System.Net.Sockets.TcpClient("127.0.0.1", port).Close(); return true; } catch (System.Net.Sockets.SocketException) { return false; } }));
            return server;
        }

        // Polls the condition for up to ten seconds, running the test thread's window messages.
        static bool Within(Func<bool> condition)
        {
            // The condition is checked before each sleep: 50 tries × 200 ms gives about ten
            // seconds, and a condition already true returns at once.
            for (int i = 0; i < 50; i++, Thread.Sleep(200))
            {
                // Lets timers, forms and modal boxes on the test thread run between checks.
                System.Windows.Forms.Application.DoEvents();
                if (condition()) return true;
            }
            return false;
        }

        static T Field<T>(object o, string name)
        {
            // GetField on the object's own type finds its fields but not a base class's private
            // ones. An unknown name makes GetField return null, so GetValue throws a
            // NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);
        }

        // A private method of the program: an event handler (sender, e), an instance method or,
        // given a Type, a static one.
        static object Invoke(object o, string name, params object[] args)
        {
            // A Type argument selects a static method on that type; any other object selects its
            // own type.
            Type type = o as Type ?? o.GetType();
            MethodInfo m = type.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            // No arguments plus two parameters is taken as an event handler and given (null,
            // EventArgs.Empty).
            if (args.Length == 0 && m.GetParameters().Length == 2)
                args = new object[] { null, EventArgs.Empty };
            // Static methods are invoked with a null target.
            return m.Invoke(o is Type ? null : o, args);
        }
    }
}
