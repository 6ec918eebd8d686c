/*
 * Lays out booths 14 to 16 as tabbed Calls, Internet and Others panels; each booth's Starter, Mid
 * and END images share one set of click and hover handlers, acting as one Clear Booth button.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using RALDATEC;
using System.Timers;
using System.Resources;
using System.Data.SqlClient;
using Timer = System.Timers.Timer;

namespace SynoLor
{
    /// <summary>
    /// Main Window for AVB System
    /// </summary>
    public partial class AVB24 : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Images are fetched by literal keys such as "BC16_Mid.Image", so renaming a control also
        /// means renaming its resource entry.
        /// </summary>
        private void InitializeComponentPart10()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB24));
            this.btnStop15.TabIndex = 835;
            this.btnStop15.Text = "Stop";
            this.btnStop15.UseVisualStyleBackColor = true;
            this.btnStop15.Click += new System.EventHandler(this.btnStop15_Click);
            // 
            // btnStart15
            // 
            this.btnStart15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart15.Location = new System.Drawing.Point(23, 111);
            this.btnStart15.Name = "btnStart15";
            this.btnStart15.Size = new System.Drawing.Size(53, 23);
            this.btnStart15.TabIndex = 834;
            this.btnStart15.Text = "Start";
            this.btnStart15.UseVisualStyleBackColor = true;
            this.btnStart15.Click += new System.EventHandler(this.btnStart15_Click);
            // 
            // lblDataTimer15
            // 
            this.lblDataTimer15.BackColor = System.Drawing.Color.White;
            this.lblDataTimer15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer15.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer15.Location = new System.Drawing.Point(30, 72);
            this.lblDataTimer15.Name = "lblDataTimer15";
            this.lblDataTimer15.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer15.TabIndex = 833;
            this.lblDataTimer15.Text = "00:00:00";
            this.lblDataTimer15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType15
            // 
            this.lblType15.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType15.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType15.ForeColor = System.Drawing.Color.White;
            this.lblType15.Location = new System.Drawing.Point(83, 25);
            this.lblType15.Name = "lblType15";
            this.lblType15.Size = new System.Drawing.Size(66, 17);
            this.lblType15.TabIndex = 832;
            this.lblType15.Text = "Postpaid";
            this.lblType15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth15Name
            // 
            this.lblBooth15Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth15Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth15Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth15Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth15Name.Location = new System.Drawing.Point(83, 4);
            this.lblBooth15Name.Name = "lblBooth15Name";
            this.lblBooth15Name.Size = new System.Drawing.Size(66, 17);
            this.lblBooth15Name.TabIndex = 831;
            this.lblBooth15Name.Text = "Booth 15";
            this.lblBooth15Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser15
            // 
            this.lblUser15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser15.ForeColor = System.Drawing.Color.Black;
            this.lblUser15.Location = new System.Drawing.Point(1, 3);
            this.lblUser15.Name = "lblUser15";
            this.lblUser15.Size = new System.Drawing.Size(79, 18);
            this.lblUser15.TabIndex = 830;
            // 
            // label392
            // 
            this.label392.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label392.Image = ((System.Drawing.Image)(resources.GetObject("label392.Image")));
            this.label392.Location = new System.Drawing.Point(-763, -70);
            this.label392.Name = "label392";
            this.label392.Size = new System.Drawing.Size(10, 31);
            this.label392.TabIndex = 831;
            // 
            // label391
            // 
            this.label391.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label391.Image = ((System.Drawing.Image)(resources.GetObject("label391.Image")));
            this.label391.Location = new System.Drawing.Point(-861, -70);
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(11, 31);
            this.label391.TabIndex = 830;
            // 
            // BC15_1_END
            // 
            this.BC15_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC15_1_END.Image")));
            this.BC15_1_END.Location = new System.Drawing.Point(110, 212);
            this.BC15_1_END.Name = "BC15_1_END";
            this.BC15_1_END.Size = new System.Drawing.Size(10, 31);
            this.BC15_1_END.TabIndex = 844;
            this.BC15_1_END.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_1_END.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_1_END.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // label390
            // 
            this.label390.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label390.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label390.ForeColor = System.Drawing.Color.Lavender;
            this.label390.Image = ((System.Drawing.Image)(resources.GetObject("label390.Image")));
            this.label390.Location = new System.Drawing.Point(-852, -70);
            this.label390.Name = "label390";
            this.label390.Size = new System.Drawing.Size(89, 31);
            this.label390.TabIndex = 832;
            this.label390.Text = "Clear Booth";
            this.label390.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BC15_1_Starter
            // 
            this.BC15_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC15_1_Starter.Image")));
            this.BC15_1_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC15_1_Starter.Name = "BC15_1_Starter";
            this.BC15_1_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC15_1_Starter.TabIndex = 843;
            this.BC15_1_Starter.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_1_Starter.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_1_Starter.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // tabPageO15
            // 
            this.tabPageO15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO15.Controls.Add(this.BC15_MidO);
            this.tabPageO15.Controls.Add(this.buttonO15);
            this.tabPageO15.Controls.Add(this.lblo45);
            this.tabPageO15.Controls.Add(this.lblo44);
            this.tabPageO15.Controls.Add(this.lblo43);
            this.tabPageO15.Controls.Add(this.lblsum15);
            this.tabPageO15.Controls.Add(this.labelUO15);
            this.tabPageO15.Controls.Add(this.lblBooth15O);
            this.tabPageO15.Controls.Add(this.lblOUser15);
            this.tabPageO15.Controls.Add(this.BC15_StarterO);
            this.tabPageO15.Controls.Add(this.BC15_ENDO);
            this.tabPageO15.Location = new System.Drawing.Point(4, 23);
            this.tabPageO15.Name = "tabPageO15";
            this.tabPageO15.Size = new System.Drawing.Size(154, 251);
            this.tabPageO15.TabIndex = 4;
            this.tabPageO15.Text = "Others";
            this.tabPageO15.UseVisualStyleBackColor = true;
            this.tabPageO15.Enter += new System.EventHandler(this.tabPage17_Enter);
            // 
            // BC15_MidO
            // 
            this.BC15_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC15_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC15_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC15_MidO.Image")));
            this.BC15_MidO.Location = new System.Drawing.Point(34, 212);
            this.BC15_MidO.Name = "BC15_MidO";
            this.BC15_MidO.Size = new System.Drawing.Size(83, 31);
            this.BC15_MidO.TabIndex = 853;
            this.BC15_MidO.Text = "Clear Booth";
            this.BC15_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC15_MidO.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_MidO.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_MidO.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // buttonO15
            // 
            this.buttonO15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonO15.Location = new System.Drawing.Point(31, 120);
            this.buttonO15.Name = "buttonO15";
            this.buttonO15.Size = new System.Drawing.Size(93, 35);
            this.buttonO15.TabIndex = 860;
            this.buttonO15.Text = "Manage Order";
            this.buttonO15.UseVisualStyleBackColor = true;
            this.buttonO15.Click += new System.EventHandler(this.btnOrder15_Click);
            // 
            // lblo45
            // 
            this.lblo45.AutoSize = true;
            this.lblo45.BackColor = System.Drawing.Color.DeepPink;
            this.lblo45.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo45.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo45.Location = new System.Drawing.Point(142, 222);
            this.lblo45.Margin = new System.Windows.Forms.Padding(0);
            this.lblo45.Name = "lblo45";
            this.lblo45.Size = new System.Drawing.Size(6, 7);
            this.lblo45.TabIndex = 856;
            this.lblo45.Text = "-";
            this.lblo45.Visible = false;
            // 
            // lblo44
            // 
            this.lblo44.AutoSize = true;
            this.lblo44.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo44.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo44.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo44.Location = new System.Drawing.Point(133, 222);
            this.lblo44.Margin = new System.Windows.Forms.Padding(0);
            this.lblo44.Name = "lblo44";
            this.lblo44.Size = new System.Drawing.Size(6, 7);
            this.lblo44.TabIndex = 855;
            this.lblo44.Text = "-";
            this.lblo44.Visible = false;
            // 
            // lblo43
            // 
            this.lblo43.AutoSize = true;
            this.lblo43.BackColor = System.Drawing.Color.LightPink;
            this.lblo43.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo43.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo43.Location = new System.Drawing.Point(124, 222);
            this.lblo43.Margin = new System.Windows.Forms.Padding(0);
            this.lblo43.Name = "lblo43";
            this.lblo43.Size = new System.Drawing.Size(6, 7);
            this.lblo43.TabIndex = 854;
            this.lblo43.Text = "-";
            this.lblo43.Visible = false;
            // 
            // lblsum15
            // 
            this.lblsum15.AutoSize = true;
            this.lblsum15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum15.Location = new System.Drawing.Point(99, 82);
            this.lblsum15.Name = "lblsum15";
            this.lblsum15.Size = new System.Drawing.Size(32, 13);
            this.lblsum15.TabIndex = 850;
            this.lblsum15.Text = "0.00";
            // 
            // labelUO15
            // 
            this.labelUO15.AutoSize = true;
            this.labelUO15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO15.Location = new System.Drawing.Point(11, 82);
            this.labelUO15.Name = "labelUO15";
            this.labelUO15.Size = new System.Drawing.Size(92, 13);
            this.labelUO15.TabIndex = 849;
            this.labelUO15.Text = "Unpaid Orders:";
            // 
            // lblBooth15O
            // 
            this.lblBooth15O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth15O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth15O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth15O.ForeColor = System.Drawing.Color.White;
            this.lblBooth15O.Location = new System.Drawing.Point(83, 4);
            this.lblBooth15O.Name = "lblBooth15O";
            this.lblBooth15O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth15O.TabIndex = 846;
            this.lblBooth15O.Text = "Booth 15";
            this.lblBooth15O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser15
            // 
            this.lblOUser15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser15.ForeColor = System.Drawing.Color.Black;
            this.lblOUser15.Location = new System.Drawing.Point(2, 4);
            this.lblOUser15.Name = "lblOUser15";
            this.lblOUser15.Size = new System.Drawing.Size(79, 18);
            this.lblOUser15.TabIndex = 845;
            // 
            // BC15_StarterO
            // 
            this.BC15_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC15_StarterO.Image")));
            this.BC15_StarterO.Location = new System.Drawing.Point(28, 212);
            this.BC15_StarterO.Name = "BC15_StarterO";
            this.BC15_StarterO.Size = new System.Drawing.Size(11, 31);
            this.BC15_StarterO.TabIndex = 851;
            this.BC15_StarterO.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_StarterO.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_StarterO.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // BC15_ENDO
            // 
            this.BC15_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC15_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC15_ENDO.Image")));
            this.BC15_ENDO.Location = new System.Drawing.Point(110, 212);
            this.BC15_ENDO.Name = "BC15_ENDO";
            this.BC15_ENDO.Size = new System.Drawing.Size(10, 31);
            this.BC15_ENDO.TabIndex = 852;
            this.BC15_ENDO.MouseLeave += new System.EventHandler(this.BC15_Mid_MouseLeave);
            this.BC15_ENDO.Click += new System.EventHandler(this.BC15_Mid_Click);
            this.BC15_ENDO.MouseEnter += new System.EventHandler(this.BC15_Mid_MouseEnter);
            // 
            // BoothControl16
            // 
            this.BoothControl16.Controls.Add(this.tab16Call);
            this.BoothControl16.Controls.Add(this.tabPageI16);
            this.BoothControl16.Controls.Add(this.tabPageO16);
            this.BoothControl16.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl16.Location = new System.Drawing.Point(509, 578);
            this.BoothControl16.Name = "BoothControl16";
            this.BoothControl16.SelectedIndex = 0;
            this.BoothControl16.Size = new System.Drawing.Size(162, 278);
            this.BoothControl16.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl16.TabIndex = 813;
            // 
            // tab16Call
            // 
            this.tab16Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab16Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab16Call.Controls.Add(this.BC16_Mid);
            this.tab16Call.Controls.Add(this.lblc48);
            this.tab16Call.Controls.Add(this.lblc47);
            this.tab16Call.Controls.Add(this.lblc46);
            this.tab16Call.Controls.Add(this.lblBooth16Balance);
            this.tab16Call.Controls.Add(this.lblBooth16Type);
            this.tab16Call.Controls.Add(this.lblCharges16);
            this.tab16Call.Controls.Add(this.Booth16_Name);
            this.tab16Call.Controls.Add(this.Booth16_UnpaidCalls);
            this.tab16Call.Controls.Add(this.BC16_Starter);
            this.tab16Call.Controls.Add(this.BC16_END);
            this.tab16Call.Controls.Add(this.Booth16_CallHistory);
            this.tab16Call.Controls.Add(this.lblBooth16);
            this.tab16Call.Controls.Add(this.lblTimer16);
            this.tab16Call.Controls.Add(this.lblBooth16_Heading);
            this.tab16Call.Controls.Add(this.lblBlncMsg16);
            this.tab16Call.Controls.Add(this.lblRate16);
            this.tab16Call.Location = new System.Drawing.Point(4, 23);
            this.tab16Call.Name = "tab16Call";
            this.tab16Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab16Call.Size = new System.Drawing.Size(154, 251);
            this.tab16Call.TabIndex = 0;
            this.tab16Call.Text = "Calls";
            this.tab16Call.Enter += new System.EventHandler(this.tab16Call_Enter);
            // 
            // BC16_Mid
            // 
            this.BC16_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC16_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC16_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC16_Mid.Image")));
            this.BC16_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC16_Mid.Name = "BC16_Mid";
            this.BC16_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC16_Mid.TabIndex = 491;
            this.BC16_Mid.Text = "Clear Booth";
            this.BC16_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC16_Mid.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_Mid.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_Mid.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // lblc48
            // 
            this.lblc48.AutoSize = true;
            this.lblc48.BackColor = System.Drawing.Color.DeepPink;
            this.lblc48.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc48.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc48.Location = new System.Drawing.Point(142, 222);
            this.lblc48.Margin = new System.Windows.Forms.Padding(0);
            this.lblc48.Name = "lblc48";
            this.lblc48.Size = new System.Drawing.Size(6, 7);
            this.lblc48.TabIndex = 815;
            this.lblc48.Text = "-";
            this.lblc48.Visible = false;
            // 
            // lblc47
            // 
            this.lblc47.AutoSize = true;
            this.lblc47.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc47.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc47.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc47.Location = new System.Drawing.Point(133, 222);
            this.lblc47.Margin = new System.Windows.Forms.Padding(0);
            this.lblc47.Name = "lblc47";
            this.lblc47.Size = new System.Drawing.Size(6, 7);
            this.lblc47.TabIndex = 814;
            this.lblc47.Text = "-";
            this.lblc47.Visible = false;
            // 
            // lblc46
            // 
            this.lblc46.AutoSize = true;
            this.lblc46.BackColor = System.Drawing.Color.LightPink;
            this.lblc46.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc46.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc46.Location = new System.Drawing.Point(124, 222);
            this.lblc46.Margin = new System.Windows.Forms.Padding(0);
            this.lblc46.Name = "lblc46";
            this.lblc46.Size = new System.Drawing.Size(6, 7);
            this.lblc46.TabIndex = 813;
            this.lblc46.Text = "-";
            this.lblc46.Visible = false;
            // 
            // lblBooth16Balance
            // 
            this.lblBooth16Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth16Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth16Balance.Location = new System.Drawing.Point(83, 46);
            this.lblBooth16Balance.Name = "lblBooth16Balance";
            this.lblBooth16Balance.Size = new System.Drawing.Size(66, 17);
            this.lblBooth16Balance.TabIndex = 760;
            this.lblBooth16Balance.Text = "label8";
            this.lblBooth16Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth16Balance.Click += new System.EventHandler(this.lblBooth16Balance_Click);
            // 
            // lblBooth16Type
            // 
            this.lblBooth16Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth16Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth16Type.Location = new System.Drawing.Point(83, 25);
            this.lblBooth16Type.Name = "lblBooth16Type";
            this.lblBooth16Type.Size = new System.Drawing.Size(66, 17);
            this.lblBooth16Type.TabIndex = 759;
            this.lblBooth16Type.Text = "label3";
            this.lblBooth16Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges16
            // 
            this.lblCharges16.AutoSize = true;
            this.lblCharges16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges16.Location = new System.Drawing.Point(1, 86);
            this.lblCharges16.Name = "lblCharges16";
            this.lblCharges16.Size = new System.Drawing.Size(0, 13);
            this.lblCharges16.TabIndex = 809;
            // 
            // Booth16_Name
            // 
            this.Booth16_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth16_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth16_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth16_Name.Name = "Booth16_Name";
            this.Booth16_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth16_Name.TabIndex = 487;
            // 
            // Booth16_UnpaidCalls
            // 
            this.Booth16_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth16_UnpaidCalls.Location = new System.Drawing.Point(2, 45);
            this.Booth16_UnpaidCalls.Name = "Booth16_UnpaidCalls";
            this.Booth16_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth16_UnpaidCalls.TabIndex = 525;
            this.Booth16_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BC16_Starter
            // 
            this.BC16_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC16_Starter.Image")));
            this.BC16_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC16_Starter.Name = "BC16_Starter";
            this.BC16_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC16_Starter.TabIndex = 489;
            this.BC16_Starter.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_Starter.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_Starter.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // BC16_END
            // 
            this.BC16_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_END.Image = ((System.Drawing.Image)(resources.GetObject("BC16_END.Image")));
            this.BC16_END.Location = new System.Drawing.Point(110, 212);
            this.BC16_END.Name = "BC16_END";
            this.BC16_END.Size = new System.Drawing.Size(10, 31);
            this.BC16_END.TabIndex = 490;
            this.BC16_END.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_END.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_END.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // Booth16_CallHistory
            // 
            this.Booth16_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth16_CallHistory.Location = new System.Drawing.Point(1, 136);
            this.Booth16_CallHistory.Name = "Booth16_CallHistory";
            this.Booth16_CallHistory.Size = new System.Drawing.Size(147, 66);
            this.Booth16_CallHistory.TabIndex = 488;
            // 
            // lblBooth16
            // 
            this.lblBooth16.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16.ForeColor = System.Drawing.Color.White;
            this.lblBooth16.Location = new System.Drawing.Point(83, 4);
            this.lblBooth16.Name = "lblBooth16";
            this.lblBooth16.Size = new System.Drawing.Size(66, 17);
            this.lblBooth16.TabIndex = 509;
            this.lblBooth16.Text = "Booth 16";
            this.lblBooth16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer16
            // 
            this.lblTimer16.BackColor = System.Drawing.Color.White;
            this.lblTimer16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer16.ForeColor = System.Drawing.Color.Black;
            this.lblTimer16.Location = new System.Drawing.Point(5, 104);
            this.lblTimer16.Name = "lblTimer16";
            this.lblTimer16.Size = new System.Drawing.Size(67, 29);
            this.lblTimer16.TabIndex = 517;
            this.lblTimer16.Text = "00:00:00";
            this.lblTimer16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth16_Heading
            // 
            this.lblBooth16_Heading.AutoSize = true;
            this.lblBooth16_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth16_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth16_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth16_Heading.Image")));
            this.lblBooth16_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth16_Heading.Name = "lblBooth16_Heading";
            this.lblBooth16_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth16_Heading.TabIndex = 534;
            this.lblBooth16_Heading.Click += new System.EventHandler(this.lblBooth16_Heading_Click);
            // 
            // lblBlncMsg16
            // 
            this.lblBlncMsg16.AutoSize = true;
            this.lblBlncMsg16.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg16.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg16.Location = new System.Drawing.Point(5, 194);
            this.lblBlncMsg16.Name = "lblBlncMsg16";
            this.lblBlncMsg16.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg16.TabIndex = 771;
            this.lblBlncMsg16.Text = "label4";
            this.lblBlncMsg16.Visible = false;
            // 
            // lblRate16
            // 
            this.lblRate16.BackColor = System.Drawing.Color.White;
            this.lblRate16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate16.ForeColor = System.Drawing.Color.Black;
            this.lblRate16.Location = new System.Drawing.Point(78, 104);
            this.lblRate16.Name = "lblRate16";
            this.lblRate16.Size = new System.Drawing.Size(67, 29);
            this.lblRate16.TabIndex = 547;
            this.lblRate16.Text = "0.00";
            this.lblRate16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageI16
            // 
            this.tabPageI16.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI16.Controls.Add(this.BC16_1_Mid);
            this.tabPageI16.Controls.Add(this.lbli48);
            this.tabPageI16.Controls.Add(this.lbli47);
            this.tabPageI16.Controls.Add(this.lbli46);
            this.tabPageI16.Controls.Add(this.lblSerfingAmount16);
            this.tabPageI16.Controls.Add(this.lblSerfingTime16);
            this.tabPageI16.Controls.Add(this.labelT16);
            this.tabPageI16.Controls.Add(this.labelC16);
            this.tabPageI16.Controls.Add(this.btnStop16);
            this.tabPageI16.Controls.Add(this.btnStart16);
            this.tabPageI16.Controls.Add(this.lblDataTimer16);
            this.tabPageI16.Controls.Add(this.lblType16);
            this.tabPageI16.Controls.Add(this.lblBooth16Name);
            this.tabPageI16.Controls.Add(this.lblUser16);
            this.tabPageI16.Controls.Add(this.BC16_1_Starter);
            this.tabPageI16.Controls.Add(this.BC16_1_END);
            this.tabPageI16.Location = new System.Drawing.Point(4, 23);
            this.tabPageI16.Name = "tabPageI16";
            this.tabPageI16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI16.Size = new System.Drawing.Size(154, 251);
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
            this.BC16_1_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC16_1_Mid.Name = "BC16_1_Mid";
            this.BC16_1_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC16_1_Mid.TabIndex = 845;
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
            this.lbli48.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli48.ForeColor = System.Drawing.Color.Lavender;
            this.lbli48.Location = new System.Drawing.Point(142, 222);
            this.lbli48.Margin = new System.Windows.Forms.Padding(0);
            this.lbli48.Name = "lbli48";
            this.lbli48.Size = new System.Drawing.Size(6, 7);
            this.lbli48.TabIndex = 848;
            this.lbli48.Text = "-";
            this.lbli48.Visible = false;
            // 
            // lbli47
            // 
            this.lbli47.AutoSize = true;
            this.lbli47.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli47.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli47.ForeColor = System.Drawing.Color.Lavender;
            this.lbli47.Location = new System.Drawing.Point(133, 222);
            this.lbli47.Margin = new System.Windows.Forms.Padding(0);
            this.lbli47.Name = "lbli47";
            this.lbli47.Size = new System.Drawing.Size(6, 7);
            this.lbli47.TabIndex = 847;
            this.lbli47.Text = "-";
            this.lbli47.Visible = false;
            // 
            // lbli46
            // 
            this.lbli46.AutoSize = true;
            this.lbli46.BackColor = System.Drawing.Color.LightPink;
            this.lbli46.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli46.ForeColor = System.Drawing.Color.Lavender;
            this.lbli46.Location = new System.Drawing.Point(124, 222);
            this.lbli46.Margin = new System.Windows.Forms.Padding(0);
            this.lbli46.Name = "lbli46";
            this.lbli46.Size = new System.Drawing.Size(6, 7);
            this.lbli46.TabIndex = 846;
            this.lbli46.Text = "-";
            this.lbli46.Visible = false;
            // 
            // lblSerfingAmount16
            // 
            this.lblSerfingAmount16.AutoSize = true;
            this.lblSerfingAmount16.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount16.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount16.Location = new System.Drawing.Point(67, 188);
            this.lblSerfingAmount16.Name = "lblSerfingAmount16";
            this.lblSerfingAmount16.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount16.TabIndex = 839;
            this.lblSerfingAmount16.Text = " 0.00";
            // 
            // lblSerfingTime16
            // 
            this.lblSerfingTime16.AutoSize = true;
            this.lblSerfingTime16.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime16.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime16.Location = new System.Drawing.Point(46, 164);
            this.lblSerfingTime16.Name = "lblSerfingTime16";
            this.lblSerfingTime16.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime16.TabIndex = 838;
            this.lblSerfingTime16.Text = " 00:00:00";
            // 
            // labelT16
            // 
            this.labelT16.AutoSize = true;
            this.labelT16.BackColor = System.Drawing.Color.Transparent;
            this.labelT16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT16.ForeColor = System.Drawing.Color.Black;
            this.labelT16.Location = new System.Drawing.Point(6, 164);
            this.labelT16.Name = "labelT16";
            this.labelT16.Size = new System.Drawing.Size(47, 13);
            this.labelT16.TabIndex = 837;
            this.labelT16.Text = "Time: ";
            // 
            // labelC16
            // 
            this.labelC16.AutoSize = true;
            this.labelC16.BackColor = System.Drawing.Color.Transparent;
            this.labelC16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC16.ForeColor = System.Drawing.Color.Black;
            this.labelC16.Location = new System.Drawing.Point(6, 188);
            this.labelC16.Name = "labelC16";
            this.labelC16.Size = new System.Drawing.Size(68, 13);
            this.labelC16.TabIndex = 836;
            this.labelC16.Text = "Charges: ";
            // 
            // btnStop16
            // 
            this.btnStop16.Enabled = false;
            this.btnStop16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop16.Location = new System.Drawing.Point(79, 111);
            this.btnStop16.Name = "btnStop16";
            this.btnStop16.Size = new System.Drawing.Size(52, 23);
            this.btnStop16.TabIndex = 835;
            this.btnStop16.Text = "Stop";
            this.btnStop16.UseVisualStyleBackColor = true;
            this.btnStop16.Click += new System.EventHandler(this.btnStop16_Click);
            // 
            // btnStart16
            // 
            this.btnStart16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart16.Location = new System.Drawing.Point(23, 111);
            this.btnStart16.Name = "btnStart16";
            this.btnStart16.Size = new System.Drawing.Size(53, 23);
            this.btnStart16.TabIndex = 834;
            this.btnStart16.Text = "Start";
            this.btnStart16.UseVisualStyleBackColor = true;
            this.btnStart16.Click += new System.EventHandler(this.btnStart16_Click);
            // 
            // lblDataTimer16
            // 
            this.lblDataTimer16.BackColor = System.Drawing.Color.White;
            this.lblDataTimer16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer16.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer16.Location = new System.Drawing.Point(30, 72);
            this.lblDataTimer16.Name = "lblDataTimer16";
            this.lblDataTimer16.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer16.TabIndex = 833;
            this.lblDataTimer16.Text = "00:00:00";
            this.lblDataTimer16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType16
            // 
            this.lblType16.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType16.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType16.ForeColor = System.Drawing.Color.White;
            this.lblType16.Location = new System.Drawing.Point(83, 25);
            this.lblType16.Name = "lblType16";
            this.lblType16.Size = new System.Drawing.Size(66, 17);
            this.lblType16.TabIndex = 832;
            this.lblType16.Text = "Postpaid";
            this.lblType16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth16Name
            // 
            this.lblBooth16Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth16Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth16Name.Location = new System.Drawing.Point(83, 4);
            this.lblBooth16Name.Name = "lblBooth16Name";
            this.lblBooth16Name.Size = new System.Drawing.Size(66, 17);
            this.lblBooth16Name.TabIndex = 831;
            this.lblBooth16Name.Text = "Booth 16";
            this.lblBooth16Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser16
            // 
            this.lblUser16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser16.ForeColor = System.Drawing.Color.Black;
            this.lblUser16.Location = new System.Drawing.Point(1, 3);
            this.lblUser16.Name = "lblUser16";
            this.lblUser16.Size = new System.Drawing.Size(79, 18);
            this.lblUser16.TabIndex = 830;
            // 
            // BC16_1_Starter
            // 
            this.BC16_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC16_1_Starter.Image")));
            this.BC16_1_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC16_1_Starter.Name = "BC16_1_Starter";
            this.BC16_1_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC16_1_Starter.TabIndex = 843;
            this.BC16_1_Starter.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_1_Starter.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_1_Starter.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // BC16_1_END
            // 
            this.BC16_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC16_1_END.Image")));
            this.BC16_1_END.Location = new System.Drawing.Point(110, 212);
            this.BC16_1_END.Name = "BC16_1_END";
            this.BC16_1_END.Size = new System.Drawing.Size(10, 31);
            this.BC16_1_END.TabIndex = 844;
            this.BC16_1_END.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_1_END.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_1_END.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // tabPageO16
            // 
            this.tabPageO16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO16.Controls.Add(this.BC16_MidO);
            this.tabPageO16.Controls.Add(this.buttonO16);
            this.tabPageO16.Controls.Add(this.lblo48);
            this.tabPageO16.Controls.Add(this.lblo47);
            this.tabPageO16.Controls.Add(this.lblo46);
            this.tabPageO16.Controls.Add(this.lblsum16);
            this.tabPageO16.Controls.Add(this.labelUO16);
            this.tabPageO16.Controls.Add(this.lblBooth16O);
            this.tabPageO16.Controls.Add(this.lblOUser16);
            this.tabPageO16.Controls.Add(this.BC16_StarterO);
            this.tabPageO16.Controls.Add(this.BC16_ENDO);
            this.tabPageO16.Location = new System.Drawing.Point(4, 23);
            this.tabPageO16.Name = "tabPageO16";
            this.tabPageO16.Size = new System.Drawing.Size(154, 251);
            this.tabPageO16.TabIndex = 4;
            this.tabPageO16.Text = "Others";
            this.tabPageO16.UseVisualStyleBackColor = true;
            this.tabPageO16.Enter += new System.EventHandler(this.tabPage18_Enter);
            // 
            // BC16_MidO
            // 
            this.BC16_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC16_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC16_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC16_MidO.Image")));
            this.BC16_MidO.Location = new System.Drawing.Point(34, 212);
            this.BC16_MidO.Name = "BC16_MidO";
            this.BC16_MidO.Size = new System.Drawing.Size(83, 31);
            this.BC16_MidO.TabIndex = 853;
            this.BC16_MidO.Text = "Clear Booth";
            this.BC16_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC16_MidO.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_MidO.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_MidO.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // buttonO16
            // 
            this.buttonO16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonO16.Location = new System.Drawing.Point(31, 120);
            this.buttonO16.Name = "buttonO16";
            this.buttonO16.Size = new System.Drawing.Size(93, 35);
            this.buttonO16.TabIndex = 860;
            this.buttonO16.Text = "Manage Order";
            this.buttonO16.UseVisualStyleBackColor = true;
            this.buttonO16.Click += new System.EventHandler(this.btnOrder16_Click);
            // 
            // lblo48
            // 
            this.lblo48.AutoSize = true;
            this.lblo48.BackColor = System.Drawing.Color.DeepPink;
            this.lblo48.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo48.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo48.Location = new System.Drawing.Point(142, 222);
            this.lblo48.Margin = new System.Windows.Forms.Padding(0);
            this.lblo48.Name = "lblo48";
            this.lblo48.Size = new System.Drawing.Size(6, 7);
            this.lblo48.TabIndex = 856;
            this.lblo48.Text = "-";
            this.lblo48.Visible = false;
            // 
            // lblo47
            // 
            this.lblo47.AutoSize = true;
            this.lblo47.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo47.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo47.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo47.Location = new System.Drawing.Point(133, 222);
            this.lblo47.Margin = new System.Windows.Forms.Padding(0);
            this.lblo47.Name = "lblo47";
            this.lblo47.Size = new System.Drawing.Size(6, 7);
            this.lblo47.TabIndex = 855;
            this.lblo47.Text = "-";
            this.lblo47.Visible = false;
            // 
            // lblo46
            // 
            this.lblo46.AutoSize = true;
            this.lblo46.BackColor = System.Drawing.Color.LightPink;
            this.lblo46.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo46.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo46.Location = new System.Drawing.Point(124, 222);
            this.lblo46.Margin = new System.Windows.Forms.Padding(0);
            this.lblo46.Name = "lblo46";
            this.lblo46.Size = new System.Drawing.Size(6, 7);
            this.lblo46.TabIndex = 854;
            this.lblo46.Text = "-";
            this.lblo46.Visible = false;
            // 
            // lblsum16
            // 
            this.lblsum16.AutoSize = true;
            this.lblsum16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum16.Location = new System.Drawing.Point(99, 82);
            this.lblsum16.Name = "lblsum16";
            this.lblsum16.Size = new System.Drawing.Size(32, 13);
            this.lblsum16.TabIndex = 850;
            this.lblsum16.Text = "0.00";
            // 
            // labelUO16
            // 
            this.labelUO16.AutoSize = true;
            this.labelUO16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO16.Location = new System.Drawing.Point(11, 82);
            this.labelUO16.Name = "labelUO16";
            this.labelUO16.Size = new System.Drawing.Size(92, 13);
            this.labelUO16.TabIndex = 849;
            this.labelUO16.Text = "Unpaid Orders:";
            // 
            // lblBooth16O
            // 
            this.lblBooth16O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth16O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16O.ForeColor = System.Drawing.Color.White;
            this.lblBooth16O.Location = new System.Drawing.Point(83, 4);
            this.lblBooth16O.Name = "lblBooth16O";
            this.lblBooth16O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth16O.TabIndex = 846;
            this.lblBooth16O.Text = "Booth 16";
            this.lblBooth16O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser16
            // 
            this.lblOUser16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser16.ForeColor = System.Drawing.Color.Black;
            this.lblOUser16.Location = new System.Drawing.Point(2, 4);
            this.lblOUser16.Name = "lblOUser16";
            this.lblOUser16.Size = new System.Drawing.Size(79, 18);
            this.lblOUser16.TabIndex = 845;
            // 
            // BC16_StarterO
            // 
            this.BC16_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC16_StarterO.Image")));
            this.BC16_StarterO.Location = new System.Drawing.Point(28, 212);
            this.BC16_StarterO.Name = "BC16_StarterO";
            this.BC16_StarterO.Size = new System.Drawing.Size(11, 31);
            this.BC16_StarterO.TabIndex = 851;
            this.BC16_StarterO.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_StarterO.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_StarterO.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // BC16_ENDO
            // 
            this.BC16_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC16_ENDO.Image")));
            this.BC16_ENDO.Location = new System.Drawing.Point(110, 212);
            this.BC16_ENDO.Name = "BC16_ENDO";
            this.BC16_ENDO.Size = new System.Drawing.Size(10, 31);
            this.BC16_ENDO.TabIndex = 852;
            this.BC16_ENDO.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_ENDO.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_ENDO.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // 
            // BoothControl14
            // 
            this.BoothControl14.Controls.Add(this.tab14Call);
            this.BoothControl14.Controls.Add(this.tabPageI14);
            this.BoothControl14.Controls.Add(this.tabPageO14);
            this.BoothControl14.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl14.Location = new System.Drawing.Point(178, 578);
            this.BoothControl14.Name = "BoothControl14";
            this.BoothControl14.SelectedIndex = 0;
            this.BoothControl14.Size = new System.Drawing.Size(162, 278);
            this.BoothControl14.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl14.TabIndex = 811;
            // 
            // tab14Call
            // 
            this.tab14Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab14Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab14Call.Controls.Add(this.BC14_Mid);
            this.tab14Call.Controls.Add(this.lblc42);
            this.tab14Call.Controls.Add(this.lblc41);
            this.tab14Call.Controls.Add(this.lblc40);
            this.tab14Call.Controls.Add(this.lblBooth14Type);
            this.tab14Call.Controls.Add(this.lblCharges14);
            this.tab14Call.Controls.Add(this.lblBooth14Balance);
            this.tab14Call.Controls.Add(this.Booth14_Name);
            this.tab14Call.Controls.Add(this.Booth14_UnpaidCalls);
            this.tab14Call.Controls.Add(this.BC14_Starter);
            this.tab14Call.Controls.Add(this.BC14_END);
            this.tab14Call.Controls.Add(this.Booth14_CallHistory);
            this.tab14Call.Controls.Add(this.lblBlncMsg14);
            this.tab14Call.Controls.Add(this.lblBooth14);
            this.tab14Call.Controls.Add(this.lblTimer14);
            this.tab14Call.Controls.Add(this.lblBooth14_Heading);
            this.tab14Call.Controls.Add(this.label121);
            this.tab14Call.Controls.Add(this.lblRate14);
            this.tab14Call.Location = new System.Drawing.Point(4, 23);
            this.tab14Call.Name = "tab14Call";
            this.tab14Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab14Call.Size = new System.Drawing.Size(154, 251);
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
            this.BC14_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC14_Mid.Name = "BC14_Mid";
            this.BC14_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC14_Mid.TabIndex = 479;
            this.BC14_Mid.Text = "Clear Booth";
            this.BC14_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC14_Mid.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_Mid.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_Mid.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // lblc42
            // 
            this.lblc42.AutoSize = true;
            this.lblc42.BackColor = System.Drawing.Color.DeepPink;
            this.lblc42.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc42.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc42.Location = new System.Drawing.Point(142, 222);
            this.lblc42.Margin = new System.Windows.Forms.Padding(0);
            this.lblc42.Name = "lblc42";
            this.lblc42.Size = new System.Drawing.Size(6, 7);
            this.lblc42.TabIndex = 815;
            this.lblc42.Text = "-";
            this.lblc42.Visible = false;
            // 
            // lblc41
            // 
            this.lblc41.AutoSize = true;
            this.lblc41.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc41.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc41.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc41.Location = new System.Drawing.Point(133, 222);
            this.lblc41.Margin = new System.Windows.Forms.Padding(0);
            this.lblc41.Name = "lblc41";
            this.lblc41.Size = new System.Drawing.Size(6, 7);
            this.lblc41.TabIndex = 814;
            this.lblc41.Text = "-";
            this.lblc41.Visible = false;
            // 
            // lblc40
            // 
            this.lblc40.AutoSize = true;
            this.lblc40.BackColor = System.Drawing.Color.LightPink;
            this.lblc40.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc40.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc40.Location = new System.Drawing.Point(124, 222);
            this.lblc40.Margin = new System.Windows.Forms.Padding(0);
            this.lblc40.Name = "lblc40";
            this.lblc40.Size = new System.Drawing.Size(6, 7);
            this.lblc40.TabIndex = 813;
            this.lblc40.Text = "-";
            this.lblc40.Visible = false;
            // 
            // lblBooth14Type
            // 
            this.lblBooth14Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth14Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth14Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth14Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth14Type.Location = new System.Drawing.Point(83, 25);
            this.lblBooth14Type.Name = "lblBooth14Type";
            this.lblBooth14Type.Size = new System.Drawing.Size(66, 17);
            this.lblBooth14Type.TabIndex = 745;
            this.lblBooth14Type.Text = "label3";
            this.lblBooth14Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges14
            // 
            this.lblCharges14.AutoSize = true;
            this.lblCharges14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges14.Location = new System.Drawing.Point(1, 86);
            this.lblCharges14.Name = "lblCharges14";
            this.lblCharges14.Size = new System.Drawing.Size(0, 13);
            this.lblCharges14.TabIndex = 811;
            // 
            // lblBooth14Balance
            // 
            this.lblBooth14Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth14Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth14Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth14Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth14Balance.Location = new System.Drawing.Point(83, 46);
            this.lblBooth14Balance.Name = "lblBooth14Balance";
            this.lblBooth14Balance.Size = new System.Drawing.Size(66, 17);
            this.lblBooth14Balance.TabIndex = 746;
            this.lblBooth14Balance.Text = "label8";
            this.lblBooth14Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth14Balance.Click += new System.EventHandler(this.lblBooth14Balance_Click);
            // 
            // Booth14_Name
            // 
            this.Booth14_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth14_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth14_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth14_Name.Name = "Booth14_Name";
            this.Booth14_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth14_Name.TabIndex = 475;
            // 
            // Booth14_UnpaidCalls
            // 
            this.Booth14_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth14_UnpaidCalls.Location = new System.Drawing.Point(1, 45);
            this.Booth14_UnpaidCalls.Name = "Booth14_UnpaidCalls";
            this.Booth14_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth14_UnpaidCalls.TabIndex = 523;
            this.Booth14_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BC14_Starter
            // 
            this.BC14_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC14_Starter.Image")));
            this.BC14_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC14_Starter.Name = "BC14_Starter";
            this.BC14_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC14_Starter.TabIndex = 477;
            this.BC14_Starter.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_Starter.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_Starter.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // BC14_END
            // 
            this.BC14_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_END.Image = ((System.Drawing.Image)(resources.GetObject("BC14_END.Image")));
            this.BC14_END.Location = new System.Drawing.Point(110, 212);
            this.BC14_END.Name = "BC14_END";
            this.BC14_END.Size = new System.Drawing.Size(10, 31);
            this.BC14_END.TabIndex = 478;
            this.BC14_END.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_END.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_END.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // Booth14_CallHistory
            // 
            this.Booth14_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth14_CallHistory.Location = new System.Drawing.Point(3, 136);
            this.Booth14_CallHistory.Name = "Booth14_CallHistory";
            this.Booth14_CallHistory.Size = new System.Drawing.Size(147, 66);
            this.Booth14_CallHistory.TabIndex = 476;
            // 
            // lblBlncMsg14
            // 
            this.lblBlncMsg14.AutoSize = true;
            this.lblBlncMsg14.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg14.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg14.Location = new System.Drawing.Point(7, 194);
            this.lblBlncMsg14.Name = "lblBlncMsg14";
            this.lblBlncMsg14.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg14.TabIndex = 773;
            this.lblBlncMsg14.Text = "label4";
            this.lblBlncMsg14.Visible = false;
            // 
            // lblBooth14
            // 
            this.lblBooth14.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth14.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth14.ForeColor = System.Drawing.Color.White;
            this.lblBooth14.Location = new System.Drawing.Point(83, 4);
            this.lblBooth14.Name = "lblBooth14";
            this.lblBooth14.Size = new System.Drawing.Size(66, 17);
            this.lblBooth14.TabIndex = 507;
            this.lblBooth14.Text = "Booth 14";
            this.lblBooth14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer14
            // 
            this.lblTimer14.BackColor = System.Drawing.Color.White;
            this.lblTimer14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer14.ForeColor = System.Drawing.Color.Black;
            this.lblTimer14.Location = new System.Drawing.Point(6, 104);
            this.lblTimer14.Name = "lblTimer14";
            this.lblTimer14.Size = new System.Drawing.Size(67, 29);
            this.lblTimer14.TabIndex = 515;
            this.lblTimer14.Text = "00:00:00";
            this.lblTimer14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth14_Heading
            // 
            this.lblBooth14_Heading.AutoSize = true;
            this.lblBooth14_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth14_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth14_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth14_Heading.Image")));
            this.lblBooth14_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth14_Heading.Name = "lblBooth14_Heading";
            this.lblBooth14_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth14_Heading.TabIndex = 531;
            this.lblBooth14_Heading.Click += new System.EventHandler(this.lblBooth14_Heading_Click);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label121.Image = ((System.Drawing.Image)(resources.GetObject("label121.Image")));
            this.label121.Location = new System.Drawing.Point(12, 255);
            this.label121.Name = "label121";
            this.label121.Size = new System.Drawing.Size(0, 17);
            this.label121.TabIndex = 532;
            // 
            // lblRate14
            // 
            this.lblRate14.BackColor = System.Drawing.Color.White;
        }

        #endregion
    }
}
