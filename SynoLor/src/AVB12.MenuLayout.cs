/*
 * Configures booth labels, menus, the unpaid-calls grid and timers, which raise Elapsed on the
 * form's thread.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Security.Principal;

namespace SynoLor
{
    public partial class AVB12 : Form
    {
        private void InitializeComponentPart2()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            // 
            // PanelUnpaidCalls
            // 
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.CallsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CallsView.DefaultCellStyle = dataGridViewCellStyle2;
            this.CallsView.Location = new System.Drawing.Point(10, 33);
            this.CallsView.Name = "CallsView";
            this.CallsView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.CallsView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.CallsView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CallsView.Size = new System.Drawing.Size(544, 150);
            this.CallsView.TabIndex = 368;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(479, 7);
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
            this.lblTimer7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer7.ForeColor = System.Drawing.Color.Black;
            this.lblTimer7.Location = new System.Drawing.Point(6, 104);
            this.lblTimer7.Name = "lblTimer7";
            this.lblTimer7.Size = new System.Drawing.Size(67, 29);
            this.lblTimer7.TabIndex = 518;
            this.lblTimer7.Text = "00:00:00";
            this.lblTimer7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer6
            // 
            this.lblTimer6.BackColor = System.Drawing.Color.White;
            this.lblTimer6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer6.ForeColor = System.Drawing.Color.Black;
            this.lblTimer6.Location = new System.Drawing.Point(5, 102);
            this.lblTimer6.Name = "lblTimer6";
            this.lblTimer6.Size = new System.Drawing.Size(67, 29);
            this.lblTimer6.TabIndex = 517;
            this.lblTimer6.Text = "00:00:00";
            this.lblTimer6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer5
            // 
            this.lblTimer5.BackColor = System.Drawing.Color.White;
            this.lblTimer5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer5.ForeColor = System.Drawing.Color.Black;
            this.lblTimer5.Location = new System.Drawing.Point(8, 102);
            this.lblTimer5.Name = "lblTimer5";
            this.lblTimer5.Size = new System.Drawing.Size(67, 29);
            this.lblTimer5.TabIndex = 516;
            this.lblTimer5.Text = "00:00:00";
            this.lblTimer5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer4
            // 
            this.lblTimer4.BackColor = System.Drawing.Color.White;
            this.lblTimer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer4.ForeColor = System.Drawing.Color.Black;
            this.lblTimer4.Location = new System.Drawing.Point(6, 102);
            this.lblTimer4.Name = "lblTimer4";
            this.lblTimer4.Size = new System.Drawing.Size(67, 29);
            this.lblTimer4.TabIndex = 515;
            this.lblTimer4.Text = "00:00:00";
            this.lblTimer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer3
            // 
            this.lblTimer3.BackColor = System.Drawing.Color.White;
            this.lblTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer3.ForeColor = System.Drawing.Color.Black;
            this.lblTimer3.Location = new System.Drawing.Point(5, 100);
            this.lblTimer3.Name = "lblTimer3";
            this.lblTimer3.Size = new System.Drawing.Size(67, 29);
            this.lblTimer3.TabIndex = 514;
            this.lblTimer3.Text = "00:00:00";
            this.lblTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer2
            // 
            this.lblTimer2.BackColor = System.Drawing.Color.White;
            this.lblTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer2.ForeColor = System.Drawing.Color.Black;
            this.lblTimer2.Location = new System.Drawing.Point(5, 102);
            this.lblTimer2.Name = "lblTimer2";
            this.lblTimer2.Size = new System.Drawing.Size(67, 29);
            this.lblTimer2.TabIndex = 513;
            this.lblTimer2.Text = "00:00:00";
            this.lblTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer1
            // 
            this.lblTimer1.BackColor = System.Drawing.Color.White;
            this.lblTimer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer1.ForeColor = System.Drawing.Color.Black;
            this.lblTimer1.Location = new System.Drawing.Point(6, 102);
            this.lblTimer1.Name = "lblTimer1";
            this.lblTimer1.Size = new System.Drawing.Size(67, 29);
            this.lblTimer1.TabIndex = 512;
            this.lblTimer1.Text = "00:00:00";
            this.lblTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth7
            // 
            this.lblBooth7.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7.ForeColor = System.Drawing.Color.White;
            this.lblBooth7.Location = new System.Drawing.Point(82, 5);
            this.lblBooth7.Name = "lblBooth7";
            this.lblBooth7.Size = new System.Drawing.Size(66, 17);
            this.lblBooth7.TabIndex = 510;
            this.lblBooth7.Text = "Booth 7";
            this.lblBooth7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth6
            // 
            this.lblBooth6.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6.ForeColor = System.Drawing.Color.White;
            this.lblBooth6.Location = new System.Drawing.Point(83, 4);
            this.lblBooth6.Name = "lblBooth6";
            this.lblBooth6.Size = new System.Drawing.Size(66, 17);
            this.lblBooth6.TabIndex = 509;
            this.lblBooth6.Text = "Booth 6";
            this.lblBooth6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth5
            // 
            this.lblBooth5.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth5.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth5.ForeColor = System.Drawing.Color.White;
            this.lblBooth5.Location = new System.Drawing.Point(83, 4);
            this.lblBooth5.Name = "lblBooth5";
            this.lblBooth5.Size = new System.Drawing.Size(66, 17);
            this.lblBooth5.TabIndex = 508;
            this.lblBooth5.Text = "Booth 5";
            this.lblBooth5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth4
            // 
            this.lblBooth4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth4.ForeColor = System.Drawing.Color.White;
            this.lblBooth4.Location = new System.Drawing.Point(83, 4);
            this.lblBooth4.Name = "lblBooth4";
            this.lblBooth4.Size = new System.Drawing.Size(66, 17);
            this.lblBooth4.TabIndex = 507;
            this.lblBooth4.Text = "Booth 4";
            this.lblBooth4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth3
            // 
            this.lblBooth3.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth3.ForeColor = System.Drawing.Color.White;
            this.lblBooth3.Location = new System.Drawing.Point(83, 4);
            this.lblBooth3.Name = "lblBooth3";
            this.lblBooth3.Size = new System.Drawing.Size(66, 17);
            this.lblBooth3.TabIndex = 506;
            this.lblBooth3.Text = "Booth 3";
            this.lblBooth3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth2
            // 
            this.lblBooth2.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2.ForeColor = System.Drawing.Color.White;
            this.lblBooth2.Location = new System.Drawing.Point(82, 4);
            this.lblBooth2.Name = "lblBooth2";
            this.lblBooth2.Size = new System.Drawing.Size(66, 17);
            this.lblBooth2.TabIndex = 505;
            this.lblBooth2.Text = "Booth 2";
            this.lblBooth2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth1
            // 
            this.lblBooth1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1.ForeColor = System.Drawing.Color.White;
            this.lblBooth1.Location = new System.Drawing.Point(82, 4);
            this.lblBooth1.Name = "lblBooth1";
            this.lblBooth1.Size = new System.Drawing.Size(66, 17);
            this.lblBooth1.TabIndex = 504;
            this.lblBooth1.Text = "Booth 1";
            this.lblBooth1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // CallShopmenuStrip
            // 
            this.CallShopmenuStrip.BackColor = System.Drawing.Color.Lavender;
            this.CallShopmenuStrip.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.settingToolStripMenuItem,
            this.testToolStripMenuItem,
            this.reportsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.CallShopmenuStrip.Location = new System.Drawing.Point(0, 0);
            this.CallShopmenuStrip.Name = "CallShopmenuStrip";
            this.CallShopmenuStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.CallShopmenuStrip.Size = new System.Drawing.Size(1009, 24);
            this.CallShopmenuStrip.TabIndex = 539;
            this.CallShopmenuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.setDefaultPrinterToolStripMenuItem,
            this.logoutToolStripMenuItem,
            this.exitToolStripMenuItem});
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
            this.settingToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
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
            this.gatewaysManagementToolStripMenuItem.Click += new System.EventHandler(this.ratesToolStripMenuItem_Click);
            // 
            // ratesToolStripMenuItem
            // 
            this.ratesToolStripMenuItem.Name = "ratesToolStripMenuItem";
            this.ratesToolStripMenuItem.Size = new System.Drawing.Size(197, 22);
            this.ratesToolStripMenuItem.Text = "Rates Management";
            this.ratesToolStripMenuItem.Click += new System.EventHandler(this.boothsManagementToolStripMenuItem_Click);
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
            this.testToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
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
            this.checkBalanceToolStripMenuItem.Click += new System.EventHandler(this.lblBalanceStarter_Click);
            // 
            // reportsToolStripMenuItem
            // 
            this.reportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.callsSummeryToolStripMenuItem,
            this.dataReportToolStripMenuItem,
            this.othersReportToolStripMenuItem,
            this.paymentsReportToolStripMenuItem,
            this.destinationReportToolStripMenuItem,
            this.destinationsToolStripMenuItem,
            this.summaryReportToolStripMenuItem,
            this.sessionReportToolStripMenuItem});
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
            // sessionReportToolStripMenuItem
            // 
            this.sessionReportToolStripMenuItem.Name = "sessionReportToolStripMenuItem";
            this.sessionReportToolStripMenuItem.Size = new System.Drawing.Size(194, 22);
            this.sessionReportToolStripMenuItem.Text = "Operator Session Report";
            this.sessionReportToolStripMenuItem.Click += new System.EventHandler(this.sessionReportToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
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
            this.tutorialsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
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
            this.checkForUpdateToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.U | Keys.Alt)));
            this.checkForUpdateToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.checkForUpdateToolStripMenuItem.Text = "Check for Update";
            this.checkForUpdateToolStripMenuItem.Click += new System.EventHandler(this.menuItem3_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.ShortcutKeys = ((Keys)((Keys.R | Keys.Alt)));
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.registerToolStripMenuItem.Text = "Register Product";
            this.registerToolStripMenuItem.Click += new System.EventHandler(this.MI_Register_Click);
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.ShortcutKeys = ((Keys)((Keys.A | Keys.Alt)));
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(193, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.MI_About_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panel1.Controls.Add(this.newspanal);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Location = new System.Drawing.Point(0, 677);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 25);
            this.panel1.TabIndex = 540;
            // 
            // newspanal
            // 
            this.newspanal.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.newspanal.Controls.Add(this.lblupgrade);
            this.newspanal.Location = new System.Drawing.Point(0, 3);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(842, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 13);
            this.label1.TabIndex = 397;
            this.label1.Text = "Powered by IxdaTix.com";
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
            this.IblRate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate1.ForeColor = System.Drawing.Color.Black;
            this.IblRate1.Location = new System.Drawing.Point(79, 102);
            this.IblRate1.Name = "IblRate1";
            this.IblRate1.Size = new System.Drawing.Size(67, 29);
            this.IblRate1.TabIndex = 541;
            this.IblRate1.Text = "0.00";
            this.IblRate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IblRate2
            // 
            this.IblRate2.BackColor = System.Drawing.Color.White;
            this.IblRate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate2.ForeColor = System.Drawing.Color.Black;
            this.IblRate2.Location = new System.Drawing.Point(79, 102);
            this.IblRate2.Name = "IblRate2";
            this.IblRate2.Size = new System.Drawing.Size(67, 29);
            this.IblRate2.TabIndex = 542;
            this.IblRate2.Text = "0.00";
            this.IblRate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IblRate3
            // 
            this.IblRate3.BackColor = System.Drawing.Color.White;
            this.IblRate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate3.ForeColor = System.Drawing.Color.Black;
            this.IblRate3.Location = new System.Drawing.Point(79, 100);
            this.IblRate3.Name = "IblRate3";
            this.IblRate3.Size = new System.Drawing.Size(67, 29);
            this.IblRate3.TabIndex = 543;
            this.IblRate3.Text = "0.00";
            this.IblRate3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IblRate4
            // 
            this.IblRate4.BackColor = System.Drawing.Color.White;
            this.IblRate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate4.ForeColor = System.Drawing.Color.Black;
            this.IblRate4.Location = new System.Drawing.Point(80, 102);
            this.IblRate4.Name = "IblRate4";
            this.IblRate4.Size = new System.Drawing.Size(67, 29);
            this.IblRate4.TabIndex = 544;
            this.IblRate4.Text = "0.00";
            this.IblRate4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IblRate5
            // 
            this.IblRate5.BackColor = System.Drawing.Color.White;
            this.IblRate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate5.ForeColor = System.Drawing.Color.Black;
            this.IblRate5.Location = new System.Drawing.Point(81, 102);
            this.IblRate5.Name = "IblRate5";
            this.IblRate5.Size = new System.Drawing.Size(67, 29);
            this.IblRate5.TabIndex = 545;
            this.IblRate5.Text = "0.00";
            this.IblRate5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IblRate8
            // 
            this.IblRate8.BackColor = System.Drawing.Color.White;
            this.IblRate8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate8.ForeColor = System.Drawing.Color.Black;
            this.IblRate8.Location = new System.Drawing.Point(80, 105);
            this.IblRate8.Name = "IblRate8";
            this.IblRate8.Size = new System.Drawing.Size(67, 29);
            this.IblRate8.TabIndex = 546;
            this.IblRate8.Text = "0.00";
            this.IblRate8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IblRate6
            // 
            this.IblRate6.BackColor = System.Drawing.Color.White;
            this.IblRate6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate6.ForeColor = System.Drawing.Color.Black;
            this.IblRate6.Location = new System.Drawing.Point(78, 102);
            this.IblRate6.Name = "IblRate6";
            this.IblRate6.Size = new System.Drawing.Size(67, 29);
            this.IblRate6.TabIndex = 547;
            this.IblRate6.Text = "0.00";
            this.IblRate6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IblRate7
            // 
            this.IblRate7.BackColor = System.Drawing.Color.White;
            this.IblRate7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate7.ForeColor = System.Drawing.Color.Black;
            this.IblRate7.Location = new System.Drawing.Point(79, 104);
            this.IblRate7.Name = "IblRate7";
            this.IblRate7.Size = new System.Drawing.Size(67, 29);
            this.IblRate7.TabIndex = 548;
            this.IblRate7.Text = "0.00";
            this.IblRate7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IPTimer
            // 
            this.IPTimer.Interval = 30000;
            this.IPTimer.SynchronizingObject = this;
            this.IPTimer.Elapsed += new System.Timers.ElapsedEventHandler(this.IPTimer_Elapsed);
            // 
            // lblRate9
            // 
            this.lblRate9.BackColor = System.Drawing.Color.White;
            this.lblRate9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate9.ForeColor = System.Drawing.Color.Black;
            this.lblRate9.Location = new System.Drawing.Point(80, 104);
            this.lblRate9.Name = "lblRate9";
            this.lblRate9.Size = new System.Drawing.Size(67, 29);
            this.lblRate9.TabIndex = 559;
            this.lblRate9.Text = "0.00";
            this.lblRate9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth9
            // 
            this.lblBooth9.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth9.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth9.ForeColor = System.Drawing.Color.White;
            this.lblBooth9.Location = new System.Drawing.Point(82, 5);
            this.lblBooth9.Name = "lblBooth9";
            this.lblBooth9.Size = new System.Drawing.Size(66, 17);
            this.lblBooth9.TabIndex = 555;
            this.lblBooth9.Text = "Booth 9";
            this.lblBooth9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer9
            // 
            this.lblTimer9.BackColor = System.Drawing.Color.White;
            this.lblTimer9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer9.ForeColor = System.Drawing.Color.Black;
            this.lblTimer9.Location = new System.Drawing.Point(6, 104);
            this.lblTimer9.Name = "lblTimer9";
            this.lblTimer9.Size = new System.Drawing.Size(67, 29);
            this.lblTimer9.TabIndex = 556;
            this.lblTimer9.Text = "00:00:00";
            this.lblTimer9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRate10
            // 
            this.lblRate10.BackColor = System.Drawing.Color.White;
            this.lblRate10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate10.ForeColor = System.Drawing.Color.Black;
            this.lblRate10.Location = new System.Drawing.Point(81, 106);
            this.lblRate10.Name = "lblRate10";
            this.lblRate10.Size = new System.Drawing.Size(67, 29);
            this.lblRate10.TabIndex = 570;
            this.lblRate10.Text = "0.00";
            this.lblRate10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth10
            // 
            this.lblBooth10.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth10.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth10.ForeColor = System.Drawing.Color.White;
            this.lblBooth10.Location = new System.Drawing.Point(82, 5);
            this.lblBooth10.Name = "lblBooth10";
            this.lblBooth10.Size = new System.Drawing.Size(66, 17);
            this.lblBooth10.TabIndex = 566;
            this.lblBooth10.Text = "Booth 10";
            this.lblBooth10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer10
            // 
            this.lblTimer10.BackColor = System.Drawing.Color.White;
            this.lblTimer10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer10.ForeColor = System.Drawing.Color.Black;
            this.lblTimer10.Location = new System.Drawing.Point(7, 106);
            this.lblTimer10.Name = "lblTimer10";
            this.lblTimer10.Size = new System.Drawing.Size(67, 29);
            this.lblTimer10.TabIndex = 567;
            this.lblTimer10.Text = "00:00:00";
            this.lblTimer10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRate11
            // 
            this.lblRate11.BackColor = System.Drawing.Color.White;
            this.lblRate11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate11.ForeColor = System.Drawing.Color.Black;
            this.lblRate11.Location = new System.Drawing.Point(79, 106);
            this.lblRate11.Name = "lblRate11";
            this.lblRate11.Size = new System.Drawing.Size(67, 29);
            this.lblRate11.TabIndex = 581;
            this.lblRate11.Text = "0.00";
            this.lblRate11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth11
            // 
            this.lblBooth11.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth11.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth11.ForeColor = System.Drawing.Color.White;
            this.lblBooth11.Location = new System.Drawing.Point(82, 5);
            this.lblBooth11.Name = "lblBooth11";
            this.lblBooth11.Size = new System.Drawing.Size(66, 17);
            this.lblBooth11.TabIndex = 577;
            this.lblBooth11.Text = "Booth 11";
            this.lblBooth11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer11
            // 
            this.lblTimer11.BackColor = System.Drawing.Color.White;
            this.lblTimer11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer11.ForeColor = System.Drawing.Color.Black;
            this.lblTimer11.Location = new System.Drawing.Point(6, 106);
            this.lblTimer11.Name = "lblTimer11";
            this.lblTimer11.Size = new System.Drawing.Size(67, 29);
            this.lblTimer11.TabIndex = 578;
            this.lblTimer11.Text = "00:00:00";
            this.lblTimer11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRate12
            // 
            this.lblRate12.BackColor = System.Drawing.Color.White;
            this.lblRate12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate12.ForeColor = System.Drawing.Color.Black;
            this.lblRate12.Location = new System.Drawing.Point(80, 103);
            this.lblRate12.Name = "lblRate12";
            this.lblRate12.Size = new System.Drawing.Size(67, 29);
            this.lblRate12.TabIndex = 592;
            this.lblRate12.Text = "0.00";
            this.lblRate12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth12
            // 
            this.lblBooth12.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth12.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth12.ForeColor = System.Drawing.Color.White;
            this.lblBooth12.Location = new System.Drawing.Point(82, 5);
            this.lblBooth12.Name = "lblBooth12";
            this.lblBooth12.Size = new System.Drawing.Size(66, 17);
            this.lblBooth12.TabIndex = 588;
            this.lblBooth12.Text = "Booth 12";
            this.lblBooth12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer12
            // 
            this.lblTimer12.BackColor = System.Drawing.Color.White;
            this.lblTimer12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer12.ForeColor = System.Drawing.Color.Black;
            this.lblTimer12.Location = new System.Drawing.Point(7, 104);
            this.lblTimer12.Name = "lblTimer12";
            this.lblTimer12.Size = new System.Drawing.Size(67, 29);
            this.lblTimer12.TabIndex = 589;
            this.lblTimer12.Text = "00:00:00";
            this.lblTimer12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Timer10
            // 
            this.Timer10.Interval = 1000;
            this.Timer10.SynchronizingObject = this;
            this.Timer10.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer10_Elapsed);
            // 
            // Timer11
            // 
            this.Timer11.Interval = 1000;
            this.Timer11.SynchronizingObject = this;
            this.Timer11.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer11_Elapsed);
            // 
            // Timer12
            // 
            this.Timer12.Interval = 1000;
            this.Timer12.SynchronizingObject = this;
            this.Timer12.Elapsed += new System.Timers.ElapsedEventHandler(this.Timer12_Elapsed);
            // 
            // Booth1_CallHistory
            // 
            this.Booth1_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth1_CallHistory.Location = new System.Drawing.Point(1, 137);
            this.Booth1_CallHistory.Name = "Booth1_CallHistory";
            this.Booth1_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth1_CallHistory.TabIndex = 457;
            // 
            // Booth12_Name
            // 
            this.Booth12_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth12_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth12_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth12_Name.Name = "Booth12_Name";
            this.Booth12_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth12_Name.TabIndex = 583;
            // 
            // Booth12_CallHistory
            // 
            this.Booth12_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth12_CallHistory.Location = new System.Drawing.Point(2, 138);
            this.Booth12_CallHistory.Name = "Booth12_CallHistory";
            this.Booth12_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth12_CallHistory.TabIndex = 584;
            // 
            // Booth12_UnpaidCalls
            // 
            this.Booth12_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth12_UnpaidCalls.Location = new System.Drawing.Point(2, 45);
            this.Booth12_UnpaidCalls.Name = "Booth12_UnpaidCalls";
            this.Booth12_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth12_UnpaidCalls.TabIndex = 590;
            this.Booth12_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth11_CallHistory
            // 
            this.Booth11_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth11_CallHistory.Location = new System.Drawing.Point(2, 139);
            this.Booth11_CallHistory.Name = "Booth11_CallHistory";
            this.Booth11_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth11_CallHistory.TabIndex = 573;
            // 
            // Booth10_CallHistory
            // 
            this.Booth10_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth10_CallHistory.Location = new System.Drawing.Point(4, 139);
            this.Booth10_CallHistory.Name = "Booth10_CallHistory";
            this.Booth10_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth10_CallHistory.TabIndex = 562;
            // 
            // Booth9_CallHistory
            // 
            this.Booth9_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth9_CallHistory.Location = new System.Drawing.Point(3, 137);
            this.Booth9_CallHistory.Name = "Booth9_CallHistory";
            this.Booth9_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth9_CallHistory.TabIndex = 551;
            // 
            // Booth10_Name
            // 
            this.Booth10_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth10_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth10_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth10_Name.Name = "Booth10_Name";
            this.Booth10_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth10_Name.TabIndex = 561;
            // 
            // Booth11_UnpaidCalls
            // 
            this.Booth11_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth11_UnpaidCalls.Location = new System.Drawing.Point(2, 45);
            this.Booth11_UnpaidCalls.Name = "Booth11_UnpaidCalls";
            this.Booth11_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth11_UnpaidCalls.TabIndex = 579;
            this.Booth11_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth11_Name
            // 
            this.Booth11_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth11_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth11_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth11_Name.Name = "Booth11_Name";
            this.Booth11_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth11_Name.TabIndex = 572;
            // 
            // Booth10_UnpaidCalls
            // 
            this.Booth10_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth10_UnpaidCalls.Location = new System.Drawing.Point(2, 45);
            this.Booth10_UnpaidCalls.Name = "Booth10_UnpaidCalls";
            this.Booth10_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth10_UnpaidCalls.TabIndex = 568;
            this.Booth10_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth9_UnpaidCalls
            // 
            this.Booth9_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth9_UnpaidCalls.Location = new System.Drawing.Point(1, 45);
            this.Booth9_UnpaidCalls.Name = "Booth9_UnpaidCalls";
            this.Booth9_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth9_UnpaidCalls.TabIndex = 557;
            this.Booth9_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth9_Name
            // 
            this.Booth9_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth9_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth9_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth9_Name.Name = "Booth9_Name";
            this.Booth9_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth9_Name.TabIndex = 550;
            // 
            // Booth1_Name
            // 
            this.Booth1_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth1_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth1_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth1_Name.Name = "Booth1_Name";
            this.Booth1_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth1_Name.TabIndex = 456;
            // 
            // Booth8_UnpaidCalls
            // 
            this.Booth8_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth8_UnpaidCalls.Location = new System.Drawing.Point(2, 45);
            this.Booth8_UnpaidCalls.Name = "Booth8_UnpaidCalls";
            this.Booth8_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth8_UnpaidCalls.TabIndex = 527;
            this.Booth8_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth8_Name
            // 
            this.Booth8_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth8_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth8_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth8_Name.Name = "Booth8_Name";
            this.Booth8_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth8_Name.TabIndex = 499;
            // 
            // Booth8_CallHistory
            // 
            this.Booth8_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth8_CallHistory.Location = new System.Drawing.Point(2, 138);
            this.Booth8_CallHistory.Name = "Booth8_CallHistory";
            this.Booth8_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth8_CallHistory.TabIndex = 500;
            // 
            // Booth7_CallHistory
            // 
            this.Booth7_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth7_CallHistory.Location = new System.Drawing.Point(2, 136);
            this.Booth7_CallHistory.Name = "Booth7_CallHistory";
            this.Booth7_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth7_CallHistory.TabIndex = 494;
            // 
            // Booth7_Name
            // 
            this.Booth7_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth7_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth7_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth7_Name.Name = "Booth7_Name";
            this.Booth7_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth7_Name.TabIndex = 493;
            // 
            // Booth6_CallHistory
            // 
            this.Booth6_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth6_CallHistory.Location = new System.Drawing.Point(1, 137);
            this.Booth6_CallHistory.Name = "Booth6_CallHistory";
            this.Booth6_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth6_CallHistory.TabIndex = 488;
            // 
            // Booth6_Name
            // 
            this.Booth6_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth6_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth6_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth6_Name.Name = "Booth6_Name";
            this.Booth6_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth6_Name.TabIndex = 487;
            // 
            // Booth2_Name
            // 
            this.Booth2_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth2_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth2_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth2_Name.Name = "Booth2_Name";
            this.Booth2_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth2_Name.TabIndex = 462;
            // 
            // Booth4_CallHistory
            // 
            this.Booth4_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth4_CallHistory.Location = new System.Drawing.Point(3, 137);
            this.Booth4_CallHistory.Name = "Booth4_CallHistory";
            this.Booth4_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth4_CallHistory.TabIndex = 476;
            // 
            // Booth5_CallHistory
            // 
            this.Booth5_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth5_CallHistory.Location = new System.Drawing.Point(3, 137);
            this.Booth5_CallHistory.Name = "Booth5_CallHistory";
            this.Booth5_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth5_CallHistory.TabIndex = 482;
            // 
            // Booth5_Name
            // 
            this.Booth5_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth5_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth5_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth5_Name.Name = "Booth5_Name";
            this.Booth5_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth5_Name.TabIndex = 481;
            // 
            // Booth4_Name
            // 
            this.Booth4_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth4_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth4_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth4_Name.Name = "Booth4_Name";
            this.Booth4_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth4_Name.TabIndex = 475;
            // 
            // Booth3_Name
            // 
            this.Booth3_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth3_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth3_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth3_Name.Name = "Booth3_Name";
            this.Booth3_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth3_Name.TabIndex = 469;
            // 
            // Booth3_CallHistory
            // 
            this.Booth3_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth3_CallHistory.Location = new System.Drawing.Point(4, 136);
            this.Booth3_CallHistory.Name = "Booth3_CallHistory";
            this.Booth3_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth3_CallHistory.TabIndex = 470;
            // 
            // Booth2_CallHistory
            // 
            this.Booth2_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth2_CallHistory.Location = new System.Drawing.Point(4, 137);
            this.Booth2_CallHistory.Name = "Booth2_CallHistory";
            this.Booth2_CallHistory.Size = new System.Drawing.Size(147, 71);
            this.Booth2_CallHistory.TabIndex = 463;
            // 
            // Booth2_UnpaidCalls
            // 
            this.Booth2_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth2_UnpaidCalls.Location = new System.Drawing.Point(3, 45);
            this.Booth2_UnpaidCalls.Name = "Booth2_UnpaidCalls";
            this.Booth2_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth2_UnpaidCalls.TabIndex = 521;
            this.Booth2_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth1_UnpaidCalls
            // 
            this.Booth1_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth1_UnpaidCalls.Location = new System.Drawing.Point(1, 45);
            this.Booth1_UnpaidCalls.Name = "Booth1_UnpaidCalls";
            this.Booth1_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth1_UnpaidCalls.TabIndex = 520;
            this.Booth1_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth7_UnpaidCalls
            // 
            this.Booth7_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth7_UnpaidCalls.Location = new System.Drawing.Point(3, 45);
            this.Booth7_UnpaidCalls.Name = "Booth7_UnpaidCalls";
            this.Booth7_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth7_UnpaidCalls.TabIndex = 526;
            this.Booth7_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth4_UnpaidCalls
            // 
            this.Booth4_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth4_UnpaidCalls.Location = new System.Drawing.Point(1, 45);
            this.Booth4_UnpaidCalls.Name = "Booth4_UnpaidCalls";
            this.Booth4_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth4_UnpaidCalls.TabIndex = 523;
            this.Booth4_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth3_UnpaidCalls
            // 
            this.Booth3_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth3_UnpaidCalls.Location = new System.Drawing.Point(2, 45);
            this.Booth3_UnpaidCalls.Name = "Booth3_UnpaidCalls";
            this.Booth3_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth3_UnpaidCalls.TabIndex = 522;
        }
    }
}
