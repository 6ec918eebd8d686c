/*
 * Lays out the booth 23 and 22 tab pages, loading images from resources and wiring event handlers.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace SynoLor {
    public partial class AVB24 : Form {

        /// <summary>
        /// All of a booth's starter, middle and end pieces share one set of click and hover
        /// handlers.
        /// </summary>
        private void InitializeComponentPart12() {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB24));
            this.lblBooth23Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth23Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth23Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth23Balance.Location = new System.Drawing.Point(83, 46);
            this.lblBooth23Balance.Name = "lblBooth23Balance";
            this.lblBooth23Balance.Size = new System.Drawing.Size(66, 17);
            this.lblBooth23Balance.TabIndex = 756;
            this.lblBooth23Balance.Text = "label8";
            this.lblBooth23Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth23Balance.Click += new System.EventHandler(this.lblBooth23Balance_Click);
            // 
            // Booth23_Name
            // 
            this.Booth23_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth23_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth23_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth23_Name.Name = "Booth23_Name";
            this.Booth23_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth23_Name.TabIndex = 481;
            // 
            // Booth23_UnpaidCalls
            // 
            this.Booth23_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth23_UnpaidCalls.Location = new System.Drawing.Point(1, 45);
            this.Booth23_UnpaidCalls.Name = "Booth23_UnpaidCalls";
            this.Booth23_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth23_UnpaidCalls.TabIndex = 524;
            this.Booth23_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BC23_Starter
            // 
            this.BC23_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC23_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC23_Starter.Image")));
            this.BC23_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC23_Starter.Name = "BC23_Starter";
            this.BC23_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC23_Starter.TabIndex = 483;
            this.BC23_Starter.MouseLeave += new System.EventHandler(this.BC23_Mid_MouseLeave);
            this.BC23_Starter.Click += new System.EventHandler(this.BC23_Mid_Click);
            this.BC23_Starter.MouseEnter += new System.EventHandler(this.BC23_Mid_MouseEnter);
            // 
            // BC23_END
            // 
            this.BC23_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC23_END.Image = ((System.Drawing.Image)(resources.GetObject("BC23_END.Image")));
            this.BC23_END.Location = new System.Drawing.Point(110, 212);
            this.BC23_END.Name = "BC23_END";
            this.BC23_END.Size = new System.Drawing.Size(10, 31);
            this.BC23_END.TabIndex = 484;
            this.BC23_END.MouseLeave += new System.EventHandler(this.BC23_Mid_MouseLeave);
            this.BC23_END.Click += new System.EventHandler(this.BC23_Mid_Click);
            this.BC23_END.MouseEnter += new System.EventHandler(this.BC23_Mid_MouseEnter);
            // 
            // Booth23_CallHistory
            // 
            this.Booth23_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth23_CallHistory.Location = new System.Drawing.Point(3, 136);
            this.Booth23_CallHistory.Name = "Booth23_CallHistory";
            this.Booth23_CallHistory.Size = new System.Drawing.Size(147, 66);
            this.Booth23_CallHistory.TabIndex = 482;
            // 
            // lblBooth23
            // 
            this.lblBooth23.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth23.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth23.ForeColor = System.Drawing.Color.White;
            this.lblBooth23.Location = new System.Drawing.Point(83, 4);
            this.lblBooth23.Name = "lblBooth23";
            this.lblBooth23.Size = new System.Drawing.Size(66, 17);
            this.lblBooth23.TabIndex = 508;
            this.lblBooth23.Text = "Booth 23";
            this.lblBooth23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer23
            // 
            this.lblTimer23.BackColor = System.Drawing.Color.White;
            this.lblTimer23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer23.ForeColor = System.Drawing.Color.Black;
            this.lblTimer23.Location = new System.Drawing.Point(8, 104);
            this.lblTimer23.Name = "lblTimer23";
            this.lblTimer23.Size = new System.Drawing.Size(67, 29);
            this.lblTimer23.TabIndex = 516;
            this.lblTimer23.Text = "00:00:00";
            this.lblTimer23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth23_Heading
            // 
            this.lblBooth23_Heading.AutoSize = true;
            this.lblBooth23_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth23_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblBooth23_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth23_Heading.Image")));
            this.lblBooth23_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth23_Heading.Name = "lblBooth23_Heading";
            this.lblBooth23_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth23_Heading.TabIndex = 533;
            this.lblBooth23_Heading.Click += new System.EventHandler(this.lblBooth23_Heading_Click);
            // 
            // lblRate23
            // 
            this.lblRate23.BackColor = System.Drawing.Color.White;
            this.lblRate23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate23.ForeColor = System.Drawing.Color.Black;
            this.lblRate23.Location = new System.Drawing.Point(81, 104);
            this.lblRate23.Name = "lblRate23";
            this.lblRate23.Size = new System.Drawing.Size(67, 29);
            this.lblRate23.TabIndex = 545;
            this.lblRate23.Text = "0.00";
            this.lblRate23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBlncMsg23
            // 
            this.lblBlncMsg23.AutoSize = true;
            this.lblBlncMsg23.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg23.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg23.Location = new System.Drawing.Point(6, 194);
            this.lblBlncMsg23.Name = "lblBlncMsg23";
            this.lblBlncMsg23.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg23.TabIndex = 772;
            this.lblBlncMsg23.Text = "label4";
            this.lblBlncMsg23.Visible = false;
            // 
            // tabPageI23
            // 
            this.tabPageI23.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI23.Controls.Add(this.BC23_1_Mid);
            this.tabPageI23.Controls.Add(this.lbli69);
            this.tabPageI23.Controls.Add(this.lbli68);
            this.tabPageI23.Controls.Add(this.lbli67);
            this.tabPageI23.Controls.Add(this.lblSerfingAmount23);
            this.tabPageI23.Controls.Add(this.lblSerfingTime23);
            this.tabPageI23.Controls.Add(this.labelT23);
            this.tabPageI23.Controls.Add(this.labelC23);
            this.tabPageI23.Controls.Add(this.btnStop23);
            this.tabPageI23.Controls.Add(this.btnStart23);
            this.tabPageI23.Controls.Add(this.lblDataTimer23);
            this.tabPageI23.Controls.Add(this.lblType23);
            this.tabPageI23.Controls.Add(this.lblBooth23Name);
            this.tabPageI23.Controls.Add(this.lblUser23);
            this.tabPageI23.Controls.Add(this.BC23_1_END);
            this.tabPageI23.Controls.Add(this.BC23_1_Starter);
            this.tabPageI23.Location = new System.Drawing.Point(4, 23);
            this.tabPageI23.Name = "tabPageI23";
            this.tabPageI23.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI23.Size = new System.Drawing.Size(154, 251);
            this.tabPageI23.TabIndex = 1;
            this.tabPageI23.Text = "Internet";
            this.tabPageI23.Enter += new System.EventHandler(this.tab23Net_Enter);
            // 
            // BC23_1_Mid
            // 
            this.BC23_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC23_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC23_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC23_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC23_1_Mid.Image")));
            this.BC23_1_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC23_1_Mid.Name = "BC23_1_Mid";
            this.BC23_1_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC23_1_Mid.TabIndex = 845;
            this.BC23_1_Mid.Text = "Clear Booth";
            this.BC23_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC23_1_Mid.MouseLeave += new System.EventHandler(this.BC23_Mid_MouseLeave);
            this.BC23_1_Mid.Click += new System.EventHandler(this.BC23_Mid_Click);
            this.BC23_1_Mid.MouseEnter += new System.EventHandler(this.BC23_Mid_MouseEnter);
            // 
            // lbli69
            // 
            this.lbli69.AutoSize = true;
            this.lbli69.BackColor = System.Drawing.Color.DeepPink;
            this.lbli69.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli69.ForeColor = System.Drawing.Color.AliceBlue;
            this.lbli69.Location = new System.Drawing.Point(142, 222);
            this.lbli69.Margin = new System.Windows.Forms.Padding(0);
            this.lbli69.Name = "lbli69";
            this.lbli69.Size = new System.Drawing.Size(6, 7);
            this.lbli69.TabIndex = 848;
            this.lbli69.Text = "-";
            this.lbli69.Visible = false;
            // 
            // lbli68
            // 
            this.lbli68.AutoSize = true;
            this.lbli68.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli68.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli68.ForeColor = System.Drawing.Color.AliceBlue;
            this.lbli68.Location = new System.Drawing.Point(133, 222);
            this.lbli68.Margin = new System.Windows.Forms.Padding(0);
            this.lbli68.Name = "lbli68";
            this.lbli68.Size = new System.Drawing.Size(6, 7);
            this.lbli68.TabIndex = 847;
            this.lbli68.Text = "-";
            this.lbli68.Visible = false;
            // 
            // lbli67
            // 
            this.lbli67.AutoSize = true;
            this.lbli67.BackColor = System.Drawing.Color.LightPink;
            this.lbli67.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli67.ForeColor = System.Drawing.Color.AliceBlue;
            this.lbli67.Location = new System.Drawing.Point(124, 222);
            this.lbli67.Margin = new System.Windows.Forms.Padding(0);
            this.lbli67.Name = "lbli67";
            this.lbli67.Size = new System.Drawing.Size(6, 7);
            this.lbli67.TabIndex = 846;
            this.lbli67.Text = "-";
            this.lbli67.Visible = false;
            // 
            // lblSerfingAmount23
            // 
            this.lblSerfingAmount23.AutoSize = true;
            this.lblSerfingAmount23.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount23.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount23.Location = new System.Drawing.Point(67, 188);
            this.lblSerfingAmount23.Name = "lblSerfingAmount23";
            this.lblSerfingAmount23.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount23.TabIndex = 839;
            this.lblSerfingAmount23.Text = " 0.00";
            // 
            // lblSerfingTime23
            // 
            this.lblSerfingTime23.AutoSize = true;
            this.lblSerfingTime23.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime23.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime23.Location = new System.Drawing.Point(46, 164);
            this.lblSerfingTime23.Name = "lblSerfingTime23";
            this.lblSerfingTime23.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime23.TabIndex = 838;
            this.lblSerfingTime23.Text = " 00:00:00";
            // 
            // labelT23
            // 
            this.labelT23.AutoSize = true;
            this.labelT23.BackColor = System.Drawing.Color.Transparent;
            this.labelT23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT23.ForeColor = System.Drawing.Color.Black;
            this.labelT23.Location = new System.Drawing.Point(6, 164);
            this.labelT23.Name = "labelT23";
            this.labelT23.Size = new System.Drawing.Size(47, 13);
            this.labelT23.TabIndex = 837;
            this.labelT23.Text = "Time: ";
            // 
            // labelC23
            // 
            this.labelC23.AutoSize = true;
            this.labelC23.BackColor = System.Drawing.Color.Transparent;
            this.labelC23.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC23.ForeColor = System.Drawing.Color.Black;
            this.labelC23.Location = new System.Drawing.Point(6, 188);
            this.labelC23.Name = "labelC23";
            this.labelC23.Size = new System.Drawing.Size(68, 13);
            this.labelC23.TabIndex = 836;
            this.labelC23.Text = "Charges: ";
            // 
            // btnStop23
            // 
            this.btnStop23.Enabled = false;
            this.btnStop23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop23.Location = new System.Drawing.Point(79, 111);
            this.btnStop23.Name = "btnStop23";
            this.btnStop23.Size = new System.Drawing.Size(52, 23);
            this.btnStop23.TabIndex = 835;
            this.btnStop23.Text = "Stop";
            this.btnStop23.UseVisualStyleBackColor = true;
            this.btnStop23.Click += new System.EventHandler(this.btnStop23_Click);
            // 
            // btnStart23
            // 
            this.btnStart23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart23.Location = new System.Drawing.Point(23, 111);
            this.btnStart23.Name = "btnStart23";
            this.btnStart23.Size = new System.Drawing.Size(53, 23);
            this.btnStart23.TabIndex = 834;
            this.btnStart23.Text = "Start";
            this.btnStart23.UseVisualStyleBackColor = true;
            this.btnStart23.Click += new System.EventHandler(this.btnStart23_Click);
            // 
            // lblDataTimer23
            // 
            this.lblDataTimer23.BackColor = System.Drawing.Color.White;
            this.lblDataTimer23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer23.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer23.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer23.Location = new System.Drawing.Point(30, 72);
            this.lblDataTimer23.Name = "lblDataTimer23";
            this.lblDataTimer23.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer23.TabIndex = 833;
            this.lblDataTimer23.Text = "00:00:00";
            this.lblDataTimer23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType23
            // 
            this.lblType23.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType23.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType23.ForeColor = System.Drawing.Color.White;
            this.lblType23.Location = new System.Drawing.Point(83, 25);
            this.lblType23.Name = "lblType23";
            this.lblType23.Size = new System.Drawing.Size(66, 17);
            this.lblType23.TabIndex = 832;
            this.lblType23.Text = "Postpaid";
            this.lblType23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth23Name
            // 
            this.lblBooth23Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth23Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth23Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth23Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth23Name.Location = new System.Drawing.Point(83, 4);
            this.lblBooth23Name.Name = "lblBooth23Name";
            this.lblBooth23Name.Size = new System.Drawing.Size(66, 17);
            this.lblBooth23Name.TabIndex = 831;
            this.lblBooth23Name.Text = "Booth 23";
            this.lblBooth23Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser23
            // 
            this.lblUser23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser23.ForeColor = System.Drawing.Color.Black;
            this.lblUser23.Location = new System.Drawing.Point(1, 3);
            this.lblUser23.Name = "lblUser23";
            this.lblUser23.Size = new System.Drawing.Size(79, 18);
            this.lblUser23.TabIndex = 830;
            // 
            // BC23_1_END
            // 
            this.BC23_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC23_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC23_1_END.Image")));
            this.BC23_1_END.Location = new System.Drawing.Point(110, 212);
            this.BC23_1_END.Name = "BC23_1_END";
            this.BC23_1_END.Size = new System.Drawing.Size(10, 31);
            this.BC23_1_END.TabIndex = 844;
            this.BC23_1_END.MouseLeave += new System.EventHandler(this.BC23_Mid_MouseLeave);
            this.BC23_1_END.Click += new System.EventHandler(this.BC23_Mid_Click);
            this.BC23_1_END.MouseEnter += new System.EventHandler(this.BC23_Mid_MouseEnter);
            // 
            // BC23_1_Starter
            // 
            this.BC23_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC23_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC23_1_Starter.Image")));
            this.BC23_1_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC23_1_Starter.Name = "BC23_1_Starter";
            this.BC23_1_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC23_1_Starter.TabIndex = 843;
            this.BC23_1_Starter.MouseLeave += new System.EventHandler(this.BC23_Mid_MouseLeave);
            this.BC23_1_Starter.Click += new System.EventHandler(this.BC23_Mid_Click);
            this.BC23_1_Starter.MouseEnter += new System.EventHandler(this.BC23_Mid_MouseEnter);
            // 
            // tabPageO23
            // 
            this.tabPageO23.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO23.Controls.Add(this.BC23_MidO);
            this.tabPageO23.Controls.Add(this.buttonO23);
            this.tabPageO23.Controls.Add(this.lblo69);
            this.tabPageO23.Controls.Add(this.lblo68);
            this.tabPageO23.Controls.Add(this.lblo67);
            this.tabPageO23.Controls.Add(this.lblsum23);
            this.tabPageO23.Controls.Add(this.labelUO23);
            this.tabPageO23.Controls.Add(this.lblBooth23O);
            this.tabPageO23.Controls.Add(this.lblOUser23);
            this.tabPageO23.Controls.Add(this.BC23_StarterO);
            this.tabPageO23.Controls.Add(this.BC23_ENDO);
            this.tabPageO23.Location = new System.Drawing.Point(4, 23);
            this.tabPageO23.Name = "tabPageO23";
            this.tabPageO23.Size = new System.Drawing.Size(154, 251);
            this.tabPageO23.TabIndex = 5;
            this.tabPageO23.Text = "Others";
            this.tabPageO23.UseVisualStyleBackColor = true;
            this.tabPageO23.Enter += new System.EventHandler(this.tabPage25_Enter);
            // 
            // BC23_MidO
            // 
            this.BC23_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC23_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC23_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC23_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC23_MidO.Image")));
            this.BC23_MidO.Location = new System.Drawing.Point(34, 212);
            this.BC23_MidO.Name = "BC23_MidO";
            this.BC23_MidO.Size = new System.Drawing.Size(83, 31);
            this.BC23_MidO.TabIndex = 853;
            this.BC23_MidO.Text = "Clear Booth";
            this.BC23_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC23_MidO.MouseLeave += new System.EventHandler(this.BC23_Mid_MouseLeave);
            this.BC23_MidO.Click += new System.EventHandler(this.BC23_Mid_Click);
            this.BC23_MidO.MouseEnter += new System.EventHandler(this.BC23_Mid_MouseEnter);
            // 
            // buttonO23
            // 
            this.buttonO23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonO23.Location = new System.Drawing.Point(31, 120);
            this.buttonO23.Name = "buttonO23";
            this.buttonO23.Size = new System.Drawing.Size(93, 35);
            this.buttonO23.TabIndex = 860;
            this.buttonO23.Text = "Manage Order";
            this.buttonO23.UseVisualStyleBackColor = true;
            this.buttonO23.Click += new System.EventHandler(this.btnOrder23_Click);
            // 
            // lblo69
            // 
            this.lblo69.AutoSize = true;
            this.lblo69.BackColor = System.Drawing.Color.DeepPink;
            this.lblo69.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo69.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo69.Location = new System.Drawing.Point(142, 222);
            this.lblo69.Margin = new System.Windows.Forms.Padding(0);
            this.lblo69.Name = "lblo69";
            this.lblo69.Size = new System.Drawing.Size(6, 7);
            this.lblo69.TabIndex = 856;
            this.lblo69.Text = "-";
            this.lblo69.Visible = false;
            // 
            // lblo68
            // 
            this.lblo68.AutoSize = true;
            this.lblo68.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo68.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo68.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo68.Location = new System.Drawing.Point(133, 222);
            this.lblo68.Margin = new System.Windows.Forms.Padding(0);
            this.lblo68.Name = "lblo68";
            this.lblo68.Size = new System.Drawing.Size(6, 7);
            this.lblo68.TabIndex = 855;
            this.lblo68.Text = "-";
            this.lblo68.Visible = false;
            // 
            // lblo67
            // 
            this.lblo67.AutoSize = true;
            this.lblo67.BackColor = System.Drawing.Color.LightPink;
            this.lblo67.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo67.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo67.Location = new System.Drawing.Point(124, 222);
            this.lblo67.Margin = new System.Windows.Forms.Padding(0);
            this.lblo67.Name = "lblo67";
            this.lblo67.Size = new System.Drawing.Size(6, 7);
            this.lblo67.TabIndex = 854;
            this.lblo67.Text = "-";
            this.lblo67.Visible = false;
            // 
            // lblsum23
            // 
            this.lblsum23.AutoSize = true;
            this.lblsum23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum23.Location = new System.Drawing.Point(99, 82);
            this.lblsum23.Name = "lblsum23";
            this.lblsum23.Size = new System.Drawing.Size(32, 13);
            this.lblsum23.TabIndex = 850;
            this.lblsum23.Text = "0.00";
            // 
            // labelUO23
            // 
            this.labelUO23.AutoSize = true;
            this.labelUO23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO23.Location = new System.Drawing.Point(11, 82);
            this.labelUO23.Name = "labelUO23";
            this.labelUO23.Size = new System.Drawing.Size(92, 13);
            this.labelUO23.TabIndex = 849;
            this.labelUO23.Text = "Unpaid Orders:";
            // 
            // lblBooth23O
            // 
            this.lblBooth23O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth23O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth23O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth23O.ForeColor = System.Drawing.Color.White;
            this.lblBooth23O.Location = new System.Drawing.Point(83, 4);
            this.lblBooth23O.Name = "lblBooth23O";
            this.lblBooth23O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth23O.TabIndex = 846;
            this.lblBooth23O.Text = "Booth 23";
            this.lblBooth23O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser23
            // 
            this.lblOUser23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser23.ForeColor = System.Drawing.Color.Black;
            this.lblOUser23.Location = new System.Drawing.Point(2, 4);
            this.lblOUser23.Name = "lblOUser23";
            this.lblOUser23.Size = new System.Drawing.Size(79, 18);
            this.lblOUser23.TabIndex = 845;
            // 
            // BC23_StarterO
            // 
            this.BC23_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC23_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC23_StarterO.Image")));
            this.BC23_StarterO.Location = new System.Drawing.Point(28, 212);
            this.BC23_StarterO.Name = "BC23_StarterO";
            this.BC23_StarterO.Size = new System.Drawing.Size(11, 31);
            this.BC23_StarterO.TabIndex = 851;
            this.BC23_StarterO.MouseLeave += new System.EventHandler(this.BC23_Mid_MouseLeave);
            this.BC23_StarterO.Click += new System.EventHandler(this.BC23_Mid_Click);
            this.BC23_StarterO.MouseEnter += new System.EventHandler(this.BC23_Mid_MouseEnter);
            // 
            // BC23_ENDO
            // 
            this.BC23_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC23_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC23_ENDO.Image")));
            this.BC23_ENDO.Location = new System.Drawing.Point(110, 212);
            this.BC23_ENDO.Name = "BC23_ENDO";
            this.BC23_ENDO.Size = new System.Drawing.Size(10, 31);
            this.BC23_ENDO.TabIndex = 852;
            this.BC23_ENDO.MouseLeave += new System.EventHandler(this.BC23_Mid_MouseLeave);
            this.BC23_ENDO.Click += new System.EventHandler(this.BC23_Mid_Click);
            this.BC23_ENDO.MouseEnter += new System.EventHandler(this.BC23_Mid_MouseEnter);
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label186.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label186.Location = new System.Drawing.Point(1, 86);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(0, 13);
            this.label186.TabIndex = 814;
            // 
            // label187
            // 
            this.label187.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label187.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label187.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label187.ForeColor = System.Drawing.Color.White;
            this.label187.Location = new System.Drawing.Point(82, 47);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(66, 17);
            this.label187.TabIndex = 748;
            this.label187.Text = "label8";
            this.label187.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label188
            // 
            this.label188.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label188.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.label188.Location = new System.Drawing.Point(3, 3);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(79, 18);
            this.label188.TabIndex = 493;
            // 
            // label189
            // 
            this.label189.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label189.Location = new System.Drawing.Point(3, 45);
            this.label189.Name = "label189";
            this.label189.Size = new System.Drawing.Size(146, 38);
            this.label189.TabIndex = 526;
            this.label189.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label193
            // 
            this.label193.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label193.Location = new System.Drawing.Point(2, 136);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(147, 53);
            this.label193.TabIndex = 494;
            // 
            // label194
            // 
            this.label194.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label194.Cursor = System.Windows.Forms.Cursors.Default;
            this.label194.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label194.ForeColor = System.Drawing.Color.White;
            this.label194.Location = new System.Drawing.Point(82, 5);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(66, 17);
            this.label194.TabIndex = 510;
            this.label194.Text = "Booth 7";
            this.label194.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label195
            // 
            this.label195.BackColor = System.Drawing.Color.White;
            this.label195.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label195.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label195.ForeColor = System.Drawing.Color.Black;
            this.label195.Location = new System.Drawing.Point(6, 104);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(67, 29);
            this.label195.TabIndex = 518;
            this.label195.Text = "00:00:00";
            this.label195.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label197
            // 
            this.label197.BackColor = System.Drawing.Color.White;
            this.label197.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label197.ForeColor = System.Drawing.Color.Black;
            this.label197.Location = new System.Drawing.Point(79, 104);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(67, 29);
            this.label197.TabIndex = 548;
            this.label197.Text = "0.00";
            this.label197.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label198
            // 
            this.label198.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label198.Cursor = System.Windows.Forms.Cursors.Default;
            this.label198.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label198.ForeColor = System.Drawing.Color.White;
            this.label198.Location = new System.Drawing.Point(82, 26);
            this.label198.Name = "label198";
            this.label198.Size = new System.Drawing.Size(66, 17);
            this.label198.TabIndex = 747;
            this.label198.Text = "label3";
            this.label198.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.BackColor = System.Drawing.Color.Transparent;
            this.label199.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label199.ForeColor = System.Drawing.Color.Red;
            this.label199.Location = new System.Drawing.Point(7, 194);
            this.label199.Name = "label199";
            this.label199.Size = new System.Drawing.Size(47, 13);
            this.label199.TabIndex = 770;
            this.label199.Text = "label4";
            this.label199.Visible = false;
            // 
            // BoothControl22
            // 
            this.BoothControl22.Controls.Add(this.tab22Call);
            this.BoothControl22.Controls.Add(this.tabPagei22);
            this.BoothControl22.Controls.Add(this.tabPageO22);
            this.BoothControl22.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl22.Location = new System.Drawing.Point(511, 863);
            this.BoothControl22.Name = "BoothControl22";
            this.BoothControl22.SelectedIndex = 0;
            this.BoothControl22.Size = new System.Drawing.Size(162, 278);
            this.BoothControl22.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl22.TabIndex = 819;
            // 
            // tab22Call
            // 
            this.tab22Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab22Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab22Call.Controls.Add(this.BC22_Mid);
            this.tab22Call.Controls.Add(this.lblc66);
            this.tab22Call.Controls.Add(this.lblc65);
            this.tab22Call.Controls.Add(this.lblc64);
            this.tab22Call.Controls.Add(this.lblBooth22Type);
            this.tab22Call.Controls.Add(this.lblCharges22);
            this.tab22Call.Controls.Add(this.lblBooth22Balance);
            this.tab22Call.Controls.Add(this.Booth22_Name);
            this.tab22Call.Controls.Add(this.Booth22_UnpaidCalls);
            this.tab22Call.Controls.Add(this.BC22_Starter);
            this.tab22Call.Controls.Add(this.BC22_END);
            this.tab22Call.Controls.Add(this.Booth22_CallHistory);
            this.tab22Call.Controls.Add(this.lblBlncMsg22);
            this.tab22Call.Controls.Add(this.lblBooth22);
            this.tab22Call.Controls.Add(this.lblTimer22);
            this.tab22Call.Controls.Add(this.lblBooth22_Heading);
            this.tab22Call.Controls.Add(this.label213);
            this.tab22Call.Controls.Add(this.lblRate22);
            this.tab22Call.Location = new System.Drawing.Point(4, 23);
            this.tab22Call.Name = "tab22Call";
            this.tab22Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab22Call.Size = new System.Drawing.Size(154, 251);
            this.tab22Call.TabIndex = 0;
            this.tab22Call.Text = "Calls";
            this.tab22Call.Enter += new System.EventHandler(this.tab22Call_Enter);
            // 
            // BC22_Mid
            // 
            this.BC22_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC22_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC22_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC22_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC22_Mid.Image")));
            this.BC22_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC22_Mid.Name = "BC22_Mid";
            this.BC22_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC22_Mid.TabIndex = 479;
            this.BC22_Mid.Text = "Clear Booth";
            this.BC22_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC22_Mid.MouseLeave += new System.EventHandler(this.BC22_Mid_MouseLeave);
            this.BC22_Mid.Click += new System.EventHandler(this.BC22_Mid_Click);
            this.BC22_Mid.MouseEnter += new System.EventHandler(this.BC22_Mid_MouseEnter);
            // 
            // lblc66
            // 
            this.lblc66.AutoSize = true;
            this.lblc66.BackColor = System.Drawing.Color.DeepPink;
            this.lblc66.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc66.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc66.Location = new System.Drawing.Point(142, 222);
            this.lblc66.Margin = new System.Windows.Forms.Padding(0);
            this.lblc66.Name = "lblc66";
            this.lblc66.Size = new System.Drawing.Size(6, 7);
            this.lblc66.TabIndex = 818;
            this.lblc66.Text = "-";
            this.lblc66.Visible = false;
            // 
            // lblc65
            // 
            this.lblc65.AutoSize = true;
            this.lblc65.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc65.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc65.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc65.Location = new System.Drawing.Point(133, 222);
            this.lblc65.Margin = new System.Windows.Forms.Padding(0);
            this.lblc65.Name = "lblc65";
            this.lblc65.Size = new System.Drawing.Size(6, 7);
            this.lblc65.TabIndex = 817;
            this.lblc65.Text = "-";
            this.lblc65.Visible = false;
            // 
            // lblc64
            // 
            this.lblc64.AutoSize = true;
            this.lblc64.BackColor = System.Drawing.Color.LightPink;
            this.lblc64.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc64.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc64.Location = new System.Drawing.Point(124, 222);
            this.lblc64.Margin = new System.Windows.Forms.Padding(0);
            this.lblc64.Name = "lblc64";
            this.lblc64.Size = new System.Drawing.Size(6, 7);
            this.lblc64.TabIndex = 816;
            this.lblc64.Text = "-";
            this.lblc64.Visible = false;
            // 
            // lblBooth22Type
            // 
            this.lblBooth22Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth22Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth22Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth22Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth22Type.Location = new System.Drawing.Point(83, 25);
            this.lblBooth22Type.Name = "lblBooth22Type";
            this.lblBooth22Type.Size = new System.Drawing.Size(66, 17);
            this.lblBooth22Type.TabIndex = 745;
            this.lblBooth22Type.Text = "label3";
            this.lblBooth22Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges22
            // 
            this.lblCharges22.AutoSize = true;
            this.lblCharges22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges22.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges22.Location = new System.Drawing.Point(1, 86);
            this.lblCharges22.Name = "lblCharges22";
            this.lblCharges22.Size = new System.Drawing.Size(0, 13);
            this.lblCharges22.TabIndex = 811;
            // 
            // lblBooth22Balance
            // 
            this.lblBooth22Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth22Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth22Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth22Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth22Balance.Location = new System.Drawing.Point(83, 46);
            this.lblBooth22Balance.Name = "lblBooth22Balance";
            this.lblBooth22Balance.Size = new System.Drawing.Size(66, 17);
            this.lblBooth22Balance.TabIndex = 746;
            this.lblBooth22Balance.Text = "label8";
            this.lblBooth22Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth22Balance.Click += new System.EventHandler(this.lblBooth22Balance_Click);
            // 
            // Booth22_Name
            // 
            this.Booth22_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth22_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth22_Name.Location = new System.Drawing.Point(1, 3);
            this.Booth22_Name.Name = "Booth22_Name";
            this.Booth22_Name.Size = new System.Drawing.Size(79, 18);
            this.Booth22_Name.TabIndex = 475;
            // 
            // Booth22_UnpaidCalls
            // 
            this.Booth22_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth22_UnpaidCalls.Location = new System.Drawing.Point(1, 45);
            this.Booth22_UnpaidCalls.Name = "Booth22_UnpaidCalls";
            this.Booth22_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
            this.Booth22_UnpaidCalls.TabIndex = 523;
            this.Booth22_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BC22_Starter
            // 
            this.BC22_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC22_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC22_Starter.Image")));
            this.BC22_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC22_Starter.Name = "BC22_Starter";
            this.BC22_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC22_Starter.TabIndex = 477;
            this.BC22_Starter.MouseLeave += new System.EventHandler(this.BC22_Mid_MouseLeave);
            this.BC22_Starter.Click += new System.EventHandler(this.BC22_Mid_Click);
            this.BC22_Starter.MouseEnter += new System.EventHandler(this.BC22_Mid_MouseEnter);
            // 
            // BC22_END
            // 
            this.BC22_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC22_END.Image = ((System.Drawing.Image)(resources.GetObject("BC22_END.Image")));
            this.BC22_END.Location = new System.Drawing.Point(110, 212);
            this.BC22_END.Name = "BC22_END";
            this.BC22_END.Size = new System.Drawing.Size(10, 31);
            this.BC22_END.TabIndex = 478;
            this.BC22_END.MouseLeave += new System.EventHandler(this.BC22_Mid_MouseLeave);
            this.BC22_END.Click += new System.EventHandler(this.BC22_Mid_Click);
            this.BC22_END.MouseEnter += new System.EventHandler(this.BC22_Mid_MouseEnter);
            // 
            // Booth22_CallHistory
            // 
            this.Booth22_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth22_CallHistory.Location = new System.Drawing.Point(3, 136);
            this.Booth22_CallHistory.Name = "Booth22_CallHistory";
            this.Booth22_CallHistory.Size = new System.Drawing.Size(147, 66);
            this.Booth22_CallHistory.TabIndex = 476;
            // 
            // lblBlncMsg22
            // 
            this.lblBlncMsg22.AutoSize = true;
            this.lblBlncMsg22.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg22.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg22.Location = new System.Drawing.Point(7, 194);
            this.lblBlncMsg22.Name = "lblBlncMsg22";
            this.lblBlncMsg22.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg22.TabIndex = 773;
            this.lblBlncMsg22.Text = "label4";
            this.lblBlncMsg22.Visible = false;
            // 
            // lblBooth22
            // 
            this.lblBooth22.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth22.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth22.ForeColor = System.Drawing.Color.White;
            this.lblBooth22.Location = new System.Drawing.Point(83, 4);
            this.lblBooth22.Name = "lblBooth22";
            this.lblBooth22.Size = new System.Drawing.Size(66, 17);
            this.lblBooth22.TabIndex = 507;
            this.lblBooth22.Text = "Booth 22";
            this.lblBooth22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer22
            // 
            this.lblTimer22.BackColor = System.Drawing.Color.White;
            this.lblTimer22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer22.ForeColor = System.Drawing.Color.Black;
            this.lblTimer22.Location = new System.Drawing.Point(6, 104);
            this.lblTimer22.Name = "lblTimer22";
            this.lblTimer22.Size = new System.Drawing.Size(67, 29);
            this.lblTimer22.TabIndex = 515;
            this.lblTimer22.Text = "00:00:00";
            this.lblTimer22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth22_Heading
            // 
            this.lblBooth22_Heading.AutoSize = true;
            this.lblBooth22_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth22_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))));
            this.lblBooth22_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth22_Heading.Image")));
            this.lblBooth22_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth22_Heading.Name = "lblBooth22_Heading";
            this.lblBooth22_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth22_Heading.TabIndex = 531;
            this.lblBooth22_Heading.Click += new System.EventHandler(this.lblBooth22_Heading_Click);
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline)))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label213.Image = ((System.Drawing.Image)(resources.GetObject("label213.Image")));
            this.label213.Location = new System.Drawing.Point(12, 255);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(0, 17);
            this.label213.TabIndex = 532;
            // 
            // lblRate22
            // 
            this.lblRate22.BackColor = System.Drawing.Color.White;
            this.lblRate22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblRate22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate22.ForeColor = System.Drawing.Color.Black;
            this.lblRate22.Location = new System.Drawing.Point(80, 104);
            this.lblRate22.Name = "lblRate22";
            this.lblRate22.Size = new System.Drawing.Size(67, 29);
            this.lblRate22.TabIndex = 544;
            this.lblRate22.Text = "0.00";
            this.lblRate22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPagei22
            // 
            this.tabPagei22.BackColor = System.Drawing.Color.Lavender;
            this.tabPagei22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPagei22.Controls.Add(this.BC22_1_Mid);
            this.tabPagei22.Controls.Add(this.lbli66);
            this.tabPagei22.Controls.Add(this.lbli65);
            this.tabPagei22.Controls.Add(this.lbli64);
            this.tabPagei22.Controls.Add(this.lblSerfingAmount22);
            this.tabPagei22.Controls.Add(this.lblSerfingTime22);
            this.tabPagei22.Controls.Add(this.labelT22);
            this.tabPagei22.Controls.Add(this.labelC22);
            this.tabPagei22.Controls.Add(this.btnStop22);
            this.tabPagei22.Controls.Add(this.btnStart22);
            this.tabPagei22.Controls.Add(this.lblDataTimer22);
            this.tabPagei22.Controls.Add(this.lblType22);
            this.tabPagei22.Controls.Add(this.lblBooth22Name);
            this.tabPagei22.Controls.Add(this.lblUser22);
            this.tabPagei22.Controls.Add(this.BC22_1_END);
            this.tabPagei22.Controls.Add(this.BC22_1_Starter);
            this.tabPagei22.Location = new System.Drawing.Point(4, 23);
            this.tabPagei22.Name = "tabPagei22";
            this.tabPagei22.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagei22.Size = new System.Drawing.Size(154, 251);
            this.tabPagei22.TabIndex = 1;
            this.tabPagei22.Text = "Internet";
            this.tabPagei22.Enter += new System.EventHandler(this.tab22Net_Enter);
            // 
            // BC22_1_Mid
            // 
            this.BC22_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC22_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC22_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC22_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC22_1_Mid.Image")));
            this.BC22_1_Mid.Location = new System.Drawing.Point(34, 212);
            this.BC22_1_Mid.Name = "BC22_1_Mid";
            this.BC22_1_Mid.Size = new System.Drawing.Size(83, 31);
            this.BC22_1_Mid.TabIndex = 845;
            this.BC22_1_Mid.Text = "Clear Booth";
            this.BC22_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC22_1_Mid.MouseLeave += new System.EventHandler(this.BC22_Mid_MouseLeave);
            this.BC22_1_Mid.Click += new System.EventHandler(this.BC22_Mid_Click);
            this.BC22_1_Mid.MouseEnter += new System.EventHandler(this.BC22_Mid_MouseEnter);
            // 
            // lbli66
            // 
            this.lbli66.AutoSize = true;
            this.lbli66.BackColor = System.Drawing.Color.DeepPink;
            this.lbli66.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli66.ForeColor = System.Drawing.Color.AliceBlue;
            this.lbli66.Location = new System.Drawing.Point(142, 222);
            this.lbli66.Margin = new System.Windows.Forms.Padding(0);
            this.lbli66.Name = "lbli66";
            this.lbli66.Size = new System.Drawing.Size(6, 7);
            this.lbli66.TabIndex = 848;
            this.lbli66.Text = "-";
            this.lbli66.Visible = false;
            // 
            // lbli65
            // 
            this.lbli65.AutoSize = true;
            this.lbli65.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli65.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli65.ForeColor = System.Drawing.Color.AliceBlue;
            this.lbli65.Location = new System.Drawing.Point(133, 222);
            this.lbli65.Margin = new System.Windows.Forms.Padding(0);
            this.lbli65.Name = "lbli65";
            this.lbli65.Size = new System.Drawing.Size(6, 7);
            this.lbli65.TabIndex = 847;
            this.lbli65.Text = "-";
            this.lbli65.Visible = false;
            // 
            // lbli64
            // 
            this.lbli64.AutoSize = true;
            this.lbli64.BackColor = System.Drawing.Color.LightPink;
            this.lbli64.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli64.ForeColor = System.Drawing.Color.AliceBlue;
            this.lbli64.Location = new System.Drawing.Point(124, 222);
            this.lbli64.Margin = new System.Windows.Forms.Padding(0);
            this.lbli64.Name = "lbli64";
            this.lbli64.Size = new System.Drawing.Size(6, 7);
            this.lbli64.TabIndex = 846;
            this.lbli64.Text = "-";
            this.lbli64.Visible = false;
            // 
            // lblSerfingAmount22
            // 
            this.lblSerfingAmount22.AutoSize = true;
            this.lblSerfingAmount22.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount22.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount22.Location = new System.Drawing.Point(67, 188);
            this.lblSerfingAmount22.Name = "lblSerfingAmount22";
            this.lblSerfingAmount22.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount22.TabIndex = 839;
            this.lblSerfingAmount22.Text = " 0.00";
            // 
            // lblSerfingTime22
            // 
            this.lblSerfingTime22.AutoSize = true;
            this.lblSerfingTime22.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime22.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime22.Location = new System.Drawing.Point(46, 164);
            this.lblSerfingTime22.Name = "lblSerfingTime22";
            this.lblSerfingTime22.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime22.TabIndex = 838;
            this.lblSerfingTime22.Text = " 00:00:00";
            // 
            // labelT22
            // 
            this.labelT22.AutoSize = true;
            this.labelT22.BackColor = System.Drawing.Color.Transparent;
            this.labelT22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT22.ForeColor = System.Drawing.Color.Black;
            this.labelT22.Location = new System.Drawing.Point(6, 164);
            this.labelT22.Name = "labelT22";
            this.labelT22.Size = new System.Drawing.Size(47, 13);
            this.labelT22.TabIndex = 837;
            this.labelT22.Text = "Time: ";
            // 
            // labelC22
            // 
            this.labelC22.AutoSize = true;
            this.labelC22.BackColor = System.Drawing.Color.Transparent;
            this.labelC22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC22.ForeColor = System.Drawing.Color.Black;
            this.labelC22.Location = new System.Drawing.Point(6, 188);
            this.labelC22.Name = "labelC22";
            this.labelC22.Size = new System.Drawing.Size(68, 13);
            this.labelC22.TabIndex = 836;
            this.labelC22.Text = "Charges: ";
            // 
            // btnStop22
            // 
            this.btnStop22.Enabled = false;
            this.btnStop22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop22.Location = new System.Drawing.Point(79, 111);
            this.btnStop22.Name = "btnStop22";
            this.btnStop22.Size = new System.Drawing.Size(52, 23);
            this.btnStop22.TabIndex = 835;
            this.btnStop22.Text = "Stop";
            this.btnStop22.UseVisualStyleBackColor = true;
            this.btnStop22.Click += new System.EventHandler(this.btnStop22_Click);
            // 
            // btnStart22
            // 
            this.btnStart22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart22.Location = new System.Drawing.Point(23, 111);
            this.btnStart22.Name = "btnStart22";
            this.btnStart22.Size = new System.Drawing.Size(53, 23);
            this.btnStart22.TabIndex = 834;
            this.btnStart22.Text = "Start";
            this.btnStart22.UseVisualStyleBackColor = true;
            this.btnStart22.Click += new System.EventHandler(this.btnStart22_Click);
            // 
            // lblDataTimer22
            // 
            this.lblDataTimer22.BackColor = System.Drawing.Color.White;
            this.lblDataTimer22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer22.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer22.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer22.Location = new System.Drawing.Point(30, 72);
            this.lblDataTimer22.Name = "lblDataTimer22";
            this.lblDataTimer22.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer22.TabIndex = 833;
            this.lblDataTimer22.Text = "00:00:00";
            this.lblDataTimer22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType22
            // 
            this.lblType22.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType22.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType22.ForeColor = System.Drawing.Color.White;
            this.lblType22.Location = new System.Drawing.Point(83, 25);
            this.lblType22.Name = "lblType22";
            this.lblType22.Size = new System.Drawing.Size(66, 17);
            this.lblType22.TabIndex = 832;
            this.lblType22.Text = "Postpaid";
            this.lblType22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth22Name
            // 
            this.lblBooth22Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth22Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth22Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth22Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth22Name.Location = new System.Drawing.Point(83, 4);
            this.lblBooth22Name.Name = "lblBooth22Name";
            this.lblBooth22Name.Size = new System.Drawing.Size(66, 17);
            this.lblBooth22Name.TabIndex = 831;
            this.lblBooth22Name.Text = "Booth 22";
            this.lblBooth22Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser22
            // 
            this.lblUser22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser22.ForeColor = System.Drawing.Color.Black;
            this.lblUser22.Location = new System.Drawing.Point(1, 3);
            this.lblUser22.Name = "lblUser22";
            this.lblUser22.Size = new System.Drawing.Size(79, 18);
            this.lblUser22.TabIndex = 830;
            // 
            // BC22_1_END
            // 
            this.BC22_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC22_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC22_1_END.Image")));
            this.BC22_1_END.Location = new System.Drawing.Point(110, 212);
            this.BC22_1_END.Name = "BC22_1_END";
            this.BC22_1_END.Size = new System.Drawing.Size(10, 31);
            this.BC22_1_END.TabIndex = 844;
            this.BC22_1_END.MouseLeave += new System.EventHandler(this.BC22_Mid_MouseLeave);
            this.BC22_1_END.Click += new System.EventHandler(this.BC22_Mid_Click);
            this.BC22_1_END.MouseEnter += new System.EventHandler(this.BC22_Mid_MouseEnter);
            // 
            // BC22_1_Starter
            // 
            this.BC22_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC22_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC22_1_Starter.Image")));
            this.BC22_1_Starter.Location = new System.Drawing.Point(28, 212);
            this.BC22_1_Starter.Name = "BC22_1_Starter";
            this.BC22_1_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC22_1_Starter.TabIndex = 843;
            this.BC22_1_Starter.MouseLeave += new System.EventHandler(this.BC22_Mid_MouseLeave);
            this.BC22_1_Starter.Click += new System.EventHandler(this.BC22_Mid_Click);
            this.BC22_1_Starter.MouseEnter += new System.EventHandler(this.BC22_Mid_MouseEnter);
            // 
            // tabPageO22
            // 
            this.tabPageO22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO22.Controls.Add(this.BC22_MidO);
            this.tabPageO22.Controls.Add(this.buttonO22);
            this.tabPageO22.Controls.Add(this.lblo66);
            this.tabPageO22.Controls.Add(this.lblo65);
            this.tabPageO22.Controls.Add(this.lblo64);
            this.tabPageO22.Controls.Add(this.lblsum22);
            this.tabPageO22.Controls.Add(this.labelUO22);
            this.tabPageO22.Controls.Add(this.lblBooth22O);
            this.tabPageO22.Controls.Add(this.lblOUser22);
            this.tabPageO22.Controls.Add(this.BC22_StarterO);
            this.tabPageO22.Controls.Add(this.BC22_ENDO);
            this.tabPageO22.Location = new System.Drawing.Point(4, 23);
            this.tabPageO22.Name = "tabPageO22";
            this.tabPageO22.Size = new System.Drawing.Size(154, 251);
            this.tabPageO22.TabIndex = 5;
            this.tabPageO22.Text = "Others";
            this.tabPageO22.UseVisualStyleBackColor = true;
            this.tabPageO22.Enter += new System.EventHandler(this.tabPage24_Enter);
            // 
            // BC22_MidO
            // 
            this.BC22_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC22_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC22_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC22_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC22_MidO.Image")));
            this.BC22_MidO.Location = new System.Drawing.Point(34, 212);
            this.BC22_MidO.Name = "BC22_MidO";
            this.BC22_MidO.Size = new System.Drawing.Size(83, 31);
            this.BC22_MidO.TabIndex = 853;
            this.BC22_MidO.Text = "Clear Booth";
            this.BC22_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC22_MidO.MouseLeave += new System.EventHandler(this.BC22_Mid_MouseLeave);
            this.BC22_MidO.Click += new System.EventHandler(this.BC22_Mid_Click);
            this.BC22_MidO.MouseEnter += new System.EventHandler(this.BC22_Mid_MouseEnter);
            // 
            // buttonO22
            // 
            this.buttonO22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
