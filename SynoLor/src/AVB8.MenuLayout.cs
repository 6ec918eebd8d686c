/*
 * Sets the form's menu bar, booth and rate labels, first booth tab, and a 30-second timer that
 * raises Elapsed on the form's thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Collections.Generic;
using System.Data.OleDb;

using RALDATEC;

namespace SynoLor
{
    public partial class AVB8 : Form
    {
        /// <summary>
        /// Menu items reach handlers only through the assignments below, and several handler names
        /// differ from their item's name.
        /// </summary>
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB8));
        
            lblBooth1.Location = new System.Drawing.Point(124, 4);
            lblBooth1.Name = "lblBooth1";
            lblBooth1.Size = new System.Drawing.Size(71, 17);
            lblBooth1.TabIndex = 504;
            lblBooth1.Text = "Booth 1";
            lblBooth1.TextAlign = ContentAlignment.MiddleCenter;
               
            this.CallShopmenuStrip.BackColor = System.Drawing.Color.Lavender;
            this.CallShopmenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.testToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.CallShopmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.CallShopmenuStrip.Name = "CallShopmenuStrip";
            this.CallShopmenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.CallShopmenuStrip.Size = new System.Drawing.Size(888, 24);
            this.CallShopmenuStrip.TabIndex = 539;
            this.CallShopmenuStrip.Text = "menuStrip1";
                       

            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.setDefaultPrinterToolStripMenuItem,
            this.logoutToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
                        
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
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Alt)));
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
            this.itemsManagementToolStripMenuItem,
            this.TaxManagementToolStripMenuItem,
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
            this.gatewaysManagementToolStripMenuItem.Click += new System.EventHandler(this.ratesToolStripMenuItem_Click);
            // 
            // ratesToolStripMenuItem
            // 
            this.ratesToolStripMenuItem.Name = "ratesToolStripMenuItem";
            this.ratesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.ratesToolStripMenuItem.Text = "Rates Management";
            this.ratesToolStripMenuItem.Click += new System.EventHandler(this.boothsManagementToolStripMenuItem_Click);
            // 
            // itemsManagementToolStripMenuItem
            // 
            this.itemsManagementToolStripMenuItem.Name = "itemsManagementToolStripMenuItem";
            this.itemsManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.itemsManagementToolStripMenuItem.Text = "Other Items Management";
            this.itemsManagementToolStripMenuItem.Click += new System.EventHandler(this.itemsManagementToolStripMenuItem_Click);
            // 
            // TaxManagementToolStripMenuItem
            // 
            this.TaxManagementToolStripMenuItem.Name = "TaxManagementToolStripMenuItem";
            this.TaxManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.TaxManagementToolStripMenuItem.Text = "Tax and Currency";
            this.TaxManagementToolStripMenuItem.Click += new System.EventHandler(this.dataRatesManagementToolStripMenuItem_Click);
            // 
            // boothsManagementToolStripMenuItem
            // 
            this.boothsManagementToolStripMenuItem.Name = "boothsManagementToolStripMenuItem";
            this.boothsManagementToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.boothsManagementToolStripMenuItem.Text = "Booths Management";
            this.boothsManagementToolStripMenuItem.Click += new System.EventHandler(this.gatewaysManagementToolStripMenuItem_Click);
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
            this.checkBalanceToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Alt)));
            this.checkBalanceToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
            this.checkBalanceToolStripMenuItem.Text = "Check Balance";
            this.checkBalanceToolStripMenuItem.Click += new System.EventHandler(this.lblBalanceStarter_Click);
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
            this.callsSummeryToolStripMenuItem.Click += new System.EventHandler(this.lblReportsStarter_Click);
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
            this.callshopSetupToolStripMenuItem.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // deviceSetupToolStripMenuItem
            // 
            this.deviceSetupToolStripMenuItem.Name = "deviceSetupToolStripMenuItem";
            this.deviceSetupToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.deviceSetupToolStripMenuItem.Text = "Device Setup";
            this.deviceSetupToolStripMenuItem.Click += new System.EventHandler(this.menuItem2_Click_1);
            // 
            // checkForUpdateToolStripMenuItem
            // 
            this.checkForUpdateToolStripMenuItem.Name = "checkForUpdateToolStripMenuItem";
            this.checkForUpdateToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.U | System.Windows.Forms.Keys.Alt)));
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt)));
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.registerToolStripMenuItem.Text = "Register Product";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.MI_Register_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt)));
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.MI_About_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(0, 657);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(888, 25);
            this.panel1.TabIndex = 540;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(718, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 13);
            this.label1.TabIndex = 397;
            this.label1.Text = "Powered by IxdaTix.example";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.GhostWhite;
            this.label3.Location = new System.Drawing.Point(0, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2023, 3);
            this.label3.TabIndex = 396;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.GhostWhite;
            this.label7.Location = new System.Drawing.Point(1, -2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(1023, 3);
            this.label7.TabIndex = 395;
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label7.Visible = false;
            // 
            // IblRate1
            // 
            this.IblRate1.BackColor = System.Drawing.Color.White;
            this.IblRate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate1.ForeColor = System.Drawing.Color.Black;
            this.IblRate1.Location = new System.Drawing.Point(102, 96);
            this.IblRate1.Name = "IblRate1";
            this.IblRate1.Size = new System.Drawing.Size(94, 29);
            this.IblRate1.TabIndex = 541;
            this.IblRate1.Text = "0.00";
            this.IblRate1.TextAlign = ContentAlignment.MiddleCenter;
            
            // 
            // IblRate2
            // 
            this.IblRate2.BackColor = System.Drawing.Color.White;
            this.IblRate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate2.ForeColor = System.Drawing.Color.Black;
            this.IblRate2.Location = new System.Drawing.Point(102, 96);
            this.IblRate2.Name = "IblRate2";
            this.IblRate2.Size = new System.Drawing.Size(94, 29);
            this.IblRate2.TabIndex = 542;
            this.IblRate2.Text = "0.00";
            this.IblRate2.TextAlign = ContentAlignment.MiddleCenter;
            
            // 
            // IblRate3
            // 
            this.IblRate3.BackColor = System.Drawing.Color.White;
            this.IblRate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate3.ForeColor = System.Drawing.Color.Black;
            this.IblRate3.Location = new System.Drawing.Point(102, 96);
            this.IblRate3.Name = "IblRate3";
            this.IblRate3.Size = new System.Drawing.Size(94, 29);
            this.IblRate3.TabIndex = 543;
            this.IblRate3.Text = "0.00";
            this.IblRate3.TextAlign = ContentAlignment.MiddleCenter;
          
            // 
            // IblRate4
            // 
            this.IblRate4.BackColor = System.Drawing.Color.White;
            this.IblRate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate4.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate4.ForeColor = System.Drawing.Color.Black;
            this.IblRate4.Location = new System.Drawing.Point(102, 96);
            this.IblRate4.Name = "IblRate4";
            this.IblRate4.Size = new System.Drawing.Size(94, 29);
            this.IblRate4.TabIndex = 544;
            this.IblRate4.Text = "0.00";
            this.IblRate4.TextAlign = ContentAlignment.MiddleCenter;
        
            // 
            // IblRate5
            // 
            this.IblRate5.BackColor = System.Drawing.Color.White;
            this.IblRate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate5.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate5.ForeColor = System.Drawing.Color.Black;
            this.IblRate5.Location = new System.Drawing.Point(102, 96);
            this.IblRate5.Name = "IblRate5";
            this.IblRate5.Size = new System.Drawing.Size(94, 29);
            this.IblRate5.TabIndex = 545;
            this.IblRate5.Text = "0.00";
            this.IblRate5.TextAlign = ContentAlignment.MiddleCenter;
          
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
            this.IblRate8.TextAlign = ContentAlignment.MiddleCenter;
     
            // 
            // IblRate6
            // 
            this.IblRate6.BackColor = System.Drawing.Color.White;
            this.IblRate6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate6.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate6.ForeColor = System.Drawing.Color.Black;
            this.IblRate6.Location = new System.Drawing.Point(102, 96);
            this.IblRate6.Name = "IblRate6";
            this.IblRate6.Size = new System.Drawing.Size(94, 29);
            this.IblRate6.TabIndex = 547;
            this.IblRate6.Text = "0.00";
            this.IblRate6.TextAlign = ContentAlignment.MiddleCenter;
           
            // 
            // IblRate7
            // 
            this.IblRate7.BackColor = System.Drawing.Color.White;
            this.IblRate7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate7.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate7.ForeColor = System.Drawing.Color.Black;
            this.IblRate7.Location = new System.Drawing.Point(102, 96);
            this.IblRate7.Name = "IblRate7";
            this.IblRate7.Size = new System.Drawing.Size(94, 29);
            this.IblRate7.TabIndex = 548;
            this.IblRate7.Text = "0.00";
            this.IblRate7.TextAlign = ContentAlignment.MiddleCenter;
  
            // 
            // IPTimer
            // 
            this.IPTimer.Interval = 30000D;
            this.IPTimer.SynchronizingObject = this;
            this.IPTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.IPTimer_Elapsed);
            // 
            // newspanal
            // 
            this.newspanal.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.newspanal.Controls.Add(this.lblupgrade);
            this.newspanal.Location = new System.Drawing.Point(0, 658);
            this.newspanal.Name = "newspanal";
            this.newspanal.Size = new System.Drawing.Size(623, 25);
            this.newspanal.TabIndex = 549;
            // 
            // lblupgrade
            // 
            this.lblupgrade.AutoSize = true;
            this.lblupgrade.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblupgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblupgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblupgrade.ForeColor = System.Drawing.Color.White;
            this.lblupgrade.Location = new System.Drawing.Point(6, 4);
            this.lblupgrade.Name = "lblupgrade";
            this.lblupgrade.Size = new System.Drawing.Size(0, 16);
            this.lblupgrade.TabIndex = 1;
            this.lblupgrade.UseCompatibleTextRendering = true;
            // 
            // lblBooth6Balance
            // 
            this.lblBooth6Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth6Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth6Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth6Balance.Name = "lblBooth6Balance";
            this.lblBooth6Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth6Balance.TabIndex = 746;
            this.lblBooth6Balance.Text = "label8";
            this.lblBooth6Balance.TextAlign = ContentAlignment.MiddleCenter;
            
            this.lblBooth6Balance.Click += new System.EventHandler(this.lblBooth6Balance_Click);
            // 
            // lblBooth6Type
            // 
            this.lblBooth6Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth6Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth6Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth6Type.Name = "lblBooth6Type";
            this.lblBooth6Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth6Type.TabIndex = 745;
            this.lblBooth6Type.Text = "label3";
            this.lblBooth6Type.TextAlign = ContentAlignment.MiddleCenter;
           
            //
            // lblBooth5Balance
            // 
            this.lblBooth5Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth5Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth5Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth5Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth5Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth5Balance.Name = "lblBooth5Balance";
            this.lblBooth5Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth5Balance.TabIndex = 744;
            this.lblBooth5Balance.Text = "label8";
            this.lblBooth5Balance.TextAlign = ContentAlignment.MiddleCenter;
         
            this.lblBooth5Balance.Click += new System.EventHandler(this.lblBooth5Balance_Click);
            // 
            // lblBooth5Type
            // 
            this.lblBooth5Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth5Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth5Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth5Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth5Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth5Type.Name = "lblBooth5Type";
            this.lblBooth5Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth5Type.TabIndex = 743;
            this.lblBooth5Type.Text = "label3";
            this.lblBooth5Type.TextAlign = ContentAlignment.MiddleCenter;
            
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
            this.lblBooth8Balance.TextAlign = ContentAlignment.MiddleCenter;
           
            this.lblBooth8Balance.Click += new System.EventHandler(this.lblBooth8Balance_Click);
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
            this.lblBooth8Type.TextAlign = ContentAlignment.MiddleCenter;
            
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
            this.lblBooth7Balance.TextAlign = ContentAlignment.MiddleCenter;
            
            this.lblBooth7Balance.Click += new System.EventHandler(this.lblBooth7Balance_Click);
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
            this.lblBooth7Type.TextAlign = ContentAlignment.MiddleCenter;
           
            // 
            // lblBooth4Balance
            // 
            this.lblBooth4Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth4Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth4Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth4Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth4Balance.Name = "lblBooth4Balance";
            this.lblBooth4Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth4Balance.TabIndex = 738;
            this.lblBooth4Balance.Text = "label8";
            this.lblBooth4Balance.TextAlign = ContentAlignment.MiddleCenter;
     
            this.lblBooth4Balance.Click += new System.EventHandler(this.lblBooth4Balance_Click);
            // 
            // lblBooth4Type
            // 
            this.lblBooth4Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth4Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth4Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth4Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth4Type.Name = "lblBooth4Type";
            this.lblBooth4Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth4Type.TabIndex = 737;
            this.lblBooth4Type.Text = "label3";
            this.lblBooth4Type.TextAlign = ContentAlignment.MiddleCenter;
          
            // lblBooth3Balance
            // 
            this.lblBooth3Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth3Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth3Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth3Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth3Balance.Name = "lblBooth3Balance";
            this.lblBooth3Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth3Balance.TabIndex = 736;
            this.lblBooth3Balance.Text = "label8";
            this.lblBooth3Balance.TextAlign = ContentAlignment.MiddleCenter;
    
            this.lblBooth3Balance.Click += new System.EventHandler(this.lblBooth3Balance_Click);
            // 
            // lblBooth3Type
            // 
            this.lblBooth3Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth3Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth3Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth3Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth3Type.Name = "lblBooth3Type";
            this.lblBooth3Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth3Type.TabIndex = 735;
            this.lblBooth3Type.Text = "label3";
            this.lblBooth3Type.TextAlign = ContentAlignment.MiddleCenter;
          
            // 
            // lblBooth2Balance
            // 
            this.lblBooth2Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth2Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth2Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth2Balance.Name = "lblBooth2Balance";
            this.lblBooth2Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2Balance.TabIndex = 734;
            this.lblBooth2Balance.Text = "label8";
            this.lblBooth2Balance.TextAlign = ContentAlignment.MiddleCenter;
      
            this.lblBooth2Balance.Click += new System.EventHandler(this.lblBooth2Balance_Click);
            // 
            // lblBooth2Type
            // 
            this.lblBooth2Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth2Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth2Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth2Type.Name = "lblBooth2Type";
            this.lblBooth2Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2Type.TabIndex = 733;
            this.lblBooth2Type.Text = "label3";
            this.lblBooth2Type.TextAlign = ContentAlignment.MiddleCenter;
          
            // 
            // lblBooth1Balance
            // 
            this.lblBooth1Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth1Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth1Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth1Balance.Name = "lblBooth1Balance";
            this.lblBooth1Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1Balance.TabIndex = 732;
            this.lblBooth1Balance.Text = "label8";
            this.lblBooth1Balance.TextAlign = ContentAlignment.MiddleCenter;
       
            this.lblBooth1Balance.Click += new System.EventHandler(this.lblBooth1Balance_Click);
            // 
            // lblBooth1Type
            // 
            this.lblBooth1Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth1Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth1Type.Name = "lblBooth1Type";
            this.lblBooth1Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1Type.TabIndex = 731;
            this.lblBooth1Type.Text = "label3";
            this.lblBooth1Type.TextAlign = ContentAlignment.MiddleCenter;
            
            // 
            // lblBlncMsg4
            // 
            this.lblBlncMsg4.AutoSize = true;
            this.lblBlncMsg4.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg4.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg4.Location = new System.Drawing.Point(19, 205);
            this.lblBlncMsg4.Name = "lblBlncMsg4";
            this.lblBlncMsg4.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg4.TabIndex = 777;
            this.lblBlncMsg4.Text = "label4";
            this.lblBlncMsg4.Visible = false;
            // 
            // lblBlncMsg3
            // 
            this.lblBlncMsg3.AutoSize = true;
            this.lblBlncMsg3.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg3.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg3.Location = new System.Drawing.Point(20, 205);
            this.lblBlncMsg3.Name = "lblBlncMsg3";
            this.lblBlncMsg3.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg3.TabIndex = 776;
            this.lblBlncMsg3.Text = "label4";
            this.lblBlncMsg3.Visible = false;
            // 
            // lblBlncMsg2
            // 
            this.lblBlncMsg2.AutoSize = true;
            this.lblBlncMsg2.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg2.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg2.Location = new System.Drawing.Point(13, 205);
            this.lblBlncMsg2.Name = "lblBlncMsg2";
            this.lblBlncMsg2.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg2.TabIndex = 775;
            this.lblBlncMsg2.Text = "label4";
            this.lblBlncMsg2.Visible = false;
            // 
            // lblBlncMsg5
            // 
            this.lblBlncMsg5.AutoSize = true;
            this.lblBlncMsg5.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg5.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg5.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg5.Name = "lblBlncMsg5";
            this.lblBlncMsg5.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg5.TabIndex = 781;
            this.lblBlncMsg5.Text = "label4";
            this.lblBlncMsg5.Visible = false;
            // 
            // lblBlncMsg6
            // 
            this.lblBlncMsg6.AutoSize = true;
            this.lblBlncMsg6.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg6.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg6.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg6.Name = "lblBlncMsg6";
            this.lblBlncMsg6.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg6.TabIndex = 780;
            this.lblBlncMsg6.Text = "label4";
            this.lblBlncMsg6.Visible = false;
            // 
            // lblBlncMsg7
            // 
            this.lblBlncMsg7.AutoSize = true;
            this.lblBlncMsg7.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg7.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg7.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg7.Name = "lblBlncMsg7";
            this.lblBlncMsg7.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg7.TabIndex = 779;
            this.lblBlncMsg7.Text = "label4";
            this.lblBlncMsg7.Visible = false;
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
            // Booth8_Name
            // 
            this.Booth8_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth8_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth8_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth8_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth8_Name.Name = "Booth8_Name";
            this.Booth8_Name.Size = new System.Drawing.Size(110, 17);
            this.Booth8_Name.TabIndex = 499;
            
            // 
            // Booth8_UnpaidCalls
            // 
            this.Booth8_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth8_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth8_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth8_UnpaidCalls.Name = "Booth8_UnpaidCalls";
            this.Booth8_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth8_UnpaidCalls.TabIndex = 527;
            this.Booth8_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
           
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
            // Booth1_Name
            // 
            this.Booth1_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth1_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth1_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth1_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth1_Name.Name = "Booth1_Name";
            this.Booth1_Name.Size = new System.Drawing.Size(118, 18);
            this.Booth1_Name.TabIndex = 456;
            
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
            // Booth7_Name
            // 
            this.Booth7_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth7_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth7_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth7_Name.Name = "Booth7_Name";
            this.Booth7_Name.Size = new System.Drawing.Size(110, 17);
            this.Booth7_Name.TabIndex = 493;
            
            // 
            // Booth6_CallHistory
            // 
            this.Booth6_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth6_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth6_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth6_CallHistory.Name = "Booth6_CallHistory";
            this.Booth6_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth6_CallHistory.TabIndex = 488;
            // 
            // Booth6_Name
            // 
            this.Booth6_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth6_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth6_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth6_Name.Name = "Booth6_Name";
            this.Booth6_Name.Size = new System.Drawing.Size(110, 17);
            this.Booth6_Name.TabIndex = 487;
           
            // 
            // Booth5_CallHistory
            // 
            this.Booth5_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth5_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth5_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth5_CallHistory.Name = "Booth5_CallHistory";
            this.Booth5_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth5_CallHistory.TabIndex = 482;
            // 
            // Booth5_Name
            // 
            this.Booth5_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth5_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth5_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth5_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth5_Name.Name = "Booth5_Name";
            this.Booth5_Name.Size = new System.Drawing.Size(118, 17);
            this.Booth5_Name.TabIndex = 481;
            
            // 
            // Booth4_CallHistory
            // 
            this.Booth4_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth4_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth4_CallHistory.Location = new System.Drawing.Point(10, 127);
            this.Booth4_CallHistory.Name = "Booth4_CallHistory";
            this.Booth4_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth4_CallHistory.TabIndex = 476;
            // 
            // Booth4_Name
            // 
            this.Booth4_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth4_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth4_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth4_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth4_Name.Name = "Booth4_Name";
            this.Booth4_Name.Size = new System.Drawing.Size(110, 18);
            this.Booth4_Name.TabIndex = 475;
           
            // 
            // Booth3_Name
            // 
            this.Booth3_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth3_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth3_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth3_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth3_Name.Name = "Booth3_Name";
            this.Booth3_Name.Size = new System.Drawing.Size(110, 18);
            this.Booth3_Name.TabIndex = 469;
            
            // 
            // Booth3_CallHistory
            // 
            this.Booth3_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth3_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth3_CallHistory.Location = new System.Drawing.Point(6, 127);
            this.Booth3_CallHistory.Name = "Booth3_CallHistory";
            this.Booth3_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth3_CallHistory.TabIndex = 470;
            // 
            // Booth2_Name
            // 
            this.Booth2_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth2_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth2_Name.ForeColor = System.Drawing.Color.FromArgb(22,119,236);
            this.Booth2_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth2_Name.Name = "Booth2_Name";
            this.Booth2_Name.Size = new System.Drawing.Size(110, 18);
            this.Booth2_Name.TabIndex = 462;
            
            // 
            // Booth2_CallHistory
            // 
            this.Booth2_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth2_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth2_CallHistory.Location = new System.Drawing.Point(8, 127);
            this.Booth2_CallHistory.Name = "Booth2_CallHistory";
            this.Booth2_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth2_CallHistory.TabIndex = 463;
            // 
            // Booth1_CallHistory
            // 
            this.Booth1_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth1_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth1_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth1_CallHistory.Name = "Booth1_CallHistory";
            this.Booth1_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth1_CallHistory.TabIndex = 457;
            
            // 
            // Booth2_UnpaidCalls
            // 
            this.Booth2_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth2_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth2_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth2_UnpaidCalls.Name = "Booth2_UnpaidCalls";
            this.Booth2_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth2_UnpaidCalls.TabIndex = 521;
            this.Booth2_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
         
            // 
            // Booth4_UnpaidCalls
            // 
            this.Booth4_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth4_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth4_UnpaidCalls.Location = new System.Drawing.Point(2, 38);
            this.Booth4_UnpaidCalls.Name = "Booth4_UnpaidCalls";
            this.Booth4_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth4_UnpaidCalls.TabIndex = 523;
            this.Booth4_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
          
            // 
            // Booth1_UnpaidCalls
            // 
            this.Booth1_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth1_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth1_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth1_UnpaidCalls.Name = "Booth1_UnpaidCalls";
            this.Booth1_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth1_UnpaidCalls.TabIndex = 520;
            this.Booth1_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
           
            // 
            // Booth3_UnpaidCalls
            // 
            this.Booth3_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth3_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth3_UnpaidCalls.Location = new System.Drawing.Point(2, 38);
            this.Booth3_UnpaidCalls.Name = "Booth3_UnpaidCalls";
            this.Booth3_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth3_UnpaidCalls.TabIndex = 522;
            this.Booth3_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
          
            // 
            // Booth5_UnpaidCalls
            // 
            this.Booth5_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth5_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth5_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth5_UnpaidCalls.Name = "Booth5_UnpaidCalls";
            this.Booth5_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth5_UnpaidCalls.TabIndex = 524;
            this.Booth5_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
          
            // 
            // Booth6_UnpaidCalls
            // 
            this.Booth6_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth6_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth6_UnpaidCalls.Name = "Booth6_UnpaidCalls";
            this.Booth6_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth6_UnpaidCalls.TabIndex = 525;
            this.Booth6_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
           
            // 
            // Booth7_UnpaidCalls
            // 
            this.Booth7_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth7_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth7_UnpaidCalls.Name = "Booth7_UnpaidCalls";
            this.Booth7_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth7_UnpaidCalls.TabIndex = 526;
            this.Booth7_UnpaidCalls.TextAlign = ContentAlignment.MiddleLeft;
          
            // 
            // lblBlncMsg1
            // 
            this.lblBlncMsg1.AutoSize = true;
            this.lblBlncMsg1.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg1.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg1.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg1.Name = "lblBlncMsg1";
            this.lblBlncMsg1.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg1.TabIndex = 774;
            this.lblBlncMsg1.Text = "label4";
            this.lblBlncMsg1.Visible = false;
            // 
            // BoothControl1
            // 
            this.BoothControl1.Controls.Add(this.tab1Call);
            this.BoothControl1.Controls.Add(this.tab1Net);
            this.BoothControl1.Controls.Add(this.tabothers1);
            this.BoothControl1.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl1.Location = new System.Drawing.Point(8, 67);
            this.BoothControl1.Name = "BoothControl1";
            this.BoothControl1.SelectedIndex = 0;
            this.BoothControl1.Size = new System.Drawing.Size(210, 288);
            this.BoothControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl1.TabIndex = 782;
            this.BoothControl1.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl1_DrawItem);
            // 
            // tab1Call
            // 
            this.tab1Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab1Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab1Call.Controls.Add(this.lblc3);
            this.tab1Call.Controls.Add(this.lblc2);
            this.tab1Call.Controls.Add(this.lblc1);
            this.tab1Call.Controls.Add(this.lblBooth1Type);
            this.tab1Call.Controls.Add(this.lblCharges1);
            this.tab1Call.Controls.Add(this.lblBooth1Balance);
            this.tab1Call.Controls.Add(this.Booth1_Name);
            this.tab1Call.Controls.Add(this.IblRate1);
            this.tab1Call.Controls.Add(this.lblposition);
            this.tab1Call.Controls.Add(this.Booth1_UnpaidCalls);
            this.tab1Call.Controls.Add(this.lblBooth1_Heading);
            this.tab1Call.Controls.Add(this.lblTimer1);
            this.tab1Call.Controls.Add(this.Booth1_CallHistory);
            this.tab1Call.Controls.Add(this.lblBooth1);
            this.tab1Call.Controls.Add(this.BC1_Mid);
            this.tab1Call.Controls.Add(this.BC1_Starter);
            this.tab1Call.Controls.Add(this.BC1_END);
            this.tab1Call.Controls.Add(this.lblBlncMsg1);
            this.tab1Call.Location = new System.Drawing.Point(4, 23);
            this.tab1Call.Name = "tab1Call";
            this.tab1Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab1Call.Size = new System.Drawing.Size(202, 261);
            this.tab1Call.TabIndex = 0;
            this.tab1Call.Text = "Calls";
            this.tab1Call.Enter += new System.EventHandler(this.tab1Call_Enter);
            // 
            // lblc3
            // 
            this.lblc3.AutoSize = true;
            this.lblc3.BackColor = System.Drawing.Color.DeepPink;
            this.lblc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc3.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc3.Location = new System.Drawing.Point(187, 230);
            this.lblc3.Margin = new System.Windows.Forms.Padding(0);
            this.lblc3.Name = "lblc3";
            this.lblc3.Size = new System.Drawing.Size(8, 12);
            this.lblc3.TabIndex = 812;
            this.lblc3.Text = "-";
            this.lblc3.Visible = false;
            // 
            // lblc2
            // 
            this.lblc2.AutoSize = true;
            this.lblc2.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc2.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc2.Location = new System.Drawing.Point(175, 230);
            this.lblc2.Margin = new System.Windows.Forms.Padding(0);
            this.lblc2.Name = "lblc2";
            this.lblc2.Size = new System.Drawing.Size(8, 12);
            this.lblc2.TabIndex = 811;
            this.lblc2.Text = "-";
            this.lblc2.Visible = false;
            // 
            // lblc1
            // 
            this.lblc1.AutoSize = true;
            this.lblc1.BackColor = System.Drawing.Color.LightPink;
            this.lblc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc1.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc1.Location = new System.Drawing.Point(163, 230);
            this.lblc1.Margin = new System.Windows.Forms.Padding(0);
            this.lblc1.Name = "lblc1";
            this.lblc1.Size = new System.Drawing.Size(8, 12);
            this.lblc1.TabIndex = 810;
            this.lblc1.Text = "-";
            this.lblc1.Visible = false;
            // 
            // lblCharges1
            // 
            this.lblCharges1.AutoSize = true;
            this.lblCharges1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges1.Location = new System.Drawing.Point(1, 76);
            this.lblCharges1.Name = "lblCharges1";
            this.lblCharges1.Size = new System.Drawing.Size(0, 13);
            this.lblCharges1.TabIndex = 807;
            // 
            // lblBooth1_Heading
            // 
            this.lblBooth1_Heading.AutoSize = true;
            this.lblBooth1_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth1_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth1_Heading.Image")));
            this.lblBooth1_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth1_Heading.Name = "lblBooth1_Heading";
            this.lblBooth1_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth1_Heading.TabIndex = 528;
            this.lblBooth1_Heading.Click += new System.EventHandler(this.lblBooth1_Heading_Click);
            // 
            // BC1_Mid
            // 
            this.BC1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC1_Mid.Image")));
            this.BC1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC1_Mid.Name = "BC1_Mid";
            this.BC1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC1_Mid.TabIndex = 460;
            this.BC1_Mid.Text = "Clear Booth";
            this.BC1_Mid.TextAlign = ContentAlignment.MiddleCenter;
          
            this.BC1_Mid.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_Mid.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_Mid.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // 
            // BC1_Starter
            // 
            this.BC1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC1_Starter.Image")));
            this.BC1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC1_Starter.Name = "BC1_Starter";
            this.BC1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC1_Starter.TabIndex = 458;
            
            this.BC1_Starter.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_Starter.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_Starter.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // 
            // BC1_END
            // 
            this.BC1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC1_END.Image")));
            this.BC1_END.Location = new System.Drawing.Point(144, 221);
            this.BC1_END.Name = "BC1_END";
            this.BC1_END.Size = new System.Drawing.Size(11, 33);
            this.BC1_END.TabIndex = 459;
            
            this.BC1_END.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_END.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_END.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // 
            // tab1Net
            // 
            this.tab1Net.BackColor = System.Drawing.Color.Lavender;
            this.tab1Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab1Net.Controls.Add(this.lbli3);
            this.tab1Net.Controls.Add(this.lbli2);
            this.tab1Net.Controls.Add(this.lbli1);
            this.tab1Net.Controls.Add(this.lblSerfingAmount1);
            this.tab1Net.Controls.Add(this.lblSerfingTime1);
            this.tab1Net.Controls.Add(this.lblTime1);
            this.tab1Net.Controls.Add(this.lblAmount1);
            this.tab1Net.Controls.Add(this.btnStop1);
            this.tab1Net.Controls.Add(this.btnStart1);
            this.tab1Net.Controls.Add(this.lblDataTimer1);
            this.tab1Net.Controls.Add(this.lblType1);
            this.tab1Net.Controls.Add(this.lblBooth1Name);
            this.tab1Net.Controls.Add(this.lblUser1);
            this.tab1Net.Controls.Add(this.BC1_1_Mid);
            this.tab1Net.Controls.Add(this.BC1_1_Starter);
            this.tab1Net.Controls.Add(this.BC1_1_END);
          }
    }
}
