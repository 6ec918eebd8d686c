/*
 * Sets positions, fonts, images and event handlers for booth 7 and 8 tab controls.
 */
namespace SynoLor
{
    partial class AVB8
    {
        /// <summary>
        /// Images load from the form's resources, keyed as "ControlName.Image".
        /// </summary>
        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SynoLor.AVB8));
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
            // tabPage15
            // 
            this.tabPage15.BackColor = System.Drawing.Color.LightSteelBlue;
            this.tabPage15.Controls.Add(this.label4);
            this.tabPage15.Controls.Add(this.label37);
            this.tabPage15.Controls.Add(this.label38);
            this.tabPage15.Controls.Add(this.label39);
            this.tabPage15.Controls.Add(this.label40);
            this.tabPage15.Controls.Add(this.label41);
            this.tabPage15.Controls.Add(this.label42);
            this.tabPage15.Controls.Add(this.label43);
            this.tabPage15.Controls.Add(this.label44);
            this.tabPage15.Controls.Add(this.label45);
            this.tabPage15.Controls.Add(this.label46);
            this.tabPage15.Controls.Add(this.label47);
            this.tabPage15.Controls.Add(this.label48);
            this.tabPage15.Location = new System.Drawing.Point(4, 23);
            this.tabPage15.Name = "tabPage15";
            this.tabPage15.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage15.Size = new System.Drawing.Size(202, 279);
            this.tabPage15.TabIndex = 0;
            this.tabPage15.Text = "Calls";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(121, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 17);
            this.label4.TabIndex = 740;
            this.label4.Text = "label8";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label37
            // 
            this.label37.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(119)))), ((int)(((byte)(236)))));
            this.label37.Location = new System.Drawing.Point(6, 8);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(110, 17);
            this.label37.TabIndex = 493;
            // 
            // label38
            // 
            this.label38.Font = new System.Drawing.Font("Verdana", 8F);
            this.label38.Location = new System.Drawing.Point(2, 48);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(155, 52);
            this.label38.TabIndex = 526;
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label39
            // 
            this.label39.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(10, 142);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(168, 78);
            this.label39.TabIndex = 494;
            // 
            // label40
            // 
            this.label40.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label40.Image = ((System.Drawing.Image)(resources.GetObject("label40.Image")));
            this.label40.Location = new System.Drawing.Point(33, 240);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(11, 33);
            this.label40.TabIndex = 495;
            // 
            // label41
            // 
            this.label41.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label41.Image = ((System.Drawing.Image)(resources.GetObject("label41.Image")));
            this.label41.Location = new System.Drawing.Point(161, 240);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(11, 33);
            this.label41.TabIndex = 496;
            // 
            // label42
            // 
            this.label42.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label42.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.Lavender;
            this.label42.Image = ((System.Drawing.Image)(resources.GetObject("label42.Image")));
            this.label42.Location = new System.Drawing.Point(41, 240);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(120, 33);
            this.label42.TabIndex = 497;
            this.label42.Text = "Clear Booth";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label43.Cursor = System.Windows.Forms.Cursors.Default;
            this.label43.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label43.ForeColor = System.Drawing.Color.White;
            this.label43.Location = new System.Drawing.Point(121, 8);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(71, 17);
            this.label43.TabIndex = 510;
            this.label43.Text = "Booth 7";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.BackColor = System.Drawing.Color.White;
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label44.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.ForeColor = System.Drawing.Color.Black;
            this.label44.Location = new System.Drawing.Point(5, 107);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(92, 29);
            this.label44.TabIndex = 518;
            this.label44.Text = "00:00:00";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label45.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Image = ((System.Drawing.Image)(resources.GetObject("label45.Image")));
            this.label45.Location = new System.Drawing.Point(6, 29);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(0, 13);
            this.label45.TabIndex = 535;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(20, 220);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(47, 13);
            this.label46.TabIndex = 779;
            this.label46.Text = "label4";
            this.label46.Visible = false;
            // 
            // label47
            // 
            this.label47.BackColor = System.Drawing.Color.White;
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label47.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.ForeColor = System.Drawing.Color.Black;
            this.label47.Location = new System.Drawing.Point(103, 107);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(94, 29);
            this.label47.TabIndex = 548;
            this.label47.Text = "0.00";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label48.Cursor = System.Windows.Forms.Cursors.Default;
            this.label48.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.ForeColor = System.Drawing.Color.White;
            this.label48.Location = new System.Drawing.Point(121, 31);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(71, 17);
            this.label48.TabIndex = 739;
            this.label48.Text = "label3";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage16
            // 
            this.tabPage16.BackColor = System.Drawing.Color.SteelBlue;
            this.tabPage16.Controls.Add(this.label89);
            this.tabPage16.Controls.Add(this.label90);
            this.tabPage16.Controls.Add(this.label91);
            this.tabPage16.Controls.Add(this.label92);
            this.tabPage16.Controls.Add(this.button15);
            this.tabPage16.Controls.Add(this.button16);
            this.tabPage16.Controls.Add(this.label93);
            this.tabPage16.Controls.Add(this.label94);
            this.tabPage16.Controls.Add(this.label95);
            this.tabPage16.Controls.Add(this.label96);
            this.tabPage16.Location = new System.Drawing.Point(4, 23);
            this.tabPage16.Name = "tabPage16";
            this.tabPage16.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage16.Size = new System.Drawing.Size(202, 279);
            this.tabPage16.TabIndex = 1;
            this.tabPage16.Text = "Internet";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.BackColor = System.Drawing.Color.Transparent;
            this.label89.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.ForeColor = System.Drawing.Color.White;
            this.label89.Location = new System.Drawing.Point(135, 246);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(11, 13);
            this.label89.TabIndex = 819;
            this.label89.Text = " ";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.BackColor = System.Drawing.Color.Transparent;
            this.label90.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.White;
            this.label90.Location = new System.Drawing.Point(65, 216);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(11, 13);
            this.label90.TabIndex = 818;
            this.label90.Text = " ";
            this.label90.Visible = false;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.BackColor = System.Drawing.Color.Transparent;
            this.label91.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.White;
            this.label91.Location = new System.Drawing.Point(11, 216);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(47, 13);
            this.label91.TabIndex = 817;
            this.label91.Text = "Time: ";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.BackColor = System.Drawing.Color.Transparent;
            this.label92.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.White;
            this.label92.Location = new System.Drawing.Point(11, 246);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(114, 13);
            this.label92.TabIndex = 816;
            this.label92.Text = "Unpaid Amount: ";
            // 
            // button15
            // 
            this.button15.Enabled = false;
            this.button15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button15.Location = new System.Drawing.Point(103, 147);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(61, 23);
            this.button15.TabIndex = 815;
            this.button15.Text = "Stop";
            this.button15.UseVisualStyleBackColor = true;
            // 
            // button16
            // 
            this.button16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button16.Location = new System.Drawing.Point(38, 147);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(61, 23);
            this.button16.TabIndex = 814;
            this.button16.Text = "Start";
            this.button16.UseVisualStyleBackColor = true;
            // 
            // label93
            // 
            this.label93.BackColor = System.Drawing.Color.White;
            this.label93.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label93.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.ForeColor = System.Drawing.Color.Black;
            this.label93.Location = new System.Drawing.Point(35, 103);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(132, 39);
            this.label93.TabIndex = 813;
            this.label93.Text = "00:00:00";
            this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label94
            // 
            this.label94.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label94.Cursor = System.Windows.Forms.Cursors.Default;
            this.label94.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.ForeColor = System.Drawing.Color.White;
            this.label94.Location = new System.Drawing.Point(124, 30);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(71, 17);
            this.label94.TabIndex = 812;
            this.label94.Text = "label3";
            this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label95
            // 
            this.label95.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.label95.Cursor = System.Windows.Forms.Cursors.Default;
            this.label95.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.ForeColor = System.Drawing.Color.White;
            this.label95.Location = new System.Drawing.Point(124, 8);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(71, 17);
            this.label95.TabIndex = 811;
            this.label95.Text = "Booth 1";
            this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label96
            // 
            this.label96.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.label96.ForeColor = System.Drawing.Color.White;
            this.label96.Location = new System.Drawing.Point(3, 8);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(110, 18);
            this.label96.TabIndex = 809;
            // 
            // BoothControl8
            // 
            this.BoothControl8.Controls.Add(this.tab8Call);
            this.BoothControl8.Controls.Add(this.tab8Net);
            this.BoothControl8.Controls.Add(this.tabPageO8);
            this.BoothControl8.ItemSize = new System.Drawing.Size(60, 19);
            this.BoothControl8.Location = new System.Drawing.Point(669, 363);
            this.BoothControl8.Name = "BoothControl8";
            this.BoothControl8.SelectedIndex = 0;
            this.BoothControl8.Size = new System.Drawing.Size(210, 288);
            this.BoothControl8.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl8.TabIndex = 789;
            this.BoothControl8.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.BoothControl8_DrawItem);
            // 
            // tab8Call
            // 
            this.tab8Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab8Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab8Call.Controls.Add(this.lblc24);
            this.tab8Call.Controls.Add(this.lblc23);
            this.tab8Call.Controls.Add(this.lblc22);
            this.tab8Call.Controls.Add(this.lblBooth8Type);
            this.tab8Call.Controls.Add(this.lblCharges8);
            this.tab8Call.Controls.Add(this.lblBooth8Balance);
            this.tab8Call.Controls.Add(this.Booth8_Name);
            this.tab8Call.Controls.Add(this.BC8_Starter);
            this.tab8Call.Controls.Add(this.BC8_END);
            this.tab8Call.Controls.Add(this.BC8_Mid);
            this.tab8Call.Controls.Add(this.lblBooth8);
            this.tab8Call.Controls.Add(this.lblTimer8);
            this.tab8Call.Controls.Add(this.lblBooth8_Heading);
            this.tab8Call.Controls.Add(this.Booth8_CallHistory);
            this.tab8Call.Controls.Add(this.Booth8_UnpaidCalls);
            this.tab8Call.Controls.Add(this.IblRate8);
            this.tab8Call.Controls.Add(this.lblBlncMsg8);
            this.tab8Call.Location = new System.Drawing.Point(4, 23);
            this.tab8Call.Name = "tab8Call";
            this.tab8Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab8Call.Size = new System.Drawing.Size(202, 261);
            this.tab8Call.TabIndex = 0;
            this.tab8Call.Text = "Calls";
            this.tab8Call.Enter += new System.EventHandler(this.tab8Call_Enter);
            // 
            // lblc24
            // 
            this.lblc24.AutoSize = true;
            this.lblc24.BackColor = System.Drawing.Color.DeepPink;
            this.lblc24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc24.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc24.Location = new System.Drawing.Point(187, 230);
            this.lblc24.Margin = new System.Windows.Forms.Padding(0);
            this.lblc24.Name = "lblc24";
            this.lblc24.Size = new System.Drawing.Size(8, 12);
            this.lblc24.TabIndex = 819;
            this.lblc24.Text = "-";
            this.lblc24.Visible = false;
            // 
            // lblc23
            // 
            this.lblc23.AutoSize = true;
            this.lblc23.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc23.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc23.Location = new System.Drawing.Point(175, 230);
            this.lblc23.Margin = new System.Windows.Forms.Padding(0);
            this.lblc23.Name = "lblc23";
            this.lblc23.Size = new System.Drawing.Size(8, 12);
            this.lblc23.TabIndex = 818;
            this.lblc23.Text = "-";
            this.lblc23.Visible = false;
            // 
            // lblc22
            // 
            this.lblc22.AutoSize = true;
            this.lblc22.BackColor = System.Drawing.Color.LightPink;
            this.lblc22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc22.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc22.Location = new System.Drawing.Point(163, 230);
            this.lblc22.Margin = new System.Windows.Forms.Padding(0);
            this.lblc22.Name = "lblc22";
            this.lblc22.Size = new System.Drawing.Size(8, 12);
            this.lblc22.TabIndex = 817;
            this.lblc22.Text = "-";
            this.lblc22.Visible = false;
            // 
            // lblCharges8
            // 
            this.lblCharges8.AutoSize = true;
            this.lblCharges8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges8.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges8.Location = new System.Drawing.Point(1, 76);
            this.lblCharges8.Name = "lblCharges8";
            this.lblCharges8.Size = new System.Drawing.Size(0, 13);
            this.lblCharges8.TabIndex = 809;
            // 
            // BC8_Starter
            // 
            this.BC8_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC8_Starter.Image")));
            this.BC8_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC8_Starter.Name = "BC8_Starter";
            this.BC8_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC8_Starter.TabIndex = 501;
            this.BC8_Starter.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_Starter.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_Starter.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BC8_END
            // 
            this.BC8_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_END.Image = ((System.Drawing.Image)(resources.GetObject("BC8_END.Image")));
            this.BC8_END.Location = new System.Drawing.Point(144, 221);
            this.BC8_END.Name = "BC8_END";
            this.BC8_END.Size = new System.Drawing.Size(11, 33);
            this.BC8_END.TabIndex = 502;
            this.BC8_END.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_END.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_END.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BC8_Mid
            // 
            this.BC8_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC8_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC8_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC8_Mid.Image")));
            this.BC8_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC8_Mid.Name = "BC8_Mid";
            this.BC8_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC8_Mid.TabIndex = 503;
            this.BC8_Mid.Text = "Clear Booth";
            this.BC8_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC8_Mid.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_Mid.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_Mid.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // lblBooth8_Heading
            // 
            this.lblBooth8_Heading.AutoSize = true;
            this.lblBooth8_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth8_Heading.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth8_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth8_Heading.Image")));
            this.lblBooth8_Heading.Location = new System.Drawing.Point(1, 24);
            this.lblBooth8_Heading.Name = "lblBooth8_Heading";
            this.lblBooth8_Heading.Size = new System.Drawing.Size(0, 13);
            this.lblBooth8_Heading.TabIndex = 536;
            this.lblBooth8_Heading.Click += new System.EventHandler(this.lblBooth8_Heading_Click);
            // 
            // tab8Net
            // 
            this.tab8Net.BackColor = System.Drawing.Color.Lavender;
            this.tab8Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab8Net.Controls.Add(this.lbli24);
            this.tab8Net.Controls.Add(this.lbli23);
            this.tab8Net.Controls.Add(this.lbli22);
            this.tab8Net.Controls.Add(this.lblSerfingAmount8);
            this.tab8Net.Controls.Add(this.lblSerfingTime8);
            this.tab8Net.Controls.Add(this.lblTime8);
            this.tab8Net.Controls.Add(this.lblAmount8);
            this.tab8Net.Controls.Add(this.btnStop8);
            this.tab8Net.Controls.Add(this.btnStart8);
            this.tab8Net.Controls.Add(this.lblDataTimer8);
            this.tab8Net.Controls.Add(this.lblType8);
            this.tab8Net.Controls.Add(this.lblBooth8Name);
            this.tab8Net.Controls.Add(this.lblUser8);
            this.tab8Net.Controls.Add(this.BC8_1_Mid);
            this.tab8Net.Controls.Add(this.BC8_1_Starter);
            this.tab8Net.Controls.Add(this.BC8_1_END);
            this.tab8Net.Location = new System.Drawing.Point(4, 23);
            this.tab8Net.Name = "tab8Net";
            this.tab8Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab8Net.Size = new System.Drawing.Size(202, 261);
            this.tab8Net.TabIndex = 1;
            this.tab8Net.Text = "Internet";
            this.tab8Net.Enter += new System.EventHandler(this.tab8Net_Enter);
            // 
            // lbli24
            // 
            this.lbli24.AutoSize = true;
            this.lbli24.BackColor = System.Drawing.Color.DeepPink;
            this.lbli24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli24.ForeColor = System.Drawing.Color.Lavender;
            this.lbli24.Location = new System.Drawing.Point(187, 230);
            this.lbli24.Margin = new System.Windows.Forms.Padding(0);
            this.lbli24.Name = "lbli24";
            this.lbli24.Size = new System.Drawing.Size(8, 12);
            this.lbli24.TabIndex = 848;
            this.lbli24.Text = "-";
            this.lbli24.Visible = false;
            // 
            // lbli23
            // 
            this.lbli23.AutoSize = true;
            this.lbli23.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli23.ForeColor = System.Drawing.Color.Lavender;
            this.lbli23.Location = new System.Drawing.Point(175, 230);
            this.lbli23.Margin = new System.Windows.Forms.Padding(0);
            this.lbli23.Name = "lbli23";
            this.lbli23.Size = new System.Drawing.Size(8, 12);
            this.lbli23.TabIndex = 847;
            this.lbli23.Text = "-";
            this.lbli23.Visible = false;
            // 
            // lbli22
            // 
            this.lbli22.AutoSize = true;
            this.lbli22.BackColor = System.Drawing.Color.LightPink;
            this.lbli22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli22.ForeColor = System.Drawing.Color.Lavender;
            this.lbli22.Location = new System.Drawing.Point(163, 230);
            this.lbli22.Margin = new System.Windows.Forms.Padding(0);
            this.lbli22.Name = "lbli22";
            this.lbli22.Size = new System.Drawing.Size(8, 12);
            this.lbli22.TabIndex = 846;
            this.lbli22.Text = "-";
            this.lbli22.Visible = false;
            // 
            // lblSerfingAmount8
            // 
            this.lblSerfingAmount8.AutoSize = true;
            this.lblSerfingAmount8.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount8.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount8.Location = new System.Drawing.Point(64, 190);
            this.lblSerfingAmount8.Name = "lblSerfingAmount8";
            this.lblSerfingAmount8.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount8.TabIndex = 819;
            this.lblSerfingAmount8.Text = " 0.00";
            // 
            // lblSerfingTime8
            // 
            this.lblSerfingTime8.AutoSize = true;
            this.lblSerfingTime8.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime8.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime8.Location = new System.Drawing.Point(46, 162);
            this.lblSerfingTime8.Name = "lblSerfingTime8";
            this.lblSerfingTime8.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime8.TabIndex = 818;
            this.lblSerfingTime8.Text = " 00:00:00";
            // 
            // lblTime8
            // 
            this.lblTime8.AutoSize = true;
            this.lblTime8.BackColor = System.Drawing.Color.Transparent;
            this.lblTime8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTime8.ForeColor = System.Drawing.Color.Black;
            this.lblTime8.Location = new System.Drawing.Point(6, 162);
            this.lblTime8.Name = "lblTime8";
            this.lblTime8.Size = new System.Drawing.Size(47, 13);
            this.lblTime8.TabIndex = 817;
            this.lblTime8.Text = "Time: ";
            // 
            // lblAmount8
            // 
            this.lblAmount8.AutoSize = true;
            this.lblAmount8.BackColor = System.Drawing.Color.Transparent;
            this.lblAmount8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAmount8.ForeColor = System.Drawing.Color.Black;
            this.lblAmount8.Location = new System.Drawing.Point(3, 190);
            this.lblAmount8.Name = "lblAmount8";
            this.lblAmount8.Size = new System.Drawing.Size(68, 13);
            this.lblAmount8.TabIndex = 816;
            this.lblAmount8.Text = "Charges: ";
            // 
            // btnStop8
            // 
            this.btnStop8.Enabled = false;
            this.btnStop8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop8.Location = new System.Drawing.Point(103, 110);
            this.btnStop8.Name = "btnStop8";
            this.btnStop8.Size = new System.Drawing.Size(61, 23);
            this.btnStop8.TabIndex = 815;
            this.btnStop8.Text = "Stop";
            this.btnStop8.UseVisualStyleBackColor = true;
            this.btnStop8.Click += new System.EventHandler(this.btnStop8_Click);
            // 
            // btnStart8
            // 
            this.btnStart8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart8.Location = new System.Drawing.Point(38, 110);
            this.btnStart8.Name = "btnStart8";
            this.btnStart8.Size = new System.Drawing.Size(61, 23);
            this.btnStart8.TabIndex = 814;
            this.btnStart8.Text = "Start";
            this.btnStart8.UseVisualStyleBackColor = true;
            this.btnStart8.Click += new System.EventHandler(this.btnStart8_Click);
            // 
            // lblDataTimer8
            // 
            this.lblDataTimer8.BackColor = System.Drawing.Color.White;
            this.lblDataTimer8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer8.Font = new System.Drawing.Font("Verdana", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer8.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer8.Location = new System.Drawing.Point(36, 66);
            this.lblDataTimer8.Name = "lblDataTimer8";
            this.lblDataTimer8.Size = new System.Drawing.Size(132, 39);
            this.lblDataTimer8.TabIndex = 813;
            this.lblDataTimer8.Text = "00:00:00";
            this.lblDataTimer8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType8
            // 
            this.lblType8.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType8.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType8.ForeColor = System.Drawing.Color.White;
            this.lblType8.Location = new System.Drawing.Point(124, 26);
            this.lblType8.Name = "lblType8";
            this.lblType8.Size = new System.Drawing.Size(71, 17);
            this.lblType8.TabIndex = 812;
            this.lblType8.Text = "Postpaid";
            this.lblType8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth8Name
            // 
            this.lblBooth8Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth8Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth8Name.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth8Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth8Name.Location = new System.Drawing.Point(124, 4);
            this.lblBooth8Name.Name = "lblBooth8Name";
            this.lblBooth8Name.Size = new System.Drawing.Size(71, 17);
            this.lblBooth8Name.TabIndex = 811;
            this.lblBooth8Name.Text = "Booth 8";
            this.lblBooth8Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser8
            // 
            this.lblUser8.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Bold);
            this.lblUser8.ForeColor = System.Drawing.Color.Black;
            this.lblUser8.Location = new System.Drawing.Point(1, 4);
            this.lblUser8.Name = "lblUser8";
            this.lblUser8.Size = new System.Drawing.Size(110, 18);
            this.lblUser8.TabIndex = 809;
            // 
            // BC8_1_Mid
            // 
            this.BC8_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC8_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC8_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC8_1_Mid.Image")));
            this.BC8_1_Mid.Location = new System.Drawing.Point(48, 221);
            this.BC8_1_Mid.Name = "BC8_1_Mid";
            this.BC8_1_Mid.Size = new System.Drawing.Size(99, 33);
            this.BC8_1_Mid.TabIndex = 822;
            this.BC8_1_Mid.Text = "Clear Booth";
            this.BC8_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC8_1_Mid.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_1_Mid.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_1_Mid.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BC8_1_Starter
            // 
            this.BC8_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC8_1_Starter.Image")));
            this.BC8_1_Starter.Location = new System.Drawing.Point(42, 221);
            this.BC8_1_Starter.Name = "BC8_1_Starter";
            this.BC8_1_Starter.Size = new System.Drawing.Size(11, 33);
            this.BC8_1_Starter.TabIndex = 820;
            this.BC8_1_Starter.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_1_Starter.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_1_Starter.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // BC8_1_END
            // 
            this.BC8_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC8_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC8_1_END.Image")));
            this.BC8_1_END.Location = new System.Drawing.Point(144, 221);
            this.BC8_1_END.Name = "BC8_1_END";
            this.BC8_1_END.Size = new System.Drawing.Size(11, 33);
            this.BC8_1_END.TabIndex = 821;
            this.BC8_1_END.MouseLeave += new System.EventHandler(this.BC8_Mid_MouseLeave);
            this.BC8_1_END.Click += new System.EventHandler(this.BC8_Mid_Click);
            this.BC8_1_END.MouseEnter += new System.EventHandler(this.BC8_Mid_MouseEnter);
            // 
            // tabPageO8
            // 
            this.tabPageO8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO8.Controls.Add(this.button8);
            this.tabPageO8.Controls.Add(this.lblo24);
            this.tabPageO8.Controls.Add(this.lblo23);
            this.tabPageO8.Controls.Add(this.lblo22);
            this.tabPageO8.Controls.Add(this.lblsum8);
            this.tabPageO8.Controls.Add(this.labelUO8);
            this.tabPageO8.Controls.Add(this.lblBooth8O);
            this.tabPageO8.Controls.Add(this.lblOUser8);
            this.tabPageO8.Controls.Add(this.BC8_StarterO);
            this.tabPageO8.Controls.Add(this.BC8_ENDO);
            this.tabPageO8.Controls.Add(this.BC8_MidO);
            this.tabPageO8.Location = new System.Drawing.Point(4, 23);
            this.tabPageO8.Name = "tabPageO8";
            this.tabPageO8.Size = new System.Drawing.Size(202, 261);
            this.tabPageO8.TabIndex = 3;
            this.tabPageO8.Text = "Others";
            this.tabPageO8.UseVisualStyleBackColor = true;
            this.tabPageO8.Enter += new System.EventHandler(this.tabPage9_Enter);
            // 
            // button8
            // 
            this.button8.Font = new System.Drawing.Font("Palatino Linotype", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.Location = new System.Drawing.Point(47, 111);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(105, 39);
            this.button8.TabIndex = 860;
            this.button8.Text = "Manage Order";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.btnOrder8_Click);
            // 
            // lblo24
            // 
            this.lblo24.AutoSize = true;
            this.lblo24.BackColor = System.Drawing.Color.DeepPink;
            this.lblo24.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo24.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo24.Location = new System.Drawing.Point(187, 230);
            this.lblo24.Margin = new System.Windows.Forms.Padding(0);
            this.lblo24.Name = "lblo24";
            this.lblo24.Size = new System.Drawing.Size(8, 12);
            this.lblo24.TabIndex = 856;
            this.lblo24.Text = "-";
            this.lblo24.Visible = false;
            // 
            // lblo23
            // 
            this.lblo23.AutoSize = true;
            this.lblo23.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo23.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo23.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo23.Location = new System.Drawing.Point(175, 230);
            this.lblo23.Margin = new System.Windows.Forms.Padding(0);
            this.lblo23.Name = "lblo23";
            this.lblo23.Size = new System.Drawing.Size(8, 12);
            this.lblo23.TabIndex = 855;
            this.lblo23.Text = "-";
            this.lblo23.Visible = false;
            // 
            // lblo22
            // 
            this.lblo22.AutoSize = true;
            this.lblo22.BackColor = System.Drawing.Color.LightPink;
            this.lblo22.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo22.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblo22.Location = new System.Drawing.Point(163, 230);
            this.lblo22.Margin = new System.Windows.Forms.Padding(0);
            this.lblo22.Name = "lblo22";
        }
    }
}
