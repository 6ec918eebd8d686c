/*
 * Sets position, style, resource images and event handlers for booth tab pages and their controls.
 */
namespace SynoLor
{
    public partial class AVB8 : System.Windows.Forms.Form
    {
        void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB8));

            this.tab1Net.Location = new System.Drawing.Point(4, 23);
            this.tab1Net.Name = "tab1Net";
            this.tab1Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab1Net.Size = new System.Drawing.Size(202, 261);
            this.tab1Net.TabIndex = 1;
            this.tab1Net.Text = "Internet";
            this.tab1Net.Enter += new System.EventHandler(this.tab1Net_Enter);
            // 
            // lbli3
            // 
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
            // 
            // lbli2
            // 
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
            // 
            // lbli1
            // 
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
            // 
            // lblSerfingAmount1
            // 
            this.lblSerfingAmount1.AutoSize = true;
            this.lblSerfingAmount1.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount1.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount1.Location = new System.Drawing.Point(67, 185);
            this.lblSerfingAmount1.Name = "lblSerfingAmount1";
            this.lblSerfingAmount1.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount1.TabIndex = 819;
            this.lblSerfingAmount1.Text = " 0.00";
            // 
            // lblSerfingTime1
            // 
            this.lblSerfingTime1.AutoSize = true;
            this.lblSerfingTime1.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime1.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime1.Location = new System.Drawing.Point(46, 159);
            this.lblSerfingTime1.Name = "lblSerfingTime1";
            this.lblSerfingTime1.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime1.TabIndex = 818;
            this.lblSerfingTime1.Text = " 00:00:00";
            // 
            // lblTime1
            // 
            this.lblTime1.AutoSize = true;
            this.lblTime1.BackColor = System.Drawing.Color.Transparent;
            this.lblTime1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime1.ForeColor = System.Drawing.Color.Black;
            this.lblTime1.Location = new System.Drawing.Point(6, 159);
            this.lblTime1.Name = "lblTime1";
            this.lblTime1.Size = new System.Drawing.Size(47, 13);
            this.lblTime1.TabIndex = 817;
            this.lblTime1.Text = "Time: ";
            // 
            // lblAmount1
            // 
            this.lblAmount1.AutoSize = true;
            this.lblAmount1.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount1.ForeColor = System.Drawing.Color.Black;
            this.lblAmount1.Location = new System.Drawing.Point(6, 185);
            this.lblAmount1.Name = "lblAmount1";
            this.lblAmount1.Size = new System.Drawing.Size(68, 13);
            this.lblAmount1.TabIndex = 816;
            this.lblAmount1.Text = "Charges: ";
            // 
            // btnStop1
            // 
            this.btnStop1.Enabled = false;
            this.btnStop1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop1.Location = new System.Drawing.Point(104, 110);
            this.btnStop1.Name = "btnStop1";
            this.btnStop1.Size = new System.Drawing.Size(61, 23);
            this.btnStop1.TabIndex = 815;
            this.btnStop1.Text = "Stop";
            this.btnStop1.UseVisualStyleBackColor = true;
            this.btnStop1.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart1
            // 
            this.btnStart1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart1.Location = new System.Drawing.Point(39, 110);
            this.btnStart1.Name = "btnStart1";
            this.btnStart1.Size = new System.Drawing.Size(61, 23);
            this.btnStart1.TabIndex = 814;
            this.btnStart1.Text = "Start";
            this.btnStart1.UseVisualStyleBackColor = true;
            this.btnStart1.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblDataTimer1
            // 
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
            // 
            // lblType1
            // 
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
            // 
            // lblBooth1Name
            // 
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
            // 
            // lblUser1
            // 
            this.lblUser1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser1.ForeColor = System.Drawing.Color.Black;
            this.lblUser1.Location = new System.Drawing.Point(1, 4);
            this.lblUser1.Name = "lblUser1";
            this.lblUser1.Size = new System.Drawing.Size(110, 18);
            this.lblUser1.TabIndex = 809;
            // 
            // BC1_1_Mid
            // 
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
            this.BC1_1_Mid.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_1_Mid.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_1_Mid.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // 
            // BC1_1_Starter
            // 
            this.BC1_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_Starter.Image")));
            this.BC1_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC1_1_Starter.Name = "BC1_1_Starter";
            this.BC1_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC1_1_Starter.TabIndex = 820;
            this.BC1_1_Starter.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_1_Starter.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_1_Starter.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // 
            // BC1_1_END
            // 
            this.BC1_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC1_1_END.Image")));
            this.BC1_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC1_1_END.Name = "BC1_1_END";
            this.BC1_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC1_1_END.TabIndex = 821;
            this.BC1_1_END.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_1_END.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_1_END.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // 
            // tabothers1
            // 
            this.tabothers1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabothers1.Controls.Add(this.btnOrder1);
            this.tabothers1.Controls.Add(this.lblo3);
            this.tabothers1.Controls.Add(this.lblo2);
            this.tabothers1.Controls.Add(this.lblo1);
            this.tabothers1.Controls.Add(this.lblsum1);
            this.tabothers1.Controls.Add(this.lbltotal);
            this.tabothers1.Controls.Add(this.lblBoothO1);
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
            this.tabothers1.Enter += new System.EventHandler(this.tabothers1_Enter_1);
            // 
            // btnOrder1
            // 
            this.btnOrder1.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOrder1.Location = new System.Drawing.Point(47, 111);
            this.btnOrder1.Name = "btnOrder1";
            this.btnOrder1.Size = new System.Drawing.Size(105, 39);
            this.btnOrder1.TabIndex = 859;
            this.btnOrder1.Text = "Manage Order";
            this.btnOrder1.UseVisualStyleBackColor = true;
            this.btnOrder1.Click += new System.EventHandler(this.btnOrder1_Click);
            // 
            // lblo3
            // 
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
            // 
            // lblo2
            // 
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
            // 
            // lblo1
            // 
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
            // 
            // lblsum1
            // 
            this.lblsum1.AutoSize = true;
            this.lblsum1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum1.Location = new System.Drawing.Point(125, 82);
            this.lblsum1.Name = "lblsum1";
            this.lblsum1.Size = new System.Drawing.Size(32, 13);
            this.lblsum1.TabIndex = 850;
            this.lblsum1.Text = "0.00";
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotal.Location = new System.Drawing.Point(34, 82);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Size = new System.Drawing.Size(92, 13);
            this.lbltotal.TabIndex = 849;
            this.lbltotal.Text = "Unpaid Orders:";
            // 
            // lblBoothO1
            // 
            this.lblBoothO1.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBoothO1.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBoothO1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoothO1.ForeColor = System.Drawing.Color.White;
            this.lblBoothO1.Location = new System.Drawing.Point(124, 4);
            this.lblBoothO1.Name = "lblBoothO1";
            this.lblBoothO1.Size = new System.Drawing.Size(71, 17);
            this.lblBoothO1.TabIndex = 846;
            this.lblBoothO1.Text = "Booth 1";
            this.lblBoothO1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser1
            // 
            this.lblOUser1.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser1.ForeColor = System.Drawing.Color.Black;
            this.lblOUser1.Location = new System.Drawing.Point(1, 5);
            this.lblOUser1.Name = "lblOUser1";
            this.lblOUser1.Size = new System.Drawing.Size(110, 18);
            this.lblOUser1.TabIndex = 845;
            // 
            // BC1_StarterO
            // 
            this.BC1_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC1_StarterO.Image")));
            this.BC1_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC1_StarterO.Name = "BC1_StarterO";
            this.BC1_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC1_StarterO.TabIndex = 851;
            this.BC1_StarterO.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_StarterO.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_StarterO.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // 
            // BC1_ENDO
            // 
            this.BC1_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC1_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC1_ENDO.Image")));
            this.BC1_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC1_ENDO.Name = "BC1_ENDO";
            this.BC1_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC1_ENDO.TabIndex = 852;
            this.BC1_ENDO.MouseLeave += new System.EventHandler(this.BC1_Mid_MouseLeave);
            this.BC1_ENDO.Click += new System.EventHandler(this.BC1_Mid_Click);
            this.BC1_ENDO.MouseEnter += new System.EventHandler(this.BC1_Mid_MouseEnter);
            // 
            // BC1_MidO
            // 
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
            // 
            // BoothControl2
            // 
            this.BoothControl2.Controls.Add(this.tab2Call);
            this.BoothControl2.Controls.Add(this.tab2Net);
            this.BoothControl2.Controls.Add(this.tabPageO2);
            this.BoothControl2.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl2.Location = new System.Drawing.Point(227, 68);
            this.BoothControl2.Name = "BoothControl2";
            this.BoothControl2.SelectedIndex = 0;
            this.BoothControl2.Size = new System.Drawing.Size(210, 288);
            this.BoothControl2.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl2.TabIndex = 783;
            this.BoothControl2.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl2_DrawItem);
            // 
            // tab2Call
            // 
            this.tab2Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab2Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2Call.Controls.Add(this.lblc6);
            this.tab2Call.Controls.Add(this.lblc5);
            this.tab2Call.Controls.Add(this.lblc4);
            this.tab2Call.Controls.Add(this.lblCharges2);
            this.tab2Call.Controls.Add(this.lblBooth2Type);
            this.tab2Call.Controls.Add(this.lblBooth2Balance);
            this.tab2Call.Controls.Add(this.Booth2_Name);
            this.tab2Call.Controls.Add(this.Booth2_UnpaidCalls);
            this.tab2Call.Controls.Add(this.Booth2_CallHistory);
            this.tab2Call.Controls.Add(this.BC2_Starter);
            this.tab2Call.Controls.Add(this.BC2_END);
            this.tab2Call.Controls.Add(this.BC2_Mid);
            this.tab2Call.Controls.Add(this.lblBooth2);
            this.tab2Call.Controls.Add(this.lblTimer2);
            this.tab2Call.Controls.Add(this.lblBooth2_Heading);
            this.tab2Call.Controls.Add(this.IblRate2);
            this.tab2Call.Controls.Add(this.lblBlncMsg2);
            this.tab2Call.Location = new System.Drawing.Point(4, 23);
            this.tab2Call.Name = "tab2Call";
            this.tab2Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab2Call.Size = new System.Drawing.Size(202, 261);
            this.tab2Call.TabIndex = 0;
            this.tab2Call.Text = "Calls";
            this.tab2Call.Enter += new System.EventHandler(this.tab2Call_Enter);
            // 
            // lblc6
            // 
            this.lblc6.AutoSize = true;
            this.lblc6.BackColor = System.Drawing.Color.DeepPink;
            this.lblc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc6.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc6.Location = new System.Drawing.Point(187, 230);
            this.lblc6.Margin = new System.Windows.Forms.Padding(0);
            this.lblc6.Name = "lblc6";
            this.lblc6.Size = new System.Drawing.Size(8, 12);
            this.lblc6.TabIndex = 819;
            this.lblc6.Text = "-";
            this.lblc6.Visible = false;
            // 
            // lblc5
            // 
            this.lblc5.AutoSize = true;
            this.lblc5.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc5.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc5.Location = new System.Drawing.Point(175, 230);
            this.lblc5.Margin = new System.Windows.Forms.Padding(0);
            this.lblc5.Name = "lblc5";
            this.lblc5.Size = new System.Drawing.Size(8, 12);
            this.lblc5.TabIndex = 818;
            this.lblc5.Text = "-";
            this.lblc5.Visible = false;
            // 
            // lblc4
            // 
            this.lblc4.AutoSize = true;
            this.lblc4.BackColor = System.Drawing.Color.LightPink;
            this.lblc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc4.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc4.Location = new System.Drawing.Point(163, 230);
            this.lblc4.Margin = new System.Windows.Forms.Padding(0);
            this.lblc4.Name = "lblc4";
            this.lblc4.Size = new System.Drawing.Size(8, 12);
            this.lblc4.TabIndex = 817;
            this.lblc4.Text = "-";
            this.lblc4.Visible = false;
            // 
            // lblCharges2
            // 
            this.lblCharges2.AutoSize = true;
            this.lblCharges2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges2.Location = new System.Drawing.Point(1, 76);
            this.lblCharges2.Name = "lblCharges2";
            this.lblCharges2.Size = new System.Drawing.Size(0, 13);
            this.lblCharges2.TabIndex = 811;
            // 
            // BC2_Starter
            // 
            this.BC2_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Starter.Image")));
            this.BC2_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC2_Starter.Name = "BC2_Starter";
            this.BC2_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC2_Starter.TabIndex = 464;
            this.BC2_Starter.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_Starter.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_Starter.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // BC2_END
            // 
            this.BC2_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_END.Image = ((System.Drawing.Image)(resources.GetObject("BC2_END.Image")));
            this.BC2_END.Location = new System.Drawing.Point(144, 221);
            this.BC2_END.Name = "BC2_END";
            this.BC2_END.Size = new System.Drawing.Size(11, 33);
            this.BC2_END.TabIndex = 465;
            this.BC2_END.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_END.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_END.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // BC2_Mid
            // 
            this.BC2_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC2_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC2_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC2_Mid.Image")));
            this.BC2_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC2_Mid.Name = "BC2_Mid";
            this.BC2_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC2_Mid.TabIndex = 466;
            this.BC2_Mid.Text = "Clear Booth";
            this.BC2_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC2_Mid.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_Mid.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_Mid.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // lblBooth2_Heading
            // 
            this.lblBooth2_Heading.AutoSize = true;
            this.lblBooth2_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth2_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth2_Heading.Image")));
            this.lblBooth2_Heading.Location = new System.Drawing.Point(8, 24);
            this.lblBooth2_Heading.Name = "lblBooth2_Heading";
            this.lblBooth2_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth2_Heading.TabIndex = 529;
            this.lblBooth2_Heading.Click += new System.EventHandler(this.lblBooth2_Heading_Click);
            // 
            // tab2Net
            // 
            this.tab2Net.BackColor = System.Drawing.Color.Lavender;
            this.tab2Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab2Net.Controls.Add(this.lbli6);
            this.tab2Net.Controls.Add(this.lbli5);
            this.tab2Net.Controls.Add(this.lbli4);
            this.tab2Net.Controls.Add(this.lblSerfingAmount2);
            this.tab2Net.Controls.Add(this.lblSerfingTime2);
            this.tab2Net.Controls.Add(this.lblTime2);
            this.tab2Net.Controls.Add(this.lblAmount2);
            this.tab2Net.Controls.Add(this.btnStop2);
            this.tab2Net.Controls.Add(this.btnStart2);
            this.tab2Net.Controls.Add(this.lblDataTimer2);
            this.tab2Net.Controls.Add(this.lblType2);
            this.tab2Net.Controls.Add(this.lblBooth2Name);
            this.tab2Net.Controls.Add(this.lblUser2);
            this.tab2Net.Controls.Add(this.BC2_1_Mid);
            this.tab2Net.Controls.Add(this.BC2_1_Starter);
            this.tab2Net.Controls.Add(this.BC2_1_END);
            this.tab2Net.Location = new System.Drawing.Point(4, 23);
            this.tab2Net.Name = "tab2Net";
            this.tab2Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab2Net.Size = new System.Drawing.Size(202, 261);
            this.tab2Net.TabIndex = 1;
            this.tab2Net.Text = "Internet";
            this.tab2Net.Enter += new System.EventHandler(this.tab2Net_Enter);
            // 
            // lbli6
            // 
            this.lbli6.AutoSize = true;
            this.lbli6.BackColor = System.Drawing.Color.DeepPink;
            this.lbli6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli6.ForeColor = System.Drawing.Color.Lavender;
            this.lbli6.Location = new System.Drawing.Point(187, 230);
            this.lbli6.Margin = new System.Windows.Forms.Padding(0);
            this.lbli6.Name = "lbli6";
            this.lbli6.Size = new System.Drawing.Size(8, 12);
            this.lbli6.TabIndex = 848;
            this.lbli6.Text = "-";
            this.lbli6.Visible = false;
            // 
            // lbli5
            // 
            this.lbli5.AutoSize = true;
            this.lbli5.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli5.ForeColor = System.Drawing.Color.Lavender;
            this.lbli5.Location = new System.Drawing.Point(175, 230);
            this.lbli5.Margin = new System.Windows.Forms.Padding(0);
            this.lbli5.Name = "lbli5";
            this.lbli5.Size = new System.Drawing.Size(8, 12);
            this.lbli5.TabIndex = 847;
            this.lbli5.Text = "-";
            this.lbli5.Visible = false;
            // 
            // lbli4
            // 
            this.lbli4.AutoSize = true;
            this.lbli4.BackColor = System.Drawing.Color.LightPink;
            this.lbli4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli4.ForeColor = System.Drawing.Color.Lavender;
            this.lbli4.Location = new System.Drawing.Point(163, 230);
            this.lbli4.Margin = new System.Windows.Forms.Padding(0);
            this.lbli4.Name = "lbli4";
            this.lbli4.Size = new System.Drawing.Size(8, 12);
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
            this.lblSerfingAmount2.Location = new System.Drawing.Point(67, 185);
            this.lblSerfingAmount2.Name = "lblSerfingAmount2";
            this.lblSerfingAmount2.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount2.TabIndex = 819;
            this.lblSerfingAmount2.Text = " 0.00";
            // 
            // lblSerfingTime2
            // 
            this.lblSerfingTime2.AutoSize = true;
            this.lblSerfingTime2.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime2.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime2.Location = new System.Drawing.Point(46, 159);
            this.lblSerfingTime2.Name = "lblSerfingTime2";
            this.lblSerfingTime2.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime2.TabIndex = 818;
            this.lblSerfingTime2.Text = " 00:00:00";
            // 
            // lblTime2
            // 
            this.lblTime2.AutoSize = true;
            this.lblTime2.BackColor = System.Drawing.Color.Transparent;
            this.lblTime2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime2.ForeColor = System.Drawing.Color.Black;
            this.lblTime2.Location = new System.Drawing.Point(6, 159);
            this.lblTime2.Name = "lblTime2";
            this.lblTime2.Size = new System.Drawing.Size(47, 13);
            this.lblTime2.TabIndex = 817;
            this.lblTime2.Text = "Time: ";
            // 
            // lblAmount2
            // 
            this.lblAmount2.AutoSize = true;
            this.lblAmount2.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount2.ForeColor = System.Drawing.Color.Black;
            this.lblAmount2.Location = new System.Drawing.Point(6, 185);
            this.lblAmount2.Name = "lblAmount2";
            this.lblAmount2.Size = new System.Drawing.Size(68, 13);
            this.lblAmount2.TabIndex = 816;
            this.lblAmount2.Text = "Charges: ";
            // 
            // btnStop2
            // 
            this.btnStop2.Enabled = false;
            this.btnStop2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop2.Location = new System.Drawing.Point(103, 110);
            this.btnStop2.Name = "btnStop2";
            this.btnStop2.Size = new System.Drawing.Size(61, 23);
            this.btnStop2.TabIndex = 815;
            this.btnStop2.Text = "Stop";
            this.btnStop2.UseVisualStyleBackColor = true;
            this.btnStop2.Click += new System.EventHandler(this.btnStop2_Click);
            // 
            // btnStart2
            // 
            this.btnStart2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart2.Location = new System.Drawing.Point(38, 110);
            this.btnStart2.Name = "btnStart2";
            this.btnStart2.Size = new System.Drawing.Size(61, 23);
            this.btnStart2.TabIndex = 814;
            this.btnStart2.Text = "Start";
            this.btnStart2.UseVisualStyleBackColor = true;
            this.btnStart2.Click += new System.EventHandler(this.btnStart2_Click);
            // 
            // lblDataTimer2
            // 
            this.lblDataTimer2.BackColor = System.Drawing.Color.White;
            this.lblDataTimer2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer2.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer2.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer2.Location = new System.Drawing.Point(35, 66);
            this.lblDataTimer2.Name = "lblDataTimer2";
            this.lblDataTimer2.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer2.TabIndex = 813;
            this.lblDataTimer2.Text = "00:00:00";
            this.lblDataTimer2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType2
            // 
            this.lblType2.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType2.ForeColor = System.Drawing.Color.White;
            this.lblType2.Location = new System.Drawing.Point(124, 26);
            this.lblType2.Name = "lblType2";
            this.lblType2.Size = new System.Drawing.Size(71, 17);
            this.lblType2.TabIndex = 812;
            this.lblType2.Text = "Postpaid";
            this.lblType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth2Name
            // 
            this.lblBooth2Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth2Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth2Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth2Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth2Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth2Name.Name = "lblBooth2Name";
            this.lblBooth2Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth2Name.TabIndex = 811;
            this.lblBooth2Name.Text = "Booth 2";
            this.lblBooth2Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser2
            // 
            this.lblUser2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser2.ForeColor = System.Drawing.Color.Black;
            this.lblUser2.Location = new System.Drawing.Point(1, 4);
            this.lblUser2.Name = "lblUser2";
            this.lblUser2.Size = new System.Drawing.Size(110, 18);
            this.lblUser2.TabIndex = 809;
            // 
            // BC2_1_Mid
            // 
            this.BC2_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC2_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC2_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_Mid.Image")));
            this.BC2_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC2_1_Mid.Name = "BC2_1_Mid";
            this.BC2_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC2_1_Mid.TabIndex = 822;
            this.BC2_1_Mid.Text = "Clear Booth";
            this.BC2_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC2_1_Mid.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_1_Mid.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_1_Mid.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // BC2_1_Starter
            // 
            this.BC2_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_Starter.Image")));
            this.BC2_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC2_1_Starter.Name = "BC2_1_Starter";
            this.BC2_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC2_1_Starter.TabIndex = 820;
            this.BC2_1_Starter.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_1_Starter.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_1_Starter.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // BC2_1_END
            // 
            this.BC2_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC2_1_END.Image")));
            this.BC2_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC2_1_END.Name = "BC2_1_END";
            this.BC2_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC2_1_END.TabIndex = 821;
            this.BC2_1_END.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_1_END.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_1_END.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // tabPageO2
            // 
            this.tabPageO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO2.Controls.Add(this.button2);
            this.tabPageO2.Controls.Add(this.lblo6);
            this.tabPageO2.Controls.Add(this.lblo5);
            this.tabPageO2.Controls.Add(this.lblo4);
            this.tabPageO2.Controls.Add(this.lblsum2);
            this.tabPageO2.Controls.Add(this.labelUO2);
            this.tabPageO2.Controls.Add(this.lblBoothO2);
            this.tabPageO2.Controls.Add(this.lblOUser2);
            this.tabPageO2.Controls.Add(this.BC2_StarterO);
            this.tabPageO2.Controls.Add(this.BC2_ENDO);
            this.tabPageO2.Controls.Add(this.BC2_MidO);
            this.tabPageO2.Location = new System.Drawing.Point(4, 23);
            this.tabPageO2.Name = "tabPageO2";
            this.tabPageO2.Size = new System.Drawing.Size(202, 261);
            this.tabPageO2.TabIndex = 3;
            this.tabPageO2.Text = "Others";
            this.tabPageO2.UseVisualStyleBackColor = true;
            this.tabPageO2.Enter += new System.EventHandler(this.tabPage1_Enter);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(47, 111);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(105, 39);
            this.button2.TabIndex = 860;
            this.button2.Text = "Manage Order";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.btnOrder2_Click);
            // 
            // lblo6
            // 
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
            // 
            // lblo5
            // 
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
            // 
            // lblo4
            // 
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
            // 
            // lblsum2
            // 
            this.lblsum2.AutoSize = true;
            this.lblsum2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum2.Location = new System.Drawing.Point(125, 82);
            this.lblsum2.Name = "lblsum2";
            this.lblsum2.Size = new System.Drawing.Size(32, 13);
            this.lblsum2.TabIndex = 850;
            this.lblsum2.Text = "0.00";
            // 
            // labelUO2
            // 
            this.labelUO2.AutoSize = true;
            this.labelUO2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO2.Location = new System.Drawing.Point(34, 82);
            this.labelUO2.Name = "labelUO2";
            this.labelUO2.Size = new System.Drawing.Size(92, 13);
            this.labelUO2.TabIndex = 849;
            this.labelUO2.Text = "Unpaid Orders:";
            // 
            // lblBoothO2
            // 
            this.lblBoothO2.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBoothO2.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBoothO2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoothO2.ForeColor = System.Drawing.Color.White;
            this.lblBoothO2.Location = new System.Drawing.Point(124, 4);
            this.lblBoothO2.Name = "lblBoothO2";
            this.lblBoothO2.Size = new System.Drawing.Size(71, 17);
            this.lblBoothO2.TabIndex = 846;
            this.lblBoothO2.Text = "Booth 2";
            this.lblBoothO2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser2
            // 
            this.lblOUser2.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser2.ForeColor = System.Drawing.Color.Black;
            this.lblOUser2.Location = new System.Drawing.Point(1, 5);
            this.lblOUser2.Name = "lblOUser2";
            this.lblOUser2.Size = new System.Drawing.Size(110, 18);
            this.lblOUser2.TabIndex = 845;
            // 
            // BC2_StarterO
            // 
            this.BC2_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_StarterO.Image")));
            this.BC2_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC2_StarterO.Name = "BC2_StarterO";
            this.BC2_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC2_StarterO.TabIndex = 851;
            this.BC2_StarterO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_StarterO.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_StarterO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // BC2_ENDO
            // 
            this.BC2_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC2_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC2_ENDO.Image")));
            this.BC2_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC2_ENDO.Name = "BC2_ENDO";
            this.BC2_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC2_ENDO.TabIndex = 852;
            this.BC2_ENDO.MouseLeave += new System.EventHandler(this.BC2_Mid_MouseLeave);
            this.BC2_ENDO.Click += new System.EventHandler(this.BC2_Mid_Click);
            this.BC2_ENDO.MouseEnter += new System.EventHandler(this.BC2_Mid_MouseEnter);
            // 
            // BC2_MidO
            // 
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
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage3.Controls.Add(this.label8);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.label10);
            this.tabPage3.Controls.Add(this.label11);
            this.tabPage3.Controls.Add(this.label12);
            this.tabPage3.Controls.Add(this.label13);
            this.tabPage3.Controls.Add(this.label14);
            this.tabPage3.Controls.Add(this.label15);
            this.tabPage3.Controls.Add(this.label16);
            this.tabPage3.Controls.Add(this.label17);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.label19);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Location = new System.Drawing.Point(4, 23);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(202, 279);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Calls";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(121, 53);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 17);
            this.label8.TabIndex = 734;
            this.label8.Text = "label8";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.label9.Location = new System.Drawing.Point(4, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 18);
            this.label9.TabIndex = 462;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Verdana", 8F);
            this.label10.Location = new System.Drawing.Point(1, 48);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(155, 52);
            this.label10.TabIndex = 521;
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(8, 142);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(168, 78);
            this.label11.TabIndex = 463;
            // 
            // label12
            // 
            this.label12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
            this.label12.Location = new System.Drawing.Point(30, 240);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 33);
            this.label12.TabIndex = 464;
            // 
            // label13
            // 
            this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
            this.label13.Location = new System.Drawing.Point(158, 240);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(11, 33);
            this.label13.TabIndex = 465;
            // 
            // label14
            // 
            this.label14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Lavender;
            this.label14.Image = ((System.Drawing.Image)(resources.GetObject("label14.Image")));
            this.label14.Location = new System.Drawing.Point(38, 240);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 33);
            this.label14.TabIndex = 466;
            this.label14.Text = "Clear Booth";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label15.Cursor = System.Windows.Forms.Cursors.Default;
            this.label15.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label15.ForeColor = System.Drawing.Color.White;
            this.label15.Location = new System.Drawing.Point(122, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(71, 17);
            this.label15.TabIndex = 505;
            this.label15.Text = "Booth 2";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.White;
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(4, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(92, 29);
            this.label16.TabIndex = 513;
            this.label16.Text = "00:00:00";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label17.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Image = ((System.Drawing.Image)(resources.GetObject("label17.Image")));
            this.label17.Location = new System.Drawing.Point(8, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0, 13);
            this.label17.TabIndex = 529;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.White;
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(102, 106);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(94, 29);
            this.label18.TabIndex = 542;
            this.label18.Text = "0.00";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label19.Cursor = System.Windows.Forms.Cursors.Default;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.White;
            this.label19.Location = new System.Drawing.Point(121, 31);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 17);
            this.label19.TabIndex = 733;
            this.label19.Text = "label3";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(13, 220);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(47, 13);
            this.label20.TabIndex = 775;
            this.label20.Text = "label4";
            this.label20.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.SteelBlue;
            this.tabPage4.Controls.Add(this.label21);
            this.tabPage4.Controls.Add(this.label30);
            this.tabPage4.Controls.Add(this.label31);
            this.tabPage4.Controls.Add(this.label32);
            this.tabPage4.Controls.Add(this.button3);
            this.tabPage4.Controls.Add(this.button4);
            this.tabPage4.Controls.Add(this.label33);
            this.tabPage4.Controls.Add(this.label34);
            this.tabPage4.Controls.Add(this.label35);
            this.tabPage4.Controls.Add(this.label36);
            this.tabPage4.Location = new System.Drawing.Point(4, 23);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(202, 279);
            this.tabPage4.TabIndex = 1;
            this.tabPage4.Text = "Internet";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.White;
            this.label21.Location = new System.Drawing.Point(135, 246);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(11, 13);
            this.label21.TabIndex = 819;
            this.label21.Text = " ";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.BackColor = System.Drawing.Color.Transparent;
            this.label30.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.White;
            this.label30.Location = new System.Drawing.Point(65, 216);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(11, 13);
            this.label30.TabIndex = 818;
            this.label30.Text = " ";
            this.label30.Visible = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.BackColor = System.Drawing.Color.Transparent;
            this.label31.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.White;
            this.label31.Location = new System.Drawing.Point(11, 216);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(47, 13);
            this.label31.TabIndex = 817;
            this.label31.Text = "Time: ";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.White;
            this.label32.Location = new System.Drawing.Point(11, 246);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(114, 13);
            this.label32.TabIndex = 816;
            this.label32.Text = "Unpaid Amount: ";
            // 
            // button3
            // 
            this.button3.Enabled = false;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(103, 147);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(61, 23);
            this.button3.TabIndex = 815;
            this.button3.Text = "Stop";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(38, 147);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(61, 23);
            this.button4.TabIndex = 814;
            this.button4.Text = "Start";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.White;
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(35, 103);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(132, 39);
            this.label33.TabIndex = 813;
            this.label33.Text = "00:00:00";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label34.Cursor = System.Windows.Forms.Cursors.Default;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.White;
            this.label34.Location = new System.Drawing.Point(124, 30);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(71, 17);
            this.label34.TabIndex = 812;
            this.label34.Text = "label3";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label35.Cursor = System.Windows.Forms.Cursors.Default;
            this.label35.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.ForeColor = System.Drawing.Color.White;
            this.label35.Location = new System.Drawing.Point(124, 8);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(71, 17);
            this.label35.TabIndex = 811;
            this.label35.Text = "Booth 1";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label36
            // 
            this.label36.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(3, 8);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(110, 18);
            this.label36.TabIndex = 809;
            // 
            // BoothControl3
            // 
            this.BoothControl3.Controls.Add(this.tab3Call);
            this.BoothControl3.Controls.Add(this.tab3Net);
            this.BoothControl3.Controls.Add(this.tabPageO3);
            this.BoothControl3.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl3.Location = new System.Drawing.Point(448, 68);
            this.BoothControl3.Name = "BoothControl3";
            this.BoothControl3.SelectedIndex = 0;
            this.BoothControl3.Size = new System.Drawing.Size(210, 288);
            this.BoothControl3.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl3.TabIndex = 784;
            this.BoothControl3.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl3_DrawItem);
            // 
            // tab3Call
            // 
            this.tab3Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab3Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab3Call.Controls.Add(this.lblc9);
            this.tab3Call.Controls.Add(this.lblc8);
        }
    }
}
