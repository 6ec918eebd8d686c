/*
 * Sets layout, fonts, images and handlers for booth 3 and 4 tab pages; each booth's three Clear
 * Booth image pieces share one handler.
 */
using System;

namespace SynoLor {

public partial class AVB24 : System.Windows.Forms.Form
{
	/// <summary>
	/// Only sets properties, so every control field must already be constructed.
	/// </summary>
	private void InitializeComponentPart6() 
	{
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB24));

		// 
		// lblTimer4
		// 
		this.lblTimer4.Name = "lblTimer4";
		this.lblTimer4.Size = new System.Drawing.Size(67, 29);
		this.lblTimer4.TabIndex = 515;
		this.lblTimer4.Text = "00:00:00";
		this.lblTimer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblBooth4_Heading
		// 
		this.lblBooth4_Heading.AutoSize = true;
		this.lblBooth4_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblBooth4_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
		this.lblBooth4_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth4_Heading.Image")));
		this.lblBooth4_Heading.Location = new System.Drawing.Point(1, 27);
		this.lblBooth4_Heading.Name = "lblBooth4_Heading";
		this.lblBooth4_Heading.Size = new System.Drawing.Size(0, 12);
		this.lblBooth4_Heading.TabIndex = 531;
		this.lblBooth4_Heading.Click += new System.EventHandler(this.lblBooth4_Heading_Click);
		// 
		// label6
		// 
		this.label6.AutoSize = true;
		this.label6.Font = new System.Drawing.Font("Verdana", 10F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
		this.label6.Location = new System.Drawing.Point(12, 255);
		this.label6.Name = "label6";
		this.label6.Size = new System.Drawing.Size(0, 17);
		this.label6.TabIndex = 532;
		// 
		// IblRate4
		// 
		this.IblRate4.BackColor = System.Drawing.Color.White;
		this.IblRate4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.IblRate4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.IblRate4.ForeColor = System.Drawing.Color.Black;
		this.IblRate4.Location = new System.Drawing.Point(80, 104);
		this.IblRate4.Name = "IblRate4";
		this.IblRate4.Size = new System.Drawing.Size(67, 29);
		this.IblRate4.TabIndex = 544;
		this.IblRate4.Text = "0.00";
		this.IblRate4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// tab4Net
		// 
		this.tab4Net.BackColor = System.Drawing.Color.Lavender;
		this.tab4Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tab4Net.Controls.Add(this.BC4_1_Mid);
		this.tab4Net.Controls.Add(this.lbli12);
		this.tab4Net.Controls.Add(this.lbli11);
		this.tab4Net.Controls.Add(this.lbli10);
		this.tab4Net.Controls.Add(this.lblSerfingAmount4);
		this.tab4Net.Controls.Add(this.lblSerfingTime4);
		this.tab4Net.Controls.Add(this.labelT4);
		this.tab4Net.Controls.Add(this.labelC4);
		this.tab4Net.Controls.Add(this.btnStop4);
		this.tab4Net.Controls.Add(this.btnStart4);
		this.tab4Net.Controls.Add(this.lblDataTimer4);
		this.tab4Net.Controls.Add(this.lblType4);
		this.tab4Net.Controls.Add(this.lblBooth4Name);
		this.tab4Net.Controls.Add(this.lblUser4);
		this.tab4Net.Controls.Add(this.BC4_1_END);
		this.tab4Net.Controls.Add(this.BC4_1_Starter);
		this.tab4Net.Location = new System.Drawing.Point(4, 23);
		this.tab4Net.Name = "tab4Net";
		this.tab4Net.Padding = new System.Windows.Forms.Padding(3);
		this.tab4Net.Size = new System.Drawing.Size(154, 251);
		this.tab4Net.TabIndex = 1;
		this.tab4Net.Text = "Internet";
		this.tab4Net.Enter += new System.EventHandler(this.tab4Net_Enter);
		// 
		// BC4_1_Mid
		// 
		this.BC4_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC4_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.BC4_1_Mid.ForeColor = System.Drawing.Color.Lavender;
		this.BC4_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_Mid.Image")));
		this.BC4_1_Mid.Location = new System.Drawing.Point(34, 212);
		this.BC4_1_Mid.Name = "BC4_1_Mid";
		this.BC4_1_Mid.Size = new System.Drawing.Size(83, 31);
		this.BC4_1_Mid.TabIndex = 845;
		this.BC4_1_Mid.Text = "Clear Booth";
		this.BC4_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.BC4_1_Mid.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
		this.BC4_1_Mid.Click += new System.EventHandler(this.BC4_Mid_Click);
		this.BC4_1_Mid.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
		// 
		// lbli12
		// 
		this.lbli12.AutoSize = true;
		this.lbli12.BackColor = System.Drawing.Color.DeepPink;
		this.lbli12.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbli12.ForeColor = System.Drawing.Color.Lavender;
		this.lbli12.Location = new System.Drawing.Point(142, 222);
		this.lbli12.Margin = new System.Windows.Forms.Padding(0);
		this.lbli12.Name = "lbli12";
		this.lbli12.Size = new System.Drawing.Size(6, 7);
		this.lbli12.TabIndex = 851;
		this.lbli12.Text = "-";
		this.lbli12.Visible = false;
		// 
		// lbli11
		// 
		this.lbli11.AutoSize = true;
		this.lbli11.BackColor = System.Drawing.Color.PaleVioletRed;
		this.lbli11.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbli11.ForeColor = System.Drawing.Color.Lavender;
		this.lbli11.Location = new System.Drawing.Point(133, 222);
		this.lbli11.Margin = new System.Windows.Forms.Padding(0);
		this.lbli11.Name = "lbli11";
		this.lbli11.Size = new System.Drawing.Size(6, 7);
		this.lbli11.TabIndex = 850;
		this.lbli11.Text = "-";
		this.lbli11.Visible = false;
		// 
		// lbli10
		// 
		this.lbli10.AutoSize = true;
		this.lbli10.BackColor = System.Drawing.Color.LightPink;
		this.lbli10.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbli10.ForeColor = System.Drawing.Color.Lavender;
		this.lbli10.Location = new System.Drawing.Point(124, 222);
		this.lbli10.Margin = new System.Windows.Forms.Padding(0);
		this.lbli10.Name = "lbli10";
		this.lbli10.Size = new System.Drawing.Size(6, 7);
		this.lbli10.TabIndex = 849;
		this.lbli10.Text = "-";
		this.lbli10.Visible = false;
		// 
		// lblSerfingAmount4
		// 
		this.lblSerfingAmount4.AutoSize = true;
		this.lblSerfingAmount4.BackColor = System.Drawing.Color.Transparent;
		this.lblSerfingAmount4.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSerfingAmount4.ForeColor = System.Drawing.Color.Black;
		this.lblSerfingAmount4.Location = new System.Drawing.Point(67, 188);
		this.lblSerfingAmount4.Name = "lblSerfingAmount4";
		this.lblSerfingAmount4.Size = new System.Drawing.Size(39, 13);
		this.lblSerfingAmount4.TabIndex = 839;
		this.lblSerfingAmount4.Text = " 0.00";
		// 
		// lblSerfingTime4
		// 
		this.lblSerfingTime4.AutoSize = true;
		this.lblSerfingTime4.BackColor = System.Drawing.Color.Transparent;
		this.lblSerfingTime4.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSerfingTime4.ForeColor = System.Drawing.Color.Black;
		this.lblSerfingTime4.Location = new System.Drawing.Point(46, 164);
		this.lblSerfingTime4.Name = "lblSerfingTime4";
		this.lblSerfingTime4.Size = new System.Drawing.Size(67, 13);
		this.lblSerfingTime4.TabIndex = 838;
		this.lblSerfingTime4.Text = " 00:00:00";
		// 
		// labelT4
		// 
		this.labelT4.AutoSize = true;
		this.labelT4.BackColor = System.Drawing.Color.Transparent;
		this.labelT4.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelT4.ForeColor = System.Drawing.Color.Black;
		this.labelT4.Location = new System.Drawing.Point(6, 164);
		this.labelT4.Name = "labelT4";
		this.labelT4.Size = new System.Drawing.Size(47, 13);
		this.labelT4.TabIndex = 837;
		this.labelT4.Text = "Time: ";
		// 
		// labelC4
		// 
		this.labelC4.AutoSize = true;
		this.labelC4.BackColor = System.Drawing.Color.Transparent;
		this.labelC4.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelC4.ForeColor = System.Drawing.Color.Black;
		this.labelC4.Location = new System.Drawing.Point(6, 188);
		this.labelC4.Name = "labelC4";
		this.labelC4.Size = new System.Drawing.Size(68, 13);
		this.labelC4.TabIndex = 836;
		this.labelC4.Text = "Charges: ";
		// 
		// btnStop4
		// 
		this.btnStop4.Enabled = false;
		this.btnStop4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnStop4.Location = new System.Drawing.Point(79, 111);
		this.btnStop4.Name = "btnStop4";
		this.btnStop4.Size = new System.Drawing.Size(52, 23);
		this.btnStop4.TabIndex = 835;
		this.btnStop4.Text = "Stop";
		this.btnStop4.UseVisualStyleBackColor = true;
		this.btnStop4.Click += new System.EventHandler(this.btnStop4_Click);
		// 
		// btnStart4
		// 
		this.btnStart4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnStart4.Location = new System.Drawing.Point(23, 111);
		this.btnStart4.Name = "btnStart4";
		this.btnStart4.Size = new System.Drawing.Size(53, 23);
		this.btnStart4.TabIndex = 834;
		this.btnStart4.Text = "Start";
		this.btnStart4.UseVisualStyleBackColor = true;
		this.btnStart4.Click += new System.EventHandler(this.btnStart4_Click);
		// 
		// lblDataTimer4
		// 
		this.lblDataTimer4.BackColor = System.Drawing.Color.White;
		this.lblDataTimer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblDataTimer4.Font = new System.Drawing.Font("Verdana", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblDataTimer4.ForeColor = System.Drawing.Color.Black;
		this.lblDataTimer4.Location = new System.Drawing.Point(30, 72);
		this.lblDataTimer4.Name = "lblDataTimer4";
		this.lblDataTimer4.Size = new System.Drawing.Size(93, 31);
		this.lblDataTimer4.TabIndex = 833;
		this.lblDataTimer4.Text = "00:00:00";
		this.lblDataTimer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblType4
		// 
		this.lblType4.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblType4.Cursor = System.Windows.Forms.Cursors.Default;
		this.lblType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblType4.ForeColor = System.Drawing.Color.White;
		this.lblType4.Location = new System.Drawing.Point(83, 25);
		this.lblType4.Name = "lblType4";
		this.lblType4.Size = new System.Drawing.Size(66, 17);
		this.lblType4.TabIndex = 832;
		this.lblType4.Text = "Postpaid";
		this.lblType4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblBooth4Name
		// 
		this.lblBooth4Name.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblBooth4Name.Cursor = System.Windows.Forms.Cursors.Default;
		this.lblBooth4Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBooth4Name.ForeColor = System.Drawing.Color.White;
		this.lblBooth4Name.Location = new System.Drawing.Point(83, 4);
		this.lblBooth4Name.Name = "lblBooth4Name";
		this.lblBooth4Name.Size = new System.Drawing.Size(66, 17);
		this.lblBooth4Name.TabIndex = 831;
		this.lblBooth4Name.Text = "Booth 4";
		this.lblBooth4Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblUser4
		// 
		this.lblUser4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblUser4.ForeColor = System.Drawing.Color.Black;
		this.lblUser4.Location = new System.Drawing.Point(1, 3);
		this.lblUser4.Name = "lblUser4";
		this.lblUser4.Size = new System.Drawing.Size(79, 18);
		this.lblUser4.TabIndex = 830;
		// 
		// BC4_1_END
		// 
		this.BC4_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC4_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_END.Image")));
		this.BC4_1_END.Location = new System.Drawing.Point(110, 212);
		this.BC4_1_END.Name = "BC4_1_END";
		this.BC4_1_END.Size = new System.Drawing.Size(10, 31);
		this.BC4_1_END.TabIndex = 844;
		this.BC4_1_END.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
		this.BC4_1_END.Click += new System.EventHandler(this.BC4_Mid_Click);
		this.BC4_1_END.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
		// 
		// BC4_1_Starter
		// 
		this.BC4_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC4_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_Starter.Image")));
		this.BC4_1_Starter.Location = new System.Drawing.Point(28, 212);
		this.BC4_1_Starter.Name = "BC4_1_Starter";
		this.BC4_1_Starter.Size = new System.Drawing.Size(11, 31);
		this.BC4_1_Starter.TabIndex = 843;
		this.BC4_1_Starter.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
		this.BC4_1_Starter.Click += new System.EventHandler(this.BC4_Mid_Click);
		this.BC4_1_Starter.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
		// 
		// tabPageO4
		// 
		this.tabPageO4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tabPageO4.Controls.Add(this.BC4_MidO);
		this.tabPageO4.Controls.Add(this.btnOrder4);
		this.tabPageO4.Controls.Add(this.lblo12);
		this.tabPageO4.Controls.Add(this.lblo11);
		this.tabPageO4.Controls.Add(this.lblo10);
		this.tabPageO4.Controls.Add(this.lblsum4);
		this.tabPageO4.Controls.Add(this.labelUO4);
		this.tabPageO4.Controls.Add(this.lblBooth4O);
		this.tabPageO4.Controls.Add(this.lblOUser4);
		this.tabPageO4.Controls.Add(this.BC4_StarterO);
		this.tabPageO4.Controls.Add(this.BC4_ENDO);
		this.tabPageO4.Location = new System.Drawing.Point(4, 23);
		this.tabPageO4.Name = "tabPageO4";
		this.tabPageO4.Size = new System.Drawing.Size(154, 251);
		this.tabPageO4.TabIndex = 5;
		this.tabPageO4.Text = "Others";
		this.tabPageO4.UseVisualStyleBackColor = true;
		this.tabPageO4.Enter += new System.EventHandler(this.tabPage5_Enter);
		// 
		// BC4_MidO
		// 
		this.BC4_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC4_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.BC4_MidO.ForeColor = System.Drawing.Color.Lavender;
		this.BC4_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_MidO.Image")));
		this.BC4_MidO.Location = new System.Drawing.Point(34, 212);
		this.BC4_MidO.Name = "BC4_MidO";
		this.BC4_MidO.Size = new System.Drawing.Size(83, 31);
		this.BC4_MidO.TabIndex = 853;
		this.BC4_MidO.Text = "Clear Booth";
		this.BC4_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.BC4_MidO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
		this.BC4_MidO.Click += new System.EventHandler(this.BC4_Mid_Click);
		this.BC4_MidO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
		// 
		// btnOrder4
		// 
		this.btnOrder4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnOrder4.Location = new System.Drawing.Point(31, 120);
		this.btnOrder4.Name = "btnOrder4";
		this.btnOrder4.Size = new System.Drawing.Size(93, 35);
		this.btnOrder4.TabIndex = 860;
		this.btnOrder4.Text = "Manage Order";
		this.btnOrder4.UseVisualStyleBackColor = true;
		this.btnOrder4.Click += new System.EventHandler(this.btnOrder4_Click);
		// 
		// lblo12
		// 
		this.lblo12.AutoSize = true;
		this.lblo12.BackColor = System.Drawing.Color.DeepPink;
		this.lblo12.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblo12.ForeColor = System.Drawing.Color.GhostWhite;
		this.lblo12.Location = new System.Drawing.Point(142, 222);
		this.lblo12.Margin = new System.Windows.Forms.Padding(0);
		this.lblo12.Name = "lblo12";
		this.lblo12.Size = new System.Drawing.Size(6, 7);
		this.lblo12.TabIndex = 856;
		this.lblo12.Text = "-";
		this.lblo12.Visible = false;
		// 
		// lblo11
		// 
		this.lblo11.AutoSize = true;
		this.lblo11.BackColor = System.Drawing.Color.PaleVioletRed;
		this.lblo11.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblo11.ForeColor = System.Drawing.Color.GhostWhite;
		this.lblo11.Location = new System.Drawing.Point(133, 222);
		this.lblo11.Margin = new System.Windows.Forms.Padding(0);
		this.lblo11.Name = "lblo11";
		this.lblo11.Size = new System.Drawing.Size(6, 7);
		this.lblo11.TabIndex = 855;
		this.lblo11.Text = "-";
		this.lblo11.Visible = false;
		// 
		// lblo10
		// 
		this.lblo10.AutoSize = true;
		this.lblo10.BackColor = System.Drawing.Color.LightPink;
		this.lblo10.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblo10.ForeColor = System.Drawing.Color.GhostWhite;
		this.lblo10.Location = new System.Drawing.Point(124, 222);
		this.lblo10.Margin = new System.Windows.Forms.Padding(0);
		this.lblo10.Name = "lblo10";
		this.lblo10.Size = new System.Drawing.Size(6, 7);
		this.lblo10.TabIndex = 854;
		this.lblo10.Text = "-";
		this.lblo10.Visible = false;
		// 
		// lblsum4
		// 
		this.lblsum4.AutoSize = true;
		this.lblsum4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblsum4.Location = new System.Drawing.Point(99, 86);
		this.lblsum4.Name = "lblsum4";
		this.lblsum4.Size = new System.Drawing.Size(32, 13);
		this.lblsum4.TabIndex = 850;
		this.lblsum4.Text = "0.00";
		// 
		// labelUO4
		// 
		this.labelUO4.AutoSize = true;
		this.labelUO4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelUO4.Location = new System.Drawing.Point(11, 86);
		this.labelUO4.Name = "labelUO4";
		this.labelUO4.Size = new System.Drawing.Size(92, 13);
		this.labelUO4.TabIndex = 849;
		this.labelUO4.Text = "Unpaid Orders:";
		// 
		// lblBooth4O
		// 
		this.lblBooth4O.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblBooth4O.Cursor = System.Windows.Forms.Cursors.Default;
		this.lblBooth4O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBooth4O.ForeColor = System.Drawing.Color.White;
		this.lblBooth4O.Location = new System.Drawing.Point(83, 4);
		this.lblBooth4O.Name = "lblBooth4O";
		this.lblBooth4O.Size = new System.Drawing.Size(66, 17);
		this.lblBooth4O.TabIndex = 846;
		this.lblBooth4O.Text = "Booth 4";
		this.lblBooth4O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblOUser4
		// 
		this.lblOUser4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblOUser4.ForeColor = System.Drawing.Color.Black;
		this.lblOUser4.Location = new System.Drawing.Point(2, 4);
		this.lblOUser4.Name = "lblOUser4";
		this.lblOUser4.Size = new System.Drawing.Size(79, 18);
		this.lblOUser4.TabIndex = 845;
		// 
		// BC4_StarterO
		// 
		this.BC4_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC4_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_StarterO.Image")));
		this.BC4_StarterO.Location = new System.Drawing.Point(28, 212);
		this.BC4_StarterO.Name = "BC4_StarterO";
		this.BC4_StarterO.Size = new System.Drawing.Size(11, 31);
		this.BC4_StarterO.TabIndex = 851;
		this.BC4_StarterO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
		this.BC4_StarterO.Click += new System.EventHandler(this.BC4_Mid_Click);
		this.BC4_StarterO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
		// 
		// BC4_ENDO
		// 
		this.BC4_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC4_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_ENDO.Image")));
		this.BC4_ENDO.Location = new System.Drawing.Point(110, 212);
		this.BC4_ENDO.Name = "BC4_ENDO";
		this.BC4_ENDO.Size = new System.Drawing.Size(10, 31);
		this.BC4_ENDO.TabIndex = 852;
		this.BC4_ENDO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
		this.BC4_ENDO.Click += new System.EventHandler(this.BC4_Mid_Click);
		this.BC4_ENDO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
		// 
		// BoothControl3
		// 
		this.BoothControl3.Controls.Add(this.tab3Call);
		this.BoothControl3.Controls.Add(this.tab3Net);
		this.BoothControl3.Controls.Add(this.tabPageO3);
		this.BoothControl3.ItemSize = new System.Drawing.Size(45, 19);
		this.BoothControl3.Location = new System.Drawing.Point(342, 7);
		this.BoothControl3.Name = "BoothControl3";
		this.BoothControl3.SelectedIndex = 0;
		this.BoothControl3.Size = new System.Drawing.Size(162, 278);
		this.BoothControl3.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
		this.BoothControl3.TabIndex = 799;
		// 
		// tab3Call
		// 
		this.tab3Call.BackColor = System.Drawing.Color.AliceBlue;
		this.tab3Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tab3Call.Controls.Add(this.BC3_Mid);
		this.tab3Call.Controls.Add(this.lblc9);
		this.tab3Call.Controls.Add(this.lblc8);
		this.tab3Call.Controls.Add(this.lblc7);
		this.tab3Call.Controls.Add(this.lblBooth3Type);
		this.tab3Call.Controls.Add(this.lblCharges3);
		this.tab3Call.Controls.Add(this.lblBooth3Balance);
		this.tab3Call.Controls.Add(this.Booth3_Name);
		this.tab3Call.Controls.Add(this.Booth3_UnpaidCalls);
		this.tab3Call.Controls.Add(this.Booth3_CallHistory);
		this.tab3Call.Controls.Add(this.BC3_END);
		this.tab3Call.Controls.Add(this.BC3_Starter);
		this.tab3Call.Controls.Add(this.lblBooth3);
		this.tab3Call.Controls.Add(this.lblTimer3);
		this.tab3Call.Controls.Add(this.lblBooth3_Heading);
		this.tab3Call.Controls.Add(this.IblRate3);
		this.tab3Call.Controls.Add(this.lblBlncMsg3);
		this.tab3Call.Location = new System.Drawing.Point(4, 23);
		this.tab3Call.Name = "tab3Call";
		this.tab3Call.Padding = new System.Windows.Forms.Padding(3);
		this.tab3Call.Size = new System.Drawing.Size(154, 251);
		this.tab3Call.TabIndex = 0;
		this.tab3Call.Text = "Calls";
		this.tab3Call.Enter += new System.EventHandler(this.tab3Call_Enter);
		// 
		// BC3_Mid
		// 
		this.BC3_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC3_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.BC3_Mid.ForeColor = System.Drawing.Color.Lavender;
		this.BC3_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Mid.Image")));
		this.BC3_Mid.Location = new System.Drawing.Point(34, 212);
		this.BC3_Mid.Name = "BC3_Mid";
		this.BC3_Mid.Size = new System.Drawing.Size(83, 31);
		this.BC3_Mid.TabIndex = 473;
		this.BC3_Mid.Text = "Clear Booth";
		this.BC3_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.BC3_Mid.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
		this.BC3_Mid.Click += new System.EventHandler(this.BC3_Mid_Click);
		this.BC3_Mid.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
		// 
		// lblc9
		// 
		this.lblc9.AutoSize = true;
		this.lblc9.BackColor = System.Drawing.Color.DeepPink;
		this.lblc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblc9.ForeColor = System.Drawing.Color.AliceBlue;
		this.lblc9.Location = new System.Drawing.Point(142, 222);
		this.lblc9.Margin = new System.Windows.Forms.Padding(0);
		this.lblc9.Name = "lblc9";
		this.lblc9.Size = new System.Drawing.Size(6, 7);
		this.lblc9.TabIndex = 818;
		this.lblc9.Text = "-";
		this.lblc9.Visible = false;
		// 
		// lblc8
		// 
		this.lblc8.AutoSize = true;
		this.lblc8.BackColor = System.Drawing.Color.PaleVioletRed;
		this.lblc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblc8.ForeColor = System.Drawing.Color.AliceBlue;
		this.lblc8.Location = new System.Drawing.Point(133, 222);
		this.lblc8.Margin = new System.Windows.Forms.Padding(0);
		this.lblc8.Name = "lblc8";
		this.lblc8.Size = new System.Drawing.Size(6, 7);
		this.lblc8.TabIndex = 817;
		this.lblc8.Text = "-";
		this.lblc8.Visible = false;
		// 
		// lblc7
		// 
		this.lblc7.AutoSize = true;
		this.lblc7.BackColor = System.Drawing.Color.LightPink;
		this.lblc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblc7.ForeColor = System.Drawing.Color.AliceBlue;
		this.lblc7.Location = new System.Drawing.Point(124, 222);
		this.lblc7.Margin = new System.Windows.Forms.Padding(0);
		this.lblc7.Name = "lblc7";
		this.lblc7.Size = new System.Drawing.Size(6, 7);
		this.lblc7.TabIndex = 816;
		this.lblc7.Text = "-";
		this.lblc7.Visible = false;
		// 
		// lblBooth3Type
		// 
		this.lblBooth3Type.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblBooth3Type.Cursor = System.Windows.Forms.Cursors.Default;
		this.lblBooth3Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBooth3Type.ForeColor = System.Drawing.Color.White;
		this.lblBooth3Type.Location = new System.Drawing.Point(83, 25);
		this.lblBooth3Type.Name = "lblBooth3Type";
		this.lblBooth3Type.Size = new System.Drawing.Size(66, 17);
		this.lblBooth3Type.TabIndex = 743;
		this.lblBooth3Type.Text = "label3";
		this.lblBooth3Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblCharges3
		// 
		this.lblCharges3.AutoSize = true;
		this.lblCharges3.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblCharges3.ForeColor = System.Drawing.Color.MidnightBlue;
		this.lblCharges3.Location = new System.Drawing.Point(1, 82);
		this.lblCharges3.Name = "lblCharges3";
		this.lblCharges3.Size = new System.Drawing.Size(0, 13);
		this.lblCharges3.TabIndex = 812;
		// 
		// lblBooth3Balance
		// 
		this.lblBooth3Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblBooth3Balance.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblBooth3Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBooth3Balance.ForeColor = System.Drawing.Color.White;
		this.lblBooth3Balance.Location = new System.Drawing.Point(83, 46);
		this.lblBooth3Balance.Name = "lblBooth3Balance";
		this.lblBooth3Balance.Size = new System.Drawing.Size(66, 17);
		this.lblBooth3Balance.TabIndex = 744;
		this.lblBooth3Balance.Text = "label8";
		this.lblBooth3Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.lblBooth3Balance.Click += new System.EventHandler(this.lblBooth3Balance_Click);
		// 
		// Booth3_Name
		// 
		this.Booth3_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Booth3_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
		this.Booth3_Name.Location = new System.Drawing.Point(1, 3);
		this.Booth3_Name.Name = "Booth3_Name";
		this.Booth3_Name.Size = new System.Drawing.Size(79, 18);
		this.Booth3_Name.TabIndex = 469;
		// 
		// Booth3_UnpaidCalls
		// 
		this.Booth3_UnpaidCalls.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Booth3_UnpaidCalls.Location = new System.Drawing.Point(2, 45);
		this.Booth3_UnpaidCalls.Name = "Booth3_UnpaidCalls";
		this.Booth3_UnpaidCalls.Size = new System.Drawing.Size(146, 38);
		this.Booth3_UnpaidCalls.TabIndex = 522;
		this.Booth3_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// Booth3_CallHistory
		// 
		this.Booth3_CallHistory.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.Booth3_CallHistory.Location = new System.Drawing.Point(4, 136);
		this.Booth3_CallHistory.Name = "Booth3_CallHistory";
		this.Booth3_CallHistory.Size = new System.Drawing.Size(147, 66);
		this.Booth3_CallHistory.TabIndex = 470;
		// 
		// BC3_END
		// 
		this.BC3_END.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC3_END.Image = ((System.Drawing.Image)(resources.GetObject("BC3_END.Image")));
		this.BC3_END.Location = new System.Drawing.Point(110, 212);
		this.BC3_END.Name = "BC3_END";
		this.BC3_END.Size = new System.Drawing.Size(10, 31);
		this.BC3_END.TabIndex = 472;
		this.BC3_END.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
		this.BC3_END.Click += new System.EventHandler(this.BC3_Mid_Click);
		this.BC3_END.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
		// 
		// BC3_Starter
		// 
		this.BC3_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC3_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Starter.Image")));
		this.BC3_Starter.Location = new System.Drawing.Point(28, 212);
		this.BC3_Starter.Name = "BC3_Starter";
		this.BC3_Starter.Size = new System.Drawing.Size(11, 31);
		this.BC3_Starter.TabIndex = 471;
		this.BC3_Starter.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
		this.BC3_Starter.Click += new System.EventHandler(this.BC3_Mid_Click);
		this.BC3_Starter.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
		// 
		// lblBooth3
		// 
		this.lblBooth3.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblBooth3.Cursor = System.Windows.Forms.Cursors.Default;
		this.lblBooth3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBooth3.ForeColor = System.Drawing.Color.White;
		this.lblBooth3.Location = new System.Drawing.Point(83, 4);
		this.lblBooth3.Name = "lblBooth3";
		this.lblBooth3.Size = new System.Drawing.Size(66, 17);
		this.lblBooth3.TabIndex = 506;
		this.lblBooth3.Text = "Booth 3";
		this.lblBooth3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblTimer3
		// 
		this.lblTimer3.BackColor = System.Drawing.Color.White;
		this.lblTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblTimer3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblTimer3.ForeColor = System.Drawing.Color.Black;
		this.lblTimer3.Location = new System.Drawing.Point(5, 104);
		this.lblTimer3.Name = "lblTimer3";
		this.lblTimer3.Size = new System.Drawing.Size(67, 29);
		this.lblTimer3.TabIndex = 514;
		this.lblTimer3.Text = "00:00:00";
		this.lblTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblBooth3_Heading
		// 
		this.lblBooth3_Heading.AutoSize = true;
		this.lblBooth3_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
		this.lblBooth3_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline));
		this.lblBooth3_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth3_Heading.Image")));
		this.lblBooth3_Heading.Location = new System.Drawing.Point(1, 27);
		this.lblBooth3_Heading.Name = "lblBooth3_Heading";
		this.lblBooth3_Heading.Size = new System.Drawing.Size(0, 12);
		this.lblBooth3_Heading.TabIndex = 530;
		this.lblBooth3_Heading.Click += new System.EventHandler(this.lblBooth3_Heading_Click);
		// 
		// IblRate3
		// 
		this.IblRate3.BackColor = System.Drawing.Color.White;
		this.IblRate3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.IblRate3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.IblRate3.ForeColor = System.Drawing.Color.Black;
		this.IblRate3.Location = new System.Drawing.Point(79, 104);
		this.IblRate3.Name = "IblRate3";
		this.IblRate3.Size = new System.Drawing.Size(67, 29);
		this.IblRate3.TabIndex = 543;
		this.IblRate3.Text = "0.00";
		this.IblRate3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblBlncMsg3
		// 
		this.lblBlncMsg3.AutoSize = true;
		this.lblBlncMsg3.BackColor = System.Drawing.Color.Transparent;
		this.lblBlncMsg3.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBlncMsg3.ForeColor = System.Drawing.Color.Red;
		this.lblBlncMsg3.Location = new System.Drawing.Point(8, 194);
		this.lblBlncMsg3.Name = "lblBlncMsg3";
		this.lblBlncMsg3.Size = new System.Drawing.Size(47, 13);
		this.lblBlncMsg3.TabIndex = 765;
		this.lblBlncMsg3.Text = "label4";
		this.lblBlncMsg3.Visible = false;
		// 
		// tab3Net
		// 
		this.tab3Net.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
		this.tab3Net.BackColor = System.Drawing.Color.Lavender;
		this.tab3Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tab3Net.Controls.Add(this.BC3_1_Mid);
		this.tab3Net.Controls.Add(this.lbli9);
		this.tab3Net.Controls.Add(this.lbli8);
		this.tab3Net.Controls.Add(this.lbli7);
		this.tab3Net.Controls.Add(this.lblSerfingAmount3);
		this.tab3Net.Controls.Add(this.lblSerfingTime3);
		this.tab3Net.Controls.Add(this.labelT3);
		this.tab3Net.Controls.Add(this.labelC3);
		this.tab3Net.Controls.Add(this.btnStop3);
		this.tab3Net.Controls.Add(this.btnStart3);
		this.tab3Net.Controls.Add(this.lblDataTimer3);
		this.tab3Net.Controls.Add(this.lblType3);
		this.tab3Net.Controls.Add(this.lblBooth3Name);
		this.tab3Net.Controls.Add(this.lblUser3);
		this.tab3Net.Controls.Add(this.BC3_1_END);
		this.tab3Net.Controls.Add(this.BC3_1_Starter);
		this.tab3Net.Location = new System.Drawing.Point(4, 23);
		this.tab3Net.Name = "tab3Net";
		this.tab3Net.Padding = new System.Windows.Forms.Padding(3);
		this.tab3Net.Size = new System.Drawing.Size(154, 251);
		this.tab3Net.TabIndex = 1;
		this.tab3Net.Text = "Internet";
		this.tab3Net.Enter += new System.EventHandler(this.tab3Net_Enter);
		// 
		// BC3_1_Mid
		// 
		this.BC3_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC3_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.BC3_1_Mid.ForeColor = System.Drawing.Color.Lavender;
		this.BC3_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Mid.Image")));
		this.BC3_1_Mid.Location = new System.Drawing.Point(34, 212);
		this.BC3_1_Mid.Name = "BC3_1_Mid";
		this.BC3_1_Mid.Size = new System.Drawing.Size(83, 31);
		this.BC3_1_Mid.TabIndex = 845;
		this.BC3_1_Mid.Text = "Clear Booth";
		this.BC3_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.BC3_1_Mid.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
		this.BC3_1_Mid.Click += new System.EventHandler(this.BC3_Mid_Click);
		this.BC3_1_Mid.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
		// 
		// lbli9
		// 
		this.lbli9.AutoSize = true;
		this.lbli9.BackColor = System.Drawing.Color.DeepPink;
		this.lbli9.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbli9.ForeColor = System.Drawing.Color.Lavender;
		this.lbli9.Location = new System.Drawing.Point(142, 222);
		this.lbli9.Margin = new System.Windows.Forms.Padding(0);
		this.lbli9.Name = "lbli9";
		this.lbli9.Size = new System.Drawing.Size(6, 7);
		this.lbli9.TabIndex = 851;
		this.lbli9.Text = "-";
		this.lbli9.Visible = false;
		// 
		// lbli8
		// 
		this.lbli8.AutoSize = true;
		this.lbli8.BackColor = System.Drawing.Color.PaleVioletRed;
		this.lbli8.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbli8.ForeColor = System.Drawing.Color.Lavender;
		this.lbli8.Location = new System.Drawing.Point(133, 222);
		this.lbli8.Margin = new System.Windows.Forms.Padding(0);
		this.lbli8.Name = "lbli8";
		this.lbli8.Size = new System.Drawing.Size(6, 7);
		this.lbli8.TabIndex = 850;
		this.lbli8.Text = "-";
		this.lbli8.Visible = false;
		// 
		// lbli7
		// 
		this.lbli7.AutoSize = true;
		this.lbli7.BackColor = System.Drawing.Color.LightPink;
		this.lbli7.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lbli7.ForeColor = System.Drawing.Color.Lavender;
		this.lbli7.Location = new System.Drawing.Point(124, 222);
		this.lbli7.Margin = new System.Windows.Forms.Padding(0);
		this.lbli7.Name = "lbli7";
		this.lbli7.Size = new System.Drawing.Size(6, 7);
		this.lbli7.TabIndex = 849;
		this.lbli7.Text = "-";
		this.lbli7.Visible = false;
		// 
		// lblSerfingAmount3
		// 
		this.lblSerfingAmount3.AutoSize = true;
		this.lblSerfingAmount3.BackColor = System.Drawing.Color.Transparent;
		this.lblSerfingAmount3.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSerfingAmount3.ForeColor = System.Drawing.Color.Black;
		this.lblSerfingAmount3.Location = new System.Drawing.Point(67, 188);
		this.lblSerfingAmount3.Name = "lblSerfingAmount3";
		this.lblSerfingAmount3.Size = new System.Drawing.Size(39, 13);
		this.lblSerfingAmount3.TabIndex = 839;
		this.lblSerfingAmount3.Text = " 0.00";
		// 
		// lblSerfingTime3
		// 
		this.lblSerfingTime3.AutoSize = true;
		this.lblSerfingTime3.BackColor = System.Drawing.Color.Transparent;
		this.lblSerfingTime3.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblSerfingTime3.ForeColor = System.Drawing.Color.Black;
		this.lblSerfingTime3.Location = new System.Drawing.Point(46, 164);
		this.lblSerfingTime3.Name = "lblSerfingTime3";
		this.lblSerfingTime3.Size = new System.Drawing.Size(67, 13);
		this.lblSerfingTime3.TabIndex = 838;
		this.lblSerfingTime3.Text = " 00:00:00";
		// 
		// labelT3
		// 
		this.labelT3.AutoSize = true;
		this.labelT3.BackColor = System.Drawing.Color.Transparent;
		this.labelT3.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelT3.ForeColor = System.Drawing.Color.Black;
		this.labelT3.Location = new System.Drawing.Point(6, 164);
		this.labelT3.Name = "labelT3";
		this.labelT3.Size = new System.Drawing.Size(47, 13);
		this.labelT3.TabIndex = 837;
		this.labelT3.Text = "Time: ";
		// 
		// labelC3
		// 
		this.labelC3.AutoSize = true;
		this.labelC3.BackColor = System.Drawing.Color.Transparent;
		this.labelC3.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelC3.ForeColor = System.Drawing.Color.Black;
		this.labelC3.Location = new System.Drawing.Point(6, 188);
		this.labelC3.Name = "labelC3";
		this.labelC3.Size = new System.Drawing.Size(68, 13);
		this.labelC3.TabIndex = 836;
		this.labelC3.Text = "Charges: ";
		// 
		// btnStop3
		// 
		this.btnStop3.Enabled = false;
		this.btnStop3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnStop3.Location = new System.Drawing.Point(79, 111);
		this.btnStop3.Name = "btnStop3";
		this.btnStop3.Size = new System.Drawing.Size(52, 23);
		this.btnStop3.TabIndex = 835;
		this.btnStop3.Text = "Stop";
		this.btnStop3.UseVisualStyleBackColor = true;
		this.btnStop3.Click += new System.EventHandler(this.btnStop3_Click);
		// 
		// btnStart3
		// 
		this.btnStart3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnStart3.Location = new System.Drawing.Point(23, 111);
		this.btnStart3.Name = "btnStart3";
		this.btnStart3.Size = new System.Drawing.Size(53, 23);
		this.btnStart3.TabIndex = 834;
		this.btnStart3.Text = "Start";
		this.btnStart3.UseVisualStyleBackColor = true;
		this.btnStart3.Click += new System.EventHandler(this.btnStart3_Click);
		// 
		// lblDataTimer3
		// 
		this.lblDataTimer3.BackColor = System.Drawing.Color.White;
		this.lblDataTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.lblDataTimer3.Font = new System.Drawing.Font("Verdana", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblDataTimer3.ForeColor = System.Drawing.Color.Black;
		this.lblDataTimer3.Location = new System.Drawing.Point(30, 72);
		this.lblDataTimer3.Name = "lblDataTimer3";
		this.lblDataTimer3.Size = new System.Drawing.Size(93, 31);
		this.lblDataTimer3.TabIndex = 833;
		this.lblDataTimer3.Text = "00:00:00";
		this.lblDataTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblType3
		// 
		this.lblType3.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblType3.Cursor = System.Windows.Forms.Cursors.Default;
		this.lblType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblType3.ForeColor = System.Drawing.Color.White;
		this.lblType3.Location = new System.Drawing.Point(83, 25);
		this.lblType3.Name = "lblType3";
		this.lblType3.Size = new System.Drawing.Size(66, 17);
		this.lblType3.TabIndex = 832;
		this.lblType3.Text = "Postpaid";
		this.lblType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblBooth3Name
		// 
		this.lblBooth3Name.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblBooth3Name.Cursor = System.Windows.Forms.Cursors.Default;
		this.lblBooth3Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBooth3Name.ForeColor = System.Drawing.Color.White;
		this.lblBooth3Name.Location = new System.Drawing.Point(83, 4);
		this.lblBooth3Name.Name = "lblBooth3Name";
		this.lblBooth3Name.Size = new System.Drawing.Size(66, 17);
		this.lblBooth3Name.TabIndex = 831;
		this.lblBooth3Name.Text = "Booth 3";
		this.lblBooth3Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblUser3
		// 
		this.lblUser3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblUser3.ForeColor = System.Drawing.Color.Black;
		this.lblUser3.Location = new System.Drawing.Point(1, 3);
		this.lblUser3.Name = "lblUser3";
		this.lblUser3.Size = new System.Drawing.Size(79, 18);
		this.lblUser3.TabIndex = 830;
		// 
		// BC3_1_END
		// 
		this.BC3_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC3_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_END.Image")));
		this.BC3_1_END.Location = new System.Drawing.Point(110, 212);
		this.BC3_1_END.Name = "BC3_1_END";
		this.BC3_1_END.Size = new System.Drawing.Size(10, 31);
		this.BC3_1_END.TabIndex = 844;
		this.BC3_1_END.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
		this.BC3_1_END.Click += new System.EventHandler(this.BC3_Mid_Click);
		this.BC3_1_END.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
		// 
		// BC3_1_Starter
		// 
		this.BC3_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC3_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Starter.Image")));
		this.BC3_1_Starter.Location = new System.Drawing.Point(28, 212);
		this.BC3_1_Starter.Name = "BC3_1_Starter";
		this.BC3_1_Starter.Size = new System.Drawing.Size(11, 31);
		this.BC3_1_Starter.TabIndex = 843;
		this.BC3_1_Starter.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
		this.BC3_1_Starter.Click += new System.EventHandler(this.BC3_Mid_Click);
		this.BC3_1_Starter.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
		// 
		// tabPageO3
		// 
		this.tabPageO3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tabPageO3.Controls.Add(this.BC3_MidO);
		this.tabPageO3.Controls.Add(this.btnOrder3);
		this.tabPageO3.Controls.Add(this.lblo9);
		this.tabPageO3.Controls.Add(this.lblo8);
		this.tabPageO3.Controls.Add(this.lblo7);
		this.tabPageO3.Controls.Add(this.lblsum3);
		this.tabPageO3.Controls.Add(this.labelUO3);
		this.tabPageO3.Controls.Add(this.lblBooth3O);
		this.tabPageO3.Controls.Add(this.lblOUser3);
		this.tabPageO3.Controls.Add(this.BC3_StarterO);
		this.tabPageO3.Controls.Add(this.BC3_ENDO);
		this.tabPageO3.Location = new System.Drawing.Point(4, 23);
		this.tabPageO3.Name = "tabPageO3";
		this.tabPageO3.Size = new System.Drawing.Size(154, 251);
		this.tabPageO3.TabIndex = 5;
		this.tabPageO3.Text = "Others";
		this.tabPageO3.UseVisualStyleBackColor = true;
		this.tabPageO3.Enter += new System.EventHandler(this.tabPage2_Enter);
		// 
		// BC3_MidO
		// 
		this.BC3_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC3_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.BC3_MidO.ForeColor = System.Drawing.Color.Lavender;
		this.BC3_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_MidO.Image")));
		this.BC3_MidO.Location = new System.Drawing.Point(34, 212);
		this.BC3_MidO.Name = "BC3_MidO";
		this.BC3_MidO.Size = new System.Drawing.Size(83, 31);
		this.BC3_MidO.TabIndex = 853;
		this.BC3_MidO.Text = "Clear Booth";
		this.BC3_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.BC3_MidO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
		this.BC3_MidO.Click += new System.EventHandler(this.BC3_Mid_Click);
		this.BC3_MidO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
		// 
		// btnOrder3
		// 
		this.btnOrder3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.btnOrder3.Location = new System.Drawing.Point(31, 120);
		this.btnOrder3.Name = "btnOrder3";
		this.btnOrder3.Size = new System.Drawing.Size(93, 35);
		this.btnOrder3.TabIndex = 860;
		this.btnOrder3.Text = "Manage Order";
		this.btnOrder3.UseVisualStyleBackColor = true;
		this.btnOrder3.Click += new System.EventHandler(this.btnOrder3_Click);
		// 
		// lblo9
		// 
		this.lblo9.AutoSize = true;
		this.lblo9.BackColor = System.Drawing.Color.DeepPink;
		this.lblo9.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblo9.ForeColor = System.Drawing.Color.GhostWhite;
		this.lblo9.Location = new System.Drawing.Point(142, 222);
		this.lblo9.Margin = new System.Windows.Forms.Padding(0);
		this.lblo9.Name = "lblo9";
		this.lblo9.Size = new System.Drawing.Size(6, 7);
		this.lblo9.TabIndex = 856;
		this.lblo9.Text = "-";
		this.lblo9.Visible = false;
		// 
		// lblo8
		// 
		this.lblo8.AutoSize = true;
		this.lblo8.BackColor = System.Drawing.Color.PaleVioletRed;
		this.lblo8.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblo8.ForeColor = System.Drawing.Color.GhostWhite;
		this.lblo8.Location = new System.Drawing.Point(133, 222);
		this.lblo8.Margin = new System.Windows.Forms.Padding(0);
		this.lblo8.Name = "lblo8";
		this.lblo8.Size = new System.Drawing.Size(6, 7);
		this.lblo8.TabIndex = 855;
		this.lblo8.Text = "-";
		this.lblo8.Visible = false;
		// 
		// lblo7
		// 
		this.lblo7.AutoSize = true;
		this.lblo7.BackColor = System.Drawing.Color.LightPink;
		this.lblo7.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblo7.ForeColor = System.Drawing.Color.GhostWhite;
		this.lblo7.Location = new System.Drawing.Point(124, 222);
		this.lblo7.Margin = new System.Windows.Forms.Padding(0);
		this.lblo7.Name = "lblo7";
		this.lblo7.Size = new System.Drawing.Size(6, 7);
		this.lblo7.TabIndex = 854;
		this.lblo7.Text = "-";
		this.lblo7.Visible = false;
		// 
		// lblsum3
		// 
		this.lblsum3.AutoSize = true;
		this.lblsum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblsum3.Location = new System.Drawing.Point(99, 86);
		this.lblsum3.Name = "lblsum3";
		this.lblsum3.Size = new System.Drawing.Size(32, 13);
		this.lblsum3.TabIndex = 850;
		this.lblsum3.Text = "0.00";
		// 
		// labelUO3
		// 
		this.labelUO3.AutoSize = true;
		this.labelUO3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.labelUO3.Location = new System.Drawing.Point(11, 86);
		this.labelUO3.Name = "labelUO3";
		this.labelUO3.Size = new System.Drawing.Size(92, 13);
		this.labelUO3.TabIndex = 849;
		this.labelUO3.Text = "Unpaid Orders:";
		// 
		// lblBooth3O
		// 
		this.lblBooth3O.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblBooth3O.Cursor = System.Windows.Forms.Cursors.Default;
		this.lblBooth3O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBooth3O.ForeColor = System.Drawing.Color.White;
		this.lblBooth3O.Location = new System.Drawing.Point(83, 4);
		this.lblBooth3O.Name = "lblBooth3O";
		this.lblBooth3O.Size = new System.Drawing.Size(66, 17);
		this.lblBooth3O.TabIndex = 846;
		this.lblBooth3O.Text = "Booth 3";
		this.lblBooth3O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblOUser3
		// 
		this.lblOUser3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblOUser3.ForeColor = System.Drawing.Color.Black;
		this.lblOUser3.Location = new System.Drawing.Point(2, 4);
		this.lblOUser3.Name = "lblOUser3";
		this.lblOUser3.Size = new System.Drawing.Size(79, 18);
		this.lblOUser3.TabIndex = 845;
		// 
		// BC3_StarterO
		// 
		this.BC3_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC3_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_StarterO.Image")));
		this.BC3_StarterO.Location = new System.Drawing.Point(28, 212);
		this.BC3_StarterO.Name = "BC3_StarterO";
		this.BC3_StarterO.Size = new System.Drawing.Size(11, 31);
		this.BC3_StarterO.TabIndex = 851;
		this.BC3_StarterO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
		this.BC3_StarterO.Click += new System.EventHandler(this.BC3_Mid_Click);
		this.BC3_StarterO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
		// 
		// BC3_ENDO
		// 
		this.BC3_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC3_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_ENDO.Image")));
		this.BC3_ENDO.Location = new System.Drawing.Point(110, 212);
		this.BC3_ENDO.Name = "BC3_ENDO";
		this.BC3_ENDO.Size = new System.Drawing.Size(10, 31);
		this.BC3_ENDO.TabIndex = 852;
		this.BC3_ENDO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
		this.BC3_ENDO.Click += new System.EventHandler(this.BC3_Mid_Click);
		this.BC3_ENDO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
		// 
		// BoothControl2
		// 
		this.BoothControl2.Controls.Add(this.tab2Call);
		this.BoothControl2.Controls.Add(this.tab2Net);
		this.BoothControl2.Controls.Add(this.tabPageO2);
		this.BoothControl2.ItemSize = new System.Drawing.Size(45, 19);
		this.BoothControl2.Location = new System.Drawing.Point(175, 7);
		this.BoothControl2.Name = "BoothControl2";
		this.BoothControl2.SelectedIndex = 0;
		this.BoothControl2.Size = new System.Drawing.Size(162, 278);
		this.BoothControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
		this.BoothControl2.TabIndex = 798;
		// 
		// tab2Call
		// 
		this.tab2Call.BackColor = System.Drawing.Color.AliceBlue;
		this.tab2Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
		this.tab2Call.Controls.Add(this.BC2_Mid);
		this.tab2Call.Controls.Add(this.lblc6);
		this.tab2Call.Controls.Add(this.lblc5);
		this.tab2Call.Controls.Add(this.lblc4);
		this.tab2Call.Controls.Add(this.lblBooth2Type);
		this.tab2Call.Controls.Add(this.lblCharges2);
		this.tab2Call.Controls.Add(this.lblBooth2Balance);
		this.tab2Call.Controls.Add(this.Booth2_Name);
		this.tab2Call.Controls.Add(this.Booth2_UnpaidCalls);
		this.tab2Call.Controls.Add(this.BC2_END);
		this.tab2Call.Controls.Add(this.Booth2_CallHistory);
		this.tab2Call.Controls.Add(this.BC2_Starter);
		this.tab2Call.Controls.Add(this.lblBooth2);
		this.tab2Call.Controls.Add(this.lblTimer2);
		this.tab2Call.Controls.Add(this.lblBooth2_Heading);
		this.tab2Call.Controls.Add(this.IblRate2);
		this.tab2Call.Controls.Add(this.lblBlncMsg2);
		this.tab2Call.Location = new System.Drawing.Point(4, 23);
		this.tab2Call.Name = "tab2Call";
		this.tab2Call.Padding = new System.Windows.Forms.Padding(3);
		this.tab2Call.Size = new System.Drawing.Size(154, 251);
		this.tab2Call.TabIndex = 0;
		this.tab2Call.Text = "Calls";
		this.tab2Call.Enter += new System.EventHandler(this.tab2Call_Enter);
		// 
		// BC2_Mid
		// 
		this.BC2_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
		this.BC2_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.BC2_Mid.ForeColor = System.Drawing.Color.Lavender;
		this.BC2_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Mid.Image")));
		this.BC2_Mid.Location = new System.Drawing.Point(34, 212);
		this.BC2_Mid.Name = "BC2_Mid";
		this.BC2_Mid.Size = new System.Drawing.Size(83, 31);
		this.BC2_Mid.TabIndex = 466;
		this.BC2_Mid.Text = "Clear Booth";
		this.BC2_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		this.BC2_Mid.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
		this.BC2_Mid.Click += new System.EventHandler(this.BC2_Mid_Click);
		this.BC2_Mid.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
		// 
		// lblc6
		// 
		this.lblc6.AutoSize = true;
		this.lblc6.BackColor = System.Drawing.Color.DeepPink;
		this.lblc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblc6.ForeColor = System.Drawing.Color.AliceBlue;
		this.lblc6.Location = new System.Drawing.Point(142, 222);
		this.lblc6.Margin = new System.Windows.Forms.Padding(0);
		this.lblc6.Name = "lblc6";
		this.lblc6.Size = new System.Drawing.Size(6, 7);
		this.lblc6.TabIndex = 819;
		this.lblc6.Text = "-";
		this.lblc6.Visible = false;
		// 
		// lblc5
		// 
		this.lblc5.AutoSize = true;
		this.lblc5.BackColor = System.Drawing.Color.PaleVioletRed;
		this.lblc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblc5.ForeColor = System.Drawing.Color.AliceBlue;
		this.lblc5.Location = new System.Drawing.Point(133, 222);
		this.lblc5.Margin = new System.Windows.Forms.Padding(0);
		this.lblc5.Name = "lblc5";
		this.lblc5.Size = new System.Drawing.Size(6, 7);
		this.lblc5.TabIndex = 818;
		this.lblc5.Text = "-";
		this.lblc5.Visible = false;
		// 
		// lblc4
		// 
		this.lblc4.AutoSize = true;
		this.lblc4.BackColor = System.Drawing.Color.LightPink;
		this.lblc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblc4.ForeColor = System.Drawing.Color.AliceBlue;
		this.lblc4.Location = new System.Drawing.Point(124, 222);
		this.lblc4.Margin = new System.Windows.Forms.Padding(0);
		this.lblc4.Name = "lblc4";
		this.lblc4.Size = new System.Drawing.Size(6, 7);
		this.lblc4.TabIndex = 817;
		this.lblc4.Text = "-";
		this.lblc4.Visible = false;
		// 
		// lblBooth2Type
		// 
		this.lblBooth2Type.BackColor = System.Drawing.Color.DarkSlateBlue;
		this.lblBooth2Type.Cursor = System.Windows.Forms.Cursors.Default;
		this.lblBooth2Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblBooth2Type.ForeColor = System.Drawing.Color.White;
		this.lblBooth2Type.Location = new System.Drawing.Point(82, 25);
		this.lblBooth2Type.Name = "lblBooth2Type";
		this.lblBooth2Type.Size = new System.Drawing.Size(66, 17);
		this.lblBooth2Type.TabIndex = 741;
		this.lblBooth2Type.Text = "label3";
		this.lblBooth2Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
		// 
		// lblCharges2
		// 
		this.lblCharges2.AutoSize = true;
		this.lblCharges2.Font = new System.Drawing.Font("Verdana", 8.25F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		this.lblCharges2.ForeColor = System.Drawing.Color.MidnightBlue;
	}
}

}
