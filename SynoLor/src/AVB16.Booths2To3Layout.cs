/*
 * Lays out the Calls, Internet and Others tabs for booths 3 and 2.
 */
namespace SynoLor
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class AVB16 : Form
    {
        /// <summary>
        /// Each booth's Starter, END and Mid pieces share the same handlers.
        /// </summary>
        private void InitializeComponentPart5()
        {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB16));
        BC4_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
        BC4_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        BC4_MidO.ForeColor = System.Drawing.Color.Lavender;
        BC4_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_MidO.Image")));
        BC4_MidO.Location = new System.Drawing.Point(48, 221);
        BC4_MidO.Name = "BC4_MidO";
        BC4_MidO.Size = new System.Drawing.Size(99, 33);
        BC4_MidO.TabIndex = 853;
        BC4_MidO.Text = "Clear Booth";
        BC4_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        BC4_MidO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
        BC4_MidO.Click += new System.EventHandler(this.BC4_Mid_Click);
        BC4_MidO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
        BoothControl3.Controls.Add(tab3Call);
        BoothControl3.Controls.Add(tab3Net);
        BoothControl3.Controls.Add(tabPageO3);
        BoothControl3.ItemSize = new System.Drawing.Size(60, 19);
        BoothControl3.Location = new System.Drawing.Point(445, 7);
        BoothControl3.Name = "BoothControl3";
        BoothControl3.SelectedIndex = 0;
        BoothControl3.Size = new System.Drawing.Size(210, 288);
        BoothControl3.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        BoothControl3.TabIndex = 792;
        // 
        // tab3Call
        // 
        tab3Call.BackColor = System.Drawing.Color.AliceBlue;
        tab3Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tab3Call.Controls.Add(lblc9);
        tab3Call.Controls.Add(lblc8);
        tab3Call.Controls.Add(lblc7);
        tab3Call.Controls.Add(lblBooth3Type);
        tab3Call.Controls.Add(lblCharges3);
        tab3Call.Controls.Add(lblBooth3Balance);
        tab3Call.Controls.Add(Booth3_Name);
        tab3Call.Controls.Add(Booth3_UnpaidCalls);
        tab3Call.Controls.Add(Booth3_CallHistory);
        tab3Call.Controls.Add(BC3_Starter);
        tab3Call.Controls.Add(BC3_END);
        tab3Call.Controls.Add(BC3_Mid);
        tab3Call.Controls.Add(lblBooth3);
        tab3Call.Controls.Add(lblTimer3);
        tab3Call.Controls.Add(lblBooth3_Heading);
        tab3Call.Controls.Add(label6);
        tab3Call.Controls.Add(IblRate3);
        tab3Call.Controls.Add(lblBlncMsg3);
        tab3Call.Location = new System.Drawing.Point(4, 23);
        tab3Call.Name = "tab3Call";
        tab3Call.Padding = new System.Windows.Forms.Padding(3);
        tab3Call.Size = new System.Drawing.Size(202, 261);
        tab3Call.TabIndex = 0;
        tab3Call.Text = "Calls";
        tab3Call.Enter += new System.EventHandler(this.tab3Call_Enter);
        // 
        // lblc9
        // 
        lblc9.AutoSize = true;
        lblc9.BackColor = System.Drawing.Color.DeepPink;
        lblc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblc9.ForeColor = System.Drawing.Color.AliceBlue;
        lblc9.Location = new System.Drawing.Point(187, 230);
        lblc9.Margin = new System.Windows.Forms.Padding(0);
        lblc9.Name = "lblc9";
        lblc9.Size = new System.Drawing.Size(8, 12);
        lblc9.TabIndex = 818;
        lblc9.Text = "-";
        lblc9.Visible = false;
        // 
        // lblc8
        // 
        lblc8.AutoSize = true;
        lblc8.BackColor = System.Drawing.Color.PaleVioletRed;
        lblc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblc8.ForeColor = System.Drawing.Color.AliceBlue;
        lblc8.Location = new System.Drawing.Point(175, 230);
        lblc8.Margin = new System.Windows.Forms.Padding(0);
        lblc8.Name = "lblc8";
        lblc8.Size = new System.Drawing.Size(8, 12);
        lblc8.TabIndex = 817;
        lblc8.Text = "-";
        lblc8.Visible = false;
        // 
        // lblc7
        // 
        lblc7.AutoSize = true;
        lblc7.BackColor = System.Drawing.Color.LightPink;
        lblc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblc7.ForeColor = System.Drawing.Color.AliceBlue;
        lblc7.Location = new System.Drawing.Point(163, 230);
        lblc7.Margin = new System.Windows.Forms.Padding(0);
        lblc7.Name = "lblc7";
        lblc7.Size = new System.Drawing.Size(8, 12);
        lblc7.TabIndex = 816;
        lblc7.Text = "-";
        lblc7.Visible = false;
        // 
        // lblBooth3Type
        // 
        lblBooth3Type.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblBooth3Type.Cursor = System.Windows.Forms.Cursors.Default;
        lblBooth3Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblBooth3Type.ForeColor = System.Drawing.Color.White;
        lblBooth3Type.Location = new System.Drawing.Point(124, 26);
        lblBooth3Type.Name = "lblBooth3Type";
        lblBooth3Type.Size = new System.Drawing.Size(71, 17);
        lblBooth3Type.TabIndex = 735;
        lblBooth3Type.Text = "label3";
        lblBooth3Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblCharges3
        // 
        lblCharges3.AutoSize = true;
        lblCharges3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblCharges3.ForeColor = System.Drawing.Color.MidnightBlue;
        lblCharges3.Location = new System.Drawing.Point(2, 76);
        lblCharges3.Name = "lblCharges3";
        lblCharges3.Size = new System.Drawing.Size(0, 13);
        lblCharges3.TabIndex = 810;
        // 
        // lblBooth3Balance
        // 
        lblBooth3Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblBooth3Balance.Cursor = System.Windows.Forms.Cursors.Hand;
        lblBooth3Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblBooth3Balance.ForeColor = System.Drawing.Color.White;
        lblBooth3Balance.Location = new System.Drawing.Point(124, 48);
        lblBooth3Balance.Name = "lblBooth3Balance";
        lblBooth3Balance.Size = new System.Drawing.Size(71, 17);
        lblBooth3Balance.TabIndex = 736;
        lblBooth3Balance.Text = "label8";
        lblBooth3Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        lblBooth3Balance.Click += new System.EventHandler(this.lblBooth3Balance_Click);
        // 
        // Booth3_Name
        // 
        Booth3_Name.BackColor = System.Drawing.Color.AliceBlue;
        Booth3_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        Booth3_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((System.Byte)(22)))), ((int)(((System.Byte)(119)))), ((int)(((System.Byte)(236)))));
        Booth3_Name.Location = new System.Drawing.Point(1, 4);
        Booth3_Name.Name = "Booth3_Name";
        Booth3_Name.Size = new System.Drawing.Size(110, 18);
        Booth3_Name.TabIndex = 469;
        // 
        // Booth3_UnpaidCalls
        // 
        Booth3_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
        Booth3_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
        Booth3_UnpaidCalls.Location = new System.Drawing.Point(2, 38);
        Booth3_UnpaidCalls.Name = "Booth3_UnpaidCalls";
        Booth3_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
        Booth3_UnpaidCalls.TabIndex = 522;
        Booth3_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Booth3_CallHistory
        // 
        Booth3_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
        Booth3_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        Booth3_CallHistory.Location = new System.Drawing.Point(3, 127);
        Booth3_CallHistory.Name = "Booth3_CallHistory";
        Booth3_CallHistory.Size = new System.Drawing.Size(168, 78);
        Booth3_CallHistory.TabIndex = 470;
        // 
        // BC3_Starter
        // 
        BC3_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
        BC3_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Starter.Image")));
        BC3_Starter.Location = new System.Drawing.Point(42, 221);
        BC3_Starter.Name = "BC3_Starter";
        BC3_Starter.Size = new System.Drawing.Size(11, 33);
        BC3_Starter.TabIndex = 471;
        BC3_Starter.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
        BC3_Starter.Click += new System.EventHandler(this.BC3_Mid_Click);
        BC3_Starter.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        // 
        // BC3_END
        // 
        BC3_END.Cursor = System.Windows.Forms.Cursors.Hand;
        BC3_END.Image = ((System.Drawing.Image)(resources.GetObject("BC3_END.Image")));
        BC3_END.Location = new System.Drawing.Point(144, 221);
        BC3_END.Name = "BC3_END";
        BC3_END.Size = new System.Drawing.Size(11, 33);
        BC3_END.TabIndex = 472;
        BC3_END.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
        BC3_END.Click += new System.EventHandler(this.BC3_Mid_Click);
        BC3_END.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        // 
        // BC3_Mid
        // 
        BC3_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
        BC3_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        BC3_Mid.ForeColor = System.Drawing.Color.Lavender;
        BC3_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Mid.Image")));
        BC3_Mid.Location = new System.Drawing.Point(48, 221);
        BC3_Mid.Name = "BC3_Mid";
        BC3_Mid.Size = new System.Drawing.Size(99, 33);
        BC3_Mid.TabIndex = 473;
        BC3_Mid.Text = "Clear Booth";
        BC3_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        BC3_Mid.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
        BC3_Mid.Click += new System.EventHandler(this.BC3_Mid_Click);
        BC3_Mid.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        // 
        // lblBooth3
        // 
        lblBooth3.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblBooth3.Cursor = System.Windows.Forms.Cursors.Default;
        lblBooth3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
        lblBooth3.ForeColor = System.Drawing.Color.White;
        lblBooth3.Location = new System.Drawing.Point(124, 4);
        lblBooth3.Name = "lblBooth3";
        lblBooth3.Size = new System.Drawing.Size(71, 17);
        lblBooth3.TabIndex = 506;
        lblBooth3.Text = "Booth 3";
        lblBooth3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblTimer3
        // 
        lblTimer3.BackColor = System.Drawing.Color.White;
        lblTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblTimer3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblTimer3.ForeColor = System.Drawing.Color.Black;
        lblTimer3.Location = new System.Drawing.Point(4, 96);
        lblTimer3.Name = "lblTimer3";
        lblTimer3.Size = new System.Drawing.Size(92, 29);
        lblTimer3.TabIndex = 514;
        lblTimer3.Text = "00:00:00";
        lblTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblBooth3_Heading
        // 
        lblBooth3_Heading.AutoSize = true;
        lblBooth3_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
        lblBooth3_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblBooth3_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth3_Heading.Image")));
        lblBooth3_Heading.Location = new System.Drawing.Point(1, 24);
        lblBooth3_Heading.Name = "lblBooth3_Heading";
        lblBooth3_Heading.Size = new System.Drawing.Size(0, 13);
        lblBooth3_Heading.TabIndex = 530;
        lblBooth3_Heading.Click += new System.EventHandler(this.lblBooth3_Heading_Click);
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
        label6.Location = new System.Drawing.Point(6, 266);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(0, 17);
        label6.TabIndex = 532;
        // 
        // IblRate3
        // 
        IblRate3.BackColor = System.Drawing.Color.White;
        IblRate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        IblRate3.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        IblRate3.ForeColor = System.Drawing.Color.Black;
        IblRate3.Location = new System.Drawing.Point(102, 96);
        IblRate3.Name = "IblRate3";
        IblRate3.Size = new System.Drawing.Size(94, 29);
        IblRate3.TabIndex = 543;
        IblRate3.Text = "0.00";
        IblRate3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblBlncMsg3
        // 
        lblBlncMsg3.AutoSize = true;
        lblBlncMsg3.BackColor = System.Drawing.Color.Transparent;
        lblBlncMsg3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblBlncMsg3.ForeColor = System.Drawing.Color.Red;
        lblBlncMsg3.Location = new System.Drawing.Point(20, 205);
        lblBlncMsg3.Name = "lblBlncMsg3";
        lblBlncMsg3.Size = new System.Drawing.Size(47, 13);
        lblBlncMsg3.TabIndex = 776;
        lblBlncMsg3.Text = "label4";
        lblBlncMsg3.Visible = false;
        // 
        // tab3Net
        // 
        tab3Net.BackColor = System.Drawing.Color.Lavender;
        tab3Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tab3Net.Controls.Add(lbli9);
        tab3Net.Controls.Add(lbli8);
        tab3Net.Controls.Add(lbli7);
        tab3Net.Controls.Add(lblSerfingAmount3);
        tab3Net.Controls.Add(lblSerfingTime3);
        tab3Net.Controls.Add(lblTime3);
        tab3Net.Controls.Add(lblAmount3);
        tab3Net.Controls.Add(btnStop3);
        tab3Net.Controls.Add(btnStart3);
        tab3Net.Controls.Add(lblDataTimer3);
        tab3Net.Controls.Add(lblType3);
        tab3Net.Controls.Add(lblBooth3Name);
        tab3Net.Controls.Add(lblUser3);
        tab3Net.Controls.Add(BC3_1_Mid);
        tab3Net.Controls.Add(BC3_1_Starter);
        tab3Net.Controls.Add(BC3_1_END);
        tab3Net.Location = new System.Drawing.Point(4, 23);
        tab3Net.Name = "tab3Net";
        tab3Net.Padding = new System.Windows.Forms.Padding(3);
        tab3Net.Size = new System.Drawing.Size(202, 261);
        tab3Net.TabIndex = 1;
        tab3Net.Text = "Internet";
        tab3Net.Enter += new System.EventHandler(this.tab3Net_Enter);
        // 
        // lbli9
        // 
        lbli9.AutoSize = true;
        lbli9.BackColor = System.Drawing.Color.DeepPink;
        lbli9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lbli9.ForeColor = System.Drawing.Color.Lavender;
        lbli9.Location = new System.Drawing.Point(187, 230);
        lbli9.Margin = new System.Windows.Forms.Padding(0);
        lbli9.Name = "lbli9";
        lbli9.Size = new System.Drawing.Size(8, 12);
        lbli9.TabIndex = 851;
        lbli9.Text = "-";
        lbli9.Visible = false;
        // 
        // lbli8
        // 
        lbli8.AutoSize = true;
        lbli8.BackColor = System.Drawing.Color.PaleVioletRed;
        lbli8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lbli8.ForeColor = System.Drawing.Color.Lavender;
        lbli8.Location = new System.Drawing.Point(175, 230);
        lbli8.Margin = new System.Windows.Forms.Padding(0);
        lbli8.Name = "lbli8";
        lbli8.Size = new System.Drawing.Size(8, 12);
        lbli8.TabIndex = 850;
        lbli8.Text = "-";
        lbli8.Visible = false;
        // 
        // lbli7
        // 
        lbli7.AutoSize = true;
        lbli7.BackColor = System.Drawing.Color.LightPink;
        lbli7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lbli7.ForeColor = System.Drawing.Color.Lavender;
        lbli7.Location = new System.Drawing.Point(163, 230);
        lbli7.Margin = new System.Windows.Forms.Padding(0);
        lbli7.Name = "lbli7";
        lbli7.Size = new System.Drawing.Size(8, 12);
        lbli7.TabIndex = 849;
        lbli7.Text = "-";
        lbli7.Visible = false;
        // 
        // lblSerfingAmount3
        // 
        lblSerfingAmount3.AutoSize = true;
        lblSerfingAmount3.BackColor = System.Drawing.Color.Transparent;
        lblSerfingAmount3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblSerfingAmount3.ForeColor = System.Drawing.Color.Black;
        lblSerfingAmount3.Location = new System.Drawing.Point(67, 185);
        lblSerfingAmount3.Name = "lblSerfingAmount3";
        lblSerfingAmount3.Size = new System.Drawing.Size(39, 13);
        lblSerfingAmount3.TabIndex = 819;
        lblSerfingAmount3.Text = " 0.00";
        // 
        // lblSerfingTime3
        // 
        lblSerfingTime3.AutoSize = true;
        lblSerfingTime3.BackColor = System.Drawing.Color.Transparent;
        lblSerfingTime3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblSerfingTime3.ForeColor = System.Drawing.Color.Black;
        lblSerfingTime3.Location = new System.Drawing.Point(46, 159);
        lblSerfingTime3.Name = "lblSerfingTime3";
        lblSerfingTime3.Size = new System.Drawing.Size(67, 13);
        lblSerfingTime3.TabIndex = 818;
        lblSerfingTime3.Text = " 00:00:00";
        // 
        // lblTime3
        // 
        lblTime3.AutoSize = true;
        lblTime3.BackColor = System.Drawing.Color.Transparent;
        lblTime3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblTime3.ForeColor = System.Drawing.Color.Black;
        lblTime3.Location = new System.Drawing.Point(6, 159);
        lblTime3.Name = "lblTime3";
        lblTime3.Size = new System.Drawing.Size(47, 13);
        lblTime3.TabIndex = 817;
        lblTime3.Text = "Time: ";
        // 
        // lblAmount3
        // 
        lblAmount3.AutoSize = true;
        lblAmount3.BackColor = System.Drawing.Color.Transparent;
        lblAmount3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblAmount3.ForeColor = System.Drawing.Color.Black;
        lblAmount3.Location = new System.Drawing.Point(6, 185);
        lblAmount3.Name = "lblAmount3";
        lblAmount3.Size = new System.Drawing.Size(68, 13);
        lblAmount3.TabIndex = 816;
        lblAmount3.Text = "Charges: ";
        // 
        // btnStop3
        // 
        btnStop3.Enabled = false;
        btnStop3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        btnStop3.Location = new System.Drawing.Point(103, 110);
        btnStop3.Name = "btnStop3";
        btnStop3.Size = new System.Drawing.Size(61, 23);
        btnStop3.TabIndex = 815;
        btnStop3.Text = "Stop";
        btnStop3.UseVisualStyleBackColor = true;
        btnStop3.Click += new System.EventHandler(this.btnStop3_Click);
        // 
        // btnStart3
        // 
        btnStart3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        btnStart3.Location = new System.Drawing.Point(38, 110);
        btnStart3.Name = "btnStart3";
        btnStart3.Size = new System.Drawing.Size(61, 23);
        btnStart3.TabIndex = 814;
        btnStart3.Text = "Start";
        btnStart3.UseVisualStyleBackColor = true;
        btnStart3.Click += new System.EventHandler(this.btnStart3_Click);
        // 
        // lblDataTimer3
        // 
        lblDataTimer3.BackColor = System.Drawing.Color.White;
        lblDataTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblDataTimer3.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblDataTimer3.ForeColor = System.Drawing.Color.Black;
        lblDataTimer3.Location = new System.Drawing.Point(35, 66);
        lblDataTimer3.Name = "lblDataTimer3";
        lblDataTimer3.Size = new System.Drawing.Size(132, 39);
        lblDataTimer3.TabIndex = 813;
        lblDataTimer3.Text = "00:00:00";
        lblDataTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblType3
        // 
        lblType3.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblType3.Cursor = System.Windows.Forms.Cursors.Default;
        lblType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblType3.ForeColor = System.Drawing.Color.White;
        lblType3.Location = new System.Drawing.Point(124, 26);
        lblType3.Name = "lblType3";
        lblType3.Size = new System.Drawing.Size(71, 17);
        lblType3.TabIndex = 812;
        lblType3.Text = "Postpaid";
        lblType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblBooth3Name
        // 
        lblBooth3Name.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblBooth3Name.Cursor = System.Windows.Forms.Cursors.Default;
        lblBooth3Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblBooth3Name.ForeColor = System.Drawing.Color.White;
        lblBooth3Name.Location = new System.Drawing.Point(124, 4);
        lblBooth3Name.Name = "lblBooth3Name";
        lblBooth3Name.Size = new System.Drawing.Size(71, 17);
        lblBooth3Name.TabIndex = 811;
        lblBooth3Name.Text = "Booth 3";
        lblBooth3Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblUser3
        // 
        lblUser3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
        lblUser3.ForeColor = System.Drawing.Color.Black;
        lblUser3.Location = new System.Drawing.Point(1, 4);
        lblUser3.Name = "lblUser3";
        lblUser3.Size = new System.Drawing.Size(110, 18);
        lblUser3.TabIndex = 809;
        // 
        // BC3_1_Mid
        // 
        BC3_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
        BC3_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        BC3_1_Mid.ForeColor = System.Drawing.Color.Lavender;
        BC3_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Mid.Image")));
        BC3_1_Mid.Location = new System.Drawing.Point(48, 221);
        BC3_1_Mid.Name = "BC3_1_Mid";
        BC3_1_Mid.Size = new System.Drawing.Size(99, 33);
        BC3_1_Mid.TabIndex = 825;
        BC3_1_Mid.Text = "Clear Booth";
        BC3_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        BC3_1_Mid.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
        BC3_1_Mid.Click += new System.EventHandler(this.BC3_Mid_Click);
        BC3_1_Mid.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        // 
        // BC3_1_Starter
        // 
        BC3_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
        BC3_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Starter.Image")));
        BC3_1_Starter.Location = new System.Drawing.Point(42, 221);
        BC3_1_Starter.Name = "BC3_1_Starter";
        BC3_1_Starter.Size = new System.Drawing.Size(11, 33);
        BC3_1_Starter.TabIndex = 823;
        BC3_1_Starter.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
        BC3_1_Starter.Click += new System.EventHandler(this.BC3_Mid_Click);
        BC3_1_Starter.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        // 
        // BC3_1_END
        // 
        BC3_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
        BC3_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_END.Image")));
        BC3_1_END.Location = new System.Drawing.Point(144, 221);
        BC3_1_END.Name = "BC3_1_END";
        BC3_1_END.Size = new System.Drawing.Size(11, 33);
        BC3_1_END.TabIndex = 824;
        BC3_1_END.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
        BC3_1_END.Click += new System.EventHandler(this.BC3_Mid_Click);
        BC3_1_END.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        // 
        // tabPageO3
        // 
        tabPageO3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tabPageO3.Controls.Add(button3);
        tabPageO3.Controls.Add(lblo9);
        tabPageO3.Controls.Add(lblo8);
        tabPageO3.Controls.Add(lblo7);
        tabPageO3.Controls.Add(lblsum3);
        tabPageO3.Controls.Add(labelUO3);
        tabPageO3.Controls.Add(lblBooth3O);
        tabPageO3.Controls.Add(lblOUser3);
        tabPageO3.Controls.Add(BC3_StarterO);
        tabPageO3.Controls.Add(BC3_ENDO);
        tabPageO3.Controls.Add(BC3_MidO);
        tabPageO3.Location = new System.Drawing.Point(4, 23);
        tabPageO3.Name = "tabPageO3";
        tabPageO3.Size = new System.Drawing.Size(202, 261);
        tabPageO3.TabIndex = 3;
        tabPageO3.Text = "Others";
        tabPageO3.UseVisualStyleBackColor = true;
        tabPageO3.Enter += new System.EventHandler(this.tabPage2_Enter);
        // 
        // button3
        // 
        button3.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        button3.Location = new System.Drawing.Point(47, 111);
        button3.Name = "button3";
        button3.Size = new System.Drawing.Size(105, 39);
        button3.TabIndex = 860;
        button3.Text = "Manage Order";
        button3.UseVisualStyleBackColor = true;
        button3.Click += new System.EventHandler(this.btnOrder3_Click);
        // 
        // lblo9
        // 
        lblo9.AutoSize = true;
        lblo9.BackColor = System.Drawing.Color.DeepPink;
        lblo9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblo9.ForeColor = System.Drawing.Color.AliceBlue;
        lblo9.Location = new System.Drawing.Point(187, 230);
        lblo9.Margin = new System.Windows.Forms.Padding(0);
        lblo9.Name = "lblo9";
        lblo9.Size = new System.Drawing.Size(8, 12);
        lblo9.TabIndex = 856;
        lblo9.Text = "-";
        lblo9.Visible = false;
        // 
        // lblo8
        // 
        lblo8.AutoSize = true;
        lblo8.BackColor = System.Drawing.Color.PaleVioletRed;
        lblo8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblo8.ForeColor = System.Drawing.Color.AliceBlue;
        lblo8.Location = new System.Drawing.Point(175, 230);
        lblo8.Margin = new System.Windows.Forms.Padding(0);
        lblo8.Name = "lblo8";
        lblo8.Size = new System.Drawing.Size(8, 12);
        lblo8.TabIndex = 855;
        lblo8.Text = "-";
        lblo8.Visible = false;
        // 
        // lblo7
        // 
        lblo7.AutoSize = true;
        lblo7.BackColor = System.Drawing.Color.LightPink;
        lblo7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblo7.ForeColor = System.Drawing.Color.AliceBlue;
        lblo7.Location = new System.Drawing.Point(163, 230);
        lblo7.Margin = new System.Windows.Forms.Padding(0);
        lblo7.Name = "lblo7";
        lblo7.Size = new System.Drawing.Size(8, 12);
        lblo7.TabIndex = 854;
        lblo7.Text = "-";
        lblo7.Visible = false;
        // 
        // lblsum3
        // 
        lblsum3.AutoSize = true;
        lblsum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblsum3.Location = new System.Drawing.Point(125, 82);
        lblsum3.Name = "lblsum3";
        lblsum3.Size = new System.Drawing.Size(32, 13);
        lblsum3.TabIndex = 850;
        lblsum3.Text = "0.00";
        // 
        // labelUO3
        // 
        labelUO3.AutoSize = true;
        labelUO3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        labelUO3.Location = new System.Drawing.Point(34, 82);
        labelUO3.Name = "labelUO3";
        labelUO3.Size = new System.Drawing.Size(92, 13);
        labelUO3.TabIndex = 849;
        labelUO3.Text = "Unpaid Orders:";
        // 
        // lblBooth3O
        // 
        lblBooth3O.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblBooth3O.Cursor = System.Windows.Forms.Cursors.Default;
        lblBooth3O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblBooth3O.ForeColor = System.Drawing.Color.White;
        lblBooth3O.Location = new System.Drawing.Point(124, 4);
        lblBooth3O.Name = "lblBooth3O";
        lblBooth3O.Size = new System.Drawing.Size(71, 17);
        lblBooth3O.TabIndex = 846;
        lblBooth3O.Text = "Booth 3";
        lblBooth3O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblOUser3
        // 
        lblOUser3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
        lblOUser3.ForeColor = System.Drawing.Color.Black;
        lblOUser3.Location = new System.Drawing.Point(1, 5);
        lblOUser3.Name = "lblOUser3";
        lblOUser3.Size = new System.Drawing.Size(110, 18);
        lblOUser3.TabIndex = 845;
        // 
        // BC3_StarterO
        // 
        BC3_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
        BC3_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_StarterO.Image")));
        BC3_StarterO.Location = new System.Drawing.Point(42, 221);
        BC3_StarterO.Name = "BC3_StarterO";
        BC3_StarterO.Size = new System.Drawing.Size(11, 33);
        BC3_StarterO.TabIndex = 851;
        BC3_StarterO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
        BC3_StarterO.Click += new System.EventHandler(this.BC3_Mid_Click);
        BC3_StarterO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        // 
        // BC3_ENDO
        // 
        BC3_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
        BC3_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_ENDO.Image")));
        BC3_ENDO.Location = new System.Drawing.Point(144, 221);
        BC3_ENDO.Name = "BC3_ENDO";
        BC3_ENDO.Size = new System.Drawing.Size(11, 33);
        BC3_ENDO.TabIndex = 852;
        BC3_ENDO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
        BC3_ENDO.Click += new System.EventHandler(this.BC3_Mid_Click);
        BC3_ENDO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        // 
        // BC3_MidO
        // 
        BC3_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
        BC3_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        BC3_MidO.ForeColor = System.Drawing.Color.Lavender;
        BC3_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_MidO.Image")));
        BC3_MidO.Location = new System.Drawing.Point(48, 221);
        BC3_MidO.Name = "BC3_MidO";
        BC3_MidO.Size = new System.Drawing.Size(99, 33);
        BC3_MidO.TabIndex = 853;
        BC3_MidO.Text = "Clear Booth";
        BC3_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        BC3_MidO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
        BC3_MidO.Click += new System.EventHandler(this.BC3_Mid_Click);
        BC3_MidO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        // 
        // BoothControl2
        // 
        BoothControl2.Controls.Add(tab2Call);
        BoothControl2.Controls.Add(tab2Net);
        BoothControl2.Controls.Add(tabPageO2);
        BoothControl2.ItemSize = new System.Drawing.Size(60, 19);
        BoothControl2.Location = new System.Drawing.Point(224, 7);
        BoothControl2.Name = "BoothControl2";
        BoothControl2.SelectedIndex = 0;
        BoothControl2.Size = new System.Drawing.Size(210, 288);
        BoothControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
        BoothControl2.TabIndex = 791;
        // 
        // tab2Call
        // 
        tab2Call.BackColor = System.Drawing.Color.AliceBlue;
        tab2Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tab2Call.Controls.Add(lblc6);
        tab2Call.Controls.Add(lblc5);
        tab2Call.Controls.Add(lblc4);
        tab2Call.Controls.Add(lblCharges2);
        tab2Call.Controls.Add(lblBooth2Type);
        tab2Call.Controls.Add(lblBooth2Balance);
        tab2Call.Controls.Add(Booth2_Name);
        tab2Call.Controls.Add(Booth2_UnpaidCalls);
        tab2Call.Controls.Add(Booth2_CallHistory);
        tab2Call.Controls.Add(BC2_Starter);
        tab2Call.Controls.Add(BC2_END);
        tab2Call.Controls.Add(BC2_Mid);
        tab2Call.Controls.Add(lblBooth2);
        tab2Call.Controls.Add(lblTimer2);
        tab2Call.Controls.Add(lblBooth2_Heading);
        tab2Call.Controls.Add(IblRate2);
        tab2Call.Controls.Add(lblBlncMsg2);
        tab2Call.Location = new System.Drawing.Point(4, 23);
        tab2Call.Name = "tab2Call";
        tab2Call.Padding = new System.Windows.Forms.Padding(3);
        tab2Call.Size = new System.Drawing.Size(202, 261);
        tab2Call.TabIndex = 0;
        tab2Call.Text = "Calls";
        tab2Call.Enter += new System.EventHandler(this.tab2Call_Enter);
        // 
        // lblc6
        // 
        lblc6.AutoSize = true;
        lblc6.BackColor = System.Drawing.Color.DeepPink;
        lblc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblc6.ForeColor = System.Drawing.Color.AliceBlue;
        lblc6.Location = new System.Drawing.Point(187, 230);
        lblc6.Margin = new System.Windows.Forms.Padding(0);
        lblc6.Name = "lblc6";
        lblc6.Size = new System.Drawing.Size(8, 12);
        lblc6.TabIndex = 819;
        lblc6.Text = "-";
        lblc6.Visible = false;
        // 
        // lblc5
        // 
        lblc5.AutoSize = true;
        lblc5.BackColor = System.Drawing.Color.PaleVioletRed;
        lblc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblc5.ForeColor = System.Drawing.Color.AliceBlue;
        lblc5.Location = new System.Drawing.Point(175, 230);
        lblc5.Margin = new System.Windows.Forms.Padding(0);
        lblc5.Name = "lblc5";
        lblc5.Size = new System.Drawing.Size(8, 12);
        lblc5.TabIndex = 818;
        lblc5.Text = "-";
        lblc5.Visible = false;
        // 
        // lblc4
        // 
        lblc4.AutoSize = true;
        lblc4.BackColor = System.Drawing.Color.LightPink;
        lblc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblc4.ForeColor = System.Drawing.Color.AliceBlue;
        lblc4.Location = new System.Drawing.Point(163, 230);
        lblc4.Margin = new System.Windows.Forms.Padding(0);
        lblc4.Name = "lblc4";
        lblc4.Size = new System.Drawing.Size(8, 12);
        lblc4.TabIndex = 817;
        lblc4.Text = "-";
        lblc4.Visible = false;
        // 
        // lblCharges2
        // 
        lblCharges2.AutoSize = true;
        lblCharges2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblCharges2.ForeColor = System.Drawing.Color.MidnightBlue;
        lblCharges2.Location = new System.Drawing.Point(1, 76);
        lblCharges2.Name = "lblCharges2";
        lblCharges2.Size = new System.Drawing.Size(0, 13);
        lblCharges2.TabIndex = 811;
        // 
        // lblBooth2Type
        // 
        lblBooth2Type.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblBooth2Type.Cursor = System.Windows.Forms.Cursors.Default;
        lblBooth2Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblBooth2Type.ForeColor = System.Drawing.Color.White;
        lblBooth2Type.Location = new System.Drawing.Point(124, 26);
        lblBooth2Type.Name = "lblBooth2Type";
        lblBooth2Type.Size = new System.Drawing.Size(71, 17);
        lblBooth2Type.TabIndex = 733;
        lblBooth2Type.Text = "label3";
        lblBooth2Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblBooth2Balance
        // 
        lblBooth2Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblBooth2Balance.Cursor = System.Windows.Forms.Cursors.Hand;
        lblBooth2Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblBooth2Balance.ForeColor = System.Drawing.Color.White;
        lblBooth2Balance.Location = new System.Drawing.Point(124, 48);
        lblBooth2Balance.Name = "lblBooth2Balance";
        lblBooth2Balance.Size = new System.Drawing.Size(71, 17);
        lblBooth2Balance.TabIndex = 734;
        lblBooth2Balance.Text = "label8";
        lblBooth2Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        lblBooth2Balance.Click += new System.EventHandler(this.lblBooth2Balance_Click);
        // 
        // Booth2_Name
        // 
        Booth2_Name.BackColor = System.Drawing.Color.AliceBlue;
        Booth2_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        Booth2_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((System.Byte)(22)))), ((int)(((System.Byte)(119)))), ((int)(((System.Byte)(236)))));
        Booth2_Name.Location = new System.Drawing.Point(1, 4);
        Booth2_Name.Name = "Booth2_Name";
        Booth2_Name.Size = new System.Drawing.Size(110, 18);
        Booth2_Name.TabIndex = 462;
        // 
        // Booth2_UnpaidCalls
        // 
        Booth2_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
        Booth2_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
        Booth2_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
        Booth2_UnpaidCalls.Name = "Booth2_UnpaidCalls";
        Booth2_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
        Booth2_UnpaidCalls.TabIndex = 521;
        Booth2_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
        // 
        // Booth2_CallHistory
        // 
        Booth2_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
        Booth2_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        Booth2_CallHistory.Location = new System.Drawing.Point(3, 127);
        Booth2_CallHistory.Name = "Booth2_CallHistory";
        Booth2_CallHistory.Size = new System.Drawing.Size(168, 78);
        Booth2_CallHistory.TabIndex = 463;
        // 
        // BC2_Starter
        // 
        BC2_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
        BC2_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Starter.Image")));
        BC2_Starter.Location = new System.Drawing.Point(42, 221);
        BC2_Starter.Name = "BC2_Starter";
        BC2_Starter.Size = new System.Drawing.Size(11, 33);
        BC2_Starter.TabIndex = 464;
        BC2_Starter.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
        BC2_Starter.Click += new System.EventHandler(this.BC2_Mid_Click);
        BC2_Starter.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
        // 
        // BC2_END
        // 
        BC2_END.Cursor = System.Windows.Forms.Cursors.Hand;
        BC2_END.Image = ((System.Drawing.Image)(resources.GetObject("BC2_END.Image")));
        BC2_END.Location = new System.Drawing.Point(144, 221);
        BC2_END.Name = "BC2_END";
        BC2_END.Size = new System.Drawing.Size(11, 33);
        BC2_END.TabIndex = 465;
        BC2_END.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
        BC2_END.Click += new System.EventHandler(this.BC2_Mid_Click);
        BC2_END.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
        // 
        // BC2_Mid
        // 
        BC2_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
        BC2_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        BC2_Mid.ForeColor = System.Drawing.Color.Lavender;
        BC2_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Mid.Image")));
        BC2_Mid.Location = new System.Drawing.Point(48, 221);
        BC2_Mid.Name = "BC2_Mid";
        BC2_Mid.Size = new System.Drawing.Size(99, 33);
        BC2_Mid.TabIndex = 466;
        BC2_Mid.Text = "Clear Booth";
        BC2_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        BC2_Mid.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
        BC2_Mid.Click += new System.EventHandler(this.BC2_Mid_Click);
        BC2_Mid.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
        // 
        // lblBooth2
        // 
        lblBooth2.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblBooth2.Cursor = System.Windows.Forms.Cursors.Default;
        lblBooth2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
        lblBooth2.ForeColor = System.Drawing.Color.White;
        lblBooth2.Location = new System.Drawing.Point(124, 4);
        lblBooth2.Name = "lblBooth2";
        lblBooth2.Size = new System.Drawing.Size(71, 17);
        lblBooth2.TabIndex = 505;
        lblBooth2.Text = "Booth 2";
        lblBooth2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblTimer2
        // 
        lblTimer2.BackColor = System.Drawing.Color.White;
        lblTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblTimer2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lblTimer2.ForeColor = System.Drawing.Color.Black;
        lblTimer2.Location = new System.Drawing.Point(4, 96);
        lblTimer2.Name = "lblTimer2";
        lblTimer2.Size = new System.Drawing.Size(92, 29);
        lblTimer2.TabIndex = 513;
        lblTimer2.Text = "00:00:00";
        lblTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblBooth2_Heading
        // 
        lblBooth2_Heading.AutoSize = true;
        lblBooth2_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
        lblBooth2_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblBooth2_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth2_Heading.Image")));
        lblBooth2_Heading.Location = new System.Drawing.Point(1, 24);
        lblBooth2_Heading.Name = "lblBooth2_Heading";
        lblBooth2_Heading.Size = new System.Drawing.Size(0, 13);
        lblBooth2_Heading.TabIndex = 529;
        lblBooth2_Heading.Click += new System.EventHandler(this.lblBooth2_Heading_Click);
        // 
        // IblRate2
        // 
        IblRate2.BackColor = System.Drawing.Color.White;
        IblRate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        IblRate2.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        IblRate2.ForeColor = System.Drawing.Color.Black;
        IblRate2.Location = new System.Drawing.Point(102, 96);
        IblRate2.Name = "IblRate2";
        IblRate2.Size = new System.Drawing.Size(94, 29);
        IblRate2.TabIndex = 542;
        IblRate2.Text = "0.00";
        IblRate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblBlncMsg2
        // 
        lblBlncMsg2.AutoSize = true;
        lblBlncMsg2.BackColor = System.Drawing.Color.Transparent;
        lblBlncMsg2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblBlncMsg2.ForeColor = System.Drawing.Color.Red;
        lblBlncMsg2.Location = new System.Drawing.Point(13, 205);
        lblBlncMsg2.Name = "lblBlncMsg2";
        lblBlncMsg2.Size = new System.Drawing.Size(47, 13);
        lblBlncMsg2.TabIndex = 775;
        lblBlncMsg2.Text = "label4";
        lblBlncMsg2.Visible = false;
        // 
        // tab2Net
        // 
        tab2Net.BackColor = System.Drawing.Color.Lavender;
        tab2Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tab2Net.Controls.Add(lbli6);
        tab2Net.Controls.Add(lbli5);
        tab2Net.Controls.Add(lbli4);
        tab2Net.Controls.Add(lblSerfingAmount2);
        tab2Net.Controls.Add(lblSerfingTime2);
        tab2Net.Controls.Add(lblTime2);
        tab2Net.Controls.Add(lblAmount2);
        tab2Net.Controls.Add(btnStop2);
        tab2Net.Controls.Add(btnStart2);
        tab2Net.Controls.Add(lblDataTimer2);
        tab2Net.Controls.Add(lblType2);
        tab2Net.Controls.Add(lblBooth2Name);
        tab2Net.Controls.Add(lblUser2);
        tab2Net.Controls.Add(BC2_1_Mid);
        tab2Net.Controls.Add(BC2_1_Starter);
        tab2Net.Controls.Add(BC2_1_END);
        tab2Net.Location = new System.Drawing.Point(4, 23);
        tab2Net.Name = "tab2Net";
        tab2Net.Padding = new System.Windows.Forms.Padding(3);
        tab2Net.Size = new System.Drawing.Size(202, 261);
        tab2Net.TabIndex = 1;
        tab2Net.Text = "Internet";
        tab2Net.Enter += new System.EventHandler(this.tab2Net_Enter);
        // 
        // lbli6
        // 
        lbli6.AutoSize = true;
        lbli6.BackColor = System.Drawing.Color.DeepPink;
        lbli6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lbli6.ForeColor = System.Drawing.Color.Lavender;
        lbli6.Location = new System.Drawing.Point(187, 230);
        lbli6.Margin = new System.Windows.Forms.Padding(0);
        lbli6.Name = "lbli6";
        lbli6.Size = new System.Drawing.Size(8, 12);
        lbli6.TabIndex = 848;
        lbli6.Text = "-";
        lbli6.Visible = false;
        // 
        // lbli5
        // 
        lbli5.AutoSize = true;
        lbli5.BackColor = System.Drawing.Color.PaleVioletRed;
        lbli5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lbli5.ForeColor = System.Drawing.Color.Lavender;
        lbli5.Location = new System.Drawing.Point(175, 230);
        lbli5.Margin = new System.Windows.Forms.Padding(0);
        lbli5.Name = "lbli5";
        lbli5.Size = new System.Drawing.Size(8, 12);
        lbli5.TabIndex = 847;
        lbli5.Text = "-";
        lbli5.Visible = false;
        // 
        // lbli4
        // 
        lbli4.AutoSize = true;
        lbli4.BackColor = System.Drawing.Color.LightPink;
        lbli4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        lbli4.ForeColor = System.Drawing.Color.Lavender;
        lbli4.Location = new System.Drawing.Point(163, 230);
        lbli4.Margin = new System.Windows.Forms.Padding(0);
        lbli4.Name = "lbli4";
        lbli4.Size = new System.Drawing.Size(8, 12);
        lbli4.TabIndex = 846;
        lbli4.Text = "-";
        lbli4.Visible = false;
        // 
        // lblSerfingAmount2
        // 
        lblSerfingAmount2.AutoSize = true;
        lblSerfingAmount2.BackColor = System.Drawing.Color.Transparent;
        lblSerfingAmount2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblSerfingAmount2.ForeColor = System.Drawing.Color.Black;
        lblSerfingAmount2.Location = new System.Drawing.Point(67, 185);
        lblSerfingAmount2.Name = "lblSerfingAmount2";
        lblSerfingAmount2.Size = new System.Drawing.Size(39, 13);
        lblSerfingAmount2.TabIndex = 819;
        lblSerfingAmount2.Text = " 0.00";
        // 
        // lblSerfingTime2
        // 
        lblSerfingTime2.AutoSize = true;
        lblSerfingTime2.BackColor = System.Drawing.Color.Transparent;
        lblSerfingTime2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblSerfingTime2.ForeColor = System.Drawing.Color.Black;
        lblSerfingTime2.Location = new System.Drawing.Point(46, 159);
        lblSerfingTime2.Name = "lblSerfingTime2";
        lblSerfingTime2.Size = new System.Drawing.Size(67, 13);
        lblSerfingTime2.TabIndex = 818;
        lblSerfingTime2.Text = " 00:00:00";
        // 
        // lblTime2
        // 
        lblTime2.AutoSize = true;
        lblTime2.BackColor = System.Drawing.Color.Transparent;
        lblTime2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblTime2.ForeColor = System.Drawing.Color.Black;
        lblTime2.Location = new System.Drawing.Point(6, 159);
        lblTime2.Name = "lblTime2";
        lblTime2.Size = new System.Drawing.Size(47, 13);
        lblTime2.TabIndex = 817;
        lblTime2.Text = "Time: ";
        // 
        // lblAmount2
        // 
        lblAmount2.AutoSize = true;
        lblAmount2.BackColor = System.Drawing.Color.Transparent;
        lblAmount2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblAmount2.ForeColor = System.Drawing.Color.Black;
        lblAmount2.Location = new System.Drawing.Point(6, 185);
        lblAmount2.Name = "lblAmount2";
        lblAmount2.Size = new System.Drawing.Size(68, 13);
        lblAmount2.TabIndex = 816;
        lblAmount2.Text = "Charges: ";
        // 
        // btnStop2
        // 
        btnStop2.Enabled = false;
        btnStop2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        btnStop2.Location = new System.Drawing.Point(103, 110);
        btnStop2.Name = "btnStop2";
        btnStop2.Size = new System.Drawing.Size(61, 23);
        btnStop2.TabIndex = 815;
        btnStop2.Text = "Stop";
        btnStop2.UseVisualStyleBackColor = true;
        btnStop2.Click += new System.EventHandler(this.btnStop2_Click);
        // 
        // btnStart2
        // 
        btnStart2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (System.Byte)(0));
        btnStart2.Location = new System.Drawing.Point(38, 110);
        btnStart2.Name = "btnStart2";
        btnStart2.Size = new System.Drawing.Size(61, 23);
        btnStart2.TabIndex = 814;
        btnStart2.Text = "Start";
        btnStart2.UseVisualStyleBackColor = true;
        btnStart2.Click += new System.EventHandler(this.btnStart2_Click);
        // 
        // lblDataTimer2
        // 
        lblDataTimer2.BackColor = System.Drawing.Color.White;
        lblDataTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        lblDataTimer2.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblDataTimer2.ForeColor = System.Drawing.Color.Black;
        lblDataTimer2.Location = new System.Drawing.Point(35, 66);
        lblDataTimer2.Name = "lblDataTimer2";
        lblDataTimer2.Size = new System.Drawing.Size(132, 39);
        lblDataTimer2.TabIndex = 813;
        lblDataTimer2.Text = "00:00:00";
        lblDataTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblType2
        // 
        lblType2.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblType2.Cursor = System.Windows.Forms.Cursors.Default;
        lblType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblType2.ForeColor = System.Drawing.Color.White;
        lblType2.Location = new System.Drawing.Point(124, 26);
        lblType2.Name = "lblType2";
        lblType2.Size = new System.Drawing.Size(71, 17);
        lblType2.TabIndex = 812;
        lblType2.Text = "Postpaid";
        lblType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblBooth2Name
        // 
        lblBooth2Name.BackColor = System.Drawing.Color.DarkSlateBlue;
        lblBooth2Name.Cursor = System.Windows.Forms.Cursors.Default;
        lblBooth2Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        lblBooth2Name.ForeColor = System.Drawing.Color.White;
        lblBooth2Name.Location = new System.Drawing.Point(124, 4);
        lblBooth2Name.Name = "lblBooth2Name";
        lblBooth2Name.Size = new System.Drawing.Size(71, 17);
        lblBooth2Name.TabIndex = 811;
        lblBooth2Name.Text = "Booth 2";
        lblBooth2Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lblUser2
        // 
        lblUser2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
        lblUser2.ForeColor = System.Drawing.Color.Black;
        lblUser2.Location = new System.Drawing.Point(1, 4);
        lblUser2.Name = "lblUser2";
        lblUser2.Size = new System.Drawing.Size(110, 18);
        lblUser2.TabIndex = 809;
        // 
        // BC2_1_Mid
        // 
        BC2_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
        BC2_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        BC2_1_Mid.ForeColor = System.Drawing.Color.Lavender;
        BC2_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_Mid.Image")));
        BC2_1_Mid.Location = new System.Drawing.Point(48, 221);
        BC2_1_Mid.Name = "BC2_1_Mid";
        BC2_1_Mid.Size = new System.Drawing.Size(99, 33);
        BC2_1_Mid.TabIndex = 822;
        BC2_1_Mid.Text = "Clear Booth";
        BC2_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        BC2_1_Mid.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
        BC2_1_Mid.Click += new System.EventHandler(this.BC2_Mid_Click);
        BC2_1_Mid.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
        // 
        // BC2_1_Starter
        // 
        BC2_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
        BC2_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_Starter.Image")));
        BC2_1_Starter.Location = new System.Drawing.Point(42, 221);
        BC2_1_Starter.Name = "BC2_1_Starter";
        BC2_1_Starter.Size = new System.Drawing.Size(11, 33);
        BC2_1_Starter.TabIndex = 820;
        BC2_1_Starter.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
        BC2_1_Starter.Click += new System.EventHandler(this.BC2_Mid_Click);
        BC2_1_Starter.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
        // 
        // BC2_1_END
        // 
        BC2_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
        BC2_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_END.Image")));
        BC2_1_END.Location = new System.Drawing.Point(144, 221);
        BC2_1_END.Name = "BC2_1_END";
        BC2_1_END.Size = new System.Drawing.Size(11, 33);
        BC2_1_END.TabIndex = 821;
        BC2_1_END.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
        BC2_1_END.Click += new System.EventHandler(this.BC2_Mid_Click);
        BC2_1_END.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
        // 
        // tabPageO2
        // 
        tabPageO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        tabPageO2.Controls.Add(button2);
        tabPageO2.Controls.Add(lblo6);
        tabPageO2.Controls.Add(lblo5);
        tabPageO2.Controls.Add(lblo4);
        tabPageO2.Controls.Add(lblsum2);
        tabPageO2.Controls.Add(labelUO2);
        tabPageO2.Controls.Add(lblBooth2O);
        tabPageO2.Controls.Add(lblOUser2);
        tabPageO2.Controls.Add(BC2_StarterO);
        tabPageO2.Controls.Add(BC2_ENDO);
        tabPageO2.Controls.Add(BC2_MidO);
        tabPageO2.Location = new System.Drawing.Point(4, 23);
        tabPageO2.Name = "tabPageO2";
        tabPageO2.Size = new System.Drawing.Size(202, 261);
        tabPageO2.TabIndex = 3;
        tabPageO2.Text = "Others";
        tabPageO2.UseVisualStyleBackColor = true;
        tabPageO2.Enter += new System.EventHandler(this.tabPage1_Enter);
        // 
        // button2
        // 
        button2.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
        button2.Location = new System.Drawing.Point(47, 111);
        button2.Name = "button2";
        }
    }
}
