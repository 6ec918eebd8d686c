/*
 * Sets the layout of booth tab pages and connects their click, hover and tab-enter handlers.
 */
using System;
using System.Windows.Forms;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        /// <summary>
        /// For booths 13 and 14, every piece of the Clear Booth image on every tab uses that
        /// booth's single set of click and hover handlers.
        /// </summary>
        private void InitializeComponentPart11()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SynoLor.AVB24));
            this.lblRate14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblRate14.ForeColor = System.Drawing.Color.Black;
            this.lblRate14.Location = new System.Drawing.Point(80, 104);
            this.lblRate14.Name = "lblRate14";
            this.lblRate14.Size = new System.Drawing.Size(67, 29);
            this.lblRate14.TabIndex = 544;
            this.lblRate14.Text = "0.00";
            this.lblRate14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageI14
            // 
            this.tabPageI14.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI14.Controls.Add(this.BC14_1_Mid);
            this.tabPageI14.Controls.Add(this.lbli42);
            this.tabPageI14.Controls.Add(this.lbli41);
            this.tabPageI14.Controls.Add(this.lbli40);
            this.tabPageI14.Controls.Add(this.lblSerfingAmount14);
            this.tabPageI14.Controls.Add(this.lblSerfingTime14);
            this.tabPageI14.Controls.Add(this.labelT14);
            this.tabPageI14.Controls.Add(this.labelC14);
            this.tabPageI14.Controls.Add(this.btnStop14);
            this.tabPageI14.Controls.Add(this.btnStart14);
            this.tabPageI14.Controls.Add(this.lblDataTimer14);
            this.tabPageI14.Controls.Add(this.lblType14);
            this.tabPageI14.Controls.Add(this.lblBooth14Name);
            this.tabPageI14.Controls.Add(this.lblUser14);
            this.tabPageI14.Controls.Add(this.BC14_1_END);
            this.tabPageI14.Controls.Add(this.BC14_1_Starter);
            this.tabPageI14.Location = new System.Drawing.Point(4, 23);
            this.tabPageI14.Name = "tabPageI14";
            this.tabPageI14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI14.Size = new System.Drawing.Size(154, 251);
            this.tabPageI14.TabIndex = 1;
            this.tabPageI14.Text = "Internet";
            this.tabPageI14.Enter += new System.EventHandler(this.tab14Net_Enter);
            // 
            // BC14_1_Mid
            // 
            this.BC14_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BC14_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC14_1_Mid.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC14_1_Mid.Image")));
            this.BC14_1_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC14_1_Mid.Name = "BC14_1_Mid";
            this.BC14_1_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC14_1_Mid.TabIndex = 845;
            this.BC14_1_Mid.Text = "Clear Booth";
            this.BC14_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC14_1_Mid.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_1_Mid.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_1_Mid.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // lbli42
            // 
            this.lbli42.AutoSize = true;
            this.lbli42.BackColor = System.Drawing.Color.DeepPink;
            this.lbli42.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbli42.ForeColor = System.Drawing.Color.Lavender;
            this.lbli42.Location = new System.Drawing.Point(142, 222);
            this.lbli42.Margin = new System.Windows.Forms.Padding(0);
            this.lbli42.Name = "lbli42";
            this.lbli42.Size = new System.Drawing.Size(6, 7);
            this.lbli42.TabIndex = 848;
            this.lbli42.Text = "-";
            this.lbli42.Visible = false;
            // 
            // lbli41
            // 
            this.lbli41.AutoSize = true;
            this.lbli41.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli41.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbli41.ForeColor = System.Drawing.Color.Lavender;
            this.lbli41.Location = new System.Drawing.Point(133, 222);
            this.lbli41.Margin = new System.Windows.Forms.Padding(0);
            this.lbli41.Name = "lbli41";
            this.lbli41.Size = new System.Drawing.Size(6, 7);
            this.lbli41.TabIndex = 847;
            this.lbli41.Text = "-";
            this.lbli41.Visible = false;
            // 
            // lbli40
            // 
            this.lbli40.AutoSize = true;
            this.lbli40.BackColor = System.Drawing.Color.LightPink;
            this.lbli40.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbli40.ForeColor = System.Drawing.Color.Lavender;
            this.lbli40.Location = new System.Drawing.Point(124, 222);
            this.lbli40.Margin = new System.Windows.Forms.Padding(0);
            this.lbli40.Name = "lbli40";
            this.lbli40.Size = new System.Drawing.Size(6, 7);
            this.lbli40.TabIndex = 846;
            this.lbli40.Text = "-";
            this.lbli40.Visible = false;
            // 
            // lblSerfingAmount14
            // 
            this.lblSerfingAmount14.AutoSize = true;
            this.lblSerfingAmount14.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSerfingAmount14.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount14.Location = new System.Drawing.Point(67, 188);
            this.lblSerfingAmount14.Name = "lblSerfingAmount14";
            this.lblSerfingAmount14.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount14.TabIndex = 839;
            this.lblSerfingAmount14.Text = " 0.00";
            // 
            // lblSerfingTime14
            // 
            this.lblSerfingTime14.AutoSize = true;
            this.lblSerfingTime14.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSerfingTime14.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime14.Location = new System.Drawing.Point(46, 164);
            this.lblSerfingTime14.Name = "lblSerfingTime14";
            this.lblSerfingTime14.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime14.TabIndex = 838;
            this.lblSerfingTime14.Text = " 00:00:00";
            // 
            // labelT14
            // 
            this.labelT14.AutoSize = true;
            this.labelT14.BackColor = System.Drawing.Color.Transparent;
            this.labelT14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelT14.ForeColor = System.Drawing.Color.Black;
            this.labelT14.Location = new System.Drawing.Point(6, 164);
            this.labelT14.Name = "labelT14";
            this.labelT14.Size = new System.Drawing.Size(47, 13);
            this.labelT14.TabIndex = 837;
            this.labelT14.Text = "Time: ";
            // 
            // labelC14
            // 
            this.labelC14.AutoSize = true;
            this.labelC14.BackColor = System.Drawing.Color.Transparent;
            this.labelC14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelC14.ForeColor = System.Drawing.Color.Black;
            this.labelC14.Location = new System.Drawing.Point(6, 188);
            this.labelC14.Name = "labelC14";
            this.labelC14.Size = new System.Drawing.Size(68, 13);
            this.labelC14.TabIndex = 836;
            this.labelC14.Text = "Charges: ";
            // 
            // btnStop14
            // 
            this.btnStop14.Enabled = false;
            this.btnStop14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnStop14.Location = new System.Drawing.Point(79, 111);
            this.btnStop14.Name = "btnStop14";
            this.btnStop14.Size = new System.Drawing.Size(52, 23);
            this.btnStop14.TabIndex = 835;
            this.btnStop14.Text = "Stop";
            this.btnStop14.UseVisualStyleBackColor = true;
            this.btnStop14.Click += new System.EventHandler(this.btnStop14_Click);
            // 
            // btnStart14
            // 
            this.btnStart14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnStart14.Location = new System.Drawing.Point(23, 111);
            this.btnStart14.Name = "btnStart14";
            this.btnStart14.Size = new System.Drawing.Size(53, 23);
            this.btnStart14.TabIndex = 834;
            this.btnStart14.Text = "Start";
            this.btnStart14.UseVisualStyleBackColor = true;
            this.btnStart14.Click += new System.EventHandler(this.btnStart14_Click);
            // 
            // lblDataTimer14
            // 
            this.lblDataTimer14.BackColor = System.Drawing.Color.White;
            this.lblDataTimer14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDataTimer14.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer14.Location = new System.Drawing.Point(30, 72);
            this.lblDataTimer14.Name = "lblDataTimer14";
            this.lblDataTimer14.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer14.TabIndex = 833;
            this.lblDataTimer14.Text = "00:00:00";
            this.lblDataTimer14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType14
            // 
            this.lblType14.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType14.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblType14.ForeColor = System.Drawing.Color.White;
            this.lblType14.Location = new System.Drawing.Point(83, 25);
            this.lblType14.Name = "lblType14";
            this.lblType14.Size = new System.Drawing.Size(66, 17);
            this.lblType14.TabIndex = 832;
            this.lblType14.Text = "Postpaid";
            this.lblType14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth14Name
            // 
            this.lblBooth14Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth14Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth14Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBooth14Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth14Name.Location = new System.Drawing.Point(83, 4);
            this.lblBooth14Name.Name = "lblBooth14Name";
            this.lblBooth14Name.Size = new System.Drawing.Size(66, 17);
            this.lblBooth14Name.TabIndex = 831;
            this.lblBooth14Name.Text = "Booth 14";
            this.lblBooth14Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser14
            // 
            this.lblUser14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUser14.ForeColor = System.Drawing.Color.Black;
            this.lblUser14.Location = new System.Drawing.Point(1, 3);
            this.lblUser14.Name = "lblUser14";
            this.lblUser14.Size = new System.Drawing.Size(79, 18);
            this.lblUser14.TabIndex = 830;
            // 
            // BC14_1_END
            // 
            this.BC14_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_1_END.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC14_1_END.Image")));
            this.BC14_1_END.Location = new System.Drawing.Point(110, 212);
            this.BC14_1_END.Name = "BC14_1_END";
            this.BC14_1_END.Size = new System.Drawing.Size(10, 31);
            this.BC14_1_END.TabIndex = 844;
            this.BC14_1_END.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_1_END.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_1_END.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // BC14_1_Starter
            // 
            this.BC14_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_1_Starter.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC14_1_Starter.Image")));
            this.BC14_1_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC14_1_Starter.Name = "BC14_1_Starter";
            this.BC14_1_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC14_1_Starter.TabIndex = 843;
            this.BC14_1_Starter.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_1_Starter.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_1_Starter.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // tabPageO14
            // 
            this.tabPageO14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO14.Controls.Add(this.BC14_MidO);
            this.tabPageO14.Controls.Add(this.buttonO14);
            this.tabPageO14.Controls.Add(this.lblo42);
            this.tabPageO14.Controls.Add(this.lblo41);
            this.tabPageO14.Controls.Add(this.lblo40);
            this.tabPageO14.Controls.Add(this.lblsum14);
            this.tabPageO14.Controls.Add(this.labelUO14);
            this.tabPageO14.Controls.Add(this.lblBooth14O);
            this.tabPageO14.Controls.Add(this.lblOUser14);
            this.tabPageO14.Controls.Add(this.BC14_StarterO);
            this.tabPageO14.Controls.Add(this.BC14_ENDO);
            this.tabPageO14.Location = new System.Drawing.Point(4, 23);
            this.tabPageO14.Name = "tabPageO14";
            this.tabPageO14.Size = new System.Drawing.Size(154, 251);
            this.tabPageO14.TabIndex = 4;
            this.tabPageO14.Text = "Others";
            this.tabPageO14.UseVisualStyleBackColor = true;
            this.tabPageO14.Enter += new System.EventHandler(this.tabPage16_Enter);
            // 
            // BC14_MidO
            // 
            this.BC14_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BC14_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC14_MidO.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC14_MidO.Image")));
            this.BC14_MidO.Location = new System.Drawing.Point(34, 212);
            this.BC14_MidO.Name = "BC14_MidO";
            this.BC14_MidO.Size = new System.Drawing.Size(83, 31);
            this.BC14_MidO.TabIndex = 853;
            this.BC14_MidO.Text = "Clear Booth";
            this.BC14_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC14_MidO.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_MidO.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_MidO.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // buttonO14
            // 
            this.buttonO14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonO14.Location = new System.Drawing.Point(31, 120);
            this.buttonO14.Name = "buttonO14";
            this.buttonO14.Size = new System.Drawing.Size(93, 35);
            this.buttonO14.TabIndex = 860;
            this.buttonO14.Text = "Manage Order";
            this.buttonO14.UseVisualStyleBackColor = true;
            this.buttonO14.Click += new System.EventHandler(this.btnOrder14_Click);
            // 
            // lblo42
            // 
            this.lblo42.AutoSize = true;
            this.lblo42.BackColor = System.Drawing.Color.DeepPink;
            this.lblo42.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblo42.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo42.Location = new System.Drawing.Point(142, 222);
            this.lblo42.Margin = new System.Windows.Forms.Padding(0);
            this.lblo42.Name = "lblo42";
            this.lblo42.Size = new System.Drawing.Size(6, 7);
            this.lblo42.TabIndex = 856;
            this.lblo42.Text = "-";
            this.lblo42.Visible = false;
            // 
            // lblo41
            // 
            this.lblo41.AutoSize = true;
            this.lblo41.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo41.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblo41.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo41.Location = new System.Drawing.Point(133, 222);
            this.lblo41.Margin = new System.Windows.Forms.Padding(0);
            this.lblo41.Name = "lblo41";
            this.lblo41.Size = new System.Drawing.Size(6, 7);
            this.lblo41.TabIndex = 855;
            this.lblo41.Text = "-";
            this.lblo41.Visible = false;
            // 
            // lblo40
            // 
            this.lblo40.AutoSize = true;
            this.lblo40.BackColor = System.Drawing.Color.LightPink;
            this.lblo40.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblo40.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo40.Location = new System.Drawing.Point(124, 222);
            this.lblo40.Margin = new System.Windows.Forms.Padding(0);
            this.lblo40.Name = "lblo40";
            this.lblo40.Size = new System.Drawing.Size(6, 7);
            this.lblo40.TabIndex = 854;
            this.lblo40.Text = "-";
            this.lblo40.Visible = false;
            // 
            // lblsum14
            // 
            this.lblsum14.AutoSize = true;
            this.lblsum14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblsum14.Location = new System.Drawing.Point(99, 82);
            this.lblsum14.Name = "lblsum14";
            this.lblsum14.Size = new System.Drawing.Size(32, 13);
            this.lblsum14.TabIndex = 850;
            this.lblsum14.Text = "0.00";
            // 
            // labelUO14
            // 
            this.labelUO14.AutoSize = true;
            this.labelUO14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelUO14.Location = new System.Drawing.Point(11, 82);
            this.labelUO14.Name = "labelUO14";
            this.labelUO14.Size = new System.Drawing.Size(92, 13);
            this.labelUO14.TabIndex = 849;
            this.labelUO14.Text = "Unpaid Orders:";
            // 
            // lblBooth14O
            // 
            this.lblBooth14O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth14O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth14O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBooth14O.ForeColor = System.Drawing.Color.White;
            this.lblBooth14O.Location = new System.Drawing.Point(83, 4);
            this.lblBooth14O.Name = "lblBooth14O";
            this.lblBooth14O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth14O.TabIndex = 846;
            this.lblBooth14O.Text = "Booth 14";
            this.lblBooth14O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser14
            // 
            this.lblOUser14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOUser14.ForeColor = System.Drawing.Color.Black;
            this.lblOUser14.Location = new System.Drawing.Point(2, 4);
            this.lblOUser14.Name = "lblOUser14";
            this.lblOUser14.Size = new System.Drawing.Size(79, 18);
            this.lblOUser14.TabIndex = 845;
            // 
            // BC14_StarterO
            // 
            this.BC14_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_StarterO.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC14_StarterO.Image")));
            this.BC14_StarterO.Location = new System.Drawing.Point(28, 212);
            this.BC14_StarterO.Name = "BC14_StarterO";
            this.BC14_StarterO.Size = new System.Drawing.Size(11, 31);
            this.BC14_StarterO.TabIndex = 851;
            this.BC14_StarterO.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_StarterO.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_StarterO.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // BC14_ENDO
            // 
            this.BC14_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_ENDO.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC14_ENDO.Image")));
            this.BC14_ENDO.Location = new System.Drawing.Point(110, 212);
            this.BC14_ENDO.Name = "BC14_ENDO";
            this.BC14_ENDO.Size = new System.Drawing.Size(10, 31);
            this.BC14_ENDO.TabIndex = 852;
            this.BC14_ENDO.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_ENDO.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_ENDO.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // BoothControl13
            // 
            this.BoothControl13.Controls.Add(this.tab13Call);
            this.BoothControl13.Controls.Add(this.tabPageI13);
            this.BoothControl13.Controls.Add(this.tabPageO13);
            this.BoothControl13.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl13.Location = new System.Drawing.Point(10, 578);
            this.BoothControl13.Name = "BoothControl13";
            this.BoothControl13.SelectedIndex = 0;
            this.BoothControl13.Size = new System.Drawing.Size(162, 278);
            this.BoothControl13.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl13.TabIndex = 810;
            // 
            // tab13Call
            // 
            this.tab13Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab13Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab13Call.Controls.Add(this.BC13_Mid);
            this.tab13Call.Controls.Add(this.lblc39);
            this.tab13Call.Controls.Add(this.lblc38);
            this.tab13Call.Controls.Add(this.lblc37);
            this.tab13Call.Controls.Add(this.lblBooth13Type);
            this.tab13Call.Controls.Add(this.lblCharges13);
            this.tab13Call.Controls.Add(this.lblBooth13Balance);
            this.tab13Call.Controls.Add(this.Booth13_Name);
            this.tab13Call.Controls.Add(this.Booth13_UnpaidCalls);
            this.tab13Call.Controls.Add(this.Booth13_CallHistory);
            this.tab13Call.Controls.Add(this.BC13_END);
            this.tab13Call.Controls.Add(this.BC13_Starter);
            this.tab13Call.Controls.Add(this.lblBooth13);
            this.tab13Call.Controls.Add(this.lblTimer13);
            this.tab13Call.Controls.Add(this.lblBooth13_Heading);
            this.tab13Call.Controls.Add(this.lblRate13);
            this.tab13Call.Controls.Add(this.lblBlncMsg13);
            this.tab13Call.Location = new System.Drawing.Point(4, 23);
            this.tab13Call.Name = "tab13Call";
            this.tab13Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab13Call.Size = new System.Drawing.Size(154, 251);
            this.tab13Call.TabIndex = 0;
            this.tab13Call.Text = "Calls";
            this.tab13Call.Enter += new System.EventHandler(this.tab13Call_Enter);
            // 
            // BC13_Mid
            // 
            this.BC13_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BC13_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC13_Mid.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC13_Mid.Image")));
            this.BC13_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC13_Mid.Name = "BC13_Mid";
            this.BC13_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC13_Mid.TabIndex = 473;
            this.BC13_Mid.Text = "Clear Booth";
            this.BC13_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC13_Mid.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_Mid.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_Mid.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // lblc39
            // 
            this.lblc39.AutoSize = true;
            this.lblc39.BackColor = System.Drawing.Color.DeepPink;
            this.lblc39.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblc39.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc39.Location = new System.Drawing.Point(142, 222);
            this.lblc39.Margin = new System.Windows.Forms.Padding(0);
            this.lblc39.Name = "lblc39";
            this.lblc39.Size = new System.Drawing.Size(6, 7);
            this.lblc39.TabIndex = 815;
            this.lblc39.Text = "-";
            this.lblc39.Visible = false;
            // 
            // lblc38
            // 
            this.lblc38.AutoSize = true;
            this.lblc38.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc38.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblc38.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc38.Location = new System.Drawing.Point(133, 222);
            this.lblc38.Margin = new System.Windows.Forms.Padding(0);
            this.lblc38.Name = "lblc38";
            this.lblc38.Size = new System.Drawing.Size(6, 7);
            this.lblc38.TabIndex = 814;
            this.lblc38.Text = "-";
            this.lblc38.Visible = false;
            // 
            // lblc37
            // 
            this.lblc37.AutoSize = true;
            this.lblc37.BackColor = System.Drawing.Color.LightPink;
            this.lblc37.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblc37.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc37.Location = new System.Drawing.Point(124, 222);
            this.lblc37.Margin = new System.Windows.Forms.Padding(0);
            this.lblc37.Name = "lblc37";
            this.lblc37.Size = new System.Drawing.Size(6, 7);
            this.lblc37.TabIndex = 813;
            this.lblc37.Text = "-";
            this.lblc37.Visible = false;
            // 
            // lblBooth13Type
            // 
            this.lblBooth13Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth13Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBooth13Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth13Type.Location = new System.Drawing.Point(83, 25);
            this.lblBooth13Type.Name = "lblBooth13Type";
            this.lblBooth13Type.Size = new System.Drawing.Size(66, 17);
            this.lblBooth13Type.TabIndex = 743;
            this.lblBooth13Type.Text = "label3";
            this.lblBooth13Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges13
            // 
            this.lblCharges13.AutoSize = true;
            this.lblCharges13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCharges13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges13.Location = new System.Drawing.Point(1, 86);
            this.lblCharges13.Name = "lblCharges13";
            this.lblCharges13.Size = new System.Drawing.Size(0, 13);
            this.lblCharges13.TabIndex = 812;
            // 
            // lblBooth13Balance
            // 
            this.lblBooth13Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth13Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBooth13Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth13Balance.Location = new System.Drawing.Point(83, 46);
            this.lblBooth13Balance.Name = "lblBooth13Balance";
            this.lblBooth13Balance.Size = new System.Drawing.Size(66, 17);
            this.lblBooth13Balance.TabIndex = 744;
            this.lblBooth13Balance.Text = "label8";
            this.lblBooth13Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth13Balance.Click += new System.EventHandler(this.lblBooth13Balance_Click);
            // 
            // Booth13_Name
            // 
            this.Booth13_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.Booth13_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth13_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth13_Name.Name = "Booth13_Name";
            this.Booth13_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth13_Name.TabIndex = 469;
            // 
            // Booth13_UnpaidCalls
            // 
            this.Booth13_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Booth13_UnpaidCalls.Location = new System.Drawing.Point(2, 45);
            this.Booth13_UnpaidCalls.Name = "Booth13_UnpaidCalls";
            this.Booth13_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth13_UnpaidCalls.TabIndex = 522;
            this.Booth13_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth13_CallHistory
            // 
            this.Booth13_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.Booth13_CallHistory.Location = new System.Drawing.Point(4, 136);
            this.Booth13_CallHistory.Name = "Booth13_CallHistory";
            this.Booth13_CallHistory.Size = new System.Drawing.Size(147, 66);
            this.Booth13_CallHistory.TabIndex = 470;
            // 
            // BC13_END
            // 
            this.BC13_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_END.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC13_END.Image")));
            this.BC13_END.Location = new System.Drawing.Point(110, 212);
            this.BC13_END.Name = "BC13_END";
            this.BC13_END.Size = new System.Drawing.Size(10, 31);
            this.BC13_END.TabIndex = 472;
            this.BC13_END.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_END.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_END.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BC13_Starter
            // 
            this.BC13_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_Starter.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC13_Starter.Image")));
            this.BC13_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC13_Starter.Name = "BC13_Starter";
            this.BC13_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC13_Starter.TabIndex = 471;
            this.BC13_Starter.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_Starter.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_Starter.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // lblBooth13
            // 
            this.lblBooth13.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBooth13.ForeColor = System.Drawing.Color.White;
            this.lblBooth13.Location = new System.Drawing.Point(83, 4);
            this.lblBooth13.Name = "lblBooth13";
            this.lblBooth13.Size = new System.Drawing.Size(66, 17);
            this.lblBooth13.TabIndex = 506;
            this.lblBooth13.Text = "Booth 13";
            this.lblBooth13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer13
            // 
            this.lblTimer13.BackColor = System.Drawing.Color.White;
            this.lblTimer13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblTimer13.ForeColor = System.Drawing.Color.Black;
            this.lblTimer13.Location = new System.Drawing.Point(5, 104);
            this.lblTimer13.Name = "lblTimer13";
            this.lblTimer13.Size = new System.Drawing.Size(67, 29);
            this.lblTimer13.TabIndex = 514;
            this.lblTimer13.Text = "00:00:00";
            this.lblTimer13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth13_Heading
            // 
            this.lblBooth13_Heading.AutoSize = true;
            this.lblBooth13_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth13_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth13_Heading.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("lblBooth13_Heading.Image")));
            this.lblBooth13_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth13_Heading.Name = "lblBooth13_Heading";
            this.lblBooth13_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth13_Heading.TabIndex = 530;
            this.lblBooth13_Heading.Click += new System.EventHandler(this.lblBooth13_Heading_Click);
            // 
            // lblRate13
            // 
            this.lblRate13.BackColor = System.Drawing.Color.White;
            this.lblRate13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblRate13.ForeColor = System.Drawing.Color.Black;
            this.lblRate13.Location = new System.Drawing.Point(79, 104);
            this.lblRate13.Name = "lblRate13";
            this.lblRate13.Size = new System.Drawing.Size(67, 29);
            this.lblRate13.TabIndex = 543;
            this.lblRate13.Text = "0.00";
            this.lblRate13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBlncMsg13
            // 
            this.lblBlncMsg13.AutoSize = true;
            this.lblBlncMsg13.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBlncMsg13.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg13.Location = new System.Drawing.Point(8, 194);
            this.lblBlncMsg13.Name = "lblBlncMsg13";
            this.lblBlncMsg13.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg13.TabIndex = 765;
            this.lblBlncMsg13.Text = "label4";
            this.lblBlncMsg13.Visible = false;
            // 
            // tabPageI13
            // 
            this.tabPageI13.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tabPageI13.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI13.Controls.Add(this.BC13_1_Mid);
            this.tabPageI13.Controls.Add(this.lbli39);
            this.tabPageI13.Controls.Add(this.lbli38);
            this.tabPageI13.Controls.Add(this.lbli37);
            this.tabPageI13.Controls.Add(this.lblSerfingAmount13);
            this.tabPageI13.Controls.Add(this.lblSerfingTime13);
            this.tabPageI13.Controls.Add(this.labelT13);
            this.tabPageI13.Controls.Add(this.labelC13);
            this.tabPageI13.Controls.Add(this.btnStop13);
            this.tabPageI13.Controls.Add(this.btnStart13);
            this.tabPageI13.Controls.Add(this.lblDataTimer13);
            this.tabPageI13.Controls.Add(this.lblType13);
            this.tabPageI13.Controls.Add(this.lblBooth13Name);
            this.tabPageI13.Controls.Add(this.lblUser13);
            this.tabPageI13.Controls.Add(this.BC13_1_END);
            this.tabPageI13.Controls.Add(this.BC13_1_Starter);
            this.tabPageI13.Location = new System.Drawing.Point(4, 23);
            this.tabPageI13.Name = "tabPageI13";
            this.tabPageI13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI13.Size = new System.Drawing.Size(154, 251);
            this.tabPageI13.TabIndex = 1;
            this.tabPageI13.Text = "Internet";
            this.tabPageI13.Enter += new System.EventHandler(this.tab13Net_Enter);
            // 
            // BC13_1_Mid
            // 
            this.BC13_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BC13_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC13_1_Mid.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC13_1_Mid.Image")));
            this.BC13_1_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC13_1_Mid.Name = "BC13_1_Mid";
            this.BC13_1_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC13_1_Mid.TabIndex = 845;
            this.BC13_1_Mid.Text = "Clear Booth";
            this.BC13_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC13_1_Mid.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_1_Mid.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_1_Mid.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // lbli39
            // 
            this.lbli39.AutoSize = true;
            this.lbli39.BackColor = System.Drawing.Color.DeepPink;
            this.lbli39.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbli39.ForeColor = System.Drawing.Color.Lavender;
            this.lbli39.Location = new System.Drawing.Point(142, 222);
            this.lbli39.Margin = new System.Windows.Forms.Padding(0);
            this.lbli39.Name = "lbli39";
            this.lbli39.Size = new System.Drawing.Size(6, 7);
            this.lbli39.TabIndex = 848;
            this.lbli39.Text = "-";
            this.lbli39.Visible = false;
            // 
            // lbli38
            // 
            this.lbli38.AutoSize = true;
            this.lbli38.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli38.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbli38.ForeColor = System.Drawing.Color.Lavender;
            this.lbli38.Location = new System.Drawing.Point(133, 222);
            this.lbli38.Margin = new System.Windows.Forms.Padding(0);
            this.lbli38.Name = "lbli38";
            this.lbli38.Size = new System.Drawing.Size(6, 7);
            this.lbli38.TabIndex = 847;
            this.lbli38.Text = "-";
            this.lbli38.Visible = false;
            // 
            // lbli37
            // 
            this.lbli37.AutoSize = true;
            this.lbli37.BackColor = System.Drawing.Color.LightPink;
            this.lbli37.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lbli37.ForeColor = System.Drawing.Color.Lavender;
            this.lbli37.Location = new System.Drawing.Point(124, 222);
            this.lbli37.Margin = new System.Windows.Forms.Padding(0);
            this.lbli37.Name = "lbli37";
            this.lbli37.Size = new System.Drawing.Size(6, 7);
            this.lbli37.TabIndex = 846;
            this.lbli37.Text = "-";
            this.lbli37.Visible = false;
            // 
            // lblSerfingAmount13
            // 
            this.lblSerfingAmount13.AutoSize = true;
            this.lblSerfingAmount13.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSerfingAmount13.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount13.Location = new System.Drawing.Point(67, 188);
            this.lblSerfingAmount13.Name = "lblSerfingAmount13";
            this.lblSerfingAmount13.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount13.TabIndex = 839;
            this.lblSerfingAmount13.Text = " 0.00";
            // 
            // lblSerfingTime13
            // 
            this.lblSerfingTime13.AutoSize = true;
            this.lblSerfingTime13.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblSerfingTime13.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime13.Location = new System.Drawing.Point(46, 164);
            this.lblSerfingTime13.Name = "lblSerfingTime13";
            this.lblSerfingTime13.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime13.TabIndex = 838;
            this.lblSerfingTime13.Text = " 00:00:00";
            // 
            // labelT13
            // 
            this.labelT13.AutoSize = true;
            this.labelT13.BackColor = System.Drawing.Color.Transparent;
            this.labelT13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelT13.ForeColor = System.Drawing.Color.Black;
            this.labelT13.Location = new System.Drawing.Point(6, 164);
            this.labelT13.Name = "labelT13";
            this.labelT13.Size = new System.Drawing.Size(47, 13);
            this.labelT13.TabIndex = 837;
            this.labelT13.Text = "Time: ";
            // 
            // labelC13
            // 
            this.labelC13.AutoSize = true;
            this.labelC13.BackColor = System.Drawing.Color.Transparent;
            this.labelC13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelC13.ForeColor = System.Drawing.Color.Black;
            this.labelC13.Location = new System.Drawing.Point(6, 188);
            this.labelC13.Name = "labelC13";
            this.labelC13.Size = new System.Drawing.Size(68, 13);
            this.labelC13.TabIndex = 836;
            this.labelC13.Text = "Charges: ";
            // 
            // btnStop13
            // 
            this.btnStop13.Enabled = false;
            this.btnStop13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnStop13.Location = new System.Drawing.Point(79, 111);
            this.btnStop13.Name = "btnStop13";
            this.btnStop13.Size = new System.Drawing.Size(52, 23);
            this.btnStop13.TabIndex = 835;
            this.btnStop13.Text = "Stop";
            this.btnStop13.UseVisualStyleBackColor = true;
            this.btnStop13.Click += new System.EventHandler(this.btnStop13_Click);
            // 
            // btnStart13
            // 
            this.btnStart13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnStart13.Location = new System.Drawing.Point(23, 111);
            this.btnStart13.Name = "btnStart13";
            this.btnStart13.Size = new System.Drawing.Size(53, 23);
            this.btnStart13.TabIndex = 834;
            this.btnStart13.Text = "Start";
            this.btnStart13.UseVisualStyleBackColor = true;
            this.btnStart13.Click += new System.EventHandler(this.btnStart13_Click);
            // 
            // lblDataTimer13
            // 
            this.lblDataTimer13.BackColor = System.Drawing.Color.White;
            this.lblDataTimer13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDataTimer13.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer13.Location = new System.Drawing.Point(30, 72);
            this.lblDataTimer13.Name = "lblDataTimer13";
            this.lblDataTimer13.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer13.TabIndex = 833;
            this.lblDataTimer13.Text = "00:00:00";
            this.lblDataTimer13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType13
            // 
            this.lblType13.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType13.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblType13.ForeColor = System.Drawing.Color.White;
            this.lblType13.Location = new System.Drawing.Point(83, 25);
            this.lblType13.Name = "lblType13";
            this.lblType13.Size = new System.Drawing.Size(66, 17);
            this.lblType13.TabIndex = 832;
            this.lblType13.Text = "Postpaid";
            this.lblType13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth13Name
            // 
            this.lblBooth13Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth13Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBooth13Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth13Name.Location = new System.Drawing.Point(83, 4);
            this.lblBooth13Name.Name = "lblBooth13Name";
            this.lblBooth13Name.Size = new System.Drawing.Size(66, 17);
            this.lblBooth13Name.TabIndex = 831;
            this.lblBooth13Name.Text = "Booth 13";
            this.lblBooth13Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser13
            // 
            this.lblUser13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblUser13.ForeColor = System.Drawing.Color.Black;
            this.lblUser13.Location = new System.Drawing.Point(1, 3);
            this.lblUser13.Name = "lblUser13";
            this.lblUser13.Size = new System.Drawing.Size(79, 18);
            this.lblUser13.TabIndex = 830;
            // 
            // BC13_1_END
            // 
            this.BC13_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_1_END.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC13_1_END.Image")));
            this.BC13_1_END.Location = new System.Drawing.Point(110, 212);
            this.BC13_1_END.Name = "BC13_1_END";
            this.BC13_1_END.Size = new System.Drawing.Size(10, 31);
            this.BC13_1_END.TabIndex = 844;
            this.BC13_1_END.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_1_END.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_1_END.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BC13_1_Starter
            // 
            this.BC13_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_1_Starter.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC13_1_Starter.Image")));
            this.BC13_1_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC13_1_Starter.Name = "BC13_1_Starter";
            this.BC13_1_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC13_1_Starter.TabIndex = 843;
            this.BC13_1_Starter.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_1_Starter.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_1_Starter.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // tabPageO13
            // 
            this.tabPageO13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO13.Controls.Add(this.BC13_MidO);
            this.tabPageO13.Controls.Add(this.buttonO13);
            this.tabPageO13.Controls.Add(this.lblo39);
            this.tabPageO13.Controls.Add(this.lblo38);
            this.tabPageO13.Controls.Add(this.lblo37);
            this.tabPageO13.Controls.Add(this.lblsum13);
            this.tabPageO13.Controls.Add(this.labelUO13);
            this.tabPageO13.Controls.Add(this.lblBooth13O);
            this.tabPageO13.Controls.Add(this.lblOUser13);
            this.tabPageO13.Controls.Add(this.BC13_StarterO);
            this.tabPageO13.Controls.Add(this.BC13_ENDO);
            this.tabPageO13.Location = new System.Drawing.Point(4, 23);
            this.tabPageO13.Name = "tabPageO13";
            this.tabPageO13.Size = new System.Drawing.Size(154, 251);
            this.tabPageO13.TabIndex = 4;
            this.tabPageO13.Text = "Others";
            this.tabPageO13.UseVisualStyleBackColor = true;
            this.tabPageO13.Enter += new System.EventHandler(this.tabPage28_Enter);
            // 
            // BC13_MidO
            // 
            this.BC13_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BC13_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC13_MidO.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC13_MidO.Image")));
            this.BC13_MidO.Location = new System.Drawing.Point(34, 212);
            this.BC13_MidO.Name = "BC13_MidO";
            this.BC13_MidO.Size = new System.Drawing.Size(83, 31);
            this.BC13_MidO.TabIndex = 853;
            this.BC13_MidO.Text = "Clear Booth";
            this.BC13_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC13_MidO.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_MidO.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_MidO.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // buttonO13
            // 
            this.buttonO13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonO13.Location = new System.Drawing.Point(31, 120);
            this.buttonO13.Name = "buttonO13";
            this.buttonO13.Size = new System.Drawing.Size(93, 35);
            this.buttonO13.TabIndex = 860;
            this.buttonO13.Text = "Manage Order";
            this.buttonO13.UseVisualStyleBackColor = true;
            this.buttonO13.Click += new System.EventHandler(this.btnOrder13_Click);
            // 
            // lblo39
            // 
            this.lblo39.AutoSize = true;
            this.lblo39.BackColor = System.Drawing.Color.DeepPink;
            this.lblo39.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblo39.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo39.Location = new System.Drawing.Point(142, 222);
            this.lblo39.Margin = new System.Windows.Forms.Padding(0);
            this.lblo39.Name = "lblo39";
            this.lblo39.Size = new System.Drawing.Size(6, 7);
            this.lblo39.TabIndex = 856;
            this.lblo39.Text = "-";
            this.lblo39.Visible = false;
            // 
            // lblo38
            // 
            this.lblo38.AutoSize = true;
            this.lblo38.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo38.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblo38.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo38.Location = new System.Drawing.Point(133, 222);
            this.lblo38.Margin = new System.Windows.Forms.Padding(0);
            this.lblo38.Name = "lblo38";
            this.lblo38.Size = new System.Drawing.Size(6, 7);
            this.lblo38.TabIndex = 855;
            this.lblo38.Text = "-";
            this.lblo38.Visible = false;
            // 
            // lblo37
            // 
            this.lblo37.AutoSize = true;
            this.lblo37.BackColor = System.Drawing.Color.LightPink;
            this.lblo37.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblo37.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo37.Location = new System.Drawing.Point(124, 222);
            this.lblo37.Margin = new System.Windows.Forms.Padding(0);
            this.lblo37.Name = "lblo37";
            this.lblo37.Size = new System.Drawing.Size(6, 7);
            this.lblo37.TabIndex = 854;
            this.lblo37.Text = "-";
            this.lblo37.Visible = false;
            // 
            // lblsum13
            // 
            this.lblsum13.AutoSize = true;
            this.lblsum13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblsum13.Location = new System.Drawing.Point(99, 82);
            this.lblsum13.Name = "lblsum13";
            this.lblsum13.Size = new System.Drawing.Size(32, 13);
            this.lblsum13.TabIndex = 850;
            this.lblsum13.Text = "0.00";
            // 
            // labelUO13
            // 
            this.labelUO13.AutoSize = true;
            this.labelUO13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelUO13.Location = new System.Drawing.Point(11, 82);
            this.labelUO13.Name = "labelUO13";
            this.labelUO13.Size = new System.Drawing.Size(92, 13);
            this.labelUO13.TabIndex = 849;
            this.labelUO13.Text = "Unpaid Orders:";
            // 
            // lblBooth13O
            // 
            this.lblBooth13O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth13O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBooth13O.ForeColor = System.Drawing.Color.White;
            this.lblBooth13O.Location = new System.Drawing.Point(83, 4);
            this.lblBooth13O.Name = "lblBooth13O";
            this.lblBooth13O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth13O.TabIndex = 846;
            this.lblBooth13O.Text = "Booth 13";
            this.lblBooth13O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser13
            // 
            this.lblOUser13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblOUser13.ForeColor = System.Drawing.Color.Black;
            this.lblOUser13.Location = new System.Drawing.Point(2, 4);
            this.lblOUser13.Name = "lblOUser13";
            this.lblOUser13.Size = new System.Drawing.Size(79, 18);
            this.lblOUser13.TabIndex = 845;
            // 
            // BC13_StarterO
            // 
            this.BC13_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_StarterO.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC13_StarterO.Image")));
            this.BC13_StarterO.Location = new System.Drawing.Point(28, 212);
            this.BC13_StarterO.Name = "BC13_StarterO";
            this.BC13_StarterO.Size = new System.Drawing.Size(11, 31);
            this.BC13_StarterO.TabIndex = 851;
            this.BC13_StarterO.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_StarterO.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_StarterO.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BC13_ENDO
            // 
            this.BC13_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_ENDO.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC13_ENDO.Image")));
            this.BC13_ENDO.Location = new System.Drawing.Point(110, 212);
            this.BC13_ENDO.Name = "BC13_ENDO";
            this.BC13_ENDO.Size = new System.Drawing.Size(10, 31);
            this.BC13_ENDO.TabIndex = 852;
            this.BC13_ENDO.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_ENDO.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_ENDO.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BoothControl23
            // 
            this.BoothControl23.Controls.Add(this.tab23Call);
            this.BoothControl23.Controls.Add(this.tabPageI23);
            this.BoothControl23.Controls.Add(this.tabPageO23);
            this.BoothControl23.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl23.Location = new System.Drawing.Point(679, 863);
            this.BoothControl23.Name = "BoothControl23";
            this.BoothControl23.SelectedIndex = 0;
            this.BoothControl23.Size = new System.Drawing.Size(162, 278);
            this.BoothControl23.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl23.TabIndex = 820;
            // 
            // tab23Call
            // 
            this.tab23Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab23Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab23Call.Controls.Add(this.BC23_Mid);
            this.tab23Call.Controls.Add(this.lblc69);
            this.tab23Call.Controls.Add(this.lblc68);
            this.tab23Call.Controls.Add(this.lblc67);
            this.tab23Call.Controls.Add(this.lblBooth23Type);
            this.tab23Call.Controls.Add(this.lblCharges23);
            this.tab23Call.Controls.Add(this.lblBooth23Balance);
            this.tab23Call.Controls.Add(this.Booth23_Name);
            this.tab23Call.Controls.Add(this.Booth23_UnpaidCalls);
            this.tab23Call.Controls.Add(this.BC23_Starter);
            this.tab23Call.Controls.Add(this.BC23_END);
            this.tab23Call.Controls.Add(this.Booth23_CallHistory);
            this.tab23Call.Controls.Add(this.lblBooth23);
            this.tab23Call.Controls.Add(this.lblTimer23);
            this.tab23Call.Controls.Add(this.lblBooth23_Heading);
            this.tab23Call.Controls.Add(this.lblRate23);
            this.tab23Call.Controls.Add(this.lblBlncMsg23);
            this.tab23Call.Location = new System.Drawing.Point(4, 23);
            this.tab23Call.Name = "tab23Call";
            this.tab23Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab23Call.Size = new System.Drawing.Size(154, 251);
            this.tab23Call.TabIndex = 0;
            this.tab23Call.Text = "Calls";
            this.tab23Call.Enter += new System.EventHandler(this.tab23Call_Enter);
            // 
            // BC23_Mid
            // 
            this.BC23_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC23_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.BC23_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC23_Mid.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("BC23_Mid.Image")));
            this.BC23_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC23_Mid.Name = "BC23_Mid";
            this.BC23_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC23_Mid.TabIndex = 485;
            this.BC23_Mid.Text = "Clear Booth";
            this.BC23_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC23_Mid.MouseLeave += new System.EventHandler(this.BC23_Mid_MouseLeave);
            this.BC23_Mid.Click += new System.EventHandler(this.BC23_Mid_Click);
            this.BC23_Mid.MouseEnter += new System.EventHandler(this.BC23_Mid_MouseEnter);
            // 
            // lblc69
            // 
            this.lblc69.AutoSize = true;
            this.lblc69.BackColor = System.Drawing.Color.DeepPink;
            this.lblc69.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblc69.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc69.Location = new System.Drawing.Point(142, 222);
            this.lblc69.Margin = new System.Windows.Forms.Padding(0);
            this.lblc69.Name = "lblc69";
            this.lblc69.Size = new System.Drawing.Size(6, 7);
            this.lblc69.TabIndex = 818;
            this.lblc69.Text = "-";
            this.lblc69.Visible = false;
            // 
            // lblc68
            // 
            this.lblc68.AutoSize = true;
            this.lblc68.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc68.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblc68.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc68.Location = new System.Drawing.Point(133, 222);
            this.lblc68.Margin = new System.Windows.Forms.Padding(0);
            this.lblc68.Name = "lblc68";
            this.lblc68.Size = new System.Drawing.Size(6, 7);
            this.lblc68.TabIndex = 817;
            this.lblc68.Text = "-";
            this.lblc68.Visible = false;
            // 
            // lblc67
            // 
            this.lblc67.AutoSize = true;
            this.lblc67.BackColor = System.Drawing.Color.LightPink;
            this.lblc67.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblc67.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc67.Location = new System.Drawing.Point(124, 222);
            this.lblc67.Margin = new System.Windows.Forms.Padding(0);
            this.lblc67.Name = "lblc67";
            this.lblc67.Size = new System.Drawing.Size(6, 7);
            this.lblc67.TabIndex = 816;
            this.lblc67.Text = "-";
            this.lblc67.Visible = false;
            // 
            // lblBooth23Type
            // 
            this.lblBooth23Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth23Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth23Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblBooth23Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth23Type.Location = new System.Drawing.Point(83, 25);
            this.lblBooth23Type.Name = "lblBooth23Type";
            this.lblBooth23Type.Size = new System.Drawing.Size(66, 17);
            this.lblBooth23Type.TabIndex = 755;
            this.lblBooth23Type.Text = "label3";
            this.lblBooth23Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges23
            // 
            this.lblCharges23.AutoSize = true;
            this.lblCharges23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblCharges23.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges23.Location = new System.Drawing.Point(1, 86);
            this.lblCharges23.Name = "lblCharges23";
            this.lblCharges23.Size = new System.Drawing.Size(0, 13);
            this.lblCharges23.TabIndex = 810;
            // 
            // lblBooth23Balance
            // 
            this.lblBooth23Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
        }
    }
}
