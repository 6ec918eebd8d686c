/*
 * Sets up the Calls, Internet and Others tabs for booths 13 and 14, then starts booth 12.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;



using System.Net.NetworkInformation;
using System.Net.Sockets;

using RALDATEC;
using System.Resources;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        /// <summary>
        /// On every tab, a booth's Starter, END and Mid controls share that booth's click and hover
        /// handlers.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB16));
            this.BC14_Starter.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // BC14_END
            // 
            this.BC14_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_END.Image = ((System.Drawing.Image)(resources.GetObject("BC14_END.Image")));
            this.BC14_END.Location = new System.Drawing.Point(144, 221);
            this.BC14_END.Name = "BC14_END";
            this.BC14_END.Size = new System.Drawing.Size(11, 33);
            this.BC14_END.TabIndex = 817;
            this.BC14_END.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_END.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_END.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // lblc42
            // 
            this.lblc42.AutoSize = true;
            this.lblc42.BackColor = System.Drawing.Color.DeepPink;
            this.lblc42.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc42.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc42.Location = new System.Drawing.Point(187, 230);
            this.lblc42.Margin = new System.Windows.Forms.Padding(0);
            this.lblc42.Name = "lblc42";
            this.lblc42.Size = new System.Drawing.Size(8, 12);
            this.lblc42.TabIndex = 815;
            this.lblc42.Text = "-";
            this.lblc42.Visible = false;
            // 
            // lblc41
            // 
            this.lblc41.AutoSize = true;
            this.lblc41.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc41.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc41.Location = new System.Drawing.Point(175, 230);
            this.lblc41.Margin = new System.Windows.Forms.Padding(0);
            this.lblc41.Name = "lblc41";
            this.lblc41.Size = new System.Drawing.Size(8, 12);
            this.lblc41.TabIndex = 814;
            this.lblc41.Text = "-";
            this.lblc41.Visible = false;
            // 
            // lblc40
            // 
            this.lblc40.AutoSize = true;
            this.lblc40.BackColor = System.Drawing.Color.LightPink;
            this.lblc40.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc40.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc40.Location = new System.Drawing.Point(163, 230);
            this.lblc40.Margin = new System.Windows.Forms.Padding(0);
            this.lblc40.Name = "lblc40";
            this.lblc40.Size = new System.Drawing.Size(8, 12);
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
            this.lblBooth14Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth14Type.Name = "lblBooth14Type";
            this.lblBooth14Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth14Type.TabIndex = 745;
            this.lblBooth14Type.Text = "label3";
            this.lblBooth14Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges14
            // 
            this.lblCharges14.AutoSize = true;
            this.lblCharges14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges14.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges14.Location = new System.Drawing.Point(1, 78);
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
            this.lblBooth14Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth14Balance.Name = "lblBooth14Balance";
            this.lblBooth14Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth14Balance.TabIndex = 746;
            this.lblBooth14Balance.Text = "label8";
            this.lblBooth14Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth14Balance.Click += new System.EventHandler(this.lblBooth14Balance_Click);
            // 
            // Booth14_Name
            // 
            this.Booth14_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth14_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth14_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth14_Name.Name = "Booth14_Name";
            this.Booth14_Name.Size = new System.Drawing.Size(110, 17);
            this.Booth14_Name.TabIndex = 487;
            // 
            // Booth14_UnpaidCalls
            // 
            this.Booth14_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth14_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth14_UnpaidCalls.Name = "Booth14_UnpaidCalls";
            this.Booth14_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth14_UnpaidCalls.TabIndex = 525;
            this.Booth14_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth14_CallHistory
            // 
            this.Booth14_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth14_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth14_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth14_CallHistory.Name = "Booth14_CallHistory";
            this.Booth14_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth14_CallHistory.TabIndex = 488;
            // 
            // lblBooth14
            // 
            this.lblBooth14.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth14.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth14.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth14.ForeColor = System.Drawing.Color.White;
            this.lblBooth14.Location = new System.Drawing.Point(124, 4);
            this.lblBooth14.Name = "lblBooth14";
            this.lblBooth14.Size = new System.Drawing.Size(71, 17);
            this.lblBooth14.TabIndex = 509;
            this.lblBooth14.Text = "Booth 14";
            this.lblBooth14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer14
            // 
            this.lblTimer14.BackColor = System.Drawing.Color.White;
            this.lblTimer14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer14.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer14.ForeColor = System.Drawing.Color.Black;
            this.lblTimer14.Location = new System.Drawing.Point(4, 96);
            this.lblTimer14.Name = "lblTimer14";
            this.lblTimer14.Size = new System.Drawing.Size(92, 29);
            this.lblTimer14.TabIndex = 517;
            this.lblTimer14.Text = "00:00:00";
            this.lblTimer14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth14_Heading
            // 
            this.lblBooth14_Heading.AutoSize = true;
            this.lblBooth14_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth14_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth14_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth14_Heading.Image")));
            this.lblBooth14_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth14_Heading.Name = "lblBooth14_Heading";
            this.lblBooth14_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth14_Heading.TabIndex = 534;
            this.lblBooth14_Heading.Click += new System.EventHandler(this.lblBooth14_Heading_Click);
            // 
            // IblRate14
            // 
            this.IblRate14.BackColor = System.Drawing.Color.White;
            this.IblRate14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate14.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate14.ForeColor = System.Drawing.Color.Black;
            this.IblRate14.Location = new System.Drawing.Point(102, 96);
            this.IblRate14.Name = "IblRate14";
            this.IblRate14.Size = new System.Drawing.Size(94, 29);
            this.IblRate14.TabIndex = 547;
            this.IblRate14.Text = "0.00";
            this.IblRate14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBlncMsg14
            // 
            this.lblBlncMsg14.AutoSize = true;
            this.lblBlncMsg14.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg14.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg14.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg14.Name = "lblBlncMsg14";
            this.lblBlncMsg14.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg14.TabIndex = 780;
            this.lblBlncMsg14.Text = "label4";
            this.lblBlncMsg14.Visible = false;
            // 
            // tabPageI14
            // 
            this.tabPageI14.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI14.Controls.Add(this.BC14_1_Mid);
            this.tabPageI14.Controls.Add(this.lbli42);
            this.tabPageI14.Controls.Add(this.lbli41);
            this.tabPageI14.Controls.Add(this.lbli40);
            this.tabPageI14.Controls.Add(this.BC14_1_END);
            this.tabPageI14.Controls.Add(this.BC14_1_Starter);
            this.tabPageI14.Controls.Add(this.labelT14);
            this.tabPageI14.Controls.Add(this.btnStop14);
            this.tabPageI14.Controls.Add(this.lblSerfingTime14);
            this.tabPageI14.Controls.Add(this.labelC14);
            this.tabPageI14.Controls.Add(this.lblType14);
            this.tabPageI14.Controls.Add(this.lblSerfingAmount14);
            this.tabPageI14.Controls.Add(this.lblBooth14Name);
            this.tabPageI14.Controls.Add(this.btnStart14);
            this.tabPageI14.Controls.Add(this.lblDataTimer14);
            this.tabPageI14.Controls.Add(this.lblUser14);
            this.tabPageI14.Location = new System.Drawing.Point(4, 23);
            this.tabPageI14.Name = "tabPageI14";
            this.tabPageI14.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI14.Size = new System.Drawing.Size(202, 261);
            this.tabPageI14.TabIndex = 1;
            this.tabPageI14.Text = "Internet";
            this.tabPageI14.Enter += new System.EventHandler(this.tab14Net_Enter);
            // 
            // BC14_1_Mid
            // 
            this.BC14_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC14_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC14_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC14_1_Mid.Image")));
            this.BC14_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC14_1_Mid.Name = "BC14_1_Mid";
            this.BC14_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC14_1_Mid.TabIndex = 862;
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
            this.lbli42.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli42.ForeColor = System.Drawing.Color.Lavender;
            this.lbli42.Location = new System.Drawing.Point(187, 230);
            this.lbli42.Margin = new System.Windows.Forms.Padding(0);
            this.lbli42.Name = "lbli42";
            this.lbli42.Size = new System.Drawing.Size(8, 12);
            this.lbli42.TabIndex = 865;
            this.lbli42.Text = "-";
            this.lbli42.Visible = false;
            // 
            // lbli41
            // 
            this.lbli41.AutoSize = true;
            this.lbli41.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli41.ForeColor = System.Drawing.Color.Lavender;
            this.lbli41.Location = new System.Drawing.Point(175, 230);
            this.lbli41.Margin = new System.Windows.Forms.Padding(0);
            this.lbli41.Name = "lbli41";
            this.lbli41.Size = new System.Drawing.Size(8, 12);
            this.lbli41.TabIndex = 864;
            this.lbli41.Text = "-";
            this.lbli41.Visible = false;
            // 
            // lbli40
            // 
            this.lbli40.AutoSize = true;
            this.lbli40.BackColor = System.Drawing.Color.LightPink;
            this.lbli40.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli40.ForeColor = System.Drawing.Color.Lavender;
            this.lbli40.Location = new System.Drawing.Point(163, 230);
            this.lbli40.Margin = new System.Windows.Forms.Padding(0);
            this.lbli40.Name = "lbli40";
            this.lbli40.Size = new System.Drawing.Size(8, 12);
            this.lbli40.TabIndex = 863;
            this.lbli40.Text = "-";
            this.lbli40.Visible = false;
            // 
            // BC14_1_END
            // 
            this.BC14_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC14_1_END.Image")));
            this.BC14_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC14_1_END.Name = "BC14_1_END";
            this.BC14_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC14_1_END.TabIndex = 861;
            this.BC14_1_END.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_1_END.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_1_END.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // BC14_1_Starter
            // 
            this.BC14_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC14_1_Starter.Image")));
            this.BC14_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC14_1_Starter.Name = "BC14_1_Starter";
            this.BC14_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC14_1_Starter.TabIndex = 860;
            this.BC14_1_Starter.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_1_Starter.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_1_Starter.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // labelT14
            // 
            this.labelT14.AutoSize = true;
            this.labelT14.BackColor = System.Drawing.Color.Transparent;
            this.labelT14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT14.ForeColor = System.Drawing.Color.Black;
            this.labelT14.Location = new System.Drawing.Point(5, 159);
            this.labelT14.Name = "labelT14";
            this.labelT14.Size = new System.Drawing.Size(47, 13);
            this.labelT14.TabIndex = 817;
            this.labelT14.Text = "Time: ";
            // 
            // labelC14
            // 
            this.labelC14.AutoSize = true;
            this.labelC14.BackColor = System.Drawing.Color.Transparent;
            this.labelC14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC14.ForeColor = System.Drawing.Color.Black;
            this.labelC14.Location = new System.Drawing.Point(5, 185);
            this.labelC14.Name = "labelC14";
            this.labelC14.Size = new System.Drawing.Size(68, 13);
            this.labelC14.TabIndex = 816;
            this.labelC14.Text = "Charges: ";
            // 
            // lblType14
            // 
            this.lblType14.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType14.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType14.ForeColor = System.Drawing.Color.White;
            this.lblType14.Location = new System.Drawing.Point(124, 26);
            this.lblType14.Name = "lblType14";
            this.lblType14.Size = new System.Drawing.Size(71, 17);
            this.lblType14.TabIndex = 812;
            this.lblType14.Text = "Postpaid";
            this.lblType14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth14Name
            // 
            this.lblBooth14Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth14Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth14Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth14Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth14Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth14Name.Name = "lblBooth14Name";
            this.lblBooth14Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth14Name.TabIndex = 811;
            this.lblBooth14Name.Text = "Booth 14";
            this.lblBooth14Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser14
            // 
            this.lblUser14.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser14.ForeColor = System.Drawing.Color.Black;
            this.lblUser14.Location = new System.Drawing.Point(1, 4);
            this.lblUser14.Name = "lblUser14";
            this.lblUser14.Size = new System.Drawing.Size(110, 18);
            this.lblUser14.TabIndex = 809;
            // 
            // tabPageO14
            // 
            this.tabPageO14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO14.Controls.Add(this.button14);
            this.tabPageO14.Controls.Add(this.lblo42);
            this.tabPageO14.Controls.Add(this.lblo41);
            this.tabPageO14.Controls.Add(this.lblo40);
            this.tabPageO14.Controls.Add(this.lblsum14);
            this.tabPageO14.Controls.Add(this.labelUO14);
            this.tabPageO14.Controls.Add(this.lblBooth14O);
            this.tabPageO14.Controls.Add(this.lblOUser14);
            this.tabPageO14.Controls.Add(this.BC14_StarterO);
            this.tabPageO14.Controls.Add(this.BC14_ENDO);
            this.tabPageO14.Controls.Add(this.BC14_MidO);
            this.tabPageO14.Location = new System.Drawing.Point(4, 23);
            this.tabPageO14.Name = "tabPageO14";
            this.tabPageO14.Size = new System.Drawing.Size(202, 261);
            this.tabPageO14.TabIndex = 3;
            this.tabPageO14.Text = "Others";
            this.tabPageO14.UseVisualStyleBackColor = true;
            this.tabPageO14.Enter += new System.EventHandler(this.tabPage16_Enter);
            // 
            // button14
            // 
            this.button14.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button14.Location = new System.Drawing.Point(47, 111);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(105, 39);
            this.button14.TabIndex = 860;
            this.button14.Text = "Manage Order";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.btnOrder14_Click);
            // 
            // lblo42
            // 
            this.lblo42.AutoSize = true;
            this.lblo42.BackColor = System.Drawing.Color.DeepPink;
            this.lblo42.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo42.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo42.Location = new System.Drawing.Point(187, 230);
            this.lblo42.Margin = new System.Windows.Forms.Padding(0);
            this.lblo42.Name = "lblo42";
            this.lblo42.Size = new System.Drawing.Size(8, 12);
            this.lblo42.TabIndex = 856;
            this.lblo42.Text = "-";
            this.lblo42.Visible = false;
            // 
            // lblo41
            // 
            this.lblo41.AutoSize = true;
            this.lblo41.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo41.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo41.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo41.Location = new System.Drawing.Point(175, 230);
            this.lblo41.Margin = new System.Windows.Forms.Padding(0);
            this.lblo41.Name = "lblo41";
            this.lblo41.Size = new System.Drawing.Size(8, 12);
            this.lblo41.TabIndex = 855;
            this.lblo41.Text = "-";
            this.lblo41.Visible = false;
            // 
            // lblo40
            // 
            this.lblo40.AutoSize = true;
            this.lblo40.BackColor = System.Drawing.Color.LightPink;
            this.lblo40.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo40.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo40.Location = new System.Drawing.Point(163, 230);
            this.lblo40.Margin = new System.Windows.Forms.Padding(0);
            this.lblo40.Name = "lblo40";
            this.lblo40.Size = new System.Drawing.Size(8, 12);
            this.lblo40.TabIndex = 854;
            this.lblo40.Text = "-";
            this.lblo40.Visible = false;
            // 
            // lblsum14
            // 
            this.lblsum14.AutoSize = true;
            this.lblsum14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum14.Location = new System.Drawing.Point(125, 82);
            this.lblsum14.Name = "lblsum14";
            this.lblsum14.Size = new System.Drawing.Size(32, 13);
            this.lblsum14.TabIndex = 850;
            this.lblsum14.Text = "0.00";
            // 
            // labelUO14
            // 
            this.labelUO14.AutoSize = true;
            this.labelUO14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO14.Location = new System.Drawing.Point(34, 82);
            this.labelUO14.Name = "labelUO14";
            this.labelUO14.Size = new System.Drawing.Size(92, 13);
            this.labelUO14.TabIndex = 849;
            this.labelUO14.Text = "Unpaid Orders:";
            // 
            // lblBooth14O
            // 
            this.lblBooth14O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth14O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth14O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth14O.ForeColor = System.Drawing.Color.White;
            this.lblBooth14O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth14O.Name = "lblBooth14O";
            this.lblBooth14O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth14O.TabIndex = 846;
            this.lblBooth14O.Text = "Booth 14";
            this.lblBooth14O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser14
            // 
            this.lblOUser14.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser14.ForeColor = System.Drawing.Color.Black;
            this.lblOUser14.Location = new System.Drawing.Point(1, 5);
            this.lblOUser14.Name = "lblOUser14";
            this.lblOUser14.Size = new System.Drawing.Size(110, 18);
            this.lblOUser14.TabIndex = 845;
            // 
            // BC14_StarterO
            // 
            this.BC14_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC14_StarterO.Image")));
            this.BC14_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC14_StarterO.Name = "BC14_StarterO";
            this.BC14_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC14_StarterO.TabIndex = 851;
            this.BC14_StarterO.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_StarterO.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_StarterO.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // BC14_ENDO
            // 
            this.BC14_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC14_ENDO.Image")));
            this.BC14_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC14_ENDO.Name = "BC14_ENDO";
            this.BC14_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC14_ENDO.TabIndex = 852;
            this.BC14_ENDO.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_ENDO.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_ENDO.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // BC14_MidO
            // 
            this.BC14_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC14_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC14_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC14_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC14_MidO.Image")));
            this.BC14_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC14_MidO.Name = "BC14_MidO";
            this.BC14_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC14_MidO.TabIndex = 853;
            this.BC14_MidO.Text = "Clear Booth";
            this.BC14_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC14_MidO.MouseLeave += new System.EventHandler(this.BC14_Mid_MouseLeave);
            this.BC14_MidO.Click += new System.EventHandler(this.BC14_Mid_Click);
            this.BC14_MidO.MouseEnter += new System.EventHandler(this.BC14_Mid_MouseEnter);
            // 
            // lblSerfingAmount13
            // 
            this.lblSerfingAmount13.AutoSize = true;
            this.lblSerfingAmount13.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount13.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount13.Location = new System.Drawing.Point(66, 185);
            this.lblSerfingAmount13.Name = "lblSerfingAmount13";
            this.lblSerfingAmount13.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount13.TabIndex = 856;
            this.lblSerfingAmount13.Text = " 0.00";
            // 
            // BoothControl13
            // 
            this.BoothControl13.Controls.Add(this.tab13Call);
            this.BoothControl13.Controls.Add(this.tabPageI13);
            this.BoothControl13.Controls.Add(this.tabPageO13);
            this.BoothControl13.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl13.Location = new System.Drawing.Point(5, 890);
            this.BoothControl13.Name = "BoothControl13";
            this.BoothControl13.SelectedIndex = 0;
            this.BoothControl13.Size = new System.Drawing.Size(210, 288);
            this.BoothControl13.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl13.TabIndex = 803;
            // 
            // tab13Call
            // 
            this.tab13Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab13Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab13Call.Controls.Add(this.BC13_Mid);
            this.tab13Call.Controls.Add(this.BC13_END);
            this.tab13Call.Controls.Add(this.BC13_Starter);
            this.tab13Call.Controls.Add(this.lblc39);
            this.tab13Call.Controls.Add(this.lblc38);
            this.tab13Call.Controls.Add(this.lblc37);
            this.tab13Call.Controls.Add(this.lblBooth13Type);
            this.tab13Call.Controls.Add(this.lblBooth13Balance);
            this.tab13Call.Controls.Add(this.Booth13_Name);
            this.tab13Call.Controls.Add(this.lblCharges13);
            this.tab13Call.Controls.Add(this.Booth13_UnpaidCalls);
            this.tab13Call.Controls.Add(this.Booth13_CallHistory);
            this.tab13Call.Controls.Add(this.lblBooth13);
            this.tab13Call.Controls.Add(this.lblBlncMsg13);
            this.tab13Call.Controls.Add(this.lblTimer13);
            this.tab13Call.Controls.Add(this.lblBooth13_Heading);
            this.tab13Call.Controls.Add(this.IblRate13);
            this.tab13Call.Location = new System.Drawing.Point(4, 23);
            this.tab13Call.Name = "tab13Call";
            this.tab13Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab13Call.Size = new System.Drawing.Size(202, 261);
            this.tab13Call.TabIndex = 0;
            this.tab13Call.Text = "Calls";
            this.tab13Call.Enter += new System.EventHandler(this.tab13Call_Enter);
            // 
            // BC13_Mid
            // 
            this.BC13_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC13_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC13_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC13_Mid.Image")));
            this.BC13_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC13_Mid.Name = "BC13_Mid";
            this.BC13_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC13_Mid.TabIndex = 819;
            this.BC13_Mid.Text = "Clear Booth";
            this.BC13_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC13_Mid.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_Mid.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_Mid.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BC13_END
            // 
            this.BC13_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_END.Image = ((System.Drawing.Image)(resources.GetObject("BC13_END.Image")));
            this.BC13_END.Location = new System.Drawing.Point(144, 221);
            this.BC13_END.Name = "BC13_END";
            this.BC13_END.Size = new System.Drawing.Size(11, 33);
            this.BC13_END.TabIndex = 818;
            this.BC13_END.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_END.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_END.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BC13_Starter
            // 
            this.BC13_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC13_Starter.Image")));
            this.BC13_Starter.Location = new System.Drawing.Point(42, 222);
            this.BC13_Starter.Name = "BC13_Starter";
            this.BC13_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC13_Starter.TabIndex = 817;
            this.BC13_Starter.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_Starter.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_Starter.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // lblc39
            // 
            this.lblc39.AutoSize = true;
            this.lblc39.BackColor = System.Drawing.Color.DeepPink;
            this.lblc39.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc39.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc39.Location = new System.Drawing.Point(187, 230);
            this.lblc39.Margin = new System.Windows.Forms.Padding(0);
            this.lblc39.Name = "lblc39";
            this.lblc39.Size = new System.Drawing.Size(8, 12);
            this.lblc39.TabIndex = 816;
            this.lblc39.Text = "-";
            this.lblc39.Visible = false;
            // 
            // lblc38
            // 
            this.lblc38.AutoSize = true;
            this.lblc38.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc38.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc38.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc38.Location = new System.Drawing.Point(175, 230);
            this.lblc38.Margin = new System.Windows.Forms.Padding(0);
            this.lblc38.Name = "lblc38";
            this.lblc38.Size = new System.Drawing.Size(8, 12);
            this.lblc38.TabIndex = 815;
            this.lblc38.Text = "-";
            this.lblc38.Visible = false;
            // 
            // lblc37
            // 
            this.lblc37.AutoSize = true;
            this.lblc37.BackColor = System.Drawing.Color.LightPink;
            this.lblc37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc37.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc37.Location = new System.Drawing.Point(163, 230);
            this.lblc37.Margin = new System.Windows.Forms.Padding(0);
            this.lblc37.Name = "lblc37";
            this.lblc37.Size = new System.Drawing.Size(8, 12);
            this.lblc37.TabIndex = 814;
            this.lblc37.Text = "-";
            this.lblc37.Visible = false;
            // 
            // lblBooth13Type
            // 
            this.lblBooth13Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth13Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth13Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth13Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth13Type.Name = "lblBooth13Type";
            this.lblBooth13Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth13Type.TabIndex = 743;
            this.lblBooth13Type.Text = "label3";
            this.lblBooth13Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth13Balance
            // 
            this.lblBooth13Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth13Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth13Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth13Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth13Balance.Name = "lblBooth13Balance";
            this.lblBooth13Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth13Balance.TabIndex = 744;
            this.lblBooth13Balance.Text = "label8";
            this.lblBooth13Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth13Balance.Click += new System.EventHandler(this.lblBooth13Balance_Click);
            // 
            // Booth13_Name
            // 
            this.Booth13_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth13_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth13_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth13_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth13_Name.Name = "Booth13_Name";
            this.Booth13_Name.Size = new System.Drawing.Size(118, 17);
            this.Booth13_Name.TabIndex = 481;
            // 
            // lblCharges13
            // 
            this.lblCharges13.AutoSize = true;
            this.lblCharges13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges13.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges13.Location = new System.Drawing.Point(1, 78);
            this.lblCharges13.Name = "lblCharges13";
            this.lblCharges13.Size = new System.Drawing.Size(0, 13);
            this.lblCharges13.TabIndex = 808;
            // 
            // Booth13_UnpaidCalls
            // 
            this.Booth13_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth13_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth13_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth13_UnpaidCalls.Name = "Booth13_UnpaidCalls";
            this.Booth13_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth13_UnpaidCalls.TabIndex = 524;
            this.Booth13_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth13_CallHistory
            // 
            this.Booth13_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth13_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth13_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth13_CallHistory.Name = "Booth13_CallHistory";
            this.Booth13_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth13_CallHistory.TabIndex = 482;
            // 
            // lblBooth13
            // 
            this.lblBooth13.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth13.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth13.ForeColor = System.Drawing.Color.White;
            this.lblBooth13.Location = new System.Drawing.Point(124, 4);
            this.lblBooth13.Name = "lblBooth13";
            this.lblBooth13.Size = new System.Drawing.Size(71, 17);
            this.lblBooth13.TabIndex = 508;
            this.lblBooth13.Text = "Booth 13";
            this.lblBooth13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBlncMsg13
            // 
            this.lblBlncMsg13.AutoSize = true;
            this.lblBlncMsg13.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg13.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg13.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg13.Name = "lblBlncMsg13";
            this.lblBlncMsg13.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg13.TabIndex = 781;
            this.lblBlncMsg13.Text = "label4";
            this.lblBlncMsg13.Visible = false;
            // 
            // lblTimer13
            // 
            this.lblTimer13.BackColor = System.Drawing.Color.White;
            this.lblTimer13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer13.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer13.ForeColor = System.Drawing.Color.Black;
            this.lblTimer13.Location = new System.Drawing.Point(4, 96);
            this.lblTimer13.Name = "lblTimer13";
            this.lblTimer13.Size = new System.Drawing.Size(92, 29);
            this.lblTimer13.TabIndex = 516;
            this.lblTimer13.Text = "00:00:00";
            this.lblTimer13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth13_Heading
            // 
            this.lblBooth13_Heading.AutoSize = true;
            this.lblBooth13_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth13_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth13_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth13_Heading.Image")));
            this.lblBooth13_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth13_Heading.Name = "lblBooth13_Heading";
            this.lblBooth13_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth13_Heading.TabIndex = 533;
            this.lblBooth13_Heading.Click += new System.EventHandler(this.lblBooth13_Heading_Click);
            // 
            // IblRate13
            // 
            this.IblRate13.BackColor = System.Drawing.Color.White;
            this.IblRate13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate13.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate13.ForeColor = System.Drawing.Color.Black;
            this.IblRate13.Location = new System.Drawing.Point(102, 96);
            this.IblRate13.Name = "IblRate13";
            this.IblRate13.Size = new System.Drawing.Size(94, 29);
            this.IblRate13.TabIndex = 545;
            this.IblRate13.Text = "0.00";
            this.IblRate13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPageI13
            // 
            this.tabPageI13.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI13.Controls.Add(this.BC13_1_Mid);
            this.tabPageI13.Controls.Add(this.lbli39);
            this.tabPageI13.Controls.Add(this.lbli38);
            this.tabPageI13.Controls.Add(this.lbli37);
            this.tabPageI13.Controls.Add(this.BC13_1_END);
            this.tabPageI13.Controls.Add(this.BC13_1_Starter);
            this.tabPageI13.Controls.Add(this.lblDataTimer13);
            this.tabPageI13.Controls.Add(this.lblSerfingTime13);
            this.tabPageI13.Controls.Add(this.labelT13);
            this.tabPageI13.Controls.Add(this.btnStop13);
            this.tabPageI13.Controls.Add(this.btnStart13);
            this.tabPageI13.Controls.Add(this.labelC13);
            this.tabPageI13.Controls.Add(this.lblType13);
            this.tabPageI13.Controls.Add(this.lblBooth13Name);
            this.tabPageI13.Controls.Add(this.lblUser13);
            this.tabPageI13.Controls.Add(this.lblSerfingAmount13);
            this.tabPageI13.Location = new System.Drawing.Point(4, 23);
            this.tabPageI13.Name = "tabPageI13";
            this.tabPageI13.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI13.Size = new System.Drawing.Size(202, 261);
            this.tabPageI13.TabIndex = 1;
            this.tabPageI13.Text = "Internet";
            this.tabPageI13.Enter += new System.EventHandler(this.tab13Net_Enter);
            // 
            // BC13_1_Mid
            // 
            this.BC13_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC13_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC13_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC13_1_Mid.Image")));
            this.BC13_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC13_1_Mid.Name = "BC13_1_Mid";
            this.BC13_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC13_1_Mid.TabIndex = 859;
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
            this.lbli39.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli39.ForeColor = System.Drawing.Color.Lavender;
            this.lbli39.Location = new System.Drawing.Point(187, 230);
            this.lbli39.Margin = new System.Windows.Forms.Padding(0);
            this.lbli39.Name = "lbli39";
            this.lbli39.Size = new System.Drawing.Size(8, 12);
            this.lbli39.TabIndex = 862;
            this.lbli39.Text = "-";
            this.lbli39.Visible = false;
            // 
            // lbli38
            // 
            this.lbli38.AutoSize = true;
            this.lbli38.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli38.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli38.ForeColor = System.Drawing.Color.Lavender;
            this.lbli38.Location = new System.Drawing.Point(175, 230);
            this.lbli38.Margin = new System.Windows.Forms.Padding(0);
            this.lbli38.Name = "lbli38";
            this.lbli38.Size = new System.Drawing.Size(8, 12);
            this.lbli38.TabIndex = 861;
            this.lbli38.Text = "-";
            this.lbli38.Visible = false;
            // 
            // lbli37
            // 
            this.lbli37.AutoSize = true;
            this.lbli37.BackColor = System.Drawing.Color.LightPink;
            this.lbli37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli37.ForeColor = System.Drawing.Color.Lavender;
            this.lbli37.Location = new System.Drawing.Point(163, 230);
            this.lbli37.Margin = new System.Windows.Forms.Padding(0);
            this.lbli37.Name = "lbli37";
            this.lbli37.Size = new System.Drawing.Size(8, 12);
            this.lbli37.TabIndex = 860;
            this.lbli37.Text = "-";
            this.lbli37.Visible = false;
            // 
            // BC13_1_END
            // 
            this.BC13_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC13_1_END.Image")));
            this.BC13_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC13_1_END.Name = "BC13_1_END";
            this.BC13_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC13_1_END.TabIndex = 858;
            this.BC13_1_END.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_1_END.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_1_END.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BC13_1_Starter
            // 
            this.BC13_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC13_1_Starter.Image")));
            this.BC13_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC13_1_Starter.Name = "BC13_1_Starter";
            this.BC13_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC13_1_Starter.TabIndex = 857;
            this.BC13_1_Starter.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_1_Starter.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_1_Starter.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // lblDataTimer13
            // 
            this.lblDataTimer13.BackColor = System.Drawing.Color.White;
            this.lblDataTimer13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer13.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer13.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer13.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer13.Name = "lblDataTimer13";
            this.lblDataTimer13.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer13.TabIndex = 843;
            this.lblDataTimer13.Text = "00:00:00";
            this.lblDataTimer13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelT13
            // 
            this.labelT13.AutoSize = true;
            this.labelT13.BackColor = System.Drawing.Color.Transparent;
            this.labelT13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT13.ForeColor = System.Drawing.Color.Black;
            this.labelT13.Location = new System.Drawing.Point(5, 159);
            this.labelT13.Name = "labelT13";
            this.labelT13.Size = new System.Drawing.Size(47, 13);
            this.labelT13.TabIndex = 817;
            this.labelT13.Text = "Time: ";
            // 
            // labelC13
            // 
            this.labelC13.AutoSize = true;
            this.labelC13.BackColor = System.Drawing.Color.Transparent;
            this.labelC13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC13.ForeColor = System.Drawing.Color.Black;
            this.labelC13.Location = new System.Drawing.Point(5, 185);
            this.labelC13.Name = "labelC13";
            this.labelC13.Size = new System.Drawing.Size(68, 13);
            this.labelC13.TabIndex = 816;
            this.labelC13.Text = "Charges: ";
            // 
            // lblType13
            // 
            this.lblType13.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType13.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType13.ForeColor = System.Drawing.Color.White;
            this.lblType13.Location = new System.Drawing.Point(124, 26);
            this.lblType13.Name = "lblType13";
            this.lblType13.Size = new System.Drawing.Size(71, 17);
            this.lblType13.TabIndex = 812;
            this.lblType13.Text = "Postpaid";
            this.lblType13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth13Name
            // 
            this.lblBooth13Name.AutoEllipsis = true;
            this.lblBooth13Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth13Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth13Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth13Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth13Name.Name = "lblBooth13Name";
            this.lblBooth13Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth13Name.TabIndex = 811;
            this.lblBooth13Name.Text = "Booth 13";
            this.lblBooth13Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser13
            // 
            this.lblUser13.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser13.ForeColor = System.Drawing.Color.Black;
            this.lblUser13.Location = new System.Drawing.Point(1, 4);
            this.lblUser13.Name = "lblUser13";
            this.lblUser13.Size = new System.Drawing.Size(110, 18);
            this.lblUser13.TabIndex = 809;
            // 
            // tabPageO13
            // 
            this.tabPageO13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO13.Controls.Add(this.button13);
            this.tabPageO13.Controls.Add(this.lblo39);
            this.tabPageO13.Controls.Add(this.lblo38);
            this.tabPageO13.Controls.Add(this.lblo37);
            this.tabPageO13.Controls.Add(this.lblsum13);
            this.tabPageO13.Controls.Add(this.labelUO13);
            this.tabPageO13.Controls.Add(this.lblBooth13O);
            this.tabPageO13.Controls.Add(this.lblOUser13);
            this.tabPageO13.Controls.Add(this.BC13_StarterO);
            this.tabPageO13.Controls.Add(this.BC13_ENDO);
            this.tabPageO13.Controls.Add(this.BC13_MidO);
            this.tabPageO13.Location = new System.Drawing.Point(4, 23);
            this.tabPageO13.Name = "tabPageO13";
            this.tabPageO13.Size = new System.Drawing.Size(202, 261);
            this.tabPageO13.TabIndex = 3;
            this.tabPageO13.Text = "Others";
            this.tabPageO13.UseVisualStyleBackColor = true;
            this.tabPageO13.Enter += new System.EventHandler(this.tabPage19_Enter);
            // 
            // button13
            // 
            this.button13.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.Location = new System.Drawing.Point(47, 111);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(105, 39);
            this.button13.TabIndex = 860;
            this.button13.Text = "Manage Order";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.btnOrder13_Click);
            // 
            // lblo39
            // 
            this.lblo39.AutoSize = true;
            this.lblo39.BackColor = System.Drawing.Color.DeepPink;
            this.lblo39.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo39.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo39.Location = new System.Drawing.Point(187, 230);
            this.lblo39.Margin = new System.Windows.Forms.Padding(0);
            this.lblo39.Name = "lblo39";
            this.lblo39.Size = new System.Drawing.Size(8, 12);
            this.lblo39.TabIndex = 856;
            this.lblo39.Text = "-";
            this.lblo39.Visible = false;
            // 
            // lblo38
            // 
            this.lblo38.AutoSize = true;
            this.lblo38.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo38.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo38.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo38.Location = new System.Drawing.Point(175, 230);
            this.lblo38.Margin = new System.Windows.Forms.Padding(0);
            this.lblo38.Name = "lblo38";
            this.lblo38.Size = new System.Drawing.Size(8, 12);
            this.lblo38.TabIndex = 855;
            this.lblo38.Text = "-";
            this.lblo38.Visible = false;
            // 
            // lblo37
            // 
            this.lblo37.AutoSize = true;
            this.lblo37.BackColor = System.Drawing.Color.LightPink;
            this.lblo37.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo37.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo37.Location = new System.Drawing.Point(163, 230);
            this.lblo37.Margin = new System.Windows.Forms.Padding(0);
            this.lblo37.Name = "lblo37";
            this.lblo37.Size = new System.Drawing.Size(8, 12);
            this.lblo37.TabIndex = 854;
            this.lblo37.Text = "-";
            this.lblo37.Visible = false;
            // 
            // lblsum13
            // 
            this.lblsum13.AutoSize = true;
            this.lblsum13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum13.Location = new System.Drawing.Point(125, 82);
            this.lblsum13.Name = "lblsum13";
            this.lblsum13.Size = new System.Drawing.Size(32, 13);
            this.lblsum13.TabIndex = 850;
            this.lblsum13.Text = "0.00";
            // 
            // labelUO13
            // 
            this.labelUO13.AutoSize = true;
            this.labelUO13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO13.Location = new System.Drawing.Point(34, 82);
            this.labelUO13.Name = "labelUO13";
            this.labelUO13.Size = new System.Drawing.Size(92, 13);
            this.labelUO13.TabIndex = 849;
            this.labelUO13.Text = "Unpaid Orders:";
            // 
            // lblBooth13O
            // 
            this.lblBooth13O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth13O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth13O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth13O.ForeColor = System.Drawing.Color.White;
            this.lblBooth13O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth13O.Name = "lblBooth13O";
            this.lblBooth13O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth13O.TabIndex = 846;
            this.lblBooth13O.Text = "Booth 13";
            this.lblBooth13O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser13
            // 
            this.lblOUser13.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser13.ForeColor = System.Drawing.Color.Black;
            this.lblOUser13.Location = new System.Drawing.Point(1, 5);
            this.lblOUser13.Name = "lblOUser13";
            this.lblOUser13.Size = new System.Drawing.Size(110, 18);
            this.lblOUser13.TabIndex = 845;
            // 
            // BC13_StarterO
            // 
            this.BC13_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC13_StarterO.Image")));
            this.BC13_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC13_StarterO.Name = "BC13_StarterO";
            this.BC13_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC13_StarterO.TabIndex = 851;
            this.BC13_StarterO.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_StarterO.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_StarterO.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BC13_ENDO
            // 
            this.BC13_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC13_ENDO.Image")));
            this.BC13_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC13_ENDO.Name = "BC13_ENDO";
            this.BC13_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC13_ENDO.TabIndex = 852;
            this.BC13_ENDO.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_ENDO.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_ENDO.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BC13_MidO
            // 
            this.BC13_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC13_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC13_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC13_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC13_MidO.Image")));
            this.BC13_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC13_MidO.Name = "BC13_MidO";
            this.BC13_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC13_MidO.TabIndex = 853;
            this.BC13_MidO.Text = "Clear Booth";
            this.BC13_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC13_MidO.MouseLeave += new System.EventHandler(this.BC13_Mid_MouseLeave);
            this.BC13_MidO.Click += new System.EventHandler(this.BC13_Mid_Click);
            this.BC13_MidO.MouseEnter += new System.EventHandler(this.BC13_Mid_MouseEnter);
            // 
            // BoothControl12
            // 
            this.BoothControl12.Controls.Add(this.tab12Call);
            this.BoothControl12.Controls.Add(this.tabPageI12);
            this.BoothControl12.Controls.Add(this.tabPageO12);
            this.BoothControl12.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl12.Location = new System.Drawing.Point(666, 597);
            this.BoothControl12.Name = "BoothControl12";
            this.BoothControl12.SelectedIndex = 0;
            this.BoothControl12.Size = new System.Drawing.Size(210, 288);
            this.BoothControl12.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl12.TabIndex = 802;
            // 
            // tab12Call
            // 
            this.tab12Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab12Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab12Call.Controls.Add(this.BC12_Mid);
            this.tab12Call.Controls.Add(this.BC12_Starter);
            this.tab12Call.Controls.Add(this.BC12_END);
            this.tab12Call.Controls.Add(this.lblc36);
            this.tab12Call.Controls.Add(this.lblc35);
            this.tab12Call.Controls.Add(this.lblc34);
            this.tab12Call.Controls.Add(this.lblBooth12Type);
            this.tab12Call.Controls.Add(this.lblCharges12);
            this.tab12Call.Controls.Add(this.lblBooth12Balance);
            this.tab12Call.Controls.Add(this.Booth12_Name);
            this.tab12Call.Controls.Add(this.Booth12_UnpaidCalls);
            this.tab12Call.Controls.Add(this.Booth12_CallHistory);
            this.tab12Call.Controls.Add(this.lblBooth12);
            this.tab12Call.Controls.Add(this.lblTimer12);
            this.tab12Call.Controls.Add(this.lblBooth12_Heading);
            this.tab12Call.Controls.Add(this.IblRate12);
            this.tab12Call.Controls.Add(this.lblBlncMsg12);
            this.tab12Call.Location = new System.Drawing.Point(4, 23);
            this.tab12Call.Name = "tab12Call";
            this.tab12Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab12Call.Size = new System.Drawing.Size(202, 261);
            this.tab12Call.TabIndex = 0;
            this.tab12Call.Text = "Calls";
            this.tab12Call.Enter += new System.EventHandler(this.tab12Call_Enter);
            // 
            // BC12_Mid
            // 
            this.BC12_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC12_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC12_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC12_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC12_Mid.Image")));
            this.BC12_Mid.Location = new System.Drawing.Point(48, 221);
        }
    }
}
