/*
 * Prepares the AVB24 booth screen when the form loads. It gives every label, tab, button and menu
 * item its translated caption from CMain.ParseXMLTag, hides some report menus for the operator
 * role, and disables the booth control groups and several menu items. It then records a login
 * session in objLogs and loads the m_objSkin images and the role's task list. Only after
 * m_objBooth reports a working connection does it fill in the login label, provider line, unpaid
 * totals, booth setup and booth types. The method shares state through fields of the partial
 * class, among them UserSessionID, TasksArray, objMain, objRole, obj, m_objSkin and m_objBooth. It
 * ends by adjusting the register caption when objMain.isDemo is "0", then calls CheckVersion and
 * EnableTasks.
 */
using System;
using System.Windows.Forms;
using RALDATEC;
using System.Data.SqlClient;
using System.IO;
using System.Drawing.Printing;
using System.Drawing;
namespace SynoLor
{
    public partial class AVB24 : Form
    {
        /// <summary>
        /// Sets up the main booth screen when the form first loads. The order matters. Translated
        /// texts come first, then the operator restrictions and disabled controls, then the login
        /// session, skin and tasks, then the booth connection, and only after a connection the
        /// per-booth data. Any step that throws or returns early leaves every later step undone.
        /// </summary>
        private void AVB24_Load(object sender, EventArgs e)
        {
            // Almost the whole method sits in this one try block. If any lookup or assignment
            // throws, even a single translation, the catch below logs it and leaves the method.
            // The login session, booth connection, unpaid totals and the steps after the block
            // then never run for this load.
            try
            {
               
                // Only the grid heading gets a trailing colon. The booth and menu labels below use
                // the translated text as it is.
                lblGridHeading.Text = CMain.ParseXMLTag("UnpaidCalls") + ":";
                // The close button is the only control in this method that takes the "Close" tag.
                btnClose.Text = CMain.ParseXMLTag("Close");
                // The booth number is a literal joined after one space, so only the word is
                // translated. If the "Booth" text were, say, "Cabin", this label would read "Cabin
                // 7", and the digits would be the same in every language.
                lblBooth7.Text = CMain.ParseXMLTag("Booth") + " 7";
                lblBooth6.Text = CMain.ParseXMLTag("Booth") + " 6";
                lblBooth5.Text = CMain.ParseXMLTag("Booth") + " 5";
                lblBooth4.Text = CMain.ParseXMLTag("Booth") + " 4";
                lblBooth3.Text = CMain.ParseXMLTag("Booth") + " 3";
                lblBooth2.Text = CMain.ParseXMLTag("Booth") + " 2";
                lblBooth1.Text = CMain.ParseXMLTag("Booth") + " 1";
                // Booths 8 to 12 are listed after booth 1. Each label is assigned on its own, so
                // the order of these lines has no effect on the result.
                lblBooth8.Text = CMain.ParseXMLTag("Booth") + " 8";
                lblBooth9.Text = CMain.ParseXMLTag("Booth") + " 9";
                lblBooth10.Text = CMain.ParseXMLTag("Booth") + " 10";
                lblBooth11.Text = CMain.ParseXMLTag("Booth") + " 11";
                // Only booth labels 1 to 12 are set here. Labels 13 to 24 get their text later,
                // after the three groups of clear buttons.
                lblBooth12.Text = CMain.ParseXMLTag("Booth") + " 12";
                // Each booth has three groups of clear buttons, named _Mid, _MidO and _1_Mid. All
                // three get the same combined text, so a change to the wording has to be made in
                // every group.
                BC8_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC9_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC10_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC11_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC12_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC7_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC6_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC5_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                // This run covers the _Mid clear buttons for booths 1 to 12 only. The same group's
                // buttons for booths 13 to 24 are captioned after the menu items further down.
                BC1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
               
                // Captions go to every menu item, including the ones the operator check further
                // down hides. Hiding an item never clears its caption.
                fileToolStripMenuItem.Text = CMain.ParseXMLTag("File");
                setDefaultPrinterToolStripMenuItem.Text = CMain.ParseXMLTag("SetPrinter");
                exitToolStripMenuItem.Text = CMain.ParseXMLTag("Exit");
                settingToolStripMenuItem.Text = CMain.ParseXMLTag("Settings"); ;
                // The settings and VoIP provider items each take a single tag, unlike the
                // "Management" items that follow, which join two.
                voiPProviderToolStripMenuItem.Text = CMain.ParseXMLTag("VoIPProvider"); ;
                // Several menu captions join two translated words with a single space. The
                // translation file therefore has to give each word separately, not the whole
                // phrase.
                gatewaysManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Gateways") + " " + CMain.ParseXMLTag("Management");
                ratesToolStripMenuItem.Text = CMain.ParseXMLTag("Rates") + " " + CMain.ParseXMLTag("Management");
                boothsManagementToolStripMenuItem.Text = CMain.ParseXMLTag("Booths") + " " + CMain.ParseXMLTag("Management");
                // registerToolStripMenuItem1 is the item whose caption is replaced with the
                // "Upgrade" text at the end of the method when objMain.isDemo equals "0". Until
                // then it shows the "Register" text set here.
                adminAccountsToolStripMenuItem.Text = CMain.ParseXMLTag("AdminAccounts");
                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Register");
                companyDetailsToolStripMenuItem.Text = CMain.ParseXMLTag("CompanyDetails");
                advanceOptionsToolStripMenuItem.Text = CMain.ParseXMLTag("AdvanceOptions");
                testToolStripMenuItem.Text = CMain.ParseXMLTag("Test");
                // The test call item is captioned here and disabled further down, together with
                // the printer, balance, reports and help items.
                testCallToolStripMenuItem.Text = CMain.ParseXMLTag("CallbyCallshop");
                // This caption is set for every user. Whether the item is visible is decided later
                // from obj.R_VoIPProvider, and only on the path where the booth connection
                // succeeds.
                checkBalanceToolStripMenuItem.Text = CMain.ParseXMLTag("Check") + " " + CMain.ParseXMLTag("Balance");
                // The Reports menu gets its caption here and is disabled further down. Its child
                // items still receive their captions from the lines that follow.
                reportsToolStripMenuItem.Text = CMain.ParseXMLTag("Report");
                paymentsReportToolStripMenuItem.Text = CMain.ParseXMLTag("Payments") + " " + CMain.ParseXMLTag("Report");
                helpToolStripMenuItem.Text = CMain.ParseXMLTag("Help");
                tutorialsToolStripMenuItem.Text = CMain.ParseXMLTag("Tutorials");
                callshopSetupToolStripMenuItem.Text = CMain.ParseXMLTag("Application") + " " + CMain.ParseXMLTag("Setup");
                deviceSetupToolStripMenuItem.Text = CMain.ParseXMLTag("Device") + " " + CMain.ParseXMLTag("Setup");
                // This sets only a caption. The version check itself is objMain.CheckVersion at
                // the very end of the method.
                checkForUpdateToolStripMenuItem.Text = CMain.ParseXMLTag("CheckforUpdate");
                // registerToolStripMenuItem, without the trailing 1, gets the two-word "Register"
                // and "Product" caption. The isDemo check at the end never changes this item.
                registerToolStripMenuItem.Text = CMain.ParseXMLTag("Register") + " " + CMain.ParseXMLTag("Product");
                dataRatesManagementToolStripMenuItem.Text = CMain.ParseXMLTag("TaxnCurrency");
                aboutToolStripMenuItem1.Text = CMain.ParseXMLTag("About");
                othersReportToolStripMenuItem.Text = CMain.ParseXMLTag("OthersReportView");
                // The logout item is captioned but is neither disabled nor hidden anywhere in this
                // method.
                logoutToolStripMenuItem.Text = CMain.ParseXMLTag("Logout");
                otherItemsManagementToolStripMenuItem.Text = CMain.ParseXMLTag("otherItemsManagement");
                // Keys such as "InternrtSessionsReport", "destinationReport" and
                // "otherItemsManagement" are passed exactly as spelt. Any change to a key has to
                // match the key that ParseXMLTag looks up.
                dataReportToolStripMenuItem.Text = CMain.ParseXMLTag("InternrtSessionsReport");
                destinationReportToolStripMenuItem.Text = CMain.ParseXMLTag("destinationReport");
                summaryReportToolStripMenuItem.Text = CMain.ParseXMLTag("SummaryReport");
                // The session report item is one of those hidden for the operator role below.
                userSessionReportToolStripMenuItem.Text = CMain.ParseXMLTag("SessionReport");
                // This is only the prefix. The logged-in user ID is appended further down, once
                // the booth connection has succeeded.
                lblLoginid.Text = CMain.ParseXMLTag("UserName");

                // The _Mid clear buttons for booths 13 to 24 are captioned separately from booths
                // 1 to 12 above. The two runs together cover all 24 _Mid buttons.
                BC13_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC14_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC15_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC16_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC17_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC18_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC19_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC20_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC21_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC22_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC23_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                // From here on, all 24 _Mid clear buttons carry the same caption.
                BC24_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");

                // The _MidO group is captioned for all 24 booths in a single run. Like the first
                // group, it starts at booth 8, and the order has no effect.
                BC8_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC9_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC10_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC11_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC12_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC7_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC6_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC5_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC1_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC13_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC14_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC15_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC16_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC17_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC18_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC19_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC20_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC21_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC22_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC23_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC24_MidO.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");

                // The _1_Mid group is set in two runs, booths 13 to 24 first and then booths 8
                // down to 1. Adding a booth needs one new line in each of the three groups and in
                // each of the disabling lists below.
                BC13_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC14_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC15_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC16_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC17_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC18_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC19_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC20_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC21_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC22_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC23_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC24_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");

                BC8_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC9_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC10_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC11_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC12_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC7_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC6_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC5_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC4_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC3_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                BC2_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");
                // This completes the _1_Mid group. Across the three groups, 72 clear-button
                // captions are set, each made from two lookups, which comes to 144 ParseXMLTag
                // calls for one repeated phrase.
                BC1_1_Mid.Text = CMain.ParseXMLTag("Clear") + " " + CMain.ParseXMLTag("Booth");

                // Labels for booths 13 to 24 are set after the clear buttons. Booth 13 comes last,
                // but each label is independent of the others.
                lblBooth14.Text = CMain.ParseXMLTag("Booth") + " 14";
                lblBooth15.Text = CMain.ParseXMLTag("Booth") + " 15";
                lblBooth16.Text = CMain.ParseXMLTag("Booth") + " 16";
                lblBooth17.Text = CMain.ParseXMLTag("Booth") + " 17";
                lblBooth18.Text = CMain.ParseXMLTag("Booth") + " 18";
                lblBooth19.Text = CMain.ParseXMLTag("Booth") + " 19";
                lblBooth20.Text = CMain.ParseXMLTag("Booth") + " 20";
                lblBooth21.Text = CMain.ParseXMLTag("Booth") + " 21";
                lblBooth22.Text = CMain.ParseXMLTag("Booth") + " 22";
                lblBooth23.Text = CMain.ParseXMLTag("Booth") + " 23";
                lblBooth24.Text = CMain.ParseXMLTag("Booth") + " 24";
                lblBooth13.Text = CMain.ParseXMLTag("Booth") + " 13";

                // Every booth's type label starts out with the same text here. LoadBooth24Type is
                // called later in this method, after the booth connection.
                lblType1.Text = CMain.ParseXMLTag("Postpaid");
                // Each of the 24 type labels makes its own ParseXMLTag call. If the connection
                // fails and the method returns early, every booth keeps this starting text,
                // because LoadBooth24Type is never reached.
                lblType2.Text = CMain.ParseXMLTag("Postpaid");
                lblType3.Text = CMain.ParseXMLTag("Postpaid");
                lblType4.Text = CMain.ParseXMLTag("Postpaid");
                lblType5.Text = CMain.ParseXMLTag("Postpaid");
                lblType6.Text = CMain.ParseXMLTag("Postpaid");
                lblType7.Text = CMain.ParseXMLTag("Postpaid");
                lblType8.Text = CMain.ParseXMLTag("Postpaid");
                lblType9.Text = CMain.ParseXMLTag("Postpaid");
                lblType10.Text = CMain.ParseXMLTag("Postpaid");
                lblType11.Text = CMain.ParseXMLTag("Postpaid");
                lblType12.Text = CMain.ParseXMLTag("Postpaid");
                lblType13.Text = CMain.ParseXMLTag("Postpaid");
                lblType14.Text = CMain.ParseXMLTag("Postpaid");
                lblType15.Text = CMain.ParseXMLTag("Postpaid");
                lblType16.Text = CMain.ParseXMLTag("Postpaid");
                lblType17.Text = CMain.ParseXMLTag("Postpaid");
                lblType18.Text = CMain.ParseXMLTag("Postpaid");
                lblType19.Text = CMain.ParseXMLTag("Postpaid");
                lblType20.Text = CMain.ParseXMLTag("Postpaid");
                lblType21.Text = CMain.ParseXMLTag("Postpaid");
                lblType22.Text = CMain.ParseXMLTag("Postpaid");
                lblType23.Text = CMain.ParseXMLTag("Postpaid");
                lblType24.Text = CMain.ParseXMLTag("Postpaid");

                // Only booths 1 to 4 use the btnOrder name for their order buttons. Booths 5 to 24
                // use the buttonO name with their number, so a search for one booth's order button
                // has to cover both patterns.
                btnOrder1.Text = CMain.ParseXMLTag("ManageOrder");
                btnOrder2.Text = CMain.ParseXMLTag("ManageOrder");
                btnOrder3.Text = CMain.ParseXMLTag("ManageOrder");
                btnOrder4.Text = CMain.ParseXMLTag("ManageOrder");

                // buttonO5 to buttonO12 are listed out of numeric order, starting at 9. Each
                // button is still set exactly once.
                buttonO9.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO10.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO8.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO7.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO6.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO5.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO11.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO12.Text = CMain.ParseXMLTag("ManageOrder");

                // buttonO13 to buttonO20 are also set in mixed order. The next run adds 21 to 24,
                // which makes 24 order buttons: four btnOrder and twenty buttonO.
                buttonO16.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO15.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO17.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO18.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO14.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO19.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO20.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO13.Text = CMain.ParseXMLTag("ManageOrder");

                buttonO21.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO22.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO23.Text = CMain.ParseXMLTag("ManageOrder");
                buttonO24.Text = CMain.ParseXMLTag("ManageOrder");

                // The unpaid-orders text goes to lbltotal and to labelUO2 through labelUO24. There
                // is no labelUO1 in this list.
                lbltotal.Text = CMain.ParseXMLTag("UnpaidOrders");
                labelUO2.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO4.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO5.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO3.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO6.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO7.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO8.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO9.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO10.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO11.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO12.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO13.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO14.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO15.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO16.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO17.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO18.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO19.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO20.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO21.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO22.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO23.Text = CMain.ParseXMLTag("UnpaidOrders"); ;
                labelUO24.Text = CMain.ParseXMLTag("UnpaidOrders"); ;

                // The "others" tab is named tabothers1 for the first one and tabPageO2 to
                // tabPageO24 for the rest. All 24 get the same text.
                tabothers1.Text = CMain.ParseXMLTag("others"); ;
                tabPageO3.Text = CMain.ParseXMLTag("others"); ;
                tabPageO2.Text = CMain.ParseXMLTag("others"); ;
                tabPageO4.Text = CMain.ParseXMLTag("others"); ;
                tabPageO5.Text = CMain.ParseXMLTag("others"); ;
                tabPageO6.Text = CMain.ParseXMLTag("others"); ;
                tabPageO7.Text = CMain.ParseXMLTag("others"); ;
                tabPageO8.Text = CMain.ParseXMLTag("others"); ;
                tabPageO9.Text = CMain.ParseXMLTag("others"); ;
                tabPageO10.Text = CMain.ParseXMLTag("others"); ;
                tabPageO11.Text = CMain.ParseXMLTag("others"); ;
                tabPageO12.Text = CMain.ParseXMLTag("others"); ;
                tabPageO13.Text = CMain.ParseXMLTag("others"); ;
                tabPageO14.Text = CMain.ParseXMLTag("others"); ;
                tabPageO15.Text = CMain.ParseXMLTag("others"); ;
                tabPageO16.Text = CMain.ParseXMLTag("others"); ;
                tabPageO17.Text = CMain.ParseXMLTag("others"); ;
                tabPageO18.Text = CMain.ParseXMLTag("others"); ;
                tabPageO19.Text = CMain.ParseXMLTag("others"); ;
                tabPageO20.Text = CMain.ParseXMLTag("others"); ;
                tabPageO21.Text = CMain.ParseXMLTag("others"); ;
                tabPageO22.Text = CMain.ParseXMLTag("others"); ;
                tabPageO23.Text = CMain.ParseXMLTag("others"); ;
                tabPageO24.Text = CMain.ParseXMLTag("others"); ;

                // The internet tabs use three name patterns: tab1Net to tab12Net, tabPageI13 to
                // tabPageI18 plus I23 and I24, and tabPagei19 to tabPagei22 with a lowercase i. A
                // search for one pattern misses the other two.
                tab1Net.Text = CMain.ParseXMLTag("internet"); ;
                tab2Net.Text = CMain.ParseXMLTag("internet"); ;
                tab3Net.Text = CMain.ParseXMLTag("internet"); ;
                tab4Net.Text = CMain.ParseXMLTag("internet"); ;
                tab5Net.Text = CMain.ParseXMLTag("internet"); ;
                tab6Net.Text = CMain.ParseXMLTag("internet"); ;
                tab7Net.Text = CMain.ParseXMLTag("internet"); ;
                tab8Net.Text = CMain.ParseXMLTag("internet"); ;
                tab9Net.Text = CMain.ParseXMLTag("internet"); ;
                tab10Net.Text = CMain.ParseXMLTag("internet"); ;
                tab11Net.Text = CMain.ParseXMLTag("internet"); ;
                tab12Net.Text = CMain.ParseXMLTag("internet"); ;
                tabPageI13.Text = CMain.ParseXMLTag("internet"); ;
                tabPageI14.Text = CMain.ParseXMLTag("internet"); ;
                tabPageI15.Text = CMain.ParseXMLTag("internet"); ;
                tabPageI16.Text = CMain.ParseXMLTag("internet"); ;
                tabPageI17.Text = CMain.ParseXMLTag("internet"); ;
                tabPageI18.Text = CMain.ParseXMLTag("internet"); ;
                tabPagei19.Text = CMain.ParseXMLTag("internet"); ;
                tabPagei20.Text = CMain.ParseXMLTag("internet"); ;
                tabPagei21.Text = CMain.ParseXMLTag("internet"); ;
                tabPagei22.Text = CMain.ParseXMLTag("internet"); ;
                tabPageI23.Text = CMain.ParseXMLTag("internet"); ;
                tabPageI24.Text = CMain.ParseXMLTag("internet"); ;

                // The calls tabs use the single pattern tab1Call to tab24Call, without gaps.
                tab1Call.Text = CMain.ParseXMLTag("Calls");
                tab2Call.Text = CMain.ParseXMLTag("Calls");
                tab3Call.Text = CMain.ParseXMLTag("Calls");
                tab4Call.Text = CMain.ParseXMLTag("Calls");
                tab5Call.Text = CMain.ParseXMLTag("Calls");
                tab6Call.Text = CMain.ParseXMLTag("Calls");
                tab7Call.Text = CMain.ParseXMLTag("Calls");
                tab8Call.Text = CMain.ParseXMLTag("Calls");
                tab9Call.Text = CMain.ParseXMLTag("Calls");
                tab10Call.Text = CMain.ParseXMLTag("Calls");
                tab11Call.Text = CMain.ParseXMLTag("Calls");
                tab12Call.Text = CMain.ParseXMLTag("Calls");
                tab13Call.Text = CMain.ParseXMLTag("Calls");
                tab14Call.Text = CMain.ParseXMLTag("Calls");
                tab15Call.Text = CMain.ParseXMLTag("Calls");
                tab16Call.Text = CMain.ParseXMLTag("Calls");
                tab17Call.Text = CMain.ParseXMLTag("Calls");
                tab18Call.Text = CMain.ParseXMLTag("Calls");
                tab19Call.Text = CMain.ParseXMLTag("Calls");
                tab20Call.Text = CMain.ParseXMLTag("Calls");
                tab21Call.Text = CMain.ParseXMLTag("Calls");
                tab22Call.Text = CMain.ParseXMLTag("Calls");
                tab23Call.Text = CMain.ParseXMLTag("Calls");
                tab24Call.Text = CMain.ParseXMLTag("Calls");

                // labelT and labelC are each numbered 1 to 24 without gaps. Every booth gets one
                // time label and one charges label.
                labelT1.Text = CMain.ParseXMLTag("Time");
                labelT2.Text = CMain.ParseXMLTag("Time"); ;
                labelT3.Text = CMain.ParseXMLTag("Time"); ;
                labelT4.Text = CMain.ParseXMLTag("Time"); ;
                labelT5.Text = CMain.ParseXMLTag("Time"); ;
                labelT6.Text = CMain.ParseXMLTag("Time"); ;
                labelT7.Text = CMain.ParseXMLTag("Time"); ;
                labelT8.Text = CMain.ParseXMLTag("Time"); ;
                labelT9.Text = CMain.ParseXMLTag("Time"); ;
                labelT10.Text = CMain.ParseXMLTag("Time"); ;
                labelT11.Text = CMain.ParseXMLTag("Time"); ;
                labelT12.Text = CMain.ParseXMLTag("Time"); ;
                labelT13.Text = CMain.ParseXMLTag("Time"); ;
                labelT14.Text = CMain.ParseXMLTag("Time"); ;
                labelT15.Text = CMain.ParseXMLTag("Time"); ;
                labelT16.Text = CMain.ParseXMLTag("Time");
                labelT17.Text = CMain.ParseXMLTag("Time"); ;
                labelT18.Text = CMain.ParseXMLTag("Time"); ;
                labelT19.Text = CMain.ParseXMLTag("Time"); ;
                labelT20.Text = CMain.ParseXMLTag("Time"); ;
                labelT21.Text = CMain.ParseXMLTag("Time"); ;
                labelT22.Text = CMain.ParseXMLTag("Time"); ;
                labelT23.Text = CMain.ParseXMLTag("Time"); ;
                labelT24.Text = CMain.ParseXMLTag("Time");

                labelC1.Text = CMain.ParseXMLTag("Charges");
                labelC2.Text = CMain.ParseXMLTag("Charges"); ;
                labelC3.Text = CMain.ParseXMLTag("Charges"); ;
                labelC4.Text = CMain.ParseXMLTag("Charges"); ;
                labelC5.Text = CMain.ParseXMLTag("Charges"); ;
                labelC6.Text = CMain.ParseXMLTag("Charges"); ;
                labelC7.Text = CMain.ParseXMLTag("Charges"); ;
                labelC8.Text = CMain.ParseXMLTag("Charges"); ;
                labelC9.Text = CMain.ParseXMLTag("Charges"); ;
                labelC10.Text = CMain.ParseXMLTag("Charges"); ;
                labelC11.Text = CMain.ParseXMLTag("Charges"); ;
                labelC12.Text = CMain.ParseXMLTag("Charges"); ;
                labelC13.Text = CMain.ParseXMLTag("Charges"); ;
                labelC14.Text = CMain.ParseXMLTag("Charges"); ;
                labelC15.Text = CMain.ParseXMLTag("Charges"); ;
                labelC16.Text = CMain.ParseXMLTag("Charges"); ;
                labelC17.Text = CMain.ParseXMLTag("Charges"); ;
                labelC18.Text = CMain.ParseXMLTag("Charges"); ;
                labelC19.Text = CMain.ParseXMLTag("Charges");
                labelC20.Text = CMain.ParseXMLTag("Charges");
                labelC21.Text = CMain.ParseXMLTag("Charges"); ;
                labelC22.Text = CMain.ParseXMLTag("Charges");
                labelC23.Text = CMain.ParseXMLTag("Charges");
                labelC24.Text = CMain.ParseXMLTag("Charges");

                // Start and Stop captions are set in pairs for each booth. Unlike the booth
                // control groups further down, these buttons are not disabled in this method.
                btnStart1.Text = CMain.ParseXMLTag("Start");
                btnStop1.Text = CMain.ParseXMLTag("Stop");
                btnStart2.Text = CMain.ParseXMLTag("Start");
                btnStop2.Text = CMain.ParseXMLTag("Stop");
                btnStart3.Text = CMain.ParseXMLTag("Start");
                btnStop3.Text = CMain.ParseXMLTag("Stop");
                btnStart4.Text = CMain.ParseXMLTag("Start");
                btnStop4.Text = CMain.ParseXMLTag("Stop");
                btnStart5.Text = CMain.ParseXMLTag("Start");
                btnStop5.Text = CMain.ParseXMLTag("Stop");
                btnStart6.Text = CMain.ParseXMLTag("Start");
                btnStop6.Text = CMain.ParseXMLTag("Stop");
                btnStart7.Text = CMain.ParseXMLTag("Start");
                btnStop7.Text = CMain.ParseXMLTag("Stop");
                btnStart8.Text = CMain.ParseXMLTag("Start");
                btnStop8.Text = CMain.ParseXMLTag("Stop");
                btnStart9.Text = CMain.ParseXMLTag("Start");
                btnStop9.Text = CMain.ParseXMLTag("Stop");
                btnStart10.Text = CMain.ParseXMLTag("Start");
                btnStop10.Text = CMain.ParseXMLTag("Stop");
                btnStart11.Text = CMain.ParseXMLTag("Start");
                btnStop11.Text = CMain.ParseXMLTag("Stop");
                btnStart12.Text = CMain.ParseXMLTag("Start");
                btnStop12.Text = CMain.ParseXMLTag("Stop");
                btnStart13.Text = CMain.ParseXMLTag("Start");
                btnStop13.Text = CMain.ParseXMLTag("Stop");
                btnStart14.Text = CMain.ParseXMLTag("Start");
                btnStop14.Text = CMain.ParseXMLTag("Stop");
                btnStart15.Text = CMain.ParseXMLTag("Start");
                btnStop15.Text = CMain.ParseXMLTag("Stop");
                btnStart16.Text = CMain.ParseXMLTag("Start");
                btnStop16.Text = CMain.ParseXMLTag("Stop");
                btnStart17.Text = CMain.ParseXMLTag("Start");
                btnStop17.Text = CMain.ParseXMLTag("Stop");
                btnStart18.Text = CMain.ParseXMLTag("Start");
                btnStop18.Text = CMain.ParseXMLTag("Stop");
                btnStart19.Text = CMain.ParseXMLTag("Start");
                btnStop19.Text = CMain.ParseXMLTag("Stop");
                btnStart20.Text = CMain.ParseXMLTag("Start");
                btnStop20.Text = CMain.ParseXMLTag("Stop");
                btnStart21.Text = CMain.ParseXMLTag("Start");
                btnStop21.Text = CMain.ParseXMLTag("Stop");
                btnStart22.Text = CMain.ParseXMLTag("Start");
                btnStop22.Text = CMain.ParseXMLTag("Stop");
                btnStart23.Text = CMain.ParseXMLTag("Start");
                btnStop23.Text = CMain.ParseXMLTag("Stop");
                btnStart24.Text = CMain.ParseXMLTag("Start");
                // Booth 24's Stop button is the last caption taken from a plain tag. The label
                // below is built from a constant as well as a tag.
                btnStop24.Text = CMain.ParseXMLTag("Stop");

                // A blank or whitespace-only value clears the label instead of showing the
                // translated prefix on its own.
                if (RALDATEC.Constants.PoweredBy.Trim().Length > 0)
                {
                    // No separator is added between the translated prefix and the name, so any
                    // spacing has to come from the translation.
                    label33.Text = CMain.ParseXMLTag("Powered") + RALDATEC.Constants.PoweredBy;
                       
                }else{
                         // The empty string also replaces any text the designer gave label33.
                         label33.Text = "";
                }

                // The operator role is found by its translated name. The role name stored for
                // operators must therefore match the "Operator" text of the current language. If
                // it doesn't, the IDs never match and operators keep the report menus listed
                // below.
                if (objRole.getRoleIDByUserName(CMain.UserLoginID) == objRole.getRoleIDByName(CMain.ParseXMLTag("Operator")))
                {
                    // Items are only hidden here, never shown. Every other role keeps the
                    // visibility set in the designer.
                    paymentsReportToolStripMenuItem.Visible = false;
                    // Payments, destination, destinations, summary, session and others reports are
                    // hidden. The calls summary item and the data report item are not in this
                    // list, so operators still see them.
                    destinationReportToolStripMenuItem.Visible = false;
                    destinationsToolStripMenuItem.Visible = false;
                    summaryReportToolStripMenuItem.Visible = false;
                    userSessionReportToolStripMenuItem.Visible =false;
                    othersReportToolStripMenuItem.Visible =false;
                }
                // Setting the caption after the item may already have been hidden has no effect on
                // its visibility. The order of these two steps does not matter.
                destinationsToolStripMenuItem.Text = CMain.ParseXMLTag("MenuDestinations") + " " + CMain.ParseXMLTag("Report");
                callsSummeryToolStripMenuItem.Text =CMain.ParseXMLTag("Calls") + " " + CMain.ParseXMLTag("Report");
                
                // Balance labels and booth controls for all 24 booths start disabled. This happens
                // before the connection attempt, so they stay disabled if the method returns
                // early.
                lblBooth1Balance.Enabled = false;
                // Only Enabled changes for the balance labels. Their text is not touched in this
                // method.
                lblBooth2Balance.Enabled = false;
                lblBooth3Balance.Enabled = false;
                lblBooth4Balance.Enabled = false;
                lblBooth5Balance.Enabled = false;
                lblBooth6Balance.Enabled = false;
                lblBooth7Balance.Enabled = false;
                lblBooth8Balance.Enabled = false;
                lblBooth9Balance.Enabled = false;
                lblBooth10Balance.Enabled = false;
                lblBooth11Balance.Enabled = false;
                lblBooth12Balance.Enabled = false;

                lblBooth13Balance.Enabled = false;
                lblBooth14Balance.Enabled = false;
                lblBooth15Balance.Enabled = false;
                lblBooth16Balance.Enabled = false;
                lblBooth17Balance.Enabled = false;
                lblBooth18Balance.Enabled = false;
                lblBooth19Balance.Enabled = false;
                lblBooth20Balance.Enabled = false;
                lblBooth21Balance.Enabled = false;
                lblBooth22Balance.Enabled = false;
                lblBooth23Balance.Enabled = false;
                // All 24 balance labels are now disabled, and no line in this method enables them
                // again.
                lblBooth24Balance.Enabled = false;
        
                // All three control groups per booth are disabled: BC*_, BC*_O and BC*_1_. Booths
                // 21 and 22 are listed out of order, which makes no difference.
                BC1_END.Enabled = false;
                // For each booth, this first group disables the _END, _Mid and _Starter controls,
                // booths 1 to 12 first and then 13 to 24.
                BC1_Mid.Enabled = false;
                BC1_Starter.Enabled = false;
                BC2_END.Enabled = false;
                BC2_Mid.Enabled = false;
                BC2_Starter.Enabled = false;
                BC3_END.Enabled = false;
                BC3_Mid.Enabled = false;
                BC3_Starter.Enabled = false;
                BC4_END.Enabled = false;
                BC4_Mid.Enabled = false;
                BC4_Starter.Enabled = false;
                BC5_END.Enabled = false;
                BC5_Mid.Enabled = false;
                BC5_Starter.Enabled = false;
                BC6_END.Enabled = false;
                BC6_Mid.Enabled = false;
                BC6_Starter.Enabled = false;
                BC7_END.Enabled = false;
                BC7_Mid.Enabled = false;
                BC7_Starter.Enabled = false;
                BC8_END.Enabled = false;
                BC8_Mid.Enabled = false;
                BC8_Starter.Enabled = false;
                BC9_END.Enabled = false;
                BC9_Mid.Enabled = false;
                BC9_Starter.Enabled = false;
                BC10_END.Enabled = false;
                BC10_Mid.Enabled = false;
                BC10_Starter.Enabled = false;
                BC11_END.Enabled = false;
                BC11_Mid.Enabled = false;
                BC11_Starter.Enabled = false;
                BC12_END.Enabled = false;
                BC12_Mid.Enabled = false;
                BC12_Starter.Enabled = false;

                BC13_END.Enabled = false;
                BC13_Mid.Enabled = false;
                BC13_Starter.Enabled = false;
                BC14_END.Enabled = false;
                BC14_Mid.Enabled = false;
                BC14_Starter.Enabled = false;
                BC15_END.Enabled = false;
                BC15_Mid.Enabled = false;
                BC15_Starter.Enabled = false;
                BC16_END.Enabled = false;
                BC16_Mid.Enabled = false;
                BC16_Starter.Enabled = false;
                BC17_END.Enabled = false;
                BC17_Mid.Enabled = false;
                BC17_Starter.Enabled = false;
                BC18_END.Enabled = false;
                BC18_Mid.Enabled = false;
                BC18_Starter.Enabled = false;
                BC19_END.Enabled = false;
                BC19_Mid.Enabled = false;
                BC19_Starter.Enabled = false;
                BC20_END.Enabled = false;
                BC20_Mid.Enabled = false;
                BC20_Starter.Enabled = false;
                BC22_END.Enabled = false;
                BC22_Mid.Enabled = false;
                BC22_Starter.Enabled = false;
                BC21_END.Enabled = false;
                BC21_Mid.Enabled = false;
                BC21_Starter.Enabled = false;
                BC23_END.Enabled = false;
                BC23_Mid.Enabled = false;
                BC23_Starter.Enabled = false;
                BC24_END.Enabled = false;
                BC24_Mid.Enabled = false;
                // This finishes the first control group: three controls for each of 24 booths, 72
                // in all.
                BC24_Starter.Enabled = false;

                // The O group uses the suffixes _ENDO, _MidO and _StarterO. Only the _MidO buttons
                // received a caption above, but all three are disabled here.
                BC1_ENDO.Enabled = false;
                BC1_MidO.Enabled = false;
                BC1_StarterO.Enabled = false;
                BC2_ENDO.Enabled = false;
                BC2_MidO.Enabled = false;
                BC2_StarterO.Enabled = false;
                BC3_ENDO.Enabled = false;
                BC3_MidO.Enabled = false;
                BC3_StarterO.Enabled = false;
                BC4_ENDO.Enabled = false;
                BC4_MidO.Enabled = false;
                BC4_StarterO.Enabled = false;
                BC5_ENDO.Enabled = false;
                BC5_MidO.Enabled = false;
                BC5_StarterO.Enabled = false;
                BC6_ENDO.Enabled = false;
                BC6_MidO.Enabled = false;
                BC6_StarterO.Enabled = false;
                BC7_ENDO.Enabled = false;
                BC7_MidO.Enabled = false;
                BC7_StarterO.Enabled = false;
                BC8_ENDO.Enabled = false;
                BC8_MidO.Enabled = false;
                BC8_StarterO.Enabled = false;
                BC9_ENDO.Enabled = false;
                BC9_MidO.Enabled = false;
                BC9_StarterO.Enabled = false;
                BC10_ENDO.Enabled = false;
                BC10_MidO.Enabled = false;
                BC10_StarterO.Enabled = false;
                BC11_ENDO.Enabled = false;
                BC11_MidO.Enabled = false;
                BC11_StarterO.Enabled = false;
                BC12_ENDO.Enabled = false;
                BC12_MidO.Enabled = false;
                BC12_StarterO.Enabled = false;

                BC13_ENDO.Enabled = false;
                BC13_MidO.Enabled = false;
                BC13_StarterO.Enabled = false;
                BC14_ENDO.Enabled = false;
                BC14_MidO.Enabled = false;
                BC14_StarterO.Enabled = false;
                BC15_ENDO.Enabled = false;
                BC15_MidO.Enabled = false;
                BC15_StarterO.Enabled = false;
                BC16_ENDO.Enabled = false;
                BC16_MidO.Enabled = false;
                BC16_StarterO.Enabled = false;
                BC17_ENDO.Enabled = false;
                BC17_MidO.Enabled = false;
                BC17_StarterO.Enabled = false;
                BC18_ENDO.Enabled = false;
                BC18_MidO.Enabled = false;
                BC18_StarterO.Enabled = false;
                BC19_ENDO.Enabled = false;
                BC19_MidO.Enabled = false;
                BC19_StarterO.Enabled = false;
                BC20_ENDO.Enabled = false;
                BC20_MidO.Enabled = false;
                BC20_StarterO.Enabled = false;
                BC22_ENDO.Enabled = false;
                BC22_MidO.Enabled = false;
                BC22_StarterO.Enabled = false;
                BC21_ENDO.Enabled = false;
                BC21_MidO.Enabled = false;
                BC21_StarterO.Enabled = false;
                BC23_ENDO.Enabled = false;
                BC23_MidO.Enabled = false;
                BC23_StarterO.Enabled = false;
                BC24_ENDO.Enabled = false;
                BC24_MidO.Enabled = false;
                // The O group ends here, again with 72 controls for 24 booths.
                BC24_StarterO.Enabled = false;

                // In the _1_ group the order is Mid, Starter, END for booths 1 to 12 and END, Mid,
                // Starter for booths 13 to 24. Each control is still set once either way.
                BC1_1_Mid.Enabled = false;
                BC1_1_Starter.Enabled = false;
                BC1_1_END.Enabled =false;
                BC2_1_Mid.Enabled = false;
                BC2_1_Starter.Enabled = false;
                BC2_1_END.Enabled =false;
                BC3_1_Mid.Enabled = false;
                BC3_1_Starter.Enabled = false;
                BC3_1_END.Enabled =false;
                BC4_1_Mid.Enabled = false;
                BC4_1_Starter.Enabled = false;
                BC4_1_END.Enabled =false;
                BC5_1_Mid.Enabled = false;
                BC5_1_Starter.Enabled = false;
                BC5_1_END.Enabled =false;
                BC6_1_Mid.Enabled = false;
                BC6_1_Starter.Enabled = false;
                BC6_1_END.Enabled =false;
                BC7_1_Mid.Enabled = false;
                BC7_1_Starter.Enabled = false;
                BC7_1_END.Enabled =false;
                BC8_1_Mid.Enabled = false;
                BC8_1_Starter.Enabled = false;
                BC8_1_END.Enabled =false;
                BC9_1_Mid.Enabled = false;
                BC9_1_Starter.Enabled = false;
                BC9_1_END.Enabled =false;
                BC10_1_Mid.Enabled = false;
                BC10_1_Starter.Enabled = false;
                BC10_1_END.Enabled =false;
                BC11_1_Mid.Enabled = false;
                BC11_1_Starter.Enabled = false;
                BC11_1_END.Enabled =false;
                BC12_1_Mid.Enabled = false;
                BC12_1_Starter.Enabled = false;
                BC12_1_END.Enabled = false;

                BC13_1_END.Enabled = false;
                BC13_1_Mid.Enabled = false;
                BC13_1_Starter.Enabled = false;
                BC14_1_END.Enabled = false;
                BC14_1_Mid.Enabled = false;
                BC14_1_Starter.Enabled = false;
                BC15_1_END.Enabled = false;
                BC15_1_Mid.Enabled = false;
                BC15_1_Starter.Enabled = false;
                BC16_1_END.Enabled = false;
                BC16_1_Mid.Enabled = false;
                BC16_1_Starter.Enabled = false;
                BC17_1_END.Enabled = false;
                BC17_1_Mid.Enabled = false;
                BC17_1_Starter.Enabled = false;
                BC18_1_END.Enabled = false;
                BC18_1_Mid.Enabled = false;
                BC18_1_Starter.Enabled = false;
                BC19_1_END.Enabled = false;
                BC19_1_Mid.Enabled = false;
                BC19_1_Starter.Enabled = false;
                BC20_1_END.Enabled = false;
                BC20_1_Mid.Enabled = false;
                BC20_1_Starter.Enabled = false;
                BC22_1_END.Enabled = false;
                BC22_1_Mid.Enabled = false;
                BC22_1_Starter.Enabled =false;
                BC21_1_END.Enabled = false;
                BC21_1_Mid.Enabled = false;
                BC21_1_Starter.Enabled =false;
                BC23_1_END.Enabled = false;
                BC23_1_Mid.Enabled = false;
                BC23_1_Starter.Enabled = false;
                BC24_1_END.Enabled = false;
                BC24_1_Mid.Enabled = false;
                // At this point 216 booth controls across the three groups are disabled, 72 per
                // group, along with the 24 balance labels.
                BC24_1_Starter.Enabled = false;

                // These menu items are disabled at load. EnableTasks, at the very end, is only
                // reached when nothing above fails or returns early.
                setDefaultPrinterToolStripMenuItem.Enabled = false;
                testCallToolStripMenuItem.Enabled = false;
                checkBalanceToolStripMenuItem.Enabled = false;
                reportsToolStripMenuItem.Enabled = false;
                // No line in this method directly re-enables any of these five items.
                helpToolStripMenuItem.Enabled = false;
                // The time is read once and passed to both calls. getLogID then searches with
                // exactly the value that SessionStart was given. A second read of the clock would
                // give a different value.
                DateTime CurrentTime = System.DateTime.Now;
                // The session is recorded before the booth connection is tried. A failed
                // connection still leaves a session row for this user.
                objLogs.SessionStart(objUsers.GetIDbyUserName(CMain.UserLoginID), CurrentTime);
                // The ID is kept in UserSessionID so later code can refer to this login session.
                UserSessionID = objLogs.getLogID(objUsers.GetIDbyUserName(CMain.UserLoginID), CurrentTime);
                // This is a static setting, so it turns off the cross-thread access check for
                // every control in the process, not just for this form.
                Control.CheckForIllegalCrossThreadCalls = false;
                           // The window title is the company name, replacing any title set in the
                           // designer.
                           this.Text = RALDATEC.Constants.CompanyName;

                // The skin images are loaded before the connection attempt, so they are in place
                // even when the method returns early.
                m_objSkin.LoadB12();
                m_objSkin.LoadMainImages();
                m_objSkin.LoadClickedImages();
                m_objSkin.Loadrd8boothImages();
                m_objSkin.LoadOverImages();
                // GetTasks fills objMain.TasksList for the current user's role. TasksArray has to
                // be read afterwards, or it would hold whatever the list held before.
                objMain.GetTasks(objRole.getRoleIDByUserName(CMain.UserLoginID));
                TasksArray = objMain.TasksList;
                
          
                // Connect is only called when there is no connection yet. A form that loads while
                // already connected skips straight past it.
                if (m_objBooth.IsConnected() == false)
                {
                    // When the connection fails, the method returns at once. The user ID, provider
                    // line, unpaid totals and booth setup are not filled in. The demo check,
                    // version check and EnableTasks after the try block are skipped too.
                    if (m_objBooth.Connect() == false)
                    {
                        // When the method returns here, lblLoginid still holds only the translated
                        // prefix, every type label still shows the starting text, and the five
                        // menu items stay disabled. UserSessionID has already been set, because
                        // the session was recorded earlier.
                        return;
                    }
                }
                // LoadBoothNames is the first step after a confirmed connection. It runs both when
                // the form has just connected and when it was already connected.
                LoadBoothNames();
       
                // This appends to the text set earlier, so it relies on the translated prefix
                // already being in the label.
                lblLoginid.Text = lblLoginid.Text + " " + CMain.UserLoginID;

                // Both values are converted with ToString. If either is null, the exception goes
                // to the catch below and the rest of the load is skipped.
                lblProvider.Text = CMain.ParseXMLTag("ActiveVoIPProvider") + ": " + objMain.obj.R_Domain.ToString() + "; " + objMain.obj.R_DomainListenPort.ToString();

                // Unpaid calls, unpaid amounts and item amounts are read only after a working
                // connection. A failed connect leaves them empty.
                CheckforUnpaidCalls();

                // CheckforUnpaidAmount and CheckforItemsAmount run in this order after
                // CheckforUnpaidCalls. An exception from any of the three skips every step after
                // it, including the booth setup.
                CheckforUnpaidAmount();
                CheckforItemsAmount();
                
                // The upgrade notice starts empty on every load.
                this.lblupgrade.Text = "";
                // objDataRate.LoadValues is called before InitializeBooths, so whatever it loads
                // is already in place when the booths are set up.
                objDataRate.LoadValues();
                InitializeBooths();
                // Activate brings the form to the front after the booths are set up.
                this.Activate();
                Application.EnableVisualStyles();
                // The register menu item and the licence label are hidden regardless of the demo
                // state checked below.
                MI_Register.Visible = false;
                // MI_Register and lblLicense are hidden only on this path. When the connection
                // fails, the method returns first and both keep their designer visibility.
                lblLicense.Visible = false;
                // LoadBooth24Type runs after the starting type captions, so any type label it
                // writes replaces that text.
                LoadBooth24Type();
                // SetDefaultValues runs just before R_VoIPProvider is read, so the check below
                // sees the values it sets. This check reads the form's obj field, while the
                // provider label above read objMain.obj.
                obj.SetDefaultValues();
                // The provider text is trimmed and compared with "Other" case-sensitively. " Other
                // " shows the item after trimming, but "other" or "OTHER" hides it. A null
                // R_VoIPProvider makes ToString throw, and the load goes to the catch.
                if (obj.R_VoIPProvider.ToString().Trim().Equals("Other"))
                {
                    checkBalanceToolStripMenuItem.Visible = true;
                }
                else
                {
                    // Any other provider value hides the balance item, including an empty one.
                    checkBalanceToolStripMenuItem.Visible = false;
                }
                // The tutorials item is always hidden, even though its caption was set above.
                tutorialsToolStripMenuItem.Visible = false;

                // The unpaid-call counters for all 24 booths are shown in red.
                Booth1_UnpaidCalls.ForeColor = Color.Red;
// Only the fore colour is set here. The text of these labels is not changed in this method.
Booth2_UnpaidCalls.ForeColor = Color.Red;
Booth3_UnpaidCalls.ForeColor = Color.Red;
Booth4_UnpaidCalls.ForeColor = Color.Red;
Booth5_UnpaidCalls.ForeColor = Color.Red;
Booth6_UnpaidCalls.ForeColor = Color.Red;
Booth7_UnpaidCalls.ForeColor = Color.Red;
Booth8_UnpaidCalls.ForeColor = Color.Red;
Booth9_UnpaidCalls.ForeColor = Color.Red;
Booth10_UnpaidCalls.ForeColor = Color.Red;
Booth11_UnpaidCalls.ForeColor = Color.Red;
Booth12_UnpaidCalls.ForeColor = Color.Red;
Booth13_UnpaidCalls.ForeColor = Color.Red;
Booth14_UnpaidCalls.ForeColor = Color.Red;
Booth15_UnpaidCalls.ForeColor = Color.Red;
Booth16_UnpaidCalls.ForeColor = Color.Red;
Booth17_UnpaidCalls.ForeColor = Color.Red;
Booth18_UnpaidCalls.ForeColor = Color.Red;
Booth19_UnpaidCalls.ForeColor = Color.Red;
Booth20_UnpaidCalls.ForeColor = Color.Red;
Booth21_UnpaidCalls.ForeColor = Color.Red;
Booth22_UnpaidCalls.ForeColor = Color.Red;
Booth23_UnpaidCalls.ForeColor = Color.Red;
// The red colour is applied only after a successful connection. An early return leaves these 24
// labels in their designer colour.
Booth24_UnpaidCalls.ForeColor = Color.Red;
            }
            catch (Exception ex)
            {
                // The exception is only logged. The user sees no message, and the form stays open
                // with whatever had been set before the failure.
                CLog.LogException(ex);
                // Returning here also skips the isDemo check, CheckVersion and EnableTasks below,
                // the same as a failed connection does.
                return;
            }
            // isDemo is compared as text. Only the exact string "0" changes the caption; anything
            // else, including null, leaves it as it was.
            if (objMain.isDemo == "0")
            {

                // This overwrites the caption set from the "Register" tag at the start of the
                // method.
                registerToolStripMenuItem1.Text = CMain.ParseXMLTag("Upgrade");
            }
            // The version check and EnableTasks run only after the try block finishes without
            // returning. A failed booth connection or any exception skips both.
            objMain.CheckVersion();
            // EnableTasks comes last, after TasksArray was filled and the booths were set up. It
            // is reached only when the whole try block finished without returning.
            EnableTasks();
        }
    }
}
