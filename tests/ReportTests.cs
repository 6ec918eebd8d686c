/*
 * Runs each report viewer form's own Load code against a fresh database filled by Seed, then reads
 * back the rows the form bound to its ReportViewer. Seed loads Default.xml into the static
 * CMain.xDoc first, because both the views and the assertions read message texts through
 * CMain.ParseXMLTag. Run finds the Load handler and viewer by reflection and returns the bound
 * DataView, or null when nothing was bound. Further tests drive the eight-, sixteen- and
 * twenty-four-booth views through their click and timer handlers, and check the time-zone range,
 * saving and booth query logic of CUsageReport. The class joins the xUnit "Database" collection,
 * so its tests never run in parallel with others in that collection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Reporting.WinForms;
using RALDATEC;
using SynoLor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Each report's query run through its viewer form's own Load code on a fresh database holding
    /// known calls, payments, internet sessions, orders and operator sessions.
    /// </summary>
    [Collection("Database")]
    public class ReportTests
    {
        /// <summary>
        /// The test domain's base directory, where Default.xml is read from.
        /// </summary>
        static string BinFolder { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        /// <summary>
        /// The range bounds are formatted by DateTime.ToString under the current culture, the same
        /// form the views' m_strTimeFrom and m_strTimeTo fields receive; March31 ends at 23:59:59
        /// so rows from late on the last day still fall inside.
        /// </summary>
        static readonly string March1 = new DateTime(2026, 3, 1).ToString();
        static readonly string March31 = new DateTime(2026, 3, 31, 23, 59, 59).ToString();

        /// <summary>
        /// Opens a new CConnection for each statement, runs it as a non-query and disconnects, so
        /// each seed insert stands alone.
        /// </summary>
        static void Exec(string strSql)
        {
            CConnection conn = new CConnection();
            conn.Connect();
            conn.CreateSQLCommand(strSql);
            conn.Command.ExecuteNonQuery();
            conn.DisConnect();
        }

        /// <summary>
        /// Builds the fixture every report test asserts against and returns the TestDb so the
        /// caller's using block disposes it. Worked totals: extension 1 has two calls of 60 seconds
        /// (0.1 and 0.3), extension 2 has one of 120 seconds (0.2) paid by payment 1, whose
        /// reference is R1.
        /// </summary>
        static TestDb Seed()
        {
            // The XML must be loaded before any view or ParseXMLTag call reads a tag.
            CMain.xDoc = new XmlDocument();
            CMain.xDoc.Load(Path.Combine(BinFolder, "Default.xml"));
            TestDb db = new TestDb();
            // User 2, named op, is the operator that the session and internet tests filter by; its
            // ID matches the Userid columns and the second log row below.
            Exec("INSERT INTO tblUsers (UserID, UserName, UserPassword, RoleID) VALUES (2, 'op', 'x', 2)");
            Exec("INSERT INTO tblPayments (PaymentId, ReferenceId, PaymentRecieved, NetPayment, Discount, PaymentDate, ExtensionId) VALUES (1, 'R1', 5, 5, 0, '2026-03-11 12:00:00', 2)");
            // The first call falls before the year end, outside the March1–March31 range, so
            // reports over that range see only the other two calls; the two UK calls total 60 +
            // 120 = 180 seconds.
            Exec("INSERT INTO tblCalls (UserName, ExtensionId, Prefix, CalledNumber, RoundedSessionTime, CallCharges, DestName, GWId, Tax1, Tax2, Userid, DisconnectTime, PaymentId) VALUES " +
                "('u1', 1, '44', '4411', 60, 0.1, 'UK', 1, 0, 0, 1, '2025-12-31 23:00:00', NULL), " +
                "('u2', 2, '44', '4422', 120, 0.2, 'UK', 1, 0, 0, 1, '2026-03-11 11:00:00', 1), " +
                "('u1', 1, '33', '3312', 60, 0.3, 'France', 1, 0, 0, 2, '2026-03-12 10:00:00', NULL)");
            // One paid internet session on booth 1 tied to payment 1, and one unpaid session on
            // booth 3 entered by user 2.
            Exec("INSERT INTO tblTransactions (UserName, ExtensionId, PaymentId, TransName, UsageRate, Charges, IsPaymentOk, TransactionTime, Tax1, Tax2, Userid) VALUES " +
                "('u1', 1, 1, 'Internet', 30, 0.5, 1, '2026-03-10 12:00:00', 0, 0, 1), " +
                "('u3', 3, 0, 'Internet', 45, 0.75, 0, '2026-03-12 09:00:00', 0, 0, 2)");
            // Only Cola is both paid and inside March1–March31; Chips is unpaid and outside that
            // range, so it shows up only in all-days reports.
            Exec("INSERT INTO tblOrders (UserName, ExtensionId, PaymentId, ItemName, Quantity, Charges, IsPaymentOk, PaymentTime, Tax1, Tax2, Userid) VALUES " +
                "('u1', 1, 1, 'Cola', 2, 3, 1, '2026-03-10 13:00:00', 0.1, 0.2, 1), " +
                "('u2', 2, 0, 'Chips', 1, 1.5, 0, '2026-04-02 10:00:00', 0.3, 0.2, 2)");
            // One operator session each for user 1 and user 2, both inside March1–March31.
            Exec("INSERT INTO tblLogs (UserID, StartTime, EndTime) VALUES (1, '2026-03-10 08:00:00', '2026-03-10 16:00:00'), (2, '2026-03-12 08:00:00', '2026-03-12 12:00:00')");
            return db;
        }

        /// <summary>Runs the form's Load handler and returns the rows handed to its viewer (null when none).</summary>
        static DataView Run(Form view)
        {
            // ReportView subclasses get their Load handler and reportViewer1 from ReportView, and
            // reflection with NonPublic does not return a base type's private members, so the
            // lookup starts at ReportView; other forms declare both themselves.
            Type type = view is ReportView ? typeof(ReportView) : view.GetType();
            // The handler is found by the name "<TypeName>_Load" and invoked with a null sender.
            type.GetMethod(type.Name + "_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });
            ReportViewer viewer = (ReportViewer)type.GetField("reportViewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
            // The first data source's BindingSource holds the rows; the as cast gives null when
            // the form bound no DataView, which is the no-data case.
            return ((BindingSource)viewer.LocalReport.DataSources[0].Value).DataSource as DataView;
        }

        /// <summary>
        /// The range starts in the month before the year end, so both of u1's calls match, and the
        /// older one, 4411, sorts first.
        /// </summary>
        [Fact]
        public void CallsReportListsTheUsersCallsOfARangeAcrossTheYearEnd()
        {
            using (Seed())
            {
                CallsReportView view = new CallsReportView { m_strTimeFrom = new DateTime(2025, 12, 1).ToString(), m_strTimeTo = March31, m_UserName = "u1", m_BoothName = "--Choose--", m_CalledNumbr = "", m_DestName = "", m_Provider = "", m_ShowCalls = "1", m_Operatorid = "", m_nReportType = 1 };
                DataView rows = Run(view);
                Assert.Equal(2, rows.Count);
                Assert.Equal("4411", rows[0]["CalledNumber"]);
            }
        }

        [Fact]
        public void CallsSummaryTotalsEachBoothsCallsOfTheRange()
        {
            using (Seed())
            {
                // Inside March1–March31, Booth1 has one call charged 0.3 and Booth2 one charged
                // 0.2, so there are two rows and Booth1 comes first.
                DataView rows = Run(new SummaryReportView { m_strTimeFrom = March1, m_strTimeTo = March31 });
                Assert.Equal(2, rows.Count);
                Assert.Equal("Booth1", rows[0]["Booth"]);
                Assert.Equal(1, Convert.ToInt32(rows[0]["TotalCalls"]));
                Assert.Equal(0.3m, Convert.ToDecimal(rows[0]["TotalCallCharges"]));
            }
        }

        [Fact]
        public void AnEmptyRangeShowsTheNoDataMessage()
        {
            using (Seed())
            {
                // No seeded row falls in this range, so no DataView is bound and ReportView's
                // label1 shows the Message tag's text.
                SummaryReportView view = new SummaryReportView { m_strTimeFrom = new DateTime(2020, 1, 1).ToString(), m_strTimeTo = new DateTime(2020, 1, 31).ToString() };
                Assert.Null(Run(view));
                Label message = (Label)typeof(ReportView).GetField("label1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);
                Assert.Equal(CMain.ParseXMLTag("Message"), message.Text);
            }
        }

        [Fact]
        public void DestinationSummaryTotalsEachDestinationOfAllDays()
        {
            using (Seed())
            {
                // Using the AllPrevious tag text as the start selects all days, so the call before
                // the year end also counts: UK has 2 calls and 60 + 120 = 180 seconds.
                DataView rows = Run(new DSummaryReportView { m_strTimeFrom = CMain.ParseXMLTag("AllPrevious"), m_strTimeTo = DateTime.Now.ToString() });
                Assert.Equal(2, rows.Count);
                Assert.Equal("UK", rows[1]["DestName"]);
                Assert.Equal(2, Convert.ToInt32(rows[1]["TotalCalls"]));
                Assert.Equal(180, Convert.ToInt32(rows[1]["TotalCallsTime"]));
            }
        }

        [Fact]
        public void SessionReportListsTheOperatorsSessionsOfTheRange()
        {
            using (Seed())
            {
                // op is user 2, whose only log row gives the single session; user 1's session in
                // the same range is filtered out by name.
                DataView rows = Run(new SessionReportView { m_strTimeFrom = March1, m_strTimeTo = March31, m_UserName = "op" });
                Assert.Equal(1, rows.Count);
                Assert.Equal(new DateTime(2026, 3, 12, 8, 0, 0), rows[0]["StartTime"]);
            }
        }

        [Fact]
        public void ItemsReportListsThePaidOrdersOfTheRange()
        {
            using (Seed())
            {
                // ShowData "2" selects items; only Cola is paid and in range, and its PaymentId
                // column shows the payment reference R1, not the number 1.
                DataView rows = Run(new OthersReportView { m_strTimeFrom = March1, m_strTimeTo = March31, m_BoothName = "--Choose--", m_ShowData = "2", m_Operatorid = "" });
                Assert.Equal(1, rows.Count);
                Assert.Equal("Cola", rows[0]["ItemName"]);
                Assert.Equal("R1", rows[0]["PaymentId"]);
            }
        }

        [Fact]
        public void InternetReportListsTheUnpaidSessionsOfTheBooth()
        {
            using (Seed())
            {
                // Booth3 with operator op leaves only u3's unpaid session, which user 2 entered.
                DataView rows = Run(new DataReportView { m_strTimeFrom = CMain.ParseXMLTag("AllPrevious"), m_strTimeTo = DateTime.Now.ToString(), m_BoothName = "Booth3", m_ShowData = "3", m_Operatorid = "op", m_nReportType = 4 });
                Assert.Equal(1, rows.Count);
                Assert.Equal("u3", rows[0]["UserName"]);
            }
        }

        [Fact]
        public void PaymentsReportListsThePaymentsOfTheUsersCallsAtTheBooth()
        {
            using (Seed())
            {
                // u2's call at Booth2 was paid as R1; u1 has no call at Booth2, so the second run
                // binds nothing and returns null.
                DataView rows = Run(new PaymentsReportView { m_strTimeFrom = March1, m_strTimeTo = March31, m_UserName = "u2", m_BoothName = "Booth2", m_nReportType = 2 });
                Assert.Equal(1, rows.Count);
                Assert.Equal("R1", rows[0]["PaymentId"]);
                Assert.Null(Run(new PaymentsReportView { m_strTimeFrom = March1, m_strTimeTo = March31, m_UserName = "u1", m_BoothName = "Booth2", m_nReportType = 2 }));
            }
        }

        [Fact]
        public void InternetPaymentsListPaidSessionsAndTheUsageListEverySession()
        {
            using (Seed())
            {
                // Report type 2 lists paid sessions, only u1's with reference R1; type 3 lists
                // both sessions in the range.
                DataView paid = Run(new DataPaymentReport { m_strTimeFrom = March1, m_strTimeTo = March31, m_BoothName = "--Choose--", m_UserName = "", m_nReportType = 2 });
                Assert.Equal(1, paid.Count);
                Assert.Equal("R1", paid[0]["PaymentId"]);
                Assert.Equal(2, Run(new DataPaymentReport { m_strTimeFrom = March1, m_strTimeTo = March31, m_nReportType = 3 }).Count);
            }
        }

        [Fact]
        public void DestinationsReportGroupsTheMatchingCallsByDestinationAndPrefix()
        {
            using (Seed())
            {
                // The name filter U and prefix filter 4 match only the two UK calls on prefix 44,
                // which group into one row.
                DataView rows = Run(new DestReport { m_strTimeFrom = CMain.ParseXMLTag("AllPrevious"), m_strTimeTo = DateTime.Now.ToString(), m_DestName = "U", m_Prefix = "4", m_Provider = "", m_nReportType = 3 });
                Assert.Equal(1, rows.Count);
                Assert.Equal("44", rows[0]["Prefix"]);
                Assert.Equal(2, Convert.ToInt32(rows[0]["TotalCalls"]));
            }
        }

        [Fact]
        public void ItemsProfitAndLossTotalsTheOrdersOfTheRangeByBooth()
        {
            using (Seed())
            {
                // Type 3 over March1–March31 totals only Cola: Booth1, quantity 2, with the profit
                // rounded to two places giving 0.3.
                DataView rows = Run(new OthersProfitandLossReport { m_strTimeFrom = March1, m_strTimeTo = March31, m_nReportType = 3 });
                Assert.Equal(1, rows.Count);
                Assert.Equal("Booth1", rows[0]["ExtensionId"]);
                Assert.Equal(2, rows[0]["Quantity"]);
                Assert.Equal(0.3m, Math.Round((decimal)rows[0]["Profit"], 2));
            }
        }

        [Fact]
        public void ProfitAndLossOthersOnTheEightBoothViewListsTheOrdersByBooth()
        {
            using (Seed())
            {
                // ExecuteDestReport does not return until the forms it opens are closed, so a
                // WinForms timer, whose ticks run inside those forms' message loops, answers the
                // dialog and collects the report.
                CMain main = new CMain();
                AVB8 view = new AVB8(main, main.softswitch);
                DataView rows = null;
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Setting Tag marks the dialog as answered, so later ticks before it
                        // closes do not click OK a second time.
                        if (f is DestinationReport && f.Tag == null)
                        {
                            f.Tag = "";
                            // Choosing the others report over all days lets both orders through,
                            // one each for Booth1 and Booth2.
                            foreach (string radio in new[] { "rdOthers", "rdoAll" })
                                ((RadioButton)typeof(DestinationReport).GetField(radio, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Checked = true;
                            ((DestinationReport)f).BTN_OK.PerformClick();
                        }
                        else if (f is OthersProfitandLossReport)
                        {
                            // The rows are read before Close, and closing the report lets
                            // ExecuteDestReport return.
                            ReportViewer viewer = (ReportViewer)typeof(OthersProfitandLossReport).GetField("reportViewer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                            rows = ((BindingSource)viewer.LocalReport.DataSources[0].Value).DataSource as DataView;
                            f.Close();
                        }
                    }
                };
                timer.Start();
                try { view.ExecuteDestReport(); }
                finally { timer.Dispose(); view.Dispose(); }
                Assert.Equal(2, rows.Count);
                Assert.Equal("Booth2", rows[1]["ExtensionId"]);
            }
        }

        [Fact]
        public void ARangeInAnotherZoneKeepsItsLength()
        {
            // The hashtable maps the zone key to the IANA zone Pacific/Kiritimati, whose clock
            // runs at UTC+14.
            CMain.hashtable["ReportTestZone"] = "Pacific/Kiritimati";
            CUsageReport report = new CUsageReport { SelectedZone = "ReportTestZone", TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS, LastDays = 7 };
            // A seven-day span must stay seven days after conversion; the last assertion expects
            // TimeTo, taken on that zone's clock, to be more than an hour ahead of the machine's
            // local now.
            Assert.True(report.setDateToAndDateFrom());
            Assert.Equal(System.TimeSpan.FromDays(7), report.TimeTo - report.DateFrom);
            Assert.True(report.TimeTo > DateTime.Now.AddHours(1));
        }

        [Fact]
        public void AUsageReportSavedUnderANameLoadsBackByThatName()
        {
            // The Usage subfolder is created before Serialize writes there, and the whole Reports
            // folder is deleted recursively in finally so no saved report is left behind.
            string folder = Path.Combine(CConfiguration.getExecutingFolder(), "Reports");
            Directory.CreateDirectory(Path.Combine(folder, "Usage"));
            try
            {
                Assert.True(new CUsageReport { ReportName = "ReportTest", ReportDescriptiom = "Weekly", TimeSpan = GeneralDefs.eTimeSpan.E_LAST_DAYS }.Serialize());
                // A fresh object carrying only the name must get the description and time span
                // back from disk.
                CUsageReport loaded = new CUsageReport { ReportName = "ReportTest" };
                Assert.True(loaded.deSerialize());
                Assert.Equal("Weekly", loaded.ReportDescriptiom);
                Assert.Equal(GeneralDefs.eTimeSpan.E_LAST_DAYS, loaded.TimeSpan);
            }
            finally { Directory.Delete(folder, true); }
        }

        [Fact]
        public void TheBoothUsageQueryRunsForAKnownAndAnUnknownBoothName()
        {
            using (TestDb db = Seed())
            {
                // Over all days, Booth1 gives 2, its two seeded calls, while an unknown name gives
                // 3, the count of all seeded calls.
                CUsageReport report = new CUsageReport { IsBoothUsageReport = true, TimeSpan = GeneralDefs.eTimeSpan.E_ALL_DAYS };
                Assert.Equal(2, Convert.ToInt32(db.Scalar(report.CreateQueryforBooth("Booth1"))));
                Assert.Equal(3, Convert.ToInt32(db.Scalar(report.CreateQueryforBooth("NoSuchBooth"))));
            }
        }

        [Fact]
        public void AnInternetSessionStoppedTwiceOnTheSixteenBoothViewKeepsTheStoredUnpaidTimeOnce()
        {
            using (TestDb db = new TestDb())
            {
                CMain.xDoc = new XmlDocument();
                CMain.xDoc.Load(Path.Combine(BinFolder, "Default.xml"));
                // Only this stored unpaid internet session exists: booth 1, with 40 in UsageRate.
                Exec("INSERT INTO tblTransactions (TransID, UserName, ExtensionId, PaymentId, TransName, UsageRate, Charges, IsPaymentOk, TransactionTime, Tax1, Tax2, Userid) VALUES (7, 'u1', 1, 0, 'Internet', 40, 0.5, 0, '2026-03-12 09:00:00', 0, 0, 1)");
                CMain main = new CMain();
                // Booth objects are built and loaded from the database before the view is
                // constructed over them.
                main.softswitch.InitBooths();
                main.softswitch.LoadBoothValues();
                AVB16 view = new AVB16(main, main.softswitch);
                try
                {
                    // Two start/stop rounds with no timer tick between them must leave the stored
                    // 40 unchanged, so neither stop adds the stored time again.
                    for (int i = 0; i < 2; i++)
                        foreach (string button in new[] { "btnStart_Click", "btnStop_Click" })
                            typeof(AVB16).GetMethod(button, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(view, new object[] { null, EventArgs.Empty });
                }
                finally { view.Dispose(); }
                Assert.Equal(40, Convert.ToInt32(db.Scalar("SELECT UsageRate FROM tblTransactions WHERE TransID = 7")));
            }
        }

        [Fact]
        public void AnInternetSessionStoppedBeforeItsFirstTickOnTheTwentyFourBoothViewAddsNoTimeOfTheSessionBefore()
        {
            using (TestDb db = new TestDb())
            {
                CMain.xDoc = new XmlDocument();
                CMain.xDoc.Load(Path.Combine(BinFolder, "Default.xml"));
                CMain main = new CMain();
                // The view type is set before InitBooths so the softswitch builds enough booths
                // for booth 12 to exist.
                main.ViewType = CMain.ViewTypes.rd24booth;
                main.softswitch.InitBooths();
                main.softswitch.LoadBoothValues();
                AVB24 view = new AVB24(main, main.softswitch);
                try
                {
                    Click(view, "btnStart12_Click");
                    // Moving the start back 30 seconds and firing one elapsed tick makes the first
                    // stop record 30; the second start and stop with no tick must add nothing, so
                    // 30 remains.
                    typeof(AVB24).GetField("dStart12", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(view, DateTime.Now.AddSeconds(-30));
                    Click(view, "dTimer12_Elapsed");
                    Click(view, "btnStop12_Click");
                    Click(view, "btnStart12_Click");
                    Click(view, "btnStop12_Click");
                }
                finally { view.Dispose(); }
                Assert.Equal(30, Convert.ToInt32(db.Scalar("SELECT UsageRate FROM tblTransactions WHERE ExtensionId = 12")));
            }
        }

        static void Click(Form view, string handler)
        {
            MethodInfo method = view.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            // Click handlers take EventArgs and get EventArgs.Empty; any other second parameter
            // type, such as a timer's elapsed arguments, gets null.
            method.Invoke(view, new object[] { null, method.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null });
        }
    }
}
