/*
 * Lays out booths 11 and 12 with their call, internet and other-order tabs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using System.Drawing;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        /// <summary>
        /// The starter, middle and end images of each "Clear Booth" button share one booth's click
        /// and hover handlers.
        /// </summary>
        void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB16));
            //
            //BC12_Mid
            //
            this.BC12_Mid.Name = "BC12_Mid";
            this.BC12_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC12_Mid.TabIndex = 820;
            this.BC12_Mid.Text = "Clear Booth";
            this.BC12_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC12_Mid.MouseLeave += new System.EventHandler(this.BC12_Mid_MouseLeave);
            this.BC12_Mid.Click += new System.EventHandler(this.BC12_Mid_Click);
            this.BC12_Mid.MouseEnter += new System.EventHandler(this.BC12_Mid_MouseEnter);
            //
            //BC12_Starter
            //
            this.BC12_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC12_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC12_Starter.Image")));
            this.BC12_Starter.Location = new System.Drawing.Point(42, 222);
            this.BC12_Starter.Name = "BC12_Starter";
            this.BC12_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC12_Starter.TabIndex = 818;
            this.BC12_Starter.MouseLeave += new System.EventHandler(this.BC12_Mid_MouseLeave);
            this.BC12_Starter.Click += new System.EventHandler(this.BC12_Mid_Click);
            this.BC12_Starter.MouseEnter += new System.EventHandler(this.BC12_Mid_MouseEnter);
            //
            //BC12_END
            //
            this.BC12_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC12_END.Image = ((System.Drawing.Image)(resources.GetObject("BC12_END.Image")));
            this.BC12_END.Location = new System.Drawing.Point(144, 221);
            this.BC12_END.Name = "BC12_END";
            this.BC12_END.Size = new System.Drawing.Size(11, 33);
            this.BC12_END.TabIndex = 819;
            this.BC12_END.MouseLeave += new System.EventHandler(this.BC12_Mid_MouseLeave);
            this.BC12_END.Click += new System.EventHandler(this.BC12_Mid_Click);
            this.BC12_END.MouseEnter += new System.EventHandler(this.BC12_Mid_MouseEnter);
            //
            //lblc36
            //
            this.lblc36.AutoSize = true;
            this.lblc36.BackColor = System.Drawing.Color.DeepPink;
            this.lblc36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc36.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc36.Location = new System.Drawing.Point(187, 230);
            this.lblc36.Margin = new System.Windows.Forms.Padding(0);
            this.lblc36.Name = "lblc36";
            this.lblc36.Size = new System.Drawing.Size(8, 12);
            this.lblc36.TabIndex = 817;
            this.lblc36.Text = "-";
            this.lblc36.Visible = false;
            //
            //lblc35
            //
            this.lblc35.AutoSize = true;
            this.lblc35.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc35.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc35.Location = new System.Drawing.Point(175, 230);
            this.lblc35.Margin = new System.Windows.Forms.Padding(0);
            this.lblc35.Name = "lblc35";
            this.lblc35.Size = new System.Drawing.Size(8, 12);
            this.lblc35.TabIndex = 816;
            this.lblc35.Text = "-";
            this.lblc35.Visible = false;
            //
            //lblc34
            //
            this.lblc34.AutoSize = true;
            this.lblc34.BackColor = System.Drawing.Color.LightPink;
            this.lblc34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc34.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc34.Location = new System.Drawing.Point(163, 230);
            this.lblc34.Margin = new System.Windows.Forms.Padding(0);
            this.lblc34.Name = "lblc34";
            this.lblc34.Size = new System.Drawing.Size(8, 12);
            this.lblc34.TabIndex = 815;
            this.lblc34.Text = "-";
            this.lblc34.Visible = false;
            //
            //lblBooth12Type
            //
            this.lblBooth12Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth12Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth12Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth12Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth12Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth12Type.Name = "lblBooth12Type";
            this.lblBooth12Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth12Type.TabIndex = 737;
            this.lblBooth12Type.Text = "label3";
            this.lblBooth12Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblCharges12
            //
            this.lblCharges12.AutoSize = true;
            this.lblCharges12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges12.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges12.Location = new System.Drawing.Point(2, 78);
            this.lblCharges12.Name = "lblCharges12";
            this.lblCharges12.Size = new System.Drawing.Size(0, 13);
            this.lblCharges12.TabIndex = 809;
            //
            //lblBooth12Balance
            //
            this.lblBooth12Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth12Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth12Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth12Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth12Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth12Balance.Name = "lblBooth12Balance";
            this.lblBooth12Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth12Balance.TabIndex = 738;
            this.lblBooth12Balance.Text = "label8";
            this.lblBooth12Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth12Balance.Click += new System.EventHandler(this.lblBooth12Balance_Click);
            //
            //Booth12_Name
            //
            this.Booth12_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth12_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth12_Name.ForeColor = System.Drawing.Color.FromArgb(22, 119, 236);
            this.Booth12_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth12_Name.Name = "Booth12_Name";
            this.Booth12_Name.Size = new System.Drawing.Size(110, 18);
            this.Booth12_Name.TabIndex = 475;
            //
            //Booth12_UnpaidCalls
            //
            this.Booth12_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth12_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth12_UnpaidCalls.Location = new System.Drawing.Point(2, 38);
            this.Booth12_UnpaidCalls.Name = "Booth12_UnpaidCalls";
            this.Booth12_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth12_UnpaidCalls.TabIndex = 523;
            this.Booth12_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //Booth12_CallHistory
            //
            this.Booth12_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth12_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth12_CallHistory.Location = new System.Drawing.Point(3, 127);
            this.Booth12_CallHistory.Name = "Booth12_CallHistory";
            this.Booth12_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth12_CallHistory.TabIndex = 476;
            //
            //lblBooth12
            //
            this.lblBooth12.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth12.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth12.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth12.ForeColor = System.Drawing.Color.White;
            this.lblBooth12.Location = new System.Drawing.Point(124, 4);
            this.lblBooth12.Name = "lblBooth12";
            this.lblBooth12.Size = new System.Drawing.Size(71, 17);
            this.lblBooth12.TabIndex = 507;
            this.lblBooth12.Text = "Booth 12";
            this.lblBooth12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblTimer12
            //
            this.lblTimer12.BackColor = System.Drawing.Color.White;
            this.lblTimer12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer12.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer12.ForeColor = System.Drawing.Color.Black;
            this.lblTimer12.Location = new System.Drawing.Point(4, 96);
            this.lblTimer12.Name = "lblTimer12";
            this.lblTimer12.Size = new System.Drawing.Size(92, 29);
            this.lblTimer12.TabIndex = 515;
            this.lblTimer12.Text = "00:00:00";
            this.lblTimer12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblBooth12_Heading
            //
            this.lblBooth12_Heading.AutoSize = true;
            this.lblBooth12_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth12_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth12_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth12_Heading.Image")));
            this.lblBooth12_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth12_Heading.Name = "lblBooth12_Heading";
            this.lblBooth12_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth12_Heading.TabIndex = 531;
            this.lblBooth12_Heading.Click += new System.EventHandler(this.lblBooth12_Heading_Click);
            //
            //IblRate12
            //
            this.IblRate12.BackColor = System.Drawing.Color.White;
            this.IblRate12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate12.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate12.ForeColor = System.Drawing.Color.Black;
            this.IblRate12.Location = new System.Drawing.Point(102, 96);
            this.IblRate12.Name = "IblRate12";
            this.IblRate12.Size = new System.Drawing.Size(94, 29);
            this.IblRate12.TabIndex = 544;
            this.IblRate12.Text = "0.00";
            this.IblRate12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblBlncMsg12
            //
            this.lblBlncMsg12.AutoSize = true;
            this.lblBlncMsg12.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg12.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg12.Location = new System.Drawing.Point(19, 205);
            this.lblBlncMsg12.Name = "lblBlncMsg12";
            this.lblBlncMsg12.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg12.TabIndex = 777;
            this.lblBlncMsg12.Text = "label4";
            this.lblBlncMsg12.Visible = false;
            //
            //tabPageI12
            //
            this.tabPageI12.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI12.Controls.Add(this.BC12_1_Mid);
            this.tabPageI12.Controls.Add(this.lbli36);
            this.tabPageI12.Controls.Add(this.lbli35);
            this.tabPageI12.Controls.Add(this.lbli34);
            this.tabPageI12.Controls.Add(this.BC12_1_END);
            this.tabPageI12.Controls.Add(this.BC12_1_Starter);
            this.tabPageI12.Controls.Add(this.lblSerfingTime12);
            this.tabPageI12.Controls.Add(this.btnStart12);
            this.tabPageI12.Controls.Add(this.labelT12);
            this.tabPageI12.Controls.Add(this.labelC12);
            this.tabPageI12.Controls.Add(this.btnStop12);
            this.tabPageI12.Controls.Add(this.lblDataTimer12);
            this.tabPageI12.Controls.Add(this.lblSerfingAmount12);
            this.tabPageI12.Controls.Add(this.lblType12);
            this.tabPageI12.Controls.Add(this.lblBooth12Name);
            this.tabPageI12.Controls.Add(this.lblUser12);
            this.tabPageI12.Location = new System.Drawing.Point(4, 23);
            this.tabPageI12.Name = "tabPageI12";
            this.tabPageI12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI12.Size = new System.Drawing.Size(202, 261);
            this.tabPageI12.TabIndex = 1;
            this.tabPageI12.Text = "Internet";
            this.tabPageI12.Enter += new System.EventHandler(this.tab12Net_Enter);
            //
            //BC12_1_Mid
            //
            this.BC12_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC12_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC12_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC12_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC12_1_Mid.Image")));
            this.BC12_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC12_1_Mid.Name = "BC12_1_Mid";
            this.BC12_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC12_1_Mid.TabIndex = 860;
            this.BC12_1_Mid.Text = "Clear Booth";
            this.BC12_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC12_1_Mid.MouseLeave += new System.EventHandler(this.BC12_Mid_MouseLeave);
            this.BC12_1_Mid.Click += new System.EventHandler(this.BC12_Mid_Click);
            this.BC12_1_Mid.MouseEnter += new System.EventHandler(this.BC12_Mid_MouseEnter);
            //
            //lbli36
            //
            this.lbli36.AutoSize = true;
            this.lbli36.BackColor = System.Drawing.Color.DeepPink;
            this.lbli36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli36.ForeColor = System.Drawing.Color.Lavender;
            this.lbli36.Location = new System.Drawing.Point(187, 230);
            this.lbli36.Margin = new System.Windows.Forms.Padding(0);
            this.lbli36.Name = "lbli36";
            this.lbli36.Size = new System.Drawing.Size(8, 12);
            this.lbli36.TabIndex = 863;
            this.lbli36.Text = "-";
            this.lbli36.Visible = false;
            //
            //lbli35
            //
            this.lbli35.AutoSize = true;
            this.lbli35.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli35.ForeColor = System.Drawing.Color.Lavender;
            this.lbli35.Location = new System.Drawing.Point(175, 230);
            this.lbli35.Margin = new System.Windows.Forms.Padding(0);
            this.lbli35.Name = "lbli35";
            this.lbli35.Size = new System.Drawing.Size(8, 12);
            this.lbli35.TabIndex = 862;
            this.lbli35.Text = "-";
            this.lbli35.Visible = false;
            //
            //lbli34
            //
            this.lbli34.AutoSize = true;
            this.lbli34.BackColor = System.Drawing.Color.LightPink;
            this.lbli34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli34.ForeColor = System.Drawing.Color.Lavender;
            this.lbli34.Location = new System.Drawing.Point(163, 230);
            this.lbli34.Margin = new System.Windows.Forms.Padding(0);
            this.lbli34.Name = "lbli34";
            this.lbli34.Size = new System.Drawing.Size(8, 12);
            this.lbli34.TabIndex = 861;
            this.lbli34.Text = "-";
            this.lbli34.Visible = false;
            //
            //BC12_1_END
            //
            this.BC12_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC12_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC12_1_END.Image")));
            this.BC12_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC12_1_END.Name = "BC12_1_END";
            this.BC12_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC12_1_END.TabIndex = 859;
            this.BC12_1_END.MouseLeave += new System.EventHandler(this.BC12_Mid_MouseLeave);
            this.BC12_1_END.Click += new System.EventHandler(this.BC12_Mid_Click);
            this.BC12_1_END.MouseEnter += new System.EventHandler(this.BC12_Mid_MouseEnter);
            //
            //BC12_1_Starter
            //
            this.BC12_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC12_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC12_1_Starter.Image")));
            this.BC12_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC12_1_Starter.Name = "BC12_1_Starter";
            this.BC12_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC12_1_Starter.TabIndex = 858;
            this.BC12_1_Starter.MouseLeave += new System.EventHandler(this.BC12_Mid_MouseLeave);
            this.BC12_1_Starter.Click += new System.EventHandler(this.BC12_Mid_Click);
            this.BC12_1_Starter.MouseEnter += new System.EventHandler(this.BC12_Mid_MouseEnter);
            //
            //lblSerfingTime12
            //
            this.lblSerfingTime12.AutoSize = true;
            this.lblSerfingTime12.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime12.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime12.Location = new System.Drawing.Point(45, 159);
            this.lblSerfingTime12.Name = "lblSerfingTime12";
            this.lblSerfingTime12.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime12.TabIndex = 855;
            this.lblSerfingTime12.Text = " 00:00:00";
            //
            //btnStart12
            //
            this.btnStart12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart12.Location = new System.Drawing.Point(38, 110);
            this.btnStart12.Name = "btnStart12";
            this.btnStart12.Size = new System.Drawing.Size(61, 23);
            this.btnStart12.TabIndex = 846;
            this.btnStart12.Text = "Start";
            this.btnStart12.UseVisualStyleBackColor = true;
            this.btnStart12.Click += new System.EventHandler(this.btnStart12_Click);
            //
            //labelT12
            //
            this.labelT12.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.labelT12.AutoSize = true;
            this.labelT12.BackColor = System.Drawing.Color.Transparent;
            this.labelT12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT12.ForeColor = System.Drawing.Color.Black;
            this.labelT12.Location = new System.Drawing.Point(5, 159);
            this.labelT12.Name = "labelT12";
            this.labelT12.Size = new System.Drawing.Size(47, 13);
            this.labelT12.TabIndex = 817;
            this.labelT12.Text = "Time: ";
            //
            //labelC12
            //
            this.labelC12.AutoSize = true;
            this.labelC12.BackColor = System.Drawing.Color.Transparent;
            this.labelC12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC12.ForeColor = System.Drawing.Color.Black;
            this.labelC12.Location = new System.Drawing.Point(5, 185);
            this.labelC12.Name = "labelC12";
            this.labelC12.Size = new System.Drawing.Size(68, 13);
            this.labelC12.TabIndex = 816;
            this.labelC12.Text = "Charges: ";
            //
            //btnStop12
            //
            this.btnStop12.Enabled = false;
            this.btnStop12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop12.Location = new System.Drawing.Point(103, 110);
            this.btnStop12.Name = "btnStop12";
            this.btnStop12.Size = new System.Drawing.Size(61, 23);
            this.btnStop12.TabIndex = 848;
            this.btnStop12.Text = "Stop";
            this.btnStop12.UseVisualStyleBackColor = true;
            this.btnStop12.Click += new System.EventHandler(this.btnStop12_Click);
            //
            //lblDataTimer12
            //
            this.lblDataTimer12.BackColor = System.Drawing.Color.White;
            this.lblDataTimer12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer12.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer12.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer12.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer12.Name = "lblDataTimer12";
            this.lblDataTimer12.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer12.TabIndex = 840;
            this.lblDataTimer12.Text = "00:00:00";
            this.lblDataTimer12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblSerfingAmount12
            //
            this.lblSerfingAmount12.AutoSize = true;
            this.lblSerfingAmount12.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount12.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount12.Location = new System.Drawing.Point(66, 185);
            this.lblSerfingAmount12.Name = "lblSerfingAmount12";
            this.lblSerfingAmount12.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount12.TabIndex = 857;
            this.lblSerfingAmount12.Text = " 0.00";
            //
            //lblType12
            //
            this.lblType12.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType12.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType12.ForeColor = System.Drawing.Color.White;
            this.lblType12.Location = new System.Drawing.Point(124, 26);
            this.lblType12.Name = "lblType12";
            this.lblType12.Size = new System.Drawing.Size(71, 17);
            this.lblType12.TabIndex = 812;
            this.lblType12.Text = "Postpaid";
            this.lblType12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblBooth12Name
            //
            this.lblBooth12Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth12Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth12Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth12Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth12Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth12Name.Name = "lblBooth12Name";
            this.lblBooth12Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth12Name.TabIndex = 811;
            this.lblBooth12Name.Text = "Booth 12";
            this.lblBooth12Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblUser12
            //
            this.lblUser12.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser12.ForeColor = System.Drawing.Color.Black;
            this.lblUser12.Location = new System.Drawing.Point(1, 4);
            this.lblUser12.Name = "lblUser12";
            this.lblUser12.Size = new System.Drawing.Size(110, 18);
            this.lblUser12.TabIndex = 809;
            //
            //tabPageO12
            //
            this.tabPageO12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO12.Controls.Add(this.button12);
            this.tabPageO12.Controls.Add(this.lblo36);
            this.tabPageO12.Controls.Add(this.lblo35);
            this.tabPageO12.Controls.Add(this.lblo34);
            this.tabPageO12.Controls.Add(this.lblsum12);
            this.tabPageO12.Controls.Add(this.labelUO12);
            this.tabPageO12.Controls.Add(this.lblBooth12O);
            this.tabPageO12.Controls.Add(this.lblOUser12);
            this.tabPageO12.Controls.Add(this.BC12_StarterO);
            this.tabPageO12.Controls.Add(this.BC12_ENDO);
            this.tabPageO12.Controls.Add(this.BC12_MidO);
            this.tabPageO12.Location = new System.Drawing.Point(4, 23);
            this.tabPageO12.Name = "tabPageO12";
            this.tabPageO12.Size = new System.Drawing.Size(202, 261);
            this.tabPageO12.TabIndex = 3;
            this.tabPageO12.Text = "Others";
            this.tabPageO12.UseVisualStyleBackColor = true;
            this.tabPageO12.Enter += new System.EventHandler(this.tabPage15_Enter);
            //
            //button12
            //
            this.button12.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.Location = new System.Drawing.Point(47, 111);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(105, 39);
            this.button12.TabIndex = 860;
            this.button12.Text = "Manage Order";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.btnOrder12_Click);
            //
            //lblo36
            //
            this.lblo36.AutoSize = true;
            this.lblo36.BackColor = System.Drawing.Color.DeepPink;
            this.lblo36.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo36.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo36.Location = new System.Drawing.Point(187, 230);
            this.lblo36.Margin = new System.Windows.Forms.Padding(0);
            this.lblo36.Name = "lblo36";
            this.lblo36.Size = new System.Drawing.Size(8, 12);
            this.lblo36.TabIndex = 856;
            this.lblo36.Text = "-";
            this.lblo36.Visible = false;
            //
            //lblo35
            //
            this.lblo35.AutoSize = true;
            this.lblo35.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo35.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo35.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo35.Location = new System.Drawing.Point(175, 230);
            this.lblo35.Margin = new System.Windows.Forms.Padding(0);
            this.lblo35.Name = "lblo35";
            this.lblo35.Size = new System.Drawing.Size(8, 12);
            this.lblo35.TabIndex = 855;
            this.lblo35.Text = "-";
            this.lblo35.Visible = false;
            //
            //lblo34
            //
            this.lblo34.AutoSize = true;
            this.lblo34.BackColor = System.Drawing.Color.LightPink;
            this.lblo34.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo34.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo34.Location = new System.Drawing.Point(163, 230);
            this.lblo34.Margin = new System.Windows.Forms.Padding(0);
            this.lblo34.Name = "lblo34";
            this.lblo34.Size = new System.Drawing.Size(8, 12);
            this.lblo34.TabIndex = 854;
            this.lblo34.Text = "-";
            this.lblo34.Visible = false;
            //
            //lblsum12
            //
            this.lblsum12.AutoSize = true;
            this.lblsum12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum12.Location = new System.Drawing.Point(125, 82);
            this.lblsum12.Name = "lblsum12";
            this.lblsum12.Size = new System.Drawing.Size(32, 13);
            this.lblsum12.TabIndex = 850;
            this.lblsum12.Text = "0.00";
            //
            //labelUO12
            //
            this.labelUO12.AutoSize = true;
            this.labelUO12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO12.Location = new System.Drawing.Point(34, 82);
            this.labelUO12.Name = "labelUO12";
            this.labelUO12.Size = new System.Drawing.Size(92, 13);
            this.labelUO12.TabIndex = 849;
            this.labelUO12.Text = "Unpaid Orders:";
            //
            //lblBooth12O
            //
            this.lblBooth12O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth12O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth12O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth12O.ForeColor = System.Drawing.Color.White;
            this.lblBooth12O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth12O.Name = "lblBooth12O";
            this.lblBooth12O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth12O.TabIndex = 846;
            this.lblBooth12O.Text = "Booth 12";
            this.lblBooth12O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblOUser12
            //
            this.lblOUser12.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser12.ForeColor = System.Drawing.Color.Black;
            this.lblOUser12.Location = new System.Drawing.Point(1, 5);
            this.lblOUser12.Name = "lblOUser12";
            this.lblOUser12.Size = new System.Drawing.Size(110, 18);
            this.lblOUser12.TabIndex = 845;
            //
            //BC12_StarterO
            //
            this.BC12_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC12_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC12_StarterO.Image")));
            this.BC12_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC12_StarterO.Name = "BC12_StarterO";
            this.BC12_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC12_StarterO.TabIndex = 851;
            this.BC12_StarterO.MouseLeave += new System.EventHandler(this.BC12_Mid_MouseLeave);
            this.BC12_StarterO.Click += new System.EventHandler(this.BC12_Mid_Click);
            this.BC12_StarterO.MouseEnter += new System.EventHandler(this.BC12_Mid_MouseEnter);
            //
            //BC12_ENDO
            //
            this.BC12_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC12_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC12_ENDO.Image")));
            this.BC12_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC12_ENDO.Name = "BC12_ENDO";
            this.BC12_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC12_ENDO.TabIndex = 852;
            this.BC12_ENDO.MouseLeave += new System.EventHandler(this.BC12_Mid_MouseLeave);
            this.BC12_ENDO.Click += new System.EventHandler(this.BC12_Mid_Click);
            this.BC12_ENDO.MouseEnter += new System.EventHandler(this.BC12_Mid_MouseEnter);
            //
            //BC12_MidO
            //
            this.BC12_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC12_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC12_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC12_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC12_MidO.Image")));
            this.BC12_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC12_MidO.Name = "BC12_MidO";
            this.BC12_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC12_MidO.TabIndex = 853;
            this.BC12_MidO.Text = "Clear Booth";
            this.BC12_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC12_MidO.MouseLeave += new System.EventHandler(this.BC12_Mid_MouseLeave);
            this.BC12_MidO.Click += new System.EventHandler(this.BC12_Mid_Click);
            this.BC12_MidO.MouseEnter += new System.EventHandler(this.BC12_Mid_MouseEnter);
            //
            //lblSerfingTime10
            //
            this.lblSerfingTime10.AutoSize = true;
            this.lblSerfingTime10.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime10.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime10.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime10.Location = new System.Drawing.Point(45, 159);
            this.lblSerfingTime10.Name = "lblSerfingTime10";
            this.lblSerfingTime10.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime10.TabIndex = 854;
            this.lblSerfingTime10.Text = " 00:00:00";
            //
            //btnStop10
            //
            this.btnStop10.Enabled = false;
            this.btnStop10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop10.Location = new System.Drawing.Point(103, 110);
            this.btnStop10.Name = "btnStop10";
            this.btnStop10.Size = new System.Drawing.Size(61, 23);
            this.btnStop10.TabIndex = 850;
            this.btnStop10.Text = "Stop";
            this.btnStop10.UseVisualStyleBackColor = true;
            this.btnStop10.Click += new System.EventHandler(this.btnStop10_Click);
            //
            //btnStart10
            //
            this.btnStart10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart10.Location = new System.Drawing.Point(38, 110);
            this.btnStart10.Name = "btnStart10";
            this.btnStart10.Size = new System.Drawing.Size(61, 23);
            this.btnStart10.TabIndex = 847;
            this.btnStart10.Text = "Start";
            this.btnStart10.UseVisualStyleBackColor = true;
            this.btnStart10.Click += new System.EventHandler(this.btnStart10_Click);
            //
            //lblDataTimer10
            //
            this.lblDataTimer10.BackColor = System.Drawing.Color.White;
            this.lblDataTimer10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer10.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer10.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer10.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer10.Name = "lblDataTimer10";
            this.lblDataTimer10.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer10.TabIndex = 842;
            this.lblDataTimer10.Text = "00:00:00";
            this.lblDataTimer10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //BoothControl11
            //
            this.BoothControl11.Controls.Add(this.tab11Call);
            this.BoothControl11.Controls.Add(this.tabPageI11);
            this.BoothControl11.Controls.Add(this.tabPageO11);
            this.BoothControl11.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl11.Location = new System.Drawing.Point(445, 597);
            this.BoothControl11.Name = "BoothControl11";
            this.BoothControl11.SelectedIndex = 0;
            this.BoothControl11.Size = new System.Drawing.Size(210, 288);
            this.BoothControl11.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl11.TabIndex = 801;
            //
            //tab11Call
            //
            this.tab11Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab11Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab11Call.Controls.Add(this.BC11_Mid);
            this.tab11Call.Controls.Add(this.BC11_Starter);
            this.tab11Call.Controls.Add(this.BC11_END);
            this.tab11Call.Controls.Add(this.lblc33);
            this.tab11Call.Controls.Add(this.lblc32);
            this.tab11Call.Controls.Add(this.lblc31);
            this.tab11Call.Controls.Add(this.lblBooth11Type);
            this.tab11Call.Controls.Add(this.lblCharges11);
            this.tab11Call.Controls.Add(this.lblBooth11Balance);
            this.tab11Call.Controls.Add(this.Booth11_Name);
            this.tab11Call.Controls.Add(this.Booth11_UnpaidCalls);
            this.tab11Call.Controls.Add(this.Booth11_CallHistory);
            this.tab11Call.Controls.Add(this.lblBooth11);
            this.tab11Call.Controls.Add(this.lblTimer11);
            this.tab11Call.Controls.Add(this.lblBooth11_Heading);
            this.tab11Call.Controls.Add(this.label242);
            this.tab11Call.Controls.Add(this.IblRate11);
            this.tab11Call.Controls.Add(this.lblBlncMsg11);
            this.tab11Call.Location = new System.Drawing.Point(4, 23);
            this.tab11Call.Name = "tab11Call";
            this.tab11Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab11Call.Size = new System.Drawing.Size(202, 261);
            this.tab11Call.TabIndex = 0;
            this.tab11Call.Text = "Calls";
            this.tab11Call.Enter += new System.EventHandler(this.tab11Call_Enter);
            //
            //BC11_Mid
            //
            this.BC11_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC11_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC11_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC11_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC11_Mid.Image")));
            this.BC11_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC11_Mid.Name = "BC11_Mid";
            this.BC11_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC11_Mid.TabIndex = 821;
            this.BC11_Mid.Text = "Clear Booth";
            this.BC11_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC11_Mid.MouseLeave += new System.EventHandler(this.BC11_Mid_MouseLeave);
            this.BC11_Mid.Click += new System.EventHandler(this.BC11_Mid_Click);
            this.BC11_Mid.MouseEnter += new System.EventHandler(this.BC11_Mid_MouseEnter);
            //
            //BC11_Starter
            //
            this.BC11_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC11_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC11_Starter.Image")));
            this.BC11_Starter.Location = new System.Drawing.Point(42, 222);
            this.BC11_Starter.Name = "BC11_Starter";
            this.BC11_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC11_Starter.TabIndex = 819;
            this.BC11_Starter.MouseLeave += new System.EventHandler(this.BC11_Mid_MouseLeave);
            this.BC11_Starter.Click += new System.EventHandler(this.BC11_Mid_Click);
            this.BC11_Starter.MouseEnter += new System.EventHandler(this.BC11_Mid_MouseEnter);
            //
            //BC11_END
            //
            this.BC11_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC11_END.Image = ((System.Drawing.Image)(resources.GetObject("BC11_END.Image")));
            this.BC11_END.Location = new System.Drawing.Point(144, 221);
            this.BC11_END.Name = "BC11_END";
            this.BC11_END.Size = new System.Drawing.Size(11, 33);
            this.BC11_END.TabIndex = 820;
            this.BC11_END.MouseLeave += new System.EventHandler(this.BC11_Mid_MouseLeave);
            this.BC11_END.Click += new System.EventHandler(this.BC11_Mid_Click);
            this.BC11_END.MouseEnter += new System.EventHandler(this.BC11_Mid_MouseEnter);
            //
            //lblc33
            //
            this.lblc33.AutoSize = true;
            this.lblc33.BackColor = System.Drawing.Color.DeepPink;
            this.lblc33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc33.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc33.Location = new System.Drawing.Point(187, 230);
            this.lblc33.Margin = new System.Windows.Forms.Padding(0);
            this.lblc33.Name = "lblc33";
            this.lblc33.Size = new System.Drawing.Size(8, 12);
            this.lblc33.TabIndex = 818;
            this.lblc33.Text = "-";
            this.lblc33.Visible = false;
            //
            //lblc32
            //
            this.lblc32.AutoSize = true;
            this.lblc32.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc32.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc32.Location = new System.Drawing.Point(175, 230);
            this.lblc32.Margin = new System.Windows.Forms.Padding(0);
            this.lblc32.Name = "lblc32";
            this.lblc32.Size = new System.Drawing.Size(8, 12);
            this.lblc32.TabIndex = 817;
            this.lblc32.Text = "-";
            this.lblc32.Visible = false;
            //
            //lblc31
            //
            this.lblc31.AutoSize = true;
            this.lblc31.BackColor = System.Drawing.Color.LightPink;
            this.lblc31.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc31.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc31.Location = new System.Drawing.Point(163, 230);
            this.lblc31.Margin = new System.Windows.Forms.Padding(0);
            this.lblc31.Name = "lblc31";
            this.lblc31.Size = new System.Drawing.Size(8, 12);
            this.lblc31.TabIndex = 816;
            this.lblc31.Text = "-";
            this.lblc31.Visible = false;
            //
            //lblBooth11Type
            //
            this.lblBooth11Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth11Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth11Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth11Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth11Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth11Type.Name = "lblBooth11Type";
            this.lblBooth11Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth11Type.TabIndex = 735;
            this.lblBooth11Type.Text = "label3";
            this.lblBooth11Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblCharges11
            //
            this.lblCharges11.AutoSize = true;
            this.lblCharges11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges11.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges11.Location = new System.Drawing.Point(2, 78);
            this.lblCharges11.Name = "lblCharges11";
            this.lblCharges11.Size = new System.Drawing.Size(0, 13);
            this.lblCharges11.TabIndex = 810;
            //
            //lblBooth11Balance
            //
            this.lblBooth11Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth11Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth11Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth11Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth11Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth11Balance.Name = "lblBooth11Balance";
            this.lblBooth11Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth11Balance.TabIndex = 736;
            this.lblBooth11Balance.Text = "label8";
            this.lblBooth11Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth11Balance.Click += new System.EventHandler(this.lblBooth11Balance_Click);
            //
            //Booth11_Name
            //
            this.Booth11_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth11_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth11_Name.ForeColor = System.Drawing.Color.FromArgb(22, 119, 236);
            this.Booth11_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth11_Name.Name = "Booth11_Name";
            this.Booth11_Name.Size = new System.Drawing.Size(110, 18);
            this.Booth11_Name.TabIndex = 469;
            //
            //Booth11_UnpaidCalls
            //
            this.Booth11_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth11_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth11_UnpaidCalls.Location = new System.Drawing.Point(2, 38);
            this.Booth11_UnpaidCalls.Name = "Booth11_UnpaidCalls";
            this.Booth11_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth11_UnpaidCalls.TabIndex = 522;
            this.Booth11_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //Booth11_CallHistory
            //
            this.Booth11_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth11_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth11_CallHistory.Location = new System.Drawing.Point(3, 127);
            this.Booth11_CallHistory.Name = "Booth11_CallHistory";
            this.Booth11_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth11_CallHistory.TabIndex = 470;
            //
            //lblBooth11
            //
            this.lblBooth11.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth11.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth11.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth11.ForeColor = System.Drawing.Color.White;
            this.lblBooth11.Location = new System.Drawing.Point(124, 4);
            this.lblBooth11.Name = "lblBooth11";
            this.lblBooth11.Size = new System.Drawing.Size(71, 17);
            this.lblBooth11.TabIndex = 506;
            this.lblBooth11.Text = "Booth 11";
            this.lblBooth11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblTimer11
            //
            this.lblTimer11.BackColor = System.Drawing.Color.White;
            this.lblTimer11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer11.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer11.ForeColor = System.Drawing.Color.Black;
            this.lblTimer11.Location = new System.Drawing.Point(4, 96);
            this.lblTimer11.Name = "lblTimer11";
            this.lblTimer11.Size = new System.Drawing.Size(92, 29);
            this.lblTimer11.TabIndex = 514;
            this.lblTimer11.Text = "00:00:00";
            this.lblTimer11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblBooth11_Heading
            //
            this.lblBooth11_Heading.AutoSize = true;
            this.lblBooth11_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth11_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth11_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth11_Heading.Image")));
            this.lblBooth11_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth11_Heading.Name = "lblBooth11_Heading";
            this.lblBooth11_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth11_Heading.TabIndex = 530;
            this.lblBooth11_Heading.Click += new System.EventHandler(this.lblBooth11_Heading_Click);
            //
            //label242
            //
            this.label242.AutoSize = true;
            this.label242.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label242.Image = ((System.Drawing.Image)(resources.GetObject("label242.Image")));
            this.label242.Location = new System.Drawing.Point(6, 266);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(0, 17);
            this.label242.TabIndex = 532;
            //
            //IblRate11
            //
            this.IblRate11.BackColor = System.Drawing.Color.White;
            this.IblRate11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate11.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate11.ForeColor = System.Drawing.Color.Black;
            this.IblRate11.Location = new System.Drawing.Point(102, 96);
            this.IblRate11.Name = "IblRate11";
            this.IblRate11.Size = new System.Drawing.Size(94, 29);
            this.IblRate11.TabIndex = 543;
            this.IblRate11.Text = "0.00";
            this.IblRate11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblBlncMsg11
            //
            this.lblBlncMsg11.AutoSize = true;
            this.lblBlncMsg11.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg11.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg11.Location = new System.Drawing.Point(20, 205);
            this.lblBlncMsg11.Name = "lblBlncMsg11";
            this.lblBlncMsg11.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg11.TabIndex = 776;
            this.lblBlncMsg11.Text = "label4";
            this.lblBlncMsg11.Visible = false;
            //
            //tabPageI11
            //
            this.tabPageI11.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI11.Controls.Add(this.BC11_1_Mid);
            this.tabPageI11.Controls.Add(this.lbli33);
            this.tabPageI11.Controls.Add(this.lbli32);
            this.tabPageI11.Controls.Add(this.lbli31);
            this.tabPageI11.Controls.Add(this.BC11_1_END);
            this.tabPageI11.Controls.Add(this.BC11_1_Starter);
            this.tabPageI11.Controls.Add(this.lblDataTimer11);
            this.tabPageI11.Controls.Add(this.labelT11);
            this.tabPageI11.Controls.Add(this.btnStop11);
            this.tabPageI11.Controls.Add(this.btnStart11);
            this.tabPageI11.Controls.Add(this.lblSerfingTime11);
            this.tabPageI11.Controls.Add(this.labelC11);
            this.tabPageI11.Controls.Add(this.lblSerfingAmount11);
            this.tabPageI11.Controls.Add(this.lblType11);
            this.tabPageI11.Controls.Add(this.lblBooth11Name);
            this.tabPageI11.Controls.Add(this.lblUser11);
            this.tabPageI11.Location = new System.Drawing.Point(4, 23);
            this.tabPageI11.Name = "tabPageI11";
            this.tabPageI11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageI11.Size = new System.Drawing.Size(202, 261);
            this.tabPageI11.TabIndex = 1;
            this.tabPageI11.Text = "Internet";
            this.tabPageI11.Enter += new System.EventHandler(this.tab11Net_Enter);
            //
            //BC11_1_Mid
            //
            this.BC11_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC11_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC11_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC11_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC11_1_Mid.Image")));
            this.BC11_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC11_1_Mid.Name = "BC11_1_Mid";
            this.BC11_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC11_1_Mid.TabIndex = 861;
            this.BC11_1_Mid.Text = "Clear Booth";
            this.BC11_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC11_1_Mid.MouseLeave += new System.EventHandler(this.BC11_Mid_MouseLeave);
            this.BC11_1_Mid.Click += new System.EventHandler(this.BC11_Mid_Click);
            this.BC11_1_Mid.MouseEnter += new System.EventHandler(this.BC11_Mid_MouseEnter);
            //
            //lbli33
            //
            this.lbli33.AutoSize = true;
            this.lbli33.BackColor = System.Drawing.Color.DeepPink;
            this.lbli33.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli33.ForeColor = System.Drawing.Color.Lavender;
            this.lbli33.Location = new System.Drawing.Point(187, 230);
            this.lbli33.Margin = new System.Windows.Forms.Padding(0);
            this.lbli33.Name = "lbli33";
            this.lbli33.Size = new System.Drawing.Size(8, 12);
            this.lbli33.TabIndex = 864;
            this.lbli33.Text = "-";
            this.lbli33.Visible = false;
            //
            //lbli32
            //
            this.lbli32.AutoSize = true;
            this.lbli32.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli32.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli32.ForeColor = System.Drawing.Color.Lavender;
            this.lbli32.Location = new System.Drawing.Point(175, 230);
            this.lbli32.Margin = new System.Windows.Forms.Padding(0);
            this.lbli32.Name = "lbli32";
            this.lbli32.Size = new System.Drawing.Size(8, 12);
            this.lbli32.TabIndex = 863;
            this.lbli32.Text = "-";
            this.lbli32.Visible = false;
            //
            //lbli31
            //
            this.lbli31.AutoSize = true;
            this.lbli31.BackColor = System.Drawing.Color.LightPink;
            this.lbli31.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli31.ForeColor = System.Drawing.Color.Lavender;
            this.lbli31.Location = new System.Drawing.Point(163, 230);
            this.lbli31.Margin = new System.Windows.Forms.Padding(0);
            this.lbli31.Name = "lbli31";
            this.lbli31.Size = new System.Drawing.Size(8, 12);
            this.lbli31.TabIndex = 862;
            this.lbli31.Text = "-";
            this.lbli31.Visible = false;
            //
            //BC11_1_END
            //
            this.BC11_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC11_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC11_1_END.Image")));
            this.BC11_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC11_1_END.Name = "BC11_1_END";
            this.BC11_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC11_1_END.TabIndex = 860;
            this.BC11_1_END.MouseLeave += new System.EventHandler(this.BC11_Mid_MouseLeave);
            this.BC11_1_END.Click += new System.EventHandler(this.BC11_Mid_Click);
            this.BC11_1_END.MouseEnter += new System.EventHandler(this.BC11_Mid_MouseEnter);
            //
            //BC11_1_Starter
            //
            this.BC11_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC11_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC11_1_Starter.Image")));
            this.BC11_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC11_1_Starter.Name = "BC11_1_Starter";
            this.BC11_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC11_1_Starter.TabIndex = 859;
            this.BC11_1_Starter.MouseLeave += new System.EventHandler(this.BC11_Mid_MouseLeave);
            this.BC11_1_Starter.Click += new System.EventHandler(this.BC11_Mid_Click);
            this.BC11_1_Starter.MouseEnter += new System.EventHandler(this.BC11_Mid_MouseEnter);
            //
            //lblDataTimer11
            //
            this.lblDataTimer11.BackColor = System.Drawing.Color.White;
            this.lblDataTimer11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer11.Font = new System.Drawing.Font("Verdana", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer11.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer11.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer11.Name = "lblDataTimer11";
            this.lblDataTimer11.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer11.TabIndex = 841;
            this.lblDataTimer11.Text = "00:00:00";
            this.lblDataTimer11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //labelT11
            //
            this.labelT11.AutoSize = true;
            this.labelT11.BackColor = System.Drawing.Color.Transparent;
            this.labelT11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT11.ForeColor = System.Drawing.Color.Black;
            this.labelT11.Location = new System.Drawing.Point(5, 159);
            this.labelT11.Name = "labelT11";
            this.labelT11.Size = new System.Drawing.Size(47, 13);
            this.labelT11.TabIndex = 817;
            this.labelT11.Text = "Time: ";
            //
            //btnStop11
            //
            this.btnStop11.Enabled = false;
            this.btnStop11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop11.Location = new System.Drawing.Point(103, 110);
            this.btnStop11.Name = "btnStop11";
            this.btnStop11.Size = new System.Drawing.Size(61, 23);
            this.btnStop11.TabIndex = 851;
            this.btnStop11.Text = "Stop";
            this.btnStop11.UseVisualStyleBackColor = true;
            this.btnStop11.Click += new System.EventHandler(this.btnStop11_Click);
            //
            //btnStart11
            //
            this.btnStart11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart11.Location = new System.Drawing.Point(38, 110);
            this.btnStart11.Name = "btnStart11";
            this.btnStart11.Size = new System.Drawing.Size(61, 23);
            this.btnStart11.TabIndex = 845;
            this.btnStart11.Text = "Start";
            this.btnStart11.UseVisualStyleBackColor = true;
            this.btnStart11.Click += new System.EventHandler(this.btnStart11_Click);
            //
            //lblSerfingTime11
            //
            this.lblSerfingTime11.AutoSize = true;
            this.lblSerfingTime11.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime11.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime11.Location = new System.Drawing.Point(45, 159);
            this.lblSerfingTime11.Name = "lblSerfingTime11";
            this.lblSerfingTime11.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime11.TabIndex = 853;
            this.lblSerfingTime11.Text = " 00:00:00";
            //
            //labelC11
            //
            this.labelC11.AutoSize = true;
            this.labelC11.BackColor = System.Drawing.Color.Transparent;
            this.labelC11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC11.ForeColor = System.Drawing.Color.Black;
            this.labelC11.Location = new System.Drawing.Point(5, 185);
            this.labelC11.Name = "labelC11";
            this.labelC11.Size = new System.Drawing.Size(68, 13);
            this.labelC11.TabIndex = 816;
            this.labelC11.Text = "Charges: ";
            //
            //lblSerfingAmount11
            //
            this.lblSerfingAmount11.AutoSize = true;
            this.lblSerfingAmount11.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount11.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount11.Location = new System.Drawing.Point(66, 185);
            this.lblSerfingAmount11.Name = "lblSerfingAmount11";
            this.lblSerfingAmount11.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount11.TabIndex = 858;
            this.lblSerfingAmount11.Text = " 0.00";
            //
            //lblType11
            //
            this.lblType11.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType11.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType11.ForeColor = System.Drawing.Color.White;
            this.lblType11.Location = new System.Drawing.Point(124, 26);
            this.lblType11.Name = "lblType11";
            this.lblType11.Size = new System.Drawing.Size(71, 17);
            this.lblType11.TabIndex = 812;
            this.lblType11.Text = "Postpaid";
            this.lblType11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblBooth11Name
            //
            this.lblBooth11Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth11Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth11Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth11Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth11Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth11Name.Name = "lblBooth11Name";
            this.lblBooth11Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth11Name.TabIndex = 811;
            this.lblBooth11Name.Text = "Booth 11";
            this.lblBooth11Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblUser11
            //
            this.lblUser11.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser11.ForeColor = System.Drawing.Color.Black;
            this.lblUser11.Location = new System.Drawing.Point(1, 4);
            this.lblUser11.Name = "lblUser11";
            this.lblUser11.Size = new System.Drawing.Size(110, 18);
            this.lblUser11.TabIndex = 809;
            //
            //tabPageO11
            //
            this.tabPageO11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO11.Controls.Add(this.button11);
            this.tabPageO11.Controls.Add(this.lblo33);
            this.tabPageO11.Controls.Add(this.lblo32);
            this.tabPageO11.Controls.Add(this.lblo31);
            this.tabPageO11.Controls.Add(this.lblsum11);
            this.tabPageO11.Controls.Add(this.labelUO11);
            this.tabPageO11.Controls.Add(this.lblBooth11O);
            this.tabPageO11.Controls.Add(this.lblOUser11);
            this.tabPageO11.Controls.Add(this.BC11_StarterO);
            this.tabPageO11.Controls.Add(this.BC11_ENDO);
            this.tabPageO11.Controls.Add(this.BC11_MidO);
            this.tabPageO11.Location = new System.Drawing.Point(4, 23);
            this.tabPageO11.Name = "tabPageO11";
            this.tabPageO11.Size = new System.Drawing.Size(202, 261);
            this.tabPageO11.TabIndex = 3;
            this.tabPageO11.Text = "Others";
            this.tabPageO11.UseVisualStyleBackColor = true;
            this.tabPageO11.Enter += new System.EventHandler(this.tabPage14_Enter);
            //
            //button11
            //
            this.button11.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button11.Location = new System.Drawing.Point(47, 111);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(105, 39);
            this.button11.TabIndex = 860;
            this.button11.Text = "Manage Order";
        }
    }
}
