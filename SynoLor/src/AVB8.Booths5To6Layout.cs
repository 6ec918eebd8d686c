namespace SynoLor
{
    partial class AVB8
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB8));
            this.BC5_Mid.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_Mid.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // lblBooth5_Heading
            // 
            this.lblBooth5_Heading.AutoSize = true;
            this.lblBooth5_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth5_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth5_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth5_Heading.Image")));
            this.lblBooth5_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth5_Heading.Name = "lblBooth5_Heading";
            this.lblBooth5_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth5_Heading.TabIndex = 533;
            this.lblBooth5_Heading.Click += new System.EventHandler(this.lblBooth5_Heading_Click);
            // 
            // tab5Net
            // 
            this.tab5Net.BackColor = System.Drawing.Color.Lavender;
            this.tab5Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab5Net.Controls.Add(this.lbli15);
            this.tab5Net.Controls.Add(this.lbli14);
            this.tab5Net.Controls.Add(this.lbli13);
            this.tab5Net.Controls.Add(this.lblSerfingAmount5);
            this.tab5Net.Controls.Add(this.lblSerfingTime5);
            this.tab5Net.Controls.Add(this.lblTime5);
            this.tab5Net.Controls.Add(this.lblAmount5);
            this.tab5Net.Controls.Add(this.btnStop5);
            this.tab5Net.Controls.Add(this.btnStart5);
            this.tab5Net.Controls.Add(this.lblDataTimer5);
            this.tab5Net.Controls.Add(this.lblType5);
            this.tab5Net.Controls.Add(this.lblBooth5Name);
            this.tab5Net.Controls.Add(this.lblUser5);
            this.tab5Net.Controls.Add(this.BC5_1_Mid);
            this.tab5Net.Controls.Add(this.BC5_1_Starter);
            this.tab5Net.Controls.Add(this.BC5_1_END);
            this.tab5Net.Location = new System.Drawing.Point(4, 23);
            this.tab5Net.Name = "tab5Net";
            this.tab5Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab5Net.Size = new System.Drawing.Size(202, 261);
            this.tab5Net.TabIndex = 1;
            this.tab5Net.Text = "Internet";
            this.tab5Net.Enter += new System.EventHandler(this.tab5Net_Enter);
            // 
            // lbli15
            // 
            this.lbli15.AutoSize = true;
            this.lbli15.BackColor = System.Drawing.Color.DeepPink;
            this.lbli15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli15.ForeColor = System.Drawing.Color.Lavender;
            this.lbli15.Location = new System.Drawing.Point(187, 230);
            this.lbli15.Margin = new System.Windows.Forms.Padding(0);
            this.lbli15.Name = "lbli15";
            this.lbli15.Size = new System.Drawing.Size(8, 12);
            this.lbli15.TabIndex = 851;
            this.lbli15.Text = "-";
            this.lbli15.Visible = false;
            // 
            // lbli14
            // 
            this.lbli14.AutoSize = true;
            this.lbli14.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli14.ForeColor = System.Drawing.Color.Lavender;
            this.lbli14.Location = new System.Drawing.Point(175, 230);
            this.lbli14.Margin = new System.Windows.Forms.Padding(0);
            this.lbli14.Name = "lbli14";
            this.lbli14.Size = new System.Drawing.Size(8, 12);
            this.lbli14.TabIndex = 850;
            this.lbli14.Text = "-";
            this.lbli14.Visible = false;
            // 
            // lbli13
            // 
            this.lbli13.AutoSize = true;
            this.lbli13.BackColor = System.Drawing.Color.LightPink;
            this.lbli13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli13.ForeColor = System.Drawing.Color.Lavender;
            this.lbli13.Location = new System.Drawing.Point(163, 230);
            this.lbli13.Margin = new System.Windows.Forms.Padding(0);
            this.lbli13.Name = "lbli13";
            this.lbli13.Size = new System.Drawing.Size(8, 12);
            this.lbli13.TabIndex = 849;
            this.lbli13.Text = "-";
            this.lbli13.Visible = false;
            // 
            // lblSerfingAmount5
            // 
            this.lblSerfingAmount5.AutoSize = true;
            this.lblSerfingAmount5.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount5.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount5.Location = new System.Drawing.Point(66, 185);
            this.lblSerfingAmount5.Name = "lblSerfingAmount5";
            this.lblSerfingAmount5.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount5.TabIndex = 819;
            this.lblSerfingAmount5.Text = " 0.00";
            // 
            // lblSerfingTime5
            // 
            this.lblSerfingTime5.AutoSize = true;
            this.lblSerfingTime5.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime5.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime5.Location = new System.Drawing.Point(45, 159);
            this.lblSerfingTime5.Name = "lblSerfingTime5";
            this.lblSerfingTime5.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime5.TabIndex = 818;
            this.lblSerfingTime5.Text = " 00:00:00";
            // 
            // lblTime5
            // 
            this.lblTime5.AutoSize = true;
            this.lblTime5.BackColor = System.Drawing.Color.Transparent;
            this.lblTime5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime5.ForeColor = System.Drawing.Color.Black;
            this.lblTime5.Location = new System.Drawing.Point(5, 159);
            this.lblTime5.Name = "lblTime5";
            this.lblTime5.Size = new System.Drawing.Size(47, 13);
            this.lblTime5.TabIndex = 817;
            this.lblTime5.Text = "Time: ";
            // 
            // lblAmount5
            // 
            this.lblAmount5.AutoSize = true;
            this.lblAmount5.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount5.ForeColor = System.Drawing.Color.Black;
            this.lblAmount5.Location = new System.Drawing.Point(5, 185);
            this.lblAmount5.Name = "lblAmount5";
            this.lblAmount5.Size = new System.Drawing.Size(68, 13);
            this.lblAmount5.TabIndex = 816;
            this.lblAmount5.Text = "Charges: ";
            // 
            // btnStop5
            // 
            this.btnStop5.Enabled = false;
            this.btnStop5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop5.Location = new System.Drawing.Point(103, 110);
            this.btnStop5.Name = "btnStop5";
            this.btnStop5.Size = new System.Drawing.Size(61, 23);
            this.btnStop5.TabIndex = 815;
            this.btnStop5.Text = "Stop";
            this.btnStop5.UseVisualStyleBackColor = true;
            this.btnStop5.Click += new System.EventHandler(this.btnStop5_Click);
            // 
            // btnStart5
            // 
            this.btnStart5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart5.Location = new System.Drawing.Point(38, 110);
            this.btnStart5.Name = "btnStart5";
            this.btnStart5.Size = new System.Drawing.Size(61, 23);
            this.btnStart5.TabIndex = 814;
            this.btnStart5.Text = "Start";
            this.btnStart5.UseVisualStyleBackColor = true;
            this.btnStart5.Click += new System.EventHandler(this.btnStart5_Click);
            // 
            // lblDataTimer5
            // 
            this.lblDataTimer5.BackColor = System.Drawing.Color.White;
            this.lblDataTimer5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer5.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer5.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer5.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer5.Name = "lblDataTimer5";
            this.lblDataTimer5.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer5.TabIndex = 813;
            this.lblDataTimer5.Text = "00:00:00";
            this.lblDataTimer5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType5
            // 
            this.lblType5.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType5.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType5.ForeColor = System.Drawing.Color.White;
            this.lblType5.Location = new System.Drawing.Point(124, 26);
            this.lblType5.Name = "lblType5";
            this.lblType5.Size = new System.Drawing.Size(71, 17);
            this.lblType5.TabIndex = 812;
            this.lblType5.Text = "Postpaid";
            this.lblType5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth5Name
            // 
            this.lblBooth5Name.AutoEllipsis = true;
            this.lblBooth5Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth5Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth5Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth5Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth5Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth5Name.Name = "lblBooth5Name";
            this.lblBooth5Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth5Name.TabIndex = 811;
            this.lblBooth5Name.Text = "Booth 5";
            this.lblBooth5Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser5
            // 
            this.lblUser5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser5.ForeColor = System.Drawing.Color.Black;
            this.lblUser5.Location = new System.Drawing.Point(1, 4);
            this.lblUser5.Name = "lblUser5";
            this.lblUser5.Size = new System.Drawing.Size(110, 18);
            this.lblUser5.TabIndex = 809;
            // 
            // BC5_1_Mid
            // 
            this.BC5_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC5_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC5_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC5_1_Mid.Image")));
            this.BC5_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC5_1_Mid.Name = "BC5_1_Mid";
            this.BC5_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC5_1_Mid.TabIndex = 822;
            this.BC5_1_Mid.Text = "Clear Booth";
            this.BC5_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC5_1_Mid.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_1_Mid.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_1_Mid.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // BC5_1_Starter
            // 
            this.BC5_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC5_1_Starter.Image")));
            this.BC5_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC5_1_Starter.Name = "BC5_1_Starter";
            this.BC5_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC5_1_Starter.TabIndex = 820;
            this.BC5_1_Starter.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_1_Starter.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_1_Starter.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // BC5_1_END
            // 
            this.BC5_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC5_1_END.Image")));
            this.BC5_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC5_1_END.Name = "BC5_1_END";
            this.BC5_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC5_1_END.TabIndex = 821;
            this.BC5_1_END.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_1_END.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_1_END.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // tabPageO5
            // 
            this.tabPageO5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO5.Controls.Add(this.button5);
            this.tabPageO5.Controls.Add(this.lblo15);
            this.tabPageO5.Controls.Add(this.lblo14);
            this.tabPageO5.Controls.Add(this.lblo13);
            this.tabPageO5.Controls.Add(this.lblsum5);
            this.tabPageO5.Controls.Add(this.labelUO5);
            this.tabPageO5.Controls.Add(this.lblBoothO5);
            this.tabPageO5.Controls.Add(this.lblOUser5);
            this.tabPageO5.Controls.Add(this.BC5_StarterO);
            this.tabPageO5.Controls.Add(this.BC5_ENDO);
            this.tabPageO5.Controls.Add(this.BC5_MidO);
            this.tabPageO5.Location = new System.Drawing.Point(4, 23);
            this.tabPageO5.Name = "tabPageO5";
            this.tabPageO5.Size = new System.Drawing.Size(202, 261);
            this.tabPageO5.TabIndex = 3;
            this.tabPageO5.Text = "Others";
            this.tabPageO5.UseVisualStyleBackColor = true;
            this.tabPageO5.Enter += new System.EventHandler(this.tabPage6_Enter);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(47, 111);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(105, 39);
            this.button5.TabIndex = 860;
            this.button5.Text = "Manage Order";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.btnOrder5_Click);
            // 
            // lblo15
            // 
            this.lblo15.AutoSize = true;
            this.lblo15.BackColor = System.Drawing.Color.DeepPink;
            this.lblo15.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo15.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo15.Location = new System.Drawing.Point(187, 230);
            this.lblo15.Margin = new System.Windows.Forms.Padding(0);
            this.lblo15.Name = "lblo15";
            this.lblo15.Size = new System.Drawing.Size(8, 12);
            this.lblo15.TabIndex = 856;
            this.lblo15.Text = "-";
            this.lblo15.Visible = false;
            // 
            // lblo14
            // 
            this.lblo14.AutoSize = true;
            this.lblo14.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo14.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo14.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo14.Location = new System.Drawing.Point(175, 230);
            this.lblo14.Margin = new System.Windows.Forms.Padding(0);
            this.lblo14.Name = "lblo14";
            this.lblo14.Size = new System.Drawing.Size(8, 12);
            this.lblo14.TabIndex = 855;
            this.lblo14.Text = "-";
            this.lblo14.Visible = false;
            // 
            // lblo13
            // 
            this.lblo13.AutoSize = true;
            this.lblo13.BackColor = System.Drawing.Color.LightPink;
            this.lblo13.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo13.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo13.Location = new System.Drawing.Point(163, 230);
            this.lblo13.Margin = new System.Windows.Forms.Padding(0);
            this.lblo13.Name = "lblo13";
            this.lblo13.Size = new System.Drawing.Size(8, 12);
            this.lblo13.TabIndex = 854;
            this.lblo13.Text = "-";
            this.lblo13.Visible = false;
            // 
            // lblsum5
            // 
            this.lblsum5.AutoSize = true;
            this.lblsum5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum5.Location = new System.Drawing.Point(125, 82);
            this.lblsum5.Name = "lblsum5";
            this.lblsum5.Size = new System.Drawing.Size(32, 13);
            this.lblsum5.TabIndex = 850;
            this.lblsum5.Text = "0.00";
            // 
            // labelUO5
            // 
            this.labelUO5.AutoSize = true;
            this.labelUO5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO5.Location = new System.Drawing.Point(34, 82);
            this.labelUO5.Name = "labelUO5";
            this.labelUO5.Size = new System.Drawing.Size(92, 13);
            this.labelUO5.TabIndex = 849;
            this.labelUO5.Text = "Unpaid Orders:";
            // 
            // lblBoothO5
            // 
            this.lblBoothO5.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBoothO5.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBoothO5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBoothO5.ForeColor = System.Drawing.Color.White;
            this.lblBoothO5.Location = new System.Drawing.Point(124, 4);
            this.lblBoothO5.Name = "lblBoothO5";
            this.lblBoothO5.Size = new System.Drawing.Size(71, 17);
            this.lblBoothO5.TabIndex = 846;
            this.lblBoothO5.Text = "Booth 5";
            this.lblBoothO5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser5
            // 
            this.lblOUser5.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblOUser5.ForeColor = System.Drawing.Color.Black;
            this.lblOUser5.Location = new System.Drawing.Point(1, 5);
            this.lblOUser5.Name = "lblOUser5";
            this.lblOUser5.Size = new System.Drawing.Size(110, 18);
            this.lblOUser5.TabIndex = 845;
            // 
            // BC5_StarterO
            // 
            this.BC5_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC5_StarterO.Image")));
            this.BC5_StarterO.Location = new System.Drawing.Point(42, 221);
            this.BC5_StarterO.Name = "BC5_StarterO";
            this.BC5_StarterO.Size = new System.Drawing.Size(11, 33);
            this.BC5_StarterO.TabIndex = 851;
            this.BC5_StarterO.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_StarterO.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_StarterO.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // BC5_ENDO
            // 
            this.BC5_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC5_ENDO.Image")));
            this.BC5_ENDO.Location = new System.Drawing.Point(144, 221);
            this.BC5_ENDO.Name = "BC5_ENDO";
            this.BC5_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC5_ENDO.TabIndex = 852;
            this.BC5_ENDO.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_ENDO.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_ENDO.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // BC5_MidO
            // 
            this.BC5_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC5_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC5_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC5_MidO.Image")));
            this.BC5_MidO.Location = new System.Drawing.Point(48, 221);
            this.BC5_MidO.Name = "BC5_MidO";
            this.BC5_MidO.Size = new System.Drawing.Size(99, 33);
            this.BC5_MidO.TabIndex = 853;
            this.BC5_MidO.Text = "Clear Booth";
            this.BC5_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC5_MidO.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_MidO.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_MidO.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // BoothControl6
            // 
            this.BoothControl6.Controls.Add(this.tab6Call);
            this.BoothControl6.Controls.Add(this.tab6Net);
            this.BoothControl6.Controls.Add(this.tabPageO6);
            this.BoothControl6.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl6.Location = new System.Drawing.Point(227, 363);
            this.BoothControl6.Name = "BoothControl6";
            this.BoothControl6.SelectedIndex = 0;
            this.BoothControl6.Size = new System.Drawing.Size(210, 288);
            this.BoothControl6.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl6.TabIndex = 787;
            this.BoothControl6.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl6_DrawItem);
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
            // lblBooth6_Heading
            // 
            this.lblBooth6_Heading.AutoSize = true;
            this.lblBooth6_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth6_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth6_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth6_Heading.Image")));
            this.lblBooth6_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth6_Heading.Name = "lblBooth6_Heading";
            this.lblBooth6_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth6_Heading.TabIndex = 534;
            this.lblBooth6_Heading.Click += new System.EventHandler(this.lblBooth6_Heading_Click);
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
            // BoothControl7
            // 
            this.BoothControl7.Controls.Add(this.tab7Call);
            this.BoothControl7.Controls.Add(this.tab7Net);
            this.BoothControl7.Controls.Add(this.tabPageO7);
            this.BoothControl7.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl7.Location = new System.Drawing.Point(448, 363);
            this.BoothControl7.Name = "BoothControl7";
            this.BoothControl7.SelectedIndex = 0;
            this.BoothControl7.Size = new System.Drawing.Size(210, 288);
            this.BoothControl7.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl7.TabIndex = 788;
            this.BoothControl7.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl7_DrawItem);
            // 
            // tab7Call
            // 
            this.tab7Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab7Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab7Call.Controls.Add(this.lblc21);
            this.tab7Call.Controls.Add(this.lblc20);
            this.tab7Call.Controls.Add(this.lblc19);
            this.tab7Call.Controls.Add(this.lblBooth7Type);
            this.tab7Call.Controls.Add(this.lblCharges7);
            this.tab7Call.Controls.Add(this.lblBooth7Balance);
            this.tab7Call.Controls.Add(this.Booth7_Name);
            this.tab7Call.Controls.Add(this.Booth7_UnpaidCalls);
            this.tab7Call.Controls.Add(this.Booth7_CallHistory);
            this.tab7Call.Controls.Add(this.BC7_Starter);
            this.tab7Call.Controls.Add(this.BC7_END);
            this.tab7Call.Controls.Add(this.BC7_Mid);
            this.tab7Call.Controls.Add(this.lblBooth7);
            this.tab7Call.Controls.Add(this.lblTimer7);
            this.tab7Call.Controls.Add(this.lblBooth7_Heading);
            this.tab7Call.Controls.Add(this.lblBlncMsg7);
            this.tab7Call.Controls.Add(this.IblRate7);
            this.tab7Call.Location = new System.Drawing.Point(4, 23);
            this.tab7Call.Name = "tab7Call";
            this.tab7Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab7Call.Size = new System.Drawing.Size(202, 261);
            this.tab7Call.TabIndex = 0;
            this.tab7Call.Text = "Calls";
            this.tab7Call.Enter += new System.EventHandler(this.tab7Call_Enter);
            // 
            // lblc21
            // 
            this.lblc21.AutoSize = true;
            this.lblc21.BackColor = System.Drawing.Color.DeepPink;
            this.lblc21.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc21.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc21.Location = new System.Drawing.Point(187, 230);
            this.lblc21.Margin = new System.Windows.Forms.Padding(0);
            this.lblc21.Name = "lblc21";
            this.lblc21.Size = new System.Drawing.Size(8, 12);
            this.lblc21.TabIndex = 820;
            this.lblc21.Text = "-";
            this.lblc21.Visible = false;
            // 
            // lblc20
            // 
            this.lblc20.AutoSize = true;
            this.lblc20.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc20.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc20.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc20.Location = new System.Drawing.Point(175, 230);
            this.lblc20.Margin = new System.Windows.Forms.Padding(0);
            this.lblc20.Name = "lblc20";
            this.lblc20.Size = new System.Drawing.Size(8, 12);
            this.lblc20.TabIndex = 819;
            this.lblc20.Text = "-";
            this.lblc20.Visible = false;
            // 
            // lblc19
            // 
            this.lblc19.AutoSize = true;
            this.lblc19.BackColor = System.Drawing.Color.LightPink;
            this.lblc19.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc19.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc19.Location = new System.Drawing.Point(163, 230);
            this.lblc19.Margin = new System.Windows.Forms.Padding(0);
            this.lblc19.Name = "lblc19";
            this.lblc19.Size = new System.Drawing.Size(8, 12);
            this.lblc19.TabIndex = 818;
            this.lblc19.Text = "-";
            this.lblc19.Visible = false;
            // 
            // lblCharges7
            // 
            this.lblCharges7.AutoSize = true;
            this.lblCharges7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges7.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges7.Location = new System.Drawing.Point(1, 76);
            this.lblCharges7.Name = "lblCharges7";
            this.lblCharges7.Size = new System.Drawing.Size(0, 13);
            this.lblCharges7.TabIndex = 810;
            // 
            // BC7_Starter
            // 
            this.BC7_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC7_Starter.Image")));
            this.BC7_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC7_Starter.Name = "BC7_Starter";
            this.BC7_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC7_Starter.TabIndex = 495;
            this.BC7_Starter.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_Starter.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_Starter.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_END
            // 
            this.BC7_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC7_END.Image = ((System.Drawing.Image)(resources.GetObject("BC7_END.Image")));
            this.BC7_END.Location = new System.Drawing.Point(144, 221);
            this.BC7_END.Name = "BC7_END";
            this.BC7_END.Size = new System.Drawing.Size(11, 33);
            this.BC7_END.TabIndex = 496;
            this.BC7_END.MouseLeave += new System.EventHandler(this.BC7_Starter_MouseLeave);
            this.BC7_END.Click += new System.EventHandler(this.BC7_Starter_Click);
            this.BC7_END.MouseEnter += new System.EventHandler(this.BC7_Starter_MouseEnter);
            // 
            // BC7_Mid
            // 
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
            // lblBooth7_Heading
            // 
            this.lblBooth7_Heading.AutoSize = true;
            this.lblBooth7_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth7_Heading.Font = new System.Drawing.Font("Verdana", 8F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth7_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth7_Heading.Image")));
            this.lblBooth7_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth7_Heading.Name = "lblBooth7_Heading";
            this.lblBooth7_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth7_Heading.TabIndex = 535;
            this.lblBooth7_Heading.Click += new System.EventHandler(this.lblBooth7_Heading_Click);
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
        }

        #endregion
    }
}
