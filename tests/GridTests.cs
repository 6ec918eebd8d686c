/*
 * Builds the GridView form for the 32-booth view and drives its private members through
 * reflection, as a user's clicks would, without showing the form. Those members open modal dialogs
 * that block the test thread, so a WinForms Timer, ticking inside the dialog's message loop, finds
 * the open form and fills, confirms, pays or closes it. Each test then checks the softswitch's
 * live booth objects, the users grid cells or the database rows.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using SynoLor;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The grid view (32 booths) on a fresh database with 10 % tax, built but not shown.
    /// </summary>
    [Collection("Database")]
    public class GridTests
    {
        /// <summary>
        /// Sets the 32-booth view, then creates the booths and loads their stored values.
        /// </summary>
        static CMain NewMain()
        {
            CMain main = new CMain();
            main.ViewType = CMain.ViewTypes.rd32booth;
            main.softswitch.InitBooths();
            main.softswitch.LoadBoothValues();
            return main;
        }

        /// <summary>
        /// Runs the grid's Edit Booth on Booth1: the dialog is filled and confirmed, and the text
        /// of the last message box that follows is returned after it is closed.
        /// </summary>
        static string EditBooth1(GridView grid, Action<ModifyBooth> fill)
        {
            // message stays null if no message box appears. If several appear, the last one wins.
            string message = null;
            // A System.Windows.Forms.Timer ticks on the UI thread, so it still runs inside the
            // modal loops EditBooth starts.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += delegate
            {
                // OpenForms is copied into a list first because closing a form while enumerating
                // changes the collection.
                foreach (Form f in new System.Collections.Generic.List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                    if (f is ModifyBooth)
                    {
                        fill((ModifyBooth)f);
                        // Setting DialogResult closes the modal dialog with OK.
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (f.GetType().Name == "MessageBoxForm")
                    {
                        message = f.Text;
                        f.Close();
                    }
            };
            answer.Start();
            // EditBooth is private and takes the booth name. Invoke returns only after its dialog
            // and message boxes close.
            typeof(GridView).GetMethod("EditBooth", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { "Booth1" });
            // Stopped so later ticks cannot touch another test's forms.
            answer.Stop();
            return message;
        }

        [Fact]
        public void TheGridShowsTheLiveCostOfACallAsItIsBilled()
        {
            using (TestDb db = new TestDb())
            {
                // With Tax1 at 10, 23 s on a 60 s first interval bills one minute at 0.07, plus 10
                // tax, 0.077, shown as 0.08.
                db.Scalar("UPDATE tblTaxes SET Tax1=10");
                CMain main = NewMain();
                CSoftswitch ss = main.softswitch;
                GridView grid = new GridView(main, ss);
                // dgUsers is private. Its row count is set to the booth count so row 31, which is
                // booth 32, exists for the tick to write into.
                DataGridView users = (DataGridView)typeof(GridView).GetField("dgUsers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                users.RowCount = ss.BoothsArray.Length;

                // A 23 s call on booth 32 to a 0.07/min destination (60 s intervals): the grid's own tick prices it.
                ss.GetBoothObjectByID(32).StartTime = DateTime.Now.AddSeconds(-23);
                // The true call starts the timer with the rate, the intervals and the connection
                // charge. Invoking Timer32_Elapsed runs one tick at once, and the false call stops
                // the timer before the asserts.
                grid.StartBoothTimer(32, true, 0.07m, 60, 60, 0m);
                typeof(GridView).GetMethod("Timer32_Elapsed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { null, null });
                grid.StartBoothTimer(32, false, 0m, 0, 0, 0m);

                decimal tax1 = 0, tax2 = 0;
                // The end-of-call price must equal the text the live tick put in cell 6 of booth
                // 32's row.
                string billed = ss.CalculateCallEndRate(23, 0.07m, 60, 60, 0m, ref tax1, ref tax2);
                Assert.Equal("0.08", billed);
                Assert.Equal(billed, users.Rows[31].Cells[6].Value);
                grid.Dispose();
            }
        }

        [Fact]
        public void ARefusedBoothEditLeavesTheLiveBoothAsItWas()
        {
            using (TestDb db = new TestDb())
            {
                CMain main = NewMain();
                CSoftswitch ss = main.softswitch;
                // Gives the edit path a CSSettings object made without running its constructor.
                main.objSettings = (CSSettings)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CSSettings));
                GridView grid = new GridView(main, ss);
                // Booth1 made prepaid with 20 but renamed to the taken name Booth2: the edit is refused
                EditBooth1(grid, delegate(ModifyBooth dialog)
                {
                    dialog.TXT_BOOTH_NAME.Text = "Booth2";
                    dialog.rdprepaid.Checked = true;
                    dialog.txtbalance.Text = "20";
                });

                // The name clash refuses the edit, so neither the row nor the live booth takes the
                // prepaid type or the balance of 20.
                Assert.Equal("Postpaid", db.Scalar("SELECT BoothType FROM tblExtensions WHERE ExtensionId=1"));
                Assert.Equal("Postpaid", ss.GetBoothObjectByID(1).BoothType);
                Assert.Equal(0m, ss.GetBoothObjectByID(1).PrepaidBalance);
                grid.Dispose();
            }
        }

        [Fact]
        public void APostpaidBoothEditWithAnEmptyBalanceIsRefusedWithAMessage()
        {
            using (TestDb db = new TestDb())
            {
                CMain main = NewMain();
                CSoftswitch ss = main.softswitch;
                main.objSettings = (CSSettings)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(CSSettings));
                GridView grid = new GridView(main, ss);
                // Booth1 (postpaid) gets a description and an emptied balance; the message that follows is noted.
                string message = EditBooth1(grid, delegate(ModifyBooth dialog)
                {
                    dialog.TXT_BOOTH_DESCRIP.Text = "Counter";
                    dialog.txtbalance.Text = "";
                });

                // The last message is the DataRequired text, and the description stays empty in
                // the table, so nothing was written.
                Assert.Equal(CMain.ParseXMLTag("DataRequired"), message);
                Assert.Equal("", db.Scalar("SELECT ExtensionDescription FROM tblExtensions WHERE ExtensionId=1"));
                grid.Dispose();
            }
        }

        [Fact]
        public void ClearingABoothFromTheDataGridPaysThatBoothWhicheverUsersRowIsSelected()
        {
            using (TestDb db = new TestDb())
            {
                // Booth1 is prepaid with 5 and user 1001. Booth3 has user 1003 and one unpaid call
                // of 0.60.
                db.Scalar("UPDATE tblExtensions SET UserName='1001', BoothType='Prepaid', PrepaidBalance=5 WHERE ExtensionId=1");
                db.Scalar("UPDATE tblExtensions SET UserName='1003' WHERE ExtensionId=3");
                db.Scalar("INSERT INTO tblCalls (ConfId, ExtensionId, CalledNumber, RoundedSessionTime, CallCharges, Tax1, Tax2, IsPaymentOk, PaymentId) VALUES ('conf-3', 3, '441234567890', 60, 0.60, 0, 0, 0, 0)");
                CMain main = NewMain();
                CSoftswitch ss = main.softswitch;
                GridView grid = new GridView(main, ss);
                // Reading Handle creates the window without showing it, so the grids can be
                // filled.
                GC.KeepAlive(grid.Handle);
                // BoothsHash and LoadValuesinGrid fill the grids. Row 0, Booth1, is then made
                // current in the users grid.
                typeof(GridView).GetMethod("BoothsHash", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, null);
                typeof(GridView).GetMethod("LoadValuesinGrid", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, null);
                DataGridView users = (DataGridView)typeof(GridView).GetField("dgUsers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
                users.CurrentCell = users.Rows[0].Cells[0];

                // Booth3's Clear Booth on the data grid while the users grid has Booth1 selected: its payment dialog is paid.
                CallsStatus paid = null;
                // CallsStatus is modal under ClearBooth. The timer stops first so the payment runs
                // once, enters 5 received, runs the private AddPayments and closes the dialog.
                Timer pay = new Timer { Interval = 200 };
                pay.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms)
                        if (f is CallsStatus && f.Visible)
                        {
                            pay.Stop();
                            paid = (CallsStatus)f;
                            ((TextBox)typeof(CallsStatus).GetField("TXT_AMNT_RECVD_FROM_CUSTOMER", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "5";
                            typeof(CallsStatus).GetMethod("AddPayments", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { false });
                            f.Close();
                            return;
                        }
                };
                pay.Start();
                // ClearBooth takes the booth id, 3 here.
                typeof(GridView).GetMethod("ClearBooth", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { 3 });
                pay.Stop();

                // The paid dialog belongs to 1003, Booth3's user, not to the selected Booth1,
                // whose row still shows 5 in cell 13.
                Assert.Equal("1003", paid.strBoothName);
                Assert.Equal("5", users.Rows[0].Cells[13].Value);
                grid.Dispose();
            }
        }
    }
}
