/*
 * Sets layout, images and event wiring for booth 1 and 2 tab pages and the hidden unpaid-calls
 * grid.
 */
using System;


using System.ComponentModel;


using System.Drawing;


using System.Windows.Forms;



namespace SynoLor
{
    public partial class AVB24
    {
        /// <summary>
        /// Each booth's Starter, Mid and END images share one click and hover handler set, so they
        /// act as one button.
        /// </summary>
        private void InitializeComponentPart7()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB24));

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();

            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();

            this.lblCharges2.Location = new System.Drawing.Point(1, 82);

            this.lblCharges2.Name = "lblCharges2";

            this.lblCharges2.Size = new System.Drawing.Size(0, 13);

            this.lblCharges2.TabIndex = 813;

            this.lblBooth2Balance.BackColor = System.Drawing.Color.DarkSlateBlue;

            this.lblBooth2Balance.Cursor = System.Windows.Forms.Cursors.Hand;

            this.lblBooth2Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblBooth2Balance.ForeColor = System.Drawing.Color.White;

            this.lblBooth2Balance.Location = new System.Drawing.Point(82, 46);

            this.lblBooth2Balance.Name = "lblBooth2Balance";

            this.lblBooth2Balance.Size = new System.Drawing.Size(66, 17);

            this.lblBooth2Balance.TabIndex = 742;

            this.lblBooth2Balance.Text = "label8";

            this.lblBooth2Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lblBooth2Balance.Click += new System.EventHandler(this.lblBooth2Balance_Click);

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

            // Booth2_UnpaidCalls

            // 

            this.Booth2_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.Booth2_UnpaidCalls.Location = new System.Drawing.Point(3, 45);

            this.Booth2_UnpaidCalls.Name = "Booth2_UnpaidCalls";

            this.Booth2_UnpaidCalls.Size = new System.Drawing.Size(146, 38);

            this.Booth2_UnpaidCalls.TabIndex = 521;

            this.Booth2_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // 

            // BC2_END

            // 

            this.BC2_END.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC2_END.Image = ((System.Drawing.Image)(resources.GetObject("BC2_END.Image")));

            this.BC2_END.Location = new System.Drawing.Point(110, 212);

            this.BC2_END.Name = "BC2_END";

            this.BC2_END.Size = new System.Drawing.Size(10, 31);

            this.BC2_END.TabIndex = 465;

            this.BC2_END.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);

            this.BC2_END.Click += new System.EventHandler(this.BC2_Mid_Click);

            this.BC2_END.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);

            // 

            // Booth2_CallHistory

            // 

            this.Booth2_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.Booth2_CallHistory.Location = new System.Drawing.Point(4, 136);

            this.Booth2_CallHistory.Name = "Booth2_CallHistory";

            this.Booth2_CallHistory.Size = new System.Drawing.Size(147, 66);

            this.Booth2_CallHistory.TabIndex = 463;

            // 

            // BC2_Starter

            // 

            this.BC2_Starter.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC2_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Starter.Image")));

            this.BC2_Starter.Location = new System.Drawing.Point(28, 212);

            this.BC2_Starter.Name = "BC2_Starter";

            this.BC2_Starter.Size = new System.Drawing.Size(11, 31);

            this.BC2_Starter.TabIndex = 464;

            this.BC2_Starter.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);

            this.BC2_Starter.Click += new System.EventHandler(this.BC2_Mid_Click);

            this.BC2_Starter.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);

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

            // lblTimer2

            // 

            this.lblTimer2.BackColor = System.Drawing.Color.White;

            this.lblTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.lblTimer2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblTimer2.ForeColor = System.Drawing.Color.Black;

            this.lblTimer2.Location = new System.Drawing.Point(5, 104);

            this.lblTimer2.Name = "lblTimer2";

            this.lblTimer2.Size = new System.Drawing.Size(67, 29);

            this.lblTimer2.TabIndex = 513;

            this.lblTimer2.Text = "00:00:00";

            this.lblTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblBooth2_Heading

            // 

            this.lblBooth2_Heading.AutoSize = true;

            this.lblBooth2_Heading.Cursor = System.Windows.Forms.Cursors.Hand;

            this.lblBooth2_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);

            this.lblBooth2_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth2_Heading.Image")));

            this.lblBooth2_Heading.Location = new System.Drawing.Point(1, 27);

            this.lblBooth2_Heading.Name = "lblBooth2_Heading";

            this.lblBooth2_Heading.Size = new System.Drawing.Size(0, 12);

            this.lblBooth2_Heading.TabIndex = 529;

            this.lblBooth2_Heading.Click += new System.EventHandler(this.lblBooth2_Heading_Click);

            // 

            // IblRate2

            // 

            this.IblRate2.BackColor = System.Drawing.Color.White;

            this.IblRate2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.IblRate2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.IblRate2.ForeColor = System.Drawing.Color.Black;

            this.IblRate2.Location = new System.Drawing.Point(79, 104);

            this.IblRate2.Name = "IblRate2";

            this.IblRate2.Size = new System.Drawing.Size(67, 29);

            this.IblRate2.TabIndex = 542;

            this.IblRate2.Text = "0.00";

            this.IblRate2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblBlncMsg2

            // 

            this.lblBlncMsg2.AutoSize = true;

            this.lblBlncMsg2.BackColor = System.Drawing.Color.Transparent;

            this.lblBlncMsg2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblBlncMsg2.ForeColor = System.Drawing.Color.Red;

            this.lblBlncMsg2.Location = new System.Drawing.Point(6, 194);

            this.lblBlncMsg2.Name = "lblBlncMsg2";

            this.lblBlncMsg2.Size = new System.Drawing.Size(47, 13);

            this.lblBlncMsg2.TabIndex = 764;

            this.lblBlncMsg2.Text = "label4";

            this.lblBlncMsg2.Visible = false;

            // 

            // tab2Net

            // 

            this.tab2Net.BackColor = System.Drawing.Color.Lavender;

            this.tab2Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.tab2Net.Controls.Add(this.BC2_1_Mid);

            this.tab2Net.Controls.Add(this.lbli6);

            this.tab2Net.Controls.Add(this.lbli5);

            this.tab2Net.Controls.Add(this.lbli4);

            this.tab2Net.Controls.Add(this.lblSerfingAmount2);

            this.tab2Net.Controls.Add(this.lblSerfingTime2);

            this.tab2Net.Controls.Add(this.labelT2);

            this.tab2Net.Controls.Add(this.labelC2);

            this.tab2Net.Controls.Add(this.btnStop2);

            this.tab2Net.Controls.Add(this.btnStart2);

            this.tab2Net.Controls.Add(this.lblDataTimer2);

            this.tab2Net.Controls.Add(this.lblType2);

            this.tab2Net.Controls.Add(this.lblBooth2Name);

            this.tab2Net.Controls.Add(this.lblUser2);

            this.tab2Net.Controls.Add(this.BC2_1_END);

            this.tab2Net.Controls.Add(this.BC2_1_Starter);

            this.tab2Net.Location = new System.Drawing.Point(4, 23);

            this.tab2Net.Name = "tab2Net";

            this.tab2Net.Padding = new System.Windows.Forms.Padding(3);

            this.tab2Net.Size = new System.Drawing.Size(154, 251);

            this.tab2Net.TabIndex = 1;

            this.tab2Net.Text = "Internet";

            this.tab2Net.Enter += new System.EventHandler(this.tab2Net_Enter);

            // 

            // BC2_1_Mid

            // 

            this.BC2_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC2_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.BC2_1_Mid.ForeColor = System.Drawing.Color.Lavender;

            this.BC2_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_Mid.Image")));

            this.BC2_1_Mid.Location = new System.Drawing.Point(34, 212);

            this.BC2_1_Mid.Name = "BC2_1_Mid";

            this.BC2_1_Mid.Size = new System.Drawing.Size(83, 31);

            this.BC2_1_Mid.TabIndex = 842;

            this.BC2_1_Mid.Text = "Clear Booth";

            this.BC2_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.BC2_1_Mid.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);

            this.BC2_1_Mid.Click += new System.EventHandler(this.BC2_Mid_Click);

            this.BC2_1_Mid.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);

            // 

            // lbli6

            // 

            this.lbli6.AutoSize = true;

            this.lbli6.BackColor = System.Drawing.Color.DeepPink;

            this.lbli6.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lbli6.ForeColor = System.Drawing.Color.Lavender;

            this.lbli6.Location = new System.Drawing.Point(142, 222);

            this.lbli6.Margin = new System.Windows.Forms.Padding(0);

            this.lbli6.Name = "lbli6";

            this.lbli6.Size = new System.Drawing.Size(6, 7);

            this.lbli6.TabIndex = 848;

            this.lbli6.Text = "-";

            this.lbli6.Visible = false;

            // 

            // lbli5

            // 

            this.lbli5.AutoSize = true;

            this.lbli5.BackColor = System.Drawing.Color.PaleVioletRed;

            this.lbli5.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lbli5.ForeColor = System.Drawing.Color.Lavender;

            this.lbli5.Location = new System.Drawing.Point(133, 222);

            this.lbli5.Margin = new System.Windows.Forms.Padding(0);

            this.lbli5.Name = "lbli5";

            this.lbli5.Size = new System.Drawing.Size(6, 7);

            this.lbli5.TabIndex = 847;

            this.lbli5.Text = "-";

            this.lbli5.Visible = false;

            // 

            // lbli4

            // 

            this.lbli4.AutoSize = true;

            this.lbli4.BackColor = System.Drawing.Color.LightPink;

            this.lbli4.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lbli4.ForeColor = System.Drawing.Color.Lavender;

            this.lbli4.Location = new System.Drawing.Point(124, 222);

            this.lbli4.Margin = new System.Windows.Forms.Padding(0);

            this.lbli4.Name = "lbli4";

            this.lbli4.Size = new System.Drawing.Size(6, 7);

            this.lbli4.TabIndex = 846;

            this.lbli4.Text = "-";

            this.lbli4.Visible = false;

            // 

            // lblSerfingAmount2

            // 

            this.lblSerfingAmount2.AutoSize = true;

            this.lblSerfingAmount2.BackColor = System.Drawing.Color.Transparent;

            this.lblSerfingAmount2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblSerfingAmount2.ForeColor = System.Drawing.Color.Black;

            this.lblSerfingAmount2.Location = new System.Drawing.Point(67, 188);

            this.lblSerfingAmount2.Name = "lblSerfingAmount2";

            this.lblSerfingAmount2.Size = new System.Drawing.Size(39, 13);

            this.lblSerfingAmount2.TabIndex = 839;

            this.lblSerfingAmount2.Text = " 0.00";

            // 

            // lblSerfingTime2

            // 

            this.lblSerfingTime2.AutoSize = true;

            this.lblSerfingTime2.BackColor = System.Drawing.Color.Transparent;

            this.lblSerfingTime2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblSerfingTime2.ForeColor = System.Drawing.Color.Black;

            this.lblSerfingTime2.Location = new System.Drawing.Point(46, 164);

            this.lblSerfingTime2.Name = "lblSerfingTime2";

            this.lblSerfingTime2.Size = new System.Drawing.Size(67, 13);

            this.lblSerfingTime2.TabIndex = 838;

            this.lblSerfingTime2.Text = " 00:00:00";

            // 

            // labelT2

            // 

            this.labelT2.AutoSize = true;

            this.labelT2.BackColor = System.Drawing.Color.Transparent;

            this.labelT2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelT2.ForeColor = System.Drawing.Color.Black;

            this.labelT2.Location = new System.Drawing.Point(6, 164);

            this.labelT2.Name = "labelT2";

            this.labelT2.Size = new System.Drawing.Size(47, 13);

            this.labelT2.TabIndex = 837;

            this.labelT2.Text = "Time: ";

            // 

            // labelC2

            // 

            this.labelC2.AutoSize = true;

            this.labelC2.BackColor = System.Drawing.Color.Transparent;

            this.labelC2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelC2.ForeColor = System.Drawing.Color.Black;

            this.labelC2.Location = new System.Drawing.Point(6, 188);

            this.labelC2.Name = "labelC2";

            this.labelC2.Size = new System.Drawing.Size(68, 13);

            this.labelC2.TabIndex = 836;

            this.labelC2.Text = "Charges: ";

            // 

            // btnStop2

            // 

            this.btnStop2.Enabled = false;

            this.btnStop2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.btnStop2.Location = new System.Drawing.Point(79, 111);

            this.btnStop2.Name = "btnStop2";

            this.btnStop2.Size = new System.Drawing.Size(52, 23);

            this.btnStop2.TabIndex = 835;

            this.btnStop2.Text = "Stop";

            this.btnStop2.UseVisualStyleBackColor = true;

            this.btnStop2.Click += new System.EventHandler(this.btnStop2_Click);

            // 

            // btnStart2

            // 

            this.btnStart2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.btnStart2.Location = new System.Drawing.Point(23, 111);

            this.btnStart2.Name = "btnStart2";

            this.btnStart2.Size = new System.Drawing.Size(53, 23);

            this.btnStart2.TabIndex = 834;

            this.btnStart2.Text = "Start";

            this.btnStart2.UseVisualStyleBackColor = true;

            this.btnStart2.Click += new System.EventHandler(this.btnStart2_Click);

            // 

            // lblDataTimer2

            // 

            this.lblDataTimer2.BackColor = System.Drawing.Color.White;

            this.lblDataTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.lblDataTimer2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblDataTimer2.ForeColor = System.Drawing.Color.Black;

            this.lblDataTimer2.Location = new System.Drawing.Point(30, 72);

            this.lblDataTimer2.Name = "lblDataTimer2";

            this.lblDataTimer2.Size = new System.Drawing.Size(93, 31);

            this.lblDataTimer2.TabIndex = 833;

            this.lblDataTimer2.Text = "00:00:00";

            this.lblDataTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblType2

            // 

            this.lblType2.BackColor = System.Drawing.Color.DarkSlateBlue;

            this.lblType2.Cursor = System.Windows.Forms.Cursors.Default;

            this.lblType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblType2.ForeColor = System.Drawing.Color.White;

            this.lblType2.Location = new System.Drawing.Point(82, 25);

            this.lblType2.Name = "lblType2";

            this.lblType2.Size = new System.Drawing.Size(66, 17);

            this.lblType2.TabIndex = 832;

            this.lblType2.Text = "Postpaid";

            this.lblType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblBooth2Name

            // 

            this.lblBooth2Name.BackColor = System.Drawing.Color.DarkSlateBlue;

            this.lblBooth2Name.Cursor = System.Windows.Forms.Cursors.Default;

            this.lblBooth2Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblBooth2Name.ForeColor = System.Drawing.Color.White;

            this.lblBooth2Name.Location = new System.Drawing.Point(82, 4);

            this.lblBooth2Name.Name = "lblBooth2Name";

            this.lblBooth2Name.Size = new System.Drawing.Size(66, 17);

            this.lblBooth2Name.TabIndex = 831;

            this.lblBooth2Name.Text = "Booth 2";

            this.lblBooth2Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblUser2

            // 

            this.lblUser2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblUser2.ForeColor = System.Drawing.Color.Black;

            this.lblUser2.Location = new System.Drawing.Point(1, 3);

            this.lblUser2.Name = "lblUser2";

            this.lblUser2.Size = new System.Drawing.Size(79, 18);

            this.lblUser2.TabIndex = 830;

            // 

            // BC2_1_END

            // 

            this.BC2_1_END.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC2_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_END.Image")));

            this.BC2_1_END.Location = new System.Drawing.Point(110, 212);

            this.BC2_1_END.Name = "BC2_1_END";

            this.BC2_1_END.Size = new System.Drawing.Size(10, 31);

            this.BC2_1_END.TabIndex = 841;

            this.BC2_1_END.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);

            this.BC2_1_END.Click += new System.EventHandler(this.BC2_Mid_Click);

            this.BC2_1_END.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);

            // 

            // BC2_1_Starter

            // 

            this.BC2_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC2_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_Starter.Image")));

            this.BC2_1_Starter.Location = new System.Drawing.Point(28, 212);

            this.BC2_1_Starter.Name = "BC2_1_Starter";

            this.BC2_1_Starter.Size = new System.Drawing.Size(11, 31);

            this.BC2_1_Starter.TabIndex = 840;

            this.BC2_1_Starter.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);

            this.BC2_1_Starter.Click += new System.EventHandler(this.BC2_Mid_Click);

            this.BC2_1_Starter.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);

            // 

            // tabPageO2

            // 

            this.tabPageO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.tabPageO2.Controls.Add(this.BC2_MidO);

            this.tabPageO2.Controls.Add(this.btnOrder2);

            this.tabPageO2.Controls.Add(this.lblo6);

            this.tabPageO2.Controls.Add(this.lblo5);

            this.tabPageO2.Controls.Add(this.lblo4);

            this.tabPageO2.Controls.Add(this.lblsum2);

            this.tabPageO2.Controls.Add(this.labelUO2);

            this.tabPageO2.Controls.Add(this.lblBooth2O);

            this.tabPageO2.Controls.Add(this.lblOUser2);

            this.tabPageO2.Controls.Add(this.BC2_StarterO);

            this.tabPageO2.Controls.Add(this.BC2_ENDO);

            this.tabPageO2.Location = new System.Drawing.Point(4, 23);

            this.tabPageO2.Name = "tabPageO2";

            this.tabPageO2.Size = new System.Drawing.Size(154, 251);

            this.tabPageO2.TabIndex = 5;

            this.tabPageO2.Text = "Others";

            this.tabPageO2.UseVisualStyleBackColor = true;

            this.tabPageO2.Enter += new System.EventHandler(this.tabPage1_Enter);

            // 

            // BC2_MidO

            // 

            this.BC2_MidO.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC2_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.BC2_MidO.ForeColor = System.Drawing.Color.Lavender;

            this.BC2_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_MidO.Image")));

            this.BC2_MidO.Location = new System.Drawing.Point(34, 212);

            this.BC2_MidO.Name = "BC2_MidO";

            this.BC2_MidO.Size = new System.Drawing.Size(83, 31);

            this.BC2_MidO.TabIndex = 853;

            this.BC2_MidO.Text = "Clear Booth";

            this.BC2_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.BC2_MidO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);

            this.BC2_MidO.Click += new System.EventHandler(this.BC2_Mid_Click);

            this.BC2_MidO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);

            // 

            // btnOrder2

            // 

            this.btnOrder2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.btnOrder2.Location = new System.Drawing.Point(31, 120);

            this.btnOrder2.Name = "btnOrder2";

            this.btnOrder2.Size = new System.Drawing.Size(93, 35);

            this.btnOrder2.TabIndex = 860;

            this.btnOrder2.Text = "Manage Order";

            this.btnOrder2.UseVisualStyleBackColor = true;

            this.btnOrder2.Click += new System.EventHandler(this.btnOrder2_Click);

            // 

            // lblo6

            // 

            this.lblo6.AutoSize = true;

            this.lblo6.BackColor = System.Drawing.Color.DeepPink;

            this.lblo6.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblo6.ForeColor = System.Drawing.Color.GhostWhite;

            this.lblo6.Location = new System.Drawing.Point(142, 222);

            this.lblo6.Margin = new System.Windows.Forms.Padding(0);

            this.lblo6.Name = "lblo6";

            this.lblo6.Size = new System.Drawing.Size(6, 7);

            this.lblo6.TabIndex = 856;

            this.lblo6.Text = "-";

            this.lblo6.Visible = false;

            // 

            // lblo5

            // 

            this.lblo5.AutoSize = true;

            this.lblo5.BackColor = System.Drawing.Color.PaleVioletRed;

            this.lblo5.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblo5.ForeColor = System.Drawing.Color.GhostWhite;

            this.lblo5.Location = new System.Drawing.Point(133, 222);

            this.lblo5.Margin = new System.Windows.Forms.Padding(0);

            this.lblo5.Name = "lblo5";

            this.lblo5.Size = new System.Drawing.Size(6, 7);

            this.lblo5.TabIndex = 855;

            this.lblo5.Text = "-";

            this.lblo5.Visible = false;

            // 

            // lblo4

            // 

            this.lblo4.AutoSize = true;

            this.lblo4.BackColor = System.Drawing.Color.LightPink;

            this.lblo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblo4.ForeColor = System.Drawing.Color.GhostWhite;

            this.lblo4.Location = new System.Drawing.Point(124, 222);

            this.lblo4.Margin = new System.Windows.Forms.Padding(0);

            this.lblo4.Name = "lblo4";

            this.lblo4.Size = new System.Drawing.Size(6, 7);

            this.lblo4.TabIndex = 854;

            this.lblo4.Text = "-";

            this.lblo4.Visible = false;

            // 

            // lblsum2

            // 

            this.lblsum2.AutoSize = true;

            this.lblsum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblsum2.Location = new System.Drawing.Point(96, 82);

            this.lblsum2.Name = "lblsum2";

            this.lblsum2.Size = new System.Drawing.Size(32, 13);

            this.lblsum2.TabIndex = 850;

            this.lblsum2.Text = "0.00";

            // 

            // labelUO2

            // 

            this.labelUO2.AutoSize = true;

            this.labelUO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelUO2.Location = new System.Drawing.Point(6, 82);

            this.labelUO2.Name = "labelUO2";

            this.labelUO2.Size = new System.Drawing.Size(92, 13);

            this.labelUO2.TabIndex = 849;

            this.labelUO2.Text = "Unpaid Orders:";

            // 

            // lblBooth2O

            // 

            this.lblBooth2O.BackColor = System.Drawing.Color.DarkSlateBlue;

            this.lblBooth2O.Cursor = System.Windows.Forms.Cursors.Default;

            this.lblBooth2O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblBooth2O.ForeColor = System.Drawing.Color.White;

            this.lblBooth2O.Location = new System.Drawing.Point(82, 4);

            this.lblBooth2O.Name = "lblBooth2O";

            this.lblBooth2O.Size = new System.Drawing.Size(66, 17);

            this.lblBooth2O.TabIndex = 846;

            this.lblBooth2O.Text = "Booth 2";

            this.lblBooth2O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblOUser2

            // 

            this.lblOUser2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblOUser2.ForeColor = System.Drawing.Color.Black;

            this.lblOUser2.Location = new System.Drawing.Point(2, 4);

            this.lblOUser2.Name = "lblOUser2";

            this.lblOUser2.Size = new System.Drawing.Size(79, 18);

            this.lblOUser2.TabIndex = 845;

            // 

            // BC2_StarterO

            // 

            this.BC2_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC2_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_StarterO.Image")));

            this.BC2_StarterO.Location = new System.Drawing.Point(28, 212);

            this.BC2_StarterO.Name = "BC2_StarterO";

            this.BC2_StarterO.Size = new System.Drawing.Size(11, 31);

            this.BC2_StarterO.TabIndex = 851;

            this.BC2_StarterO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);

            this.BC2_StarterO.Click += new System.EventHandler(this.BC2_Mid_Click);

            this.BC2_StarterO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);

            // 

            // BC2_ENDO

            // 

            this.BC2_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC2_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_ENDO.Image")));

            this.BC2_ENDO.Location = new System.Drawing.Point(110, 212);

            this.BC2_ENDO.Name = "BC2_ENDO";

            this.BC2_ENDO.Size = new System.Drawing.Size(10, 31);

            this.BC2_ENDO.TabIndex = 852;

            this.BC2_ENDO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);

            this.BC2_ENDO.Click += new System.EventHandler(this.BC2_Mid_Click);

            this.BC2_ENDO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);

            // 

            // PanelUnpaidCalls

            // 

            this.PanelUnpaidCalls.AutoSize = true;

            this.PanelUnpaidCalls.Controls.Add(this.lblGridHeading);

            this.PanelUnpaidCalls.Controls.Add(this.CallsView);

            this.PanelUnpaidCalls.Controls.Add(this.btnClose);

            this.PanelUnpaidCalls.Location = new System.Drawing.Point(185, 355);

            this.PanelUnpaidCalls.Name = "PanelUnpaidCalls";

            this.PanelUnpaidCalls.Size = new System.Drawing.Size(567, 194);

            this.PanelUnpaidCalls.TabIndex = 810;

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

            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;

            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;

            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;

            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            this.CallsView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;

            this.CallsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;

            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;

            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;

            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;

            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;

            this.CallsView.DefaultCellStyle = dataGridViewCellStyle5;

            this.CallsView.Location = new System.Drawing.Point(10, 33);

            this.CallsView.Name = "CallsView";

            this.CallsView.ReadOnly = true;

            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;

            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;

            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;

            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;

            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;

            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;

            this.CallsView.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;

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

            // BoothControl1

            // 

            this.BoothControl1.Controls.Add(this.tab1Call);

            this.BoothControl1.Controls.Add(this.tab1Net);

            this.BoothControl1.Controls.Add(this.tabothers1);

            this.BoothControl1.ItemSize = new System.Drawing.Size(45, 19);

            this.BoothControl1.Location = new System.Drawing.Point(8, 7);

            this.BoothControl1.Name = "BoothControl1";

            this.BoothControl1.SelectedIndex = 0;

            this.BoothControl1.Size = new System.Drawing.Size(162, 278);

            this.BoothControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;

            this.BoothControl1.TabIndex = 797;

            // 

            // tab1Call

            // 

            this.tab1Call.BackColor = System.Drawing.Color.AliceBlue;

            this.tab1Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.tab1Call.Controls.Add(this.BC1_Mid);

            this.tab1Call.Controls.Add(this.lblc3);

            this.tab1Call.Controls.Add(this.lblc2);

            this.tab1Call.Controls.Add(this.lblc1);

            this.tab1Call.Controls.Add(this.lblBooth1Type);

            this.tab1Call.Controls.Add(this.lblCharges1);

            this.tab1Call.Controls.Add(this.lblBooth1Balance);

            this.tab1Call.Controls.Add(this.Booth1_Name);

            this.tab1Call.Controls.Add(this.lblBlncMsg1);

            this.tab1Call.Controls.Add(this.Booth1_UnpaidCalls);

            this.tab1Call.Controls.Add(this.lblBooth1);

            this.tab1Call.Controls.Add(this.BC1_END);

            this.tab1Call.Controls.Add(this.BC1_Starter);

            this.tab1Call.Controls.Add(this.lblTimer1);

            this.tab1Call.Controls.Add(this.lblBooth1_Heading);

            this.tab1Call.Controls.Add(this.Booth1_CallHistory);

            this.tab1Call.Controls.Add(this.lblposition);

            this.tab1Call.Controls.Add(this.IblRate1);

            this.tab1Call.Location = new System.Drawing.Point(4, 23);

            this.tab1Call.Name = "tab1Call";

            this.tab1Call.Padding = new System.Windows.Forms.Padding(3);

            this.tab1Call.Size = new System.Drawing.Size(154, 251);

            this.tab1Call.TabIndex = 0;

            this.tab1Call.Text = "Calls";

            this.tab1Call.Enter += new System.EventHandler(this.tab1Call_Enter);

            // 

            // BC1_Mid

            // 

            this.BC1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.BC1_Mid.ForeColor = System.Drawing.Color.Lavender;

            this.BC1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC1_Mid.Image")));

            this.BC1_Mid.Location = new System.Drawing.Point(34, 212);

            this.BC1_Mid.Name = "BC1_Mid";

            this.BC1_Mid.Size = new System.Drawing.Size(83, 31);

            this.BC1_Mid.TabIndex = 460;

            this.BC1_Mid.Text = "Clear Booth";

            this.BC1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.BC1_Mid.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);

            this.BC1_Mid.Click += new System.EventHandler(this.BC1_Mid_Click);

            this.BC1_Mid.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);

            // 

            // lblc3

            // 

            this.lblc3.AutoSize = true;

            this.lblc3.BackColor = System.Drawing.Color.DeepPink;

            this.lblc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblc3.ForeColor = System.Drawing.Color.AliceBlue;

            this.lblc3.Location = new System.Drawing.Point(142, 222);

            this.lblc3.Margin = new System.Windows.Forms.Padding(0);

            this.lblc3.Name = "lblc3";

            this.lblc3.Size = new System.Drawing.Size(6, 7);

            this.lblc3.TabIndex = 812;

            this.lblc3.Text = "-";

            this.lblc3.Visible = false;

            // 

            // lblc2

            // 

            this.lblc2.AutoSize = true;

            this.lblc2.BackColor = System.Drawing.Color.PaleVioletRed;

            this.lblc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblc2.ForeColor = System.Drawing.Color.AliceBlue;

            this.lblc2.Location = new System.Drawing.Point(133, 222);

            this.lblc2.Margin = new System.Windows.Forms.Padding(0);

            this.lblc2.Name = "lblc2";

            this.lblc2.Size = new System.Drawing.Size(6, 7);

            this.lblc2.TabIndex = 811;

            this.lblc2.Text = "-";

            this.lblc2.Visible = false;

            // 

            // lblc1

            // 

            this.lblc1.AutoSize = true;

            this.lblc1.BackColor = System.Drawing.Color.LightPink;

            this.lblc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblc1.ForeColor = System.Drawing.Color.AliceBlue;

            this.lblc1.Location = new System.Drawing.Point(124, 222);

            this.lblc1.Margin = new System.Windows.Forms.Padding(0);

            this.lblc1.Name = "lblc1";

            this.lblc1.Size = new System.Drawing.Size(6, 7);

            this.lblc1.TabIndex = 810;

            this.lblc1.Text = "-";

            this.lblc1.Visible = false;

            // 

            // lblBooth1Type

            // 

            this.lblBooth1Type.BackColor = System.Drawing.Color.DarkSlateBlue;

            this.lblBooth1Type.Cursor = System.Windows.Forms.Cursors.Default;

            this.lblBooth1Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblBooth1Type.ForeColor = System.Drawing.Color.White;

            this.lblBooth1Type.Location = new System.Drawing.Point(82, 25);

            this.lblBooth1Type.Name = "lblBooth1Type";

            this.lblBooth1Type.Size = new System.Drawing.Size(66, 17);

            this.lblBooth1Type.TabIndex = 739;

            this.lblBooth1Type.Text = "label3";

            this.lblBooth1Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblCharges1

            // 

            this.lblCharges1.AutoSize = true;

            this.lblCharges1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblCharges1.ForeColor = System.Drawing.Color.MidnightBlue;

            this.lblCharges1.Location = new System.Drawing.Point(1, 82);

            this.lblCharges1.Name = "lblCharges1";

            this.lblCharges1.Size = new System.Drawing.Size(0, 13);

            this.lblCharges1.TabIndex = 808;

            // 

            // lblBooth1Balance

            // 

            this.lblBooth1Balance.BackColor = System.Drawing.Color.DarkSlateBlue;

            this.lblBooth1Balance.Cursor = System.Windows.Forms.Cursors.Hand;

            this.lblBooth1Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblBooth1Balance.ForeColor = System.Drawing.Color.White;

            this.lblBooth1Balance.Location = new System.Drawing.Point(82, 46);

            this.lblBooth1Balance.Name = "lblBooth1Balance";

            this.lblBooth1Balance.Size = new System.Drawing.Size(66, 17);

            this.lblBooth1Balance.TabIndex = 740;

            this.lblBooth1Balance.Text = "label8";

            this.lblBooth1Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lblBooth1Balance.Click += new System.EventHandler(this.lblBooth1Balance_Click);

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

            // lblBlncMsg1

            // 

            this.lblBlncMsg1.AutoSize = true;

            this.lblBlncMsg1.BackColor = System.Drawing.Color.Transparent;

            this.lblBlncMsg1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblBlncMsg1.ForeColor = System.Drawing.Color.Red;

            this.lblBlncMsg1.Location = new System.Drawing.Point(8, 194);

            this.lblBlncMsg1.Name = "lblBlncMsg1";

            this.lblBlncMsg1.Size = new System.Drawing.Size(47, 13);

            this.lblBlncMsg1.TabIndex = 763;

            this.lblBlncMsg1.Text = "label4";

            this.lblBlncMsg1.Visible = false;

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

            // BC1_END

            // 

            this.BC1_END.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC1_END.Image")));

            this.BC1_END.Location = new System.Drawing.Point(110, 212);

            this.BC1_END.Name = "BC1_END";

            this.BC1_END.Size = new System.Drawing.Size(10, 31);

            this.BC1_END.TabIndex = 459;

            this.BC1_END.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);

            this.BC1_END.Click += new System.EventHandler(this.BC1_Mid_Click);

            this.BC1_END.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);

            // 

            // BC1_Starter

            // 

            this.BC1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC1_Starter.Image")));

            this.BC1_Starter.Location = new System.Drawing.Point(28, 212);

            this.BC1_Starter.Name = "BC1_Starter";

            this.BC1_Starter.Size = new System.Drawing.Size(11, 31);

            this.BC1_Starter.TabIndex = 458;

            this.BC1_Starter.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);

            this.BC1_Starter.Click += new System.EventHandler(this.BC1_Mid_Click);

            this.BC1_Starter.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);

            // 

            // lblTimer1

            // 

            this.lblTimer1.BackColor = System.Drawing.Color.White;

            this.lblTimer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.lblTimer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblTimer1.ForeColor = System.Drawing.Color.Black;

            this.lblTimer1.Location = new System.Drawing.Point(6, 104);

            this.lblTimer1.Name = "lblTimer1";

            this.lblTimer1.Size = new System.Drawing.Size(67, 29);

            this.lblTimer1.TabIndex = 512;

            this.lblTimer1.Text = "00:00:00";

            this.lblTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblBooth1_Heading

            // 

            this.lblBooth1_Heading.AutoSize = true;

            this.lblBooth1_Heading.Cursor = System.Windows.Forms.Cursors.Hand;

            this.lblBooth1_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);

            this.lblBooth1_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth1_Heading.Image")));

            this.lblBooth1_Heading.Location = new System.Drawing.Point(1, 27);

            this.lblBooth1_Heading.Name = "lblBooth1_Heading";

            this.lblBooth1_Heading.Size = new System.Drawing.Size(0, 12);

            this.lblBooth1_Heading.TabIndex = 528;

            this.lblBooth1_Heading.Click += new System.EventHandler(this.lblBooth1_Heading_Click);

            // 

            // Booth1_CallHistory

            // 

            this.Booth1_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.Booth1_CallHistory.Location = new System.Drawing.Point(1, 136);

            this.Booth1_CallHistory.Name = "Booth1_CallHistory";

            this.Booth1_CallHistory.Size = new System.Drawing.Size(147, 66);

            this.Booth1_CallHistory.TabIndex = 457;

            // 

            // lblposition

            // 

            this.lblposition.AutoSize = true;

            this.lblposition.Location = new System.Drawing.Point(73, 110);

            this.lblposition.Name = "lblposition";

            this.lblposition.Size = new System.Drawing.Size(0, 13);

            this.lblposition.TabIndex = 538;

            this.lblposition.Visible = false;

            // 

            // IblRate1

            // 

            this.IblRate1.BackColor = System.Drawing.Color.White;

            this.IblRate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.IblRate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.IblRate1.ForeColor = System.Drawing.Color.Black;

            this.IblRate1.Location = new System.Drawing.Point(79, 104);

            this.IblRate1.Name = "IblRate1";

            this.IblRate1.Size = new System.Drawing.Size(67, 29);

            this.IblRate1.TabIndex = 541;

            this.IblRate1.Text = "0.00";

            this.IblRate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // tab1Net

            // 

            this.tab1Net.BackColor = System.Drawing.Color.Lavender;

            this.tab1Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.tab1Net.Controls.Add(this.BC1_1_Mid);

            this.tab1Net.Controls.Add(this.lbli3);

            this.tab1Net.Controls.Add(this.lbli2);

            this.tab1Net.Controls.Add(this.lbli1);

            this.tab1Net.Controls.Add(this.lblSerfingAmount1);

            this.tab1Net.Controls.Add(this.lblSerfingTime1);

            this.tab1Net.Controls.Add(this.labelT1);

            this.tab1Net.Controls.Add(this.labelC1);

            this.tab1Net.Controls.Add(this.btnStop1);

            this.tab1Net.Controls.Add(this.btnStart1);

            this.tab1Net.Controls.Add(this.lblDataTimer1);

            this.tab1Net.Controls.Add(this.lblType1);

            this.tab1Net.Controls.Add(this.lblBooth1Name);

            this.tab1Net.Controls.Add(this.lblUser1);

            this.tab1Net.Controls.Add(this.BC1_1_END);

            this.tab1Net.Controls.Add(this.BC1_1_Starter);

            this.tab1Net.Location = new System.Drawing.Point(4, 23);

            this.tab1Net.Name = "tab1Net";

            this.tab1Net.Padding = new System.Windows.Forms.Padding(3);

            this.tab1Net.Size = new System.Drawing.Size(154, 251);

            this.tab1Net.TabIndex = 1;

            this.tab1Net.Text = "Internet";

            this.tab1Net.Enter += new System.EventHandler(this.tab1Net_Enter);

            // 

            // BC1_1_Mid

            // 

            this.BC1_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC1_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.BC1_1_Mid.ForeColor = System.Drawing.Color.Lavender;

            this.BC1_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_Mid.Image")));

            this.BC1_1_Mid.Location = new System.Drawing.Point(34, 212);

            this.BC1_1_Mid.Name = "BC1_1_Mid";

            this.BC1_1_Mid.Size = new System.Drawing.Size(83, 31);

            this.BC1_1_Mid.TabIndex = 832;

            this.BC1_1_Mid.Text = "Clear Booth";

            this.BC1_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.BC1_1_Mid.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);

            this.BC1_1_Mid.Click += new System.EventHandler(this.BC1_Mid_Click);

            this.BC1_1_Mid.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);

            // 

            // lbli3

            // 

            this.lbli3.AutoSize = true;

            this.lbli3.BackColor = System.Drawing.Color.DeepPink;

            this.lbli3.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lbli3.ForeColor = System.Drawing.Color.Lavender;

            this.lbli3.Location = new System.Drawing.Point(142, 222);

            this.lbli3.Margin = new System.Windows.Forms.Padding(0);

            this.lbli3.Name = "lbli3";

            this.lbli3.Size = new System.Drawing.Size(6, 7);

            this.lbli3.TabIndex = 838;

            this.lbli3.Text = "-";

            this.lbli3.Visible = false;

            // 

            // lbli2

            // 

            this.lbli2.AutoSize = true;

            this.lbli2.BackColor = System.Drawing.Color.PaleVioletRed;

            this.lbli2.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lbli2.ForeColor = System.Drawing.Color.Lavender;

            this.lbli2.Location = new System.Drawing.Point(133, 222);

            this.lbli2.Margin = new System.Windows.Forms.Padding(0);

            this.lbli2.Name = "lbli2";

            this.lbli2.Size = new System.Drawing.Size(6, 7);

            this.lbli2.TabIndex = 837;

            this.lbli2.Text = "-";

            this.lbli2.Visible = false;

            // 

            // lbli1

            // 

            this.lbli1.AutoSize = true;

            this.lbli1.BackColor = System.Drawing.Color.LightPink;

            this.lbli1.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lbli1.ForeColor = System.Drawing.Color.Lavender;

            this.lbli1.Location = new System.Drawing.Point(124, 222);

            this.lbli1.Margin = new System.Windows.Forms.Padding(0);

            this.lbli1.Name = "lbli1";

            this.lbli1.Size = new System.Drawing.Size(6, 7);

            this.lbli1.TabIndex = 836;

            this.lbli1.Text = "-";

            this.lbli1.Visible = false;

            // 

            // lblSerfingAmount1

            // 

            this.lblSerfingAmount1.AutoSize = true;

            this.lblSerfingAmount1.BackColor = System.Drawing.Color.Transparent;

            this.lblSerfingAmount1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblSerfingAmount1.ForeColor = System.Drawing.Color.Black;

            this.lblSerfingAmount1.Location = new System.Drawing.Point(67, 188);

            this.lblSerfingAmount1.Name = "lblSerfingAmount1";

            this.lblSerfingAmount1.Size = new System.Drawing.Size(39, 13);

            this.lblSerfingAmount1.TabIndex = 829;

            this.lblSerfingAmount1.Text = " 0.00";

            // 

            // lblSerfingTime1

            // 

            this.lblSerfingTime1.AutoSize = true;

            this.lblSerfingTime1.BackColor = System.Drawing.Color.Transparent;

            this.lblSerfingTime1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblSerfingTime1.ForeColor = System.Drawing.Color.Black;

            this.lblSerfingTime1.Location = new System.Drawing.Point(46, 164);

            this.lblSerfingTime1.Name = "lblSerfingTime1";

            this.lblSerfingTime1.Size = new System.Drawing.Size(67, 13);

            this.lblSerfingTime1.TabIndex = 828;

            this.lblSerfingTime1.Text = " 00:00:00";

            // 

            // labelT1

            // 

            this.labelT1.AutoSize = true;

            this.labelT1.BackColor = System.Drawing.Color.Transparent;

            this.labelT1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelT1.ForeColor = System.Drawing.Color.Black;

            this.labelT1.Location = new System.Drawing.Point(6, 164);

            this.labelT1.Name = "labelT1";

            this.labelT1.Size = new System.Drawing.Size(47, 13);

            this.labelT1.TabIndex = 827;

            this.labelT1.Text = "Time: ";

            // 

            // labelC1

            // 

            this.labelC1.AutoSize = true;

            this.labelC1.BackColor = System.Drawing.Color.Transparent;

            this.labelC1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.labelC1.ForeColor = System.Drawing.Color.Black;

            this.labelC1.Location = new System.Drawing.Point(6, 188);

            this.labelC1.Name = "labelC1";

            this.labelC1.Size = new System.Drawing.Size(68, 13);

            this.labelC1.TabIndex = 826;

            this.labelC1.Text = "Charges: ";

            // 

            // btnStop1

            // 

            this.btnStop1.Enabled = false;

            this.btnStop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.btnStop1.Location = new System.Drawing.Point(79, 111);

            this.btnStop1.Name = "btnStop1";

            this.btnStop1.Size = new System.Drawing.Size(52, 23);

            this.btnStop1.TabIndex = 825;

            this.btnStop1.Text = "Stop";

            this.btnStop1.UseVisualStyleBackColor = true;

            this.btnStop1.Click += new System.EventHandler(this.btnStop_Click);

            // 

            // btnStart1

            // 

            this.btnStart1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.btnStart1.Location = new System.Drawing.Point(23, 111);

            this.btnStart1.Name = "btnStart1";

            this.btnStart1.Size = new System.Drawing.Size(53, 23);

            this.btnStart1.TabIndex = 824;

            this.btnStart1.Text = "Start";

            this.btnStart1.UseVisualStyleBackColor = true;

            this.btnStart1.Click += new System.EventHandler(this.btnStart_Click);

            // 

            // lblDataTimer1

            // 

            this.lblDataTimer1.BackColor = System.Drawing.Color.White;

            this.lblDataTimer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.lblDataTimer1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblDataTimer1.ForeColor = System.Drawing.Color.Black;

            this.lblDataTimer1.Location = new System.Drawing.Point(30, 72);

            this.lblDataTimer1.Name = "lblDataTimer1";

            this.lblDataTimer1.Size = new System.Drawing.Size(93, 31);

            this.lblDataTimer1.TabIndex = 823;

            this.lblDataTimer1.Text = "00:00:00";

            this.lblDataTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblType1

            // 

            this.lblType1.BackColor = System.Drawing.Color.DarkSlateBlue;

            this.lblType1.Cursor = System.Windows.Forms.Cursors.Default;

            this.lblType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblType1.ForeColor = System.Drawing.Color.White;

            this.lblType1.Location = new System.Drawing.Point(82, 25);

            this.lblType1.Name = "lblType1";

            this.lblType1.Size = new System.Drawing.Size(66, 17);

            this.lblType1.TabIndex = 822;

            this.lblType1.Text = "Postpaid";

            this.lblType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblBooth1Name

            // 

            this.lblBooth1Name.BackColor = System.Drawing.Color.DarkSlateBlue;

            this.lblBooth1Name.Cursor = System.Windows.Forms.Cursors.Default;

            this.lblBooth1Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblBooth1Name.ForeColor = System.Drawing.Color.White;

            this.lblBooth1Name.Location = new System.Drawing.Point(82, 4);

            this.lblBooth1Name.Name = "lblBooth1Name";

            this.lblBooth1Name.Size = new System.Drawing.Size(66, 17);

            this.lblBooth1Name.TabIndex = 821;

            this.lblBooth1Name.Text = "Booth 1";

            this.lblBooth1Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // 

            // lblUser1

            // 

            this.lblUser1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblUser1.ForeColor = System.Drawing.Color.Black;

            this.lblUser1.Location = new System.Drawing.Point(1, 3);

            this.lblUser1.Name = "lblUser1";

            this.lblUser1.Size = new System.Drawing.Size(79, 18);

            this.lblUser1.TabIndex = 820;

            // 

            // BC1_1_END

            // 

            this.BC1_1_END.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC1_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_END.Image")));

            this.BC1_1_END.Location = new System.Drawing.Point(110, 212);

            this.BC1_1_END.Name = "BC1_1_END";

            this.BC1_1_END.Size = new System.Drawing.Size(10, 31);

            this.BC1_1_END.TabIndex = 831;

            this.BC1_1_END.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);

            this.BC1_1_END.Click += new System.EventHandler(this.BC1_Mid_Click);

            this.BC1_1_END.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);

            // 

            // BC1_1_Starter

            // 

            this.BC1_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC1_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_Starter.Image")));

            this.BC1_1_Starter.Location = new System.Drawing.Point(28, 212);

            this.BC1_1_Starter.Name = "BC1_1_Starter";

            this.BC1_1_Starter.Size = new System.Drawing.Size(11, 31);

            this.BC1_1_Starter.TabIndex = 830;

            this.BC1_1_Starter.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);

            this.BC1_1_Starter.Click += new System.EventHandler(this.BC1_Mid_Click);

            this.BC1_1_Starter.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);

            // 

            // tabothers1

            // 

            this.tabothers1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.tabothers1.Controls.Add(this.BC1_MidO);

            this.tabothers1.Controls.Add(this.btnOrder1);

            this.tabothers1.Controls.Add(this.lblo3);

            this.tabothers1.Controls.Add(this.lblo2);

            this.tabothers1.Controls.Add(this.lblo1);

            this.tabothers1.Controls.Add(this.lblsum1);

            this.tabothers1.Controls.Add(this.lbltotal);

            this.tabothers1.Controls.Add(this.lblBooth1O);

            this.tabothers1.Controls.Add(this.lblOUser1);

            this.tabothers1.Controls.Add(this.BC1_StarterO);

            this.tabothers1.Controls.Add(this.BC1_ENDO);

            this.tabothers1.Location = new System.Drawing.Point(4, 23);

            this.tabothers1.Name = "tabothers1";

            this.tabothers1.Size = new System.Drawing.Size(154, 251);

            this.tabothers1.TabIndex = 3;

            this.tabothers1.Text = "Others";

            this.tabothers1.UseVisualStyleBackColor = true;

            this.tabothers1.Enter += new System.EventHandler(this.tabothers1_Enter);

            // 

            // BC1_MidO

            // 

            this.BC1_MidO.Cursor = System.Windows.Forms.Cursors.Hand;

            this.BC1_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.BC1_MidO.ForeColor = System.Drawing.Color.Lavender;

            this.BC1_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC1_MidO.Image")));

            this.BC1_MidO.Location = new System.Drawing.Point(34, 212);

            this.BC1_MidO.Name = "BC1_MidO";

            this.BC1_MidO.Size = new System.Drawing.Size(83, 31);

            this.BC1_MidO.TabIndex = 853;

            this.BC1_MidO.Text = "Clear Booth";

            this.BC1_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.BC1_MidO.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);

            this.BC1_MidO.Click += new System.EventHandler(this.BC1_Mid_Click);

            this.BC1_MidO.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);

            // 

            // btnOrder1

            // 

            this.btnOrder1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.btnOrder1.Location = new System.Drawing.Point(31, 120);

            this.btnOrder1.Name = "btnOrder1";

            this.btnOrder1.Size = new System.Drawing.Size(93, 35);

            this.btnOrder1.TabIndex = 859;

            this.btnOrder1.Text = "Manage Order";

            this.btnOrder1.UseVisualStyleBackColor = true;

            this.btnOrder1.Click += new System.EventHandler(this.btnOrder1_Click);

            // 

            // lblo3

            // 

            this.lblo3.AutoSize = true;

            this.lblo3.BackColor = System.Drawing.Color.DeepPink;

            this.lblo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblo3.ForeColor = System.Drawing.Color.AliceBlue;

            this.lblo3.Location = new System.Drawing.Point(142, 222);

            this.lblo3.Margin = new System.Windows.Forms.Padding(0);

            this.lblo3.Name = "lblo3";

            this.lblo3.Size = new System.Drawing.Size(6, 7);

            this.lblo3.TabIndex = 856;

            this.lblo3.Text = "-";

            this.lblo3.Visible = false;

            // 

            // lblo2

            // 

            this.lblo2.AutoSize = true;

            this.lblo2.BackColor = System.Drawing.Color.PaleVioletRed;

            this.lblo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblo2.ForeColor = System.Drawing.Color.AliceBlue;

            this.lblo2.Location = new System.Drawing.Point(133, 222);

            this.lblo2.Margin = new System.Windows.Forms.Padding(0);

            this.lblo2.Name = "lblo2";

            this.lblo2.Size = new System.Drawing.Size(6, 7);

            this.lblo2.TabIndex = 855;

            this.lblo2.Text = "-";

            this.lblo2.Visible = false;

            // 

            // lblo1

            // 

            this.lblo1.AutoSize = true;

            this.lblo1.BackColor = System.Drawing.Color.LightPink;

            this.lblo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

            this.lblo1.ForeColor = System.Drawing.Color.AliceBlue;

            this.lblo1.Location = new System.Drawing.Point(124, 222);

            this.lblo1.Margin = new System.Windows.Forms.Padding(0);

            this.lblo1.Name = "lblo1";

            this.lblo1.Size = new System.Drawing.Size(6, 7);

            this.lblo1.TabIndex = 854;

            this.lblo1.Text = "-";

        }

    }

}
