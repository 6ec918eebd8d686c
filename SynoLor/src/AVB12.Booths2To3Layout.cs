/*
 * Lays out the booth 2 and 3 tab pages, wiring each booth's button pieces to shared handlers.
 */
namespace SynoLor
{
    public partial class AVB12
    {
        /// <summary>
        /// Images load from AVB12's resources, keyed by control name.
        /// </summary>
        private void InitializeComponentPart4() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB12));
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(168, 78);
            this.label15.TabIndex = 457;
                    // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label16.Cursor = System.Windows.Forms.Cursors.Default;
            this.label16.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label16.ForeColor = System.Drawing.Color.White;
            this.label16.Location = new System.Drawing.Point(124, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(71, 17);
            this.label16.TabIndex = 504;
            this.label16.Text = "Booth 1";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Lavender;
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(39, 240);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(120, 33);
            this.label17.TabIndex = 460;
            this.label17.Text = "Clear Booth";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

                    // 
            // label18
            // 
            this.label18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label18.Image = ((System.Drawing.Image)(resources.GetObject("label18.Image")));
            this.label18.Location = new System.Drawing.Point(31, 240);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(11, 33);
            this.label18.TabIndex = 458;
            // 
            // label19
            // 
            this.label19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label19.Image = ((System.Drawing.Image)(resources.GetObject("label19.Image")));
            this.label19.Location = new System.Drawing.Point(159, 240);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 33);
            this.label19.TabIndex = 459;
                    // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(25, 219);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 13);
            this.label20.TabIndex = 774;
            this.label20.Text = "label4";
            this.label20.Visible = false;

            this.tabPage2.BackColor = System.Drawing.Color.SteelBlue;
            this.tabPage2.Location = new System.Drawing.Point(4, 23);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(202, 279);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Internet";
                    // 
            // BoothControl2
            // 
            this.BoothControl2.Controls.Add(this.tab2Call);
            this.BoothControl2.Controls.Add(this.tab2Net);
            this.BoothControl2.Controls.Add(this.tabPageO2);
            this.BoothControl2.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl2.Location = new System.Drawing.Point(169, 67);
            this.BoothControl2.Name = "BoothControl2";
            this.BoothControl2.SelectedIndex = 0;
            this.BoothControl2.Size = new System.Drawing.Size(162, 300);
            this.BoothControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl2.TabIndex = 784;
            this.BoothControl2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl2_DrawItem);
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
            this.tab2Call.Size = new System.Drawing.Size(154, 273);
            this.tab2Call.TabIndex = 0;
            this.tab2Call.Text = "Calls";
            this.tab2Call.Enter += new System.EventHandler(this.tab2Call_Enter);
            // 
            // BC2_Mid
            // 
            this.BC2_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC2_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC2_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Mid.Image")));
            this.BC2_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC2_Mid.Name = "BC2_Mid";
            this.BC2_Mid.Size = new System.Drawing.Size(83, 33);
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
            this.lblc6.Location = new System.Drawing.Point(142, 242);
            this.lblc6.Margin = new System.Windows.Forms.Padding(0);
            this.lblc6.Name = "lblc6";
            this.lblc6.Size = new System.Drawing.Size(6, 7);
            this.lblc6.TabIndex = 816;
            this.lblc6.Text = "-";
            this.lblc6.Visible = false;
            // 
            // lblc5
            // 
            this.lblc5.AutoSize = true;
            this.lblc5.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc5.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc5.Location = new System.Drawing.Point(133, 242);
            this.lblc5.Margin = new System.Windows.Forms.Padding(0);
            this.lblc5.Name = "lblc5";
            this.lblc5.Size = new System.Drawing.Size(6, 7);
            this.lblc5.TabIndex = 815;
            this.lblc5.Text = "-";
            this.lblc5.Visible = false;
            // 
            // lblc4
            // 
            this.lblc4.AutoSize = true;
            this.lblc4.BackColor = System.Drawing.Color.LightPink;
            this.lblc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc4.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc4.Location = new System.Drawing.Point(124, 242);
            this.lblc4.Margin = new System.Windows.Forms.Padding(0);
            this.lblc4.Name = "lblc4";
            this.lblc4.Size = new System.Drawing.Size(6, 7);
            this.lblc4.TabIndex = 814;
            this.lblc4.Text = "-";
            this.lblc4.Visible = false;
            // 
            // lblCharges2
            // 
            this.lblCharges2.AutoSize = true;
            this.lblCharges2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges2.Location = new System.Drawing.Point(1, 82);
            this.lblCharges2.Name = "lblCharges2";
            this.lblCharges2.Size = new System.Drawing.Size(0, 13);
            this.lblCharges2.TabIndex = 813;
            // 
            // BC2_END
            // 
            this.BC2_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_END.Image = ((System.Drawing.Image)(resources.GetObject("BC2_END.Image")));
            this.BC2_END.Location = new System.Drawing.Point(109, 231);
            this.BC2_END.Name = "BC2_END";
            this.BC2_END.Size = new System.Drawing.Size(10, 33);
            this.BC2_END.TabIndex = 465;
            this.BC2_END.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_END.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_END.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // BC2_Starter
            // 
            this.BC2_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Starter.Image")));
            this.BC2_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC2_Starter.Name = "BC2_Starter";
            this.BC2_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC2_Starter.TabIndex = 464;
            this.BC2_Starter.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_Starter.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_Starter.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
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
            this.tab2Net.Size = new System.Drawing.Size(154, 273);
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
            this.BC2_1_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC2_1_Mid.Name = "BC2_1_Mid";
            this.BC2_1_Mid.Size = new System.Drawing.Size(83, 33);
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
            this.lbli6.Location = new System.Drawing.Point(142, 242);
            this.lbli6.Margin = new System.Windows.Forms.Padding(0);
            this.lbli6.Name = "lbli6";
            this.lbli6.Size = new System.Drawing.Size(6, 7);
            this.lbli6.TabIndex = 845;
            this.lbli6.Text = "-";
            this.lbli6.Visible = false;
            // 
            // lbli5
            // 
            this.lbli5.AutoSize = true;
            this.lbli5.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli5.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli5.ForeColor = System.Drawing.Color.Lavender;
            this.lbli5.Location = new System.Drawing.Point(133, 242);
            this.lbli5.Margin = new System.Windows.Forms.Padding(0);
            this.lbli5.Name = "lbli5";
            this.lbli5.Size = new System.Drawing.Size(6, 7);
            this.lbli5.TabIndex = 844;
            this.lbli5.Text = "-";
            this.lbli5.Visible = false;
            // 
            // lbli4
            // 
            this.lbli4.AutoSize = true;
            this.lbli4.BackColor = System.Drawing.Color.LightPink;
            this.lbli4.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli4.ForeColor = System.Drawing.Color.Lavender;
            this.lbli4.Location = new System.Drawing.Point(124, 242);
            this.lbli4.Margin = new System.Windows.Forms.Padding(0);
            this.lbli4.Name = "lbli4";
            this.lbli4.Size = new System.Drawing.Size(6, 7);
            this.lbli4.TabIndex = 843;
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
            this.BC2_1_END.Location = new System.Drawing.Point(109, 231);
            this.BC2_1_END.Name = "BC2_1_END";
            this.BC2_1_END.Size = new System.Drawing.Size(10, 33);
            this.BC2_1_END.TabIndex = 841;
            this.BC2_1_END.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_1_END.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_1_END.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // BC2_1_Starter
            // 
            this.BC2_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_Starter.Image")));
            this.BC2_1_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC2_1_Starter.Name = "BC2_1_Starter";
            this.BC2_1_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC2_1_Starter.TabIndex = 840;
            this.BC2_1_Starter.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_1_Starter.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_1_Starter.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // tabPageO2
            // 
            this.tabPageO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO2.Controls.Add(this.BC2_MidO);
            this.tabPageO2.Controls.Add(this.button2);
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
            this.tabPageO2.Size = new System.Drawing.Size(154, 273);
            this.tabPageO2.TabIndex = 4;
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
            this.BC2_MidO.Location = new System.Drawing.Point(32, 231);
            this.BC2_MidO.Name = "BC2_MidO";
            this.BC2_MidO.Size = new System.Drawing.Size(83, 33);
            this.BC2_MidO.TabIndex = 853;
            this.BC2_MidO.Text = "Clear Booth";
            this.BC2_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC2_MidO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_MidO.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_MidO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(31, 120);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(93, 35);
            this.button2.TabIndex = 860;
            this.button2.Text = "Manage Order";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnOrder2_Click);
            // 
            // lblo6
            // 
            this.lblo6.AutoSize = true;
            this.lblo6.BackColor = System.Drawing.Color.DeepPink;
            this.lblo6.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo6.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo6.Location = new System.Drawing.Point(142, 242);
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
            this.lblo5.Location = new System.Drawing.Point(133, 242);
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
            this.lblo4.Location = new System.Drawing.Point(124, 242);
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
            this.lblsum2.Location = new System.Drawing.Point(99, 86);
            this.lblsum2.Name = "lblsum2";
            this.lblsum2.Size = new System.Drawing.Size(32, 13);
            this.lblsum2.TabIndex = 850;
            this.lblsum2.Text = "0.00";
            // 
            // labelUO2
            // 
            this.labelUO2.AutoSize = true;
            this.labelUO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO2.Location = new System.Drawing.Point(11, 86);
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
            this.lblOUser2.Location = new System.Drawing.Point(1, 3);
            this.lblOUser2.Name = "lblOUser2";
            this.lblOUser2.Size = new System.Drawing.Size(79, 18);
            this.lblOUser2.TabIndex = 845;
            // 
            // BC2_StarterO
            // 
            this.BC2_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_StarterO.Image")));
            this.BC2_StarterO.Location = new System.Drawing.Point(26, 231);
            this.BC2_StarterO.Name = "BC2_StarterO";
            this.BC2_StarterO.Size = new System.Drawing.Size(10, 33);
            this.BC2_StarterO.TabIndex = 851;
            this.BC2_StarterO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_StarterO.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_StarterO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // BC2_ENDO
            // 
            this.BC2_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_ENDO.Image")));
            this.BC2_ENDO.Location = new System.Drawing.Point(109, 231);
            this.BC2_ENDO.Name = "BC2_ENDO";
            this.BC2_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC2_ENDO.TabIndex = 852;
            this.BC2_ENDO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_ENDO.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_ENDO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
                    // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage5.Controls.Add(this.label21);
            this.tabPage5.Controls.Add(this.label22);
            this.tabPage5.Controls.Add(this.label23);
            this.tabPage5.Controls.Add(this.label24);
            this.tabPage5.Controls.Add(this.label25);
            this.tabPage5.Controls.Add(this.label26);
            this.tabPage5.Controls.Add(this.label27);
            this.tabPage5.Controls.Add(this.label28);
            this.tabPage5.Controls.Add(this.label29);
            this.tabPage5.Controls.Add(this.label30);
            this.tabPage5.Controls.Add(this.label31);
            this.tabPage5.Controls.Add(this.label32);
            this.tabPage5.Controls.Add(this.label33);
            this.tabPage5.Location = new System.Drawing.Point(4, 23);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(154, 273);
            this.tabPage5.TabIndex = 0;
            this.tabPage5.Text = "Calls";
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(83, 46);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(66, 17);
            this.label21.TabIndex = 742;
            this.label21.Text = "label8";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.label22.Location = new System.Drawing.Point(4, 3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(79, 18);
            this.label22.TabIndex = 462;
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(3, 44);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(146, 52);
            this.label23.TabIndex = 521;
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label24.Image = ((System.Drawing.Image)(resources.GetObject("label24.Image")));
            this.label24.Location = new System.Drawing.Point(118, 231);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(10, 33);
            this.label24.TabIndex = 465;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Verdana", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(4, 137);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(147, 71);
            this.label25.TabIndex = 463;
            // 
            // label26
            // 
            this.label26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label26.Image = ((System.Drawing.Image)(resources.GetObject("label26.Image")));
            this.label26.Location = new System.Drawing.Point(21, 231);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 33);
            this.label26.TabIndex = 464;
            // 
            // label27
            // 
            this.label27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Lavender;
            this.label27.Image = ((System.Drawing.Image)(resources.GetObject("label27.Image")));
            this.label27.Location = new System.Drawing.Point(29, 231);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(89, 33);
            this.label27.TabIndex = 466;
            this.label27.Text = "Clear Booth";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label28.Cursor = System.Windows.Forms.Cursors.Default;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.White;
            this.label28.Location = new System.Drawing.Point(83, 4);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 17);
            this.label28.TabIndex = 505;
            this.label28.Text = "Booth 2";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.White;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(7, 102);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(67, 29);
            this.label29.TabIndex = 513;
            this.label29.Text = "00:00:00";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label30.Font = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Image = ((System.Drawing.Image)(resources.GetObject("label30.Image")));
            this.label30.Location = new System.Drawing.Point(7, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(0, 12);
            this.label30.TabIndex = 529;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.White;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(81, 102);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(67, 29);
            this.label31.TabIndex = 542;
            this.label31.Text = "0.00";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label32
            // 
            this.label32.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label32.Cursor = System.Windows.Forms.Cursors.Default;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(83, 25);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(66, 17);
            this.label32.TabIndex = 741;
            this.label32.Text = "label3";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Red;
            this.label33.Location = new System.Drawing.Point(6, 212);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(47, 13);
            this.label33.TabIndex = 764;
            this.label33.Text = "label4";
            this.label33.Visible = false;
                    // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.SteelBlue;
            this.tabPage6.Location = new System.Drawing.Point(4, 23);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(154, 273);
            this.tabPage6.TabIndex = 1;
            this.tabPage6.Text = "Internet";
                    // 
            // BoothControl3
            // 
            this.BoothControl3.Controls.Add(this.tab3Call);
            this.BoothControl3.Controls.Add(this.tab3Net);
            this.BoothControl3.Controls.Add(this.tabPageO3);
            this.BoothControl3.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl3.Location = new System.Drawing.Point(337, 66);
            this.BoothControl3.Name = "BoothControl3";
            this.BoothControl3.SelectedIndex = 0;
            this.BoothControl3.Size = new System.Drawing.Size(162, 300);
            this.BoothControl3.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl3.TabIndex = 785;
            this.BoothControl3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl3_DrawItem);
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
            this.tab3Call.Size = new System.Drawing.Size(154, 273);
            this.tab3Call.TabIndex = 0;
            this.tab3Call.Text = "Calls";
            this.tab3Call.Enter += new System.EventHandler(this.tab3Call_Enter);
            // 
            // BC3_Mid
            // 
            this.BC3_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC3_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC3_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Mid.Image")));
            this.BC3_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC3_Mid.Name = "BC3_Mid";
            this.BC3_Mid.Size = new System.Drawing.Size(83, 33);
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
            this.lblc9.Location = new System.Drawing.Point(142, 242);
            this.lblc9.Margin = new System.Windows.Forms.Padding(0);
            this.lblc9.Name = "lblc9";
            this.lblc9.Size = new System.Drawing.Size(6, 7);
            this.lblc9.TabIndex = 815;
            this.lblc9.Text = "-";
            this.lblc9.Visible = false;
            // 
            // lblc8
            // 
            this.lblc8.AutoSize = true;
            this.lblc8.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc8.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc8.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc8.Location = new System.Drawing.Point(133, 242);
            this.lblc8.Margin = new System.Windows.Forms.Padding(0);
            this.lblc8.Name = "lblc8";
            this.lblc8.Size = new System.Drawing.Size(6, 7);
            this.lblc8.TabIndex = 814;
            this.lblc8.Text = "-";
            this.lblc8.Visible = false;
            // 
            // lblc7
            // 
            this.lblc7.AutoSize = true;
            this.lblc7.BackColor = System.Drawing.Color.LightPink;
            this.lblc7.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc7.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc7.Location = new System.Drawing.Point(124, 242);
            this.lblc7.Margin = new System.Windows.Forms.Padding(0);
            this.lblc7.Name = "lblc7";
            this.lblc7.Size = new System.Drawing.Size(6, 7);
            this.lblc7.TabIndex = 813;
            this.lblc7.Text = "-";
            this.lblc7.Visible = false;
            // 
            // lblCharges3
            // 
            this.lblCharges3.AutoSize = true;
            this.lblCharges3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges3.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges3.Location = new System.Drawing.Point(1, 82);
            this.lblCharges3.Name = "lblCharges3";
            this.lblCharges3.Size = new System.Drawing.Size(0, 13);
            this.lblCharges3.TabIndex = 812;
            // 
            // BC3_END
            // 
            this.BC3_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_END.Image = ((System.Drawing.Image)(resources.GetObject("BC3_END.Image")));
            this.BC3_END.Location = new System.Drawing.Point(109, 231);
            this.BC3_END.Name = "BC3_END";
            this.BC3_END.Size = new System.Drawing.Size(10, 33);
            this.BC3_END.TabIndex = 472;
            this.BC3_END.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_END.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_END.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // BC3_Starter
            // 
            this.BC3_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_Starter.Image")));
            this.BC3_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC3_Starter.Name = "BC3_Starter";
            this.BC3_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC3_Starter.TabIndex = 471;
            this.BC3_Starter.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_Starter.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_Starter.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // lblBooth3_Heading
            // 
            this.lblBooth3_Heading.AutoSize = true;
            this.lblBooth3_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth3_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.lblBooth3_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth3_Heading.Image")));
            this.lblBooth3_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth3_Heading.Name = "lblBooth3_Heading";
            this.lblBooth3_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth3_Heading.TabIndex = 530;
            this.lblBooth3_Heading.Click += new System.EventHandler(this.lblBooth3_Heading_Click);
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
            this.tab3Net.Size = new System.Drawing.Size(154, 273);
            this.tab3Net.TabIndex = 1;
            this.tab3Net.Text = "Internet";
            this.tab3Net.Enter += new System.EventHandler(this.tab3Net_Enter);
            // 
            // BC3_1_Mid
            // 
            this.BC3_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC3_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC3_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Mid.Image")));
            this.BC3_1_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC3_1_Mid.Name = "BC3_1_Mid";
            this.BC3_1_Mid.Size = new System.Drawing.Size(83, 33);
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
            this.lbli9.Location = new System.Drawing.Point(142, 242);
            this.lbli9.Margin = new System.Windows.Forms.Padding(0);
            this.lbli9.Name = "lbli9";
            this.lbli9.Size = new System.Drawing.Size(6, 7);
            this.lbli9.TabIndex = 848;
            this.lbli9.Text = "-";
            this.lbli9.Visible = false;
            // 
            // lbli8
            // 
            this.lbli8.AutoSize = true;
            this.lbli8.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli8.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli8.ForeColor = System.Drawing.Color.Lavender;
            this.lbli8.Location = new System.Drawing.Point(133, 242);
            this.lbli8.Margin = new System.Windows.Forms.Padding(0);
            this.lbli8.Name = "lbli8";
            this.lbli8.Size = new System.Drawing.Size(6, 7);
            this.lbli8.TabIndex = 847;
            this.lbli8.Text = "-";
            this.lbli8.Visible = false;
            // 
            // lbli7
            // 
            this.lbli7.AutoSize = true;
            this.lbli7.BackColor = System.Drawing.Color.LightPink;
            this.lbli7.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli7.ForeColor = System.Drawing.Color.Lavender;
            this.lbli7.Location = new System.Drawing.Point(124, 242);
            this.lbli7.Margin = new System.Windows.Forms.Padding(0);
            this.lbli7.Name = "lbli7";
            this.lbli7.Size = new System.Drawing.Size(6, 7);
            this.lbli7.TabIndex = 846;
            this.lbli7.Text = "-";
            this.lbli7.Visible = false;
            // 
            // lblSerfingAmount3
            // 
            this.lblSerfingAmount3.AutoSize = true;
            this.lblSerfingAmount3.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblSerfingTime3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.labelT3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.labelC3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblDataTimer3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblType3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblBooth3Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblUser3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.BC3_1_END.Location = new System.Drawing.Point(109, 231);
            this.BC3_1_END.Name = "BC3_1_END";
            this.BC3_1_END.Size = new System.Drawing.Size(10, 33);
            this.BC3_1_END.TabIndex = 844;
            this.BC3_1_END.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_1_END.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_1_END.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // BC3_1_Starter
            // 
            this.BC3_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC3_1_Starter.Image")));
            this.BC3_1_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC3_1_Starter.Name = "BC3_1_Starter";
            this.BC3_1_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC3_1_Starter.TabIndex = 843;
            this.BC3_1_Starter.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_1_Starter.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_1_Starter.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            // 
            // tabPageO3
            // 
            this.tabPageO3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO3.Controls.Add(this.BC3_MidO);
            this.tabPageO3.Controls.Add(this.button3);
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
            this.tabPageO3.Size = new System.Drawing.Size(154, 273);
            this.tabPageO3.TabIndex = 4;
            this.tabPageO3.Text = "Others";
            this.tabPageO3.UseVisualStyleBackColor = true;
            this.tabPageO3.Enter += new System.EventHandler(this.tabPage2_Enter);
            // 
            // BC3_MidO
            // 
            this.BC3_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC3_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC3_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_MidO.Image")));
            this.BC3_MidO.Location = new System.Drawing.Point(32, 231);
            this.BC3_MidO.Name = "BC3_MidO";
            this.BC3_MidO.Size = new System.Drawing.Size(83, 33);
            this.BC3_MidO.TabIndex = 853;
            this.BC3_MidO.Text = "Clear Booth";
            this.BC3_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC3_MidO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_MidO.Click += new System.EventHandler(this.BC3_Mid_Click);
            this.BC3_MidO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
        }
    }
}
