namespace SynoLor
{
    partial class AVB16
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart6()
        {
                        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB16));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

            // button2
            this.button2.Size = new System.Drawing.Size(105, 39);
            this.button2.TabIndex = 860;
            this.button2.Text = "Manage Order";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnOrder2_Click);
            // lblo6
            this.lblo6.AutoSize = true;
            this.lblo6.BackColor = System.Drawing.Color.DeepPink;
            this.lblo6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo6.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo6.Location = new System.Drawing.Point(187, 230);
            this.lblo6.Margin = new System.Windows.Forms.Padding(0);
            this.lblo6.Name = "lblo6";
            this.lblo6.Size = new System.Drawing.Size(8, 12);
            this.lblo6.TabIndex = 856;
            this.lblo6.Text = "-";
            this.lblo6.Visible = false;
            // lblo5
            this.lblo5.AutoSize = true;
            this.lblo5.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo5.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo5.Location = new System.Drawing.Point(175, 230);
            this.lblo5.Margin = new System.Windows.Forms.Padding(0);
            this.lblo5.Name = "lblo5";
            this.lblo5.Size = new System.Drawing.Size(8, 12);
            this.lblo5.TabIndex = 855;
            this.lblo5.Text = "-";
            this.lblo5.Visible = false;
            // lblo4
            this.lblo4.AutoSize = true;
            this.lblo4.BackColor = System.Drawing.Color.LightPink;
            this.lblo4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo4.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo4.Location = new System.Drawing.Point(163, 230);
            this.lblo4.Margin = new System.Windows.Forms.Padding(0);
            this.lblo4.Name = "lblo4";
            this.lblo4.Size = new System.Drawing.Size(8, 12);
            this.lblo4.TabIndex = 854;
            this.lblo4.Text = "-";
            this.lblo4.Visible = false;
            // lblsum2
            this.lblsum2.AutoSize = true;
            this.lblsum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum2.Location = new System.Drawing.Point(125, 82);
            this.lblsum2.Name = "lblsum2";
            this.lblsum2.Size = new System.Drawing.Size(32, 13);
            this.lblsum2.TabIndex = 850;
            this.lblsum2.Text = "0.00";
            // labelUO2
            this.labelUO2.AutoSize = true;
            this.labelUO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO2.Location = new System.Drawing.Point(34, 82);
            this.labelUO2.Name = "labelUO2";
            this.labelUO2.Size = new System.Drawing.Size(92, 13);
            this.labelUO2.TabIndex = 849;
            this.labelUO2.Text = "Unpaid Orders:";
            // lblBooth2O
            this.lblBooth2O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth2O.Font = new System.Drawing.Font("Verdana", 9.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2O.ForeColor = System.Drawing.Color.White;
            this.lblBooth2O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth2O.Name = "lblBooth2O";
            this.lblBooth2O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2O.TabIndex = 846;
            this.lblBooth2O.Text = "Booth 2";
            this.lblBooth2O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblOUser2
            this.lblOUser2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser2.ForeColor = System.Drawing.Color.Black;
            this.lblOUser2.Location = new System.Drawing.Point(1, 5);
            this.lblOUser2.Name = "lblOUser2";
            this.lblOUser2.Size = new System.Drawing.Size(110, 18);
            this.lblOUser2.TabIndex = 845;
            // BC2_StarterO
            this.BC2_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_StarterO.Image")));
            this.BC2_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC2_StarterO.Name = "BC2_StarterO";
            this.BC2_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC2_StarterO.TabIndex = 851;
            this.BC2_StarterO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_StarterO.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_StarterO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // BC2_ENDO
            this.BC2_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_ENDO.Image")));
            this.BC2_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC2_ENDO.Name = "BC2_ENDO";
            this.BC2_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC2_ENDO.TabIndex = 852;
            this.BC2_ENDO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_ENDO.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_ENDO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // BC2_MidO
            this.BC2_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC2_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC2_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_MidO.Image")));
            this.BC2_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC2_MidO.Name = "BC2_MidO";
            this.BC2_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC2_MidO.TabIndex = 853;
            this.BC2_MidO.Text = "Clear Booth";
            this.BC2_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC2_MidO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_MidO.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_MidO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // BoothControl1
            this.BoothControl1.Controls.Add(this.tab1Call);
            this.BoothControl1.Controls.Add(this.tab1Net);
            this.BoothControl1.Controls.Add(this.tabothers1);
            this.BoothControl1.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl1.Location = new System.Drawing.Point(5, 6);
            this.BoothControl1.Name = "BoothControl1";
            this.BoothControl1.SelectedIndex = 0;
            this.BoothControl1.Size = new System.Drawing.Size(210, 288);
            this.BoothControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl1.TabIndex = 790;
            // tab1Call
            this.tab1Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab1Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab1Call.Controls.Add(this.lblc3);
            this.tab1Call.Controls.Add(this.lblc2);
            this.tab1Call.Controls.Add(this.lblc1);
            this.tab1Call.Controls.Add(this.lblBooth1Type);
            this.tab1Call.Controls.Add(this.lblCharges1);
            this.tab1Call.Controls.Add(this.lblBooth1Balance);
            this.tab1Call.Controls.Add(this.Booth1_Name);
            this.tab1Call.Controls.Add(this.IblRate1);
            this.tab1Call.Controls.Add(this.lblposition);
            this.tab1Call.Controls.Add(this.Booth1_UnpaidCalls);
            this.tab1Call.Controls.Add(this.lblBooth1_Heading);
            this.tab1Call.Controls.Add(this.lblTimer1);
            this.tab1Call.Controls.Add(this.Booth1_CallHistory);
            this.tab1Call.Controls.Add(this.lblBooth1);
            this.tab1Call.Controls.Add(this.BC1_Mid);
            this.tab1Call.Controls.Add(this.BC1_Starter);
            this.tab1Call.Controls.Add(this.BC1_END);
            this.tab1Call.Controls.Add(this.lblBlncMsg1);
            this.tab1Call.Location = new System.Drawing.Point(4, 23);
            this.tab1Call.Name = "tab1Call";
            this.tab1Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab1Call.Size = new System.Drawing.Size(202, 261);
            this.tab1Call.TabIndex = 0;
            this.tab1Call.Text = "Calls";
            this.tab1Call.Enter += new System.EventHandler(this.tab1Call_Enter);
            // lblc3
            this.lblc3.AutoSize = true;
            this.lblc3.BackColor = System.Drawing.Color.DeepPink;
            this.lblc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc3.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc3.Location = new System.Drawing.Point(187, 230);
            this.lblc3.Margin = new System.Windows.Forms.Padding(0);
            this.lblc3.Name = "lblc3";
            this.lblc3.Size = new System.Drawing.Size(8, 12);
            this.lblc3.TabIndex = 812;
            this.lblc3.Text = "-";
            this.lblc3.Visible = false;
            // lblc2
            this.lblc2.AutoSize = true;
            this.lblc2.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc2.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc2.Location = new System.Drawing.Point(175, 230);
            this.lblc2.Margin = new System.Windows.Forms.Padding(0);
            this.lblc2.Name = "lblc2";
            this.lblc2.Size = new System.Drawing.Size(8, 12);
            this.lblc2.TabIndex = 811;
            this.lblc2.Text = "-";
            this.lblc2.Visible = false;
            // lblc1
            this.lblc1.AutoSize = true;
            this.lblc1.BackColor = System.Drawing.Color.LightPink;
            this.lblc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc1.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc1.Location = new System.Drawing.Point(163, 230);
            this.lblc1.Margin = new System.Windows.Forms.Padding(0);
            this.lblc1.Name = "lblc1";
            this.lblc1.Size = new System.Drawing.Size(8, 12);
            this.lblc1.TabIndex = 810;
            this.lblc1.Text = "-";
            this.lblc1.Visible = false;
            // lblBooth1Type
            this.lblBooth1Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth1Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth1Type.Name = "lblBooth1Type";
            this.lblBooth1Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1Type.TabIndex = 731;
            this.lblBooth1Type.Text = "label3";
            this.lblBooth1Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblCharges1
            this.lblCharges1.AutoSize = true;
            this.lblCharges1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges1.Location = new System.Drawing.Point(1, 76);
            this.lblCharges1.Name = "lblCharges1";
            this.lblCharges1.Size = new System.Drawing.Size(0, 13);
            this.lblCharges1.TabIndex = 807;
            // lblBooth1Balance
            this.lblBooth1Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth1Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth1Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth1Balance.Name = "lblBooth1Balance";
            this.lblBooth1Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1Balance.TabIndex = 732;
            this.lblBooth1Balance.Text = "label8";
            this.lblBooth1Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth1Balance.Click += new System.EventHandler(this.lblBooth1Balance_Click);
            // Booth1_Name
            this.Booth1_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth1_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth1_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth1_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth1_Name.Name = "Booth1_Name";
            this.Booth1_Name.Size = new System.Drawing.Size(118, 18);
            this.Booth1_Name.TabIndex = 456;
            // IblRate1
            this.IblRate1.BackColor = System.Drawing.Color.White;
            this.IblRate1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate1.ForeColor = System.Drawing.Color.Black;
            this.IblRate1.Location = new System.Drawing.Point(102, 96);
            this.IblRate1.Name = "IblRate1";
            this.IblRate1.Size = new System.Drawing.Size(94, 29);
            this.IblRate1.TabIndex = 541;
            this.IblRate1.Text = "0.00";
            this.IblRate1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblposition
            this.lblposition.AutoSize = true;
            this.lblposition.Location = new System.Drawing.Point(71, 114);
            this.lblposition.Name = "lblposition";
            this.lblposition.Size = new System.Drawing.Size(0, 13);
            this.lblposition.TabIndex = 538;
            this.lblposition.Visible = false;
            // Booth1_UnpaidCalls
            this.Booth1_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth1_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth1_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth1_UnpaidCalls.Name = "Booth1_UnpaidCalls";
            this.Booth1_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth1_UnpaidCalls.TabIndex = 520;
            this.Booth1_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lblBooth1_Heading
            this.lblBooth1_Heading.AutoSize = true;
            this.lblBooth1_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth1_Heading.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth1_Heading.Image")));
            this.lblBooth1_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth1_Heading.Name = "lblBooth1_Heading";
            this.lblBooth1_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth1_Heading.TabIndex = 528;
            this.lblBooth1_Heading.Click += new System.EventHandler(this.lblBooth1_Heading_Click);
            // lblTimer1
            this.lblTimer1.BackColor = System.Drawing.Color.White;
            this.lblTimer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer1.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer1.ForeColor = System.Drawing.Color.Black;
            this.lblTimer1.Location = new System.Drawing.Point(4, 96);
            this.lblTimer1.Name = "lblTimer1";
            this.lblTimer1.Size = new System.Drawing.Size(92, 29);
            this.lblTimer1.TabIndex = 512;
            this.lblTimer1.Text = "00:00:00";
            this.lblTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Booth1_CallHistory
            this.Booth1_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth1_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth1_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth1_CallHistory.Name = "Booth1_CallHistory";
            this.Booth1_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth1_CallHistory.TabIndex = 457;
            // lblBooth1
            this.lblBooth1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth1.ForeColor = System.Drawing.Color.White;
            this.lblBooth1.Location = new System.Drawing.Point(124, 4);
            this.lblBooth1.Name = "lblBooth1";
            this.lblBooth1.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1.TabIndex = 504;
            this.lblBooth1.Text = "Booth 1";
            this.lblBooth1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // BC1_Mid
            this.BC1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC1_Mid.Image")));
            this.BC1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC1_Mid.Name = "BC1_Mid";
            this.BC1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC1_Mid.TabIndex = 460;
            this.BC1_Mid.Text = "Clear Booth";
            this.BC1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC1_Mid.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_Mid.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_Mid.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // BC1_Starter
            this.BC1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC1_Starter.Image")));
            this.BC1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC1_Starter.Name = "BC1_Starter";
            this.BC1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC1_Starter.TabIndex = 458;
            this.BC1_Starter.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_Starter.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_Starter.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // BC1_END
            this.BC1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC1_END.Image")));
            this.BC1_END.Location = new System.Drawing.Point(144, 221);
            this.BC1_END.Name = "BC1_END";
            this.BC1_END.Size = new System.Drawing.Size(11, 33);
            this.BC1_END.TabIndex = 459;
            this.BC1_END.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_END.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_END.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // lblBlncMsg1
            this.lblBlncMsg1.AutoSize = true;
            this.lblBlncMsg1.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg1.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg1.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg1.Name = "lblBlncMsg1";
            this.lblBlncMsg1.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg1.TabIndex = 774;
            this.lblBlncMsg1.Text = "label4";
            this.lblBlncMsg1.Visible = false;
            // tab1Net
            this.tab1Net.BackColor = System.Drawing.Color.Lavender;
            this.tab1Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab1Net.Controls.Add(this.lbli3);
            this.tab1Net.Controls.Add(this.lbli2);
            this.tab1Net.Controls.Add(this.lbli1);
            this.tab1Net.Controls.Add(this.lblSerfingAmount1);
            this.tab1Net.Controls.Add(this.lblSerfingTime1);
            this.tab1Net.Controls.Add(this.lblTime1);
            this.tab1Net.Controls.Add(this.lblAmount1);
            this.tab1Net.Controls.Add(this.btnStop1);
            this.tab1Net.Controls.Add(this.btnStart1);
            this.tab1Net.Controls.Add(this.lblDataTimer1);
            this.tab1Net.Controls.Add(this.lblType1);
            this.tab1Net.Controls.Add(this.lblBooth1Name);
            this.tab1Net.Controls.Add(this.lblUser1);
            this.tab1Net.Controls.Add(this.BC1_1_Mid);
            this.tab1Net.Controls.Add(this.BC1_1_Starter);
            this.tab1Net.Controls.Add(this.BC1_1_END);
            this.tab1Net.Location = new System.Drawing.Point(4, 23);
            this.tab1Net.Name = "tab1Net";
            this.tab1Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab1Net.Size = new System.Drawing.Size(202, 261);
            this.tab1Net.TabIndex = 1;
            this.tab1Net.Text = "Internet";
            this.tab1Net.Enter += new System.EventHandler(this.tab1Net_Enter);
            // lbli3
            this.lbli3.AutoSize = true;
            this.lbli3.BackColor = System.Drawing.Color.DeepPink;
            this.lbli3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli3.ForeColor = System.Drawing.Color.Lavender;
            this.lbli3.Location = new System.Drawing.Point(187, 230);
            this.lbli3.Margin = new System.Windows.Forms.Padding(0);
            this.lbli3.Name = "lbli3";
            this.lbli3.Size = new System.Drawing.Size(8, 12);
            this.lbli3.TabIndex = 838;
            this.lbli3.Text = "-";
            this.lbli3.Visible = false;
            // lbli2
            this.lbli2.AutoSize = true;
            this.lbli2.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli2.ForeColor = System.Drawing.Color.Lavender;
            this.lbli2.Location = new System.Drawing.Point(175, 230);
            this.lbli2.Margin = new System.Windows.Forms.Padding(0);
            this.lbli2.Name = "lbli2";
            this.lbli2.Size = new System.Drawing.Size(8, 12);
            this.lbli2.TabIndex = 837;
            this.lbli2.Text = "-";
            this.lbli2.Visible = false;
            // lbli1
            this.lbli1.AutoSize = true;
            this.lbli1.BackColor = System.Drawing.Color.LightPink;
            this.lbli1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli1.ForeColor = System.Drawing.Color.Lavender;
            this.lbli1.Location = new System.Drawing.Point(163, 230);
            this.lbli1.Margin = new System.Windows.Forms.Padding(0);
            this.lbli1.Name = "lbli1";
            this.lbli1.Size = new System.Drawing.Size(8, 12);
            this.lbli1.TabIndex = 836;
            this.lbli1.Text = "-";
            this.lbli1.Visible = false;
            // lblSerfingAmount1
            this.lblSerfingAmount1.AutoSize = true;
            this.lblSerfingAmount1.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount1.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount1.Location = new System.Drawing.Point(67, 185);
            this.lblSerfingAmount1.Name = "lblSerfingAmount1";
            this.lblSerfingAmount1.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount1.TabIndex = 819;
            this.lblSerfingAmount1.Text = " 0.00";
            // lblSerfingTime1
            this.lblSerfingTime1.AutoSize = true;
            this.lblSerfingTime1.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime1.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime1.Location = new System.Drawing.Point(46, 159);
            this.lblSerfingTime1.Name = "lblSerfingTime1";
            this.lblSerfingTime1.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime1.TabIndex = 818;
            this.lblSerfingTime1.Text = " 00:00:00";
            // lblTime1
            this.lblTime1.AutoSize = true;
            this.lblTime1.BackColor = System.Drawing.Color.Transparent;
            this.lblTime1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime1.ForeColor = System.Drawing.Color.Black;
            this.lblTime1.Location = new System.Drawing.Point(6, 159);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(47, 13);
            this.lblTime1.TabIndex = 817;
            this.lblTime1.Text = "Time: ";
            // lblAmount1
            this.lblAmount1.AutoSize = true;
            this.lblAmount1.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount1.ForeColor = System.Drawing.Color.Black;
            this.lblAmount1.Location = new System.Drawing.Point(6, 185);
            this.lblAmount1.Name = "lblAmount1";
            this.lblAmount1.Size = new System.Drawing.Size(68, 13);
            this.lblAmount1.TabIndex = 816;
            this.lblAmount1.Text = "Charges: ";
            // btnStop1
            this.btnStop1.Enabled = false;
            this.btnStop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop1.Location = new System.Drawing.Point(104, 110);
            this.btnStop1.Name = "btnStop1";
            this.btnStop1.Size = new System.Drawing.Size(61, 23);
            this.btnStop1.TabIndex = 815;
            this.btnStop1.Text = "Stop";
            this.btnStop1.UseVisualStyleBackColor = true;
            this.btnStop1.Click += new System.EventHandler(this.btnStop_Click);
            // btnStart1
            this.btnStart1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart1.Location = new System.Drawing.Point(39, 110);
            this.btnStart1.Name = "btnStart1";
            this.btnStart1.Size = new System.Drawing.Size(61, 23);
            this.btnStart1.TabIndex = 814;
            this.btnStart1.Text = "Start";
            this.btnStart1.UseVisualStyleBackColor = true;
            this.btnStart1.Click += new System.EventHandler(this.btnStart_Click);
            // lblDataTimer1
            this.lblDataTimer1.BackColor = System.Drawing.Color.White;
            this.lblDataTimer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer1.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer1.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer1.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer1.Name = "lblDataTimer1";
            this.lblDataTimer1.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer1.TabIndex = 813;
            this.lblDataTimer1.Text = "00:00:00";
            this.lblDataTimer1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblType1
            this.lblType1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType1.ForeColor = System.Drawing.Color.White;
            this.lblType1.Location = new System.Drawing.Point(124, 26);
            this.lblType1.Name = "lblType1";
            this.lblType1.Size = new System.Drawing.Size(71, 17);
            this.lblType1.TabIndex = 812;
            this.lblType1.Text = "Postpaid";
            this.lblType1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblBooth1Name
            this.lblBooth1Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth1Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth1Name.Name = "lblBooth1Name";
            this.lblBooth1Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1Name.TabIndex = 811;
            this.lblBooth1Name.Text = "Booth 1";
            this.lblBooth1Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblUser1
            this.lblUser1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser1.ForeColor = System.Drawing.Color.Black;
            this.lblUser1.Location = new System.Drawing.Point(1, 4);
            this.lblUser1.Name = "lblUser1";
            this.lblUser1.Size = new System.Drawing.Size(110, 18);
            this.lblUser1.TabIndex = 809;
            // BC1_1_Mid
            this.BC1_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC1_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC1_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_Mid.Image")));
            this.BC1_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC1_1_Mid.Name = "BC1_1_Mid";
            this.BC1_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC1_1_Mid.TabIndex = 822;
            this.BC1_1_Mid.Text = "Clear Booth";
            this.BC1_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC1_1_Mid.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC1_1_Mid.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_1_Mid.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // BC1_1_Starter
            this.BC1_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_Starter.Image")));
            this.BC1_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC1_1_Starter.Name = "BC1_1_Starter";
            this.BC1_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC1_1_Starter.TabIndex = 820;
            this.BC1_1_Starter.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC1_1_Starter.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_1_Starter.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // BC1_1_END
            this.BC1_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_END.Image")));
            this.BC1_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC1_1_END.Name = "BC1_1_END";
            this.BC1_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC1_1_END.TabIndex = 821;
            this.BC1_1_END.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC1_1_END.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_1_END.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // tabothers1
            this.tabothers1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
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
            this.tabothers1.Controls.Add(this.BC1_MidO);
            this.tabothers1.Location = new System.Drawing.Point(4, 23);
            this.tabothers1.Name = "tabothers1";
            this.tabothers1.Size = new System.Drawing.Size(202, 261);
            this.tabothers1.TabIndex = 2;
            this.tabothers1.Text = "Others";
            this.tabothers1.UseVisualStyleBackColor = true;
            this.tabothers1.Enter += new System.EventHandler(this.tabothers1_Enter);
            // btnOrder1
            this.btnOrder1.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder1.Location = new System.Drawing.Point(47, 111);
            this.btnOrder1.Name = "btnOrder1";
            this.btnOrder1.Size = new System.Drawing.Size(105, 39);
            this.btnOrder1.TabIndex = 859;
            this.btnOrder1.Text = "Manage Order";
            this.btnOrder1.UseVisualStyleBackColor = true;
            this.btnOrder1.Click += new System.EventHandler(this.btnOrder1_Click);
            // lblo3
            this.lblo3.AutoSize = true;
            this.lblo3.BackColor = System.Drawing.Color.DeepPink;
            this.lblo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo3.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo3.Location = new System.Drawing.Point(187, 230);
            this.lblo3.Margin = new System.Windows.Forms.Padding(0);
            this.lblo3.Name = "lblo3";
            this.lblo3.Size = new System.Drawing.Size(8, 12);
            this.lblo3.TabIndex = 856;
            this.lblo3.Text = "-";
            this.lblo3.Visible = false;
            // lblo2
            this.lblo2.AutoSize = true;
            this.lblo2.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo2.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo2.Location = new System.Drawing.Point(175, 230);
            this.lblo2.Margin = new System.Windows.Forms.Padding(0);
            this.lblo2.Name = "lblo2";
            this.lblo2.Size = new System.Drawing.Size(8, 12);
            this.lblo2.TabIndex = 855;
            this.lblo2.Text = "-";
            this.lblo2.Visible = false;
            // lblo1
            this.lblo1.AutoSize = true;
            this.lblo1.BackColor = System.Drawing.Color.LightPink;
            this.lblo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo1.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo1.Location = new System.Drawing.Point(163, 230);
            this.lblo1.Margin = new System.Windows.Forms.Padding(0);
            this.lblo1.Name = "lblo1";
            this.lblo1.Size = new System.Drawing.Size(8, 12);
            this.lblo1.TabIndex = 854;
            this.lblo1.Text = "-";
            this.lblo1.Visible = false;
            // lblsum1
            this.lblsum1.AutoSize = true;
            this.lblsum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum1.Location = new System.Drawing.Point(125, 82);
            this.lblsum1.Name = "lblsum1";
            this.lblsum1.Size = new System.Drawing.Size(32, 13);
            this.lblsum1.TabIndex = 850;
            this.lblsum1.Text = "0.00";
            // lbltotal
            this.lbltotal.AutoSize = true;
            this.lbltotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.Location = new System.Drawing.Point(34, 82);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(92, 13);
            this.lbltotal.TabIndex = 849;
            this.lbltotal.Text = "Unpaid Orders:";
            // lblBooth1O
            this.lblBooth1O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth1O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth1O.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth1O.ForeColor = System.Drawing.Color.White;
            this.lblBooth1O.Location = new System.Drawing.Point(124, 4);
            this.lblBooth1O.Name = "lblBooth1O";
            this.lblBooth1O.Size = new System.Drawing.Size(71, 17);
            this.lblBooth1O.TabIndex = 846;
            this.lblBooth1O.Text = "Booth 1";
            this.lblBooth1O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblOUser1
            this.lblOUser1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser1.ForeColor = System.Drawing.Color.Black;
            this.lblOUser1.Location = new System.Drawing.Point(1, 5);
            this.lblOUser1.Name = "lblOUser1";
            this.lblOUser1.Size = new System.Drawing.Size(110, 18);
            this.lblOUser1.TabIndex = 845;
            // BC1_StarterO
            this.BC1_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC1_StarterO.Image")));
            this.BC1_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC1_StarterO.Name = "BC1_StarterO";
            this.BC1_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC1_StarterO.TabIndex = 851;
            this.BC1_StarterO.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_StarterO.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_StarterO.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // BC1_ENDO
            this.BC1_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC1_ENDO.Image")));
            this.BC1_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC1_ENDO.Name = "BC1_ENDO";
            this.BC1_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC1_ENDO.TabIndex = 852;
            this.BC1_ENDO.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_ENDO.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_ENDO.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // BC1_MidO
            this.BC1_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC1_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC1_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC1_MidO.Image")));
            this.BC1_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC1_MidO.Name = "BC1_MidO";
            this.BC1_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC1_MidO.TabIndex = 853;
            this.BC1_MidO.Text = "Clear Booth";
            this.BC1_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC1_MidO.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_MidO.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_MidO.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // PanelUnpaidCalls
            this.PanelUnpaidCalls.AutoSize = true;
            this.PanelUnpaidCalls.Controls.Add(this.lblGridHeading);
            this.PanelUnpaidCalls.Controls.Add(this.CallsView);
            this.PanelUnpaidCalls.Controls.Add(this.btnClose);
            this.PanelUnpaidCalls.Location = new System.Drawing.Point(216, 168);
            this.PanelUnpaidCalls.Name = "PanelUnpaidCalls";
            this.PanelUnpaidCalls.Size = new System.Drawing.Size(567, 194);
            this.PanelUnpaidCalls.TabIndex = 807;
            this.PanelUnpaidCalls.Visible = false;
            // lblGridHeading
            this.lblGridHeading.AutoSize = true;
            this.lblGridHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGridHeading.Location = new System.Drawing.Point(8, 7);
            this.lblGridHeading.Name = "lblGridHeading";
            this.lblGridHeading.Size = new System.Drawing.Size(82, 13);
            this.lblGridHeading.TabIndex = 370;
            this.lblGridHeading.Text = "Unpaid Calls:";
            // CallsView
            this.CallsView.AllowUserToAddRows = false;
            this.CallsView.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.CallsView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.CallsView.DefaultCellStyle = dataGridViewCellStyle2;
            this.CallsView.Location = new System.Drawing.Point(10, 33);
            this.CallsView.Name = "CallsView";
            this.CallsView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.CallsView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.CallsView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.CallsView.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CallsView.Size = new System.Drawing.Size(544, 150);
            this.CallsView.TabIndex = 368;
            // btnClose
            this.btnClose.Location = new System.Drawing.Point(479, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 369;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // label1
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(718, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(156, 13);
            this.label1.TabIndex = 397;
            this.label1.Text = "Powered by IxdaTix.example";
            // panel1
            this.panel1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.panel1.Controls.Add(this.lblupgrade);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(0, 655);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(898, 25);
            this.panel1.TabIndex = 798;
            // lblupgrade
            this.lblupgrade.AutoSize = true;
            this.lblupgrade.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblupgrade.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblupgrade.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblupgrade.ForeColor = System.Drawing.Color.White;
            this.lblupgrade.Location = new System.Drawing.Point(2, 4);
            this.lblupgrade.Name = "lblupgrade";
            this.lblupgrade.Size = new System.Drawing.Size(0, 16);
            this.lblupgrade.TabIndex = 398;
            this.lblupgrade.UseCompatibleTextRendering = true;
            // label3
            this.label3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.GhostWhite;
            this.label3.Location = new System.Drawing.Point(0, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(2023, 3);
            this.label3.TabIndex = 396;
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // BoothControl16
            this.BoothControl16.Controls.Add(this.tab16Call);
            this.BoothControl16.Controls.Add(this.tabPageI16);
            this.BoothControl16.Controls.Add(this.tabPageO16);
            this.BoothControl16.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl16.Location = new System.Drawing.Point(666, 890);
            this.BoothControl16.Name = "BoothControl16";
            this.BoothControl16.SelectedIndex = 0;
            this.BoothControl16.Size = new System.Drawing.Size(210, 288);
            this.BoothControl16.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl16.TabIndex = 806;
            // tab16Call
            this.tab16Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab16Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab16Call.Controls.Add(this.BC16_Mid);
            this.tab16Call.Controls.Add(this.BC16_Starter);
            this.tab16Call.Controls.Add(this.BC16_END);
            this.tab16Call.Controls.Add(this.lblc48);
            this.tab16Call.Controls.Add(this.lblc47);
            this.tab16Call.Controls.Add(this.lblc46);
            this.tab16Call.Controls.Add(this.lblBooth16Type);
            this.tab16Call.Controls.Add(this.lblCharges16);
            this.tab16Call.Controls.Add(this.lblBooth16Balance);
            this.tab16Call.Controls.Add(this.Booth16_Name);
            this.tab16Call.Controls.Add(this.lblBooth16);
            this.tab16Call.Controls.Add(this.lblTimer16);
            this.tab16Call.Controls.Add(this.lblBooth16_Heading);
            this.tab16Call.Controls.Add(this.Booth16_CallHistory);
            this.tab16Call.Controls.Add(this.Booth16_UnpaidCalls);
            this.tab16Call.Controls.Add(this.IblRate16);
            this.tab16Call.Controls.Add(this.lblBlncMsg16);
            this.tab16Call.Location = new System.Drawing.Point(4, 23);
            this.tab16Call.Name = "tab16Call";
            this.tab16Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab16Call.Size = new System.Drawing.Size(202, 261);
            this.tab16Call.TabIndex = 0;
            this.tab16Call.Text = "Calls";
            this.tab16Call.Enter += new System.EventHandler(this.tab16Call_Enter);
            // BC16_Mid
            this.BC16_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC16_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC16_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC16_Mid.Image")));
            this.BC16_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC16_Mid.Name = "BC16_Mid";
            this.BC16_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC16_Mid.TabIndex = 822;
            this.BC16_Mid.Text = "Clear Booth";
            this.BC16_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC16_Mid.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_Mid.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_Mid.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // BC16_Starter
            this.BC16_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC16_Starter.Image")));
            this.BC16_Starter.Location = new System.Drawing.Point(42, 222);
            this.BC16_Starter.Name = "BC16_Starter";
            this.BC16_Starter.Size = new System.Drawing.Size(11, 31);
            this.BC16_Starter.TabIndex = 820;
            this.BC16_Starter.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_Starter.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_Starter.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // BC16_END
            this.BC16_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC16_END.Image = ((System.Drawing.Image)(resources.GetObject("BC16_END.Image")));
            this.BC16_END.Location = new System.Drawing.Point(144, 221);
            this.BC16_END.Name = "BC16_END";
            this.BC16_END.Size = new System.Drawing.Size(11, 33);
            this.BC16_END.TabIndex = 821;
            this.BC16_END.MouseLeave += new System.EventHandler(this.BC16_Mid_MouseLeave);
            this.BC16_END.Click += new System.EventHandler(this.BC16_Mid_Click);
            this.BC16_END.MouseEnter += new System.EventHandler(this.BC16_Mid_MouseEnter);
            // lblc48
            this.lblc48.AutoSize = true;
            this.lblc48.BackColor = System.Drawing.Color.DeepPink;
            this.lblc48.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc48.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc48.Location = new System.Drawing.Point(187, 230);
            this.lblc48.Margin = new System.Windows.Forms.Padding(0);
            this.lblc48.Name = "lblc48";
            this.lblc48.Size = new System.Drawing.Size(8, 12);
            this.lblc48.TabIndex = 819;
            this.lblc48.Text = "-";
            this.lblc48.Visible = false;
            // lblc47
            this.lblc47.AutoSize = true;
            this.lblc47.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc47.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc47.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc47.Location = new System.Drawing.Point(175, 230);
            this.lblc47.Margin = new System.Windows.Forms.Padding(0);
            this.lblc47.Name = "lblc47";
            this.lblc47.Size = new System.Drawing.Size(8, 12);
            this.lblc47.TabIndex = 818;
            this.lblc47.Text = "-";
            this.lblc47.Visible = false;
            // lblc46
            this.lblc46.AutoSize = true;
            this.lblc46.BackColor = System.Drawing.Color.LightPink;
            this.lblc46.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc46.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc46.Location = new System.Drawing.Point(163, 230);
            this.lblc46.Margin = new System.Windows.Forms.Padding(0);
            this.lblc46.Name = "lblc46";
            this.lblc46.Size = new System.Drawing.Size(8, 12);
            this.lblc46.TabIndex = 817;
            this.lblc46.Text = "-";
            this.lblc46.Visible = false;
            // lblBooth16Type
            this.lblBooth16Type.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16Type.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth16Type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16Type.ForeColor = System.Drawing.Color.White;
            this.lblBooth16Type.Location = new System.Drawing.Point(124, 26);
            this.lblBooth16Type.Name = "lblBooth16Type";
            this.lblBooth16Type.Size = new System.Drawing.Size(71, 17);
            this.lblBooth16Type.TabIndex = 741;
            this.lblBooth16Type.Text = "label3";
            this.lblBooth16Type.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblCharges16
            this.lblCharges16.AutoSize = true;
            this.lblCharges16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges16.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges16.Location = new System.Drawing.Point(1, 78);
            this.lblCharges16.Name = "lblCharges16";
            this.lblCharges16.Size = new System.Drawing.Size(0, 13);
            this.lblCharges16.TabIndex = 809;
            // lblBooth16Balance
            this.lblBooth16Balance.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16Balance.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth16Balance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16Balance.ForeColor = System.Drawing.Color.White;
            this.lblBooth16Balance.Location = new System.Drawing.Point(124, 48);
            this.lblBooth16Balance.Name = "lblBooth16Balance";
            this.lblBooth16Balance.Size = new System.Drawing.Size(71, 17);
            this.lblBooth16Balance.TabIndex = 742;
            this.lblBooth16Balance.Text = "label8";
            this.lblBooth16Balance.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBooth16Balance.Click += new System.EventHandler(this.lblBooth16Balance_Click);
            // Booth16_Name
            this.Booth16_Name.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth16_Name.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth16_Name.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.Booth16_Name.Location = new System.Drawing.Point(1, 4);
            this.Booth16_Name.Name = "Booth16_Name";
            this.Booth16_Name.Size = new System.Drawing.Size(110, 17);
            this.Booth16_Name.TabIndex = 499;
            // lblBooth16
            this.lblBooth16.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth16.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.lblBooth16.ForeColor = System.Drawing.Color.White;
            this.lblBooth16.Location = new System.Drawing.Point(124, 4);
            this.lblBooth16.Name = "lblBooth16";
            this.lblBooth16.Size = new System.Drawing.Size(71, 17);
            this.lblBooth16.TabIndex = 511;
            this.lblBooth16.Text = "Booth 16";
            this.lblBooth16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblTimer16
            this.lblTimer16.BackColor = System.Drawing.Color.White;
            this.lblTimer16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTimer16.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimer16.ForeColor = System.Drawing.Color.Black;
            this.lblTimer16.Location = new System.Drawing.Point(4, 96);
            this.lblTimer16.Name = "lblTimer16";
            this.lblTimer16.Size = new System.Drawing.Size(92, 29);
            this.lblTimer16.TabIndex = 519;
            this.lblTimer16.Text = "00:00:00";
            this.lblTimer16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblBooth16_Heading
            this.lblBooth16_Heading.AutoSize = true;
            this.lblBooth16_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth16_Heading.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth16_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth16_Heading.Image")));
            this.lblBooth16_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth16_Heading.Name = "lblBooth16_Heading";
            this.lblBooth16_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth16_Heading.TabIndex = 536;
            this.lblBooth16_Heading.Click += new System.EventHandler(this.lblBooth16_Heading_Click);
            // Booth16_CallHistory
            this.Booth16_CallHistory.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth16_CallHistory.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Booth16_CallHistory.Location = new System.Drawing.Point(1, 127);
            this.Booth16_CallHistory.Name = "Booth16_CallHistory";
            this.Booth16_CallHistory.Size = new System.Drawing.Size(168, 78);
            this.Booth16_CallHistory.TabIndex = 500;
            // Booth16_UnpaidCalls
            this.Booth16_UnpaidCalls.BackColor = System.Drawing.Color.AliceBlue;
            this.Booth16_UnpaidCalls.Font = new System.Drawing.Font("Verdana", 8F);
            this.Booth16_UnpaidCalls.Location = new System.Drawing.Point(1, 38);
            this.Booth16_UnpaidCalls.Name = "Booth16_UnpaidCalls";
            this.Booth16_UnpaidCalls.Size = new System.Drawing.Size(155, 37);
            this.Booth16_UnpaidCalls.TabIndex = 527;
            this.Booth16_UnpaidCalls.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // IblRate16
            this.IblRate16.BackColor = System.Drawing.Color.White;
            this.IblRate16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IblRate16.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IblRate16.ForeColor = System.Drawing.Color.Black;
            this.IblRate16.Location = new System.Drawing.Point(102, 96);
            this.IblRate16.Name = "IblRate16";
            this.IblRate16.Size = new System.Drawing.Size(94, 29);
            this.IblRate16.TabIndex = 546;
            this.IblRate16.Text = "0.00";
            this.IblRate16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // lblBlncMsg16
            this.lblBlncMsg16.AutoSize = true;
            this.lblBlncMsg16.BackColor = System.Drawing.Color.Transparent;
            this.lblBlncMsg16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBlncMsg16.ForeColor = System.Drawing.Color.Red;
            this.lblBlncMsg16.Location = new System.Drawing.Point(25, 205);
            this.lblBlncMsg16.Name = "lblBlncMsg16";
            this.lblBlncMsg16.Size = new System.Drawing.Size(47, 13);
            this.lblBlncMsg16.TabIndex = 778;
            this.lblBlncMsg16.Text = "label4";
            this.lblBlncMsg16.Visible = false;
            // tabPageI16
            this.tabPageI16.BackColor = System.Drawing.Color.Lavender;
            this.tabPageI16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageI16.Controls.Add(this.BC16_1_Mid);
            this.tabPageI16.Controls.Add(this.lbli48);
            this.tabPageI16.Controls.Add(this.lbli47);
            this.tabPageI16.Controls.Add(this.lbli46);
            this.tabPageI16.Controls.Add(this.BC16_1_Starter);
            this.tabPageI16.Controls.Add(this.BC16_1_END);
            this.tabPageI16.Controls.Add(this.btnStart16);
            this.tabPageI16.Controls.Add(this.lblSerfingTime16);
            this.tabPageI16.Controls.Add(this.labelT16);
            this.tabPageI16.Controls.Add(this.labelC16);
            this.tabPageI16.Controls.Add(this.lblSerfingAmount16);
            this.tabPageI16.Controls.Add(this.btnStop16);
            this.tabPageI16.Controls.Add(this.lblType16);
        }

        #endregion
    }
}
