/*
 * Configures the main form's menus, header panel and the booth 7 and 8 tab pages, and attaches
 * their click, hover and tab-enter handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Drawing.Text;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net.Mail;
using Microsoft.Win32;
using System.Security.Principal;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        /// <summary>
        /// Button images come from the form's resources by name, and every booth 8 button on all
        /// three tabs shares the BC8_Mid handlers.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB16));
            MI_USAGE.Text = "Usage Reports";
            MI_REP_CONFIG.Index = 2;
            MI_REP_CONFIG.Text = "Reports Configuration";
            MI_REP_CONFIG.Visible = false;
            //CM_HELP
            this.CM_HELP.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.MI_About, this.MI_UNAUTH, this.MI_SHORT_KEYS });
            this.MI_About.Index = 0;
            this.MI_About.Text = "About";
            this.MI_UNAUTH.Index = 1;
            this.MI_UNAUTH.Text = "Unauthenticated";
            this.MI_SHORT_KEYS.Index = 2;
            this.MI_SHORT_KEYS.Text = "Short Keys";
            //CM_DISCONNECT_CALL
            this.CM_DISCONNECT_CALL.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.MI_DISCON_CALL });
            this.MI_DISCON_CALL.Index = 0;
            this.MI_DISCON_CALL.Text = "Disconnect Call";
            //CM_Payments
            this.CM_Payments.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.MI_PAYMNETS, this.MI_DEL_PAYS_CDRS });
            this.MI_PAYMNETS.Index = 0;
            this.MI_PAYMNETS.Text = "View Payments";
            this.MI_DEL_PAYS_CDRS.Index = 1;
            this.MI_DEL_PAYS_CDRS.Text = "Delete Payments && CDRs";
            //CM_RATES
            this.CM_RATES.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { this.MI_SHOW_RATES, this.MI_UPDATE_RATES });
            this.MI_SHOW_RATES.Index = 0;
            this.MI_SHOW_RATES.Text = "Show Rates";
            this.MI_UPDATE_RATES.Index = 1;
            this.MI_UPDATE_RATES.Text = "Update Rates";
           
            panelIconBar.BackColor = Color.DarkSlateBlue;
            this.panelIconBar.Controls.Add(this.lblLicense);
            this.panelIconBar.Controls.Add(lblProvider);
            this.panelIconBar.Controls.Add(lblWaitMsg);
            this.panelIconBar.Controls.Add(label5);
            this.panelIconBar.Controls.Add(this.label2);

            this.panelIconBar.Location = new System.Drawing.Point(0, 24);
            this.panelIconBar.Name = "panelIconBar";
            this.panelIconBar.Size = new System.Drawing.Size(898, 36);
            this.panelIconBar.TabIndex = 540;
            // 
            // lblLicense
            //
            this.lblLicense.AutoSize = true;
            this.lblLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.ForeColor = System.Drawing.Color.Red;
            this.lblLicense.Location = new System.Drawing.Point(368, 11);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Padding = new System.Windows.Forms.Padding(5,5,5,0);
            this.lblLicense.Size = new System.Drawing.Size(10, 21);
            this.lblLicense.TabIndex = 401;
            this.lblLicense.UseCompatibleTextRendering = true;
            
            this.lblProvider.AutoSize = true;
            this.lblProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvider.ForeColor = System.Drawing.Color.White;
            this.lblProvider.Location = new System.Drawing.Point(609, 9);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(79, 13);
            this.lblProvider.TabIndex = 409;
            this.lblProvider.Text = "Active Provider";
            // 
            // lblWaitMsg
            // 
            this.lblWaitMsg.AutoSize = true;
            this.lblWaitMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaitMsg.ForeColor = System.Drawing.Color.White;
            this.lblWaitMsg.Location = new System.Drawing.Point(5, 9);
            this.lblWaitMsg.Name = "lblWaitMsg";
            this.lblWaitMsg.Size = new System.Drawing.Size(245, 13);
            this.lblWaitMsg.TabIndex = 408;
            this.lblWaitMsg.Text = "Please Wait. While  CallShop is being Initialized ... ";

            this.label5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.BorderStyle = BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = Color.GhostWhite;
            this.label5.Location = new System.Drawing.Point(0, 62);


            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2023, 3);
            this.label5.TabIndex = 396;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            
            this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.BorderStyle = BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.GhostWhite;
            this.label2.Location = new System.Drawing.Point(1, -2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1023, 3);
            this.label2.TabIndex = 395;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            //CALLSHOP MENU STRIP
           

            this.CallShopmenuStrip.BackColor = System.Drawing.Color.Lavender;
            this.CallShopmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.settingToolStripMenuItem, this.testToolStripMenuItem, this.reportsToolStripMenuItem, this.helpToolStripMenuItem });
            this.CallShopmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.CallShopmenuStrip.Name = "CallShopmenuStrip";
            this.CallShopmenuStrip.RenderMode = ToolStripRenderMode.Professional;
            this.CallShopmenuStrip.Size = new System.Drawing.Size(898, 24);
            this.CallShopmenuStrip.TabIndex = 541; 
            this.CallShopmenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.setDefaultPrinterToolStripMenuItem,this.logoutToolStripMenuItem,this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.F | Keys.Alt)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // setDefaultPrinterToolStripMenuItem
            // 
            this.setDefaultPrinterToolStripMenuItem.Name = "setDefaultPrinterToolStripMenuItem";
            this.setDefaultPrinterToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.setDefaultPrinterToolStripMenuItem.Text = "Set Default Printer";
            this.setDefaultPrinterToolStripMenuItem.Click += new System.EventHandler(this.setDefaultPrinterToolStripMenuItem_Click);
            // 
            // logoutToolStripMenuItem
            // 
            this.logoutToolStripMenuItem.Name = "logoutToolStripMenuItem";
            this.logoutToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.logoutToolStripMenuItem.Text = "Logout";
            this.logoutToolStripMenuItem.Click += new System.EventHandler(this.logoutToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.X | Keys.Alt)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(163, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // settingToolStripMenuItem
            // 
            this.settingToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.voiPProviderToolStripMenuItem,
            this.gatewaysManagementToolStripMenuItem,
            this.ratesToolStripMenuItem,
            this.otherItemsManagemenToolStripMenuItem,
            this.dataRatesManagementToolStripMenuItem,
            this.boothsManagementToolStripMenuItem,
            this.adminAccountsToolStripMenuItem,
            this.registerToolStripMenuItem1,
            this.companyDetailsToolStripMenuItem,
            this.advanceOptionsToolStripMenuItem});
            this.settingToolStripMenuItem.Name = "settingToolStripMenuItem";
            this.settingToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            this.settingToolStripMenuItem.Text = "Settings";
            // 
            // voiPProviderToolStripMenuItem
            // 
            this.voiPProviderToolStripMenuItem.Name = "voiPProviderToolStripMenuItem";
            this.voiPProviderToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.voiPProviderToolStripMenuItem.Text = "VoIP Provider";
            this.voiPProviderToolStripMenuItem.Click += new System.EventHandler(this.voiPProviderToolStripMenuItem_Click);
            // 
            // gatewaysManagementToolStripMenuItem
            // 
            this.gatewaysManagementToolStripMenuItem.Name = "gatewaysManagementToolStripMenuItem";
            this.gatewaysManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.gatewaysManagementToolStripMenuItem.Text = "Gateways Management";
            this.gatewaysManagementToolStripMenuItem.Click += new System.EventHandler(this.gatewaysManagementToolStripMenuItem_Click);
            // 
            // ratesToolStripMenuItem
            // 
            this.ratesToolStripMenuItem.Name = "ratesToolStripMenuItem";
            this.ratesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.ratesToolStripMenuItem.Text = "Rates Management";
            this.ratesToolStripMenuItem.Click += new System.EventHandler(this.ratesToolStripMenuItem_Click);
            // 
            // otherItemsManagemenToolStripMenuItem
            // 
            this.otherItemsManagemenToolStripMenuItem.Name = "otherItemsManagemenToolStripMenuItem";
            this.otherItemsManagemenToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.otherItemsManagemenToolStripMenuItem.Text = "Other Items Management";
            this.otherItemsManagemenToolStripMenuItem.Click += new System.EventHandler(this.otherItemsManagemenToolStripMenuItem_Click);
            // 
            // dataRatesManagementToolStripMenuItem
            // 
            this.dataRatesManagementToolStripMenuItem.Name = "dataRatesManagementToolStripMenuItem";
            this.dataRatesManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.dataRatesManagementToolStripMenuItem.Text = "Tax and Currency";
            this.dataRatesManagementToolStripMenuItem.Click += new System.EventHandler(this.dataRatesManagementToolStripMenuItem_Click);
            // 
            // boothsManagementToolStripMenuItem
            // 
            this.boothsManagementToolStripMenuItem.Name = "boothsManagementToolStripMenuItem";
            this.boothsManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.boothsManagementToolStripMenuItem.Text = "Booths Management";
            this.boothsManagementToolStripMenuItem.Click += new System.EventHandler(this.boothsManagementToolStripMenuItem_Click);
            // 
            // adminAccountsToolStripMenuItem
            // 
            this.adminAccountsToolStripMenuItem.Name = "adminAccountsToolStripMenuItem";
            this.adminAccountsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.adminAccountsToolStripMenuItem.Text = "Admin Accounts";
            this.adminAccountsToolStripMenuItem.Click += new System.EventHandler(this.adminAccountsToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem1
            // 
            this.registerToolStripMenuItem1.Name = "registerToolStripMenuItem1";
            this.registerToolStripMenuItem1.Size = new System.Drawing.Size(197, 22);
            this.registerToolStripMenuItem1.Text = "Register";
            this.registerToolStripMenuItem1.Click += new System.EventHandler(this.registerToolStripMenuItem1_Click);
            // 
            // companyDetailsToolStripMenuItem
            // 
            this.companyDetailsToolStripMenuItem.Name = "companyDetailsToolStripMenuItem";
            this.companyDetailsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.companyDetailsToolStripMenuItem.Text = "Company Details";
            this.companyDetailsToolStripMenuItem.Click += new System.EventHandler(this.companyDetailsToolStripMenuItem_Click);
            // 
            // advanceOptionsToolStripMenuItem
            // 
            this.advanceOptionsToolStripMenuItem.Name = "advanceOptionsToolStripMenuItem";
            this.advanceOptionsToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.advanceOptionsToolStripMenuItem.Text = "Advance Options";
            this.advanceOptionsToolStripMenuItem.Click += new System.EventHandler(this.advanceOptionsToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.testCallToolStripMenuItem,
            this.checkBalanceToolStripMenuItem});
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            this.testToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.testToolStripMenuItem.Text = "Test";
            // 
            // testCallToolStripMenuItem
            // 
            this.testCallToolStripMenuItem.Enabled = false;
            this.testCallToolStripMenuItem.Name = "testCallToolStripMenuItem";
            this.testCallToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.testCallToolStripMenuItem.Text = "Test Call by  CallShop";
            this.testCallToolStripMenuItem.Click += new System.EventHandler(this.testCallToolStripMenuItem_Click);
            // 
            // checkBalanceToolStripMenuItem
            // 
            this.checkBalanceToolStripMenuItem.Name = "checkBalanceToolStripMenuItem";
            this.checkBalanceToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.B | Keys.Alt)));
            this.checkBalanceToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.checkBalanceToolStripMenuItem.Text = "Check Balance";
            this.checkBalanceToolStripMenuItem.Click += new System.EventHandler(this.checkBalanceToolStripMenuItem_Click);            
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.callsSummeryToolStripMenuItem,
                                                                                                            this.dataReportToolStripMenuItem,
                                                                                                            this.othersReportToolStripMenuItem,
                                                                                                            this.paymentsReportToolStripMenuItem,
                                                                                                            this.destinationReportToolStripMenuItem,
                                                                                                            this.destinationsToolStripMenuItem,
                                                                                                            this.summaryReportToolStripMenuItem ,
                                                                                                            this.sessionReportToolStripMenuItem     });
            this.reportsToolStripMenuItem.Name = "reportsToolStripMenuItem";
            this.reportsToolStripMenuItem.Size = new System.Drawing.Size(57, 20);
            this.reportsToolStripMenuItem.Text = "Reports";
            // 
            // callsSummeryToolStripMenuItem
            // 
            this.callsSummeryToolStripMenuItem.Name = "callsSummeryToolStripMenuItem";
            this.callsSummeryToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.callsSummeryToolStripMenuItem.Text = "Calls Report";
            this.callsSummeryToolStripMenuItem.Click += new System.EventHandler(this.callsSummeryToolStripMenuItem_Click);
            // 
            // dataReportToolStripMenuItem
            // 
            this.dataReportToolStripMenuItem.Name = "dataReportToolStripMenuItem";
            this.dataReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.dataReportToolStripMenuItem.Text = "Internet Sessions Report";
            this.dataReportToolStripMenuItem.Click += new System.EventHandler(this.dataReportToolStripMenuItem_Click);
            // 
            // othersReportToolStripMenuItem
            // 
            this.othersReportToolStripMenuItem.Name = "othersReportToolStripMenuItem";
            this.othersReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.othersReportToolStripMenuItem.Text = "Others Report";
            this.othersReportToolStripMenuItem.Click += new System.EventHandler(this.othersReportToolStripMenuItem_Click);
            // 
            // paymentsReportToolStripMenuItem
            // 
            this.paymentsReportToolStripMenuItem.Name = "paymentsReportToolStripMenuItem";
            this.paymentsReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.paymentsReportToolStripMenuItem.Text = "Payments Report";
            this.paymentsReportToolStripMenuItem.Click += new System.EventHandler(this.paymentsReportToolStripMenuItem_Click);
            // 
            // destinationReportToolStripMenuItem
            // 
            this.destinationReportToolStripMenuItem.Name = "destinationReportToolStripMenuItem";
            this.destinationReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.destinationReportToolStripMenuItem.Text = "Destinations Report";
            this.destinationReportToolStripMenuItem.Click += new System.EventHandler(this.destinationReportToolStripMenuItem_Click);
            // 
            // destinationsToolStripMenuItem
            // 
            this.destinationsToolStripMenuItem.Name = "destinationsToolStripMenuItem";
            this.destinationsToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.destinationsToolStripMenuItem.Text = "Profit and Loss Report";
            this.destinationsToolStripMenuItem.Click += new System.EventHandler(this.destinationsToolStripMenuItem_Click);
            // 
            // summaryReportToolStripMenuItem
            // 
            this.summaryReportToolStripMenuItem.Name = "summaryReportToolStripMenuItem";
            this.summaryReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.summaryReportToolStripMenuItem.Text = "Summary Report";
            this.summaryReportToolStripMenuItem.Click += new System.EventHandler(this.summaryReportToolStripMenuItem_Click);
            // 
            // sessionReportToolStripMenuItem
            // 
            this.sessionReportToolStripMenuItem.Name = "sessionReportToolStripMenuItem";
            this.sessionReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.sessionReportToolStripMenuItem.Text = "Operator Session Report";
            this.sessionReportToolStripMenuItem.Click += new System.EventHandler(this.userSessionReportToolStripMenuItem_Click);

            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tutorialsToolStripMenuItem,
            this.checkForUpdateToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.aboutToolStripMenuItem1});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(43, 20);
            this.helpToolStripMenuItem.Text = " Help";
            // 
            // tutorialsToolStripMenuItem
            // 
            this.tutorialsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callshopSetupToolStripMenuItem,
            this.deviceSetupToolStripMenuItem});
            this.tutorialsToolStripMenuItem.Name = "tutorialsToolStripMenuItem";
            this.tutorialsToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.tutorialsToolStripMenuItem.Text = "Tutorials";
            // 
            // callshopSetupToolStripMenuItem
            // 
            this.callshopSetupToolStripMenuItem.Name = "callshopSetupToolStripMenuItem";
            this.callshopSetupToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.callshopSetupToolStripMenuItem.Text = "Application Setup";
            this.callshopSetupToolStripMenuItem.Click += new System.EventHandler(this.callshopSetupToolStripMenuItem_Click);
            // 
            // deviceSetupToolStripMenuItem
            // 
            this.deviceSetupToolStripMenuItem.Name = "deviceSetupToolStripMenuItem";
            this.deviceSetupToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.deviceSetupToolStripMenuItem.Text = "Device Setup";
            this.deviceSetupToolStripMenuItem.Click += new System.EventHandler(this.deviceSetupToolStripMenuItem_Click);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.U | Keys.Alt)));
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.R | Keys.Alt)));
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.registerToolStripMenuItem.Text = "Register Product";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.ShortcutKeys = ((Keys)((Keys.A | Keys.Alt)));
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            this.BoothControl8.Controls.Add(this.tab8Call);
            this.BoothControl8.Controls.Add(this.tab8Net);
            this.BoothControl8.Controls.Add(this.tabPageO8);
            this.BoothControl8.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl8.Location = new System.Drawing.Point(666, 301);
            this.BoothControl8.Name = "BoothControl8";
            this.BoothControl8.SelectedIndex = 0;
            this.BoothControl8.Size = new System.Drawing.Size(210, 288);
            this.BoothControl8.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl8.TabIndex = 797;
            // 
            // tab8Call
            // 
            this.tab8Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab8Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab8Call.Controls.Add(this.lblc24);
            this.tab8Call.Controls.Add(this.lblc23);
            this.tab8Call.Controls.Add(this.lblc22);
            this.tab8Call.Controls.Add(this.lblBooth8Type);
            this.tab8Call.Controls.Add(this.lblCharges8);
            this.tab8Call.Controls.Add(this.lblBooth8Balance);
            this.tab8Call.Controls.Add(this.Booth8_Name);
            this.tab8Call.Controls.Add(this.BC8_Starter);
            this.tab8Call.Controls.Add(this.BC8_END);
            this.tab8Call.Controls.Add(this.BC8_Mid);
            this.tab8Call.Controls.Add(this.lblBooth8);
            this.tab8Call.Controls.Add(this.lblTimer8);
            this.tab8Call.Controls.Add(this.lblBooth8_Heading);
            this.tab8Call.Controls.Add(this.Booth8_CallHistory);
            this.tab8Call.Controls.Add(this.Booth8_UnpaidCalls);
            this.tab8Call.Controls.Add(this.IblRate8);
            this.tab8Call.Controls.Add(this.lblBlncMsg8);
            this.tab8Call.Location = new System.Drawing.Point(4, 23);
            this.tab8Call.Name = "tab8Call";
            this.tab8Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab8Call.Size = new System.Drawing.Size(202, 261);
            this.tab8Call.TabIndex = 0;
            this.tab8Call.Text = "Calls";
            this.tab8Call.Enter += new System.EventHandler(this.tab8Call_Enter);
            // 
            // lblc24
            // 
            this.lblc24.AutoSize = true;
            this.lblc24.BackColor = System.Drawing.Color.DeepPink;
            this.lblc24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc24.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc24.Location = new System.Drawing.Point(187, 230);
            this.lblc24.Margin = new System.Windows.Forms.Padding(0);
            this.lblc24.Name = "lblc24";
            this.lblc24.Size = new System.Drawing.Size(8, 12);
            this.lblc24.TabIndex = 819;
            this.lblc24.Text = "-";
            this.lblc24.Visible = false;
            // 
            // lblc23
            // 
            this.lblc23.AutoSize = true;
            this.lblc23.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc23.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc23.Location = new System.Drawing.Point(175, 230);
            this.lblc23.Margin = new System.Windows.Forms.Padding(0);
            this.lblc23.Name = "lblc23";
            this.lblc23.Size = new System.Drawing.Size(8, 12);
            this.lblc23.TabIndex = 818;
            this.lblc23.Text = "-";
            this.lblc23.Visible = false;
            // 
            // lblc22
            // 
            this.lblc22.AutoSize = true;
            this.lblc22.BackColor = System.Drawing.Color.LightPink;
            this.lblc22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc22.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc22.Location = new System.Drawing.Point(163, 230);
            this.lblc22.Margin = new System.Windows.Forms.Padding(0);
            this.lblc22.Name = "lblc22";
            this.lblc22.Size = new System.Drawing.Size(8, 12);
            this.lblc22.TabIndex = 817;
            this.lblc22.Text = "-";
            this.lblc22.Visible = false;
            // 
            // lblBooth8Type
            // 
            this.lblBooth8Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth8Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth8Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth8Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth8Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth8Type.Name = "lblBooth8Type";
            this.lblBooth8Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth8Type.TabIndex = 741;
            this.lblBooth8Type.Text = "label3";
            this.lblBooth8Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges8
            // 
            this.lblCharges8.AutoSize = true;
            this.lblCharges8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges8.Location = new System.Drawing.Point(1, 78);
            this.lblCharges8.Name = "lblCharges8";
            this.lblCharges8.Size = new System.Drawing.Size(0, 13);
            this.lblCharges8.TabIndex = 809;
            // 
            // lblBooth8Balance
            // 
            this.lblBooth8Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth8Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth8Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth8Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth8Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth8Balance.Name = "lblBooth8Balance";
            this.lblBooth8Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth8Balance.TabIndex = 742;
            this.lblBooth8Balance.Text = "label8";
            this.lblBooth8Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth8Balance.Click += new System.EventHandler(this.lblBooth8Balance_Click);
            // 
            // Booth8_Name
            // 
            this.Booth8_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth8_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth8_Name.ForeColor = System.Drawing.Color.FromArgb(22, 119, 236); 
            this.Booth8_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth8_Name.Name = "Booth8_Name";
            this.Booth8_Name.Size = new System.Drawing.Size(110, 17);
            this.Booth8_Name.TabIndex = 499;
            // 
            // BC8_Starter
            // 
            this.BC8_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC8_Starter.Image")));
            this.BC8_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC8_Starter.Name = "BC8_Starter";
            this.BC8_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC8_Starter.TabIndex = 501;
            this.BC8_Starter.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_Starter.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_Starter.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BC8_END
            // 
            this.BC8_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_END.Image = ((System.Drawing.Image)(resources.GetObject("BC8_END.Image")));
            this.BC8_END.Location = new System.Drawing.Point(144, 221);
            this.BC8_END.Name = "BC8_END";
            this.BC8_END.Size = new System.Drawing.Size(11, 33);
            this.BC8_END.TabIndex = 502;
            this.BC8_END.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_END.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_END.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BC8_Mid
            // 
            this.BC8_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC8_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC8_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC8_Mid.Image")));
            this.BC8_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC8_Mid.Name = "BC8_Mid";
            this.BC8_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC8_Mid.TabIndex = 503;
            this.BC8_Mid.Text = "Clear Booth";
            this.BC8_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC8_Mid.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_Mid.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_Mid.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // lblBooth8
            // 
            this.lblBooth8.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth8.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth8.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth8.ForeColor = System.Drawing.Color.White;
            this.lblBooth8.Location = new System.Drawing.Point(124, 4);
            this.lblBooth8.Name = "lblBooth8";
            this.lblBooth8.Size = new System.Drawing.Size(71, 17);
            this.lblBooth8.TabIndex = 511;
            this.lblBooth8.Text = "Booth 8";
            this.lblBooth8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer8
            // 
            this.lblTimer8.BackColor = System.Drawing.Color.White;
            this.lblTimer8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer8.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer8.ForeColor = System.Drawing.Color.Black;
            this.lblTimer8.Location = new System.Drawing.Point(4, 96);
            this.lblTimer8.Name = "lblTimer8";
            this.lblTimer8.Size = new System.Drawing.Size(92, 29);
            this.lblTimer8.TabIndex = 519;
            this.lblTimer8.Text = "00:00:00";
            this.lblTimer8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth8_Heading
            // 
            this.lblBooth8_Heading.AutoSize = true;
            this.lblBooth8_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth8_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth8_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth8_Heading.Image")));
            this.lblBooth8_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth8_Heading.Name = "lblBooth8_Heading";
            this.lblBooth8_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth8_Heading.TabIndex = 536;
            this.lblBooth8_Heading.Click += new System.EventHandler(this.lblBooth8_Heading_Click);
            // 
            // Booth8_CallHistory
            // 
            this.Booth8_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth8_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth8_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth8_CallHistory.Name = "Booth8_CallHistory";
            this.Booth8_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth8_CallHistory.TabIndex = 500;
            // 
            // Booth8_UnpaidCalls
            // 
            this.Booth8_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth8_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth8_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth8_UnpaidCalls.Name = "Booth8_UnpaidCalls";
            this.Booth8_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth8_UnpaidCalls.TabIndex = 527;
            this.Booth8_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IblRate8
            // 
            this.IblRate8.BackColor = System.Drawing.Color.White;
            this.IblRate8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate8.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate8.ForeColor = System.Drawing.Color.Black;
            this.IblRate8.Location = new System.Drawing.Point(102, 96);
            this.IblRate8.Name = "IblRate8";
            this.IblRate8.Size = new System.Drawing.Size(94, 29);
            this.IblRate8.TabIndex = 546;
            this.IblRate8.Text = "0.00";
            this.IblRate8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBlncMsg8
            // 
            this.lblBlncMsg8.AutoSize = true;
            this.lblBlncMsg8.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg8.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg8.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg8.Name = "lblBlncMsg8";
            this.lblBlncMsg8.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg8.TabIndex = 778;
            this.lblBlncMsg8.Text = "label4";
            this.lblBlncMsg8.Visible = false;
            // 
            // tab8Net
            // 
            this.tab8Net.BackColor = System.Drawing.Color.Lavender;
            this.tab8Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab8Net.Controls.Add(this.lbli24);
            this.tab8Net.Controls.Add(this.lbli23);
            this.tab8Net.Controls.Add(this.lbli22);
            this.tab8Net.Controls.Add(this.lblSerfingAmount8);
            this.tab8Net.Controls.Add(this.lblSerfingTime8);
            this.tab8Net.Controls.Add(this.lblTime8);
            this.tab8Net.Controls.Add(this.lblAmount8);
            this.tab8Net.Controls.Add(this.btnStop8);
            this.tab8Net.Controls.Add(this.btnStart8);
            this.tab8Net.Controls.Add(this.lblDataTimer8);
            this.tab8Net.Controls.Add(this.lblType8);
            this.tab8Net.Controls.Add(this.lblBooth8Name);
            this.tab8Net.Controls.Add(this.lblUser8);
            this.tab8Net.Controls.Add(this.BC8_1_Mid);
            this.tab8Net.Controls.Add(this.BC8_1_Starter);
            this.tab8Net.Controls.Add(this.BC8_1_END);
            this.tab8Net.Location = new System.Drawing.Point(4, 23);
            this.tab8Net.Name = "tab8Net";
            this.tab8Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab8Net.Size = new System.Drawing.Size(202, 261);
            this.tab8Net.TabIndex = 1;
            this.tab8Net.Text = "Internet";
            this.tab8Net.Enter += new System.EventHandler(this.tab8Net_Enter);
            // 
            // lbli24
            // 
            this.lbli24.AutoSize = true;
            this.lbli24.BackColor = System.Drawing.Color.DeepPink;
            this.lbli24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli24.ForeColor = System.Drawing.Color.Lavender;
            this.lbli24.Location = new System.Drawing.Point(187, 230);
            this.lbli24.Margin = new System.Windows.Forms.Padding(0);
            this.lbli24.Name = "lbli24";
            this.lbli24.Size = new System.Drawing.Size(8, 12);
            this.lbli24.TabIndex = 848;
            this.lbli24.Text = "-";
            this.lbli24.Visible = false;
            // 
            // lbli23
            // 
            this.lbli23.AutoSize = true;
            this.lbli23.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli23.ForeColor = System.Drawing.Color.Lavender;
            this.lbli23.Location = new System.Drawing.Point(175, 230);
            this.lbli23.Margin = new System.Windows.Forms.Padding(0);
            this.lbli23.Name = "lbli23";
            this.lbli23.Size = new System.Drawing.Size(8, 12);
            this.lbli23.TabIndex = 847;
            this.lbli23.Text = "-";
            this.lbli23.Visible = false;
            // 
            // lbli22
            // 
            this.lbli22.AutoSize = true;
            this.lbli22.BackColor = System.Drawing.Color.LightPink;
            this.lbli22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli22.ForeColor = System.Drawing.Color.Lavender;
            this.lbli22.Location = new System.Drawing.Point(163, 230);
            this.lbli22.Margin = new System.Windows.Forms.Padding(0);
            this.lbli22.Name = "lbli22";
            this.lbli22.Size = new System.Drawing.Size(8, 12);
            this.lbli22.TabIndex = 846;
            this.lbli22.Text = "-";
            this.lbli22.Visible = false;
            // 
            // lblSerfingAmount8
            // 
            this.lblSerfingAmount8.AutoSize = true;
            this.lblSerfingAmount8.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount8.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount8.Location = new System.Drawing.Point(64, 190);
            this.lblSerfingAmount8.Name = "lblSerfingAmount8";
            this.lblSerfingAmount8.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount8.TabIndex = 819;
            this.lblSerfingAmount8.Text = " 0.00";
            // 
            // lblSerfingTime8
            //  
            this.lblSerfingTime8.AutoSize = true;
            this.lblSerfingTime8.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime8.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime8.Location = new System.Drawing.Point(46, 162);
            this.lblSerfingTime8.Name = "lblSerfingTime8";
            this.lblSerfingTime8.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime8.TabIndex = 818;
            this.lblSerfingTime8.Text = " 00:00:00";
            // 
            // lblTime8
            // 
            this.lblTime8.AutoSize = true;
            this.lblTime8.BackColor = System.Drawing.Color.Transparent;
            this.lblTime8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime8.ForeColor = System.Drawing.Color.Black;
            this.lblTime8.Location = new System.Drawing.Point(6, 162);
            this.lblTime8.Name = "lblTime8";
            this.lblTime8.Size = new System.Drawing.Size(47, 13);
            this.lblTime8.TabIndex = 817;
            this.lblTime8.Text = "Time: ";
            // 
            // lblAmount8
            // 
            this.lblAmount8.AutoSize = true;
            this.lblAmount8.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount8.ForeColor = System.Drawing.Color.Black;
            this.lblAmount8.Location = new System.Drawing.Point(3, 190);
            this.lblAmount8.Name = "lblAmount8";
            this.lblAmount8.Size = new System.Drawing.Size(68, 13);
            this.lblAmount8.TabIndex = 816;
            this.lblAmount8.Text = "Charges: ";
            // 
            // btnStop8
            // 
            this.btnStop8.Enabled = false;
            this.btnStop8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop8.Location = new System.Drawing.Point(103, 110);
            this.btnStop8.Name = "btnStop8";
            this.btnStop8.Size = new System.Drawing.Size(61, 23);
            this.btnStop8.TabIndex = 815;
            this.btnStop8.Text = "Stop";
            this.btnStop8.UseVisualStyleBackColor = true;
            this.btnStop8.Click += new System.EventHandler(this.btnStop8_Click);
            // 
            // btnStart8
            // 
            this.btnStart8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart8.Location = new System.Drawing.Point(38, 110);
            this.btnStart8.Name = "btnStart8";
            this.btnStart8.Size = new System.Drawing.Size(61, 23);
            this.btnStart8.TabIndex = 814;
            this.btnStart8.Text = "Start";
            this.btnStart8.UseVisualStyleBackColor = true;
            this.btnStart8.Click += new System.EventHandler(this.btnStart8_Click);
            // 
            // lblDataTimer8
            // 
            this.lblDataTimer8.BackColor = System.Drawing.Color.White;
            this.lblDataTimer8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer8.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer8.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer8.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer8.Name = "lblDataTimer8";
            this.lblDataTimer8.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer8.TabIndex = 813;
            this.lblDataTimer8.Text = "00:00:00";
            this.lblDataTimer8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType8
            // 
            this.lblType8.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType8.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType8.ForeColor = System.Drawing.Color.White;
            this.lblType8.Location = new System.Drawing.Point(124, 26);
            this.lblType8.Name = "lblType8";
            this.lblType8.Size = new System.Drawing.Size(71, 17);
            this.lblType8.TabIndex = 812;
            this.lblType8.Text = "Postpaid";
            this.lblType8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth8Name
            // 
            this.lblBooth8Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth8Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth8Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth8Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth8Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth8Name.Name = "lblBooth8Name";
            this.lblBooth8Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth8Name.TabIndex = 811;
            this.lblBooth8Name.Text = "Booth 8";
            this.lblBooth8Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser8
            // 
            this.lblUser8.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser8.ForeColor = System.Drawing.Color.Black;
            this.lblUser8.Location = new System.Drawing.Point(1, 4);
            this.lblUser8.Name = "lblUser8";
            this.lblUser8.Size = new System.Drawing.Size(110, 18);
            this.lblUser8.TabIndex = 809;
            // 
            // BC8_1_Mid
            // 
            this.BC8_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC8_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC8_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC8_1_Mid.Image")));
            this.BC8_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC8_1_Mid.Name = "BC8_1_Mid";
            this.BC8_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC8_1_Mid.TabIndex = 822;
            this.BC8_1_Mid.Text = "Clear Booth";
            this.BC8_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC8_1_Mid.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_1_Mid.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_1_Mid.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BC8_1_Starter
            // 
            this.BC8_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC8_1_Starter.Image")));
            this.BC8_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC8_1_Starter.Name = "BC8_1_Starter";
            this.BC8_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC8_1_Starter.TabIndex = 820;
            this.BC8_1_Starter.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_1_Starter.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_1_Starter.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BC8_1_END
            // 
            this.BC8_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC8_1_END.Image")));
            this.BC8_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC8_1_END.Name = "BC8_1_END";
            this.BC8_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC8_1_END.TabIndex = 821;
            this.BC8_1_END.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_1_END.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_1_END.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);

            this.tabPageO8.BorderStyle = BorderStyle.FixedSingle;
            this.tabPageO8.Controls.Add(this.button8);
            this.tabPageO8.Controls.Add(this.lblo24);
            this.tabPageO8.Controls.Add(this.lblo23);
            this.tabPageO8.Controls.Add(this.lblo22);    
            this.tabPageO8.Controls.Add(this.lblsum8);
            this.tabPageO8.Controls.Add(this.labelUO8);
            this.tabPageO8.Controls.Add(this.lblBooth8O);
            this.tabPageO8.Controls.Add(this.lblOUser8);
            this.tabPageO8.Controls.Add(this.BC8_StarterO);
            this.tabPageO8.Controls.Add(this.BC8_ENDO);
            this.tabPageO8.Controls.Add(this.BC8_MidO);
            this.tabPageO8.Location = new System.Drawing.Point(4, 23);
            this.tabPageO8.Name = "tabPageO8";
            this.tabPageO8.Size = new System.Drawing.Size(202, 261);
            this.tabPageO8.TabIndex = 3;
            this.tabPageO8.Text = "Others";
            this.tabPageO8.UseVisualStyleBackColor = true;
            this.tabPageO8.Enter += new System.EventHandler(this.tabPage9_Enter);
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.Location = new System.Drawing.Point(47, 111);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(105, 39);
            this.button8.TabIndex = 860;
            this.button8.Text = "Manage Order";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.btnOrder8_Click);
            // 
            //lblo24
            // 
            this.lblo24.AutoSize = true;
            this.lblo24.BackColor = System.Drawing.Color.DeepPink;
            this.lblo24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo24.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo24.Location = new System.Drawing.Point(187, 230);
            this.lblo24.Margin = new System.Windows.Forms.Padding(0);
            this.lblo24.Name = "lblo24";
            this.lblo24.Size = new System.Drawing.Size(8, 12);
            this.lblo24.TabIndex = 856;
            this.lblo24.Text = "-";
            this.lblo24.Visible = false;
            // 
            // lblo23
            // 
            this.lblo23.AutoSize = true;
            this.lblo23.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo23.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo23.Location = new System.Drawing.Point(175, 230);
            this.lblo23.Margin = new System.Windows.Forms.Padding(0);
            this.lblo23.Name = "lblo23";
            this.lblo23.Size = new System.Drawing.Size(8, 12);
            this.lblo23.TabIndex = 855;
            this.lblo23.Text = "-";
            this.lblo23.Visible = false;
            // 
            // lblo22
            // 
            this.lblo22.AutoSize = true;
            this.lblo22.BackColor = System.Drawing.Color.LightPink;
            this.lblo22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo22.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo22.Location = new System.Drawing.Point(163, 230);
            this.lblo22.Margin = new System.Windows.Forms.Padding(0);
            this.lblo22.Name = "lblo22";
            this.lblo22.Size = new System.Drawing.Size(8, 12);
            this.lblo22.TabIndex = 854;
            this.lblo22.Text = "-";
            this.lblo22.Visible = false;
            // 
            // lblsum8
            // 
            this.lblsum8.AutoSize = true;
            this.lblsum8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum8.Location = new System.Drawing.Point(125, 82);
            this.lblsum8.Name = "lblsum8";
            this.lblsum8.Size = new System.Drawing.Size(32, 13);
            this.lblsum8.TabIndex = 850;
            this.lblsum8.Text = "0.00";
            // 
            // labelUO8
            // 
            this.labelUO8.AutoSize = true;
            this.labelUO8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO8.Location = new System.Drawing.Point(34, 82);
            this.labelUO8.Name = "labelUO8";
            this.labelUO8.Size = new System.Drawing.Size(92, 13);
            this.labelUO8.TabIndex = 849;
            this.labelUO8.Text = "Unpaid Orders:";
            // 
            // lblBooth8O
            // 
            this.lblBooth8O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth8O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth8O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth8O.ForeColor = System.Drawing.Color.White;
            this.lblBooth8O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth8O.Name = "lblBooth8O";
            this.lblBooth8O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth8O.TabIndex = 846;
            this.lblBooth8O.Text = "Booth 8";
            this.lblBooth8O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser8
            // 
            this.lblOUser8.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser8.ForeColor = System.Drawing.Color.Black;
            this.lblOUser8.Location = new System.Drawing.Point(1, 5);
            this.lblOUser8.Name = "lblOUser8";
            this.lblOUser8.Size = new System.Drawing.Size(110, 18);
            this.lblOUser8.TabIndex = 845;
            // 
            // BC8_StarterO
            // 
            this.BC8_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC8_StarterO.Image")));
            this.BC8_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC8_StarterO.Name = "BC8_StarterO";
            this.BC8_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC8_StarterO.TabIndex = 851;
            this.BC8_StarterO.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_StarterO.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_StarterO.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            //
            // BC8_ENDO
            //
            this.BC8_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC8_ENDO.Image")));
            this.BC8_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC8_ENDO.Name = "BC8_ENDO";
            this.BC8_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC8_ENDO.TabIndex = 852;
            this.BC8_ENDO.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_ENDO.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_ENDO.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BC8_MidO
            // 
            this.BC8_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC8_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC8_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC8_MidO.Image")));
            this.BC8_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC8_MidO.Name = "BC8_MidO";
            this.BC8_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC8_MidO.TabIndex = 853;
            this.BC8_MidO.Text = "Clear Booth";
            this.BC8_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC8_MidO.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_MidO.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_MidO.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BoothControl7
            // 
            this.BoothControl7.Controls.Add(this.tab7Call);
            this.BoothControl7.Controls.Add(this.tab7Net);
            this.BoothControl7.Controls.Add(this.tabPageO7);
            this.BoothControl7.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl7.Location = new System.Drawing.Point(445, 301);
            this.BoothControl7.Name = "BoothControl7";
            this.BoothControl7.SelectedIndex = 0;
            this.BoothControl7.Size = new System.Drawing.Size(210, 288);
            this.BoothControl7.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl7.TabIndex = 796;
            // 
            // tab7Call
            // 
            this.tab7Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab7Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab7Call.Controls.Add(this.lblc21);
            this.tab7Call.Controls.Add(this.lblc20);
            this.tab7Call.Controls.Add(this.lblc19);
            this.tab7Call.Controls.Add(this.lblBooth7Type);
            this.tab7Call.Controls.Add(this.lblCharges7);
            this.tab7Call.Controls.Add(this.lblBooth7Balance);
            this.tab7Call.Controls.Add(this.Booth7_Name);
            this.tab7Call.Controls.Add(this.Booth7_UnpaidCalls);

            this.tab7Call.Controls.Add(this.Booth7_CallHistory);
            this.tab7Call.Controls.Add(this.BC7_Starter);
            this.tab7Call.Controls.Add(this.BC7_END);
            this.tab7Call.Controls.Add(this.BC7_Mid);
            this.tab7Call.Controls.Add(this.lblBooth7);
            this.tab7Call.Controls.Add(this.lblTimer7);
            this.tab7Call.Controls.Add(this.lblBooth7_Heading);
            this.tab7Call.Controls.Add(this.lblBlncMsg7);
            this.tab7Call.Controls.Add(this.IblRate7);
            this.tab7Call.Location = new System.Drawing.Point(4, 23);
            this.tab7Call.Name = "tab7Call";
            this.tab7Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab7Call.Size = new System.Drawing.Size(202, 261);
            this.tab7Call.TabIndex = 0;
            this.tab7Call.Text = "Calls";
            this.tab7Call.Enter += new System.EventHandler(this.tab7Call_Enter);
            // 
            // lblc21
            // 
            this.lblc21.AutoSize = true;
            this.lblc21.BackColor = System.Drawing.Color.DeepPink;
            this.lblc21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc21.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc21.Location = new System.Drawing.Point(187, 230);
            this.lblc21.Margin = new System.Windows.Forms.Padding(0);
            this.lblc21.Name = "lblc21";
            this.lblc21.Size = new System.Drawing.Size(8, 12);
            this.lblc21.TabIndex = 820;
            this.lblc21.Text = "-";
            this.lblc21.Visible = false;
            // 
            // lblc20
            // 
            this.lblc20.AutoSize = true;
            this.lblc20.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc20.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc20.Location = new System.Drawing.Point(175, 230);
            this.lblc20.Margin = new System.Windows.Forms.Padding(0);
            this.lblc20.Name = "lblc20";
            this.lblc20.Size = new System.Drawing.Size(8, 12);
            this.lblc20.TabIndex = 819;
            this.lblc20.Text = "-";
            this.lblc20.Visible = false;
            // 
            // lblc19
            // 
            this.lblc19.AutoSize = true;
            this.lblc19.BackColor = System.Drawing.Color.LightPink;
            this.lblc19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc19.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc19.Location = new System.Drawing.Point(163, 230);
            this.lblc19.Margin = new System.Windows.Forms.Padding(0);
            this.lblc19.Name = "lblc19";
            this.lblc19.Size = new System.Drawing.Size(8, 12);
            this.lblc19.TabIndex = 818;
            this.lblc19.Text = "-";
            this.lblc19.Visible = false;
            // 
            // lblBooth7Type
            // 
            this.lblBooth7Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth7Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth7Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth7Type.Name = "lblBooth7Type";
            this.lblBooth7Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth7Type.TabIndex = 739;
            this.lblBooth7Type.Text = "label3";
            this.lblBooth7Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges7
            // 
            this.lblCharges7.AutoSize = true;
            this.lblCharges7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges7.Location = new System.Drawing.Point(1, 78);
            this.lblCharges7.Name = "lblCharges7";
            this.lblCharges7.Size = new System.Drawing.Size(0, 13);
            this.lblCharges7.TabIndex = 810;
            // 
            // lblBooth7Balance
            // 
            this.lblBooth7Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth7Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth7Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth7Balance.Name = "lblBooth7Balance";
            this.lblBooth7Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth7Balance.TabIndex = 740;
            this.lblBooth7Balance.Text = "label8";
            this.lblBooth7Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth7Balance.Click += new System.EventHandler(this.lblBooth7Balance_Click);
            // 
            // Booth7_Name
            // 
            this.Booth7_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth7_Name.ForeColor = System.Drawing.Color.FromArgb(22, 119, 236);
            this.Booth7_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth7_Name.Name = "Booth7_Name";
            this.Booth7_Name.Size = new System.Drawing.Size(110, 17);
            this.Booth7_Name.TabIndex = 493;
            // 
            // Booth7_UnpaidCalls
            // 
            this.Booth7_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth7_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth7_UnpaidCalls.Name = "Booth7_UnpaidCalls";
            this.Booth7_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth7_UnpaidCalls.TabIndex = 526;
            this.Booth7_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth7_CallHistory
            // 
            this.Booth7_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth7_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth7_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth7_CallHistory.Name = "Booth7_CallHistory";
            this.Booth7_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth7_CallHistory.TabIndex = 494;
            // 
            //  BC7_Starter
            // 
            this.BC7_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC7_Starter.Image")));
            this.BC7_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC7_Starter.Name = "BC7_Starter";
            this.BC7_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC7_Starter.TabIndex = 495;
            this.BC7_Starter.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_Starter.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_Starter.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_END
            // 
            this.BC7_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_END.Image = ((System.Drawing.Image)(resources.GetObject("BC7_END.Image")));
            this.BC7_END.Location = new System.Drawing.Point(144, 221);
            this.BC7_END.Name = "BC7_END";
            this.BC7_END.Size = new System.Drawing.Size(11, 33);
            this.BC7_END.TabIndex = 496;
            this.BC7_END.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_END.Click += new System.EventHandler(this.BC7_Starter_Click);
        }

    }
}
