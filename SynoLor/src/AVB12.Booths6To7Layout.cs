/*
 * Lays out the Calls, Internet and Others tabs for booths 6 and 7, then begins booth 8.
 */
#pragma warning restore 1591

namespace SynoLor
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class AVB12 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Each booth button's start, middle and end pieces share the same handlers, so they act as
        /// one button.
        /// </summary>
        private void InitializeComponentPart6()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB12));
            this.BC5_ENDO.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_ENDO.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            this.BoothControl6.Controls.Add(this.tab6Call);
            this.BoothControl6.Controls.Add(this.tab6Net);
            this.BoothControl6.Controls.Add(this.tabPageO6);
            this.BoothControl6.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl6.Location = new System.Drawing.Point(840, 66);
            this.BoothControl6.Name = "BoothControl6";
            this.BoothControl6.SelectedIndex = 0;
            this.BoothControl6.Size = new System.Drawing.Size(162, 300);
            this.BoothControl6.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl6.TabIndex = 788;
            this.BoothControl6.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl6_DrawItem);
            // 
            // tab6Call
            // 
            this.tab6Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab6Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab6Call.Controls.Add(this.BC6_Mid);
            this.tab6Call.Controls.Add(this.lblc18);
            this.tab6Call.Controls.Add(this.lblc17);
            this.tab6Call.Controls.Add(this.lblc16);
            this.tab6Call.Controls.Add(this.lblBooth6Type);
            this.tab6Call.Controls.Add(this.lblCharges6);
            this.tab6Call.Controls.Add(this.lblBooth6Balance);
            this.tab6Call.Controls.Add(this.Booth6_Name);
            this.tab6Call.Controls.Add(this.Booth6_UnpaidCalls);
            this.tab6Call.Controls.Add(this.BC6_Starter);
            this.tab6Call.Controls.Add(this.BC6_END);
            this.tab6Call.Controls.Add(this.Booth6_CallHistory);
            this.tab6Call.Controls.Add(this.lblBooth6);
            this.tab6Call.Controls.Add(this.lblTimer6);
            this.tab6Call.Controls.Add(this.lblBooth6_Heading);
			this.tab6Call.Controls.Add(this.lblBlncMsg6);
            this.tab6Call.Controls.Add(this.IblRate6);
            this.tab6Call.Location = new System.Drawing.Point(4, 23);
            this.tab6Call.Name = "tab6Call";
            this.tab6Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab6Call.Size = new System.Drawing.Size(154, 273);
            this.tab6Call.TabIndex = 0;
            this.tab6Call.Text = "Calls";
            this.tab6Call.Enter += new System.EventHandler(this.tab6Call_Enter);
            // 
            // BC6_Mid
            // 
            this.BC6_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC6_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC6_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC6_Mid.Image")));
            this.BC6_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC6_Mid.Name = "BC6_Mid";
            this.BC6_Mid.Size = new System.Drawing.Size(83, 33);
            this.BC6_Mid.TabIndex = 491;
            this.BC6_Mid.Text = "Clear Booth";
            this.BC6_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC6_Mid.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_Mid.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_Mid.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // lblc18
            // 
            this.lblc18.AutoSize = true;
            this.lblc18.BackColor = System.Drawing.Color.DeepPink;
            this.lblc18.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc18.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc18.Location = new System.Drawing.Point(142, 242);
            this.lblc18.Margin = new System.Windows.Forms.Padding(0);
            this.lblc18.Name = "lblc18";
            this.lblc18.Size = new System.Drawing.Size(6, 7);
            this.lblc18.TabIndex = 812;
            this.lblc18.Text = "-";
            this.lblc18.Visible = false;
            // 
            // lblc17
            // 
            this.lblc17.AutoSize = true;
            this.lblc17.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc17.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc17.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc17.Location = new System.Drawing.Point(133, 242);
            this.lblc17.Margin = new System.Windows.Forms.Padding(0);
            this.lblc17.Name = "lblc17";
            this.lblc17.Size = new System.Drawing.Size(6, 7);
            this.lblc17.TabIndex = 811;
            this.lblc17.Text = "-";
            this.lblc17.Visible = false;
            // 
            // lblc16
            // 
            this.lblc16.AutoSize = true;
            this.lblc16.BackColor = System.Drawing.Color.LightPink;
            this.lblc16.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc16.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc16.Location = new System.Drawing.Point(124, 242);
            this.lblc16.Margin = new System.Windows.Forms.Padding(0);
            this.lblc16.Name = "lblc16";
            this.lblc16.Size = new System.Drawing.Size(6, 7);
            this.lblc16.TabIndex = 810;
            this.lblc16.Text = "-";
            this.lblc16.Visible = false;
            // 
            // lblCharges6
            // 
            this.lblCharges6.AutoSize = true;
            this.lblCharges6.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges6.Location = new System.Drawing.Point(1, 82);
            this.lblCharges6.Name = "lblCharges6";
            this.lblCharges6.Size = new System.Drawing.Size(0, 13);
            this.lblCharges6.TabIndex = 809;
            // 
            // BC6_Starter
            // 
            this.BC6_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC6_Starter.Image")));
            this.BC6_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC6_Starter.Name = "BC6_Starter";
            this.BC6_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC6_Starter.TabIndex = 489;
            this.BC6_Starter.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_Starter.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_Starter.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BC6_END
            // 
            this.BC6_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_END.Image = ((System.Drawing.Image)(resources.GetObject("BC6_END.Image")));
            this.BC6_END.Location = new System.Drawing.Point(109, 231);
            this.BC6_END.Name = "BC6_END";
            this.BC6_END.Size = new System.Drawing.Size(10, 33);
            this.BC6_END.TabIndex = 490;
            this.BC6_END.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_END.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_END.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // lblBooth6_Heading
            // 
            this.lblBooth6_Heading.AutoSize = true;
            this.lblBooth6_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth6_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth6_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth6_Heading.Image")));
            this.lblBooth6_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth6_Heading.Name = "lblBooth6_Heading";
            this.lblBooth6_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth6_Heading.TabIndex = 534;
            this.lblBooth6_Heading.Click += new System.EventHandler(this.lblBooth6_Heading_Click);
            // 
            // tab6Net
            // 
            this.tab6Net.BackColor = System.Drawing.Color.Lavender;
            this.tab6Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab6Net.Controls.Add(this.BC6_1_Mid);
            this.tab6Net.Controls.Add(this.lbli18);
            this.tab6Net.Controls.Add(this.lbli17);
            this.tab6Net.Controls.Add(this.lbli16);
            this.tab6Net.Controls.Add(this.lblSerfingAmount6);
            this.tab6Net.Controls.Add(this.lblSerfingTime6);
            this.tab6Net.Controls.Add(this.labelT6);
            this.tab6Net.Controls.Add(this.labelC6);
            this.tab6Net.Controls.Add(this.btnStop6);
            this.tab6Net.Controls.Add(this.btnStart6);
            this.tab6Net.Controls.Add(this.lblDataTimer6);
            this.tab6Net.Controls.Add(this.lblType6);
            this.tab6Net.Controls.Add(this.lblBooth6Name);
            this.tab6Net.Controls.Add(this.lblUser6);
            this.tab6Net.Controls.Add(this.BC6_1_Starter);
            this.tab6Net.Controls.Add(this.BC6_1_END);
            this.tab6Net.Location = new System.Drawing.Point(4, 23);
            this.tab6Net.Name = "tab6Net";
            this.tab6Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab6Net.Size = new System.Drawing.Size(154, 273);
            this.tab6Net.TabIndex = 1;
            this.tab6Net.Text = "Internet";
            this.tab6Net.Enter += new System.EventHandler(this.tab6Net_Enter);
            // 
            // BC6_1_Mid
            // 
            this.BC6_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC6_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC6_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC6_1_Mid.Image")));
            this.BC6_1_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC6_1_Mid.Name = "BC6_1_Mid";
            this.BC6_1_Mid.Size = new System.Drawing.Size(83, 33);
            this.BC6_1_Mid.TabIndex = 845;
            this.BC6_1_Mid.Text = "Clear Booth";
            this.BC6_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC6_1_Mid.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_1_Mid.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_1_Mid.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // lbli18
            // 
            this.lbli18.AutoSize = true;
            this.lbli18.BackColor = System.Drawing.Color.DeepPink;
            this.lbli18.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli18.ForeColor = System.Drawing.Color.Lavender;
            this.lbli18.Location = new System.Drawing.Point(142, 242);
            this.lbli18.Margin = new System.Windows.Forms.Padding(0);
            this.lbli18.Name = "lbli18";
            this.lbli18.Size = new System.Drawing.Size(6, 7);
            this.lbli18.TabIndex = 848;
            this.lbli18.Text = "-";
            this.lbli18.Visible = false;
            // 
            // lbli17
            // 
            this.lbli17.AutoSize = true;
            this.lbli17.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli17.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli17.ForeColor = System.Drawing.Color.Lavender;
            this.lbli17.Location = new System.Drawing.Point(133, 242);
            this.lbli17.Margin = new System.Windows.Forms.Padding(0);
            this.lbli17.Name = "lbli17";
            this.lbli17.Size = new System.Drawing.Size(6, 7);
            this.lbli17.TabIndex = 847;
            this.lbli17.Text = "-";
            this.lbli17.Visible = false;
            // 
            // lbli16
            // 
            this.lbli16.AutoSize = true;
            this.lbli16.BackColor = System.Drawing.Color.LightPink;
            this.lbli16.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli16.ForeColor = System.Drawing.Color.Lavender;
            this.lbli16.Location = new System.Drawing.Point(124, 242);
            this.lbli16.Margin = new System.Windows.Forms.Padding(0);
            this.lbli16.Name = "lbli16";
            this.lbli16.Size = new System.Drawing.Size(6, 7);
            this.lbli16.TabIndex = 846;
            this.lbli16.Text = "-";
            this.lbli16.Visible = false;
            // 
            // lblSerfingAmount6
            // 
            this.lblSerfingAmount6.AutoSize = true;
            this.lblSerfingAmount6.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount6.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount6.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount6.Location = new System.Drawing.Point(67, 188);
            this.lblSerfingAmount6.Name = "lblSerfingAmount6";
            this.lblSerfingAmount6.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount6.TabIndex = 839;
            this.lblSerfingAmount6.Text = " 0.00";
            // 
            // lblSerfingTime6
            // 
            this.lblSerfingTime6.AutoSize = true;
            this.lblSerfingTime6.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime6.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime6.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime6.Location = new System.Drawing.Point(46, 164);
            this.lblSerfingTime6.Name = "lblSerfingTime6";
            this.lblSerfingTime6.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime6.TabIndex = 838;
            this.lblSerfingTime6.Text = " 00:00:00";
            // 
            // labelT6
            // 
            this.labelT6.AutoSize = true;
            this.labelT6.BackColor = System.Drawing.Color.Transparent;
            this.labelT6.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT6.ForeColor = System.Drawing.Color.Black;
            this.labelT6.Location = new System.Drawing.Point(6, 164);
            this.labelT6.Name = "labelT6";
            this.labelT6.Size = new System.Drawing.Size(47, 13);
            this.labelT6.TabIndex = 837;
            this.labelT6.Text = "Time: ";
            // 
            // labelC6
            // 
            this.labelC6.AutoSize = true;
            this.labelC6.BackColor = System.Drawing.Color.Transparent;
            this.labelC6.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC6.ForeColor = System.Drawing.Color.Black;
            this.labelC6.Location = new System.Drawing.Point(6, 188);
            this.labelC6.Name = "labelC6";
            this.labelC6.Size = new System.Drawing.Size(68, 13);
            this.labelC6.TabIndex = 836;
            this.labelC6.Text = "Charges: ";
            // 
            // btnStop6
            // 
            this.btnStop6.Enabled = false;
            this.btnStop6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop6.Location = new System.Drawing.Point(79, 111);
            this.btnStop6.Name = "btnStop6";
            this.btnStop6.Size = new System.Drawing.Size(52, 23);
            this.btnStop6.TabIndex = 835;
            this.btnStop6.Text = "Stop";
            this.btnStop6.UseVisualStyleBackColor = true;
            this.btnStop6.Click += new System.EventHandler(this.btnStop6_Click);
            // 
            // btnStart6
            // 
            this.btnStart6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart6.Location = new System.Drawing.Point(23, 111);
            this.btnStart6.Name = "btnStart6";
            this.btnStart6.Size = new System.Drawing.Size(53, 23);
            this.btnStart6.TabIndex = 834;
            this.btnStart6.Text = "Start";
            this.btnStart6.UseVisualStyleBackColor = true;
            this.btnStart6.Click += new System.EventHandler(this.btnStart6_Click);
            // 
            // lblDataTimer6
            // 
            this.lblDataTimer6.BackColor = System.Drawing.Color.White;
            this.lblDataTimer6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer6.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer6.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer6.Location = new System.Drawing.Point(30, 72);
            this.lblDataTimer6.Name = "lblDataTimer6";
            this.lblDataTimer6.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer6.TabIndex = 833;
            this.lblDataTimer6.Text = "00:00:00";
            this.lblDataTimer6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType6
            // 
            this.lblType6.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType6.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType6.ForeColor = System.Drawing.Color.White;
            this.lblType6.Location = new System.Drawing.Point(83, 25);
            this.lblType6.Name = "lblType6";
            this.lblType6.Size = new System.Drawing.Size(66, 17);
            this.lblType6.TabIndex = 832;
            this.lblType6.Text = "Postpaid";
            this.lblType6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth6Name
            // 
            this.lblBooth6Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth6Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth6Name.Location = new System.Drawing.Point(83, 4);
            this.lblBooth6Name.Name = "lblBooth6Name";
            this.lblBooth6Name.Size = new System.Drawing.Size(66, 17);
            this.lblBooth6Name.TabIndex = 831;
            this.lblBooth6Name.Text = "Booth 6";
            this.lblBooth6Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser6
            // 
            this.lblUser6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser6.ForeColor = System.Drawing.Color.Black;
            this.lblUser6.Location = new System.Drawing.Point(1, 3);
            this.lblUser6.Name = "lblUser6";
            this.lblUser6.Size = new System.Drawing.Size(79, 18);
            this.lblUser6.TabIndex = 830;
            // 
            // BC6_1_Starter
            // 
            this.BC6_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC6_1_Starter.Image")));
            this.BC6_1_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC6_1_Starter.Name = "BC6_1_Starter";
            this.BC6_1_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC6_1_Starter.TabIndex = 843;
            this.BC6_1_Starter.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_1_Starter.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_1_Starter.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BC6_1_END
            // 
            this.BC6_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC6_1_END.Image")));
            this.BC6_1_END.Location = new System.Drawing.Point(109, 231);
            this.BC6_1_END.Name = "BC6_1_END";
            this.BC6_1_END.Size = new System.Drawing.Size(10, 33);
            this.BC6_1_END.TabIndex = 844;
            this.BC6_1_END.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_1_END.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_1_END.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // tabPageO6
            // 
            this.tabPageO6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO6.Controls.Add(this.BC6_MidO);
            this.tabPageO6.Controls.Add(this.button6);
            this.tabPageO6.Controls.Add(this.lblo18);
            this.tabPageO6.Controls.Add(this.lblo17);
            this.tabPageO6.Controls.Add(this.lblo16);
            this.tabPageO6.Controls.Add(this.lblsum6);
            this.tabPageO6.Controls.Add(this.labelUO6);
            this.tabPageO6.Controls.Add(this.lblBooth6O);
            this.tabPageO6.Controls.Add(this.lblOUser6);
            this.tabPageO6.Controls.Add(this.BC6_StarterO);
            this.tabPageO6.Controls.Add(this.BC6_ENDO);
            this.tabPageO6.Location = new System.Drawing.Point(4, 23);
            this.tabPageO6.Name = "tabPageO6";
            this.tabPageO6.Size = new System.Drawing.Size(154, 273);
            this.tabPageO6.TabIndex = 4;
            this.tabPageO6.Text = "Others";
            this.tabPageO6.UseVisualStyleBackColor = true;
            this.tabPageO6.Enter += new System.EventHandler(this.tabPage7_Enter);
            // 
            // BC6_MidO
            // 
            this.BC6_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC6_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC6_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC6_MidO.Image")));
            this.BC6_MidO.Location = new System.Drawing.Point(32, 231);
            this.BC6_MidO.Name = "BC6_MidO";
            this.BC6_MidO.Size = new System.Drawing.Size(83, 33);
            this.BC6_MidO.TabIndex = 853;
            this.BC6_MidO.Text = "Clear Booth";
            this.BC6_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC6_MidO.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_MidO.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_MidO.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.Location = new System.Drawing.Point(31, 120);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(93, 35);
            this.button6.TabIndex = 860;
            this.button6.Text = "Manage Order";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.btnOrder6_Click);
            // 
            // lblo18
            // 
            this.lblo18.AutoSize = true;
            this.lblo18.BackColor = System.Drawing.Color.DeepPink;
            this.lblo18.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo18.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo18.Location = new System.Drawing.Point(142, 242);
            this.lblo18.Margin = new System.Windows.Forms.Padding(0);
            this.lblo18.Name = "lblo18";
            this.lblo18.Size = new System.Drawing.Size(6, 7);
            this.lblo18.TabIndex = 856;
            this.lblo18.Text = "-";
            this.lblo18.Visible = false;
            // 
            // lblo17
            // 
            this.lblo17.AutoSize = true;
            this.lblo17.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo17.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo17.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo17.Location = new System.Drawing.Point(133, 242);
            this.lblo17.Margin = new System.Windows.Forms.Padding(0);
            this.lblo17.Name = "lblo17";
            this.lblo17.Size = new System.Drawing.Size(6, 7);
            this.lblo17.TabIndex = 855;
            this.lblo17.Text = "-";
            this.lblo17.Visible = false;
            // 
            // lblo16
            // 
            this.lblo16.AutoSize = true;
            this.lblo16.BackColor = System.Drawing.Color.LightPink;
            this.lblo16.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo16.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo16.Location = new System.Drawing.Point(124, 242);
            this.lblo16.Margin = new System.Windows.Forms.Padding(0);
            this.lblo16.Name = "lblo16";
            this.lblo16.Size = new System.Drawing.Size(6, 7);
            this.lblo16.TabIndex = 854;
            this.lblo16.Text = "-";
            this.lblo16.Visible = false;
            // 
            // lblsum6
            // 
            this.lblsum6.AutoSize = true;
            this.lblsum6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum6.Location = new System.Drawing.Point(99, 86);
            this.lblsum6.Name = "lblsum6";
            this.lblsum6.Size = new System.Drawing.Size(32, 13);
            this.lblsum6.TabIndex = 850;
            this.lblsum6.Text = "0.00";
            // 
            // labelUO6
            // 
            this.labelUO6.AutoSize = true;
            this.labelUO6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO6.Location = new System.Drawing.Point(11, 86);
            this.labelUO6.Name = "labelUO6";
            this.labelUO6.Size = new System.Drawing.Size(92, 13);
            this.labelUO6.TabIndex = 849;
            this.labelUO6.Text = "Unpaid Orders:";
            // 
            // lblBooth6O
            // 
            this.lblBooth6O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth6O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6O.ForeColor = System.Drawing.Color.White;
            this.lblBooth6O.Location = new System.Drawing.Point(83, 4);
            this.lblBooth6O.Name = "lblBooth6O";
            this.lblBooth6O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth6O.TabIndex = 846;
            this.lblBooth6O.Text = "Booth 6";
            this.lblBooth6O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser6
            // 
            this.lblOUser6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser6.ForeColor = System.Drawing.Color.Black;
            this.lblOUser6.Location = new System.Drawing.Point(1, 3);
            this.lblOUser6.Name = "lblOUser6";
            this.lblOUser6.Size = new System.Drawing.Size(79, 18);
            this.lblOUser6.TabIndex = 845;
            // 
            // BC6_StarterO
            // 
            this.BC6_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC6_StarterO.Image")));
            this.BC6_StarterO.Location = new System.Drawing.Point(26, 231);
            this.BC6_StarterO.Name = "BC6_StarterO";
            this.BC6_StarterO.Size = new System.Drawing.Size(10, 33);
            this.BC6_StarterO.TabIndex = 851;
            this.BC6_StarterO.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_StarterO.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_StarterO.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BC6_ENDO
            // 
            this.BC6_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC6_ENDO.Image")));
            this.BC6_ENDO.Location = new System.Drawing.Point(109, 231);
            this.BC6_ENDO.Name = "BC6_ENDO";
            this.BC6_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC6_ENDO.TabIndex = 852;
            this.BC6_ENDO.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_ENDO.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_ENDO.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BoothControl7
            // 
            this.BoothControl7.Controls.Add(this.tab7Call);
            this.BoothControl7.Controls.Add(this.tab7Net);
            this.BoothControl7.Controls.Add(this.tabPageO7);
            this.BoothControl7.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl7.Location = new System.Drawing.Point(3, 373);
            this.BoothControl7.Name = "BoothControl7";
            this.BoothControl7.SelectedIndex = 0;
            this.BoothControl7.Size = new System.Drawing.Size(162, 300);
            this.BoothControl7.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl7.TabIndex = 789;
            this.BoothControl7.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl7_DrawItem);
            // 
            // tab7Call
            // 
            this.tab7Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab7Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab7Call.Controls.Add(this.lblc21);
            this.tab7Call.Controls.Add(this.lblc20);
            this.tab7Call.Controls.Add(this.lblc19);
            this.tab7Call.Controls.Add(this.BC7_Mid);
            this.tab7Call.Controls.Add(this.lblCharges7);
            this.tab7Call.Controls.Add(this.lblBooth7Balance);
            this.tab7Call.Controls.Add(this.Booth7_Name);
            this.tab7Call.Controls.Add(this.Booth7_UnpaidCalls);
            this.tab7Call.Controls.Add(this.BC7_Starter);
            this.tab7Call.Controls.Add(this.BC7_END);
            this.tab7Call.Controls.Add(this.Booth7_CallHistory);
            this.tab7Call.Controls.Add(this.lblBooth7);
            this.tab7Call.Controls.Add(this.lblTimer7);
            this.tab7Call.Controls.Add(this.lblBooth7_Heading);
            this.tab7Call.Controls.Add(this.IblRate7);
            this.tab7Call.Controls.Add(this.lblBooth7Type);
            this.tab7Call.Controls.Add(this.lblBlncMsg7);
            this.tab7Call.Location = new System.Drawing.Point(4, 23);
            this.tab7Call.Name = "tab7Call";
            this.tab7Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab7Call.Size = new System.Drawing.Size(154, 273);
            this.tab7Call.TabIndex = 0;
            this.tab7Call.Text = "Calls";
            this.tab7Call.Enter += new System.EventHandler(this.tab7Call_Enter);
            // 
            // lblc21
            // 
            this.lblc21.AutoSize = true;
            this.lblc21.BackColor = System.Drawing.Color.DeepPink;
            this.lblc21.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc21.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc21.Location = new System.Drawing.Point(142, 242);
            this.lblc21.Margin = new System.Windows.Forms.Padding(0);
            this.lblc21.Name = "lblc21";
            this.lblc21.Size = new System.Drawing.Size(6, 7);
            this.lblc21.TabIndex = 817;
            this.lblc21.Text = "-";
            this.lblc21.Visible = false;
            // 
            // lblc20
            // 
            this.lblc20.AutoSize = true;
            this.lblc20.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc20.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc20.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc20.Location = new System.Drawing.Point(133, 242);
            this.lblc20.Margin = new System.Windows.Forms.Padding(0);
            this.lblc20.Name = "lblc20";
            this.lblc20.Size = new System.Drawing.Size(6, 7);
            this.lblc20.TabIndex = 816;
            this.lblc20.Text = "-";
            this.lblc20.Visible = false;
            // 
            // lblc19
            // 
            this.lblc19.AutoSize = true;
            this.lblc19.BackColor = System.Drawing.Color.LightPink;
            this.lblc19.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc19.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc19.Location = new System.Drawing.Point(124, 242);
            this.lblc19.Margin = new System.Windows.Forms.Padding(0);
            this.lblc19.Name = "lblc19";
            this.lblc19.Size = new System.Drawing.Size(6, 7);
            this.lblc19.TabIndex = 815;
            this.lblc19.Text = "-";
            this.lblc19.Visible = false;
            // 
            // BC7_Mid
            // 
            this.BC7_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC7_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC7_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC7_Mid.Image")));
            this.BC7_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC7_Mid.Name = "BC7_Mid";
            this.BC7_Mid.Size = new System.Drawing.Size(83, 33);
            this.BC7_Mid.TabIndex = 497;
            this.BC7_Mid.Text = "Clear Booth";
            this.BC7_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC7_Mid.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_Mid.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_Mid.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // lblCharges7
            // 
            this.lblCharges7.AutoSize = true;
            this.lblCharges7.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges7.Location = new System.Drawing.Point(1, 86);
            this.lblCharges7.Name = "lblCharges7";
            this.lblCharges7.Size = new System.Drawing.Size(0, 13);
            this.lblCharges7.TabIndex = 814;
            // 
            // BC7_Starter
            // 
            this.BC7_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC7_Starter.Image")));
            this.BC7_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC7_Starter.Name = "BC7_Starter";
            this.BC7_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC7_Starter.TabIndex = 495;
            this.BC7_Starter.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_Starter.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_Starter.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_END
            // 
            this.BC7_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_END.Image = ((System.Drawing.Image)(resources.GetObject("BC7_END.Image")));
            this.BC7_END.Location = new System.Drawing.Point(109, 231);
            this.BC7_END.Name = "BC7_END";
            this.BC7_END.Size = new System.Drawing.Size(10, 33);
            this.BC7_END.TabIndex = 496;
            this.BC7_END.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_END.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_END.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // lblBooth7_Heading
            // 
            this.lblBooth7_Heading.AutoSize = true;
            this.lblBooth7_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth7_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth7_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth7_Heading.Image")));
            this.lblBooth7_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth7_Heading.Name = "lblBooth7_Heading";
            this.lblBooth7_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth7_Heading.TabIndex = 535;
            this.lblBooth7_Heading.Click += new System.EventHandler(this.lblBooth7_Heading_Click);
            // 
            // tab7Net
            // 
            this.tab7Net.BackColor = System.Drawing.Color.Lavender;
            this.tab7Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab7Net.Controls.Add(this.lbli21);
            this.tab7Net.Controls.Add(this.lbli20);
            this.tab7Net.Controls.Add(this.lbli19);
            this.tab7Net.Controls.Add(this.lblSerfingAmount7);
            this.tab7Net.Controls.Add(this.lblSerfingTime7);
            this.tab7Net.Controls.Add(this.labelT7);
            this.tab7Net.Controls.Add(this.labelC7);
            this.tab7Net.Controls.Add(this.btnStop7);
            this.tab7Net.Controls.Add(this.btnStart7);
            this.tab7Net.Controls.Add(this.lblDataTimer7);
            this.tab7Net.Controls.Add(this.lblType7);
            this.tab7Net.Controls.Add(this.lblBooth7Name);
            this.tab7Net.Controls.Add(this.lblUser7);
            this.tab7Net.Controls.Add(this.BC7_1_Mid);
            this.tab7Net.Controls.Add(this.BC7_1_END);
            this.tab7Net.Controls.Add(this.BC7_1_Starter);
            this.tab7Net.Location = new System.Drawing.Point(4, 23);
            this.tab7Net.Name = "tab7Net";
            this.tab7Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab7Net.Size = new System.Drawing.Size(154, 273);
            this.tab7Net.TabIndex = 1;
            this.tab7Net.Text = "Internet";
            this.tab7Net.Enter += new System.EventHandler(this.tab7Net_Enter);
            // 
            // lbli21
            // 
            this.lbli21.AutoSize = true;
            this.lbli21.BackColor = System.Drawing.Color.DeepPink;
            this.lbli21.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli21.ForeColor = System.Drawing.Color.Lavender;
            this.lbli21.Location = new System.Drawing.Point(142, 242);
            this.lbli21.Margin = new System.Windows.Forms.Padding(0);
            this.lbli21.Name = "lbli21";
            this.lbli21.Size = new System.Drawing.Size(6, 7);
            this.lbli21.TabIndex = 845;
            this.lbli21.Text = "-";
            this.lbli21.Visible = false;
            // 
            // lbli20
            // 
            this.lbli20.AutoSize = true;
            this.lbli20.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli20.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli20.ForeColor = System.Drawing.Color.Lavender;
            this.lbli20.Location = new System.Drawing.Point(133, 242);
            this.lbli20.Margin = new System.Windows.Forms.Padding(0);
            this.lbli20.Name = "lbli20";
            this.lbli20.Size = new System.Drawing.Size(6, 7);
            this.lbli20.TabIndex = 844;
            this.lbli20.Text = "-";
            this.lbli20.Visible = false;
            // 
            // lbli19
            // 
            this.lbli19.AutoSize = true;
            this.lbli19.BackColor = System.Drawing.Color.LightPink;
            this.lbli19.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli19.ForeColor = System.Drawing.Color.Lavender;
            this.lbli19.Location = new System.Drawing.Point(124, 242);
            this.lbli19.Margin = new System.Windows.Forms.Padding(0);
            this.lbli19.Name = "lbli19";
            this.lbli19.Size = new System.Drawing.Size(6, 7);
            this.lbli19.TabIndex = 843;
            this.lbli19.Text = "-";
            this.lbli19.Visible = false;
            // 
            // lblSerfingAmount7
            // 
            this.lblSerfingAmount7.AutoSize = true;
            this.lblSerfingAmount7.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount7.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount7.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount7.Location = new System.Drawing.Point(64, 197);
            this.lblSerfingAmount7.Name = "lblSerfingAmount7";
            this.lblSerfingAmount7.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount7.TabIndex = 839;
            this.lblSerfingAmount7.Text = " 0.00";
            // 
            // lblSerfingTime7
            // 
            this.lblSerfingTime7.AutoSize = true;
            this.lblSerfingTime7.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime7.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime7.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime7.Location = new System.Drawing.Point(45, 173);
            this.lblSerfingTime7.Name = "lblSerfingTime7";
            this.lblSerfingTime7.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime7.TabIndex = 838;
            this.lblSerfingTime7.Text = " 00:00:00";
            // 
            // labelT7
            // 
            this.labelT7.AutoSize = true;
            this.labelT7.BackColor = System.Drawing.Color.Transparent;
            this.labelT7.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT7.ForeColor = System.Drawing.Color.Black;
            this.labelT7.Location = new System.Drawing.Point(6, 173);
            this.labelT7.Name = "labelT7";
            this.labelT7.Size = new System.Drawing.Size(47, 13);
            this.labelT7.TabIndex = 837;
            this.labelT7.Text = "Time: ";
            // 
            // labelC7
            // 
            this.labelC7.AutoSize = true;
            this.labelC7.BackColor = System.Drawing.Color.Transparent;
            this.labelC7.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC7.ForeColor = System.Drawing.Color.Black;
            this.labelC7.Location = new System.Drawing.Point(6, 197);
            this.labelC7.Name = "labelC7";
            this.labelC7.Size = new System.Drawing.Size(68, 13);
            this.labelC7.TabIndex = 836;
            this.labelC7.Text = "Charges: ";
            // 
            // btnStop7
            // 
            this.btnStop7.Enabled = false;
            this.btnStop7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop7.Location = new System.Drawing.Point(79, 112);
            this.btnStop7.Name = "btnStop7";
            this.btnStop7.Size = new System.Drawing.Size(52, 23);
            this.btnStop7.TabIndex = 835;
            this.btnStop7.Text = "Stop";
            this.btnStop7.UseVisualStyleBackColor = true;
            this.btnStop7.Click += new System.EventHandler(this.btnStop7_Click);
            // 
            // btnStart7
            // 
            this.btnStart7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart7.Location = new System.Drawing.Point(23, 112);
            this.btnStart7.Name = "btnStart7";
            this.btnStart7.Size = new System.Drawing.Size(53, 23);
            this.btnStart7.TabIndex = 834;
            this.btnStart7.Text = "Start";
            this.btnStart7.UseVisualStyleBackColor = true;
            this.btnStart7.Click += new System.EventHandler(this.btnStart7_Click);
            // 
            // lblDataTimer7
            // 
            this.lblDataTimer7.BackColor = System.Drawing.Color.White;
            this.lblDataTimer7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer7.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer7.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer7.Location = new System.Drawing.Point(30, 73);
            this.lblDataTimer7.Name = "lblDataTimer7";
            this.lblDataTimer7.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer7.TabIndex = 833;
            this.lblDataTimer7.Text = "00:00:00";
            this.lblDataTimer7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType7
            // 
            this.lblType7.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType7.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType7.ForeColor = System.Drawing.Color.White;
            this.lblType7.Location = new System.Drawing.Point(82, 26);
            this.lblType7.Name = "lblType7";
            this.lblType7.Size = new System.Drawing.Size(66, 17);
            this.lblType7.TabIndex = 832;
            this.lblType7.Text = "Postpaid";
            this.lblType7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth7Name
            // 
            this.lblBooth7Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth7Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth7Name.Location = new System.Drawing.Point(82, 5);
            this.lblBooth7Name.Name = "lblBooth7Name";
            this.lblBooth7Name.Size = new System.Drawing.Size(66, 17);
            this.lblBooth7Name.TabIndex = 831;
            this.lblBooth7Name.Text = "Booth 7";
            this.lblBooth7Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser7
            // 
            this.lblUser7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser7.ForeColor = System.Drawing.Color.Black;
            this.lblUser7.Location = new System.Drawing.Point(1, 3);
            this.lblUser7.Name = "lblUser7";
            this.lblUser7.Size = new System.Drawing.Size(79, 18);
            this.lblUser7.TabIndex = 830;
            // 
            // BC7_1_Mid
            // 
            this.BC7_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC7_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC7_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC7_1_Mid.Image")));
            this.BC7_1_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC7_1_Mid.Name = "BC7_1_Mid";
            this.BC7_1_Mid.Size = new System.Drawing.Size(83, 33);
            this.BC7_1_Mid.TabIndex = 842;
            this.BC7_1_Mid.Text = "Clear Booth";
            this.BC7_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC7_1_Mid.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_1_Mid.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_1_Mid.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_1_END
            // 
            this.BC7_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC7_1_END.Image")));
            this.BC7_1_END.Location = new System.Drawing.Point(109, 231);
            this.BC7_1_END.Name = "BC7_1_END";
            this.BC7_1_END.Size = new System.Drawing.Size(10, 33);
            this.BC7_1_END.TabIndex = 841;
            this.BC7_1_END.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_1_END.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_1_END.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_1_Starter
            // 
            this.BC7_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC7_1_Starter.Image")));
            this.BC7_1_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC7_1_Starter.Name = "BC7_1_Starter";
            this.BC7_1_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC7_1_Starter.TabIndex = 840;
            this.BC7_1_Starter.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_1_Starter.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_1_Starter.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // tabPageO7
            // 
            this.tabPageO7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO7.Controls.Add(this.BC7_MidO);
            this.tabPageO7.Controls.Add(this.button7);
            this.tabPageO7.Controls.Add(this.lblo21);
            this.tabPageO7.Controls.Add(this.lblo20);
            this.tabPageO7.Controls.Add(this.lblo19);
            this.tabPageO7.Controls.Add(this.lblsum7);
            this.tabPageO7.Controls.Add(this.labelUO7);
            this.tabPageO7.Controls.Add(this.lblBooth7O);
            this.tabPageO7.Controls.Add(this.lblOUser7);
            this.tabPageO7.Controls.Add(this.BC7_StarterO);
            this.tabPageO7.Controls.Add(this.BC7_ENDO);
            this.tabPageO7.Location = new System.Drawing.Point(4, 23);
            this.tabPageO7.Name = "tabPageO7";
            this.tabPageO7.Size = new System.Drawing.Size(154, 273);
            this.tabPageO7.TabIndex = 4;
            this.tabPageO7.Text = "Others";
            this.tabPageO7.UseVisualStyleBackColor = true;
            this.tabPageO7.Enter += new System.EventHandler(this.tabPage8_Enter);
            // 
            // BC7_MidO
            // 
            this.BC7_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC7_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC7_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC7_MidO.Image")));
            this.BC7_MidO.Location = new System.Drawing.Point(32, 231);
            this.BC7_MidO.Name = "BC7_MidO";
            this.BC7_MidO.Size = new System.Drawing.Size(83, 33);
            this.BC7_MidO.TabIndex = 853;
            this.BC7_MidO.Text = "Clear Booth";
            this.BC7_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC7_MidO.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_MidO.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_MidO.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.Location = new System.Drawing.Point(31, 120);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(93, 35);
            this.button7.TabIndex = 860;
            this.button7.Text = "Manage Order";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.btnOrder7_Click);
            // 
            // lblo21
            // 
            this.lblo21.AutoSize = true;
            this.lblo21.BackColor = System.Drawing.Color.DeepPink;
            this.lblo21.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo21.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo21.Location = new System.Drawing.Point(142, 242);
            this.lblo21.Margin = new System.Windows.Forms.Padding(0);
            this.lblo21.Name = "lblo21";
            this.lblo21.Size = new System.Drawing.Size(6, 7);
            this.lblo21.TabIndex = 856;
            this.lblo21.Text = "-";
            this.lblo21.Visible = false;
            // 
            // lblo20
            // 
            this.lblo20.AutoSize = true;
            this.lblo20.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo20.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo20.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo20.Location = new System.Drawing.Point(133, 242);
            this.lblo20.Margin = new System.Windows.Forms.Padding(0);
            this.lblo20.Name = "lblo20";
            this.lblo20.Size = new System.Drawing.Size(6, 7);
            this.lblo20.TabIndex = 855;
            this.lblo20.Text = "-";
            this.lblo20.Visible = false;
            // 
            // lblo19
            // 
            this.lblo19.AutoSize = true;
            this.lblo19.BackColor = System.Drawing.Color.LightPink;
            this.lblo19.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo19.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo19.Location = new System.Drawing.Point(124, 242);
            this.lblo19.Margin = new System.Windows.Forms.Padding(0);
            this.lblo19.Name = "lblo19";
            this.lblo19.Size = new System.Drawing.Size(6, 7);
            this.lblo19.TabIndex = 854;
            this.lblo19.Text = "-";
            this.lblo19.Visible = false;
            // 
            // lblsum7
            // 
            this.lblsum7.AutoSize = true;
            this.lblsum7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum7.Location = new System.Drawing.Point(99, 86);
            this.lblsum7.Name = "lblsum7";
            this.lblsum7.Size = new System.Drawing.Size(32, 13);
            this.lblsum7.TabIndex = 850;
            this.lblsum7.Text = "0.00";
            // 
            // labelUO7
            // 
            this.labelUO7.AutoSize = true;
            this.labelUO7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO7.Location = new System.Drawing.Point(11, 86);
            this.labelUO7.Name = "labelUO7";
            this.labelUO7.Size = new System.Drawing.Size(92, 13);
            this.labelUO7.TabIndex = 849;
            this.labelUO7.Text = "Unpaid Orders:";
            // 
            // lblBooth7O
            // 
            this.lblBooth7O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth7O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7O.ForeColor = System.Drawing.Color.White;
            this.lblBooth7O.Location = new System.Drawing.Point(82, 5);
            this.lblBooth7O.Name = "lblBooth7O";
            this.lblBooth7O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth7O.TabIndex = 846;
            this.lblBooth7O.Text = "Booth 7";
            this.lblBooth7O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser7
            // 
            this.lblOUser7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser7.ForeColor = System.Drawing.Color.Black;
            this.lblOUser7.Location = new System.Drawing.Point(1, 3);
            this.lblOUser7.Name = "lblOUser7";
            this.lblOUser7.Size = new System.Drawing.Size(79, 18);
            this.lblOUser7.TabIndex = 845;
            // 
            // BC7_StarterO
            // 
            this.BC7_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC7_StarterO.Image")));
            this.BC7_StarterO.Location = new System.Drawing.Point(26, 231);
            this.BC7_StarterO.Name = "BC7_StarterO";
            this.BC7_StarterO.Size = new System.Drawing.Size(10, 33);
            this.BC7_StarterO.TabIndex = 851;
            this.BC7_StarterO.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_StarterO.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_StarterO.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_ENDO
            // 
            this.BC7_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC7_ENDO.Image")));
            this.BC7_ENDO.Location = new System.Drawing.Point(109, 231);
            this.BC7_ENDO.Name = "BC7_ENDO";
            this.BC7_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC7_ENDO.TabIndex = 852;
            this.BC7_ENDO.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_ENDO.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_ENDO.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BoothControl8
            // 
            this.BoothControl8.Controls.Add(this.tab8Call);
            this.BoothControl8.Controls.Add(this.tab8Net);
            this.BoothControl8.Controls.Add(this.tabPageO8);
            this.BoothControl8.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl8.Location = new System.Drawing.Point(170, 373);
            this.BoothControl8.Name = "BoothControl8";
            this.BoothControl8.SelectedIndex = 0;
            this.BoothControl8.Size = new System.Drawing.Size(162, 300);
            this.BoothControl8.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl8.TabIndex = 790;
            this.BoothControl8.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl8_DrawItem);
            // 
            // tab8Call
            // 
            this.tab8Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab8Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab8Call.Controls.Add(this.lblc24);
            this.tab8Call.Controls.Add(this.lblc23);
            this.tab8Call.Controls.Add(this.lblc22);
            this.tab8Call.Controls.Add(this.BC8_Mid);
            this.tab8Call.Controls.Add(this.lblBooth8Balance);
            this.tab8Call.Controls.Add(this.lblCharges8);
            this.tab8Call.Controls.Add(this.Booth8_Name);
            this.tab8Call.Controls.Add(this.Booth8_CallHistory);
            this.tab8Call.Controls.Add(this.lblBooth8);
            this.tab8Call.Controls.Add(this.lblTimer8);
            this.tab8Call.Controls.Add(this.lblBooth8_Heading);
            this.tab8Call.Controls.Add(this.Booth8_UnpaidCalls);
            this.tab8Call.Controls.Add(this.IblRate8);
            this.tab8Call.Controls.Add(this.BC8_END);
            this.tab8Call.Controls.Add(this.BC8_Starter);
            this.tab8Call.Controls.Add(this.lblBooth8Type);
            this.tab8Call.Controls.Add(this.lblBlncMsg8);
            this.tab8Call.Location = new System.Drawing.Point(4, 23);
            this.tab8Call.Name = "tab8Call";
            this.tab8Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab8Call.Size = new System.Drawing.Size(154, 273);
            this.tab8Call.TabIndex = 0;
            this.tab8Call.Text = "Calls";
            this.tab8Call.Enter += new System.EventHandler(this.tab8Call_Enter);
            // 
            // lblc24
            // 
            this.lblc24.AutoSize = true;
            this.lblc24.BackColor = System.Drawing.Color.DeepPink;
            this.lblc24.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc24.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc24.Location = new System.Drawing.Point(142, 242);
            this.lblc24.Margin = new System.Windows.Forms.Padding(0);
            this.lblc24.Name = "lblc24";
            this.lblc24.Size = new System.Drawing.Size(6, 7);
            this.lblc24.TabIndex = 816;
            this.lblc24.Text = "-";
            this.lblc24.Visible = false;
            // 
            // lblc23
            // 
            this.lblc23.AutoSize = true;
            this.lblc23.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc23.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc23.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc23.Location = new System.Drawing.Point(133, 242);
            this.lblc23.Margin = new System.Windows.Forms.Padding(0);
            this.lblc23.Name = "lblc23";
            this.lblc23.Size = new System.Drawing.Size(6, 7);
            this.lblc23.TabIndex = 815;
            this.lblc23.Text = "-";
            this.lblc23.Visible = false;
            // 
            // lblc22
            // 
            this.lblc22.AutoSize = true;
            this.lblc22.BackColor = System.Drawing.Color.LightPink;
            this.lblc22.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc22.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc22.Location = new System.Drawing.Point(124, 242);
            this.lblc22.Margin = new System.Windows.Forms.Padding(0);
            this.lblc22.Name = "lblc22";
            this.lblc22.Size = new System.Drawing.Size(6, 7);
            this.lblc22.TabIndex = 814;
            this.lblc22.Text = "-";
            this.lblc22.Visible = false;
            // 
            // BC8_Mid
            // 
            this.BC8_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC8_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC8_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC8_Mid.Image")));
            this.BC8_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC8_Mid.Name = "BC8_Mid";
            this.BC8_Mid.Size = new System.Drawing.Size(83, 33);
            this.BC8_Mid.TabIndex = 503;
            this.BC8_Mid.Text = "Clear Booth";
            this.BC8_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC8_Mid.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_Mid.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_Mid.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // lblCharges8
            // 
            this.lblCharges8.AutoSize = true;
            this.lblCharges8.Font = new System.Drawing.Font("Verdana", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges8.Location = new System.Drawing.Point(1, 86);
        }
    }
}
