/*
 * Lays out the tab pages for booths 14 to 16, and the three image pieces of each "Clear Booth"
 * strip share one set of click and hover handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB16));
            this.tabPageI16.Controls.Add(this.lblDataTimer16);
            this.tabPageI16.Controls.Add(this.lblBooth16Name);
            this.tabPageI16.Controls.Add(this.lblUser16);
            this.tabPageI16.Location = new System.Drawing.Point(4, 23);
            this.tabPageI16.Name = "tabPageI16";
            this.tabPageI16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI16.Size = new System.Drawing.Size(202, 261);
            this.tabPageI16.TabIndex = 1;
            this.tabPageI16.Text = "Internet";
            this.tabPageI16.Enter += new System.EventHandler(this.tab16Net_Enter);
            // 
            // BC16_1_Mid
            // 
            this.BC16_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC16_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC16_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC16_1_Mid.Image")));
            this.BC16_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC16_1_Mid.Name = "BC16_1_Mid";
            this.BC16_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC16_1_Mid.TabIndex = 860;
            this.BC16_1_Mid.Text = "Clear Booth";
            this.BC16_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC16_1_Mid.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_1_Mid.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_1_Mid.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // lbli48
            // 
            this.lbli48.AutoSize = true;
            this.lbli48.BackColor = System.Drawing.Color.DeepPink;
            this.lbli48.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli48.ForeColor = System.Drawing.Color.Lavender;
            this.lbli48.Location = new System.Drawing.Point(187, 230);
            this.lbli48.Margin = new System.Windows.Forms.Padding(0);
            this.lbli48.Name = "lbli48";
            this.lbli48.Size = new System.Drawing.Size(8, 12);
            this.lbli48.TabIndex = 863;
            this.lbli48.Text = "-";
            this.lbli48.Visible = false;
            // 
            // lbli47
            // 
            this.lbli47.AutoSize = true;
            this.lbli47.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli47.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli47.ForeColor = System.Drawing.Color.Lavender;
            this.lbli47.Location = new System.Drawing.Point(175, 230);
            this.lbli47.Margin = new System.Windows.Forms.Padding(0);
            this.lbli47.Name = "lbli47";
            this.lbli47.Size = new System.Drawing.Size(8, 12);
            this.lbli47.TabIndex = 862;
            this.lbli47.Text = "-";
            this.lbli47.Visible = false;
            // 
            // lbli46
            // 
            this.lbli46.AutoSize = true;
            this.lbli46.BackColor = System.Drawing.Color.LightPink;
            this.lbli46.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli46.ForeColor = System.Drawing.Color.Lavender;
            this.lbli46.Location = new System.Drawing.Point(163, 230);
            this.lbli46.Margin = new System.Windows.Forms.Padding(0);
            this.lbli46.Name = "lbli46";
            this.lbli46.Size = new System.Drawing.Size(8, 12);
            this.lbli46.TabIndex = 861;
            this.lbli46.Text = "-";
            this.lbli46.Visible = false;
            // 
            // BC16_1_Starter
            // 
            this.BC16_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC16_1_Starter.Image")));
            this.BC16_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC16_1_Starter.Name = "BC16_1_Starter";
            this.BC16_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC16_1_Starter.TabIndex = 858;
            this.BC16_1_Starter.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_1_Starter.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_1_Starter.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // BC16_1_END
            // 
            this.BC16_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC16_1_END.Image")));
            this.BC16_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC16_1_END.Name = "BC16_1_END";
            this.BC16_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC16_1_END.TabIndex = 859;
            this.BC16_1_END.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_1_END.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_1_END.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // btnStart16
            // 
            this.btnStart16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart16.Location = new System.Drawing.Point(38, 110);
            this.btnStart16.Name = "btnStart16";
            this.btnStart16.Size = new System.Drawing.Size(61, 23);
            this.btnStart16.TabIndex = 846;
            this.btnStart16.Text = "Start";
            this.btnStart16.UseVisualStyleBackColor = true;
            this.btnStart16.Click += new System.EventHandler(this.btnStart16_Click);
            // 
            // lblSerfingTime16
            // 
            this.lblSerfingTime16.AutoSize = true;
            this.lblSerfingTime16.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime16.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime16.Location = new System.Drawing.Point(45, 159);
            this.lblSerfingTime16.Name = "lblSerfingTime16";
            this.lblSerfingTime16.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime16.TabIndex = 855;
            this.lblSerfingTime16.Text = " 00:00:00";
            // 
            // labelT16
            // 
            this.labelT16.AutoSize = true;
            this.labelT16.BackColor = System.Drawing.Color.Transparent;
            this.labelT16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT16.ForeColor = System.Drawing.Color.Black;
            this.labelT16.Location = new System.Drawing.Point(5, 159);
            this.labelT16.Name = "labelT16";
            this.labelT16.Size = new System.Drawing.Size(47, 13);
            this.labelT16.TabIndex = 817;
            this.labelT16.Text = "Time: ";
            // 
            // labelC16
            // 
            this.labelC16.AutoSize = true;
            this.labelC16.BackColor = System.Drawing.Color.Transparent;
            this.labelC16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC16.ForeColor = System.Drawing.Color.Black;
            this.labelC16.Location = new System.Drawing.Point(5, 185);
            this.labelC16.Name = "labelC16";
            this.labelC16.Size = new System.Drawing.Size(68, 13);
            this.labelC16.TabIndex = 816;
            this.labelC16.Text = "Charges: ";
            // 
            // lblSerfingAmount16
            // 
            this.lblSerfingAmount16.AutoSize = true;
            this.lblSerfingAmount16.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount16.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount16.Location = new System.Drawing.Point(66, 185);
            this.lblSerfingAmount16.Name = "lblSerfingAmount16";
            this.lblSerfingAmount16.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount16.TabIndex = 857;
            this.lblSerfingAmount16.Text = " 0.00";
            // 
            // btnStop16
            // 
            this.btnStop16.Enabled = false;
            this.btnStop16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop16.Location = new System.Drawing.Point(103, 110);
            this.btnStop16.Name = "btnStop16";
            this.btnStop16.Size = new System.Drawing.Size(61, 23);
            this.btnStop16.TabIndex = 848;
            this.btnStop16.Text = "Stop";
            this.btnStop16.UseVisualStyleBackColor = true;
            this.btnStop16.Click += new System.EventHandler(this.btnStop16_Click);
            // 
            // lblType16
            // 
            this.lblType16.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType16.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType16.ForeColor = System.Drawing.Color.White;
            this.lblType16.Location = new System.Drawing.Point(124, 26);
            this.lblType16.Name = "lblType16";
            this.lblType16.Size = new System.Drawing.Size(71, 17);
            this.lblType16.TabIndex = 812;
            this.lblType16.Text = "Postpaid";
            this.lblType16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDataTimer16
            // 
            this.lblDataTimer16.BackColor = System.Drawing.Color.White;
            this.lblDataTimer16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer16.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer16.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer16.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer16.Name = "lblDataTimer16";
            this.lblDataTimer16.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer16.TabIndex = 840;
            this.lblDataTimer16.Text = "00:00:00";
            this.lblDataTimer16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth16Name
            // 
            this.lblBooth16Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth16Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth16Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth16Name.Name = "lblBooth16Name";
            this.lblBooth16Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth16Name.TabIndex = 811;
            this.lblBooth16Name.Text = "Booth 16";
            this.lblBooth16Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser16
            // 
            this.lblUser16.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser16.ForeColor = System.Drawing.Color.Black;
            this.lblUser16.Location = new System.Drawing.Point(1, 4);
            this.lblUser16.Name = "lblUser16";
            this.lblUser16.Size = new System.Drawing.Size(110, 18);
            this.lblUser16.TabIndex = 809;
            // 
            // tabPageO16
            // 
            this.tabPageO16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO16.Controls.Add(this.button16);
            this.tabPageO16.Controls.Add(this.lblo48);
            this.tabPageO16.Controls.Add(this.lblo47);
            this.tabPageO16.Controls.Add(this.lblo46);
            this.tabPageO16.Controls.Add(this.lblsum16);
            this.tabPageO16.Controls.Add(this.labelUO16);
            this.tabPageO16.Controls.Add(this.lblBooth16O);
            this.tabPageO16.Controls.Add(this.lblOUser16);
            this.tabPageO16.Controls.Add(this.BC16_StarterO);
            this.tabPageO16.Controls.Add(this.BC16_ENDO);
            this.tabPageO16.Controls.Add(this.BC16_MidO);
            this.tabPageO16.Location = new System.Drawing.Point(4, 23);
            this.tabPageO16.Name = "tabPageO16";
            this.tabPageO16.Size = new System.Drawing.Size(202, 261);
            this.tabPageO16.TabIndex = 3;
            this.tabPageO16.Text = "Others";
            this.tabPageO16.UseVisualStyleBackColor = true;
            this.tabPageO16.Enter += new System.EventHandler(this.tabPage18_Enter);
            // 
            // button16
            // 
            this.button16.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button16.Location = new System.Drawing.Point(47, 111);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(105, 39);
            this.button16.TabIndex = 860;
            this.button16.Text = "Manage Order";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.btnOrder16_Click);
            // 
            // lblo48
            // 
            this.lblo48.AutoSize = true;
            this.lblo48.BackColor = System.Drawing.Color.DeepPink;
            this.lblo48.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo48.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo48.Location = new System.Drawing.Point(187, 230);
            this.lblo48.Margin = new System.Windows.Forms.Padding(0);
            this.lblo48.Name = "lblo48";
            this.lblo48.Size = new System.Drawing.Size(8, 12);
            this.lblo48.TabIndex = 856;
            this.lblo48.Text = "-";
            this.lblo48.Visible = false;
            // 
            // lblo47
            // 
            this.lblo47.AutoSize = true;
            this.lblo47.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo47.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo47.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo47.Location = new System.Drawing.Point(175, 230);
            this.lblo47.Margin = new System.Windows.Forms.Padding(0);
            this.lblo47.Name = "lblo47";
            this.lblo47.Size = new System.Drawing.Size(8, 12);
            this.lblo47.TabIndex = 855;
            this.lblo47.Text = "-";
            this.lblo47.Visible = false;
            // 
            // lblo46
            // 
            this.lblo46.AutoSize = true;
            this.lblo46.BackColor = System.Drawing.Color.LightPink;
            this.lblo46.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo46.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo46.Location = new System.Drawing.Point(163, 230);
            this.lblo46.Margin = new System.Windows.Forms.Padding(0);
            this.lblo46.Name = "lblo46";
            this.lblo46.Size = new System.Drawing.Size(8, 12);
            this.lblo46.TabIndex = 854;
            this.lblo46.Text = "-";
            this.lblo46.Visible = false;
            // 
            // lblsum16
            // 
            this.lblsum16.AutoSize = true;
            this.lblsum16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum16.Location = new System.Drawing.Point(125, 82);
            this.lblsum16.Name = "lblsum16";
            this.lblsum16.Size = new System.Drawing.Size(32, 13);
            this.lblsum16.TabIndex = 850;
            this.lblsum16.Text = "0.00";
            // 
            // labelUO16
            // 
            this.labelUO16.AutoSize = true;
            this.labelUO16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO16.Location = new System.Drawing.Point(34, 82);
            this.labelUO16.Name = "labelUO16";
            this.labelUO16.Size = new System.Drawing.Size(92, 13);
            this.labelUO16.TabIndex = 849;
            this.labelUO16.Text = "Unpaid Orders:";
            // 
            // lblBooth16O
            // 
            this.lblBooth16O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth16O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16O.ForeColor = System.Drawing.Color.White;
            this.lblBooth16O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth16O.Name = "lblBooth16O";
            this.lblBooth16O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth16O.TabIndex = 846;
            this.lblBooth16O.Text = "Booth 16";
            this.lblBooth16O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser16
            // 
            this.lblOUser16.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser16.ForeColor = System.Drawing.Color.Black;
            this.lblOUser16.Location = new System.Drawing.Point(1, 5);
            this.lblOUser16.Name = "lblOUser16";
            this.lblOUser16.Size = new System.Drawing.Size(110, 18);
            this.lblOUser16.TabIndex = 845;
            // 
            // BC16_StarterO
            // 
            this.BC16_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC16_StarterO.Image")));
            this.BC16_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC16_StarterO.Name = "BC16_StarterO";
            this.BC16_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC16_StarterO.TabIndex = 851;
            this.BC16_StarterO.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_StarterO.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_StarterO.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // BC16_ENDO
            // 
            this.BC16_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC16_ENDO.Image")));
            this.BC16_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC16_ENDO.Name = "BC16_ENDO";
            this.BC16_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC16_ENDO.TabIndex = 852;
            this.BC16_ENDO.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_ENDO.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_ENDO.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // BC16_MidO
            // 
            this.BC16_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC16_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC16_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC16_MidO.Image")));
            this.BC16_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC16_MidO.Name = "BC16_MidO";
            this.BC16_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC16_MidO.TabIndex = 853;
            this.BC16_MidO.Text = "Clear Booth";
            this.BC16_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC16_MidO.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_MidO.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_MidO.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // lblSerfingTime14
            // 
            this.lblSerfingTime14.AutoSize = true;
            this.lblSerfingTime14.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime14.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime14.Location = new System.Drawing.Point(45, 159);
            this.lblSerfingTime14.Name = "lblSerfingTime14";
            this.lblSerfingTime14.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime14.TabIndex = 854;
            this.lblSerfingTime14.Text = " 00:00:00";
            // 
            // btnStop14
            // 
            this.btnStop14.Enabled = false;
            this.btnStop14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop14.Location = new System.Drawing.Point(103, 110);
            this.btnStop14.Name = "btnStop14";
            this.btnStop14.Size = new System.Drawing.Size(61, 23);
            this.btnStop14.TabIndex = 850;
            this.btnStop14.Text = "Stop";
            this.btnStop14.UseVisualStyleBackColor = true;
            this.btnStop14.Click += new System.EventHandler(this.btnStop14_Click);
            // 
            // btnStart14
            // 
            this.btnStart14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart14.Location = new System.Drawing.Point(38, 110);
            this.btnStart14.Name = "btnStart14";
            this.btnStart14.Size = new System.Drawing.Size(61, 23);
            this.btnStart14.TabIndex = 847;
            this.btnStart14.Text = "Start";
            this.btnStart14.UseVisualStyleBackColor = true;
            this.btnStart14.Click += new System.EventHandler(this.btnStart14_Click);
            // 
            // lblDataTimer14
            // 
            this.lblDataTimer14.BackColor = System.Drawing.Color.White;
            this.lblDataTimer14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer14.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer14.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer14.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer14.Name = "lblDataTimer14";
            this.lblDataTimer14.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer14.TabIndex = 842;
            this.lblDataTimer14.Text = "00:00:00";
            this.lblDataTimer14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BoothControl15
            // 
            this.BoothControl15.Controls.Add(this.tab15Call);
            this.BoothControl15.Controls.Add(this.tabPageI15);
            this.BoothControl15.Controls.Add(this.tabPageO15);
            this.BoothControl15.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl15.Location = new System.Drawing.Point(445, 890);
            this.BoothControl15.Name = "BoothControl15";
            this.BoothControl15.SelectedIndex = 0;
            this.BoothControl15.Size = new System.Drawing.Size(210, 288);
            this.BoothControl15.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl15.TabIndex = 805;
            // 
            // tab15Call
            // 
            this.tab15Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab15Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab15Call.Controls.Add(this.BC15_Mid);
            this.tab15Call.Controls.Add(this.BC15_Starter);
            this.tab15Call.Controls.Add(this.BC15_END);
            this.tab15Call.Controls.Add(this.lblc45);
            this.tab15Call.Controls.Add(this.lblc44);
            this.tab15Call.Controls.Add(this.lblc43);
            this.tab15Call.Controls.Add(this.lblBooth15Type);
            this.tab15Call.Controls.Add(this.lblCharges15);
            this.tab15Call.Controls.Add(this.lblBooth15Balance);
            this.tab15Call.Controls.Add(this.Booth15_Name);
            this.tab15Call.Controls.Add(this.Booth15_UnpaidCalls);
            this.tab15Call.Controls.Add(this.Booth15_CallHistory);
            this.tab15Call.Controls.Add(this.lblBooth15);
            this.tab15Call.Controls.Add(this.lblTimer15);
            this.tab15Call.Controls.Add(this.lblBooth15_Heading);
            this.tab15Call.Controls.Add(this.lblBlncMsg15);
            this.tab15Call.Controls.Add(this.IblRate15);
            this.tab15Call.Location = new System.Drawing.Point(4, 23);
            this.tab15Call.Name = "tab15Call";
            this.tab15Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab15Call.Size = new System.Drawing.Size(202, 261);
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
            this.BC15_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC15_Mid.Name = "BC15_Mid";
            this.BC15_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC15_Mid.TabIndex = 823;
            this.BC15_Mid.Text = "Clear Booth";
            this.BC15_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC15_Mid.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_Mid.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_Mid.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // BC15_Starter
            // 
            this.BC15_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC15_Starter.Image")));
            this.BC15_Starter.Location = new System.Drawing.Point(42, 222);
            this.BC15_Starter.Name = "BC15_Starter";
            this.BC15_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC15_Starter.TabIndex = 821;
            this.BC15_Starter.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_Starter.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_Starter.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // BC15_END
            // 
            this.BC15_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_END.Image = ((System.Drawing.Image)(resources.GetObject("BC15_END.Image")));
            this.BC15_END.Location = new System.Drawing.Point(144, 221);
            this.BC15_END.Name = "BC15_END";
            this.BC15_END.Size = new System.Drawing.Size(11, 33);
            this.BC15_END.TabIndex = 822;
            this.BC15_END.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_END.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_END.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // lblc45
            // 
            this.lblc45.AutoSize = true;
            this.lblc45.BackColor = System.Drawing.Color.DeepPink;
            this.lblc45.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc45.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc45.Location = new System.Drawing.Point(187, 230);
            this.lblc45.Margin = new System.Windows.Forms.Padding(0);
            this.lblc45.Name = "lblc45";
            this.lblc45.Size = new System.Drawing.Size(8, 12);
            this.lblc45.TabIndex = 820;
            this.lblc45.Text = "-";
            this.lblc45.Visible = false;
            // 
            // lblc44
            // 
            this.lblc44.AutoSize = true;
            this.lblc44.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc44.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc44.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc44.Location = new System.Drawing.Point(175, 230);
            this.lblc44.Margin = new System.Windows.Forms.Padding(0);
            this.lblc44.Name = "lblc44";
            this.lblc44.Size = new System.Drawing.Size(8, 12);
            this.lblc44.TabIndex = 819;
            this.lblc44.Text = "-";
            this.lblc44.Visible = false;
            // 
            // lblc43
            // 
            this.lblc43.AutoSize = true;
            this.lblc43.BackColor = System.Drawing.Color.LightPink;
            this.lblc43.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc43.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc43.Location = new System.Drawing.Point(163, 230);
            this.lblc43.Margin = new System.Windows.Forms.Padding(0);
            this.lblc43.Name = "lblc43";
            this.lblc43.Size = new System.Drawing.Size(8, 12);
            this.lblc43.TabIndex = 818;
            this.lblc43.Text = "-";
            this.lblc43.Visible = false;
            // 
            // lblBooth15Type
            // 
            this.lblBooth15Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth15Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth15Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth15Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth15Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth15Type.Name = "lblBooth15Type";
            this.lblBooth15Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth15Type.TabIndex = 739;
            this.lblBooth15Type.Text = "label3";
            this.lblBooth15Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges15
            // 
            this.lblCharges15.AutoSize = true;
            this.lblCharges15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges15.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges15.Location = new System.Drawing.Point(1, 78);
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
            this.lblBooth15Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth15Balance.Name = "lblBooth15Balance";
            this.lblBooth15Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth15Balance.TabIndex = 740;
            this.lblBooth15Balance.Text = "label8";
            this.lblBooth15Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth15Balance.Click += new System.EventHandler(this.lblBooth15Balance_Click);
            // 
            // Booth15_Name
            // 
            this.Booth15_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth15_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth15_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth15_Name.Name = "Booth15_Name";
            this.Booth15_Name.Size = new System.Drawing.Size(110, 17);
            this.Booth15_Name.TabIndex = 493;
            // 
            // Booth15_UnpaidCalls
            // 
            this.Booth15_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth15_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth15_UnpaidCalls.Name = "Booth15_UnpaidCalls";
            this.Booth15_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth15_UnpaidCalls.TabIndex = 526;
            this.Booth15_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth15_CallHistory
            // 
            this.Booth15_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth15_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth15_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth15_CallHistory.Name = "Booth15_CallHistory";
            this.Booth15_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth15_CallHistory.TabIndex = 494;
            // 
            // lblBooth15
            // 
            this.lblBooth15.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth15.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth15.ForeColor = System.Drawing.Color.White;
            this.lblBooth15.Location = new System.Drawing.Point(124, 4);
            this.lblBooth15.Name = "lblBooth15";
            this.lblBooth15.Size = new System.Drawing.Size(71, 17);
            this.lblBooth15.TabIndex = 510;
            this.lblBooth15.Text = "Booth 15";
            this.lblBooth15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer15
            // 
            this.lblTimer15.BackColor = System.Drawing.Color.White;
            this.lblTimer15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer15.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer15.ForeColor = System.Drawing.Color.Black;
            this.lblTimer15.Location = new System.Drawing.Point(4, 96);
            this.lblTimer15.Name = "lblTimer15";
            this.lblTimer15.Size = new System.Drawing.Size(92, 29);
            this.lblTimer15.TabIndex = 518;
            this.lblTimer15.Text = "00:00:00";
            this.lblTimer15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth15_Heading
            // 
            this.lblBooth15_Heading.AutoSize = true;
            this.lblBooth15_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth15_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth15_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth15_Heading.Image")));
            this.lblBooth15_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth15_Heading.Name = "lblBooth15_Heading";
            this.lblBooth15_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth15_Heading.TabIndex = 535;
            this.lblBooth15_Heading.Click += new System.EventHandler(this.lblBooth15_Heading_Click);
            // 
            // lblBlncMsg15
            // 
            this.lblBlncMsg15.AutoSize = true;
            this.lblBlncMsg15.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg15.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg15.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg15.Name = "lblBlncMsg15";
            this.lblBlncMsg15.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg15.TabIndex = 779;
            this.lblBlncMsg15.Text = "label4";
            this.lblBlncMsg15.Visible = false;
            // 
            // IblRate15
            // 
            this.IblRate15.BackColor = System.Drawing.Color.White;
            this.IblRate15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate15.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate15.ForeColor = System.Drawing.Color.Black;
            this.IblRate15.Location = new System.Drawing.Point(102, 96);
            this.IblRate15.Name = "IblRate15";
            this.IblRate15.Size = new System.Drawing.Size(94, 29);
            this.IblRate15.TabIndex = 548;
            this.IblRate15.Text = "0.00";
            this.IblRate15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageI15
            // 
            this.tabPageI15.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI15.Controls.Add(this.BC15_1_Mid);
            this.tabPageI15.Controls.Add(this.lbli45);
            this.tabPageI15.Controls.Add(this.lbli44);
            this.tabPageI15.Controls.Add(this.lbli43);
            this.tabPageI15.Controls.Add(this.BC15_1_END);
            this.tabPageI15.Controls.Add(this.BC15_1_Starter);
            this.tabPageI15.Controls.Add(this.lblDataTimer15);
            this.tabPageI15.Controls.Add(this.btnStop15);
            this.tabPageI15.Controls.Add(this.btnStart15);
            this.tabPageI15.Controls.Add(this.labelT15);
            this.tabPageI15.Controls.Add(this.lblSerfingTime15);
            this.tabPageI15.Controls.Add(this.labelC15);
            this.tabPageI15.Controls.Add(this.lblType15);
            this.tabPageI15.Controls.Add(this.lblSerfingAmount15);
            this.tabPageI15.Controls.Add(this.lblBooth15Name);
            this.tabPageI15.Controls.Add(this.lblUser15);
            this.tabPageI15.Location = new System.Drawing.Point(4, 23);
            this.tabPageI15.Name = "tabPageI15";
            this.tabPageI15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI15.Size = new System.Drawing.Size(202, 261);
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
            this.BC15_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC15_1_Mid.Name = "BC15_1_Mid";
            this.BC15_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC15_1_Mid.TabIndex = 861;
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
            this.lbli45.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli45.ForeColor = System.Drawing.Color.Lavender;
            this.lbli45.Location = new System.Drawing.Point(187, 230);
            this.lbli45.Margin = new System.Windows.Forms.Padding(0);
            this.lbli45.Name = "lbli45";
            this.lbli45.Size = new System.Drawing.Size(8, 12);
            this.lbli45.TabIndex = 864;
            this.lbli45.Text = "-";
            this.lbli45.Visible = false;
            // 
            // lbli44
            // 
            this.lbli44.AutoSize = true;
            this.lbli44.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli44.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli44.ForeColor = System.Drawing.Color.Lavender;
            this.lbli44.Location = new System.Drawing.Point(175, 230);
            this.lbli44.Margin = new System.Windows.Forms.Padding(0);
            this.lbli44.Name = "lbli44";
            this.lbli44.Size = new System.Drawing.Size(8, 12);
            this.lbli44.TabIndex = 863;
            this.lbli44.Text = "-";
            this.lbli44.Visible = false;
            // 
            // lbli43
            // 
            this.lbli43.AutoSize = true;
            this.lbli43.BackColor = System.Drawing.Color.LightPink;
            this.lbli43.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli43.ForeColor = System.Drawing.Color.Lavender;
            this.lbli43.Location = new System.Drawing.Point(163, 230);
            this.lbli43.Margin = new System.Windows.Forms.Padding(0);
            this.lbli43.Name = "lbli43";
            this.lbli43.Size = new System.Drawing.Size(8, 12);
            this.lbli43.TabIndex = 862;
            this.lbli43.Text = "-";
            this.lbli43.Visible = false;
            // 
            // BC15_1_END
            // 
            this.BC15_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC15_1_END.Image")));
            this.BC15_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC15_1_END.Name = "BC15_1_END";
            this.BC15_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC15_1_END.TabIndex = 860;
            this.BC15_1_END.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_1_END.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_1_END.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // BC15_1_Starter
            // 
            this.BC15_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC15_1_Starter.Image")));
            this.BC15_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC15_1_Starter.Name = "BC15_1_Starter";
            this.BC15_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC15_1_Starter.TabIndex = 859;
            this.BC15_1_Starter.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_1_Starter.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_1_Starter.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // lblDataTimer15
            // 
            this.lblDataTimer15.BackColor = System.Drawing.Color.White;
            this.lblDataTimer15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer15.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer15.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer15.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer15.Name = "lblDataTimer15";
            this.lblDataTimer15.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer15.TabIndex = 841;
            this.lblDataTimer15.Text = "00:00:00";
            this.lblDataTimer15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnStop15
            // 
            this.btnStop15.Enabled = false;
            this.btnStop15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop15.Location = new System.Drawing.Point(103, 110);
            this.btnStop15.Name = "btnStop15";
            this.btnStop15.Size = new System.Drawing.Size(61, 23);
            this.btnStop15.TabIndex = 851;
            this.btnStop15.Text = "Stop";
            this.btnStop15.UseVisualStyleBackColor = true;
            this.btnStop15.Click += new System.EventHandler(this.btnStop15_Click);
            // 
            // btnStart15
            // 
            this.btnStart15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart15.Location = new System.Drawing.Point(38, 110);
            this.btnStart15.Name = "btnStart15";
            this.btnStart15.Size = new System.Drawing.Size(61, 23);
            this.btnStart15.TabIndex = 845;
            this.btnStart15.Text = "Start";
            this.btnStart15.UseVisualStyleBackColor = true;
            this.btnStart15.Click += new System.EventHandler(this.btnStart15_Click);
            // 
            // labelT15
            // 
            this.labelT15.AutoSize = true;
            this.labelT15.BackColor = System.Drawing.Color.Transparent;
            this.labelT15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT15.ForeColor = System.Drawing.Color.Black;
            this.labelT15.Location = new System.Drawing.Point(5, 159);
            this.labelT15.Name = "labelT15";
            this.labelT15.Size = new System.Drawing.Size(47, 13);
            this.labelT15.TabIndex = 817;
            this.labelT15.Text = "Time: ";
            // 
            // lblSerfingTime15
            // 
            this.lblSerfingTime15.AutoSize = true;
            this.lblSerfingTime15.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime15.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime15.Location = new System.Drawing.Point(45, 159);
            this.lblSerfingTime15.Name = "lblSerfingTime15";
            this.lblSerfingTime15.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime15.TabIndex = 853;
            this.lblSerfingTime15.Text = " 00:00:00";
            // 
            // labelC15
            // 
            this.labelC15.AutoSize = true;
            this.labelC15.BackColor = System.Drawing.Color.Transparent;
            this.labelC15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC15.ForeColor = System.Drawing.Color.Black;
            this.labelC15.Location = new System.Drawing.Point(5, 185);
            this.labelC15.Name = "labelC15";
            this.labelC15.Size = new System.Drawing.Size(68, 13);
            this.labelC15.TabIndex = 816;
            this.labelC15.Text = "Charges: ";
            // 
            // lblType15
            // 
            this.lblType15.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType15.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType15.ForeColor = System.Drawing.Color.White;
            this.lblType15.Location = new System.Drawing.Point(124, 26);
            this.lblType15.Name = "lblType15";
            this.lblType15.Size = new System.Drawing.Size(71, 17);
            this.lblType15.TabIndex = 812;
            this.lblType15.Text = "Postpaid";
            this.lblType15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSerfingAmount15
            // 
            this.lblSerfingAmount15.AutoSize = true;
            this.lblSerfingAmount15.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount15.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount15.Location = new System.Drawing.Point(66, 185);
            this.lblSerfingAmount15.Name = "lblSerfingAmount15";
            this.lblSerfingAmount15.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount15.TabIndex = 858;
            this.lblSerfingAmount15.Text = " 0.00";
            // 
            // lblBooth15Name
            // 
            this.lblBooth15Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth15Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth15Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth15Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth15Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth15Name.Name = "lblBooth15Name";
            this.lblBooth15Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth15Name.TabIndex = 811;
            this.lblBooth15Name.Text = "Booth 15";
            this.lblBooth15Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser15
            // 
            this.lblUser15.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser15.ForeColor = System.Drawing.Color.Black;
            this.lblUser15.Location = new System.Drawing.Point(1, 4);
            this.lblUser15.Name = "lblUser15";
            this.lblUser15.Size = new System.Drawing.Size(110, 18);
            this.lblUser15.TabIndex = 809;
            // 
            // tabPageO15
            // 
            this.tabPageO15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO15.Controls.Add(this.button15);
            this.tabPageO15.Controls.Add(this.lblo45);
            this.tabPageO15.Controls.Add(this.lblo44);
            this.tabPageO15.Controls.Add(this.lblo43);
            this.tabPageO15.Controls.Add(this.lblsum15);
            this.tabPageO15.Controls.Add(this.labelUO15);
            this.tabPageO15.Controls.Add(this.lblBooth15O);
            this.tabPageO15.Controls.Add(this.lblOUser15);
            this.tabPageO15.Controls.Add(this.BC15_StarterO);
            this.tabPageO15.Controls.Add(this.BC15_ENDO);
            this.tabPageO15.Controls.Add(this.BC15_MidO);
            this.tabPageO15.Location = new System.Drawing.Point(4, 23);
            this.tabPageO15.Name = "tabPageO15";
            this.tabPageO15.Size = new System.Drawing.Size(202, 261);
            this.tabPageO15.TabIndex = 3;
            this.tabPageO15.Text = "Others";
            this.tabPageO15.UseVisualStyleBackColor = true;
            this.tabPageO15.Enter += new System.EventHandler(this.tabPage17_Enter);
            // 
            // button15
            // 
            this.button15.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button15.Location = new System.Drawing.Point(47, 111);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(105, 39);
            this.button15.TabIndex = 860;
            this.button15.Text = "Manage Order";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.btnOrder15_Click);
            // 
            // lblo45
            // 
            this.lblo45.AutoSize = true;
            this.lblo45.BackColor = System.Drawing.Color.DeepPink;
            this.lblo45.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo45.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo45.Location = new System.Drawing.Point(187, 230);
            this.lblo45.Margin = new System.Windows.Forms.Padding(0);
            this.lblo45.Name = "lblo45";
            this.lblo45.Size = new System.Drawing.Size(8, 12);
            this.lblo45.TabIndex = 856;
            this.lblo45.Text = "-";
            this.lblo45.Visible = false;
            // 
            // lblo44
            // 
            this.lblo44.AutoSize = true;
            this.lblo44.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo44.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo44.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo44.Location = new System.Drawing.Point(175, 230);
            this.lblo44.Margin = new System.Windows.Forms.Padding(0);
            this.lblo44.Name = "lblo44";
            this.lblo44.Size = new System.Drawing.Size(8, 12);
            this.lblo44.TabIndex = 855;
            this.lblo44.Text = "-";
            this.lblo44.Visible = false;
            // 
            // lblo43
            // 
            this.lblo43.AutoSize = true;
            this.lblo43.BackColor = System.Drawing.Color.LightPink;
            this.lblo43.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo43.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo43.Location = new System.Drawing.Point(163, 230);
            this.lblo43.Margin = new System.Windows.Forms.Padding(0);
            this.lblo43.Name = "lblo43";
            this.lblo43.Size = new System.Drawing.Size(8, 12);
            this.lblo43.TabIndex = 854;
            this.lblo43.Text = "-";
            this.lblo43.Visible = false;
            // 
            // lblsum15
            // 
            this.lblsum15.AutoSize = true;
            this.lblsum15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum15.Location = new System.Drawing.Point(125, 82);
            this.lblsum15.Name = "lblsum15";
            this.lblsum15.Size = new System.Drawing.Size(32, 13);
            this.lblsum15.TabIndex = 850;
            this.lblsum15.Text = "0.00";
            // 
            // labelUO15
            // 
            this.labelUO15.AutoSize = true;
            this.labelUO15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO15.Location = new System.Drawing.Point(34, 82);
            this.labelUO15.Name = "labelUO15";
            this.labelUO15.Size = new System.Drawing.Size(92, 13);
            this.labelUO15.TabIndex = 849;
            this.labelUO15.Text = "Unpaid Orders:";
            // 
            // lblBooth15O
            // 
            this.lblBooth15O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth15O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth15O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth15O.ForeColor = System.Drawing.Color.White;
            this.lblBooth15O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth15O.Name = "lblBooth15O";
            this.lblBooth15O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth15O.TabIndex = 846;
            this.lblBooth15O.Text = "Booth 15";
            this.lblBooth15O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser15
            // 
            this.lblOUser15.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser15.ForeColor = System.Drawing.Color.Black;
            this.lblOUser15.Location = new System.Drawing.Point(1, 5);
            this.lblOUser15.Name = "lblOUser15";
            this.lblOUser15.Size = new System.Drawing.Size(110, 18);
            this.lblOUser15.TabIndex = 845;
            // 
            // BC15_StarterO
            // 
            this.BC15_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC15_StarterO.Image")));
            this.BC15_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC15_StarterO.Name = "BC15_StarterO";
            this.BC15_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC15_StarterO.TabIndex = 851;
            this.BC15_StarterO.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_StarterO.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_StarterO.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // BC15_ENDO
            // 
            this.BC15_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC15_ENDO.Image")));
            this.BC15_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC15_ENDO.Name = "BC15_ENDO";
            this.BC15_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC15_ENDO.TabIndex = 852;
            this.BC15_ENDO.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_ENDO.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_ENDO.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // BC15_MidO
            // 
            this.BC15_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC15_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC15_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC15_MidO.Image")));
            this.BC15_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC15_MidO.Name = "BC15_MidO";
            this.BC15_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC15_MidO.TabIndex = 853;
            this.BC15_MidO.Text = "Clear Booth";
            this.BC15_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC15_MidO.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_MidO.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_MidO.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // lblSerfingTime13
            // 
            this.lblSerfingTime13.AutoSize = true;
            this.lblSerfingTime13.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime13.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime13.Location = new System.Drawing.Point(45, 159);
            this.lblSerfingTime13.Name = "lblSerfingTime13";
            this.lblSerfingTime13.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime13.TabIndex = 852;
            this.lblSerfingTime13.Text = " 00:00:00";
            // 
            // btnStop13
            // 
            this.btnStop13.Enabled = false;
            this.btnStop13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop13.Location = new System.Drawing.Point(103, 110);
            this.btnStop13.Name = "btnStop13";
            this.btnStop13.Size = new System.Drawing.Size(61, 23);
            this.btnStop13.TabIndex = 849;
            this.btnStop13.Text = "Stop";
            this.btnStop13.UseVisualStyleBackColor = true;
            this.btnStop13.Click += new System.EventHandler(this.btnStop13_Click);
            // 
            // btnStart13
            // 
            this.btnStart13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart13.Location = new System.Drawing.Point(38, 110);
            this.btnStart13.Name = "btnStart13";
            this.btnStart13.Size = new System.Drawing.Size(61, 23);
            this.btnStart13.TabIndex = 844;
            this.btnStart13.Text = "Start";
            this.btnStart13.UseVisualStyleBackColor = true;
            this.btnStart13.Click += new System.EventHandler(this.btnStart13_Click);
            // 
            // lblSerfingAmount14
            // 
            this.lblSerfingAmount14.AutoSize = true;
            this.lblSerfingAmount14.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount14.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount14.Location = new System.Drawing.Point(66, 185);
            this.lblSerfingAmount14.Name = "lblSerfingAmount14";
            this.lblSerfingAmount14.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount14.TabIndex = 859;
            this.lblSerfingAmount14.Text = " 0.00";
            // 
            // BoothControl14
            // 
            this.BoothControl14.Controls.Add(this.tab14Call);
            this.BoothControl14.Controls.Add(this.tabPageI14);
            this.BoothControl14.Controls.Add(this.tabPageO14);
            this.BoothControl14.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl14.Location = new System.Drawing.Point(224, 890);
            this.BoothControl14.Name = "BoothControl14";
            this.BoothControl14.SelectedIndex = 0;
            this.BoothControl14.Size = new System.Drawing.Size(210, 288);
            this.BoothControl14.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl14.TabIndex = 804;
            // 
            // tab14Call
            // 
            this.tab14Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab14Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab14Call.Controls.Add(this.BC14_Mid);
            this.tab14Call.Controls.Add(this.BC14_Starter);
            this.tab14Call.Controls.Add(this.BC14_END);
            this.tab14Call.Controls.Add(this.lblc42);
            this.tab14Call.Controls.Add(this.lblc41);
            this.tab14Call.Controls.Add(this.lblc40);
            this.tab14Call.Controls.Add(this.lblBooth14Type);
            this.tab14Call.Controls.Add(this.lblCharges14);
            this.tab14Call.Controls.Add(this.lblBooth14Balance);
            this.tab14Call.Controls.Add(this.Booth14_Name);
            this.tab14Call.Controls.Add(this.Booth14_UnpaidCalls);
            this.tab14Call.Controls.Add(this.Booth14_CallHistory);
            this.tab14Call.Controls.Add(this.lblBooth14);
            this.tab14Call.Controls.Add(this.lblTimer14);
            this.tab14Call.Controls.Add(this.lblBooth14_Heading);
            this.tab14Call.Controls.Add(this.IblRate14);
            this.tab14Call.Controls.Add(this.lblBlncMsg14);
            this.tab14Call.Location = new System.Drawing.Point(4, 23);
            this.tab14Call.Name = "tab14Call";
            this.tab14Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab14Call.Size = new System.Drawing.Size(202, 261);
            this.tab14Call.TabIndex = 0;
            this.tab14Call.Text = "Calls";
            this.tab14Call.Enter += new System.EventHandler(this.tab14Call_Enter);
            // 
            // BC14_Mid
            // 
            this.BC14_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC14_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC14_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC14_Mid.Image")));
            this.BC14_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC14_Mid.Name = "BC14_Mid";
            this.BC14_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC14_Mid.TabIndex = 818;
            this.BC14_Mid.Text = "Clear Booth";
            this.BC14_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC14_Mid.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_Mid.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_Mid.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // BC14_Starter
            // 
            this.BC14_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC14_Starter.Image")));
            this.BC14_Starter.Location = new System.Drawing.Point(42, 222);
            this.BC14_Starter.Name = "BC14_Starter";
            this.BC14_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC14_Starter.TabIndex = 816;
            this.BC14_Starter.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_Starter.Click += new System.EventHandler(this.BC14_Mid_Click);
        }
    }
}
