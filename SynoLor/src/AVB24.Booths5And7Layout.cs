/*
 * Lays out the booth tab pages' call, internet and order controls, and wires their events.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data.SqlClient;

namespace SynoLor
{
    public partial class AVB24 : Form
    {
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB24));


            // 
            // buttonO11
            // 
            this.buttonO11.Location = new System.Drawing.Point(31, 120);
            this.buttonO11.Name = "buttonO11";
            this.buttonO11.Size = new System.Drawing.Size(93, 35);
            this.buttonO11.TabIndex = 860;
            this.buttonO11.Text = "Manage Order";
            this.buttonO11.UseVisualStyleBackColor = true;
            this.buttonO11.Click += new System.EventHandler(this.btnOrder11_Click);
            // 
            // lblo33
            // 
            this.lblo33.AutoSize = true;
            this.lblo33.BackColor = System.Drawing.Color.DeepPink;
            this.lblo33.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo33.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo33.Location = new System.Drawing.Point(142, 222);
            this.lblo33.Margin = new System.Windows.Forms.Padding(0);
            this.lblo33.Name = "lblo33";
            this.lblo33.Size = new System.Drawing.Size(6, 7);
            this.lblo33.TabIndex = 856;
            this.lblo33.Text = "-";
            this.lblo33.Visible = false;
            // 
            // lblo32
            // 
            this.lblo32.AutoSize = true;
            this.lblo32.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo32.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo32.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo32.Location = new System.Drawing.Point(133, 222);
            this.lblo32.Margin = new System.Windows.Forms.Padding(0);
            this.lblo32.Name = "lblo32";
            this.lblo32.Size = new System.Drawing.Size(6, 7);
            this.lblo32.TabIndex = 855;
            this.lblo32.Text = "-";
            this.lblo32.Visible = false;
            // 
            // lblo31
            // 
            this.lblo31.AutoSize = true;
            this.lblo31.BackColor = System.Drawing.Color.LightPink;
            this.lblo31.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo31.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo31.Location = new System.Drawing.Point(124, 222);
            this.lblo31.Margin = new System.Windows.Forms.Padding(0);
            this.lblo31.Name = "lblo31";
            this.lblo31.Size = new System.Drawing.Size(6, 7);
            this.lblo31.TabIndex = 854;
            this.lblo31.Text = "-";
            this.lblo31.Visible = false;
            // 
            // lblsum11
            // 
            this.lblsum11.AutoSize = true;
            this.lblsum11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum11.Location = new System.Drawing.Point(99, 86);
            this.lblsum11.Name = "lblsum11";
            this.lblsum11.Size = new System.Drawing.Size(32, 13);
            this.lblsum11.TabIndex = 850;
            this.lblsum11.Text = "0.00";
            // 
            // labelUO11
            // 
            this.labelUO11.AutoSize = true;
            this.labelUO11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO11.Location = new System.Drawing.Point(11, 86);
            this.labelUO11.Name = "labelUO11";
            this.labelUO11.Size = new System.Drawing.Size(92, 13);
            this.labelUO11.TabIndex = 849;
            this.labelUO11.Text = "Unpaid Orders:";
            // 
            // lblBooth11O
            // 
            this.lblBooth11O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth11O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth11O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth11O.ForeColor = System.Drawing.Color.White;
            this.lblBooth11O.Location = new System.Drawing.Point(82, 5);
            this.lblBooth11O.Name = "lblBooth11O";
            this.lblBooth11O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth11O.TabIndex = 846;
            this.lblBooth11O.Text = "Booth 11";
            this.lblBooth11O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser11
            // 
            this.lblOUser11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser11.ForeColor = System.Drawing.Color.Black;
            this.lblOUser11.Location = new System.Drawing.Point(2, 4);
            this.lblOUser11.Name = "lblOUser11";
            this.lblOUser11.Size = new System.Drawing.Size(79, 18);
            this.lblOUser11.TabIndex = 845;
            // 
            // BC11_StarterO
            // 
            this.BC11_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC11_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC11_StarterO.Image")));
            this.BC11_StarterO.Location = new System.Drawing.Point(28, 212);
            this.BC11_StarterO.Name = "BC11_StarterO";
            this.BC11_StarterO.Size = new System.Drawing.Size(11, 31);
            this.BC11_StarterO.TabIndex = 851;
            this.BC11_StarterO.MouseLeave += new System.EventHandler(this.BC11_Mid_MouseLeave);
            this.BC11_StarterO.Click += new System.EventHandler(this.BC11_Mid_Click);
            this.BC11_StarterO.MouseEnter += new System.EventHandler(this.BC11_Mid_MouseEnter);
            // 
            // BC11_ENDO
            // 
            this.BC11_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC11_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC11_ENDO.Image")));
            this.BC11_ENDO.Location = new System.Drawing.Point(110, 212);
            this.BC11_ENDO.Name = "BC11_ENDO";
            this.BC11_ENDO.Size = new System.Drawing.Size(10, 31);
            this.BC11_ENDO.TabIndex = 852;
            this.BC11_ENDO.MouseLeave += new System.EventHandler(this.BC11_Mid_MouseLeave);
            this.BC11_ENDO.Click += new System.EventHandler(this.BC11_Mid_Click);
            this.BC11_ENDO.MouseEnter += new System.EventHandler(this.BC11_Mid_MouseEnter);

            // 
            // BoothControl7
            // 
            this.BoothControl7.Controls.Add(this.tab7Call);
            this.BoothControl7.Controls.Add(this.tab7Net);
            this.BoothControl7.Controls.Add(this.tabPageO7);
            this.BoothControl7.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl7.Location = new System.Drawing.Point(8, 292);
            this.BoothControl7.Name = "BoothControl7";
            this.BoothControl7.SelectedIndex = 0;
            this.BoothControl7.Size = new System.Drawing.Size(162, 278);
            this.BoothControl7.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl7.TabIndex = 803;
            // 
            // tab7Call
            //
            this.tab7Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab7Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.tab7Call.Controls.Add(BC7_Mid);
            this.tab7Call.Controls.Add(this.lblc21);
            this.tab7Call.Controls.Add(this.lblc20);
            this.tab7Call.Controls.Add(this.lblc19);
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
            this.tab7Call.Size = new System.Drawing.Size(154, 251);
            this.tab7Call.TabIndex = 0;
            this.tab7Call.Text = "Calls";
            this.tab7Call.Enter += new System.EventHandler(this.tab7Call_Enter);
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
            BC7_Mid.Cursor = Cursors.Hand;
            BC7_Mid.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BC7_Mid.ForeColor = Color.Lavender;
            BC7_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC7_Mid.Image")));
            BC7_Mid.Location = new Point(34, 212);
            BC7_Mid.Name = "BC7_Mid";
            BC7_Mid.Size = new Size(83, 31);
            BC7_Mid.TabIndex = 497;
            BC7_Mid.Text = "Clear Booth";
            BC7_Mid.TextAlign = ContentAlignment.MiddleCenter;
            BC7_Mid.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            BC7_Mid.Click += new System.EventHandler(this.BC7_Starter_Click);
            BC7_Mid.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // lblc21
            // 
            this.lblc21.AutoSize = true;
            this.lblc21.BackColor = System.Drawing.Color.DeepPink;
            this.lblc21.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc21.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc21.Location = new System.Drawing.Point(142, 222);
            this.lblc21.Margin = new System.Windows.Forms.Padding(0);
            this.lblc21.Name = "lblc21";
            this.lblc21.Size = new System.Drawing.Size(6, 7);
            this.lblc21.TabIndex = 820;
            this.lblc21.Text = "-";
            this.lblc21.Visible = false;
            // 
            // lblc20
            // 
            this.lblc20.AutoSize = true;
            this.lblc20.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc20.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc20.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc20.Location = new System.Drawing.Point(133, 222);
            this.lblc20.Margin = new System.Windows.Forms.Padding(0);
            this.lblc20.Name = "lblc20";
            this.lblc20.Size = new System.Drawing.Size(6, 7);
            this.lblc20.TabIndex = 819;
            this.lblc20.Text = "-";
            this.lblc20.Visible = false;
            // 
            // lblc19
            // 
            this.lblc19.AutoSize = true;
            this.lblc19.BackColor = System.Drawing.Color.LightPink;
            this.lblc19.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc19.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc19.Location = new System.Drawing.Point(124, 222);
            this.lblc19.Margin = new System.Windows.Forms.Padding(0);
            this.lblc19.Name = "lblc19";
            this.lblc19.Size = new System.Drawing.Size(6, 7);
            this.lblc19.TabIndex = 818;
            this.lblc19.Text = "-";
            this.lblc19.Visible = false;
            // 
            // lblCharges7
            // 
            this.lblCharges7.AutoSize = true;
            this.lblCharges7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges7.Location = new System.Drawing.Point(1, 86);
            this.lblCharges7.Name = "lblCharges7";
            this.lblCharges7.Size = new System.Drawing.Size(0, 13);
            this.lblCharges7.TabIndex = 814;
            // 
            // lblBooth7Balance
            // 
            this.lblBooth7Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth7Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth7Balance.Location = new System.Drawing.Point(82, 47);
            this.lblBooth7Balance.Name = "lblBooth7Balance";
            this.lblBooth7Balance.Size = new System.Drawing.Size(66, 17);
            this.lblBooth7Balance.TabIndex = 748;
            this.lblBooth7Balance.Text = "label8";
            this.lblBooth7Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth7Balance.Click += new System.EventHandler(this.lblBooth7Balance_Click);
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
            // Booth7_UnpaidCalls
            // 
            this.Booth7_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth7_UnpaidCalls.Location = new System.Drawing.Point(3, 45);
            this.Booth7_UnpaidCalls.Name = "Booth7_UnpaidCalls";
            this.Booth7_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth7_UnpaidCalls.TabIndex = 526;
            this.Booth7_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BC7_Starter
            // 
            this.BC7_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC7_Starter.Image")));
            this.BC7_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC7_Starter.Name = "BC7_Starter";
            this.BC7_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC7_Starter.TabIndex = 495;
            this.BC7_Starter.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_Starter.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_Starter.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_END
            // 
            this.BC7_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_END.Image = ((System.Drawing.Image)(resources.GetObject("BC7_END.Image")));
            this.BC7_END.Location = new System.Drawing.Point(110, 212);
            this.BC7_END.Name = "BC7_END";
            this.BC7_END.Size = new System.Drawing.Size(10, 31);
            this.BC7_END.TabIndex = 496;
            this.BC7_END.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_END.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_END.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // Booth7_CallHistory
            // 
            this.Booth7_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth7_CallHistory.Location = new System.Drawing.Point(2, 136);
            this.Booth7_CallHistory.Name = "Booth7_CallHistory";
            this.Booth7_CallHistory.Size = new System.Drawing.Size(147, 66);
            this.Booth7_CallHistory.TabIndex = 494;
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
            // lblBooth7_Heading
            //
            this.lblBooth7_Heading.AutoSize = true;
            this.lblBooth7_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth7_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblBooth7_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth7_Heading.Image")));
            this.lblBooth7_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth7_Heading.Name = "lblBooth7_Heading";
            this.lblBooth7_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth7_Heading.TabIndex = 535;
            this.lblBooth7_Heading.Click += new System.EventHandler(this.lblBooth7_Heading_Click);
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
            // lblBooth7Type
            // 
            this.lblBooth7Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth7Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth7Type.Location = new System.Drawing.Point(82, 26);
            this.lblBooth7Type.Name = "lblBooth7Type";
            this.lblBooth7Type.Size = new System.Drawing.Size(66, 17);
            this.lblBooth7Type.TabIndex = 747;
            this.lblBooth7Type.Text = "label3";
            this.lblBooth7Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblBlncMsg7
            //
            this.lblBlncMsg7.AutoSize = true;
            this.lblBlncMsg7.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg7.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg7.Location = new System.Drawing.Point(7, 194);
            this.lblBlncMsg7.Name = "lblBlncMsg7";
            this.lblBlncMsg7.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg7.TabIndex = 770;
            this.lblBlncMsg7.Text = "label4";
            this.lblBlncMsg7.Visible = false;
            // 
            // tab7Net
            // 
            this.tab7Net.BackColor = System.Drawing.Color.Lavender;
            this.tab7Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.tab7Net.Controls.Add(BC7_1_Mid);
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

            this.tab7Net.Controls.Add(this.BC7_1_END);
            this.tab7Net.Controls.Add(this.BC7_1_Starter);

            this.tab7Net.Location = new System.Drawing.Point(4, 23);
            this.tab7Net.Name = "tab7Net";
            this.tab7Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab7Net.Size = new System.Drawing.Size(154, 251);
            this.tab7Net.TabIndex = 1;
            this.tab7Net.Text = "Internet";
            this.tab7Net.Enter += new System.EventHandler(this.tab7Net_Enter);

            BC7_1_Mid.Cursor = Cursors.Hand;
            BC7_1_Mid.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BC7_1_Mid.ForeColor = Color.Lavender;
            BC7_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC7_1_Mid.Image")));
            BC7_1_Mid.Location = new Point(34, 212);
            BC7_1_Mid.Name = "BC7_1_Mid";
            BC7_1_Mid.Size = new Size(83, 31);
            BC7_1_Mid.TabIndex = 842;
            BC7_1_Mid.Text = "Clear Booth";
            BC7_1_Mid.TextAlign = ContentAlignment.MiddleCenter;
            BC7_1_Mid.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            BC7_1_Mid.Click += new System.EventHandler(this.BC7_Starter_Click);
            BC7_1_Mid.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // lbli21
            // 
            this.lbli21.AutoSize = true;
            this.lbli21.BackColor = System.Drawing.Color.DeepPink;
            this.lbli21.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli21.ForeColor = System.Drawing.Color.Lavender;
            this.lbli21.Location = new System.Drawing.Point(142, 222);
            this.lbli21.Margin = new System.Windows.Forms.Padding(0);
            this.lbli21.Name = "lbli21";
            this.lbli21.Size = new System.Drawing.Size(6, 7);
            this.lbli21.TabIndex = 848;
            this.lbli21.Text = "-";
            this.lbli21.Visible = false;
            // 
            // lbli20
            // 
            this.lbli20.AutoSize = true;
            this.lbli20.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli20.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli20.ForeColor = System.Drawing.Color.Lavender;
            this.lbli20.Location = new System.Drawing.Point(133, 222);
            this.lbli20.Margin = new System.Windows.Forms.Padding(0);
            this.lbli20.Name = "lbli20";
            this.lbli20.Size = new System.Drawing.Size(6, 7);
            this.lbli20.TabIndex = 847;
            this.lbli20.Text = "-";
            this.lbli20.Visible = false;
            // 
            // lbli19
            // 
            this.lbli19.AutoSize = true;
            this.lbli19.BackColor = System.Drawing.Color.LightPink;
            this.lbli19.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli19.ForeColor = System.Drawing.Color.Lavender;
            this.lbli19.Location = new System.Drawing.Point(124, 222);
            this.lbli19.Margin = new System.Windows.Forms.Padding(0);
            this.lbli19.Name = "lbli19";
            this.lbli19.Size = new System.Drawing.Size(6, 7);
            this.lbli19.TabIndex = 846;
            this.lbli19.Text = "-";
            this.lbli19.Visible = false;
            // 
            // lblSerfingAmount7
            // 
            this.lblSerfingAmount7.AutoSize = true;
            this.lblSerfingAmount7.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount7.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount7.Location = new System.Drawing.Point(64, 188);
            this.lblSerfingAmount7.Name = "lblSerfingAmount7";
            this.lblSerfingAmount7.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount7.TabIndex = 839;
            this.lblSerfingAmount7.Text = " 0.00";
            // 
            // lblSerfingTime7
            // 
            this.lblSerfingTime7.AutoSize = true;
            this.lblSerfingTime7.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime7.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime7.Location = new System.Drawing.Point(45, 164);
            this.lblSerfingTime7.Name = "lblSerfingTime7";
            this.lblSerfingTime7.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime7.TabIndex = 838;
            this.lblSerfingTime7.Text = " 00:00:00";
            // 
            // labelT7
            // 
            this.labelT7.AutoSize = true;
            this.labelT7.BackColor = System.Drawing.Color.Transparent;
            this.labelT7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT7.ForeColor = System.Drawing.Color.Black;
            this.labelT7.Location = new System.Drawing.Point(6, 164);
            this.labelT7.Name = "labelT7";
            this.labelT7.Size = new System.Drawing.Size(47, 13);
            this.labelT7.TabIndex = 837;
            this.labelT7.Text = "Time: ";
            // 
            // labelC7
            // 
            this.labelC7.AutoSize = true;
            this.labelC7.BackColor = System.Drawing.Color.Transparent;
            this.labelC7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC7.ForeColor = System.Drawing.Color.Black;
            this.labelC7.Location = new System.Drawing.Point(6, 188);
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
            this.lblDataTimer7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblType7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblBooth7Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblUser7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser7.ForeColor = System.Drawing.Color.Black;
            this.lblUser7.Location = new System.Drawing.Point(1, 3);
            this.lblUser7.Name = "lblUser7";
            this.lblUser7.Size = new System.Drawing.Size(79, 18);
            this.lblUser7.TabIndex = 830;
            // 
            // BC7_1_END
            // 
            this.BC7_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC7_1_END.Image")));
            this.BC7_1_END.Location = new System.Drawing.Point(110, 212);
            this.BC7_1_END.Name = "BC7_1_END";
            this.BC7_1_END.Size = new System.Drawing.Size(10, 31);
            this.BC7_1_END.TabIndex = 841;
            this.BC7_1_END.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_1_END.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_1_END.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_1_Starter
            // 
            this.BC7_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC7_1_Starter.Image")));
            this.BC7_1_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC7_1_Starter.Name = "BC7_1_Starter";
            this.BC7_1_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC7_1_Starter.TabIndex = 840;
            this.BC7_1_Starter.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_1_Starter.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_1_Starter.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);

            // 
            // tabPageO7
            //
            this.tabPageO7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO7.Controls.Add(BC7_MidO);
            this.tabPageO7.Controls.Add(this.buttonO7);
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
            this.tabPageO7.Size = new System.Drawing.Size(154, 251);
            this.tabPageO7.TabIndex = 5;
            this.tabPageO7.Text = "Others";
            this.tabPageO7.UseVisualStyleBackColor = true;
            this.tabPageO7.Enter += new System.EventHandler(this.tabPage8_Enter);
            BC7_MidO.Cursor = Cursors.Hand;
            BC7_MidO.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            BC7_MidO.ForeColor = Color.Lavender;
            BC7_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC7_MidO.Image")));
            BC7_MidO.Location = new Point(34, 212);
            BC7_MidO.Name = "BC7_MidO";
            BC7_MidO.Size = new Size(83, 31);
            BC7_MidO.TabIndex = 853;
            BC7_MidO.Text = "Clear Booth";
            BC7_MidO.TextAlign = ContentAlignment.MiddleCenter;
            BC7_MidO.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            BC7_MidO.Click += new System.EventHandler(this.BC7_Starter_Click);
            BC7_MidO.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // buttonO7
            // 
            this.buttonO7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonO7.Location = new System.Drawing.Point(31, 120);
            this.buttonO7.Name = "buttonO7";
            this.buttonO7.Size = new System.Drawing.Size(93, 35);
            this.buttonO7.TabIndex = 860;
            this.buttonO7.Text = "Manage Order";
            this.buttonO7.UseVisualStyleBackColor = true;
            this.buttonO7.Click += new System.EventHandler(this.btnOrder7_Click);
            // 
            // lblo21
            // 
            this.lblo21.AutoSize = true;
            this.lblo21.BackColor = System.Drawing.Color.DeepPink;
            this.lblo21.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo21.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo21.Location = new System.Drawing.Point(142, 222);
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
            this.lblo20.Location = new System.Drawing.Point(133, 222);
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
            this.lblo19.Location = new System.Drawing.Point(124, 222);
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
            this.lblsum7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum7.Location = new System.Drawing.Point(99, 86);
            this.lblsum7.Name = "lblsum7";
            this.lblsum7.Size = new System.Drawing.Size(32, 13);
            this.lblsum7.TabIndex = 850;
            this.lblsum7.Text = "0.00";
            // 
            // labelUO7
            // 
            this.labelUO7.AutoSize = true;
            this.labelUO7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblBooth7O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblOUser7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser7.ForeColor = System.Drawing.Color.Black;
            this.lblOUser7.Location = new System.Drawing.Point(2, 4);
            this.lblOUser7.Name = "lblOUser7";
            this.lblOUser7.Size = new System.Drawing.Size(79, 18);
            this.lblOUser7.TabIndex = 845;
            // 
            // BC7_StarterO
            // 
            this.BC7_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC7_StarterO.Image")));
            this.BC7_StarterO.Location = new System.Drawing.Point(28, 212);
            this.BC7_StarterO.Name = "BC7_StarterO";
            this.BC7_StarterO.Size = new System.Drawing.Size(11, 31);
            this.BC7_StarterO.TabIndex = 851;
            this.BC7_StarterO.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_StarterO.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_StarterO.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_ENDO
            // 
            this.BC7_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC7_ENDO.Image")));
            this.BC7_ENDO.Location = new System.Drawing.Point(110, 212);
            this.BC7_ENDO.Name = "BC7_ENDO";
            this.BC7_ENDO.Size = new System.Drawing.Size(10, 31);
            this.BC7_ENDO.TabIndex = 852;
            this.BC7_ENDO.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_ENDO.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_ENDO.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);


            // 
            // BoothControl5
            // 
            this.BoothControl5.Controls.Add(this.tab5Call);
            this.BoothControl5.Controls.Add(this.tab5Net);
            this.BoothControl5.Controls.Add(this.tabPageO5);
            this.BoothControl5.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl5.Location = new System.Drawing.Point(675, 7);
            this.BoothControl5.Name = "BoothControl5";
            this.BoothControl5.SelectedIndex = 0;
            this.BoothControl5.Size = new System.Drawing.Size(162, 278);
            this.BoothControl5.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl5.TabIndex = 801;
            // 
            // tab5Call
            // 
            this.tab5Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab5Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab5Call.Controls.Add(this.BC5_Mid);
            this.tab5Call.Controls.Add(this.lblc15);
            this.tab5Call.Controls.Add(this.lblc14);
            this.tab5Call.Controls.Add(this.lblc13);
            this.tab5Call.Controls.Add(this.lblBooth5Type);
            this.tab5Call.Controls.Add(this.lblCharges5);
            this.tab5Call.Controls.Add(this.lblBooth5Balance);
            this.tab5Call.Controls.Add(this.Booth5_Name);
            this.tab5Call.Controls.Add(this.Booth5_UnpaidCalls);
            this.tab5Call.Controls.Add(this.BC5_Starter);
            this.tab5Call.Controls.Add(this.BC5_END);
            this.tab5Call.Controls.Add(this.Booth5_CallHistory);
            this.tab5Call.Controls.Add(this.lblBooth5);
            this.tab5Call.Controls.Add(this.lblTimer5);
            this.tab5Call.Controls.Add(this.lblBooth5_Heading);
            this.tab5Call.Controls.Add(this.IblRate5);
            this.tab5Call.Controls.Add(this.lblBlncMsg5);
            this.tab5Call.Location = new System.Drawing.Point(4, 23);
            this.tab5Call.Name = "tab5Call";
            this.tab5Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab5Call.Size = new System.Drawing.Size(154, 251);
            this.tab5Call.TabIndex = 0;
            this.tab5Call.Text = "Calls";
            this.tab5Call.Enter += new System.EventHandler(this.tab5Call_Enter);
            // 
            // BC5_Mid
            // 
            this.BC5_Mid.Cursor = Cursors.Hand;
            this.BC5_Mid.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BC5_Mid.ForeColor = Color.Lavender;
            this.BC5_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC5_Mid.Image")));
            this.BC5_Mid.Location = new Point(34, 212);
            this.BC5_Mid.Name = "BC5_Mid";
            this.BC5_Mid.Size = new Size(83, 31);
            this.BC5_Mid.TabIndex = 485;
            this.BC5_Mid.Text = "Clear Booth";
            this.BC5_Mid.TextAlign = ContentAlignment.MiddleCenter;
            this.BC5_Mid.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_Mid.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_Mid.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // lblc15
            // 
            this.lblc15.AutoSize = true;
            this.lblc15.BackColor = System.Drawing.Color.DeepPink;
            this.lblc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc15.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc15.Location = new System.Drawing.Point(142, 222);
            this.lblc15.Margin = new System.Windows.Forms.Padding(0);
            this.lblc15.Name = "lblc15";
            this.lblc15.Size = new System.Drawing.Size(6, 7);
            this.lblc15.TabIndex = 816;
            this.lblc15.Text = "-";
            this.lblc15.Visible = false;
            // 
            // lblc14
            // 
            this.lblc14.AutoSize = true;
            this.lblc14.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc14.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc14.Location = new System.Drawing.Point(133, 222);
            this.lblc14.Margin = new System.Windows.Forms.Padding(0);
            this.lblc14.Name = "lblc14";
            this.lblc14.Size = new System.Drawing.Size(6, 7);
            this.lblc14.TabIndex = 815;
            this.lblc14.Text = "-";
            this.lblc14.Visible = false;
            // 
            // lblc13
            // 
            this.lblc13.AutoSize = true;
            this.lblc13.BackColor = System.Drawing.Color.LightPink;
            this.lblc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc13.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc13.Location = new System.Drawing.Point(124, 222);
            this.lblc13.Margin = new System.Windows.Forms.Padding(0);
            this.lblc13.Name = "lblc13";
            this.lblc13.Size = new System.Drawing.Size(6, 7);
            this.lblc13.TabIndex = 814;
            this.lblc13.Text = "-";
            this.lblc13.Visible = false;
            // 
            // lblBooth5Type
            // 
            this.lblBooth5Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth5Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth5Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth5Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth5Type.Location = new System.Drawing.Point(83, 25);
            this.lblBooth5Type.Name = "lblBooth5Type";
            this.lblBooth5Type.Size = new System.Drawing.Size(66, 17);
            this.lblBooth5Type.TabIndex = 755;
            this.lblBooth5Type.Text = "label3";
            this.lblBooth5Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges5
            // 
            this.lblCharges5.AutoSize = true;
            this.lblCharges5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges5.Location = new System.Drawing.Point(1, 82);
            this.lblCharges5.Name = "lblCharges5";
            this.lblCharges5.Size = new System.Drawing.Size(0, 13);
            this.lblCharges5.TabIndex = 810;
            // 
            // lblBooth5Balance
            // 
            this.lblBooth5Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth5Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth5Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth5Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth5Balance.Location = new System.Drawing.Point(83, 46);
            this.lblBooth5Balance.Name = "lblBooth5Balance";
            this.lblBooth5Balance.Size = new System.Drawing.Size(66, 17);
            this.lblBooth5Balance.TabIndex = 756;
            this.lblBooth5Balance.Text = "label8";
            this.lblBooth5Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth5Balance.Click += new System.EventHandler(this.lblBooth5Balance_Click);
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
            // Booth5_UnpaidCalls
            // 
            this.Booth5_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth5_UnpaidCalls.Location = new System.Drawing.Point(1, 45);
            this.Booth5_UnpaidCalls.Name = "Booth5_UnpaidCalls";
            this.Booth5_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth5_UnpaidCalls.TabIndex = 524;
            this.Booth5_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BC5_Starter
            // 
            this.BC5_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC5_Starter.Image")));
            this.BC5_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC5_Starter.Name = "BC5_Starter";
            this.BC5_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC5_Starter.TabIndex = 483;
            this.BC5_Starter.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_Starter.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_Starter.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // BC5_END
            // 
            this.BC5_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_END.Image = ((System.Drawing.Image)(resources.GetObject("BC5_END.Image")));
            this.BC5_END.Location = new System.Drawing.Point(110, 212);
            this.BC5_END.Name = "BC5_END";
            this.BC5_END.Size = new System.Drawing.Size(10, 31);
            this.BC5_END.TabIndex = 484;
            this.BC5_END.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_END.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_END.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // Booth5_CallHistory
            // 
            this.Booth5_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth5_CallHistory.Location = new System.Drawing.Point(3, 136);
            this.Booth5_CallHistory.Name = "Booth5_CallHistory";
            this.Booth5_CallHistory.Size = new System.Drawing.Size(147, 66);
            this.Booth5_CallHistory.TabIndex = 482;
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
            // lblTimer5
            // 
            this.lblTimer5.BackColor = System.Drawing.Color.White;
            this.lblTimer5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer5.ForeColor = System.Drawing.Color.Black;
            this.lblTimer5.Location = new System.Drawing.Point(8, 104);
            this.lblTimer5.Name = "lblTimer5";
            this.lblTimer5.Size = new System.Drawing.Size(67, 29);
            this.lblTimer5.TabIndex = 516;
            this.lblTimer5.Text = "00:00:00";
            this.lblTimer5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // lblBooth5_Heading
            //
            this.lblBooth5_Heading.AutoSize = true;
            this.lblBooth5_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth5_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblBooth5_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth5_Heading.Image")));
            this.lblBooth5_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth5_Heading.Name = "lblBooth5_Heading";
            this.lblBooth5_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth5_Heading.TabIndex = 533;
            this.lblBooth5_Heading.Click += new System.EventHandler(this.lblBooth5_Heading_Click);
            // 
            // IblRate5
            // 
            this.IblRate5.BackColor = System.Drawing.Color.White;
            this.IblRate5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate5.ForeColor = System.Drawing.Color.Black;
            this.IblRate5.Location = new System.Drawing.Point(81, 104);
            this.IblRate5.Name = "IblRate5";
            this.IblRate5.Size = new System.Drawing.Size(67, 29);
            this.IblRate5.TabIndex = 545;
            this.IblRate5.Text = "0.00";
            this.IblRate5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBlncMsg5
            //
            this.lblBlncMsg5.AutoSize = true;
            this.lblBlncMsg5.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg5.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg5.Location = new System.Drawing.Point(6, 194);
            this.lblBlncMsg5.Name = "lblBlncMsg5";
            this.lblBlncMsg5.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg5.TabIndex = 772;
            this.lblBlncMsg5.Text = "label4";
            this.lblBlncMsg5.Visible = false;
            // 
            // tab5Net
            // 
            this.tab5Net.BackColor = System.Drawing.Color.Lavender;
            this.tab5Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab5Net.Controls.Add(this.BC5_1_Mid);
            this.tab5Net.Controls.Add(this.lbli15);
            this.tab5Net.Controls.Add(this.lbli14);
            this.tab5Net.Controls.Add(this.lbli13);
            this.tab5Net.Controls.Add(this.lblSerfingAmount5);
            this.tab5Net.Controls.Add(this.lblSerfingTime5);
            this.tab5Net.Controls.Add(this.labelT5);
            this.tab5Net.Controls.Add(this.labelC5);
            this.tab5Net.Controls.Add(this.btnStop5);
            this.tab5Net.Controls.Add(this.btnStart5);
            this.tab5Net.Controls.Add(this.lblDataTimer5);
            this.tab5Net.Controls.Add(this.lblType5);
            this.tab5Net.Controls.Add(this.lblBooth5Name);
            this.tab5Net.Controls.Add(this.lblUser5);
            this.tab5Net.Controls.Add(this.BC5_1_END);
            this.tab5Net.Controls.Add(this.BC5_1_Starter);

            this.tab5Net.Location = new System.Drawing.Point(4, 23);
            this.tab5Net.Name = "tab5Net";
            this.tab5Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab5Net.Size = new System.Drawing.Size(154, 251);
            this.tab5Net.TabIndex = 1;
            this.tab5Net.Text = "Internet";
            this.tab5Net.Enter += new System.EventHandler(this.tab5Net_Enter);
            // 
            // BC5_1_Mid
            // 
            this.BC5_1_Mid.Cursor = Cursors.Hand;
            this.BC5_1_Mid.Font = new Font("Verdana", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.BC5_1_Mid.ForeColor = Color.Lavender;
            this.BC5_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC5_1_Mid.Image")));
            this.BC5_1_Mid.Location = new Point(34, 212);
            this.BC5_1_Mid.Name = "BC5_1_Mid";
            this.BC5_1_Mid.Size = new Size(83, 31);
            this.BC5_1_Mid.TabIndex = 845;
            this.BC5_1_Mid.Text = "Clear Booth";
            this.BC5_1_Mid.TextAlign = ContentAlignment.MiddleCenter;
            this.BC5_1_Mid.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_1_Mid.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_1_Mid.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // lbli15
            // 
            this.lbli15.AutoSize = true;
            this.lbli15.BackColor = System.Drawing.Color.DeepPink;
            this.lbli15.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli15.ForeColor = System.Drawing.Color.Lavender;
            this.lbli15.Location = new System.Drawing.Point(142, 222);
            this.lbli15.Margin = new System.Windows.Forms.Padding(0);
            this.lbli15.Name = "lbli15";
            this.lbli15.Size = new System.Drawing.Size(6, 7);
            this.lbli15.TabIndex = 851;
            this.lbli15.Text = "-";
            this.lbli15.Visible = false;
            // 
            // lbli14
            // 
            this.lbli14.AutoSize = true;
            this.lbli14.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli14.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli14.ForeColor = System.Drawing.Color.Lavender;
            this.lbli14.Location = new System.Drawing.Point(133, 222);
            this.lbli14.Margin = new System.Windows.Forms.Padding(0);
            this.lbli14.Name = "lbli14";
            this.lbli14.Size = new System.Drawing.Size(6, 7);
            this.lbli14.TabIndex = 850;
            this.lbli14.Text = "-";
            this.lbli14.Visible = false;
            // 
            // lbli13
            // 
            this.lbli13.AutoSize = true;
            this.lbli13.BackColor = System.Drawing.Color.LightPink;
            this.lbli13.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli13.ForeColor = System.Drawing.Color.Lavender;
            this.lbli13.Location = new System.Drawing.Point(124, 222);
            this.lbli13.Margin = new System.Windows.Forms.Padding(0);
            this.lbli13.Name = "lbli13";
            this.lbli13.Size = new System.Drawing.Size(6, 7);
            this.lbli13.TabIndex = 849;
            this.lbli13.Text = "-";
            this.lbli13.Visible = false;
            // 
            // lblSerfingAmount5
            // 
            this.lblSerfingAmount5.AutoSize = true;
            this.lblSerfingAmount5.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount5.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount5.Location = new System.Drawing.Point(67, 188);
            this.lblSerfingAmount5.Name = "lblSerfingAmount5";
            this.lblSerfingAmount5.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount5.TabIndex = 839;
            this.lblSerfingAmount5.Text = " 0.00";
            // 
            // lblSerfingTime5
            // 
            this.lblSerfingTime5.AutoSize = true;
            this.lblSerfingTime5.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime5.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime5.Location = new System.Drawing.Point(46, 164);
            this.lblSerfingTime5.Name = "lblSerfingTime5";
            this.lblSerfingTime5.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime5.TabIndex = 838;
            this.lblSerfingTime5.Text = " 00:00:00";
            // 
            // labelT5
            // 
            this.labelT5.AutoSize = true;
            this.labelT5.BackColor = System.Drawing.Color.Transparent;
            this.labelT5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT5.ForeColor = System.Drawing.Color.Black;
            this.labelT5.Location = new System.Drawing.Point(6, 164);
            this.labelT5.Name = "labelT5";
            this.labelT5.Size = new System.Drawing.Size(47, 13);
            this.labelT5.TabIndex = 837;
            this.labelT5.Text = "Time: ";
            // 
            // labelC5
            // 
            this.labelC5.AutoSize = true;
            this.labelC5.BackColor = System.Drawing.Color.Transparent;
            this.labelC5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC5.ForeColor = System.Drawing.Color.Black;
            this.labelC5.Location = new System.Drawing.Point(6, 188);
            this.labelC5.Name = "labelC5";
            this.labelC5.Size = new System.Drawing.Size(68, 13);
            this.labelC5.TabIndex = 836;
            this.labelC5.Text = "Charges: ";
            // 
            // btnStop5
            // 
            this.btnStop5.Enabled = false;
            this.btnStop5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop5.Location = new System.Drawing.Point(79, 111);
            this.btnStop5.Name = "btnStop5";
            this.btnStop5.Size = new System.Drawing.Size(52, 23);
            this.btnStop5.TabIndex = 835;
            this.btnStop5.Text = "Stop";
            this.btnStop5.UseVisualStyleBackColor = true;
            this.btnStop5.Click += new System.EventHandler(this.btnStop5_Click);
            // 
            // btnStart5
            // 
            this.btnStart5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart5.Location = new System.Drawing.Point(23, 111);
            this.btnStart5.Name = "btnStart5";
            this.btnStart5.Size = new System.Drawing.Size(53, 23);
            this.btnStart5.TabIndex = 834;
            this.btnStart5.Text = "Start";
            this.btnStart5.UseVisualStyleBackColor = true;
            this.btnStart5.Click += new System.EventHandler(this.btnStart5_Click);
            // 
            // lblDataTimer5
            // 
            this.lblDataTimer5.BackColor = System.Drawing.Color.White;
            this.lblDataTimer5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer5.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer5.Location = new System.Drawing.Point(30, 72);
            this.lblDataTimer5.Name = "lblDataTimer5";
            this.lblDataTimer5.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer5.TabIndex = 833;
            this.lblDataTimer5.Text = "00:00:00";
            this.lblDataTimer5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType5
            // 
            this.lblType5.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType5.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
