/*
 * Drives the settings dialogs through their own save and click handlers and the RALDATEC classes
 * behind them, on a fresh TestDb, then checks what reached the database. Private fields and
 * methods are reached by reflection walking up the base types. ClosingMessageBoxes runs a WinForms
 * timer whose ticks close each message box form the code shows and record its caption, so a modal
 * box cannot block the test. Save replays a dialog's OK path by setting its OK flag and calling
 * OnClosing and OnFormClosing, and the caller reads Cancel from the returned arguments. Rate
 * sheets go through the internal ParserClass by reflection, first to count columns and then to
 * parse into rate columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The settings jobs through the dialogs' own save paths and the RALDATEC classes they call,
    /// on a fresh database; message boxes the code shows are closed and their captions kept.
    /// </summary>
    [Collection("Database")]
    public class SettingsTests
    {
        /// <summary>
        /// The test domain's base directory, where Default.xml and the sample rate sheet are read
        /// from.
        /// </summary>
        static string BinFolder { get { return AppDomain.CurrentDomain.BaseDirectory; } }

        /// <summary>
        /// Resets the static message document and decimal precision that other tests may have
        /// changed; tests that read a tag call this first.
        /// </summary>
        static void LoadDefaultXml()
        {
            SynoLor.CMain.xDoc = new XmlDocument();
            SynoLor.CMain.xDoc.Load(Path.Combine(BinFolder, "Default.xml"));
            SynoLor.CMain.decimalpoint = 2;
        }

        /// <summary>
        /// GetField does not return private fields declared on a base type, so each type up the
        /// chain is asked in turn; MissingFieldException is thrown when none has the name.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// DeclaredOnly makes each level report only its own methods, so the most derived
        /// declaration wins; the method's return value is discarded.
        /// </summary>
        static void Invoke(object o, string name, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (m != null) { m.Invoke(o, args); return; }
            }
            throw new MissingMethodException(name);
        }

        // Runs the action and closes every message box it shows; returns their captions.
        static List<string> ClosingMessageBoxes(Action action)
        {
            // Captions are kept in the order the boxes were closed.
            var captions = new List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // OpenForms is copied into a list first, because closing a form changes the
                // collection during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.GetType().Name == "MessageBoxForm") { captions.Add(f.Text); f.Close(); }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return captions;
        }

        // What a dialog's Save does: the OK button's flag, then the closing checks.
        static FormClosingEventArgs Save(Form dialog)
        {
            var closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            // GetField without flags finds only public instance fields; the dialogs name their OK
            // flag one of these two ways.
            FieldInfo ok = dialog.GetType().GetField("m_bIsOk") ?? dialog.GetType().GetField("u_bIsOk");
            ok.SetValue(dialog, true);
            // Both handlers get the same arguments object, so a Cancel set by either one shows in
            // the returned value.
            Invoke(dialog, "OnClosing", closing);
            // When OnClosing allowed the close, the flag is set again before OnFormClosing runs.
            if (!closing.Cancel) ok.SetValue(dialog, true);
            Invoke(dialog, "OnFormClosing", closing);
            return closing;
        }

        // ParserClass is internal to the program: its two readers are called by reflection.
        static DataTable ReadSheet(string file, ref int columns, ref string error)
        {
            // ParserClass is looked up by name in CMain's assembly and created with its
            // parameterless constructor for each call.
            Type parser = typeof(SynoLor.CMain).Assembly.GetType("SynoLor.ParserClass");
            // Reflection writes ref parameter values back into the args array, so the column count
            // and error are read from it after Invoke.
            object[] args = { file, columns, error };
            var dt = (DataTable)parser.GetMethod("DisplayCSVRateSheet").Invoke(Activator.CreateInstance(parser), args);
            columns = (int)args[1];
            error = (string)args[2];
            return dt;
        }

        static DataTable ParseSheet(string file, int columns, short dest, short prefix, short rate, short selling, short conn, ref string error)
        {
            Type parser = typeof(SynoLor.CMain).Assembly.GetType("SynoLor.ParserClass");
            // Arguments in order: the file, a true flag, the column count, the five column
            // positions (destination, prefix, rate, selling, connection), then the error at index
            // 8.
            object[] args = { file, true, columns, dest, prefix, rate, selling, conn, error };
            var dt = (DataTable)parser.GetMethod("ParseCSVRateSheet").Invoke(Activator.CreateInstance(parser), args);
            error = (string)args[8];
            return dt;
        }

        [Fact]
        public void TheSampleRateSheetReadsIntoTheRateColumns()
        {
            LoadDefaultXml();
            string file = Path.Combine(BinFolder, "SampleRateSheet_dot.csv");
            string error = "";
            int columns = 0;
            Assert.NotNull(ReadSheet(file, ref columns, ref error));
            Assert.Equal(5, columns);
            // The sample's five columns map in order to positions 1 to 5.
            DataTable sheet = ParseSheet(file, columns, 1, 2, 3, 4, 5, ref error);
            Assert.Equal("", error);
            DataRow uk = sheet.Rows[0];
            // The parsed row order is prefix, name, three fields, then rate and selling rate, all
            // kept as strings.
            Assert.Equal(new object[] { "44", "United Kingdom", "0", "60", "60", "0.05", "0.10" }, uk.ItemArray);
            Assert.Contains(sheet.Rows.Cast<DataRow>(), r => "12135550100".StartsWith((string)r[0]));
            Assert.Equal("", SynoLor.DestRatest.CheckRateSheet(sheet));
        }

        [Fact]
        public void ARateSheetRowNeedsDigitsPrefixNameNumbersAndIntervals()
        {
            LoadDefaultXml();
            // Each row gets a fresh one-row table, so each message belongs to that row alone.
            Func<object[], string> check = row =>
            {
                DataTable sheet = SynoLor.DestRatest.NewRateSheet();
                sheet.Rows.Add(row);
                return SynoLor.DestRatest.CheckRateSheet(sheet);
            };
            Assert.Equal("", check(new object[] { "44", "UK", "0", "60", "60", "0.05", "0.10" }));
            // An empty prefix and one holding a letter both fail with the same prefix message.
            Assert.Equal("Prefix (1)", check(new object[] { "", "UK", "0", "60", "60", "0.05", "0.10" }));
            Assert.Equal("Prefix (1)", check(new object[] { "44a", "UK", "0", "60", "60", "0.05", "0.10" }));
            // A name of only a space counts as missing.
            Assert.StartsWith(SynoLor.CMain.ParseXMLTag("DestinationName"), check(new object[] { "44", " ", "0", "60", "60", "0.05", "0.10" }));
            Assert.StartsWith(SynoLor.CMain.ParseXMLTag("SellingRate"), check(new object[] { "44", "UK", "0", "60", "60", "0.05", "ten" }));
            // 0 in the fifth field is refused as the second interval length.
            Assert.StartsWith(SynoLor.CMain.ParseXMLTag("SecondIntervalLength"), check(new object[] { "44", "UK", "0", "60", "0", "0.05", "0.10" }));
        }

        [Fact]
        public void AFileWithFewerThanThreeColumnsIsNoRateSheet()
        {
            LoadDefaultXml();
            string file = Path.GetTempFileName();
            // Only two columns, so reading stops with the ParserMessage1 text as the error.
            File.WriteAllText(file, "Prefix,Rate\n44,0.10\n");
            string error = "";
            int columns = 0;
            ReadSheet(file, ref columns, ref error);
            Assert.Equal(SynoLor.CMain.ParseXMLTag("ParserMessage1"), error);
        }

        [Fact]
        public void ASavedRateSheetReplacesTheDestinationsAndRatesTheCallsAreRatedWith()
        {
            LoadDefaultXml();
            using (var db = new TestDb())
            {
                string error = "";
                int columns = 0;
                string file = Path.Combine(BinFolder, "SampleRateSheet_dot.csv");
                ReadSheet(file, ref columns, ref error);
                // SaveRateSheet stores the parsed sheet in place of the existing destinations and
                // rates.
                Assert.True(SynoLor.DestRatest.SaveRateSheet(ParseSheet(file, columns, 1, 2, 3, 4, 5, ref error), "127.0.0.1"));

                Assert.Equal(5L, Convert.ToInt64(db.Scalar("SELECT COUNT(*) FROM tblDestinations")));
                decimal rate = 0, conn = 0;
                int first = 0, incr = 0;
                // CRates must rate the number by the stored sheet, which gives 0.04.
                Assert.True(new RALDATEC.CRates().GetRateByCalledNumber("12135550100", ref rate, ref first, ref incr, ref conn));
                Assert.Equal(0.04m, rate);
                // LoadRateSheet returns string columns; column 6 holds the selling rate, so it is
                // parsed before comparing.
                DataTable stored = SynoLor.DestRatest.LoadRateSheet();
                Assert.Equal(5, stored.Rows.Count);
                Assert.Contains(stored.Rows.Cast<DataRow>(), r => (string)r[0] == "91" && (string)r[1] == "India" && decimal.Parse((string)r[6]) == 0.12m);
            }
        }

        [Fact]
        public void AnAddedGatewayIsListedAndABadPortKeepsTheDialogOpen()
        {
            LoadDefaultXml();
            using (new TestDb())
            {
                var bad = new SynoLor.AddGateway();
                bad.txtGWName.Text = "GW2";
                bad.txtGWIP.Text = "192.168.10.20";
                bad.txtPort.Text = "50a0";
                FormClosingEventArgs refused = null;
                // The refused save shows a box, so it runs inside ClosingMessageBoxes to close it.
                List<string> shown = ClosingMessageBoxes(() => refused = Save(bad));
                Assert.True(refused.Cancel);
                Assert.Equal(new[] { SynoLor.CMain.ParseXMLTag("DataRequired") }, shown);
                // After the refusal, the gateway table must have no GW2 row.
                Assert.Null(new RALDATEC.CConfiguration().GetLoacalAndDefaultGateway().Select("Name='GW2'").FirstOrDefault());

                bad.txtPort.Text = "5080";
                // This save runs without ClosingMessageBoxes, so a valid port must show no box at
                // all or the test would hang.
                Assert.False(Save(bad).Cancel);
                DataRow row = new RALDATEC.CConfiguration().GetLoacalAndDefaultGateway().Select("Name='GW2'").Single();
                Assert.Equal("192.168.10.20", row["GWIP"].ToString());
                Assert.Equal("5080", row["Port"].ToString());
            }
        }

        // The settings form for the logged-in user, with its values loaded as its Load does for
        // the fields the tests set.
        static SynoLor.CSSettings SettingsFor(string user)
        {
            // GetUninitializedObject creates CMain without running its constructor; only TasksList
            // is set because the settings form needs it.
            var main = (SynoLor.CMain)FormatterServices.GetUninitializedObject(typeof(SynoLor.CMain));
            main.TasksList = new System.Collections.ArrayList();
            // The static login name decides which tasks EnableTasks unlocks later.
            SynoLor.CMain.UserLoginID = user;
            var form = new SynoLor.CSSettings(main);
            // These three loads stand in for the parts of the form's Load that fill the fields the
            // tests set.
            Field<RALDATEC.CRegConfigurations>(form, "obj").SetDefaultValues();
            Field<RALDATEC.CDataRate>(form, "objDataRate").LoadValues();
            Field<RALDATEC.CCompanyDetails>(form, "objComp").SetDefaultValues();
            return form;
        }

        static void Type(object form, string box, string text)
        {
            // Sets the Text of the named control field on the form or its base types.
            Field<Control>(form, box).Text = text;
        }

        [Fact]
        public void SaveWritesEveryTabBackAndABadPortSavesNothing()
        {
            LoadDefaultXml();
            using (var db = new TestDb())
            {
                var sheet = SynoLor.DestRatest.NewRateSheet();
                sheet.Rows.Add("44", "United Kingdom", "0", "60", "60", "0.05", "0.10");
                Assert.True(SynoLor.DestRatest.SaveRateSheet(sheet, "127.0.0.1"));
                var form = SettingsFor("admin");
                var values = new Dictionary<string, string> {
                    { "txtIPAddress", "127.0.0.1" }, { "txtdomainport", "27070" }, { "txtSIPListenPort", "27050" }, { "txtOutPort", "27051" },
                    { "txtusername", "shop1" }, { "txtpassword", "secret" }, { "txtTechPrefix", "" }, { "txtcurrency", "EUR" },
                    { "decimalBox", "2" }, { "tax1Box", "10" }, { "tax2Box", "5" }, { "txtminDuration", "3" },
                    { "txtProviderRate", "1.00" }, { "txtrateperhour", "2.50" }, { "txtFInterval", "5" }, { "txtSInterval", "1" },
                    { "txtIDP", "00" }, { "txtLCC", "44" }, { "txtLDP", "0" }, { "txtLCP", "113" }, { "txtLDL", "10" },
                    { "txtCompName", "Corner Call Shop" }, { "txtCompAddress", "12 High Street" }, { "txtCompTel", "0113 4960000" },
                    { "txtCompFax", "0113 4960001" }, { "txtCompWebsite", "www.shop.example" } };
                // Every tab's boxes are filled before the first save attempt.
                foreach (var v in values) Type(form, v.Key, v.Value);
                Field<RadioButton>(form, "rd4booth").Checked = true;

                // A letter in the SIP port makes save show InvalidData, and the stored currency
                // stays USD, so nothing was written.
                Type(form, "txtSIPListenPort", "27a50");
                List<string> shown = ClosingMessageBoxes(() => Invoke(form, "btnsave_Click", form, EventArgs.Empty));
                Assert.Equal(new[] { SynoLor.CMain.ParseXMLTag("InvalidData") }, shown);
                Assert.Equal("USD", db.Scalar("SELECT Curncy FROM tblRegConfigurations"));

                Type(form, "txtSIPListenPort", "27050");
                // The second save shows Saved, then the restart question for the new booth count;
                // closing it answers no restart.
                shown = ClosingMessageBoxes(() => Invoke(form, "btnsave_Click", form, EventArgs.Empty));
                // saved, then the restart question for the new booth count (closed: no restart)
                Assert.Equal(new[] { SynoLor.CMain.ParseXMLTag("Saved"), SynoLor.CMain.ParseXMLTag("Settings") }, shown);
                // The form is left flagged to start the SIP application.
                Assert.True(form.IsStartSipApp);

                var reg = new RALDATEC.CRegConfigurations();
                reg.SetDefaultValues();
                // Fresh objects reload each tab's values from the database to prove they were
                // written.
                Assert.Equal(new object[] { "EUR", 10m, 5m, 3, "rd4booth", "shop1", "27050", "00", "44", 10 },
                    new object[] { reg.R_Currency, reg.R_Tax1, reg.R_Tax2, reg.R_MinDuration, reg.R_Booths, reg.R_UserName, reg.R_SIPListenPort, reg.R_DiallingPrefix, reg.R_CountryCode, reg.R_NumberLength });
                // The password is stored encrypted and must decrypt to the typed text.
                Assert.Equal("secret", new RALDATEC.CConfiguration().GetDecryptedText(reg.R_Password));
                var rate = new RALDATEC.CDataRate();
                rate.LoadValues();
                Assert.Equal(new object[] { 2.50m, 1.00m, 5, 1 }, new object[] { rate.DataRate_RatePerHour, rate.DataRate_ProviderRate, rate.DataRate_FirstInterval, rate.DataRate_SecondInterval });
                var company = new RALDATEC.CCompanyDetails();
                company.SetDefaultValues();
                Assert.Equal(new[] { "Corner Call Shop", "12 High Street", "0113 4960000", "0113 4960001", "www.shop.example" },
                    new[] { company.R_COMPNAME, company.R_COMPADDRESS, company.R_COMPTEL, company.R_COMPFAX, company.R_COMPWEBSITE });
            }
        }

        [Fact]
        public void WithNoGatewayTheRateButtonsRefuseABadPortAndAddTheGatewayWithAGoodOne()
        {
            LoadDefaultXml();
            using (var db = new TestDb())
            {
                var form = SettingsFor("admin");
                // The gateways are removed after the form is built, so the rate buttons see none.
                new RALDATEC.CConnection().ExecuteNonQuery("DELETE FROM tblGateways");
                Type(form, "txtIPAddress", "127.0.0.1");
                // Each pair is a handler and the port to try: a port with a letter for editing
                // rates, an empty one for viewing the sheet; both must refuse and add no gateway.
                foreach (var click in new[] { new[] { "btnEditRates_Click", "50a0" }, new[] { "linkViewratesheet_Click", "" } })
                {
                    Type(form, "txtdomainport", click[1]);
                    Assert.Equal(new[] { SynoLor.CMain.ParseXMLTag("InvalidData") }, ClosingMessageBoxes(() => Invoke(form, click[0], form, EventArgs.Empty)));
                    Assert.Equal(0, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblGateways")));
                }
                Type(form, "txtdomainport", "5070");
                // With a numeric port, the edit-rates click shows no box and adds the gateway on
                // port 5070.
                Assert.Empty(ClosingMessageBoxes(() => Invoke(form, "btnEditRates_Click", form, EventArgs.Empty)));
                Assert.Equal("5070", db.Scalar("SELECT Port FROM tblGateways").ToString());
            }
        }

        [Fact]
        public void AnItemNeedsANameAndANumberPriceAndIsAddedEditedAndDeleted()
        {
            LoadDefaultXml();
            using (new TestDb())
            {
                var dialog = new SynoLor.AddItem();
                // A price without a name fails first with DataRequired.
                dialog.txtItemPrice.Text = "1.50";
                FormClosingEventArgs closing = null;
                Assert.Equal(new[] { SynoLor.CMain.ParseXMLTag("DataRequired") }, ClosingMessageBoxes(() => closing = Save(dialog)));
                Assert.True(closing.Cancel);
                dialog.txtItemName.Text = "Coffee";
                // With a name given, a non-numeric price fails with InvalidData.
                dialog.txtItemPrice.Text = "cheap";
                Assert.Equal(new[] { SynoLor.CMain.ParseXMLTag("InvalidData") }, ClosingMessageBoxes(() => closing = Save(dialog)));
                Assert.True(closing.Cancel);
                dialog.txtItemPrice.Text = "1.50";
                Assert.False(Save(dialog).Cancel);

                // what the settings form does with the dialogs' values
                var items = new RALDATEC.COthers();
                // COthers is called as the settings form would, with the dialog's values: add,
                // find the ID by name, edit the price to 1.75, delete, then the name must no
                // longer be found.
                Assert.True(items.AddItem(dialog.txtItemName.Text, decimal.Parse(dialog.txtItemPrice.Text)));
                int id = items.GetIDbyItemName("Coffee");
                items.Other_Type = "Coffee";
                items.Other_Price = 1.75m;
                items.Other_ID = id;
                Assert.True(items.Edit(id));
                Assert.Equal(1.75m, items.GetPricebyItemName("Coffee"));
                Assert.True(items.DeleteItem(id));
                Assert.False(items.SearchByItemName("Coffee"));
            }
        }

        [Fact]
        public void ABoothIsRenamedAndMadePrepaidWithItsBalance()
        {
            LoadDefaultXml();
            using (var db = new TestDb())
            {
                var dialog = new SynoLor.ModifyBooth();
                // A name of only a space counts as missing.
                dialog.TXT_BOOTH_NAME.Text = " ";
                FormClosingEventArgs closing = null;
                Assert.Equal(new[] { SynoLor.CMain.ParseXMLTag("DataRequired") }, ClosingMessageBoxes(() => closing = Save(dialog)));
                Assert.True(closing.Cancel);
                dialog.TXT_BOOTH_NAME.Text = "Window3";
                dialog.rdprepaid.Checked = true;
                dialog.txtbalance.Text = "20";
                Assert.False(Save(dialog).Cancel);

                // as the booth views store the dialog's values
                var booth = new RALDATEC.CBooth();
                booth.Connect();
                booth.BoothName = dialog.TXT_BOOTH_NAME.Text;
                booth.BoothUserName = "";
                booth.Description = "By the window";
                // The booth type is the prepaid radio button's text, stored as Prepaid.
                booth.BoothType = dialog.rdprepaid.Text;
                booth.PrepaidBalance = decimal.Parse(dialog.txtbalance.Text);
                booth.IsActive = true;
                // Edit finds the booth by its old name Booth3, extension 3.
                Assert.True(booth.Edit("Booth3"));
                // The three columns are joined with SQL string concatenation so one scalar shows
                // name, type and balance.
                Assert.Equal("Window3|Prepaid|20", db.Scalar("SELECT ExtensionName || '|' || BoothType || '|' || PrepaidBalance FROM tblExtensions WHERE ExtensionId=3"));
            }
        }

        [Fact]
        public void ARenamedBoothIsFoundByItsNameAndABoothOfTheDefaultNameToo()
        {
            LoadDefaultXml();
            using (var db = new TestDb())
            {
                // Scalar is used here just to run the rename.
                db.Scalar("UPDATE tblExtensions SET ExtensionName='Kiosk5' WHERE ExtensionId=5");
                SynoLor.CSoftswitch softswitch = new SynoLor.CMain().softswitch;
                softswitch.InitBooths();
                softswitch.LoadBoothValues();
                // The renamed extension is found by its new name, and an untouched one by its
                // default name.
                Assert.Equal(5, softswitch.GetBoothObjectByName("Kiosk5").BoothID);
                Assert.Equal(2, softswitch.GetBoothObjectByName("Booth2").BoothID);
            }
        }

        [Fact]
        public void AnAccountIsAddedItsPasswordChangedAndItIsDeleted()
        {
            LoadDefaultXml();
            using (new TestDb())
            {
                var add = new SynoLor.AddEditUser();
                add.txtUserName.Text = "clerk";
                add.txtAppNewPassword.Text = "pw1";
                add.txtCpassword.Text = "pw9";
                FormClosingEventArgs closing = null;
                // Different password and confirmation make save show the Error caption and cancel.
                Assert.Equal(new[] { SynoLor.CMain.ParseXMLTag("Error") }, ClosingMessageBoxes(() => closing = Save(add)));
                Assert.True(closing.Cancel);

                var users = new RALDATEC.CUsers();
                Assert.True(users.AddUser("clerk", "pw1", 1));
                var edit = new SynoLor.EditUser();
                // FillList fills the role box, which must include Admin.
                edit.FillList();
                Assert.Contains("Admin", edit.cbRolee.Items.Cast<string>());
                int id = users.GetIDbyUserName("clerk");
                users.U_Name = "clerk";
                users.U_Role = 1;
                users.U_Password = "pw2";
                Assert.True(users.Edit(id));
                // GetPasssword loads the stored, encrypted password into U_Password.
                users.GetPasssword("clerk");
                Assert.Equal("pw2", new RALDATEC.CConfiguration().GetDecryptedText(users.U_Password));
                Assert.True(users.DeleteUser(id));
                Assert.False(users.SearchByUserName("clerk"));
            }
        }

        [Fact]
        public void AUserOfANewRoleGetsOnlyTheTabsOfItsTasks()
        {
            LoadDefaultXml();
            using (new TestDb())
            {
                // as the settings form's Add Role does: look for the name, add, give it task 1
                var roles = new RALDATEC.CRoles();
                // The role must not exist before it is added, as Add Role checks first.
                Assert.False(roles.SearchRolebyName("Cashier"));
                Assert.True(roles.AddRole("Cashier", "Front desk"));
                roles.EditTasks(roles.getRoleIDByName("Cashier"), 1);
                var addRole = new SynoLor.AddRole();
                addRole.FillRoleslistview();
                Assert.Contains(Field<ListView>(addRole, "listViewRoles").Items.Cast<ListViewItem>(), i => i.Text == "Cashier");
                Assert.True(new RALDATEC.CUsers().AddUser("clerk", "pw1", roles.getRoleIDByName("Cashier")));

                // the task dialog opened on the new role: "All" off, two tasks on, Save
                var tasks = new SynoLor.Tasks { RoleN = "Cashier" };
                // The role was given task 1, so Load checks c1.
                Invoke(tasks, "Tasks_Load", tasks, EventArgs.Empty);
                Assert.True(Field<CheckBox>(tasks, "c1").Checked);
                Field<CheckBox>(tasks, "c1").Checked = false;
                Field<CheckBox>(tasks, "c7").Checked = true;   // RatesManagement
                Field<CheckBox>(tasks, "c11").Checked = true;  // CompanyDetails
                // Saving with c1 off and c7 and c11 on stores those two tasks for the role.
                Invoke(tasks, "SaveTasks");

                var form = SettingsFor("clerk");
                // Run for clerk, EnableTasks must enable only the rates and company tabs.
                Invoke(form, "EnableTasks");
                Assert.True(Field<TabPage>(form, "Ratestab").Enabled);
                Assert.True(Field<TabPage>(form, "companytab").Enabled);
                Assert.False(Field<TabPage>(form, "gatewaystab").Enabled);
                Assert.False(Field<TabPage>(form, "Admintab").Enabled);
            }
        }

        [Fact]
        public void TheInternetRateIsSavedUnderACommaDecimalCulture()
        {
            using (new TestDb())
            {
                var rate = new RALDATEC.CDataRate();
                rate.LoadValues();
                rate.DataRate_RatePerHour = 2.5m;
                rate.DataRate_ProviderRate = 1.25m;
                var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The de-DE culture uses a comma as decimal separator; the old culture is restored
                // in finally so later tests are unaffected.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                try { Assert.True(rate.UpdateDataRates()); }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
                var again = new RALDATEC.CDataRate();
                again.LoadValues();
                // Reading back the values set before the culture change proves the comma culture
                // did not change what was stored.
                Assert.Equal(new[] { 2.5m, 1.25m }, new[] { again.DataRate_RatePerHour, again.DataRate_ProviderRate });
            }
        }

        [Fact]
        public void ARateSheetEndingInAnEmptyLineImports()
        {
            LoadDefaultXml();
            string file = Path.GetTempFileName();
            // The sample sheet with one extra empty line at the end must read and parse with no
            // error.
            File.WriteAllText(file, File.ReadAllText(Path.Combine(BinFolder, "SampleRateSheet_dot.csv")) + "\r\n");
            string error = "";
            int columns = 0;
            Assert.NotNull(ReadSheet(file, ref columns, ref error));
            Assert.Equal("", error);
            DataTable sheet = ParseSheet(file, columns, 1, 2, 3, 4, 5, ref error);
            Assert.Equal("", error);
            Assert.Equal("", SynoLor.DestRatest.CheckRateSheet(sheet));
            File.Delete(file);
        }

        [Fact]
        public void TheUpgradeDialogOpensWhenTheUpdateServerIsUnreachable()
        {
            LoadDefaultXml();
            System.Net.IWebProxy proxy = System.Net.WebRequest.DefaultWebProxy;
            using (new TestDb())
            {
                // Every web request goes through a proxy it cannot get past, so the update check
                // fails.
                System.Net.WebRequest.DefaultWebProxy = new System.Net.WebProxy("http://127.0.0.1:1");
                try
                {
                    var main = (SynoLor.CMain)FormatterServices.GetUninitializedObject(typeof(SynoLor.CMain));
                    var dialog = new SynoLor.upgradeapp(main);
                    // With no reachable update server, the upgrade button stays disabled while the
                    // dialog still opens.
                    Assert.False(dialog.upgrade.Enabled);
                    // The current version label is filled even though the update check failed.
                    Assert.Equal("1.2.436", Field<Label>(dialog, "currentversion").Text);
                }
                finally { System.Net.WebRequest.DefaultWebProxy = proxy; }
            }
        }
    }
}
