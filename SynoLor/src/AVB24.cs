/*
 * Lays out booth tabs and menus, and wires timers whose Elapsed runs on the form's thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB24));
            // 
            // lblUser9
            // 
            this.lblUser9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser9.ForeColor = System.Drawing.Color.Black;
            this.lblUser9.Location = new System.Drawing.Point(1, 3);
            this.lblUser9.Name = "lblUser9";
            this.lblUser9.Size = new System.Drawing.Size(79, 18);
            this.lblUser9.TabIndex = 830;
            // 
            // BC9_1_END
            // 
            this.BC9_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC9_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC9_1_END.Image")));
            this.BC9_1_END.Location = new System.Drawing.Point(110, 212);
            this.BC9_1_END.Name = "BC9_1_END";
            this.BC9_1_END.Size = new System.Drawing.Size(10, 31);
            this.BC9_1_END.TabIndex = 841;
            this.BC9_1_END.MouseLeave += new System.EventHandler(this.BC9_Mid_MouseLeave);
            this.BC9_1_END.Click += new System.EventHandler(this.BC9_Mid_Click);
            this.BC9_1_END.MouseEnter += new System.EventHandler(this.BC9_Mid_MouseEnter);
            // 
            // BC9_1_Starter
            // 
            this.BC9_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC9_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC9_1_Starter.Image")));
            this.BC9_1_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC9_1_Starter.Name = "BC9_1_Starter";
            this.BC9_1_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC9_1_Starter.TabIndex = 840;
            this.BC9_1_Starter.MouseLeave += new System.EventHandler(this.BC9_Mid_MouseLeave);
            this.BC9_1_Starter.Click += new System.EventHandler(this.BC9_Mid_Click);
            this.BC9_1_Starter.MouseEnter += new System.EventHandler(this.BC9_Mid_MouseEnter);
            // 
            // tabPageO9
            // 
            this.tabPageO9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO9.Controls.Add(this.BC9_MidO);
            this.tabPageO9.Controls.Add(this.buttonO9);
            this.tabPageO9.Controls.Add(this.lblo27);
            this.tabPageO9.Controls.Add(this.lblo26);
            this.tabPageO9.Controls.Add(this.lblo25);
            this.tabPageO9.Controls.Add(this.lblsum9);
            this.tabPageO9.Controls.Add(this.labelUO9);
            this.tabPageO9.Controls.Add(this.lblBooth9O);
            this.tabPageO9.Controls.Add(this.lblOUser9);
            this.tabPageO9.Controls.Add(this.BC9_StarterO);
            this.tabPageO9.Controls.Add(this.BC9_ENDO);
            this.tabPageO9.Location = new System.Drawing.Point(4, 23);
            this.tabPageO9.Name = "tabPageO9";
            this.tabPageO9.Size = new System.Drawing.Size(154, 251);
            this.tabPageO9.TabIndex = 5;
            this.tabPageO9.Text = "Others";
            this.tabPageO9.UseVisualStyleBackColor = true;
            this.tabPageO9.Enter += new System.EventHandler(this.tabPage12_Enter);
            // 
            // BC9_MidO
            // 
            this.BC9_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC9_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC9_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC9_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC9_MidO.Image")));
            this.BC9_MidO.Location = new System.Drawing.Point(34, 212);
            this.BC9_MidO.Name = "BC9_MidO";
            this.BC9_MidO.Size = new System.Drawing.Size(83, 31);
            this.BC9_MidO.TabIndex = 853;
            this.BC9_MidO.Text = "Clear Booth";
            this.BC9_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC9_MidO.MouseLeave += new System.EventHandler(this.BC9_Mid_MouseLeave);
            this.BC9_MidO.Click += new System.EventHandler(this.BC9_Mid_Click);
            this.BC9_MidO.MouseEnter += new System.EventHandler(this.BC9_Mid_MouseEnter);
            // 
            // buttonO9
            // 
            this.buttonO9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonO9.Location = new System.Drawing.Point(31, 120);
            this.buttonO9.Name = "buttonO9";
            this.buttonO9.Size = new System.Drawing.Size(93, 35);
            this.buttonO9.TabIndex = 860;
            this.buttonO9.Text = "Manage Order";
            this.buttonO9.UseVisualStyleBackColor = true;
            this.buttonO9.Click += new System.EventHandler(this.btnOrder9_Click);
            // 
            // lblo27
            // 
            this.lblo27.AutoSize = true;
            this.lblo27.BackColor = System.Drawing.Color.DeepPink;
            this.lblo27.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo27.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo27.Location = new System.Drawing.Point(142, 222);
            this.lblo27.Margin = new System.Windows.Forms.Padding(0);
            this.lblo27.Name = "lblo27";
            this.lblo27.Size = new System.Drawing.Size(6, 7);
            this.lblo27.TabIndex = 856;
            this.lblo27.Text = "-";
            this.lblo27.Visible = false;
            // 
            // lblo26
            // 
            this.lblo26.AutoSize = true;
            this.lblo26.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo26.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo26.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo26.Location = new System.Drawing.Point(133, 222);
            this.lblo26.Margin = new System.Windows.Forms.Padding(0);
            this.lblo26.Name = "lblo26";
            this.lblo26.Size = new System.Drawing.Size(6, 7);
            this.lblo26.TabIndex = 855;
            this.lblo26.Text = "-";
            this.lblo26.Visible = false;
            // 
            // lblo25
            // 
            this.lblo25.AutoSize = true;
            this.lblo25.BackColor = System.Drawing.Color.LightPink;
            this.lblo25.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo25.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo25.Location = new System.Drawing.Point(124, 222);
            this.lblo25.Margin = new System.Windows.Forms.Padding(0);
            this.lblo25.Name = "lblo25";
            this.lblo25.Size = new System.Drawing.Size(6, 7);
            this.lblo25.TabIndex = 854;
            this.lblo25.Text = "-";
            this.lblo25.Visible = false;
            // 
            // lblsum9
            // 
            this.lblsum9.AutoSize = true;
            this.lblsum9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum9.Location = new System.Drawing.Point(99, 86);
            this.lblsum9.Name = "lblsum9";
            this.lblsum9.Size = new System.Drawing.Size(32, 13);
            this.lblsum9.TabIndex = 850;
            this.lblsum9.Text = "0.00";
            // 
            // labelUO9
            // 
            this.labelUO9.AutoSize = true;
            this.labelUO9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO9.Location = new System.Drawing.Point(11, 86);
            this.labelUO9.Name = "labelUO9";
            this.labelUO9.Size = new System.Drawing.Size(92, 13);
            this.labelUO9.TabIndex = 849;
            this.labelUO9.Text = "Unpaid Orders:";
            // 
            // lblBooth9O
            // 
            this.lblBooth9O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth9O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth9O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth9O.ForeColor = System.Drawing.Color.White;
            this.lblBooth9O.Location = new System.Drawing.Point(82, 5);
            this.lblBooth9O.Name = "lblBooth9O";
            this.lblBooth9O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth9O.TabIndex = 846;
            this.lblBooth9O.Text = "Booth 9";
            this.lblBooth9O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser9
            // 
            this.lblOUser9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser9.ForeColor = System.Drawing.Color.Black;
            this.lblOUser9.Location = new System.Drawing.Point(2, 4);
            this.lblOUser9.Name = "lblOUser9";
            this.lblOUser9.Size = new System.Drawing.Size(79, 18);
            this.lblOUser9.TabIndex = 845;
            // 
            // BC9_StarterO
            // 
            this.BC9_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC9_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC9_StarterO.Image")));
            this.BC9_StarterO.Location = new System.Drawing.Point(28, 212);
            this.BC9_StarterO.Name = "BC9_StarterO";
            this.BC9_StarterO.Size = new System.Drawing.Size(11, 31);
            this.BC9_StarterO.TabIndex = 851;
            this.BC9_StarterO.MouseLeave += new System.EventHandler(this.BC9_Mid_MouseLeave);
            this.BC9_StarterO.Click += new System.EventHandler(this.BC9_Mid_Click);
            this.BC9_StarterO.MouseEnter += new System.EventHandler(this.BC9_Mid_MouseEnter);
            // 
            // BC9_ENDO
            // 
            this.BC9_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC9_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC9_ENDO.Image")));
            this.BC9_ENDO.Location = new System.Drawing.Point(110, 212);
            this.BC9_ENDO.Name = "BC9_ENDO";
            this.BC9_ENDO.Size = new System.Drawing.Size(10, 31);
            this.BC9_ENDO.TabIndex = 852;
            this.BC9_ENDO.MouseLeave += new System.EventHandler(this.BC9_Mid_MouseLeave);
            this.BC9_ENDO.Click += new System.EventHandler(this.BC9_Mid_Click);
            this.BC9_ENDO.MouseEnter += new System.EventHandler(this.BC9_Mid_MouseEnter);
            // 
            // newspanal
            // 
            this.newspanal.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.newspanal.Controls.Add(this.lblupgrade);
            this.newspanal.Location = new System.Drawing.Point(0, 2);
            this.newspanal.Name = "newspanal";
            this.newspanal.Size = new System.Drawing.Size(648, 23);
            this.newspanal.TabIndex = 550;
            // 
            // lblupgrade
            // 
            this.lblupgrade.AutoSize = true;
            this.lblupgrade.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblupgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblupgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblupgrade.ForeColor = System.Drawing.Color.White;
            this.lblupgrade.Location = new System.Drawing.Point(5, 3);
            this.lblupgrade.Name = "lblupgrade";
            this.lblupgrade.Size = new System.Drawing.Size(0, 16);
            this.lblupgrade.TabIndex = 1;
            this.lblupgrade.UseCompatibleTextRendering = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panel1.Controls.Add(this.newspanal);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.label34);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Location = new System.Drawing.Point(1, 642);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1030, 25);
            this.panel1.TabIndex = 809;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label33.ForeColor = System.Drawing.Color.White;
            this.label33.Location = new System.Drawing.Point(837, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(156, 13);
            this.label33.TabIndex = 397;
            this.label33.Text = "Powered by vendor.example";
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label34.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label34.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.GhostWhite;
            this.label34.Location = new System.Drawing.Point(0, 62);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(2023, 3);
            this.label34.TabIndex = 396;
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label34.Visible = false;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label35.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.GhostWhite;
            this.label35.Location = new System.Drawing.Point(1, -2);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(1023, 3);
            this.label35.TabIndex = 395;
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label35.Visible = false;
            // 
            // CM_RATES
            // 
            this.MI_SHOW_RATES.Index = 0;
            this.MI_SHOW_RATES.Text = "Show Rates";
            this.MI_UPDATE_RATES.Index = 1;
            this.MI_UPDATE_RATES.Text = "Update Rates";
            this.CM_RATES.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_SHOW_RATES,
            this.MI_UPDATE_RATES});
            // 
            // CM_Payments
            // 
            this.MI_PAYMNETS.Index = 0;
            this.MI_PAYMNETS.Text = "View Payments";
            this.MI_DEL_PAYS_CDRS.Index = 1;
            this.MI_DEL_PAYS_CDRS.Text = "Delete Payments && CDRs";
            this.CM_Payments.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_PAYMNETS,
            this.MI_DEL_PAYS_CDRS});
            // 
            // CM_DISCONNECT_CALL
            // 
            this.MI_DISCON_CALL.Index = 0;
            this.MI_DISCON_CALL.Text = "Disconnect Call";
            this.CM_DISCONNECT_CALL.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_DISCON_CALL});
            // 
            // CM_CONF
            // 
            this.MI_CS_CONF.Index = 0;
            this.MI_CS_CONF.Text = "CallShop Configuration";
            this.MI_GK_CONF.Index = 1;
            this.MI_GK_CONF.Text = "Subscriber Account";
            this.MI_SERVER_CONFIG.Index = 2;
            this.MI_SERVER_CONFIG.Text = "Server Configuration";
            this.MI_SERVER_CONFIG.Visible = false;
            this.CM_CONF.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_CS_CONF,
            this.MI_GK_CONF,
            this.MI_SERVER_CONFIG});
            // 
            // CM_REPORTS
            // 
            this.MI_SUM.Index = 0;
            this.MI_SUM.Text = "Summary Reports";
            this.MI_USAGE.Index = 1;
            this.MI_USAGE.Text = "Usage Reports";
            this.MI_REP_CONFIG.Index = 2;
            this.MI_REP_CONFIG.Text = "Reports Configuration";
            this.MI_REP_CONFIG.Visible = false;
            this.CM_REPORTS.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_SUM,
            this.MI_USAGE,
            this.MI_REP_CONFIG});
            // 
            // CM_HELP
            // 
            this.MI_About.Index = 0;
            this.MI_About.Text = "About";
            this.MI_UNAUTH.Index = 1;
            this.MI_UNAUTH.Text = "Unauthenticated";
            this.MI_SHORT_KEYS.Index = 2;
            this.MI_SHORT_KEYS.Text = "Short Keys";
            this.CM_HELP.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_About,
            this.MI_UNAUTH,
            this.MI_SHORT_KEYS});
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setDefaultPrinterToolStripMenuItem,
            this.logoutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F;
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
            this.exitToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.X;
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
            this.otherItemsManagementToolStripMenuItem,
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
            this.ratesToolStripMenuItem.Text = "Voice Rates Management";
            this.ratesToolStripMenuItem.Click += new System.EventHandler(this.ratesToolStripMenuItem_Click);
            // 
            // otherItemsManagementToolStripMenuItem
            // 
            this.otherItemsManagementToolStripMenuItem.Name = "otherItemsManagementToolStripMenuItem";
            this.otherItemsManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.otherItemsManagementToolStripMenuItem.Text = "Other Items Management";
            this.otherItemsManagementToolStripMenuItem.Click += new System.EventHandler(this.otherItemsManagementToolStripMenuItem_Click);
            // 
            // dataRatesManagementToolStripMenuItem
            // 
            this.dataRatesManagementToolStripMenuItem.Name = "dataRatesManagementToolStripMenuItem";
            this.dataRatesManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.dataRatesManagementToolStripMenuItem.Text = "Data Rates Management";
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
            this.checkBalanceToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.B;
            this.checkBalanceToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.checkBalanceToolStripMenuItem.Text = "Check Balance";
            this.checkBalanceToolStripMenuItem.Click += new System.EventHandler(this.checkBalanceToolStripMenuItem_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.callsSummeryToolStripMenuItem,
            this.dataReportToolStripMenuItem,
            this.othersReportToolStripMenuItem,
            this.paymentsReportToolStripMenuItem,
            this.destinationReportToolStripMenuItem,
            this.destinationsToolStripMenuItem,
            this.summaryReportToolStripMenuItem,
            this.userSessionReportToolStripMenuItem});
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
            // userSessionReportToolStripMenuItem
            // 
            this.userSessionReportToolStripMenuItem.Name = "userSessionReportToolStripMenuItem";
            this.userSessionReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.userSessionReportToolStripMenuItem.Text = "Operator Session Report";
            this.userSessionReportToolStripMenuItem.Click += new System.EventHandler(this.userSessionReportToolStripMenuItem_Click);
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
            this.checkForUpdateToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.U;
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdateToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.R;
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.registerToolStripMenuItem.Text = "Register Product";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.registerToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.A;
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
            // 
            // CallShopmenuStrip
            // 
            this.CallShopmenuStrip.BackColor = System.Drawing.Color.Lavender;
            this.CallShopmenuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.CallShopmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.testToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.CallShopmenuStrip.Location = new System.Drawing.Point(3, 2);
            this.CallShopmenuStrip.Name = "CallShopmenuStrip";
            this.CallShopmenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.CallShopmenuStrip.Size = new System.Drawing.Size(241, 24);
            this.CallShopmenuStrip.TabIndex = 540;
            this.CallShopmenuStrip.Text = "menuStrip1";
            this.CallShopmenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CallShopmenuStrip_ItemClicked);
            // 
            // tmLicense
            // 
            this.tmLicense.Enabled = true;
            this.tmLicense.Interval = 3600000D;
            this.tmLicense.SynchronizingObject = this;
            this.tmLicense.Elapsed += new System.Timers.ElapsedEventHandler(this.tmLicense_Elapsed);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Callshop Billing";
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000D;
            this.Timer1.SynchronizingObject = this;
            this.Timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer1_Elapsed);
            // 
            // Timer2
            // 
            this.Timer2.Interval = 1000D;
            this.Timer2.SynchronizingObject = this;
            this.Timer2.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer2_Elapsed);
            // 
            // Timer3
            // 
            this.Timer3.Interval = 1000D;
            this.Timer3.SynchronizingObject = this;
            this.Timer3.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer3_Elapsed);
            // 
            // Timer4
            // 
            this.Timer4.Interval = 1000D;
            this.Timer4.SynchronizingObject = this;
            this.Timer4.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer4_Elapsed);
            // 
            // Timer5
            // 
            this.Timer5.Interval = 1000D;
            this.Timer5.SynchronizingObject = this;
            this.Timer5.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer5_Elapsed);
            // 
            // Timer6
            // 
            this.Timer6.Interval = 1000D;
            this.Timer6.SynchronizingObject = this;
            this.Timer6.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer6_Elapsed);
            // 
            // Timer7
            // 
            this.Timer7.Interval = 1000D;
            this.Timer7.SynchronizingObject = this;
            this.Timer7.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer7_Elapsed);
            // 
            // Timer8
            // 
            this.Timer8.Interval = 1000D;
            this.Timer8.SynchronizingObject = this;
            this.Timer8.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer8_Elapsed);
            // 
            // IPTimer
            // 
            this.IPTimer.Interval = 30000D;
            this.IPTimer.SynchronizingObject = this;
            this.IPTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.IPTimer_Elapsed);
            // 
            // Timer9
            // 
            this.Timer9.Interval = 1000D;
            this.Timer9.SynchronizingObject = this;
            this.Timer9.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer9_Elapsed);
            // 
            // Timer10
            // 
            this.Timer10.Interval = 1000D;
            this.Timer10.SynchronizingObject = this;
            this.Timer10.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer10_Elapsed);
            // 
            // Timer11
            // 
            this.Timer11.Interval = 1000D;
            this.Timer11.SynchronizingObject = this;
            this.Timer11.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer11_Elapsed);
            // 
            // Timer12
            // 
            this.Timer12.Interval = 1000D;
            this.Timer12.SynchronizingObject = this;
            this.Timer12.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer12_Elapsed);
            // 
            // Timer13
            // 
            this.Timer13.Interval = 1000D;
            this.Timer13.SynchronizingObject = this;
            this.Timer13.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer13_Elapsed);
            // 
            // Timer14
            // 
            this.Timer14.Interval = 1000D;
            this.Timer14.SynchronizingObject = this;
            this.Timer14.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer14_Elapsed);
            // 
            // Timer15
            // 
            this.Timer15.Interval = 1000D;
            this.Timer15.SynchronizingObject = this;
            this.Timer15.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer15_Elapsed);
            // 
            // Timer16
            // 
            this.Timer16.Interval = 1000D;
            this.Timer16.SynchronizingObject = this;
            this.Timer16.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer16_Elapsed);
            // 
            // Timer17
            // 
            this.Timer17.Interval = 1000D;
            this.Timer17.SynchronizingObject = this;
            this.Timer17.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer17_Elapsed);
            // 
            // Timer18
            // 
            this.Timer18.Interval = 1000D;
            this.Timer18.SynchronizingObject = this;
            this.Timer18.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer18_Elapsed);
            // 
            // Timer19
            // 
            this.Timer19.Interval = 1000D;
            this.Timer19.SynchronizingObject = this;
            this.Timer19.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer19_Elapsed);
            // 
            // Timer20
            // 
            this.Timer20.Interval = 1000D;
            this.Timer20.SynchronizingObject = this;
            this.Timer20.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer20_Elapsed);
            // 
            // Timer21
            // 
            this.Timer21.Interval = 1000D;
            this.Timer21.SynchronizingObject = this;
            this.Timer21.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer21_Elapsed);
            // 
            // Timer22
            // 
            this.Timer22.Interval = 1000D;
            this.Timer22.SynchronizingObject = this;
            this.Timer22.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer22_Elapsed);
            // 
            // Timer23
            // 
            this.Timer23.Interval = 1000D;
            this.Timer23.SynchronizingObject = this;
            this.Timer23.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer23_Elapsed);
            // 
            // Timer24
            // 
            this.Timer24.Interval = 1000D;
            this.Timer24.SynchronizingObject = this;
            this.Timer24.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer24_Elapsed);
            // 
            // dTimer1
            // 
            this.dTimer1.Interval = 1000D;
            this.dTimer1.SynchronizingObject = this;
            this.dTimer1.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer1_Elapsed);
            // 
            // dTimer2
            // 
            this.dTimer2.Interval = 1000D;
            this.dTimer2.SynchronizingObject = this;
            this.dTimer2.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer2_Elapsed);
            // 
            // dTimer3
            // 
            this.dTimer3.Interval = 1000D;
            this.dTimer3.SynchronizingObject = this;
            this.dTimer3.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer3_Elapsed);
            // 
            // dTimer4
            // 
            this.dTimer4.Interval = 1000D;
            this.dTimer4.SynchronizingObject = this;
            this.dTimer4.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer4_Elapsed);
            // 
            // dTimer6
            // 
            this.dTimer6.Interval = 1000D;
            this.dTimer6.SynchronizingObject = this;
            this.dTimer6.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer6_Elapsed);
            // 
            // dTimer7
            // 
            this.dTimer7.Interval = 1000D;
            this.dTimer7.SynchronizingObject = this;
            this.dTimer7.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer7_Elapsed);
            // 
            // dTimer8
            // 
            this.dTimer8.Interval = 1000D;
            this.dTimer8.SynchronizingObject = this;
            this.dTimer8.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer8_Elapsed);
            // 
            // dTimer9
            // 
            this.dTimer9.Interval = 1000D;
            this.dTimer9.SynchronizingObject = this;
            this.dTimer9.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer9_Elapsed);
            // 
            // dTimer10
            // 
            this.dTimer10.Interval = 1000D;
            this.dTimer10.SynchronizingObject = this;
            this.dTimer10.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer10_Elapsed);
            // 
            // dTimer11
            // 
            this.dTimer11.Interval = 1000D;
            this.dTimer11.SynchronizingObject = this;
            this.dTimer11.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer11_Elapsed);
            // 
            // dTimer12
            // 
            this.dTimer12.Interval = 1000D;
            this.dTimer12.SynchronizingObject = this;
            this.dTimer12.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer12_Elapsed);
            // 
            // dTimer13
            // 
            this.dTimer13.Interval = 1000D;
            this.dTimer13.SynchronizingObject = this;
            this.dTimer13.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer13_Elapsed);
            // 
            // dTimer14
            // 
            this.dTimer14.Interval = 1000D;
            this.dTimer14.SynchronizingObject = this;
            this.dTimer14.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer14_Elapsed);
            // 
            // dTimer15
            // 
            this.dTimer15.Interval = 1000D;
            this.dTimer15.SynchronizingObject = this;
            this.dTimer15.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer15_Elapsed);
            // 
            // dTimer16
            // 
            this.dTimer16.Interval = 1000D;
            this.dTimer16.SynchronizingObject = this;
            this.dTimer16.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer16_Elapsed);
            // 
            // dTimer17
            // 
            this.dTimer17.Interval = 1000D;
            this.dTimer17.SynchronizingObject = this;
            this.dTimer17.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer17_Elapsed);
            // 
            // dTimer18
            // 
            this.dTimer18.Interval = 1000D;
            this.dTimer18.SynchronizingObject = this;
            this.dTimer18.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer18_Elapsed);
            // 
            // dTimer19
            // 
            this.dTimer19.Interval = 1000D;
            this.dTimer19.SynchronizingObject = this;
            this.dTimer19.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer19_Elapsed);
            // 
            // dTimer20
            // 
            this.dTimer20.Interval = 1000D;
            this.dTimer20.SynchronizingObject = this;
            this.dTimer20.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer20_Elapsed);
            // 
            // dTimer21
            // 
            this.dTimer21.Interval = 1000D;
            this.dTimer21.SynchronizingObject = this;
            this.dTimer21.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer21_Elapsed);
            // 
            // dTimer22
            // 
            this.dTimer22.Interval = 1000D;
            this.dTimer22.SynchronizingObject = this;
            this.dTimer22.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer22_Elapsed);
            // 
            // dTimer23
            // 
            this.dTimer23.Interval = 1000D;
            this.dTimer23.SynchronizingObject = this;
            this.dTimer23.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer23_Elapsed);
            // 
            // dTimer24
            // 
            this.dTimer24.Interval = 1000D;
            this.dTimer24.SynchronizingObject = this;
            this.dTimer24.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer24_Elapsed);
            // 
            // dTimer5
            // 
            this.dTimer5.Interval = 1000D;
            this.dTimer5.SynchronizingObject = this;
            this.dTimer5.Elapsed += new System.Timers.ElapsedEventHandler(this.dTimer5_Elapsed);
            // 
            // BoothControl15
            // 
            this.BoothControl15.Controls.Add(this.tab15Call);
            this.BoothControl15.Controls.Add(this.tabPageI15);
            this.BoothControl15.Controls.Add(this.tabPageO15);
            this.BoothControl15.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl15.Location = new System.Drawing.Point(342, 578);
            this.BoothControl15.Name = "BoothControl15";
            this.BoothControl15.SelectedIndex = 0;
            this.BoothControl15.Size = new System.Drawing.Size(162, 278);
            this.BoothControl15.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl15.TabIndex = 812;
            // 
            // tab15Call
            // 
            this.tab15Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab15Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab15Call.Controls.Add(this.BC15_Mid);
            this.tab15Call.Controls.Add(this.lblc45);
            this.tab15Call.Controls.Add(this.lblc44);
            this.tab15Call.Controls.Add(this.lblc43);
            this.tab15Call.Controls.Add(this.lblBooth15Type);
            this.tab15Call.Controls.Add(this.lblCharges15);
            this.tab15Call.Controls.Add(this.lblBooth15Balance);
            this.tab15Call.Controls.Add(this.Booth15_Name);
            this.tab15Call.Controls.Add(this.Booth15_UnpaidCalls);
            this.tab15Call.Controls.Add(this.BC15_Starter);
            this.tab15Call.Controls.Add(this.BC15_END);
            this.tab15Call.Controls.Add(this.Booth15_CallHistory);
            this.tab15Call.Controls.Add(this.lblBooth15);
            this.tab15Call.Controls.Add(this.lblTimer15);
            this.tab15Call.Controls.Add(this.lblBooth15_Heading);
            this.tab15Call.Controls.Add(this.lblRate15);
            this.tab15Call.Controls.Add(this.lblBlncMsg15);
            this.tab15Call.Location = new System.Drawing.Point(4, 23);
            this.tab15Call.Name = "tab15Call";
            this.tab15Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab15Call.Size = new System.Drawing.Size(154, 251);
            this.tab15Call.TabIndex = 0;
            this.tab15Call.Text = "Calls";
            this.tab15Call.Enter += new System.EventHandler(this.tab15Call_Enter);
            // 
            // BC15_Mid
            // 
            this.BC15_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC15_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC15_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC15_Mid.Image")));
            this.BC15_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC15_Mid.Name = "BC15_Mid";
            this.BC15_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC15_Mid.TabIndex = 485;
            this.BC15_Mid.Text = "Clear Booth";
            this.BC15_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC15_Mid.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_Mid.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_Mid.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // lblc45
            // 
            this.lblc45.AutoSize = true;
            this.lblc45.BackColor = System.Drawing.Color.DeepPink;
            this.lblc45.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc45.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc45.Location = new System.Drawing.Point(142, 222);
            this.lblc45.Margin = new System.Windows.Forms.Padding(0);
            this.lblc45.Name = "lblc45";
            this.lblc45.Size = new System.Drawing.Size(6, 7);
            this.lblc45.TabIndex = 815;
            this.lblc45.Text = "-";
            this.lblc45.Visible = false;
            // 
            // lblc44
            // 
            this.lblc44.AutoSize = true;
            this.lblc44.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc44.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc44.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc44.Location = new System.Drawing.Point(133, 222);
            this.lblc44.Margin = new System.Windows.Forms.Padding(0);
            this.lblc44.Name = "lblc44";
            this.lblc44.Size = new System.Drawing.Size(6, 7);
            this.lblc44.TabIndex = 814;
            this.lblc44.Text = "-";
            this.lblc44.Visible = false;
            // 
            // lblc43
            // 
            this.lblc43.AutoSize = true;
            this.lblc43.BackColor = System.Drawing.Color.LightPink;
            this.lblc43.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc43.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc43.Location = new System.Drawing.Point(124, 222);
            this.lblc43.Margin = new System.Windows.Forms.Padding(0);
            this.lblc43.Name = "lblc43";
            this.lblc43.Size = new System.Drawing.Size(6, 7);
            this.lblc43.TabIndex = 813;
            this.lblc43.Text = "-";
            this.lblc43.Visible = false;
            // 
            // lblBooth15Type
            // 
            this.lblBooth15Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth15Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth15Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth15Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth15Type.Location = new System.Drawing.Point(83, 25);
            this.lblBooth15Type.Name = "lblBooth15Type";
            this.lblBooth15Type.Size = new System.Drawing.Size(66, 17);
            this.lblBooth15Type.TabIndex = 755;
            this.lblBooth15Type.Text = "label3";
            this.lblBooth15Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges15
            // 
            this.lblCharges15.AutoSize = true;
            this.lblCharges15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges15.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges15.Location = new System.Drawing.Point(1, 86);
            this.lblCharges15.Name = "lblCharges15";
            this.lblCharges15.Size = new System.Drawing.Size(0, 13);
            this.lblCharges15.TabIndex = 810;
            // 
            // lblBooth15Balance
            // 
            this.lblBooth15Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth15Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth15Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth15Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth15Balance.Location = new System.Drawing.Point(83, 46);
            this.lblBooth15Balance.Name = "lblBooth15Balance";
            this.lblBooth15Balance.Size = new System.Drawing.Size(66, 17);
            this.lblBooth15Balance.TabIndex = 756;
            this.lblBooth15Balance.Text = "label8";
            this.lblBooth15Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth15Balance.Click += new System.EventHandler(this.lblBooth15Balance_Click);
            // 
            // Booth15_Name
            // 
            this.Booth15_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth15_Name.ForeColor = System.Drawing.Color.FromArgb(22, 119, 236);
            this.Booth15_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth15_Name.Name = "Booth15_Name";
            this.Booth15_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth15_Name.TabIndex = 481;
            // 
            // Booth15_UnpaidCalls
            // 
            this.Booth15_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth15_UnpaidCalls.Location = new System.Drawing.Point(1, 45);
            this.Booth15_UnpaidCalls.Name = "Booth15_UnpaidCalls";
            this.Booth15_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth15_UnpaidCalls.TabIndex = 524;
            this.Booth15_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BC15_Starter
            // 
            this.BC15_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC15_Starter.Image")));
            this.BC15_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC15_Starter.Name = "BC15_Starter";
            this.BC15_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC15_Starter.TabIndex = 483;
            this.BC15_Starter.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_Starter.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_Starter.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // BC15_END
            // 
            this.BC15_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_END.Image = ((System.Drawing.Image)(resources.GetObject("BC15_END.Image")));
            this.BC15_END.Location = new System.Drawing.Point(110, 212);
            this.BC15_END.Name = "BC15_END";
            this.BC15_END.Size = new System.Drawing.Size(10, 31);
            this.BC15_END.TabIndex = 484;
            this.BC15_END.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_END.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_END.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // Booth15_CallHistory
            // 
            this.Booth15_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth15_CallHistory.Location = new System.Drawing.Point(3, 136);
            this.Booth15_CallHistory.Name = "Booth15_CallHistory";
            this.Booth15_CallHistory.Size = new System.Drawing.Size(147, 66);
            this.Booth15_CallHistory.TabIndex = 482;
            // 
            // lblBooth15
            // 
            this.lblBooth15.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth15.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth15.ForeColor = System.Drawing.Color.White;
            this.lblBooth15.Location = new System.Drawing.Point(83, 4);
            this.lblBooth15.Name = "lblBooth15";
            this.lblBooth15.Size = new System.Drawing.Size(66, 17);
            this.lblBooth15.TabIndex = 508;
            this.lblBooth15.Text = "Booth 15";
            this.lblBooth15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer15
            // 
            this.lblTimer15.BackColor = System.Drawing.Color.White;
            this.lblTimer15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer15.ForeColor = System.Drawing.Color.Black;
            this.lblTimer15.Location = new System.Drawing.Point(8, 104);
            this.lblTimer15.Name = "lblTimer15";
            this.lblTimer15.Size = new System.Drawing.Size(67, 29);
            this.lblTimer15.TabIndex = 516;
            this.lblTimer15.Text = "00:00:00";
            this.lblTimer15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth15_Heading
            // 
            this.lblBooth15_Heading.AutoSize = true;
            this.lblBooth15_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth15_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblBooth15_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth15_Heading.Image")));
            this.lblBooth15_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth15_Heading.Name = "lblBooth15_Heading";
            this.lblBooth15_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth15_Heading.TabIndex = 533;
            this.lblBooth15_Heading.Click += new System.EventHandler(this.lblBooth15_Heading_Click);
            // 
            // lblRate15
            // 
            this.lblRate15.BackColor = System.Drawing.Color.White;
            this.lblRate15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate15.ForeColor = System.Drawing.Color.Black;
            this.lblRate15.Location = new System.Drawing.Point(81, 104);
            this.lblRate15.Name = "lblRate15";
            this.lblRate15.Size = new System.Drawing.Size(67, 29);
            this.lblRate15.TabIndex = 545;
            this.lblRate15.Text = "0.00";
            this.lblRate15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBlncMsg15
            // 
            this.lblBlncMsg15.AutoSize = true;
            this.lblBlncMsg15.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg15.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg15.Location = new System.Drawing.Point(6, 194);
            this.lblBlncMsg15.Name = "lblBlncMsg15";
            this.lblBlncMsg15.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg15.TabIndex = 772;
            this.lblBlncMsg15.Text = "label4";
            this.lblBlncMsg15.Visible = false;
            // 
            // tabPageI15
            // 
            this.tabPageI15.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI15.Controls.Add(this.BC15_1_Mid);
            this.tabPageI15.Controls.Add(this.lbli45);
            this.tabPageI15.Controls.Add(this.lbli44);
            this.tabPageI15.Controls.Add(this.lbli43);
            this.tabPageI15.Controls.Add(this.lblSerfingAmount15);
            this.tabPageI15.Controls.Add(this.lblSerfingTime15);
            this.tabPageI15.Controls.Add(this.labelT15);
            this.tabPageI15.Controls.Add(this.labelC15);
            this.tabPageI15.Controls.Add(this.btnStop15);
            this.tabPageI15.Controls.Add(this.btnStart15);
            this.tabPageI15.Controls.Add(this.lblDataTimer15);
            this.tabPageI15.Controls.Add(this.lblType15);
            this.tabPageI15.Controls.Add(this.lblBooth15Name);
            this.tabPageI15.Controls.Add(this.lblUser15);
            this.tabPageI15.Controls.Add(this.label392);
            this.tabPageI15.Controls.Add(this.label391);
            this.tabPageI15.Controls.Add(this.BC15_1_END);
            this.tabPageI15.Controls.Add(this.label390);
            this.tabPageI15.Controls.Add(this.BC15_1_Starter);
            this.tabPageI15.Location = new System.Drawing.Point(4, 23);
            this.tabPageI15.Name = "tabPageI15";
            this.tabPageI15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI15.Size = new System.Drawing.Size(154, 251);
            this.tabPageI15.TabIndex = 1;
            this.tabPageI15.Text = "Internet";
            this.tabPageI15.Enter += new System.EventHandler(this.tab15Net_Enter);
            // 
            // BC15_1_Mid
            // 
            this.BC15_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC15_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC15_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC15_1_Mid.Image")));
            this.BC15_1_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC15_1_Mid.Name = "BC15_1_Mid";
            this.BC15_1_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC15_1_Mid.TabIndex = 845;
            this.BC15_1_Mid.Text = "Clear Booth";
            this.BC15_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC15_1_Mid.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_1_Mid.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_1_Mid.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // lbli45
            // 
            this.lbli45.AutoSize = true;
            this.lbli45.BackColor = System.Drawing.Color.DeepPink;
            this.lbli45.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli45.ForeColor = System.Drawing.Color.Lavender;
            this.lbli45.Location = new System.Drawing.Point(142, 222);
            this.lbli45.Margin = new System.Windows.Forms.Padding(0);
            this.lbli45.Name = "lbli45";
            this.lbli45.Size = new System.Drawing.Size(6, 7);
            this.lbli45.TabIndex = 848;
            this.lbli45.Text = "-";
            this.lbli45.Visible = false;
            // 
            // lbli44
            // 
            this.lbli44.AutoSize = true;
            this.lbli44.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli44.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli44.ForeColor = System.Drawing.Color.Lavender;
            this.lbli44.Location = new System.Drawing.Point(133, 222);
            this.lbli44.Margin = new System.Windows.Forms.Padding(0);
            this.lbli44.Name = "lbli44";
            this.lbli44.Size = new System.Drawing.Size(6, 7);
            this.lbli44.TabIndex = 847;
            this.lbli44.Text = "-";
            this.lbli44.Visible = false;
            // 
            // lbli43
            // 
            this.lbli43.AutoSize = true;
            this.lbli43.BackColor = System.Drawing.Color.LightPink;
            this.lbli43.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli43.ForeColor = System.Drawing.Color.Lavender;
            this.lbli43.Location = new System.Drawing.Point(124, 222);
            this.lbli43.Margin = new System.Windows.Forms.Padding(0);
            this.lbli43.Name = "lbli43";
            this.lbli43.Size = new System.Drawing.Size(6, 7);
            this.lbli43.TabIndex = 846;
            this.lbli43.Text = "-";
            this.lbli43.Visible = false;
            // 
            // lblSerfingAmount15
            // 
            this.lblSerfingAmount15.AutoSize = true;
            this.lblSerfingAmount15.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount15.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount15.Location = new System.Drawing.Point(67, 188);
            this.lblSerfingAmount15.Name = "lblSerfingAmount15";
            this.lblSerfingAmount15.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount15.TabIndex = 839;
            this.lblSerfingAmount15.Text = " 0.00";
            // 
            // lblSerfingTime15
            // 
            this.lblSerfingTime15.AutoSize = true;
            this.lblSerfingTime15.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime15.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime15.Location = new System.Drawing.Point(46, 164);
            this.lblSerfingTime15.Name = "lblSerfingTime15";
            this.lblSerfingTime15.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime15.TabIndex = 838;
            this.lblSerfingTime15.Text = " 00:00:00";
            // 
            // labelT15
            // 
            this.labelT15.AutoSize = true;
            this.labelT15.BackColor = System.Drawing.Color.Transparent;
            this.labelT15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT15.ForeColor = System.Drawing.Color.Black;
            this.labelT15.Location = new System.Drawing.Point(6, 164);
            this.labelT15.Name = "labelT15";
            this.labelT15.Size = new System.Drawing.Size(47, 13);
            this.labelT15.TabIndex = 837;
            this.labelT15.Text = "Time: ";
            // 
            // labelC15
            // 
            this.labelC15.AutoSize = true;
            this.labelC15.BackColor = System.Drawing.Color.Transparent;
            this.labelC15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC15.ForeColor = System.Drawing.Color.Black;
            this.labelC15.Location = new System.Drawing.Point(6, 188);
            this.labelC15.Name = "labelC15";
            this.labelC15.Size = new System.Drawing.Size(68, 13);
            this.labelC15.TabIndex = 836;
            this.labelC15.Text = "Charges: ";
            // 
            // btnStop15
            // 
            this.btnStop15.Enabled = false;
            this.btnStop15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop15.Location = new System.Drawing.Point(79, 111);
            this.btnStop15.Name = "btnStop15";
            this.btnStop15.Size = new System.Drawing.Size(52, 23);
        }
    }
}
