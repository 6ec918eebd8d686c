/*
 * Exercises the RALDATEC data classes much as the program drives them, most tests inside a using
 * TestDb block: Connect, set properties, call Add, Edit or Search, call MoveNext before reading a
 * found row, then DisConnect. Many tests check a class's own answer against a raw db.Scalar query
 * on the same table, so both what the class returns and what it wrote are asserted. The AddRates
 * helper seeds two rate rows bound to two gateways, and both the rate test and the routing test
 * build on them. Membership in the Database collection keeps xUnit from running these tests in
 * parallel with other classes in that collection.
 */
using System;
using System.Data;
using System.IO;
using RALDATEC;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The data jobs of RALDATEC on a fresh database made from AVBilling.sql, through the classes
    /// as the program calls them; the Jet SQL they send (TOP, #date#, Format, date text, ? and
    /// named parameters, True/False, RIGHT JOIN) runs unchanged on the Jet stand-in.
    /// </summary>
    [Collection("Database")]
    public class DataTests
    {
        /// <summary>
        /// Needs no TestDb because only string building is checked. The default string puts
        /// AVBilling.mdb in the current directory with a backslash and always carries a password
        /// entry. The two-argument form omits the password entry for an empty password and adds it
        /// otherwise.
        /// </summary>
        [Fact]
        public void ConnectionStringsNameTheDatabaseFileAndItsPassword()
        {
            CConnection conn = new CConnection();
            string strDefault = conn.getConnectionString();
            Assert.Contains("Data Source=" + Directory.GetCurrentDirectory() + @"\AVBilling.mdb;", strDefault);
            Assert.Contains("Jet OLEDB:Database Password=", strDefault);
            Assert.Equal("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=/data/AVBilling.mdb;", conn.getConnectionString("/data/", ""));
            Assert.Equal("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=/data/AVBilling.mdb;Jet OLEDB:Database Password=pw;", conn.getConnectionString("/data/", "pw"));
        }

        /// <summary>
        /// A fresh database yields the first-start values from SetDefaultValues. After
        /// UpdateRegistry, a new instance's SetDefaultValues returns the saved values, so it reads
        /// from storage rather than only assigning constants.
        /// </summary>
        [Fact]
        public void FirstStartSettingsLoadAndSavedSettingsComeBack()
        {
            using (new TestDb())
            {
                CRegConfigurations reg = new CRegConfigurations();
                reg.SetDefaultValues();
                Assert.Equal("1", reg.R_ShowSettings);
                Assert.Equal("0", reg.R_LoginRequired);
                Assert.Equal("lo", reg.R_SIPListenAddress);
                Assert.Equal("lo", reg.R_OutIPAdd);
                Assert.Equal("", reg.R_ActivationKey);
                // R_NoOfDecimals is a string and is compared as a number, so only its value
                // matters.
                Assert.Equal(2, int.Parse(reg.R_NoOfDecimals));

                reg.R_ShowSettings = "0";
                reg.R_LocalPort = "7100";
                reg.R_Tax1 = 1.5m;
                reg.R_MinDuration = 3;
                // The saved fields mix strings, a decimal and an int, and each type must survive
                // the round trip checked below.
                Assert.True(reg.UpdateRegistry());

                // A second instance shows the values came back from storage and not from reg's
                // fields.
                CRegConfigurations again = new CRegConfigurations();
                again.SetDefaultValues();
                Assert.Equal("0", again.R_ShowSettings);
                Assert.Equal("7100", again.R_LocalPort);
                Assert.Equal(1.5m, again.R_Tax1);
                Assert.Equal(3, again.R_MinDuration);
            }
        }

        /// <summary>
        /// The fresh database holds 32 booths, and a free booth is one with an empty user name.
        /// </summary>
        [Fact]
        public void BoothsAreAddedEditedGivenBalancesAndFoundFree()
        {
            using (TestDb db = new TestDb())
            {
                CBooth booth = new CBooth();
                booth.Connect();
                Assert.Equal(32, booth.GetBoothsCount());
                string strError = "";
                // TOP 1: the first booth without a user
                Assert.Equal(1, booth.GetBoothIDWithEmptyUserName(ref strError));
                // UpdateBoothByBoothID returns 1, the rows changed. Booth 1 then has user 1001, so
                // the next free booth is 2 and a search by user 1001 finds 1.
                Assert.Equal(1, booth.UpdateBoothByBoothID("1001", 1, ref strError));
                Assert.Equal(2, booth.GetBoothIDWithEmptyUserName(ref strError));
                Assert.Equal(1, booth.SearchBoothByUserName("1001", ref strError));

                // Edit writes the set properties to the booth named Booth1, which is id 1, so the
                // balance reads back through LoadPrepaidBalance and the type through a raw query.
                booth.BoothType = "Prepaid";
                booth.Description = "corner";
                booth.IsActive = true;
                booth.PrepaidBalance = 2.5m;
                Assert.True(booth.Edit("Booth1"));
                Assert.Equal(2.5m, booth.LoadPrepaidBalance(1));
                // EditPrepaidBalance replaces the balance rather than adding to it: 2.5 then 7.25
                // reads back 7.25, not 9.75.
                Assert.True(booth.EditPrepaidBalance(7.25m, 1));
                Assert.Equal(7.25m, booth.LoadPrepaidBalance(1));
                Assert.Equal("Prepaid", db.Scalar("SELECT BoothType FROM tblExtensions WHERE ExtensionId=1"));

                // AddBooth appends a 33rd booth, which gets id 33 right after the seeded 32 and is
                // bound to user 2001.
                Assert.True(booth.AddBooth("2001"));
                Assert.Equal(33, booth.GetBoothsCount());
                Assert.Equal(33, booth.SearchBoothByUserName("2001", ref strError));
                booth.DisConnect();
            }
        }

        /// <summary>
        /// The search methods only open a result. MoveNext must run before ID, BoothName and
        /// BoothType hold the found row's values.
        /// </summary>
        [Fact]
        public void ABoothFoundByNameOrIdIsLoaded()
        {
            using (new TestDb())
            {
                CBooth booth = new CBooth();
                booth.Connect();
                Assert.True(booth.SearchByBoothName("Booth3"));
                Assert.True(booth.MoveNext());
                Assert.Equal(3, booth.ID);
                Assert.True(booth.Search(4));
                Assert.True(booth.MoveNext());
                Assert.Equal("Booth4", booth.BoothName);
                // Seeded booths start as Postpaid.
                Assert.Equal("Postpaid", booth.BoothType);
                booth.DisConnect();
            }
        }

        /// <summary>
        /// Follows the payment flow: record a call, list it as unpaid through a column mask, record
        /// a payment, link the call to it, then see the call paid and no unpaid calls left.
        /// </summary>
        [Fact]
        public void ACallIsRecordedListedUnpaidAndMarkedPaid()
        {
            using (TestDb db = new TestDb())
            {
                CCalls call = new CCalls();
                call.Connect();
                call.ConfID = "conf-1";
                call.UserName = "1001";
                call.BoothId = 1;
                call.Prefix = "44";
                call.CalledNumber = "441234567890";
                call.IPAddress = "127.0.0.1";
                call.ActualSessionTime = 65;
                call.RoundedSessionTime = 120;
                call.TerminationCause = "ANSWERED";
                call.CallCharges = 0.2m;
                call.DestId = 1;
                call.DestName = "United Kingdom";
                Assert.True(call.Add());
                // the same conference id is not stored twice
                Assert.True(call.Add());
                // Both Add calls returned true but only one row exists, so a repeated ConfID
                // counts as success without a second insert.
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblCalls")));

                // unpaid: IsPaymentOk defaults to false, PaymentId to NULL, DisconnectTime to now;
                // the columns the payment screen lists
                int nColumns = CCalls.COL_CALL_ID | CCalls.COL_ROUNDED_SESSION_TIME | CCalls.COL_BOOTH_ID | CCalls.COL_CALLED_STATION_ID | CCalls.COL_CALL_CHARGES | CCalls.COL_CALL_DISCONNECT_TIME;
                // ColmnNeeded is a bit mask of COL_ flags OR-ed together that picks the columns
                // SearchByQuery reads. This object is never given Connect, yet its search
                // succeeds.
                CCalls unpaid = new CCalls();
                unpaid.ColmnNeeded = nColumns;
                Assert.True(unpaid.SearchByQuery(" WHERE (ExtensionId = 1) AND (IsPaymentOk = false)"));
                Assert.True(unpaid.MoveNext());
                Assert.Equal("441234567890", unpaid.CalledNumber);
                Assert.Equal(0.2m, unpaid.CallCharges);
                // The first call row gets CallId 1.
                Assert.Equal(1, unpaid.CallId);
                Assert.True((DateTime.Now - unpaid.DisConnectingTime).TotalMinutes < 5);
                // Only one unpaid call exists, so a second MoveNext returns false.
                Assert.False(unpaid.MoveNext());
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblCalls WHERE PaymentId IS NULL")));
                unpaid.DisConnect();

                CPayments payment = new CPayments();
                payment.Connect();
                // PaymentId is the receipt reference stored in ReferenceId. PayId is the numeric
                // key the table assigns, and it is read back after SearchByPaymentId and MoveNext.
                payment.PaymentId = "R-1";
                payment.PaymentRecieved = 0.2m;
                payment.NetPayment = 0.2m;
                payment.PaymentTime = DateTime.Now;
                payment.BoothId = 1;
                payment.PaymentMode = ePaymentMode.E_CASH;
                Assert.True(payment.Add());
                Assert.True(payment.SearchByPaymentId("R-1"));
                Assert.True(payment.MoveNext());
                Assert.True(payment.PayId > 0);
                Assert.Equal(0.2m, payment.NetPayment);

                payment.PaymentRecieved = 0.5m;
                // Update takes its own where text. The raw query without WHERE reads the only
                // payment row and shows PaymentRecieved changed from 0.2 to 0.5.
                Assert.True(payment.Update(" where ReferenceId='R-1'"));
                Assert.Equal(0.5m, Convert.ToDecimal(db.Scalar("SELECT PaymentRecieved FROM tblPayments")));

                // The call is linked by the payment's numeric key as text. After EditbyQuery the
                // row reads as paid with that id, though IsPaymentOk was never set on call.
                call.PaymentId = payment.PayId.ToString();
                Assert.True(call.EditbyQuery(" WHERE (ExtensionId=1) AND (CallId=1)"));
                CCalls paid = new CCalls();
                paid.ColmnNeeded = nColumns | CCalls.COL_ISPAYMENT_OK | CCalls.COL_PAYMENT_ID;
                // The where text works with or without a leading space.
                Assert.True(paid.SearchByQuery("WHERE (PaymentId ='" + payment.PayId + "')"));
                Assert.True(paid.MoveNext());
                Assert.True(paid.IsPaymentOk);
                Assert.Equal(payment.PayId.ToString(), paid.PaymentId);
                CCalls none = new CCalls();
                none.ColmnNeeded = nColumns;
                // No call is left unpaid, and SearchByQuery returns false when nothing matches.
                Assert.False(none.SearchByQuery(" WHERE (IsPaymentOk = false)"));
                none.DisConnect();

                // GetDataTable runs any SQL given to it, and PaymentDate comes back typed as
                // DateTime. A null query gives null.
                DataTable dtPayments = payment.GetDataTable("SELECT * FROM tblPayments WHERE (1=1) ");
                Assert.Equal("R-1", dtPayments.Rows[0]["ReferenceId"]);
                Assert.IsType<DateTime>(dtPayments.Rows[0]["PaymentDate"]);
                Assert.Null(payment.GetDataTable(null));
                payment.DisConnect();
                call.DisConnect();
                paid.DisConnect();
            }
        }

        [Fact]
        public void CallsBetweenTwoDatesAreFoundWithJetDateLiterals()
        {
            using (TestDb db = new TestDb())
            {
                CCalls call = new CCalls();
                call.Connect();
                call.ConfID = "conf-2";
                call.BoothId = 2;
                call.CalledNumber = "4420";
                Assert.True(call.Add());
                DateTime dtFrom = DateTime.Now.AddHours(-1);
                DateTime dtTo = DateTime.Now.AddHours(1);
                // The dates are joined in with DateTime's default ToString, so the #...# literal
                // takes the current culture's format. The one-hour window around now catches the
                // call whose DisconnectTime was filled at insert.
                DataTable dt = call.GetDataTable("SELECT * FROM tblCalls WHERE (1=1)  AND (DisconnectTime BETWEEN #" + dtFrom + "# AND #" + dtTo + "#)");
                Assert.Equal(1, dt.Rows.Count);
                // A range with no rows gives null, not an empty DataTable, so callers must test
                // for null.
                Assert.Null(call.GetDataTable("SELECT * FROM tblCalls WHERE (DisconnectTime BETWEEN #" + dtTo + "# AND #" + dtTo.AddHours(1) + "#)"));
                call.DisConnect();
            }
        }

        [Fact]
        public void UsersLogInWithTheirStoredPassword()
        {
            using (new TestDb())
            {
                // the admin of the first start, as the login form checks it
                CConfiguration conf = new CConfiguration();
                // GetUserInfo looks up the login id and fills AdministratorPassword and RoleID.
                // The first-start admin has password admin and role 1.
                conf.AdministratorLoginID = "admin";
                conf.GetUserInfo();
                Assert.Equal("admin", conf.AdministratorPassword);
                Assert.Equal(1, conf.RoleID);

                CUsers users = new CUsers();
                // A new user gets an id above the admin's, and role 1 grants it the All task.
                Assert.True(users.AddUser("clerk", "pw1", 1));
                Assert.True(users.GetIDbyUserName("clerk") > 1);
                Assert.True(users.ISTaskAllowed(users.GetIDbyUserName("clerk"), "All"));

                CConfiguration login = new CConfiguration();
                login.AdministratorLoginID = "clerk";
                login.GetUserInfo();
                Assert.Equal("pw1", login.AdministratorPassword);

                // An unknown login empties AdministratorLoginID, which is how a failed lookup
                // shows.
                CConfiguration nobody = new CConfiguration();
                nobody.AdministratorLoginID = "nobody";
                nobody.GetUserInfo();
                Assert.Equal("", nobody.AdministratorLoginID);
            }
        }

        [Fact]
        public void RolesGetTasksAndTheRightJoinListsOnlyTheRolesTasks()
        {
            using (new TestDb())
            {
                CRoles roles = new CRoles();
                // Clerk does not exist yet. AddRole creates it with an id above role 1.
                Assert.False(roles.SearchRolebyName("Clerk"));
                Assert.True(roles.AddRole("Clerk", "front desk"));
                int nRole = roles.getRoleIDByName("Clerk");
                Assert.True(nRole > 1);
                // EditTasks adds one task per call, by the id getTaskIDByName returns. After two
                // calls both tasks are present.
                Assert.True(roles.EditTasks(nRole, roles.getTaskIDByName("ClearBooth")));
                Assert.True(roles.EditTasks(nRole, roles.getTaskIDByName("ViewReports")));

                Assert.True(roles.isAllowedTask(nRole, "ClearBooth"));
                // isAllowedTask checks by task name: Clerk lacks All, while role 1 has it.
                Assert.False(roles.isAllowedTask(nRole, "All"));
                Assert.True(roles.isAllowedTask(1, "All"));

                DataTable dt = roles.getTasksByRoleID(nRole);
                // one row per task of this role
                Assert.Equal(2, dt.Rows.Count);
                // row[0] holds the task name. DBNull cells are skipped, so the joined text names
                // only real tasks, here in the order ClearBooth then ViewReports.
                string strNames = "";
                foreach (DataRow row in dt.Rows)
                    if (!(row[0] is DBNull))
                        strNames += row[0] + ";";
                Assert.Equal("ClearBooth;ViewReports;", strNames);
            }
        }

        [Fact]
        public void GatewaysAreAddedFoundAndEdited()
        {
            using (new TestDb())
            {
                CConfiguration conf = new CConfiguration();
                string strError = "";
                Assert.True(conf.AddGWIP_Port("GW2", "127.0.0.2", "5070", "false", 0, ref strError));
                // A second gateway at the same IP and port is refused even under a new name, so
                // gateways are told apart by address and port.
                Assert.False(conf.AddGWIP_Port("GW3", "127.0.0.2", "5070", "false", 0, ref strError));

                CGateway gw = new CGateway();
                // The seeded default gateway is id 1, so GW2 becomes 2.
                Assert.Equal(2, gw.GetMaxGWID());
                // TOP 1 with a "?" parameter
                Assert.Equal(2, gw.GetIDbyName("127.0.0.2"));
                Assert.True(gw.SearchByGatewayName("GW2"));
                // Edit finds the gateway by the name passed in. The new address is then found by
                // SearchByGatewayIPAndPort.
                gw.GWName = "GW2";
                gw.GWIP = "127.0.0.3";
                gw.GWPort = "5080";
                Assert.True(gw.Edit("GW2"));
                Assert.True(gw.SearchByGatewayIPAndPort("127.0.0.3", "5080"));

                Assert.True(gw.SetProviderValues("RaldaVio"));
                Assert.Equal("127.0.0.1", gw.GWIP);
                Assert.Equal("5060", gw.GWPort);
            }
        }

        [Fact]
        public void DestinationsAreAddedAndFound()
        {
            using (new TestDb())
            {
                CDestination dest = new CDestination();
                dest.Connect();
                dest.DestinationId = 1;
                dest.DestinationName = "United Kingdom";
                // This Add returns 0 on success, unlike the bool results of the other classes'
                // Add.
                Assert.Equal(0, dest.Add());
                dest.DestinationId = 2;
                dest.DestinationName = "UK Mobile";
                Assert.Equal(0, dest.Add());
                // The highest DestinationId, 2, is the second one added.
                Assert.Equal(2, dest.getMaxDestID());
                Assert.True(dest.SearchByDestinationName("UK Mobile"));
                Assert.True(dest.MoveNext());
                Assert.Equal(2, dest.DestinationId);
                // Delete by id removes the row, so the name no longer matches.
                Assert.True(dest.Delete(2));
                Assert.False(dest.SearchByDestinationName("UK Mobile"));
                dest.DisConnect();
            }
        }

        /// <summary>UK at 44 through the default gateway, UK mobiles at 447 through a gateway of their own.</summary>
        private static void AddRates()
        {
            // The Mobile gateway is added first so it takes id 2, the GWId the 447 row points at.
            // Its result and error text are not checked.
            string strError = "";
            new CConfiguration().AddGWIP_Port("Mobile", "127.0.0.9", "5090", "false", 0, ref strError);
            CConnection conn = new CConnection();
            // The 44 row bills 0.10 per minute in 60 and 60 intervals through gateway 1. The 447
            // row bills 0.25 in 30 then 6, with a 0.05 connection charge, through gateway 2.
            conn.ExecuteNonQuery("INSERT INTO tblRates (Prefix,DestId,DestName,RatePerMinute,FirstIntervalLength,IncrIntervalLength,ProviderRatePerMinute,PFirstIntervalLength,PIncrIntervalLength,ConnCharges,GWId) VALUES ('44',1,'United Kingdom',0.10,60,60,0.05,60,60,0,1)");
            conn.ExecuteNonQuery("INSERT INTO tblRates (Prefix,DestId,DestName,RatePerMinute,FirstIntervalLength,IncrIntervalLength,ProviderRatePerMinute,PFirstIntervalLength,PIncrIntervalLength,ConnCharges,GWId) VALUES ('447',2,'UK Mobile',0.25,30,6,0.15,30,6,0.05,2)");
            conn.DisConnect();
        }

        [Fact]
        public void RatesMatchTheLongestPrefixOfTheNumber()
        {
            using (new TestDb())
            {
                CRates rates = new CRates();
                // With no rates, GetMaxDestID is 0 and LoadRateSheet returns false. After AddRates
                // the sheet loads and the highest DestId is 2.
                Assert.Equal(0, rates.GetMaxDestID());
                Assert.False(rates.LoadRateSheet());
                AddRates();
                Assert.True(rates.LoadRateSheet());
                Assert.Equal(2, rates.GetMaxDestID());

                // The longest prefix wins: 447700900123 starts with both 44 and 447 and matches
                // 447, while 442079460000 only matches 44. 33123456 matches nothing and gives an
                // empty name.
                Assert.Equal("UK Mobile", rates.GetDestNameByNumber("447700900123"));
                Assert.Equal("United Kingdom", rates.GetDestNameByNumber("442079460000"));
                Assert.Equal("", rates.GetDestNameByNumber("33123456"));
                Assert.Equal("447", rates.GetPrefixFromCalledNumber("447700900123"));

                decimal dRate = 0, dConn = 0, dProvider = 0;
                int nFirst = 0, nIncr = 0, nPFirst = 0, nPIncr = 0, nDestId = 0;
                string strPrefix = "", strDest = "";
                // The ref arguments are filled from the 447 row: 0.25 per minute, 30 then 6, and a
                // connection charge of 0.05.
                Assert.True(rates.GetRateByCalledNumber("447700900123", ref dRate, ref nFirst, ref nIncr, ref dConn));
                Assert.Equal(0.25m, dRate);
                Assert.Equal(30, nFirst);
                Assert.Equal(6, nIncr);
                Assert.Equal(0.05m, dConn);
                // GetAllRateByCalledNumber also fills the prefix, the destination and the
                // provider's side. For the 44 row the provider rate is 0.05 and the provider
                // increment is 60.
                Assert.True(rates.GetAllRateByCalledNumber("442079460000", ref strPrefix, ref nDestId, ref strDest, ref dRate, ref nFirst, ref nIncr, ref dProvider, ref nPFirst, ref nPIncr, ref dConn));
                Assert.Equal("44", strPrefix);
                Assert.Equal(1, nDestId);
                Assert.Equal("United Kingdom", strDest);
                Assert.Equal(0.10m, dRate);
                Assert.Equal(0.05m, dProvider);
                Assert.Equal(60, nPIncr);
                // With no matching prefix the result is false, and the ref values are not checked.
                Assert.False(rates.GetRateByCalledNumber("33123456", ref dRate, ref nFirst, ref nIncr, ref dConn));
                rates.DisConnect();
            }
        }

        [Fact]
        public void NumbersGoOutThroughTheirRatesGatewayOrTheDefaultOne()
        {
            using (TestDb db = new TestDb())
            {
                AddRates();
                CRates rates = new CRates();
                // The seeded default gateway id comes back as the string 1.
                Assert.Equal("1", rates.GetDefaultGatewayID());
                string strPort = "";
                Assert.Equal("127.0.0.9", rates.GetGWIPPortByNumber("447700900123", ref strPort));
                Assert.Equal("5090", strPort);
                Assert.Equal("127.0.0.1", rates.GetGWIP("33123456", ref strPort));
                Assert.Equal("5060", strPort);

                Assert.True(rates.SetDefaultGateway("127.0.0.5", 5065, "0"));
                Assert.Equal("127.0.0.5", rates.GetGWIP("442079460000", ref strPort));
                Assert.Equal("5065", strPort);
                // AddDefaultGateway adds row 3 and makes it the default. The IsDefault count
                // staying at 1 shows the old default was unset.
                Assert.True(rates.AddDefaultGateway("127.0.0.6", "5066"));
                Assert.Equal("3", rates.GetDefaultGatewayID());
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblGateways WHERE IsDefault = True")));
                rates.DisConnect();
            }
        }

        [Fact]
        public void ItemsAreSoldAsOrdersAndPaid()
        {
            using (TestDb db = new TestDb())
            {
                COthers items = new COthers();
                Assert.True(items.AddItem("Coffee", 1.2m));
                Assert.Equal(1.2m, items.GetPricebyItemName("Coffee"));
                // Edit by id renames Coffee to Tea and reprices it to 0.9, so the price is then
                // found under the new name.
                int nItem = items.GetIDbyItemName("Coffee");
                items.Other_Type = "Tea";
                items.Other_Price = 0.9m;
                Assert.True(items.Edit(nItem));
                Assert.Equal(0.9m, items.GetPricebyItemName("Tea"));

                DateTime dtSold = DateTime.Now;
                COrders order = new COrders();
                order.Order_UserName = "1001";
                order.Order_BoothID = 3;
                order.Order_ItemName = "Tea";
                order.Order_Quantity = 2;
                order.Order_Charges = 1.8m;
                order.Order_PaymentTime = dtSold;
                order.Order_Tax1 = 0.1m;
                order.Order_Tax2 = 0.2m;
                Assert.Equal(1, order.AddOrder());
                // Format([PaymentTime],"mm/dd/yyyy HH:mm:ss") >= Format('<time>',...)
                Assert.Equal(1, order.SelectBytime(dtSold.AddSeconds(-1)));
                // One second before the sale returns 1 and a minute after returns 0. The match
                // works at whole-second precision through Format.
                Assert.Equal(0, order.SelectBytime(dtSold.AddMinutes(1)));
                // SelectTaxValues(3) reads back the taxes stored for booth 3's order.
                order.SelectTaxValues(3);
                Assert.Equal(0.1m, order.Order_Tax1);
                Assert.Equal(0.2m, order.Order_Tax2);

                // EditOrder writes PaymentId 7 to the unpaid orders the subquery picks (booth 3,
                // PaymentId 0) and marks them paid, as the raw count shows.
                order.Order_PaymentID = 7;
                Assert.True(order.EditOrder(" WHERE (OrderID IN (SELECT OrderID from tblOrders WHERE ExtensionId=3 and PaymentId = 0))"));
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblOrders WHERE IsPaymentOk = true AND PaymentId = 7")));
                DataTable dt = order.GetDataTable("SELECT PaymentTime FROM tblOrders");
                // Both sides go through DateTime.ToString, so PaymentTime must survive the round
                // trip to the second.
                Assert.Equal(dtSold.ToString(), ((DateTime)dt.Rows[0][0]).ToString());
            }
        }

        [Fact]
        public void InternetTimeIsRecordedAsATransactionAndPaid()
        {
            using (TestDb db = new TestDb())
            {
                DateTime dtStart = DateTime.Now;
                CTransactions trans = new CTransactions();
                trans.Trans_UserName = "1001";
                trans.Trans_BoothID = 4;
                trans.Trans_TransName = "DataRate";
                trans.Trans_UsageRate = 3;
                trans.Trans_Charges = 0.75m;
                trans.Trans_Time = dtStart;
                trans.Trans_Tax1 = 0.05m;
                // A positive result means the row was stored. Its TransID is then found by its
                // exact time.
                Assert.True(trans.AddTransaction() > 0);
                int nTrans = trans.getIDbyTime(dtStart);
                Assert.True(nTrans > 0);
                Assert.True(trans.SearchByTransID(nTrans));
                trans.SelectTaxValues(4);
                Assert.Equal(0.05m, trans.Trans_Tax1);

                CPayments payment = new CPayments();
                payment.PaymentId = "R-9";
                payment.PaymentTime = DateTime.Now;
                Assert.True(payment.Add());
                // SelectrefPayment looks up the payment by reference R-9. As the first payment its
                // key is 1, and EditTransactions writes that key and marks the row paid.
                trans.SelectrefPayment("R-9");
                Assert.True(trans.EditTransactions(" WHERE (TransID IN (SELECT TransID from tblTransactions WHERE ExtensionId=4 and PaymentId = 0))"));
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblTransactions WHERE IsPaymentOk = true AND PaymentId = 1")));
            }
        }

        [Fact]
        public void AnUpdateWritesTheFieldsSetEvenAtZeroAndKeepsTheOthers()
        {
            using (TestDb db = new TestDb())
            {
                DateTime dtSold = DateTime.Now;
                COrders order = new COrders();
                order.Order_BoothID = 3;
                order.Order_ItemName = "Tea";
                order.Order_Quantity = 2;
                order.Order_Charges = 1.8m;
                order.Order_PaymentTime = dtSold;
                order.Order_Tax1 = 0.1m;
                order.Order_UserID = 1;
                Assert.Equal(1, order.AddOrder());
                // only the booth, then the item too
                COrders moved = new COrders();
                // moved has only the booth set, so UpdateOrder(1) changes that field alone. A
                // second call adds the item, and the charges, tax, user and time from the insert
                // stay as they were.
                moved.Order_BoothID = 5;
                Assert.True(moved.UpdateOrder(1));
                moved.Order_ItemName = "Coffee";
                Assert.True(moved.UpdateOrder(1));
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblOrders WHERE ExtensionId = 5 AND ItemName = 'Coffee' AND Charges = 1.8 AND Tax1 = 0.1 AND Userid = 1")));
                Assert.Equal(dtSold.ToString(), db.Scalar("SELECT PaymentTime FROM tblOrders").ToString());
                // Setting Charges to 0 is still written, 1.8 becoming 0, so a field counts as set
                // by being assigned, not by being non-zero.
                moved.Order_Charges = 0;
                Assert.True(moved.UpdateOrder(1));
                Assert.Equal(0m, Convert.ToDecimal(db.Scalar("SELECT Charges FROM tblOrders")));

                CTransactions trans = new CTransactions();
                trans.Trans_BoothID = 4;
                trans.Trans_TransName = "DataRate";
                trans.Trans_UsageRate = 3;
                trans.Trans_Charges = 0.75m;
                trans.Trans_Time = dtSold;
                trans.Trans_Tax1 = 0.05m;
                trans.Trans_UserID = 1;
                Assert.True(trans.AddTransaction() > 0);
                int nTrans = trans.getIDbyTime(dtSold);
                CTransactions later = new CTransactions();
                // The same rule holds for transactions: only UsageRate changes to 9, and a later
                // Charges of 0 replaces 0.75.
                later.Trans_UsageRate = 9;
                Assert.True(later.UpdateTransaction(nTrans));
                Assert.Equal(1, Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tblTransactions WHERE ExtensionId = 4 AND UsageRate = 9 AND Charges = 0.75 AND Tax1 = 0.05 AND Userid = 1")));
                Assert.Equal(dtSold.ToString(), db.Scalar("SELECT TransactionTime FROM tblTransactions").ToString());
                later.Trans_Charges = 0;
                Assert.True(later.UpdateTransaction(nTrans));
                Assert.Equal(0m, Convert.ToDecimal(db.Scalar("SELECT Charges FROM tblTransactions")));

                // an item made free
                COthers items = new COthers();
                Assert.True(items.AddItem("Coffee", 1.2m));
                // A price of 0 is stored rather than keeping the old 1.2.
                items.Other_Type = "Coffee";
                items.Other_Price = 0;
                Assert.True(items.Edit(items.GetIDbyItemName("Coffee")));
                Assert.Equal(0m, items.GetPricebyItemName("Coffee"));
            }
        }

        [Fact]
        public void SessionLogsStartFindAndEnd()
        {
            using (TestDb db = new TestDb())
            {
                DateTime dtStart = DateTime.Now;
                CLogs logs = new CLogs();
                // Each CLogs call opens and closes its own connection, so IsConnected is false
                // after SessionStart, getLogID and SessionEnd.
                Assert.True(logs.SessionStart(1, dtStart));
                Assert.False(logs.IsConnected());
                // Format([StartTime],"mm/dd/yyyy HH:mm:ss") = Format('<time>',...)
                int nLog = logs.getLogID(1, dtStart);
                Assert.Equal(1, nLog);
                Assert.False(logs.IsConnected());
                // The start time must match to the second, so five seconds later finds no log and
                // gives 0.
                Assert.Equal(0, logs.getLogID(1, dtStart.AddSeconds(5)));
                // SessionEnd stores the end time on log 1, and it reads back to the second.
                Assert.True(logs.SessionEnd(nLog, dtStart.AddMinutes(30)));
                Assert.False(logs.IsConnected());
                Assert.Equal(dtStart.AddMinutes(30).ToString(), db.Scalar("SELECT EndTime FROM tblLogs").ToString());
            }
        }

        [Fact]
        public void CompanyDetailsAreSaved()
        {
            using (new TestDb())
            {
                CCompanyDetails company = new CCompanyDetails();
                // A fresh database has an empty company name. After Update a new instance reads
                // the name and phone back, and the fax that was never set stays empty.
                company.SetDefaultValues();
                Assert.Equal("", company.R_COMPNAME);
                company.R_COMPNAME = "Corner Shop";
                company.R_COMPTEL = "555";
                Assert.True(company.Update());
                CCompanyDetails again = new CCompanyDetails();
                again.SetDefaultValues();
                Assert.Equal("Corner Shop", again.R_COMPNAME);
                Assert.Equal("555", again.R_COMPTEL);
                Assert.Equal("", again.R_COMPFAX);
            }
        }

        [Fact]
        public void GridColumnsAreShownOrHidden()
        {
            using (new TestDb())
            {
                // The Balance column is shown by default. Hiding it is saved, and other columns
                // such as UserName stay shown.
                CGrid grid = new CGrid();
                grid.LoadGridColumns();
                Assert.True(grid.G_Balance);
                grid.G_Balance = false;
                Assert.True(grid.UpdateGridColumns());
                CGrid again = new CGrid();
                again.LoadGridColumns();
                Assert.False(again.G_Balance);
                Assert.True(again.G_UserName);
            }
        }

        [Fact]
        public void TheDataRateIsLoadedAndSaved()
        {
            using (new TestDb())
            {
                // The defaults are the name DataRate and a second interval of 1. A fresh instance
                // reads back the saved hourly rate and first interval.
                CDataRate rate = new CDataRate();
                rate.LoadValues();
                Assert.Equal("DataRate", rate.DataRate_Name);
                Assert.Equal(1, rate.DataRate_SecondInterval);
                rate.DataRate_RatePerHour = 3.6m;
                rate.DataRate_FirstInterval = 15;
                Assert.True(rate.UpdateDataRates());
                CDataRate again = new CDataRate();
                again.LoadValues();
                Assert.Equal(3.6m, again.DataRate_RatePerHour);
                Assert.Equal(15, again.DataRate_FirstInterval);
            }
        }

        [Fact]
        public void BoothCurrentStatusKeepsTheCallInProgress()
        {
            using (new TestDb())
            {
                DateTime dtConnect = DateTime.Now;
                CBoothCurrentStatus status = new CBoothCurrentStatus();
                status.Connect();
                string strError = "";
                // Stores user 1001, booth 5, the called number, the conference id and the connect
                // time, and returns 1.
                Assert.Equal(1, status.UpdateBoothStatusByBoothID("1001", 5, "441234", "conf-5", dtConnect, ref strError));
                Assert.Equal("441234", status.GetCalledNumberByID(5));
                Assert.Equal("conf-5", status.GetConfIDbyID(5));
                // GetConnectTime looks up by user name, while the getters above look up by booth
                // id.
                Assert.Equal(dtConnect.ToString(), status.GetConnectTime("1001").ToString());
                // Stores a duration of 42 and a cost of 1.5 for booth 5. Only the duration is read
                // back, after the reconnect.
                status.UpdateBoothCallTimeByBoothID(5, 42, 1.5m);

                // the softswitch reconnects the same object after each disconnect
                status.DisConnect();
                status.Connect();
                Assert.Equal(42, status.GetActualDuration(5));
                // ResetBoothStatus clears the conference id to empty and the connect time to a
                // default DateTime.
                Assert.Equal(1, status.ResetBoothStatus("1001", 5, "", ref strError));
                Assert.Equal("", status.GetConfIDbyID(5));
                Assert.Equal(new DateTime(), status.GetConnectTime("1001"));
                status.DisConnect();
            }
        }
    }
}
