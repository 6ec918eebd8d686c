/*
 * Sets the layout, fonts, images and event handlers for the booth 6 and 7 tab pages, and begins
 * booth 5. Each booth's clickable image pieces share one set of click and hover handlers for that
 * booth.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    public partial class AVB16 : Form
    {
        /// <summary>
        /// Images are loaded by resource name from the resources of AVB16.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB16));
            this.BC7_END.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            this.BC7_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC7_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC7_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC7_Mid.Image")));
            this.BC7_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC7_Mid.Name = "BC7_Mid";
            this.BC7_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC7_Mid.TabIndex = 497;
            this.BC7_Mid.Text = "Clear Booth";
            this.BC7_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC7_Mid.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_Mid.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_Mid.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // lblBooth7
            // 
            this.lblBooth7.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth7.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth7.ForeColor = System.Drawing.Color.White;
            this.lblBooth7.Location = new System.Drawing.Point(124, 4);
            this.lblBooth7.Name = "lblBooth7";
            this.lblBooth7.Size = new System.Drawing.Size(71, 17);
            this.lblBooth7.TabIndex = 510;
            this.lblBooth7.Text = "Booth 7";
            this.lblBooth7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer7
            // 
            this.lblTimer7.BackColor = System.Drawing.Color.White;
            this.lblTimer7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer7.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer7.ForeColor = System.Drawing.Color.Black;
            this.lblTimer7.Location = new System.Drawing.Point(4, 96);
            this.lblTimer7.Name = "lblTimer7";
            this.lblTimer7.Size = new System.Drawing.Size(92, 29);
            this.lblTimer7.TabIndex = 518;
            this.lblTimer7.Text = "00:00:00";
            this.lblTimer7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth7_Heading
            // 
            this.lblBooth7_Heading.AutoSize = true;
            this.lblBooth7_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth7_Heading.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth7_Heading.Image")));
            this.lblBooth7_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth7_Heading.Name = "lblBooth7_Heading";
            this.lblBooth7_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth7_Heading.TabIndex = 535;
            this.lblBooth7_Heading.Click += new System.EventHandler(this.lblBooth7_Heading_Click);
            // 
            // lblBlncMsg7
            // 
            this.lblBlncMsg7.AutoSize = true;
            this.lblBlncMsg7.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg7.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg7.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg7.Name = "lblBlncMsg7";
            this.lblBlncMsg7.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg7.TabIndex = 779;
            this.lblBlncMsg7.Text = "label4";
            this.lblBlncMsg7.Visible = false;
            // 
            // IblRate7
            // 
            this.IblRate7.BackColor = System.Drawing.Color.White;
            this.IblRate7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate7.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate7.ForeColor = System.Drawing.Color.Black;
            this.IblRate7.Location = new System.Drawing.Point(102, 96);
            this.IblRate7.Name = "IblRate7";
            this.IblRate7.Size = new System.Drawing.Size(94, 29);
            this.IblRate7.TabIndex = 548;
            this.IblRate7.Text = "0.00";
            this.IblRate7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.tab7Net.Controls.Add(this.lblTime7);
            this.tab7Net.Controls.Add(this.lblAmount7);
            this.tab7Net.Controls.Add(this.btnStop7);
            this.tab7Net.Controls.Add(this.btnStart7);
            this.tab7Net.Controls.Add(this.lblDataTimer7);
            this.tab7Net.Controls.Add(this.lblType7);
            this.tab7Net.Controls.Add(this.lblBooth7Name);
            this.tab7Net.Controls.Add(this.lblUser7);
            this.tab7Net.Controls.Add(this.BC7_1_Mid);
            this.tab7Net.Controls.Add(this.BC7_1_Starter);
            this.tab7Net.Controls.Add(this.BC7_1_END);
            this.tab7Net.Location = new System.Drawing.Point(4, 23);
            this.tab7Net.Name = "tab7Net";
            this.tab7Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab7Net.Size = new System.Drawing.Size(202, 261);
            this.tab7Net.TabIndex = 1;
            this.tab7Net.Text = "Internet";
            this.tab7Net.Enter += new System.EventHandler(this.tab7Net_Enter);
            // 
            // lbli21
            // 
            this.lbli21.AutoSize = true;
            this.lbli21.BackColor = System.Drawing.Color.DeepPink;
            this.lbli21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli21.ForeColor = System.Drawing.Color.Lavender;
            this.lbli21.Location = new System.Drawing.Point(187, 230);
            this.lbli21.Margin = new System.Windows.Forms.Padding(0);
            this.lbli21.Name = "lbli21";
            this.lbli21.Size = new System.Drawing.Size(8, 12);
            this.lbli21.TabIndex = 848;
            this.lbli21.Text = "-";
            this.lbli21.Visible = false;
            // 
            // lbli20
            // 
            this.lbli20.AutoSize = true;
            this.lbli20.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli20.ForeColor = System.Drawing.Color.Lavender;
            this.lbli20.Location = new System.Drawing.Point(175, 230);
            this.lbli20.Margin = new System.Windows.Forms.Padding(0);
            this.lbli20.Name = "lbli20";
            this.lbli20.Size = new System.Drawing.Size(8, 12);
            this.lbli20.TabIndex = 847;
            this.lbli20.Text = "-";
            this.lbli20.Visible = false;
            // 
            // lbli19
            // 
            this.lbli19.AutoSize = true;
            this.lbli19.BackColor = System.Drawing.Color.LightPink;
            this.lbli19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli19.ForeColor = System.Drawing.Color.Lavender;
            this.lbli19.Location = new System.Drawing.Point(163, 230);
            this.lbli19.Margin = new System.Windows.Forms.Padding(0);
            this.lbli19.Name = "lbli19";
            this.lbli19.Size = new System.Drawing.Size(8, 12);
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
            this.lblSerfingAmount7.Location = new System.Drawing.Point(67, 190);
            this.lblSerfingAmount7.Name = "lblSerfingAmount7";
            this.lblSerfingAmount7.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount7.TabIndex = 819;
            this.lblSerfingAmount7.Text = " 0.00";
            // 
            // lblSerfingTime7
            // 
            this.lblSerfingTime7.AutoSize = true;
            this.lblSerfingTime7.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime7.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime7.Location = new System.Drawing.Point(46, 162);
            this.lblSerfingTime7.Name = "lblSerfingTime7";
            this.lblSerfingTime7.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime7.TabIndex = 818;
            this.lblSerfingTime7.Text = " 00:00:00";
            // 
            // lblTime7
            // 
            this.lblTime7.AutoSize = true;
            this.lblTime7.BackColor = System.Drawing.Color.Transparent;
            this.lblTime7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime7.ForeColor = System.Drawing.Color.Black;
            this.lblTime7.Location = new System.Drawing.Point(6, 162);
            this.lblTime7.Name = "lblTime7";
            this.lblTime7.Size = new System.Drawing.Size(47, 13);
            this.lblTime7.TabIndex = 817;
            this.lblTime7.Text = "Time: ";
            // 
            // lblAmount7
            // 
            this.lblAmount7.AutoSize = true;
            this.lblAmount7.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount7.ForeColor = System.Drawing.Color.Black;
            this.lblAmount7.Location = new System.Drawing.Point(6, 190);
            this.lblAmount7.Name = "lblAmount7";
            this.lblAmount7.Size = new System.Drawing.Size(68, 13);
            this.lblAmount7.TabIndex = 816;
            this.lblAmount7.Text = "Charges: ";
            // 
            // btnStop7
            // 
            this.btnStop7.Enabled = false;
            this.btnStop7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop7.Location = new System.Drawing.Point(103, 110);
            this.btnStop7.Name = "btnStop7";
            this.btnStop7.Size = new System.Drawing.Size(61, 23);
            this.btnStop7.TabIndex = 815;
            this.btnStop7.Text = "Stop";
            this.btnStop7.UseVisualStyleBackColor = true;
            this.btnStop7.Click += new System.EventHandler(this.btnStop7_Click);
            // 
            // btnStart7
            // 
            this.btnStart7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart7.Location = new System.Drawing.Point(38, 110);
            this.btnStart7.Name = "btnStart7";
            this.btnStart7.Size = new System.Drawing.Size(61, 23);
            this.btnStart7.TabIndex = 814;
            this.btnStart7.Text = "Start";
            this.btnStart7.UseVisualStyleBackColor = true;
            this.btnStart7.Click += new System.EventHandler(this.btnStart7_Click);
            // 
            // lblDataTimer7
            // 
            this.lblDataTimer7.BackColor = System.Drawing.Color.White;
            this.lblDataTimer7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer7.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer7.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer7.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer7.Name = "lblDataTimer7";
            this.lblDataTimer7.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer7.TabIndex = 813;
            this.lblDataTimer7.Text = "00:00:00";
            this.lblDataTimer7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType7
            // 
            this.lblType7.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType7.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType7.ForeColor = System.Drawing.Color.White;
            this.lblType7.Location = new System.Drawing.Point(124, 26);
            this.lblType7.Name = "lblType7";
            this.lblType7.Size = new System.Drawing.Size(71, 17);
            this.lblType7.TabIndex = 812;
            this.lblType7.Text = "Postpaid";
            this.lblType7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth7Name
            // 
            this.lblBooth7Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth7Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth7Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth7Name.Name = "lblBooth7Name";
            this.lblBooth7Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth7Name.TabIndex = 811;
            this.lblBooth7Name.Text = "Booth 7";
            this.lblBooth7Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser7
            // 
            this.lblUser7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser7.ForeColor = System.Drawing.Color.Black;
            this.lblUser7.Location = new System.Drawing.Point(1, 4);
            this.lblUser7.Name = "lblUser7";
            this.lblUser7.Size = new System.Drawing.Size(110, 18);
            this.lblUser7.TabIndex = 809;
            // 
            // BC7_1_Mid
            // 
            this.BC7_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC7_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC7_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC7_1_Mid.Image")));
            this.BC7_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC7_1_Mid.Name = "BC7_1_Mid";
            this.BC7_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC7_1_Mid.TabIndex = 822;
            this.BC7_1_Mid.Text = "Clear Booth";
            this.BC7_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC7_1_Mid.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_1_Mid.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_1_Mid.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_1_Starter
            // 
            this.BC7_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC7_1_Starter.Image")));
            this.BC7_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC7_1_Starter.Name = "BC7_1_Starter";
            this.BC7_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC7_1_Starter.TabIndex = 820;
            this.BC7_1_Starter.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_1_Starter.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_1_Starter.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_1_END
            // 
            this.BC7_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC7_1_END.Image")));
            this.BC7_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC7_1_END.Name = "BC7_1_END";
            this.BC7_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC7_1_END.TabIndex = 821;
            this.BC7_1_END.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_1_END.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_1_END.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // tabPageO7
            // 
            this.tabPageO7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.tabPageO7.Controls.Add(this.BC7_MidO);
            this.tabPageO7.Location = new System.Drawing.Point(4, 23);
            this.tabPageO7.Name = "tabPageO7";
            this.tabPageO7.Size = new System.Drawing.Size(202, 261);
            this.tabPageO7.TabIndex = 3;
            this.tabPageO7.Text = "Others";
            this.tabPageO7.UseVisualStyleBackColor = true;
            this.tabPageO7.Enter += new System.EventHandler(this.tabPage8_Enter);
            // 
            // button7
            // 
            this.button7.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.Location = new System.Drawing.Point(47, 111);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(105, 39);
            this.button7.TabIndex = 860;
            this.button7.Text = "Manage Order";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.btnOrder7_Click);
            // 
            // lblo21
            // 
            this.lblo21.AutoSize = true;
            this.lblo21.BackColor = System.Drawing.Color.DeepPink;
            this.lblo21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo21.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo21.Location = new System.Drawing.Point(187, 230);
            this.lblo21.Margin = new System.Windows.Forms.Padding(0);
            this.lblo21.Name = "lblo21";
            this.lblo21.Size = new System.Drawing.Size(8, 12);
            this.lblo21.TabIndex = 856;
            this.lblo21.Text = "-";
            this.lblo21.Visible = false;
            // 
            // lblo20
            // 
            this.lblo20.AutoSize = true;
            this.lblo20.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo20.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo20.Location = new System.Drawing.Point(175, 230);
            this.lblo20.Margin = new System.Windows.Forms.Padding(0);
            this.lblo20.Name = "lblo20";
            this.lblo20.Size = new System.Drawing.Size(8, 12);
            this.lblo20.TabIndex = 855;
            this.lblo20.Text = "-";
            this.lblo20.Visible = false;
            // 
            // lblo19
            // 
            this.lblo19.AutoSize = true;
            this.lblo19.BackColor = System.Drawing.Color.LightPink;
            this.lblo19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo19.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo19.Location = new System.Drawing.Point(163, 230);
            this.lblo19.Margin = new System.Windows.Forms.Padding(0);
            this.lblo19.Name = "lblo19";
            this.lblo19.Size = new System.Drawing.Size(8, 12);
            this.lblo19.TabIndex = 854;
            this.lblo19.Text = "-";
            this.lblo19.Visible = false;
            // 
            // lblsum7
            // 
            this.lblsum7.AutoSize = true;
            this.lblsum7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum7.Location = new System.Drawing.Point(125, 82);
            this.lblsum7.Name = "lblsum7";
            this.lblsum7.Size = new System.Drawing.Size(32, 13);
            this.lblsum7.TabIndex = 850;
            this.lblsum7.Text = "0.00";
            // 
            // labelUO7
            // 
            this.labelUO7.AutoSize = true;
            this.labelUO7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO7.Location = new System.Drawing.Point(34, 82);
            this.labelUO7.Name = "labelUO7";
            this.labelUO7.Size = new System.Drawing.Size(92, 13);
            this.labelUO7.TabIndex = 849;
            this.labelUO7.Text = "Unpaid Orders:";
            // 
            // lblBooth7O
            // 
            this.lblBooth7O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth7O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth7O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7O.ForeColor = System.Drawing.Color.White;
            this.lblBooth7O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth7O.Name = "lblBooth7O";
            this.lblBooth7O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth7O.TabIndex = 846;
            this.lblBooth7O.Text = "Booth 7";
            this.lblBooth7O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser7
            // 
            this.lblOUser7.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser7.ForeColor = System.Drawing.Color.Black;
            this.lblOUser7.Location = new System.Drawing.Point(1, 5);
            this.lblOUser7.Name = "lblOUser7";
            this.lblOUser7.Size = new System.Drawing.Size(110, 18);
            this.lblOUser7.TabIndex = 845;
            // 
            // BC7_StarterO
            // 
            this.BC7_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC7_StarterO.Image")));
            this.BC7_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC7_StarterO.Name = "BC7_StarterO";
            this.BC7_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC7_StarterO.TabIndex = 851;
            this.BC7_StarterO.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_StarterO.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_StarterO.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_ENDO
            // 
            this.BC7_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC7_ENDO.Image")));
            this.BC7_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC7_ENDO.Name = "BC7_ENDO";
            this.BC7_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC7_ENDO.TabIndex = 852;
            this.BC7_ENDO.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_ENDO.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_ENDO.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_MidO
            // 
            this.BC7_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC7_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC7_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC7_MidO.Image")));
            this.BC7_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC7_MidO.Name = "BC7_MidO";
            this.BC7_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC7_MidO.TabIndex = 853;
            this.BC7_MidO.Text = "Clear Booth";
            this.BC7_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC7_MidO.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_MidO.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_MidO.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BoothControl6
            // 
            this.BoothControl6.Controls.Add(this.tab6Call);
            this.BoothControl6.Controls.Add(this.tab6Net);
            this.BoothControl6.Controls.Add(this.tabPageO6);
            this.BoothControl6.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl6.Location = new System.Drawing.Point(224, 301);
            this.BoothControl6.Name = "BoothControl6";
            this.BoothControl6.SelectedIndex = 0;
            this.BoothControl6.Size = new System.Drawing.Size(210, 288);
            this.BoothControl6.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl6.TabIndex = 795;
            // 
            // tab6Call
            // 
            this.tab6Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab6Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab6Call.Controls.Add(this.lblc18);
            this.tab6Call.Controls.Add(this.lblc17);
            this.tab6Call.Controls.Add(this.lblc16);
            this.tab6Call.Controls.Add(this.lblBooth6Type);
            this.tab6Call.Controls.Add(this.lblCharges6);
            this.tab6Call.Controls.Add(this.lblBooth6Balance);
            this.tab6Call.Controls.Add(this.Booth6_Name);
            this.tab6Call.Controls.Add(this.Booth6_UnpaidCalls);
            this.tab6Call.Controls.Add(this.Booth6_CallHistory);
            this.tab6Call.Controls.Add(this.BC6_Starter);
            this.tab6Call.Controls.Add(this.BC6_END);
            this.tab6Call.Controls.Add(this.BC6_Mid);
            this.tab6Call.Controls.Add(this.lblBooth6);
            this.tab6Call.Controls.Add(this.lblTimer6);
            this.tab6Call.Controls.Add(this.lblBooth6_Heading);
            this.tab6Call.Controls.Add(this.IblRate6);
            this.tab6Call.Controls.Add(this.lblBlncMsg6);
            this.tab6Call.Location = new System.Drawing.Point(4, 23);
            this.tab6Call.Name = "tab6Call";
            this.tab6Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab6Call.Size = new System.Drawing.Size(202, 261);
            this.tab6Call.TabIndex = 0;
            this.tab6Call.Text = "Calls";
            this.tab6Call.Enter += new System.EventHandler(this.tab6Call_Enter);
            // 
            // lblc18
            // 
            this.lblc18.AutoSize = true;
            this.lblc18.BackColor = System.Drawing.Color.DeepPink;
            this.lblc18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc18.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc18.Location = new System.Drawing.Point(187, 230);
            this.lblc18.Margin = new System.Windows.Forms.Padding(0);
            this.lblc18.Name = "lblc18";
            this.lblc18.Size = new System.Drawing.Size(8, 12);
            this.lblc18.TabIndex = 815;
            this.lblc18.Text = "-";
            this.lblc18.Visible = false;
            // 
            // lblc17
            // 
            this.lblc17.AutoSize = true;
            this.lblc17.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc17.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc17.Location = new System.Drawing.Point(175, 230);
            this.lblc17.Margin = new System.Windows.Forms.Padding(0);
            this.lblc17.Name = "lblc17";
            this.lblc17.Size = new System.Drawing.Size(8, 12);
            this.lblc17.TabIndex = 814;
            this.lblc17.Text = "-";
            this.lblc17.Visible = false;
            // 
            // lblc16
            // 
            this.lblc16.AutoSize = true;
            this.lblc16.BackColor = System.Drawing.Color.LightPink;
            this.lblc16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc16.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc16.Location = new System.Drawing.Point(163, 230);
            this.lblc16.Margin = new System.Windows.Forms.Padding(0);
            this.lblc16.Name = "lblc16";
            this.lblc16.Size = new System.Drawing.Size(8, 12);
            this.lblc16.TabIndex = 813;
            this.lblc16.Text = "-";
            this.lblc16.Visible = false;
            // 
            // lblBooth6Type
            // 
            this.lblBooth6Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth6Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth6Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth6Type.Name = "lblBooth6Type";
            this.lblBooth6Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth6Type.TabIndex = 745;
            this.lblBooth6Type.Text = "label3";
            this.lblBooth6Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCharges6
            // 
            this.lblCharges6.AutoSize = true;
            this.lblCharges6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges6.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges6.Location = new System.Drawing.Point(1, 76);
            this.lblCharges6.Name = "lblCharges6";
            this.lblCharges6.Size = new System.Drawing.Size(0, 13);
            this.lblCharges6.TabIndex = 811;
            // 
            // lblBooth6Balance
            // 
            this.lblBooth6Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth6Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth6Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth6Balance.Name = "lblBooth6Balance";
            this.lblBooth6Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth6Balance.TabIndex = 746;
            this.lblBooth6Balance.Text = "label8";
            this.lblBooth6Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth6Balance.Click += new System.EventHandler(this.lblBooth6Balance_Click);
            // 
            // Booth6_Name
            // 
            this.Booth6_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth6_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth6_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth6_Name.Name = "Booth6_Name";
            this.Booth6_Name.Size = new System.Drawing.Size(110, 17);
            this.Booth6_Name.TabIndex = 487;
            // 
            // Booth6_UnpaidCalls
            // 
            this.Booth6_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth6_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth6_UnpaidCalls.Name = "Booth6_UnpaidCalls";
            this.Booth6_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth6_UnpaidCalls.TabIndex = 525;
            this.Booth6_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Booth6_CallHistory
            // 
            this.Booth6_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth6_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth6_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth6_CallHistory.Name = "Booth6_CallHistory";
            this.Booth6_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth6_CallHistory.TabIndex = 488;
            // 
            // BC6_Starter
            // 
            this.BC6_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC6_Starter.Image")));
            this.BC6_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC6_Starter.Name = "BC6_Starter";
            this.BC6_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC6_Starter.TabIndex = 489;
            this.BC6_Starter.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_Starter.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_Starter.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BC6_END
            // 
            this.BC6_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_END.Image = ((System.Drawing.Image)(resources.GetObject("BC6_END.Image")));
            this.BC6_END.Location = new System.Drawing.Point(144, 221);
            this.BC6_END.Name = "BC6_END";
            this.BC6_END.Size = new System.Drawing.Size(11, 33);
            this.BC6_END.TabIndex = 490;
            this.BC6_END.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_END.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_END.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BC6_Mid
            // 
            this.BC6_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC6_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC6_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC6_Mid.Image")));
            this.BC6_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC6_Mid.Name = "BC6_Mid";
            this.BC6_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC6_Mid.TabIndex = 491;
            this.BC6_Mid.Text = "Clear Booth";
            this.BC6_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC6_Mid.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_Mid.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_Mid.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // lblBooth6
            // 
            this.lblBooth6.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth6.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth6.ForeColor = System.Drawing.Color.White;
            this.lblBooth6.Location = new System.Drawing.Point(124, 4);
            this.lblBooth6.Name = "lblBooth6";
            this.lblBooth6.Size = new System.Drawing.Size(71, 17);
            this.lblBooth6.TabIndex = 509;
            this.lblBooth6.Text = "Booth 6";
            this.lblBooth6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTimer6
            // 
            this.lblTimer6.BackColor = System.Drawing.Color.White;
            this.lblTimer6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer6.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer6.ForeColor = System.Drawing.Color.Black;
            this.lblTimer6.Location = new System.Drawing.Point(4, 96);
            this.lblTimer6.Name = "lblTimer6";
            this.lblTimer6.Size = new System.Drawing.Size(92, 29);
            this.lblTimer6.TabIndex = 517;
            this.lblTimer6.Text = "00:00:00";
            this.lblTimer6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth6_Heading
            // 
            this.lblBooth6_Heading.AutoSize = true;
            this.lblBooth6_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth6_Heading.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth6_Heading.Image")));
            this.lblBooth6_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth6_Heading.Name = "lblBooth6_Heading";
            this.lblBooth6_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth6_Heading.TabIndex = 534;
            this.lblBooth6_Heading.Click += new System.EventHandler(this.lblBooth6_Heading_Click);
            // 
            // IblRate6
            // 
            this.IblRate6.BackColor = System.Drawing.Color.White;
            this.IblRate6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate6.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate6.ForeColor = System.Drawing.Color.Black;
            this.IblRate6.Location = new System.Drawing.Point(102, 96);
            this.IblRate6.Name = "IblRate6";
            this.IblRate6.Size = new System.Drawing.Size(94, 29);
            this.IblRate6.TabIndex = 547;
            this.IblRate6.Text = "0.00";
            this.IblRate6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBlncMsg6
            // 
            this.lblBlncMsg6.AutoSize = true;
            this.lblBlncMsg6.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg6.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg6.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg6.Name = "lblBlncMsg6";
            this.lblBlncMsg6.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg6.TabIndex = 780;
            this.lblBlncMsg6.Text = "label4";
            this.lblBlncMsg6.Visible = false;
            // 
            // tab6Net
            // 
            this.tab6Net.BackColor = System.Drawing.Color.Lavender;
            this.tab6Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab6Net.Controls.Add(this.lbli18);
            this.tab6Net.Controls.Add(this.lbli17);
            this.tab6Net.Controls.Add(this.lbli16);
            this.tab6Net.Controls.Add(this.lblSerfingAmount6);
            this.tab6Net.Controls.Add(this.lblSerfingTime6);
            this.tab6Net.Controls.Add(this.lblTime6);
            this.tab6Net.Controls.Add(this.lblAmount6);
            this.tab6Net.Controls.Add(this.btnStop6);
            this.tab6Net.Controls.Add(this.btnStart6);
            this.tab6Net.Controls.Add(this.lblDataTimer6);
            this.tab6Net.Controls.Add(this.lblType6);
            this.tab6Net.Controls.Add(this.lblBooth6Name);
            this.tab6Net.Controls.Add(this.lblUser6);
            this.tab6Net.Controls.Add(this.BC6_1_Mid);
            this.tab6Net.Controls.Add(this.BC6_1_Starter);
            this.tab6Net.Controls.Add(this.BC6_1_END);
            this.tab6Net.Location = new System.Drawing.Point(4, 23);
            this.tab6Net.Name = "tab6Net";
            this.tab6Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab6Net.Size = new System.Drawing.Size(202, 261);
            this.tab6Net.TabIndex = 1;
            this.tab6Net.Text = "Internet";
            this.tab6Net.Enter += new System.EventHandler(this.tab6Net_Enter);
            // 
            // lbli18
            // 
            this.lbli18.AutoSize = true;
            this.lbli18.BackColor = System.Drawing.Color.DeepPink;
            this.lbli18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli18.ForeColor = System.Drawing.Color.Lavender;
            this.lbli18.Location = new System.Drawing.Point(187, 230);
            this.lbli18.Margin = new System.Windows.Forms.Padding(0);
            this.lbli18.Name = "lbli18";
            this.lbli18.Size = new System.Drawing.Size(8, 12);
            this.lbli18.TabIndex = 851;
            this.lbli18.Text = "-";
            this.lbli18.Visible = false;
            // 
            // lbli17
            // 
            this.lbli17.AutoSize = true;
            this.lbli17.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli17.ForeColor = System.Drawing.Color.Lavender;
            this.lbli17.Location = new System.Drawing.Point(175, 230);
            this.lbli17.Margin = new System.Windows.Forms.Padding(0);
            this.lbli17.Name = "lbli17";
            this.lbli17.Size = new System.Drawing.Size(8, 12);
            this.lbli17.TabIndex = 850;
            this.lbli17.Text = "-";
            this.lbli17.Visible = false;
            // 
            // lbli16
            // 
            this.lbli16.AutoSize = true;
            this.lbli16.BackColor = System.Drawing.Color.LightPink;
            this.lbli16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli16.ForeColor = System.Drawing.Color.Lavender;
            this.lbli16.Location = new System.Drawing.Point(163, 230);
            this.lbli16.Margin = new System.Windows.Forms.Padding(0);
            this.lbli16.Name = "lbli16";
            this.lbli16.Size = new System.Drawing.Size(8, 12);
            this.lbli16.TabIndex = 849;
            this.lbli16.Text = "-";
            this.lbli16.Visible = false;
            // 
            // lblSerfingAmount6
            // 
            this.lblSerfingAmount6.AutoSize = true;
            this.lblSerfingAmount6.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount6.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount6.Location = new System.Drawing.Point(67, 190);
            this.lblSerfingAmount6.Name = "lblSerfingAmount6";
            this.lblSerfingAmount6.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount6.TabIndex = 819;
            this.lblSerfingAmount6.Text = " 0.00";
            // 
            // lblSerfingTime6
            // 
            this.lblSerfingTime6.AutoSize = true;
            this.lblSerfingTime6.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime6.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime6.Location = new System.Drawing.Point(46, 162);
            this.lblSerfingTime6.Name = "lblSerfingTime6";
            this.lblSerfingTime6.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime6.TabIndex = 818;
            this.lblSerfingTime6.Text = " 00:00:00";
            // 
            // lblTime6
            // 
            this.lblTime6.AutoSize = true;
            this.lblTime6.BackColor = System.Drawing.Color.Transparent;
            this.lblTime6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime6.ForeColor = System.Drawing.Color.Black;
            this.lblTime6.Location = new System.Drawing.Point(6, 162);
            this.lblTime6.Name = "lblTime6";
            this.lblTime6.Size = new System.Drawing.Size(47, 13);
            this.lblTime6.TabIndex = 817;
            this.lblTime6.Text = "Time: ";
            // 
            // lblAmount6
            // 
            this.lblAmount6.AutoSize = true;
            this.lblAmount6.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount6.ForeColor = System.Drawing.Color.Black;
            this.lblAmount6.Location = new System.Drawing.Point(6, 190);
            this.lblAmount6.Name = "lblAmount6";
            this.lblAmount6.Size = new System.Drawing.Size(68, 13);
            this.lblAmount6.TabIndex = 816;
            this.lblAmount6.Text = "Charges: ";
            // 
            // btnStop6
            // 
            this.btnStop6.Enabled = false;
            this.btnStop6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop6.Location = new System.Drawing.Point(103, 110);
            this.btnStop6.Name = "btnStop6";
            this.btnStop6.Size = new System.Drawing.Size(61, 23);
            this.btnStop6.TabIndex = 815;
            this.btnStop6.Text = "Stop";
            this.btnStop6.UseVisualStyleBackColor = true;
            this.btnStop6.Click += new System.EventHandler(this.btnStop6_Click);
            // 
            // btnStart6
            // 
            this.btnStart6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart6.Location = new System.Drawing.Point(38, 110);
            this.btnStart6.Name = "btnStart6";
            this.btnStart6.Size = new System.Drawing.Size(61, 23);
            this.btnStart6.TabIndex = 814;
            this.btnStart6.Text = "Start";
            this.btnStart6.UseVisualStyleBackColor = true;
            this.btnStart6.Click += new System.EventHandler(this.btnStart6_Click);
            // 
            // lblDataTimer6
            // 
            this.lblDataTimer6.BackColor = System.Drawing.Color.White;
            this.lblDataTimer6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer6.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer6.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer6.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer6.Name = "lblDataTimer6";
            this.lblDataTimer6.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer6.TabIndex = 813;
            this.lblDataTimer6.Text = "00:00:00";
            this.lblDataTimer6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType6
            // 
            this.lblType6.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType6.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType6.ForeColor = System.Drawing.Color.White;
            this.lblType6.Location = new System.Drawing.Point(124, 26);
            this.lblType6.Name = "lblType6";
            this.lblType6.Size = new System.Drawing.Size(71, 17);
            this.lblType6.TabIndex = 812;
            this.lblType6.Text = "Postpaid";
            this.lblType6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth6Name
            // 
            this.lblBooth6Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth6Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth6Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth6Name.Name = "lblBooth6Name";
            this.lblBooth6Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth6Name.TabIndex = 811;
            this.lblBooth6Name.Text = "Booth 6";
            this.lblBooth6Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser6
            // 
            this.lblUser6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser6.ForeColor = System.Drawing.Color.Black;
            this.lblUser6.Location = new System.Drawing.Point(1, 4);
            this.lblUser6.Name = "lblUser6";
            this.lblUser6.Size = new System.Drawing.Size(110, 18);
            this.lblUser6.TabIndex = 809;
            // 
            // BC6_1_Mid
            // 
            this.BC6_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC6_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC6_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC6_1_Mid.Image")));
            this.BC6_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC6_1_Mid.Name = "BC6_1_Mid";
            this.BC6_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC6_1_Mid.TabIndex = 822;
            this.BC6_1_Mid.Text = "Clear Booth";
            this.BC6_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC6_1_Mid.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_1_Mid.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_1_Mid.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BC6_1_Starter
            // 
            this.BC6_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC6_1_Starter.Image")));
            this.BC6_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC6_1_Starter.Name = "BC6_1_Starter";
            this.BC6_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC6_1_Starter.TabIndex = 820;
            this.BC6_1_Starter.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_1_Starter.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_1_Starter.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BC6_1_END
            // 
            this.BC6_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC6_1_END.Image")));
            this.BC6_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC6_1_END.Name = "BC6_1_END";
            this.BC6_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC6_1_END.TabIndex = 821;
            this.BC6_1_END.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_1_END.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_1_END.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // tabPageO6
            // 
            this.tabPageO6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.tabPageO6.Controls.Add(this.BC6_MidO);
            this.tabPageO6.Location = new System.Drawing.Point(4, 23);
            this.tabPageO6.Name = "tabPageO6";
            this.tabPageO6.Size = new System.Drawing.Size(202, 261);
            this.tabPageO6.TabIndex = 3;
            this.tabPageO6.Text = "Others";
            this.tabPageO6.UseVisualStyleBackColor = true;
            this.tabPageO6.Enter += new System.EventHandler(this.tabPage7_Enter);
            // 
            // button6
            // 
            this.button6.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.Location = new System.Drawing.Point(47, 111);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(105, 39);
            this.button6.TabIndex = 860;
            this.button6.Text = "Manage Order";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.btnOrder6_Click);
            // 
            // lblo18
            // 
            this.lblo18.AutoSize = true;
            this.lblo18.BackColor = System.Drawing.Color.DeepPink;
            this.lblo18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo18.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo18.Location = new System.Drawing.Point(187, 230);
            this.lblo18.Margin = new System.Windows.Forms.Padding(0);
            this.lblo18.Name = "lblo18";
            this.lblo18.Size = new System.Drawing.Size(8, 12);
            this.lblo18.TabIndex = 856;
            this.lblo18.Text = "-";
            this.lblo18.Visible = false;
            // 
            // lblo17
            // 
            this.lblo17.AutoSize = true;
            this.lblo17.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo17.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo17.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo17.Location = new System.Drawing.Point(175, 230);
            this.lblo17.Margin = new System.Windows.Forms.Padding(0);
            this.lblo17.Name = "lblo17";
            this.lblo17.Size = new System.Drawing.Size(8, 12);
            this.lblo17.TabIndex = 855;
            this.lblo17.Text = "-";
            this.lblo17.Visible = false;
            // 
            // lblo16
            // 
            this.lblo16.AutoSize = true;
            this.lblo16.BackColor = System.Drawing.Color.LightPink;
            this.lblo16.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo16.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo16.Location = new System.Drawing.Point(163, 230);
            this.lblo16.Margin = new System.Windows.Forms.Padding(0);
            this.lblo16.Name = "lblo16";
            this.lblo16.Size = new System.Drawing.Size(8, 12);
            this.lblo16.TabIndex = 854;
            this.lblo16.Text = "-";
            this.lblo16.Visible = false;
            // 
            // lblsum6
            // 
            this.lblsum6.AutoSize = true;
            this.lblsum6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum6.Location = new System.Drawing.Point(125, 82);
            this.lblsum6.Name = "lblsum6";
            this.lblsum6.Size = new System.Drawing.Size(32, 13);
            this.lblsum6.TabIndex = 850;
            this.lblsum6.Text = "0.00";
            // 
            // labelUO6
            // 
            this.labelUO6.AutoSize = true;
            this.labelUO6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO6.Location = new System.Drawing.Point(34, 82);
            this.labelUO6.Name = "labelUO6";
            this.labelUO6.Size = new System.Drawing.Size(92, 13);
            this.labelUO6.TabIndex = 849;
            this.labelUO6.Text = "Unpaid Orders:";
            // 
            // lblBooth6O
            // 
            this.lblBooth6O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth6O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth6O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6O.ForeColor = System.Drawing.Color.White;
            this.lblBooth6O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth6O.Name = "lblBooth6O";
            this.lblBooth6O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth6O.TabIndex = 846;
            this.lblBooth6O.Text = "Booth 6";
            this.lblBooth6O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser6
            // 
            this.lblOUser6.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser6.ForeColor = System.Drawing.Color.Black;
            this.lblOUser6.Location = new System.Drawing.Point(1, 5);
            this.lblOUser6.Name = "lblOUser6";
            this.lblOUser6.Size = new System.Drawing.Size(110, 18);
            this.lblOUser6.TabIndex = 845;
            // 
            // BC6_StarterO
            // 
            this.BC6_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC6_StarterO.Image")));
            this.BC6_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC6_StarterO.Name = "BC6_StarterO";
            this.BC6_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC6_StarterO.TabIndex = 851;
            this.BC6_StarterO.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_StarterO.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_StarterO.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BC6_ENDO
            // 
            this.BC6_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC6_ENDO.Image")));
            this.BC6_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC6_ENDO.Name = "BC6_ENDO";
            this.BC6_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC6_ENDO.TabIndex = 852;
            this.BC6_ENDO.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_ENDO.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_ENDO.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BC6_MidO
            // 
            this.BC6_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC6_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC6_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC6_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC6_MidO.Image")));
            this.BC6_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC6_MidO.Name = "BC6_MidO";
            this.BC6_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC6_MidO.TabIndex = 853;
            this.BC6_MidO.Text = "Clear Booth";
            this.BC6_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC6_MidO.MouseLeave += new System.EventHandler(this.BC6_Mid_MouseLeave);
            this.BC6_MidO.Click += new System.EventHandler(this.BC6_Mid_Click);
            this.BC6_MidO.MouseEnter += new System.EventHandler(this.BC6_Mid_MouseEnter);
            // 
            // BoothControl5
            // 
            this.BoothControl5.Controls.Add(this.tab5Call);
            this.BoothControl5.Controls.Add(this.tab5Net);
            this.BoothControl5.Controls.Add(this.tabPageO5);
            this.BoothControl5.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl5.Location = new System.Drawing.Point(5, 301);
            this.BoothControl5.Name = "BoothControl5";
            this.BoothControl5.SelectedIndex = 0;
            this.BoothControl5.Size = new System.Drawing.Size(210, 288);
            this.BoothControl5.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl5.TabIndex = 794;
            // 
            // tab5Call
            // 
            this.tab5Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab5Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab5Call.Controls.Add(this.lblc15);
            this.tab5Call.Controls.Add(this.lblc14);
            this.tab5Call.Controls.Add(this.lblc13);
            this.tab5Call.Controls.Add(this.lblBooth5Type);
            this.tab5Call.Controls.Add(this.lblBooth5Balance);
            this.tab5Call.Controls.Add(this.Booth5_Name);
            this.tab5Call.Controls.Add(this.lblCharges5);
            this.tab5Call.Controls.Add(this.Booth5_UnpaidCalls);
            this.tab5Call.Controls.Add(this.Booth5_CallHistory);
            this.tab5Call.Controls.Add(this.BC5_Starter);
            this.tab5Call.Controls.Add(this.BC5_END);
            this.tab5Call.Controls.Add(this.BC5_Mid);
            this.tab5Call.Controls.Add(this.lblBooth5);
            this.tab5Call.Controls.Add(this.lblBlncMsg5);
            this.tab5Call.Controls.Add(this.lblTimer5);
            this.tab5Call.Controls.Add(this.lblBooth5_Heading);
            this.tab5Call.Controls.Add(this.IblRate5);
            this.tab5Call.Location = new System.Drawing.Point(4, 23);
            this.tab5Call.Name = "tab5Call";
            this.tab5Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab5Call.Size = new System.Drawing.Size(202, 261);
            this.tab5Call.TabIndex = 0;
            this.tab5Call.Text = "Calls";
            this.tab5Call.Enter += new System.EventHandler(this.tab5Call_Enter);
            // 
            // lblc15
            // 
            this.lblc15.AutoSize = true;
            this.lblc15.BackColor = System.Drawing.Color.DeepPink;
            this.lblc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc15.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc15.Location = new System.Drawing.Point(187, 230);
            this.lblc15.Margin = new System.Windows.Forms.Padding(0);
            this.lblc15.Name = "lblc15";
            this.lblc15.Size = new System.Drawing.Size(8, 12);
            this.lblc15.TabIndex = 816;
            this.lblc15.Text = "-";
            this.lblc15.Visible = false;
            // 
            // lblc14
            // 
            this.lblc14.AutoSize = true;
            this.lblc14.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc14.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc14.Location = new System.Drawing.Point(175, 230);
            this.lblc14.Margin = new System.Windows.Forms.Padding(0);
            this.lblc14.Name = "lblc14";
            this.lblc14.Size = new System.Drawing.Size(8, 12);
            this.lblc14.TabIndex = 815;
            this.lblc14.Text = "-";
            this.lblc14.Visible = false;
            // 
            // lblc13
            // 
            this.lblc13.AutoSize = true;
            this.lblc13.BackColor = System.Drawing.Color.LightPink;
            this.lblc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc13.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc13.Location = new System.Drawing.Point(163, 230);
        }
    }
}
