/*
 * Builds booth 3–5 tab layouts; Starter, Mid and END pieces share Mid's handlers, acting as one
 * button.
 */
namespace SynoLor
{
    public partial class AVB8 : System.Windows.Forms.Form
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB8));
            this.tab3Call.Controls.Add(this.lblc7);
            this.tab3Call.Controls.Add(this.lblBooth3Type);
            this.tab3Call.Controls.Add(this.lblCharges3);
            this.tab3Call.Controls.Add(this.lblBooth3Balance);
            this.tab3Call.Controls.Add(this.Booth3_Name);
            this.tab3Call.Controls.Add(this.Booth3_UnpaidCalls);
            this.tab3Call.Controls.Add(this.Booth3_CallHistory);
            this.tab3Call.Controls.Add(this.BC3_Starter);
            this.tab3Call.Controls.Add(this.BC3_END);
            this.tab3Call.Controls.Add(this.BC3_Mid);
            this.tab3Call.Controls.Add(this.lblBooth3);
            this.tab3Call.Controls.Add(this.lblTimer3);
            this.tab3Call.Controls.Add(this.lblBooth3_Heading);
            this.tab3Call.Controls.Add(this.label6);
            this.tab3Call.Controls.Add(this.IblRate3);
            this.tab3Call.Controls.Add(this.lblBlncMsg3);
            this.tab3Call.Location = new System.Drawing.Point(4, 23);
            this.tab3Call.Name = "tab3Call";
            this.tab3Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab3Call.Size = new System.Drawing.Size(202, 261);
            this.tab3Call.TabIndex = 0;
            this.tab3Call.Text = "Calls";
            this.tab3Call.Enter += new System.EventHandler(this.tab3Call_Enter);
            // 
            // lblc9
            // 
            this.lblc9.AutoSize = true;
            this.lblc9.BackColor = System.Drawing.Color.DeepPink;
            this.lblc9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc9.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc9.Location = new System.Drawing.Point(187, 230);
            this.lblc9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc9.Name = "lblc9";
            this.lblc9.Size = new System.Drawing.Size(8, 12);
            this.lblc9.TabIndex = 818;
            this.lblc9.Text = "-";
            this.lblc9.Visible = false;
            // 
            // lblc8
            // 
            this.lblc8.AutoSize = true;
            this.lblc8.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc8.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc8.Location = new System.Drawing.Point(175, 230);
            this.lblc8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc8.Name = "lblc8";
            this.lblc8.Size = new System.Drawing.Size(8, 12);
            this.lblc8.TabIndex = 817;
            this.lblc8.Text = "-";
            this.lblc8.Visible = false;
            // 
            // lblc7
            // 
            this.lblc7.AutoSize = true;
            this.lblc7.BackColor = System.Drawing.Color.LightPink;
            this.lblc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc7.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc7.Location = new System.Drawing.Point(163, 230);
            this.lblc7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc7.Name = "lblc7";
            this.lblc7.Size = new System.Drawing.Size(8, 12);
            this.lblc7.TabIndex = 816;
            this.lblc7.Text = "-";
            this.lblc7.Visible = false;
            // 
            // lblCharges3
            // 
            this.lblCharges3.AutoSize = true;
            this.lblCharges3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCharges3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges3.Location = new System.Drawing.Point(2, 76);
            this.lblCharges3.Name = "lblCharges3";
            this.lblCharges3.Size = new System.Drawing.Size(0, 13);
            this.lblCharges3.TabIndex = 810;
            // 
            // BC3_Starter
            // 
            this.BC3_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Starter.Image")));
            this.BC3_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC3_Starter.Name = "BC3_Starter";
            this.BC3_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC3_Starter.TabIndex = 471;
            this.BC3_Starter.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_Starter.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_Starter.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // BC3_END
            // 
            this.BC3_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_END.Image = ((System.Drawing.Image)(resources.GetObject("BC3_END.Image")));
            this.BC3_END.Location = new System.Drawing.Point(144, 221);
            this.BC3_END.Name = "BC3_END";
            this.BC3_END.Size = new System.Drawing.Size(11, 33);
            this.BC3_END.TabIndex = 472;
            this.BC3_END.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_END.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_END.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // BC3_Mid
            // 
            this.BC3_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC3_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC3_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Mid.Image")));
            this.BC3_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC3_Mid.Name = "BC3_Mid";
            this.BC3_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC3_Mid.TabIndex = 473;
            this.BC3_Mid.Text = "Clear Booth";
            this.BC3_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC3_Mid.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_Mid.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_Mid.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // lblBooth3_Heading
            // 
            this.lblBooth3_Heading.AutoSize = true;
            this.lblBooth3_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth3_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth3_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth3_Heading.Image")));
            this.lblBooth3_Heading.Location = new System.Drawing.Point(7, 24);
            this.lblBooth3_Heading.Name = "lblBooth3_Heading";
            this.lblBooth3_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth3_Heading.TabIndex = 530;
            this.lblBooth3_Heading.Click += new System.EventHandler(this.lblBooth3_Heading_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
            this.label6.Location = new System.Drawing.Point(6, 266);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 17);
            this.label6.TabIndex = 532;
            // 
            // tab3Net
            // 
            this.tab3Net.BackColor = System.Drawing.Color.Lavender;
            this.tab3Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab3Net.Controls.Add(this.lbli9);
            this.tab3Net.Controls.Add(this.lbli8);
            this.tab3Net.Controls.Add(this.lbli7);
            this.tab3Net.Controls.Add(this.lblSerfingAmount3);
            this.tab3Net.Controls.Add(this.lblSerfingTime3);
            this.tab3Net.Controls.Add(this.lblTime3);
            this.tab3Net.Controls.Add(this.lblAmount3);
            this.tab3Net.Controls.Add(this.btnStop3);
            this.tab3Net.Controls.Add(this.btnStart3);
            this.tab3Net.Controls.Add(this.lblDataTimer3);
            this.tab3Net.Controls.Add(this.lblType3);
            this.tab3Net.Controls.Add(this.lblBooth3Name);
            this.tab3Net.Controls.Add(this.lblUser3);
            this.tab3Net.Controls.Add(this.BC3_1_Mid);
            this.tab3Net.Controls.Add(this.BC3_1_Starter);
            this.tab3Net.Controls.Add(this.BC3_1_END);
            this.tab3Net.Location = new System.Drawing.Point(4, 23);
            this.tab3Net.Name = "tab3Net";
            this.tab3Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab3Net.Size = new System.Drawing.Size(202, 261);
            this.tab3Net.TabIndex = 1;
            this.tab3Net.Text = "Internet";
            this.tab3Net.Enter += new System.EventHandler(this.tab3Net_Enter);
            // 
            // lbli9
            // 
            this.lbli9.AutoSize = true;
            this.lbli9.BackColor = System.Drawing.Color.DeepPink;
            this.lbli9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli9.ForeColor = System.Drawing.Color.Lavender;
            this.lbli9.Location = new System.Drawing.Point(187, 230);
            this.lbli9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli9.Name = "lbli9";
            this.lbli9.Size = new System.Drawing.Size(8, 12);
            this.lbli9.TabIndex = 851;
            this.lbli9.Text = "-";
            this.lbli9.Visible = false;
            // 
            // lbli8
            // 
            this.lbli8.AutoSize = true;
            this.lbli8.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli8.ForeColor = System.Drawing.Color.Lavender;
            this.lbli8.Location = new System.Drawing.Point(175, 230);
            this.lbli8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli8.Name = "lbli8";
            this.lbli8.Size = new System.Drawing.Size(8, 12);
            this.lbli8.TabIndex = 850;
            this.lbli8.Text = "-";
            this.lbli8.Visible = false;
            // 
            // lbli7
            // 
            this.lbli7.AutoSize = true;
            this.lbli7.BackColor = System.Drawing.Color.LightPink;
            this.lbli7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli7.ForeColor = System.Drawing.Color.Lavender;
            this.lbli7.Location = new System.Drawing.Point(163, 230);
            this.lbli7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli7.Name = "lbli7";
            this.lbli7.Size = new System.Drawing.Size(8, 12);
            this.lbli7.TabIndex = 849;
            this.lbli7.Text = "-";
            this.lbli7.Visible = false;
            // 
            // lblSerfingAmount3
            // 
            this.lblSerfingAmount3.AutoSize = true;
            this.lblSerfingAmount3.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerfingAmount3.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount3.Location = new System.Drawing.Point(67, 185);
            this.lblSerfingAmount3.Name = "lblSerfingAmount3";
            this.lblSerfingAmount3.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount3.TabIndex = 819;
            this.lblSerfingAmount3.Text = " 0.00";
            // 
            // lblSerfingTime3
            // 
            this.lblSerfingTime3.AutoSize = true;
            this.lblSerfingTime3.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerfingTime3.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime3.Location = new System.Drawing.Point(46, 159);
            this.lblSerfingTime3.Name = "lblSerfingTime3";
            this.lblSerfingTime3.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime3.TabIndex = 818;
            this.lblSerfingTime3.Text = " 00:00:00";
            // 
            // lblTime3
            // 
            this.lblTime3.AutoSize = true;
            this.lblTime3.BackColor = System.Drawing.Color.Transparent;
            this.lblTime3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTime3.ForeColor = System.Drawing.Color.Black;
            this.lblTime3.Location = new System.Drawing.Point(6, 159);
            this.lblTime3.Name = "lblTime3";
            this.lblTime3.Size = new System.Drawing.Size(47, 13);
            this.lblTime3.TabIndex = 817;
            this.lblTime3.Text = "Time: ";
            // 
            // lblAmount3
            // 
            this.lblAmount3.AutoSize = true;
            this.lblAmount3.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAmount3.ForeColor = System.Drawing.Color.Black;
            this.lblAmount3.Location = new System.Drawing.Point(6, 185);
            this.lblAmount3.Name = "lblAmount3";
            this.lblAmount3.Size = new System.Drawing.Size(68, 13);
            this.lblAmount3.TabIndex = 816;
            this.lblAmount3.Text = "Charges: ";
            // 
            // btnStop3
            // 
            this.btnStop3.Enabled = false;
            this.btnStop3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnStop3.Location = new System.Drawing.Point(103, 110);
            this.btnStop3.Name = "btnStop3";
            this.btnStop3.Size = new System.Drawing.Size(61, 23);
            this.btnStop3.TabIndex = 815;
            this.btnStop3.Text = "Stop";
            this.btnStop3.UseVisualStyleBackColor = true;
            this.btnStop3.Click += new System.EventHandler(this.btnStop3_Click);
            // 
            // btnStart3
            // 
            this.btnStart3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnStart3.Location = new System.Drawing.Point(38, 110);
            this.btnStart3.Name = "btnStart3";
            this.btnStart3.Size = new System.Drawing.Size(61, 23);
            this.btnStart3.TabIndex = 814;
            this.btnStart3.Text = "Start";
            this.btnStart3.UseVisualStyleBackColor = true;
            this.btnStart3.Click += new System.EventHandler(this.btnStart3_Click);
            // 
            // lblDataTimer3
            // 
            this.lblDataTimer3.BackColor = System.Drawing.Color.White;
            this.lblDataTimer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer3.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.lblDataTimer3.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer3.Location = new System.Drawing.Point(35, 66);
            this.lblDataTimer3.Name = "lblDataTimer3";
            this.lblDataTimer3.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer3.TabIndex = 813;
            this.lblDataTimer3.Text = "00:00:00";
            this.lblDataTimer3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType3
            // 
            this.lblType3.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblType3.ForeColor = System.Drawing.Color.White;
            this.lblType3.Location = new System.Drawing.Point(124, 26);
            this.lblType3.Name = "lblType3";
            this.lblType3.Size = new System.Drawing.Size(71, 17);
            this.lblType3.TabIndex = 812;
            this.lblType3.Text = "Postpaid";
            this.lblType3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth3Name
            // 
            this.lblBooth3Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth3Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth3Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth3Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth3Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth3Name.Name = "lblBooth3Name";
            this.lblBooth3Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth3Name.TabIndex = 811;
            this.lblBooth3Name.Text = "Booth 3";
            this.lblBooth3Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser3
            // 
            this.lblUser3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser3.ForeColor = System.Drawing.Color.Black;
            this.lblUser3.Location = new System.Drawing.Point(1, 4);
            this.lblUser3.Name = "lblUser3";
            this.lblUser3.Size = new System.Drawing.Size(110, 18);
            this.lblUser3.TabIndex = 809;
            // 
            // BC3_1_Mid
            // 
            this.BC3_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC3_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC3_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Mid.Image")));
            this.BC3_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC3_1_Mid.Name = "BC3_1_Mid";
            this.BC3_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC3_1_Mid.TabIndex = 825;
            this.BC3_1_Mid.Text = "Clear Booth";
            this.BC3_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC3_1_Mid.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_1_Mid.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_1_Mid.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // BC3_1_Starter
            // 
            this.BC3_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Starter.Image")));
            this.BC3_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC3_1_Starter.Name = "BC3_1_Starter";
            this.BC3_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC3_1_Starter.TabIndex = 823;
            this.BC3_1_Starter.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_1_Starter.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_1_Starter.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // BC3_1_END
            // 
            this.BC3_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_END.Image")));
            this.BC3_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC3_1_END.Name = "BC3_1_END";
            this.BC3_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC3_1_END.TabIndex = 824;
            this.BC3_1_END.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_1_END.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_1_END.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // tabPageO3
            // 
            this.tabPageO3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO3.Controls.Add(this.button3O);
            this.tabPageO3.Controls.Add(this.lblo9);
            this.tabPageO3.Controls.Add(this.lblo8);
            this.tabPageO3.Controls.Add(this.lblo7);
            this.tabPageO3.Controls.Add(this.lblsum3);
            this.tabPageO3.Controls.Add(this.labelUO3);
            this.tabPageO3.Controls.Add(this.lblBoothO3);
            this.tabPageO3.Controls.Add(this.lblOUser3);
            this.tabPageO3.Controls.Add(this.BC3_StarterO);
            this.tabPageO3.Controls.Add(this.BC3_ENDO);
            this.tabPageO3.Controls.Add(this.BC3_MidO);
            this.tabPageO3.Location = new System.Drawing.Point(4, 23);
            this.tabPageO3.Name = "tabPageO3";
            this.tabPageO3.Size = new System.Drawing.Size(202, 261);
            this.tabPageO3.TabIndex = 3;
            this.tabPageO3.Text = "Others";
            this.tabPageO3.UseVisualStyleBackColor = true;
            this.tabPageO3.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // button3O
            // 
            this.button3O.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.button3O.Location = new System.Drawing.Point(47, 111);
            this.button3O.Name = "button3O";
            this.button3O.Size = new System.Drawing.Size(105, 39);
            this.button3O.TabIndex = 860;
            this.button3O.Text = "Manage Order";
            this.button3O.UseVisualStyleBackColor = true;
            this.button3O.Click += new System.EventHandler(this.btnOrder3_Click);
            // 
            // lblo9
            // 
            this.lblo9.AutoSize = true;
            this.lblo9.BackColor = System.Drawing.Color.DeepPink;
            this.lblo9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo9.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo9.Location = new System.Drawing.Point(187, 230);
            this.lblo9.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo9.Name = "lblo9";
            this.lblo9.Size = new System.Drawing.Size(8, 12);
            this.lblo9.TabIndex = 856;
            this.lblo9.Text = "-";
            this.lblo9.Visible = false;
            // 
            // lblo8
            // 
            this.lblo8.AutoSize = true;
            this.lblo8.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo8.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo8.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo8.Location = new System.Drawing.Point(175, 230);
            this.lblo8.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo8.Name = "lblo8";
            this.lblo8.Size = new System.Drawing.Size(8, 12);
            this.lblo8.TabIndex = 855;
            this.lblo8.Text = "-";
            this.lblo8.Visible = false;
            // 
            // lblo7
            // 
            this.lblo7.AutoSize = true;
            this.lblo7.BackColor = System.Drawing.Color.LightPink;
            this.lblo7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo7.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo7.Location = new System.Drawing.Point(163, 230);
            this.lblo7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo7.Name = "lblo7";
            this.lblo7.Size = new System.Drawing.Size(8, 12);
            this.lblo7.TabIndex = 854;
            this.lblo7.Text = "-";
            this.lblo7.Visible = false;
            // 
            // lblsum3
            // 
            this.lblsum3.AutoSize = true;
            this.lblsum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblsum3.Location = new System.Drawing.Point(125, 82);
            this.lblsum3.Name = "lblsum3";
            this.lblsum3.Size = new System.Drawing.Size(32, 13);
            this.lblsum3.TabIndex = 850;
            this.lblsum3.Text = "0.00";
            // 
            // labelUO3
            // 
            this.labelUO3.AutoSize = true;
            this.labelUO3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelUO3.Location = new System.Drawing.Point(34, 82);
            this.labelUO3.Name = "labelUO3";
            this.labelUO3.Size = new System.Drawing.Size(92, 13);
            this.labelUO3.TabIndex = 849;
            this.labelUO3.Text = "Unpaid Orders:";
            // 
            // lblBoothO3
            // 
            this.lblBoothO3.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBoothO3.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBoothO3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBoothO3.ForeColor = System.Drawing.Color.White;
            this.lblBoothO3.Location = new System.Drawing.Point(124, 4);
            this.lblBoothO3.Name = "lblBoothO3";
            this.lblBoothO3.Size = new System.Drawing.Size(71, 17);
            this.lblBoothO3.TabIndex = 846;
            this.lblBoothO3.Text = "Booth 3";
            this.lblBoothO3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser3
            // 
            this.lblOUser3.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser3.ForeColor = System.Drawing.Color.Black;
            this.lblOUser3.Location = new System.Drawing.Point(1, 5);
            this.lblOUser3.Name = "lblOUser3";
            this.lblOUser3.Size = new System.Drawing.Size(110, 18);
            this.lblOUser3.TabIndex = 845;
            // 
            // BC3_StarterO
            // 
            this.BC3_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_StarterO.Image")));
            this.BC3_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC3_StarterO.Name = "BC3_StarterO";
            this.BC3_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC3_StarterO.TabIndex = 851;
            this.BC3_StarterO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_StarterO.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_StarterO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // BC3_ENDO
            // 
            this.BC3_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_ENDO.Image")));
            this.BC3_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC3_ENDO.Name = "BC3_ENDO";
            this.BC3_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC3_ENDO.TabIndex = 852;
            this.BC3_ENDO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_ENDO.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_ENDO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // BC3_MidO
            // 
            this.BC3_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC3_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC3_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_MidO.Image")));
            this.BC3_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC3_MidO.Name = "BC3_MidO";
            this.BC3_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC3_MidO.TabIndex = 853;
            this.BC3_MidO.Text = "Clear Booth";
            this.BC3_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC3_MidO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_MidO.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_MidO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // BoothControl4
            // 
            this.BoothControl4.Controls.Add(this.tab4Call);
            this.BoothControl4.Controls.Add(this.tab4Net);
            this.BoothControl4.Controls.Add(this.tabPageO4);
            this.BoothControl4.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl4.Location = new System.Drawing.Point(669, 68);
            this.BoothControl4.Name = "BoothControl4";
            this.BoothControl4.SelectedIndex = 0;
            this.BoothControl4.Size = new System.Drawing.Size(210, 288);
            this.BoothControl4.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl4.TabIndex = 785;
            this.BoothControl4.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl4_DrawItem);
            // 
            // tab4Call
            // 
            this.tab4Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab4Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab4Call.Controls.Add(this.lblc12);
            this.tab4Call.Controls.Add(this.lblc11);
            this.tab4Call.Controls.Add(this.lblc10);
            this.tab4Call.Controls.Add(this.lblBooth4Type);
            this.tab4Call.Controls.Add(this.lblCharges4);
            this.tab4Call.Controls.Add(this.lblBooth4Balance);
            this.tab4Call.Controls.Add(this.Booth4_Name);
            this.tab4Call.Controls.Add(this.Booth4_UnpaidCalls);
            this.tab4Call.Controls.Add(this.Booth4_CallHistory);
            this.tab4Call.Controls.Add(this.BC4_Starter);
            this.tab4Call.Controls.Add(this.BC4_END);
            this.tab4Call.Controls.Add(this.BC4_Mid);
            this.tab4Call.Controls.Add(this.lblBooth4);
            this.tab4Call.Controls.Add(this.lblTimer4);
            this.tab4Call.Controls.Add(this.lblBooth4_Heading);
            this.tab4Call.Controls.Add(this.IblRate4);
            this.tab4Call.Controls.Add(this.lblBlncMsg4);
            this.tab4Call.Location = new System.Drawing.Point(4, 23);
            this.tab4Call.Name = "tab4Call";
            this.tab4Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab4Call.Size = new System.Drawing.Size(202, 261);
            this.tab4Call.TabIndex = 0;
            this.tab4Call.Text = "Calls";
            this.tab4Call.Enter += new System.EventHandler(this.tab4Call_Enter);
            // 
            // lblc12
            // 
            this.lblc12.AutoSize = true;
            this.lblc12.BackColor = System.Drawing.Color.DeepPink;
            this.lblc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc12.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc12.Location = new System.Drawing.Point(187, 230);
            this.lblc12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc12.Name = "lblc12";
            this.lblc12.Size = new System.Drawing.Size(8, 12);
            this.lblc12.TabIndex = 817;
            this.lblc12.Text = "-";
            this.lblc12.Visible = false;
            // 
            // lblc11
            // 
            this.lblc11.AutoSize = true;
            this.lblc11.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc11.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc11.Location = new System.Drawing.Point(175, 230);
            this.lblc11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc11.Name = "lblc11";
            this.lblc11.Size = new System.Drawing.Size(8, 12);
            this.lblc11.TabIndex = 816;
            this.lblc11.Text = "-";
            this.lblc11.Visible = false;
            // 
            // lblc10
            // 
            this.lblc10.AutoSize = true;
            this.lblc10.BackColor = System.Drawing.Color.LightPink;
            this.lblc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc10.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc10.Location = new System.Drawing.Point(163, 230);
            this.lblc10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc10.Name = "lblc10";
            this.lblc10.Size = new System.Drawing.Size(8, 12);
            this.lblc10.TabIndex = 815;
            this.lblc10.Text = "-";
            this.lblc10.Visible = false;
            // 
            // lblCharges4
            // 
            this.lblCharges4.AutoSize = true;
            this.lblCharges4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCharges4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges4.Location = new System.Drawing.Point(2, 76);
            this.lblCharges4.Name = "lblCharges4";
            this.lblCharges4.Size = new System.Drawing.Size(0, 13);
            this.lblCharges4.TabIndex = 809;
            // 
            // BC4_Starter
            // 
            this.BC4_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC4_Starter.Image")));
            this.BC4_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC4_Starter.Name = "BC4_Starter";
            this.BC4_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC4_Starter.TabIndex = 477;
            this.BC4_Starter.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_Starter.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_Starter.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // BC4_END
            // 
            this.BC4_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_END.Image = ((System.Drawing.Image)(resources.GetObject("BC4_END.Image")));
            this.BC4_END.Location = new System.Drawing.Point(144, 221);
            this.BC4_END.Name = "BC4_END";
            this.BC4_END.Size = new System.Drawing.Size(11, 33);
            this.BC4_END.TabIndex = 478;
            this.BC4_END.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_END.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_END.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // BC4_Mid
            // 
            this.BC4_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC4_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC4_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC4_Mid.Image")));
            this.BC4_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC4_Mid.Name = "BC4_Mid";
            this.BC4_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC4_Mid.TabIndex = 479;
            this.BC4_Mid.Text = "Clear Booth";
            this.BC4_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC4_Mid.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_Mid.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_Mid.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // lblBooth4_Heading
            // 
            this.lblBooth4_Heading.AutoSize = true;
            this.lblBooth4_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth4_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth4_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth4_Heading.Image")));
            this.lblBooth4_Heading.Location = new System.Drawing.Point(6, 24);
            this.lblBooth4_Heading.Name = "lblBooth4_Heading";
            this.lblBooth4_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth4_Heading.TabIndex = 531;
            this.lblBooth4_Heading.Click += new System.EventHandler(this.lblBooth4_Heading_Click);
            // 
            // tab4Net
            // 
            this.tab4Net.BackColor = System.Drawing.Color.Lavender;
            this.tab4Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab4Net.Controls.Add(this.lbli12);
            this.tab4Net.Controls.Add(this.lbli11);
            this.tab4Net.Controls.Add(this.lbli10);
            this.tab4Net.Controls.Add(this.lblSerfingAmount4);
            this.tab4Net.Controls.Add(this.lblSerfingTime4);
            this.tab4Net.Controls.Add(this.lblTime4);
            this.tab4Net.Controls.Add(this.lblAmount4);
            this.tab4Net.Controls.Add(this.btnStop4);
            this.tab4Net.Controls.Add(this.btnStart4);
            this.tab4Net.Controls.Add(this.lblDataTimer4);
            this.tab4Net.Controls.Add(this.lblType4);
            this.tab4Net.Controls.Add(this.lblBooth4Name);
            this.tab4Net.Controls.Add(this.lblUser4);
            this.tab4Net.Controls.Add(this.BC4_1_Mid);
            this.tab4Net.Controls.Add(this.BC4_1_Starter);
            this.tab4Net.Controls.Add(this.BC4_1_END);
            this.tab4Net.Location = new System.Drawing.Point(4, 23);
            this.tab4Net.Name = "tab4Net";
            this.tab4Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab4Net.Size = new System.Drawing.Size(202, 261);
            this.tab4Net.TabIndex = 1;
            this.tab4Net.Text = "Internet";
            this.tab4Net.Enter += new System.EventHandler(this.tab4Net_Enter);
            // 
            // lbli12
            // 
            this.lbli12.AutoSize = true;
            this.lbli12.BackColor = System.Drawing.Color.DeepPink;
            this.lbli12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli12.ForeColor = System.Drawing.Color.Lavender;
            this.lbli12.Location = new System.Drawing.Point(187, 230);
            this.lbli12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli12.Name = "lbli12";
            this.lbli12.Size = new System.Drawing.Size(8, 12);
            this.lbli12.TabIndex = 851;
            this.lbli12.Text = "-";
            this.lbli12.Visible = false;
            // 
            // lbli11
            // 
            this.lbli11.AutoSize = true;
            this.lbli11.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli11.ForeColor = System.Drawing.Color.Lavender;
            this.lbli11.Location = new System.Drawing.Point(175, 230);
            this.lbli11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli11.Name = "lbli11";
            this.lbli11.Size = new System.Drawing.Size(8, 12);
            this.lbli11.TabIndex = 850;
            this.lbli11.Text = "-";
            this.lbli11.Visible = false;
            // 
            // lbli10
            // 
            this.lbli10.AutoSize = true;
            this.lbli10.BackColor = System.Drawing.Color.LightPink;
            this.lbli10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lbli10.ForeColor = System.Drawing.Color.Lavender;
            this.lbli10.Location = new System.Drawing.Point(163, 230);
            this.lbli10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lbli10.Name = "lbli10";
            this.lbli10.Size = new System.Drawing.Size(8, 12);
            this.lbli10.TabIndex = 849;
            this.lbli10.Text = "-";
            this.lbli10.Visible = false;
            // 
            // lblSerfingAmount4
            // 
            this.lblSerfingAmount4.AutoSize = true;
            this.lblSerfingAmount4.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerfingAmount4.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount4.Location = new System.Drawing.Point(64, 185);
            this.lblSerfingAmount4.Name = "lblSerfingAmount4";
            this.lblSerfingAmount4.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount4.TabIndex = 819;
            this.lblSerfingAmount4.Text = " 0.00";
            // 
            // lblSerfingTime4
            // 
            this.lblSerfingTime4.AutoSize = true;
            this.lblSerfingTime4.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblSerfingTime4.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime4.Location = new System.Drawing.Point(46, 159);
            this.lblSerfingTime4.Name = "lblSerfingTime4";
            this.lblSerfingTime4.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime4.TabIndex = 818;
            this.lblSerfingTime4.Text = " 00:00:00";
            // 
            // lblTime4
            // 
            this.lblTime4.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblTime4.AutoSize = true;
            this.lblTime4.BackColor = System.Drawing.Color.Transparent;
            this.lblTime4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTime4.ForeColor = System.Drawing.Color.Black;
            this.lblTime4.Location = new System.Drawing.Point(6, 159);
            this.lblTime4.Name = "lblTime4";
            this.lblTime4.Size = new System.Drawing.Size(47, 13);
            this.lblTime4.TabIndex = 817;
            this.lblTime4.Text = "Time: ";
            // 
            // lblAmount4
            // 
            this.lblAmount4.AutoSize = true;
            this.lblAmount4.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblAmount4.ForeColor = System.Drawing.Color.Black;
            this.lblAmount4.Location = new System.Drawing.Point(3, 185);
            this.lblAmount4.Name = "lblAmount4";
            this.lblAmount4.Size = new System.Drawing.Size(68, 13);
            this.lblAmount4.TabIndex = 816;
            this.lblAmount4.Text = "Charges: ";
            // 
            // btnStop4
            // 
            this.btnStop4.Enabled = false;
            this.btnStop4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnStop4.Location = new System.Drawing.Point(103, 110);
            this.btnStop4.Name = "btnStop4";
            this.btnStop4.Size = new System.Drawing.Size(61, 23);
            this.btnStop4.TabIndex = 815;
            this.btnStop4.Text = "Stop";
            this.btnStop4.UseVisualStyleBackColor = true;
            this.btnStop4.Click += new System.EventHandler(this.btnStop4_Click);
            // 
            // btnStart4
            // 
            this.btnStart4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btnStart4.Location = new System.Drawing.Point(38, 110);
            this.btnStart4.Name = "btnStart4";
            this.btnStart4.Size = new System.Drawing.Size(61, 23);
            this.btnStart4.TabIndex = 814;
            this.btnStart4.Text = "Start";
            this.btnStart4.UseVisualStyleBackColor = true;
            this.btnStart4.Click += new System.EventHandler(this.btnStart4_Click);
            // 
            // lblDataTimer4
            // 
            this.lblDataTimer4.BackColor = System.Drawing.Color.White;
            this.lblDataTimer4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer4.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold);
            this.lblDataTimer4.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer4.Location = new System.Drawing.Point(35, 66);
            this.lblDataTimer4.Name = "lblDataTimer4";
            this.lblDataTimer4.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer4.TabIndex = 813;
            this.lblDataTimer4.Text = "00:00:00";
            this.lblDataTimer4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType4
            // 
            this.lblType4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType4.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lblType4.ForeColor = System.Drawing.Color.White;
            this.lblType4.Location = new System.Drawing.Point(124, 26);
            this.lblType4.Name = "lblType4";
            this.lblType4.Size = new System.Drawing.Size(71, 17);
            this.lblType4.TabIndex = 812;
            this.lblType4.Text = "Postpaid";
            this.lblType4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth4Name
            // 
            this.lblBooth4Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth4Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth4Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth4Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth4Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth4Name.Name = "lblBooth4Name";
            this.lblBooth4Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth4Name.TabIndex = 811;
            this.lblBooth4Name.Text = "Booth 4";
            this.lblBooth4Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser4
            // 
            this.lblUser4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser4.ForeColor = System.Drawing.Color.Black;
            this.lblUser4.Location = new System.Drawing.Point(1, 4);
            this.lblUser4.Name = "lblUser4";
            this.lblUser4.Size = new System.Drawing.Size(110, 18);
            this.lblUser4.TabIndex = 809;
            // 
            // BC4_1_Mid
            // 
            this.BC4_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC4_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC4_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_Mid.Image")));
            this.BC4_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC4_1_Mid.Name = "BC4_1_Mid";
            this.BC4_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC4_1_Mid.TabIndex = 822;
            this.BC4_1_Mid.Text = "Clear Booth";
            this.BC4_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC4_1_Mid.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_1_Mid.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_1_Mid.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // BC4_1_Starter
            // 
            this.BC4_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_Starter.Image")));
            this.BC4_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC4_1_Starter.Name = "BC4_1_Starter";
            this.BC4_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC4_1_Starter.TabIndex = 820;
            this.BC4_1_Starter.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_1_Starter.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_1_Starter.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // BC4_1_END
            // 
            this.BC4_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_END.Image")));
            this.BC4_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC4_1_END.Name = "BC4_1_END";
            this.BC4_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC4_1_END.TabIndex = 821;
            this.BC4_1_END.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_1_END.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_1_END.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // tabPageO4
            // 
            this.tabPageO4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO4.Controls.Add(this.button4O);
            this.tabPageO4.Controls.Add(this.lblo12);
            this.tabPageO4.Controls.Add(this.lblo11);
            this.tabPageO4.Controls.Add(this.lblo10);
            this.tabPageO4.Controls.Add(this.lblsum4);
            this.tabPageO4.Controls.Add(this.labelUO4);
            this.tabPageO4.Controls.Add(this.lblBoothO4);
            this.tabPageO4.Controls.Add(this.lblOUser4);
            this.tabPageO4.Controls.Add(this.BC4_StarterO);
            this.tabPageO4.Controls.Add(this.BC4_ENDO);
            this.tabPageO4.Controls.Add(this.BC4_MidO);
            this.tabPageO4.Location = new System.Drawing.Point(4, 23);
            this.tabPageO4.Name = "tabPageO4";
            this.tabPageO4.Size = new System.Drawing.Size(202, 261);
            this.tabPageO4.TabIndex = 3;
            this.tabPageO4.Text = "Others";
            this.tabPageO4.UseVisualStyleBackColor = true;
            this.tabPageO4.Enter += new System.EventHandler(this.tabPage5_Enter);
            // 
            // button4O
            // 
            this.button4O.Font = new System.Drawing.Font("Palatino Linotype", 9F);
            this.button4O.Location = new System.Drawing.Point(47, 111);
            this.button4O.Name = "button4O";
            this.button4O.Size = new System.Drawing.Size(105, 39);
            this.button4O.TabIndex = 860;
            this.button4O.Text = "Manage Order";
            this.button4O.UseVisualStyleBackColor = true;
            this.button4O.Click += new System.EventHandler(this.btnOrder4_Click);
            // 
            // lblo12
            // 
            this.lblo12.AutoSize = true;
            this.lblo12.BackColor = System.Drawing.Color.DeepPink;
            this.lblo12.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo12.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo12.Location = new System.Drawing.Point(187, 230);
            this.lblo12.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo12.Name = "lblo12";
            this.lblo12.Size = new System.Drawing.Size(8, 12);
            this.lblo12.TabIndex = 856;
            this.lblo12.Text = "-";
            this.lblo12.Visible = false;
            // 
            // lblo11
            // 
            this.lblo11.AutoSize = true;
            this.lblo11.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo11.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo11.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo11.Location = new System.Drawing.Point(175, 230);
            this.lblo11.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo11.Name = "lblo11";
            this.lblo11.Size = new System.Drawing.Size(8, 12);
            this.lblo11.TabIndex = 855;
            this.lblo11.Text = "-";
            this.lblo11.Visible = false;
            // 
            // lblo10
            // 
            this.lblo10.AutoSize = true;
            this.lblo10.BackColor = System.Drawing.Color.LightPink;
            this.lblo10.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblo10.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo10.Location = new System.Drawing.Point(163, 230);
            this.lblo10.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblo10.Name = "lblo10";
            this.lblo10.Size = new System.Drawing.Size(8, 12);
            this.lblo10.TabIndex = 854;
            this.lblo10.Text = "-";
            this.lblo10.Visible = false;
            // 
            // lblsum4
            // 
            this.lblsum4.AutoSize = true;
            this.lblsum4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblsum4.Location = new System.Drawing.Point(125, 82);
            this.lblsum4.Name = "lblsum4";
            this.lblsum4.Size = new System.Drawing.Size(32, 13);
            this.lblsum4.TabIndex = 850;
            this.lblsum4.Text = "0.00";
            // 
            // labelUO4
            // 
            this.labelUO4.AutoSize = true;
            this.labelUO4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelUO4.Location = new System.Drawing.Point(34, 82);
            this.labelUO4.Name = "labelUO4";
            this.labelUO4.Size = new System.Drawing.Size(92, 13);
            this.labelUO4.TabIndex = 849;
            this.labelUO4.Text = "Unpaid Orders:";
            // 
            // lblBoothO4
            // 
            this.lblBoothO4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBoothO4.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBoothO4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBoothO4.ForeColor = System.Drawing.Color.White;
            this.lblBoothO4.Location = new System.Drawing.Point(124, 4);
            this.lblBoothO4.Name = "lblBoothO4";
            this.lblBoothO4.Size = new System.Drawing.Size(71, 17);
            this.lblBoothO4.TabIndex = 846;
            this.lblBoothO4.Text = "Booth 4";
            this.lblBoothO4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser4
            // 
            this.lblOUser4.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser4.ForeColor = System.Drawing.Color.Black;
            this.lblOUser4.Location = new System.Drawing.Point(1, 5);
            this.lblOUser4.Name = "lblOUser4";
            this.lblOUser4.Size = new System.Drawing.Size(110, 18);
            this.lblOUser4.TabIndex = 845;
            // 
            // BC4_StarterO
            // 
            this.BC4_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_StarterO.Image")));
            this.BC4_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC4_StarterO.Name = "BC4_StarterO";
            this.BC4_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC4_StarterO.TabIndex = 851;
            this.BC4_StarterO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_StarterO.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_StarterO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // BC4_ENDO
            // 
            this.BC4_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_ENDO.Image")));
            this.BC4_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC4_ENDO.Name = "BC4_ENDO";
            this.BC4_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC4_ENDO.TabIndex = 852;
            this.BC4_ENDO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_ENDO.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_ENDO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // BC4_MidO
            // 
            this.BC4_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC4_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC4_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_MidO.Image")));
            this.BC4_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC4_MidO.Name = "BC4_MidO";
            this.BC4_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC4_MidO.TabIndex = 853;
            this.BC4_MidO.Text = "Clear Booth";
            this.BC4_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC4_MidO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_MidO.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_MidO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // BoothControl5
            // 
            this.BoothControl5.Controls.Add(this.tab5Call);
            this.BoothControl5.Controls.Add(this.tab5Net);
            this.BoothControl5.Controls.Add(this.tabPageO5);
            this.BoothControl5.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl5.Location = new System.Drawing.Point(8, 363);
            this.BoothControl5.Name = "BoothControl5";
            this.BoothControl5.SelectedIndex = 0;
            this.BoothControl5.Size = new System.Drawing.Size(210, 288);
            this.BoothControl5.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl5.TabIndex = 786;
            this.BoothControl5.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl5_DrawItem);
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
            this.lblc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc15.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc15.Location = new System.Drawing.Point(187, 230);
            this.lblc15.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            this.lblc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc14.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc14.Location = new System.Drawing.Point(175, 230);
            this.lblc14.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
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
            this.lblc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.lblc13.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc13.Location = new System.Drawing.Point(163, 230);
            this.lblc13.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.lblc13.Name = "lblc13";
            this.lblc13.Size = new System.Drawing.Size(8, 12);
            this.lblc13.TabIndex = 814;
            this.lblc13.Text = "-";
            this.lblc13.Visible = false;
            // 
            // lblCharges5
            // 
            this.lblCharges5.AutoSize = true;
            this.lblCharges5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCharges5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges5.Location = new System.Drawing.Point(1, 76);
            this.lblCharges5.Name = "lblCharges5";
            this.lblCharges5.Size = new System.Drawing.Size(0, 13);
            this.lblCharges5.TabIndex = 808;
            // 
            // BC5_Starter
            // 
            this.BC5_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC5_Starter.Image")));
            this.BC5_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC5_Starter.Name = "BC5_Starter";
            this.BC5_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC5_Starter.TabIndex = 483;
            this.BC5_Starter.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_Starter.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_Starter.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // BC5_END
            // 
            this.BC5_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_END.Image = ((System.Drawing.Image)(resources.GetObject("BC5_END.Image")));
            this.BC5_END.Location = new System.Drawing.Point(144, 221);
            this.BC5_END.Name = "BC5_END";
            this.BC5_END.Size = new System.Drawing.Size(11, 33);
            this.BC5_END.TabIndex = 484;
            this.BC5_END.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_END.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_END.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // BC5_Mid
            // 
            this.BC5_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.BC5_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC5_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC5_Mid.Image")));
            this.BC5_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC5_Mid.Name = "BC5_Mid";
            this.BC5_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC5_Mid.TabIndex = 485;
            this.BC5_Mid.Text = "Clear Booth";
            this.BC5_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC5_Mid.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
        }
    }
}
