/*
 * Creates the form's booth panels, menus and timers, sets their properties and event handlers
 * while layout is suspended, then passes the remaining setup to six follow-on methods.
 */
using System;
using System.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;

using Microsoft.Win32;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using RALDATEC;
using System.Security.Cryptography.X509Certificates;
using System.Net.Mail;
using Microsoft.Reporting.WinForms;
using System.Security.Principal;

namespace SynoLor
{
    public partial class AVB8 : System.Windows.Forms.Form
    {
        /// <summary>
        /// The Part2–Part7 calls finish lblBooth1's settings, so they must follow it. Setting
        /// SynchronizingObject to this makes the timers raise Elapsed on the form's UI thread.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB8));
            this.CM_HELP = new System.Windows.Forms.ContextMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.MI_About = new System.Windows.Forms.MenuItem();
            this.MI_Register = new System.Windows.Forms.MenuItem();
            this.MI_UNAUTH = new System.Windows.Forms.MenuItem();
            this.CM_REPORTS = new System.Windows.Forms.ContextMenu();
            this.MI_SUM = new System.Windows.Forms.MenuItem();
            this.MI_USAGE = new System.Windows.Forms.MenuItem();
            this.MI_REP_CONFIG = new System.Windows.Forms.MenuItem();
            this.CM_CONF = new System.Windows.Forms.ContextMenu();
            this.MI_CS_CONF = new System.Windows.Forms.MenuItem();
            this.MI_GK_CONF = new System.Windows.Forms.MenuItem();
            this.MI_SERVER = new System.Windows.Forms.MenuItem();
            this.CM_DISCONNECT_CALL = new System.Windows.Forms.ContextMenu();
            this.MI_DISCON_CALL = new System.Windows.Forms.MenuItem();
            this.CM_Payments = new System.Windows.Forms.ContextMenu();
            this.MI_PAYMNETS = new System.Windows.Forms.MenuItem();
            this.MI_DEL_PAYS_CDRS = new System.Windows.Forms.MenuItem();
            this.CM_RATES = new System.Windows.Forms.ContextMenu();
            this.MI_SHOW_RATES = new System.Windows.Forms.MenuItem();
            this.MI_UPDATE_RATES = new System.Windows.Forms.MenuItem();
            this.Timer1 = new System.Timers.Timer();
            this.Timer2 = new System.Timers.Timer();
            this.Timer3 = new System.Timers.Timer();
            this.Timer4 = new System.Timers.Timer();
            this.Timer5 = new System.Timers.Timer();
            this.Timer6 = new System.Timers.Timer();
            this.Timer7 = new System.Timers.Timer();
            this.Timer8 = new System.Timers.Timer();
            this.timer9 = new System.Timers.Timer();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.restoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeApplicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmLicense = new System.Timers.Timer();
            this.panelIconBar = new System.Windows.Forms.Panel();
            this.lblLicense = new System.Windows.Forms.Label();
            this.lblProvider = new System.Windows.Forms.Label();
            this.lblWaitMsg = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblposition = new System.Windows.Forms.Label();
            this.lblTimer8 = new System.Windows.Forms.Label();
            this.lblBooth8 = new System.Windows.Forms.Label();
            this.PanelUnpaidCalls = new System.Windows.Forms.Panel();
            this.lblGridHeading = new System.Windows.Forms.Label();
            this.CallsView = new System.Windows.Forms.DataGridView();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblTimer7 = new System.Windows.Forms.Label();
            this.lblTimer6 = new System.Windows.Forms.Label();
            this.lblTimer5 = new System.Windows.Forms.Label();
            this.lblTimer4 = new System.Windows.Forms.Label();
            this.lblTimer3 = new System.Windows.Forms.Label();
            this.lblTimer2 = new System.Windows.Forms.Label();
            this.lblTimer1 = new System.Windows.Forms.Label();
            this.lblBooth7 = new System.Windows.Forms.Label();
            this.lblBooth6 = new System.Windows.Forms.Label();
            this.lblBooth5 = new System.Windows.Forms.Label();
            this.lblBooth4 = new System.Windows.Forms.Label();
            this.lblBooth3 = new System.Windows.Forms.Label();
            this.lblBooth2 = new System.Windows.Forms.Label();
            this.lblBooth1 = new System.Windows.Forms.Label();
            this.CallShopmenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setDefaultPrinterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voiPProviderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gatewaysManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ratesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemsManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TaxManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boothsManagementToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.adminAccountsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.companyDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advanceOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testCallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkBalanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callsSummeryToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.dataReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.othersReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentsReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destinationReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.destinationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userSessionReportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.callshopSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.IblRate1 = new System.Windows.Forms.Label();
            this.IblRate2 = new System.Windows.Forms.Label();
            this.IblRate3 = new System.Windows.Forms.Label();
            this.IblRate4 = new System.Windows.Forms.Label();
            this.IblRate5 = new System.Windows.Forms.Label();
            this.IblRate8 = new System.Windows.Forms.Label();
            this.IblRate6 = new System.Windows.Forms.Label();
            this.IblRate7 = new System.Windows.Forms.Label();
            this.IPTimer = new System.Timers.Timer();
            this.newspanal = new System.Windows.Forms.Panel();
            this.lblupgrade = new lblupgrade();
            this.lblBooth6Balance = new System.Windows.Forms.Label();
            this.lblBooth6Type = new System.Windows.Forms.Label();
            this.lblBooth5Balance = new System.Windows.Forms.Label();
            this.lblBooth5Type = new System.Windows.Forms.Label();
            this.lblBooth8Balance = new System.Windows.Forms.Label();
            this.lblBooth8Type = new System.Windows.Forms.Label();
            this.lblBooth7Balance = new System.Windows.Forms.Label();
            this.lblBooth7Type = new System.Windows.Forms.Label();
            this.lblBooth4Balance = new System.Windows.Forms.Label();
            this.lblBooth4Type = new System.Windows.Forms.Label();
            this.lblBooth3Balance = new System.Windows.Forms.Label();
            this.lblBooth3Type = new System.Windows.Forms.Label();
            this.lblBooth2Balance = new System.Windows.Forms.Label();
            this.lblBooth2Type = new System.Windows.Forms.Label();
            this.lblBooth1Balance = new System.Windows.Forms.Label();
            this.lblBooth1Type = new System.Windows.Forms.Label();
            this.lblBlncMsg4 = new System.Windows.Forms.Label();
            this.lblBlncMsg3 = new System.Windows.Forms.Label();
            this.lblBlncMsg2 = new System.Windows.Forms.Label();
            this.lblBlncMsg5 = new System.Windows.Forms.Label();
            this.lblBlncMsg6 = new System.Windows.Forms.Label();
            this.lblBlncMsg7 = new System.Windows.Forms.Label();
            this.lblBlncMsg8 = new System.Windows.Forms.Label();
            this.Booth8_Name = new System.Windows.Forms.Label();
            this.Booth8_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth8_CallHistory = new System.Windows.Forms.Label();
            this.Booth1_Name = new System.Windows.Forms.Label();
            this.Booth7_CallHistory = new System.Windows.Forms.Label();
            this.Booth7_Name = new System.Windows.Forms.Label();
            this.Booth6_CallHistory = new System.Windows.Forms.Label();
            this.Booth6_Name = new System.Windows.Forms.Label();
            this.Booth5_CallHistory = new System.Windows.Forms.Label();
            this.Booth5_Name = new System.Windows.Forms.Label();
            this.Booth4_CallHistory = new System.Windows.Forms.Label();
            this.Booth4_Name = new System.Windows.Forms.Label();
            this.Booth3_Name = new System.Windows.Forms.Label();
            this.Booth3_CallHistory = new System.Windows.Forms.Label();
            this.Booth2_Name = new System.Windows.Forms.Label();
            this.Booth2_CallHistory = new System.Windows.Forms.Label();
            this.Booth1_CallHistory = new System.Windows.Forms.Label();
            this.Booth2_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth4_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth1_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth3_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth5_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth6_UnpaidCalls = new System.Windows.Forms.Label();
            this.Booth7_UnpaidCalls = new System.Windows.Forms.Label();
            this.lblBlncMsg1 = new System.Windows.Forms.Label();
            this.BoothControl1 = new System.Windows.Forms.TabControl();
            this.tab1Call = new System.Windows.Forms.TabPage();
            this.lblc3 = new System.Windows.Forms.Label();
            this.lblc2 = new System.Windows.Forms.Label();
            this.lblc1 = new System.Windows.Forms.Label();
            this.lblCharges1 = new System.Windows.Forms.Label();
            this.lblBooth1_Heading = new System.Windows.Forms.Label();
            this.BC1_Mid = new System.Windows.Forms.Label();
            this.BC1_Starter = new System.Windows.Forms.Label();
            this.BC1_END = new System.Windows.Forms.Label();
            this.tab1Net = new System.Windows.Forms.TabPage();
            this.lbli3 = new System.Windows.Forms.Label();
            this.lbli2 = new System.Windows.Forms.Label();
            this.lbli1 = new System.Windows.Forms.Label();
            this.lblSerfingAmount1 = new System.Windows.Forms.Label();
            this.lblSerfingTime1 = new System.Windows.Forms.Label();
            this.lblTime1 = new System.Windows.Forms.Label();
            this.lblAmount1 = new System.Windows.Forms.Label();
            this.btnStop1 = new System.Windows.Forms.Button();
            this.btnStart1 = new System.Windows.Forms.Button();
            this.lblDataTimer1 = new System.Windows.Forms.Label();
            this.lblType1 = new System.Windows.Forms.Label();
            this.lblBooth1Name = new System.Windows.Forms.Label();
            this.lblUser1 = new System.Windows.Forms.Label();
            this.BC1_1_Mid = new System.Windows.Forms.Label();
            this.BC1_1_Starter = new System.Windows.Forms.Label();
            this.BC1_1_END = new System.Windows.Forms.Label();
            this.tabothers1 = new System.Windows.Forms.TabPage();
            this.btnOrder1 = new System.Windows.Forms.Button();
            this.lblo3 = new System.Windows.Forms.Label();
            this.lblo2 = new System.Windows.Forms.Label();
            this.lblo1 = new System.Windows.Forms.Label();
            this.lblsum1 = new System.Windows.Forms.Label();
            this.lbltotal = new System.Windows.Forms.Label();
            this.lblBoothO1 = new System.Windows.Forms.Label();
            this.lblOUser1 = new System.Windows.Forms.Label();
            this.BC1_StarterO = new System.Windows.Forms.Label();
            this.BC1_ENDO = new System.Windows.Forms.Label();
            this.BC1_MidO = new System.Windows.Forms.Label();
            this.BoothControl2 = new System.Windows.Forms.TabControl();
            this.tab2Call = new System.Windows.Forms.TabPage();
            this.lblc6 = new System.Windows.Forms.Label();
            this.lblc5 = new System.Windows.Forms.Label();
            this.lblc4 = new System.Windows.Forms.Label();
            this.lblCharges2 = new System.Windows.Forms.Label();
            this.BC2_Starter = new System.Windows.Forms.Label();
            this.BC2_END = new System.Windows.Forms.Label();
            this.BC2_Mid = new System.Windows.Forms.Label();
            this.lblBooth2_Heading = new System.Windows.Forms.Label();
            this.tab2Net = new System.Windows.Forms.TabPage();
            this.lbli6 = new System.Windows.Forms.Label();
            this.lbli5 = new System.Windows.Forms.Label();
            this.lbli4 = new System.Windows.Forms.Label();
            this.lblSerfingAmount2 = new System.Windows.Forms.Label();
            this.lblSerfingTime2 = new System.Windows.Forms.Label();
            this.lblTime2 = new System.Windows.Forms.Label();
            this.lblAmount2 = new System.Windows.Forms.Label();
            this.btnStop2 = new System.Windows.Forms.Button();
            this.btnStart2 = new System.Windows.Forms.Button();
            this.lblDataTimer2 = new System.Windows.Forms.Label();
            this.lblType2 = new System.Windows.Forms.Label();
            this.lblBooth2Name = new System.Windows.Forms.Label();
            this.lblUser2 = new System.Windows.Forms.Label();
            this.BC2_1_Mid = new System.Windows.Forms.Label();
            this.BC2_1_Starter = new System.Windows.Forms.Label();
            this.BC2_1_END = new System.Windows.Forms.Label();
            this.tabPageO2 = new System.Windows.Forms.TabPage();
            this.button2 = new System.Windows.Forms.Button();
            this.lblo6 = new System.Windows.Forms.Label();
            this.lblo5 = new System.Windows.Forms.Label();
            this.lblo4 = new System.Windows.Forms.Label();
            this.lblsum2 = new System.Windows.Forms.Label();
            this.labelUO2 = new System.Windows.Forms.Label();
            this.lblBoothO2 = new System.Windows.Forms.Label();
            this.lblOUser2 = new System.Windows.Forms.Label();
            this.BC2_StarterO = new System.Windows.Forms.Label();
            this.BC2_ENDO = new System.Windows.Forms.Label();
            this.BC2_MidO = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.BoothControl3 = new System.Windows.Forms.TabControl();
            this.tab3Call = new System.Windows.Forms.TabPage();
            this.lblc9 = new System.Windows.Forms.Label();
            this.lblc8 = new System.Windows.Forms.Label();
            this.lblc7 = new System.Windows.Forms.Label();
            this.lblCharges3 = new System.Windows.Forms.Label();
            this.BC3_Starter = new System.Windows.Forms.Label();
            this.BC3_END = new System.Windows.Forms.Label();
            this.BC3_Mid = new System.Windows.Forms.Label();
            this.lblBooth3_Heading = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tab3Net = new System.Windows.Forms.TabPage();
            this.lbli9 = new System.Windows.Forms.Label();
            this.lbli8 = new System.Windows.Forms.Label();
            this.lbli7 = new System.Windows.Forms.Label();
            this.lblSerfingAmount3 = new System.Windows.Forms.Label();
            this.lblSerfingTime3 = new System.Windows.Forms.Label();
            this.lblTime3 = new System.Windows.Forms.Label();
            this.lblAmount3 = new System.Windows.Forms.Label();
            this.btnStop3 = new System.Windows.Forms.Button();
            this.btnStart3 = new System.Windows.Forms.Button();
            this.lblDataTimer3 = new System.Windows.Forms.Label();
            this.lblType3 = new System.Windows.Forms.Label();
            this.lblBooth3Name = new System.Windows.Forms.Label();
            this.lblUser3 = new System.Windows.Forms.Label();
            this.BC3_1_Mid = new System.Windows.Forms.Label();
            this.BC3_1_Starter = new System.Windows.Forms.Label();
            this.BC3_1_END = new System.Windows.Forms.Label();
            this.tabPageO3 = new System.Windows.Forms.TabPage();
            this.button3O = new System.Windows.Forms.Button();
            this.lblo9 = new System.Windows.Forms.Label();
            this.lblo8 = new System.Windows.Forms.Label();
            this.lblo7 = new System.Windows.Forms.Label();
            this.lblsum3 = new System.Windows.Forms.Label();
            this.labelUO3 = new System.Windows.Forms.Label();
            this.lblBoothO3 = new System.Windows.Forms.Label();
            this.lblOUser3 = new System.Windows.Forms.Label();
            this.BC3_StarterO = new System.Windows.Forms.Label();
            this.BC3_ENDO = new System.Windows.Forms.Label();
            this.BC3_MidO = new System.Windows.Forms.Label();
            this.BoothControl4 = new System.Windows.Forms.TabControl();
            this.tab4Call = new System.Windows.Forms.TabPage();
            this.lblc12 = new System.Windows.Forms.Label();
            this.lblc11 = new System.Windows.Forms.Label();
            this.lblc10 = new System.Windows.Forms.Label();
            this.lblCharges4 = new System.Windows.Forms.Label();
            this.BC4_Starter = new System.Windows.Forms.Label();
            this.BC4_END = new System.Windows.Forms.Label();
            this.BC4_Mid = new System.Windows.Forms.Label();
            this.lblBooth4_Heading = new System.Windows.Forms.Label();
            this.tab4Net = new System.Windows.Forms.TabPage();
            this.lbli12 = new System.Windows.Forms.Label();
            this.lbli11 = new System.Windows.Forms.Label();
            this.lbli10 = new System.Windows.Forms.Label();
            this.lblSerfingAmount4 = new System.Windows.Forms.Label();
            this.lblSerfingTime4 = new System.Windows.Forms.Label();
            this.lblTime4 = new System.Windows.Forms.Label();
            this.lblAmount4 = new System.Windows.Forms.Label();
            this.btnStop4 = new System.Windows.Forms.Button();
            this.btnStart4 = new System.Windows.Forms.Button();
            this.lblDataTimer4 = new System.Windows.Forms.Label();
            this.lblType4 = new System.Windows.Forms.Label();
            this.lblBooth4Name = new System.Windows.Forms.Label();
            this.lblUser4 = new System.Windows.Forms.Label();
            this.BC4_1_Mid = new System.Windows.Forms.Label();
            this.BC4_1_Starter = new System.Windows.Forms.Label();
            this.BC4_1_END = new System.Windows.Forms.Label();
            this.tabPageO4 = new System.Windows.Forms.TabPage();
            this.button4O = new System.Windows.Forms.Button();
            this.lblo12 = new System.Windows.Forms.Label();
            this.lblo11 = new System.Windows.Forms.Label();
            this.lblo10 = new System.Windows.Forms.Label();
            this.lblsum4 = new System.Windows.Forms.Label();
            this.labelUO4 = new System.Windows.Forms.Label();
            this.lblBoothO4 = new System.Windows.Forms.Label();
            this.lblOUser4 = new System.Windows.Forms.Label();
            this.BC4_StarterO = new System.Windows.Forms.Label();
            this.BC4_ENDO = new System.Windows.Forms.Label();
            this.BC4_MidO = new System.Windows.Forms.Label();
            this.BoothControl5 = new System.Windows.Forms.TabControl();
            this.tab5Call = new System.Windows.Forms.TabPage();
            this.lblc15 = new System.Windows.Forms.Label();
            this.lblc14 = new System.Windows.Forms.Label();
            this.lblc13 = new System.Windows.Forms.Label();
            this.lblCharges5 = new System.Windows.Forms.Label();
            this.BC5_Starter = new System.Windows.Forms.Label();
            this.BC5_END = new System.Windows.Forms.Label();
            this.BC5_Mid = new System.Windows.Forms.Label();
            this.lblBooth5_Heading = new System.Windows.Forms.Label();
            this.tab5Net = new System.Windows.Forms.TabPage();
            this.lbli15 = new System.Windows.Forms.Label();
            this.lbli14 = new System.Windows.Forms.Label();
            this.lbli13 = new System.Windows.Forms.Label();
            this.lblSerfingAmount5 = new System.Windows.Forms.Label();
            this.lblSerfingTime5 = new System.Windows.Forms.Label();
            this.lblTime5 = new System.Windows.Forms.Label();
            this.lblAmount5 = new System.Windows.Forms.Label();
            this.btnStop5 = new System.Windows.Forms.Button();
            this.btnStart5 = new System.Windows.Forms.Button();
            this.lblDataTimer5 = new System.Windows.Forms.Label();
            this.lblType5 = new System.Windows.Forms.Label();
            this.lblBooth5Name = new System.Windows.Forms.Label();
            this.lblUser5 = new System.Windows.Forms.Label();
            this.BC5_1_Mid = new System.Windows.Forms.Label();
            this.BC5_1_Starter = new System.Windows.Forms.Label();
            this.BC5_1_END = new System.Windows.Forms.Label();
            this.tabPageO5 = new System.Windows.Forms.TabPage();
            this.button5 = new System.Windows.Forms.Button();
            this.lblo15 = new System.Windows.Forms.Label();
            this.lblo14 = new System.Windows.Forms.Label();
            this.lblo13 = new System.Windows.Forms.Label();
            this.lblsum5 = new System.Windows.Forms.Label();
            this.labelUO5 = new System.Windows.Forms.Label();
            this.lblBoothO5 = new System.Windows.Forms.Label();
            this.lblOUser5 = new System.Windows.Forms.Label();
            this.BC5_StarterO = new System.Windows.Forms.Label();
            this.BC5_ENDO = new System.Windows.Forms.Label();
            this.BC5_MidO = new System.Windows.Forms.Label();
            this.BoothControl6 = new System.Windows.Forms.TabControl();
            this.tab6Call = new System.Windows.Forms.TabPage();
            this.lblc18 = new System.Windows.Forms.Label();
            this.lblc17 = new System.Windows.Forms.Label();
            this.lblc16 = new System.Windows.Forms.Label();
            this.lblCharges6 = new System.Windows.Forms.Label();
            this.BC6_Starter = new System.Windows.Forms.Label();
            this.BC6_END = new System.Windows.Forms.Label();
            this.BC6_Mid = new System.Windows.Forms.Label();
            this.lblBooth6_Heading = new System.Windows.Forms.Label();
            this.tab6Net = new System.Windows.Forms.TabPage();
            this.lbli18 = new System.Windows.Forms.Label();
            this.lbli17 = new System.Windows.Forms.Label();
            this.lbli16 = new System.Windows.Forms.Label();
            this.lblSerfingAmount6 = new System.Windows.Forms.Label();
            this.lblSerfingTime6 = new System.Windows.Forms.Label();
            this.lblTime6 = new System.Windows.Forms.Label();
            this.lblAmount6 = new System.Windows.Forms.Label();
            this.btnStop6 = new System.Windows.Forms.Button();
            this.btnStart6 = new System.Windows.Forms.Button();
            this.lblDataTimer6 = new System.Windows.Forms.Label();
            this.lblType6 = new System.Windows.Forms.Label();
            this.lblBooth6Name = new System.Windows.Forms.Label();
            this.lblUser6 = new System.Windows.Forms.Label();
            this.BC6_1_Mid = new System.Windows.Forms.Label();
            this.BC6_1_Starter = new System.Windows.Forms.Label();
            this.BC6_1_END = new System.Windows.Forms.Label();
            this.tabPageO6 = new System.Windows.Forms.TabPage();
            this.button6 = new System.Windows.Forms.Button();
            this.lblo18 = new System.Windows.Forms.Label();
            this.lblo17 = new System.Windows.Forms.Label();
            this.lblo16 = new System.Windows.Forms.Label();
            this.lblsum6 = new System.Windows.Forms.Label();
            this.labelUO6 = new System.Windows.Forms.Label();
            this.lblBooth6O = new System.Windows.Forms.Label();
            this.lblOUser6 = new System.Windows.Forms.Label();
            this.BC6_StarterO = new System.Windows.Forms.Label();
            this.BC6_ENDO = new System.Windows.Forms.Label();
            this.BC6_MidO = new System.Windows.Forms.Label();
            this.BoothControl7 = new System.Windows.Forms.TabControl();
            this.tab7Call = new System.Windows.Forms.TabPage();
            this.lblc21 = new System.Windows.Forms.Label();
            this.lblc20 = new System.Windows.Forms.Label();
            this.lblc19 = new System.Windows.Forms.Label();
            this.lblCharges7 = new System.Windows.Forms.Label();
            this.BC7_Starter = new System.Windows.Forms.Label();
            this.BC7_END = new System.Windows.Forms.Label();
            this.BC7_Mid = new System.Windows.Forms.Label();
            this.lblBooth7_Heading = new System.Windows.Forms.Label();
            this.tab7Net = new System.Windows.Forms.TabPage();
            this.lbli21 = new System.Windows.Forms.Label();
            this.lbli20 = new System.Windows.Forms.Label();
            this.lbli19 = new System.Windows.Forms.Label();
            this.lblSerfingAmount7 = new System.Windows.Forms.Label();
            this.lblSerfingTime7 = new System.Windows.Forms.Label();
            this.lblTime7 = new System.Windows.Forms.Label();
            this.lblAmount7 = new System.Windows.Forms.Label();
            this.btnStop7 = new System.Windows.Forms.Button();
            this.btnStart7 = new System.Windows.Forms.Button();
            this.lblDataTimer7 = new System.Windows.Forms.Label();
            this.lblType7 = new System.Windows.Forms.Label();
            this.lblBooth7Name = new System.Windows.Forms.Label();
            this.lblUser7 = new System.Windows.Forms.Label();
            this.BC7_1_Mid = new System.Windows.Forms.Label();
            this.BC7_1_Starter = new System.Windows.Forms.Label();
            this.BC7_1_END = new System.Windows.Forms.Label();
            this.tabPageO7 = new System.Windows.Forms.TabPage();
            this.button7 = new System.Windows.Forms.Button();
            this.lblo21 = new System.Windows.Forms.Label();
            this.lblo20 = new System.Windows.Forms.Label();
            this.lblo19 = new System.Windows.Forms.Label();
            this.lblsum7 = new System.Windows.Forms.Label();
            this.labelUO7 = new System.Windows.Forms.Label();
            this.lblBooth7O = new System.Windows.Forms.Label();
            this.lblOUser7 = new System.Windows.Forms.Label();
            this.BC7_StarterO = new System.Windows.Forms.Label();
            this.BC7_ENDO = new System.Windows.Forms.Label();
            this.BC7_MidO = new System.Windows.Forms.Label();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.BoothControl8 = new System.Windows.Forms.TabControl();
            this.tab8Call = new System.Windows.Forms.TabPage();
            this.lblc24 = new System.Windows.Forms.Label();
            this.lblc23 = new System.Windows.Forms.Label();
            this.lblc22 = new System.Windows.Forms.Label();
            this.lblCharges8 = new System.Windows.Forms.Label();
            this.BC8_Starter = new System.Windows.Forms.Label();
            this.BC8_END = new System.Windows.Forms.Label();
            this.BC8_Mid = new System.Windows.Forms.Label();
            this.lblBooth8_Heading = new System.Windows.Forms.Label();
            this.tab8Net = new System.Windows.Forms.TabPage();
            this.lbli24 = new System.Windows.Forms.Label();
            this.lbli23 = new System.Windows.Forms.Label();
            this.lbli22 = new System.Windows.Forms.Label();
            this.lblSerfingAmount8 = new System.Windows.Forms.Label();
            this.lblSerfingTime8 = new System.Windows.Forms.Label();
            this.lblTime8 = new System.Windows.Forms.Label();
            this.lblAmount8 = new System.Windows.Forms.Label();
            this.btnStop8 = new System.Windows.Forms.Button();
            this.btnStart8 = new System.Windows.Forms.Button();
            this.lblDataTimer8 = new System.Windows.Forms.Label();
            this.lblType8 = new System.Windows.Forms.Label();
            this.lblBooth8Name = new System.Windows.Forms.Label();
            this.lblUser8 = new System.Windows.Forms.Label();
            this.BC8_1_Mid = new System.Windows.Forms.Label();
            this.BC8_1_Starter = new System.Windows.Forms.Label();
            this.BC8_1_END = new System.Windows.Forms.Label();
            this.tabPageO8 = new System.Windows.Forms.TabPage();
            this.button8 = new System.Windows.Forms.Button();
            this.lblo24 = new System.Windows.Forms.Label();
            this.lblo23 = new System.Windows.Forms.Label();
            this.lblo22 = new System.Windows.Forms.Label();
            this.lblsum8 = new System.Windows.Forms.Label();
            this.labelUO8 = new System.Windows.Forms.Label();
            this.lblBooth8O = new System.Windows.Forms.Label();
            this.lblOUser8 = new System.Windows.Forms.Label();
            this.BC8_StarterO = new System.Windows.Forms.Label();
            this.BC8_ENDO = new System.Windows.Forms.Label();
            this.BC8_MidO = new System.Windows.Forms.Label();
            this.dTimer1 = new System.Timers.Timer();
            this.dTimer2 = new System.Timers.Timer();
            this.dTimer3 = new System.Timers.Timer();
            this.dTimer4 = new System.Timers.Timer();
            this.dTimer5 = new System.Timers.Timer();
            this.dTimer6 = new System.Timers.Timer();
            this.dTimer7 = new System.Timers.Timer();
            this.dTimer8 = new System.Timers.Timer();
            this.lblLoginid = new System.Windows.Forms.Label();
            this.oTimer1 = new System.Timers.Timer();
            this.oTimer2 = new System.Timers.Timer();
            this.oTimer3 = new System.Timers.Timer();
            this.oTimer4 = new System.Timers.Timer();
            this.oTimer5 = new System.Timers.Timer();
            this.oTimer6 = new System.Timers.Timer();
            this.oTimer7 = new System.Timers.Timer();
            this.oTimer8 = new System.Timers.Timer();
            ((System.ComponentModel.ISupportInitialize)(this.Timer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Timer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timer9)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tmLicense)).BeginInit();
            this.panelIconBar.SuspendLayout();
            this.PanelUnpaidCalls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallsView)).BeginInit();
            this.CallShopmenuStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IPTimer)).BeginInit();
            this.newspanal.SuspendLayout();
            this.BoothControl1.SuspendLayout();
            this.tab1Call.SuspendLayout();
            this.tab1Net.SuspendLayout();
            this.tabothers1.SuspendLayout();
            this.BoothControl2.SuspendLayout();
            this.tab2Call.SuspendLayout();
            this.tab2Net.SuspendLayout();
            this.tabPageO2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.BoothControl3.SuspendLayout();
            this.tab3Call.SuspendLayout();
            this.tab3Net.SuspendLayout();
            this.tabPageO3.SuspendLayout();
            this.BoothControl4.SuspendLayout();
            this.tab4Call.SuspendLayout();
            this.tab4Net.SuspendLayout();
            this.tabPageO4.SuspendLayout();
            this.BoothControl5.SuspendLayout();
            this.tab5Call.SuspendLayout();
            this.tab5Net.SuspendLayout();
            this.tabPageO5.SuspendLayout();
            this.BoothControl6.SuspendLayout();
            this.tab6Call.SuspendLayout();
            this.tab6Net.SuspendLayout();
            this.tabPageO6.SuspendLayout();
            this.BoothControl7.SuspendLayout();
            this.tab7Call.SuspendLayout();
            this.tab7Net.SuspendLayout();
            this.tabPageO7.SuspendLayout();
            this.tabPage15.SuspendLayout();
            this.tabPage16.SuspendLayout();
            this.BoothControl8.SuspendLayout();
            this.tab8Call.SuspendLayout();
            this.tab8Net.SuspendLayout();
            this.tabPageO8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dTimer8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.oTimer8)).BeginInit();
            this.SuspendLayout();
            // 
            // CM_HELP
            // 
            this.CM_HELP.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem2,
            this.menuItem3,
            this.MI_About,
            this.MI_Register,
            this.MI_UNAUTH});
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.Text = "Application Setup";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 1;
            this.menuItem2.Text = "Device Setup";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click_1);
            // 
            // menuItem3
            // 
            this.menuItem3.Index = 2;
            this.menuItem3.Text = "Check for Update";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // MI_About
            // 
            this.MI_About.Index = 3;
            this.MI_About.Text = "About";
            this.MI_About.Click += new System.EventHandler(this.MI_About_Click);
            // 
            // MI_Register
            // 
            this.MI_Register.Index = 4;
            this.MI_Register.Text = "Register Now";
            this.MI_Register.Click += new System.EventHandler(this.MI_Register_Click);
            // 
            // MI_UNAUTH
            // 
            this.MI_UNAUTH.Index = 5;
            this.MI_UNAUTH.Text = "Unauthenticated";
            this.MI_UNAUTH.Visible = false;
            // 
            // CM_REPORTS
            // 
            this.CM_REPORTS.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_SUM,
            this.MI_USAGE,
            this.MI_REP_CONFIG});
            // 
            // MI_SUM
            // 
            this.MI_SUM.Index = 0;
            this.MI_SUM.Text = "Summary Reports";
            // 
            // MI_USAGE
            // 
            this.MI_USAGE.Index = 1;
            this.MI_USAGE.Text = "Usage Reports";
            // 
            // MI_REP_CONFIG
            // 
            this.MI_REP_CONFIG.Index = 2;
            this.MI_REP_CONFIG.Text = "Reports Configuration";
            this.MI_REP_CONFIG.Visible = false;
            // 
            // CM_CONF
            // 
            this.CM_CONF.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_CS_CONF,
            this.MI_GK_CONF,
            this.MI_SERVER});
            // 
            // MI_CS_CONF
            // 
            this.MI_CS_CONF.Index = 0;
            this.MI_CS_CONF.Text = "Application Configuration";
            // 
            // MI_GK_CONF
            // 
            this.MI_GK_CONF.Index = 1;
            this.MI_GK_CONF.Text = "Subscriber Account";
            // 
            // MI_SERVER
            // 
            this.MI_SERVER.Index = 2;
            this.MI_SERVER.Text = "Server Configuration";
            this.MI_SERVER.Visible = false;
            // 
            // CM_DISCONNECT_CALL
            // 
            this.CM_DISCONNECT_CALL.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_DISCON_CALL});
            // 
            // MI_DISCON_CALL
            // 
            this.MI_DISCON_CALL.Index = 0;
            this.MI_DISCON_CALL.Text = "Disconnect Call";
            // 
            // CM_Payments
            // 
            this.CM_Payments.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_PAYMNETS,
            this.MI_DEL_PAYS_CDRS});
            // 
            // MI_PAYMNETS
            // 
            this.MI_PAYMNETS.Index = 0;
            this.MI_PAYMNETS.Text = "View Payments";
            // 
            // MI_DEL_PAYS_CDRS
            // 
            this.MI_DEL_PAYS_CDRS.Index = 1;
            this.MI_DEL_PAYS_CDRS.Text = "Delete Payments && CDRs";
            // 
            // CM_RATES
            // 
            this.CM_RATES.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.MI_SHOW_RATES,
            this.MI_UPDATE_RATES});
            // 
            // MI_SHOW_RATES
            // 
            this.MI_SHOW_RATES.Index = 0;
            this.MI_SHOW_RATES.Text = "Show Rates";
            // 
            // MI_UPDATE_RATES
            // 
            this.MI_UPDATE_RATES.Index = 1;
            this.MI_UPDATE_RATES.Text = "Update Rates";
            // 
            // Timer1
            // 
            this.Timer1.Interval = 1000;
            this.Timer1.SynchronizingObject = this;
            this.Timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer1_Elapsed);
            // 
            // Timer2
            // 
            this.Timer2.Interval = 1000;
            this.Timer2.SynchronizingObject = this;
            this.Timer2.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer2_Elapsed);
            // 
            // Timer3
            // 
            this.Timer3.Interval = 1000;
            this.Timer3.SynchronizingObject = this;
            this.Timer3.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer3_Elapsed);
            // 
            // Timer4
            // 
            this.Timer4.Interval = 1000;
            this.Timer4.SynchronizingObject = this;
            this.Timer4.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer4_Elapsed);
            // 
            // Timer5
            // 
            this.Timer5.Interval = 1000;
            this.Timer5.SynchronizingObject = this;
            this.Timer5.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer5_Elapsed);
            // 
            // Timer6
            // 
            this.Timer6.Interval = 1000;
            this.Timer6.SynchronizingObject = this;
            this.Timer6.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer6_Elapsed);
            // 
            // Timer7
            // 
            this.Timer7.Interval = 1000;
            this.Timer7.SynchronizingObject = this;
            this.Timer7.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer7_Elapsed);
            // 
            // Timer8
            // 
            this.Timer8.Interval = 1000;
            this.Timer8.SynchronizingObject = this;
            this.Timer8.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer8_Elapsed);
            // 
            // timer9
            // 
            this.timer9.Interval = 4000;
            this.timer9.SynchronizingObject = this;

            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "Callshop Billing";
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreToolStripMenuItem,
            this.closeApplicationToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 48);
            // 
            // restoreToolStripMenuItem
            // 
            this.restoreToolStripMenuItem.Name = "restoreToolStripMenuItem";
            this.restoreToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.restoreToolStripMenuItem.Text = "Open";
            this.restoreToolStripMenuItem.Click += new System.EventHandler(this.restoreToolStripMenuItem_Click);
            // 
            // closeApplicationToolStripMenuItem
            // 
            this.closeApplicationToolStripMenuItem.Name = "closeApplicationToolStripMenuItem";
            this.closeApplicationToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.closeApplicationToolStripMenuItem.Text = "Exit";
            this.closeApplicationToolStripMenuItem.Click += new System.EventHandler(this.closeApplicationToolStripMenuItem_Click);
            // 
            // tmLicense
            // 
            this.tmLicense.Enabled = true;
            this.tmLicense.Interval = 3600000;
            this.tmLicense.SynchronizingObject = this;
            this.tmLicense.Elapsed += new System.Timers.ElapsedEventHandler(this.tmLicense_Elapsed);
            // 
            // panelIconBar
            // 
            this.panelIconBar.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panelIconBar.Controls.Add(this.lblLicense);
            this.panelIconBar.Controls.Add(this.lblProvider);
            this.panelIconBar.Controls.Add(this.lblWaitMsg);
            this.panelIconBar.Controls.Add(this.label5);
            this.panelIconBar.Controls.Add(this.label2);
            this.panelIconBar.Location = new System.Drawing.Point(0, 25);
            this.panelIconBar.Name = "panelIconBar";
            this.panelIconBar.Size = new System.Drawing.Size(888, 36);
            this.panelIconBar.TabIndex = 467;
            // 
            // lblLicense
            // 
            this.lblLicense.AutoSize = true;
            this.lblLicense.BackColor = System.Drawing.Color.Transparent;
            this.lblLicense.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicense.ForeColor = System.Drawing.Color.Red;
            this.lblLicense.Location = new System.Drawing.Point(365, 12);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.lblLicense.Size = new System.Drawing.Size(10, 21);
            this.lblLicense.TabIndex = 401;
            this.lblLicense.UseCompatibleTextRendering = true;
            // 
            // lblProvider
            // 
            this.lblProvider.AutoSize = true;
            this.lblProvider.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProvider.ForeColor = System.Drawing.Color.White;
            this.lblProvider.Location = new System.Drawing.Point(598, 9);
            this.lblProvider.Name = "lblProvider";
            this.lblProvider.Size = new System.Drawing.Size(0, 13);
            this.lblProvider.TabIndex = 409;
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
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.GhostWhite;
            this.label5.Location = new System.Drawing.Point(0, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(2023, 3);
            this.label5.TabIndex = 396;
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.GhostWhite;
            this.label2.Location = new System.Drawing.Point(1, -2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(1023, 3);
            this.label2.TabIndex = 395;
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Visible = false;
            // 
            // lblposition
            // 
            this.lblposition.AutoSize = true;
            this.lblposition.Location = new System.Drawing.Point(71, 114);
            this.lblposition.Name = "lblposition";
            this.lblposition.Size = new System.Drawing.Size(0, 13);
            this.lblposition.TabIndex = 538;
            this.lblposition.Visible = false;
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
            // PanelUnpaidCalls
            // 
            this.PanelUnpaidCalls.AutoSize = true;
            this.PanelUnpaidCalls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PanelUnpaidCalls.Controls.Add(this.lblGridHeading);
            this.PanelUnpaidCalls.Controls.Add(this.CallsView);
            this.PanelUnpaidCalls.Controls.Add(this.btnClose);
            this.PanelUnpaidCalls.Location = new System.Drawing.Point(152, 235);
            this.PanelUnpaidCalls.Name = "PanelUnpaidCalls";
            this.PanelUnpaidCalls.Size = new System.Drawing.Size(567, 194);
            this.PanelUnpaidCalls.TabIndex = 537;
            this.PanelUnpaidCalls.Visible = false;
            // 
            // lblGridHeading
            // 
            this.lblGridHeading.AutoSize = true;
            this.lblGridHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridHeading.Location = new System.Drawing.Point(8, 7);
            this.lblGridHeading.Name = "lblGridHeading";
            this.lblGridHeading.Size = new System.Drawing.Size(82, 13);
            this.lblGridHeading.TabIndex = 370;
            this.lblGridHeading.Text = "Unpaid Calls:";
            // 
            // CallsView
            // 
            this.CallsView.AllowUserToAddRows = false;
            this.CallsView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.CallsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CallsView.DefaultCellStyle = dataGridViewCellStyle8;
            this.CallsView.Location = new System.Drawing.Point(10, 33);
            this.CallsView.Name = "CallsView";
            this.CallsView.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.CallsView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.CallsView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CallsView.Size = new System.Drawing.Size(544, 150);
            this.CallsView.TabIndex = 368;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(479, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 369;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTimer7
            // 
            this.lblTimer7.BackColor = System.Drawing.Color.White;
            this.lblTimer7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer7.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer7.ForeColor = System.Drawing.Color.Black;
            this.lblTimer7.Location = new System.Drawing.Point(4, 96);
            this.lblTimer7.Name = "lblTimer7";
            this.lblTimer7.Size = new System.Drawing.Size(92, 29);
            this.lblTimer7.TabIndex = 518;
            this.lblTimer7.Text = "00:00:00";
            this.lblTimer7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer6
            // 
            this.lblTimer6.BackColor = System.Drawing.Color.White;
            this.lblTimer6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer6.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer6.ForeColor = System.Drawing.Color.Black;
            this.lblTimer6.Location = new System.Drawing.Point(4, 96);
            this.lblTimer6.Name = "lblTimer6";
            this.lblTimer6.Size = new System.Drawing.Size(92, 29);
            this.lblTimer6.TabIndex = 517;
            this.lblTimer6.Text = "00:00:00";
            this.lblTimer6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer5
            // 
            this.lblTimer5.BackColor = System.Drawing.Color.White;
            this.lblTimer5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer5.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer5.ForeColor = System.Drawing.Color.Black;
            this.lblTimer5.Location = new System.Drawing.Point(4, 96);
            this.lblTimer5.Name = "lblTimer5";
            this.lblTimer5.Size = new System.Drawing.Size(92, 29);
            this.lblTimer5.TabIndex = 516;
            this.lblTimer5.Text = "00:00:00";
            this.lblTimer5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer4
            // 
            this.lblTimer4.BackColor = System.Drawing.Color.White;
            this.lblTimer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer4.ForeColor = System.Drawing.Color.Black;
            this.lblTimer4.Location = new System.Drawing.Point(4, 96);
            this.lblTimer4.Name = "lblTimer4";
            this.lblTimer4.Size = new System.Drawing.Size(92, 29);
            this.lblTimer4.TabIndex = 515;
            this.lblTimer4.Text = "00:00:00";
            this.lblTimer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer3
            // 
            this.lblTimer3.BackColor = System.Drawing.Color.White;
            this.lblTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer3.ForeColor = System.Drawing.Color.Black;
            this.lblTimer3.Location = new System.Drawing.Point(4, 96);
            this.lblTimer3.Name = "lblTimer3";
            this.lblTimer3.Size = new System.Drawing.Size(92, 29);
            this.lblTimer3.TabIndex = 514;
            this.lblTimer3.Text = "00:00:00";
            this.lblTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer2
            // 
            this.lblTimer2.BackColor = System.Drawing.Color.White;
            this.lblTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer2.ForeColor = System.Drawing.Color.Black;
            this.lblTimer2.Location = new System.Drawing.Point(4, 96);
            this.lblTimer2.Name = "lblTimer2";
            this.lblTimer2.Size = new System.Drawing.Size(92, 29);
            this.lblTimer2.TabIndex = 513;
            this.lblTimer2.Text = "00:00:00";
            this.lblTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer1
            // 
            this.lblTimer1.BackColor = System.Drawing.Color.White;
            this.lblTimer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer1.ForeColor = System.Drawing.Color.Black;
            this.lblTimer1.Location = new System.Drawing.Point(4, 96);
            this.lblTimer1.Name = "lblTimer1";
            this.lblTimer1.Size = new System.Drawing.Size(92, 29);
            this.lblTimer1.TabIndex = 512;
            this.lblTimer1.Text = "00:00:00";
            this.lblTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth7
            // 
            this.lblBooth7.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth7.ForeColor = System.Drawing.Color.White;
            this.lblBooth7.Location = new System.Drawing.Point(124, 4);
            this.lblBooth7.Name = "lblBooth7";
            this.lblBooth7.Size = new System.Drawing.Size(71, 17);
            this.lblBooth7.TabIndex = 510;
            this.lblBooth7.Text = "Booth 7";
            this.lblBooth7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth6
            // 
            this.lblBooth6.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth6.ForeColor = System.Drawing.Color.White;
            this.lblBooth6.Location = new System.Drawing.Point(124, 4);
            this.lblBooth6.Name = "lblBooth6";
            this.lblBooth6.Size = new System.Drawing.Size(71, 17);
            this.lblBooth6.TabIndex = 509;
            this.lblBooth6.Text = "Booth 6";
            this.lblBooth6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth5
            // 
            this.lblBooth5.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth5.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth5.ForeColor = System.Drawing.Color.White;
            this.lblBooth5.Location = new System.Drawing.Point(124, 4);
            this.lblBooth5.Name = "lblBooth5";
            this.lblBooth5.Size = new System.Drawing.Size(71, 17);
            this.lblBooth5.TabIndex = 508;
            this.lblBooth5.Text = "Booth 5";
            this.lblBooth5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth4
            // 
            this.lblBooth4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth4.ForeColor = System.Drawing.Color.White;
            this.lblBooth4.Location = new System.Drawing.Point(124, 4);
            this.lblBooth4.Name = "lblBooth4";
            this.lblBooth4.Size = new System.Drawing.Size(71, 17);
            this.lblBooth4.TabIndex = 507;
            this.lblBooth4.Text = "Booth 4";
            this.lblBooth4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth3
            // 
            this.lblBooth3.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth3.ForeColor = System.Drawing.Color.White;
            this.lblBooth3.Location = new System.Drawing.Point(124, 4);
            this.lblBooth3.Name = "lblBooth3";
            this.lblBooth3.Size = new System.Drawing.Size(71, 17);
            this.lblBooth3.TabIndex = 506;
            this.lblBooth3.Text = "Booth 3";
            this.lblBooth3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth2
            // 
            this.lblBooth2.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth2.ForeColor = System.Drawing.Color.White;
            this.lblBooth2.Location = new System.Drawing.Point(124, 4);
            this.lblBooth2.Name = "lblBooth2";
            this.lblBooth2.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2.TabIndex = 505;
            this.lblBooth2.Text = "Booth 2";
            this.lblBooth2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth1
            // 
            this.lblBooth1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth1.ForeColor = System.Drawing.Color.White;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
            InitializeComponentPart7();
        }
    }
}
