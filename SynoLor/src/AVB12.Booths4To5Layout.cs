/*
 * Sets up the tab controls, labels and buttons for the booth panels, and hooks up their click,
 * hover and tab-entry handlers.
 */
namespace SynoLor
{
    public partial class AVB12
    {
        /// <summary>
        /// All images are loaded from the resources of AVB12 through one resource manager.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AVB12));
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(31, 120);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(93, 35);
            this.button3.TabIndex = 860;
            this.button3.Text = "Manage Order";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnOrder3_Click);
            // 
            // lblo9
            // 
            this.lblo9.AutoSize = true;
            this.lblo9.BackColor = System.Drawing.Color.DeepPink;
            this.lblo9.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo9.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo9.Location = new System.Drawing.Point(142, 242);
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
            this.lblo8.Location = new System.Drawing.Point(133, 242);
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
            this.lblo7.Location = new System.Drawing.Point(124, 242);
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
            this.lblsum3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum3.Location = new System.Drawing.Point(99, 86);
            this.lblsum3.Name = "lblsum3";
            this.lblsum3.Size = new System.Drawing.Size(32, 13);
            this.lblsum3.TabIndex = 850;
            this.lblsum3.Text = "0.00";
            // 
            // labelUO3
            // 
            this.labelUO3.AutoSize = true;
            this.labelUO3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblBooth3O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblOUser3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser3.ForeColor = System.Drawing.Color.Black;
            this.lblOUser3.Location = new System.Drawing.Point(1, 3);
            this.lblOUser3.Name = "lblOUser3";
            this.lblOUser3.Size = new System.Drawing.Size(79, 18);
            this.lblOUser3.TabIndex = 845;
            // 
            // BC3_StarterO
            // 
            this.BC3_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_StarterO.Image")));
            this.BC3_StarterO.Location = new System.Drawing.Point(26, 231);
            this.BC3_StarterO.Name = "BC3_StarterO";
            this.BC3_StarterO.Size = new System.Drawing.Size(10, 33);
            this.BC3_StarterO.TabIndex = 851;
            this.BC3_StarterO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_StarterO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            this.BC3_StarterO.Click += new System.EventHandler(this.BC3_Mid_Click);
            // 
            // BC3_ENDO
            // 
            this.BC3_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC3_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC3_ENDO.Image")));
            this.BC3_ENDO.Location = new System.Drawing.Point(109, 231);
            this.BC3_ENDO.Name = "BC3_ENDO";
            this.BC3_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC3_ENDO.TabIndex = 852;
            this.BC3_ENDO.MouseLeave += new System.EventHandler(this.BC3_Mid_MouseLeave);
            this.BC3_ENDO.MouseEnter += new System.EventHandler(this.BC3_Mid_MouseEnter);
            this.BC3_ENDO.Click += new System.EventHandler(this.BC3_Mid_Click);
            // 
            // BoothControl4
            // 
            this.BoothControl4.Controls.Add(this.tab4Call);
            this.BoothControl4.Controls.Add(this.tab4Net);
            this.BoothControl4.Controls.Add(this.tabPageO4);
            this.BoothControl4.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl4.Location = new System.Drawing.Point(504, 66);
            this.BoothControl4.Name = "BoothControl4";
            this.BoothControl4.SelectedIndex = 0;
            this.BoothControl4.Size = new System.Drawing.Size(162, 300);
            this.BoothControl4.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl4.TabIndex = 786;
            this.BoothControl4.DrawItem += BoothControl4_DrawItem; ;
            // 
            // tab4Call
            // 
            this.tab4Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab4Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab4Call.Controls.Add(this.BC4_Mid);
            this.tab4Call.Controls.Add(this.lblc12);
            this.tab4Call.Controls.Add(this.lblc11);
            this.tab4Call.Controls.Add(this.lblc10);
            this.tab4Call.Controls.Add(this.lblBooth4Type);
            this.tab4Call.Controls.Add(this.lblCharges4);
            this.tab4Call.Controls.Add(this.lblBooth4Balance);
            this.tab4Call.Controls.Add(this.Booth4_Name);
            this.tab4Call.Controls.Add(this.Booth4_UnpaidCalls);
            this.tab4Call.Controls.Add(this.BC4_Starter);
            this.tab4Call.Controls.Add(this.BC4_END);
            this.tab4Call.Controls.Add(this.Booth4_CallHistory);
            this.tab4Call.Controls.Add(this.lblBlncMsg4);
            this.tab4Call.Controls.Add(this.lblBooth4);
            this.tab4Call.Controls.Add(this.lblTimer4);
            this.tab4Call.Controls.Add(this.lblBooth4_Heading);
            this.tab4Call.Controls.Add(this.label6);
            this.tab4Call.Controls.Add(this.IblRate4);
            this.tab4Call.Location = new System.Drawing.Point(4, 23);
            this.tab4Call.Name = "tab4Call";
            this.tab4Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab4Call.Size = new System.Drawing.Size(154, 273);
            this.tab4Call.TabIndex = 0;
            this.tab4Call.Text = "Calls";
            this.tab4Call.Enter += new System.EventHandler(this.tab4Call_Enter);
            // 
            // BC4_Mid
            // 
            this.BC4_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC4_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC4_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC4_Mid.Image")));
            this.BC4_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC4_Mid.Name = "BC4_Mid";
            this.BC4_Mid.Size = new System.Drawing.Size(83, 33);
            this.BC4_Mid.TabIndex = 479;
            this.BC4_Mid.Text = "Clear Booth";
            this.BC4_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC4_Mid.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_Mid.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            this.BC4_Mid.Click += new System.EventHandler(this.BC4_Mid_Click);
            // 
            // lblc12
            // 
            this.lblc12.AutoSize = true;
            this.lblc12.BackColor = System.Drawing.Color.DeepPink;
            this.lblc12.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc12.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc12.Location = new System.Drawing.Point(142, 242);
            this.lblc12.Margin = new System.Windows.Forms.Padding(0);
            this.lblc12.Name = "lblc12";
            this.lblc12.Size = new System.Drawing.Size(6, 7);
            this.lblc12.TabIndex = 814;
            this.lblc12.Text = "-";
            this.lblc12.Visible = false;
            // 
            // lblc11
            // 
            this.lblc11.AutoSize = true;
            this.lblc11.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc11.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc11.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc11.Location = new System.Drawing.Point(133, 242);
            this.lblc11.Margin = new System.Windows.Forms.Padding(0);
            this.lblc11.Name = "lblc11";
            this.lblc11.Size = new System.Drawing.Size(6, 7);
            this.lblc11.TabIndex = 813;
            this.lblc11.Text = "-";
            this.lblc11.Visible = false;
            // 
            // lblc10
            // 
            this.lblc10.AutoSize = true;
            this.lblc10.BackColor = System.Drawing.Color.LightPink;
            this.lblc10.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc10.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc10.Location = new System.Drawing.Point(124, 242);
            this.lblc10.Margin = new System.Windows.Forms.Padding(0);
            this.lblc10.Name = "lblc10";
            this.lblc10.Size = new System.Drawing.Size(6, 7);
            this.lblc10.TabIndex = 812;
            this.lblc10.Text = "-";
            this.lblc10.Visible = false;
            // 
            // lblCharges4
            // 
            this.lblCharges4.AutoSize = true;
            this.lblCharges4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges4.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges4.Location = new System.Drawing.Point(1, 82);
            this.lblCharges4.Name = "lblCharges4";
            this.lblCharges4.Size = new System.Drawing.Size(0, 13);
            this.lblCharges4.TabIndex = 811;
            // 
            // BC4_Starter
            // 
            this.BC4_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC4_Starter.Image")));
            this.BC4_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC4_Starter.Name = "BC4_Starter";
            this.BC4_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC4_Starter.TabIndex = 477;
            this.BC4_Starter.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_Starter.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_Starter.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // BC4_END
            // 
            this.BC4_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_END.Image = ((System.Drawing.Image)(resources.GetObject("BC4_END.Image")));
            this.BC4_END.Location = new System.Drawing.Point(109, 231);
            this.BC4_END.Name = "BC4_END";
            this.BC4_END.Size = new System.Drawing.Size(10, 33);
            this.BC4_END.TabIndex = 478;
            this.BC4_END.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_END.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_END.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // lblBooth4_Heading
            // 
            this.lblBooth4_Heading.AutoSize = true;
            this.lblBooth4_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth4_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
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
            this.label6.Font = new System.Drawing.Font("Verdana", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
            this.label6.Location = new System.Drawing.Point(12, 255);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 17);
            this.label6.TabIndex = 532;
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
            this.tab4Net.Size = new System.Drawing.Size(154, 273);
            this.tab4Net.TabIndex = 1;
            this.tab4Net.Text = "Internet";
            this.tab4Net.Enter += new System.EventHandler(this.tab4Net_Enter);
            // 
            // BC4_1_Mid
            // 
            this.BC4_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC4_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC4_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_Mid.Image")));
            this.BC4_1_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC4_1_Mid.Name = "BC4_1_Mid";
            this.BC4_1_Mid.Size = new System.Drawing.Size(83, 33);
            this.BC4_1_Mid.TabIndex = 845;
            this.BC4_1_Mid.Text = "Clear Booth";
            this.BC4_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC4_1_Mid.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_1_Mid.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            this.BC4_1_Mid.Click += new System.EventHandler(this.BC4_Mid_Click);
            // 
            // lbli12
            // 
            this.lbli12.AutoSize = true;
            this.lbli12.BackColor = System.Drawing.Color.DeepPink;
            this.lbli12.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli12.ForeColor = System.Drawing.Color.Lavender;
            this.lbli12.Location = new System.Drawing.Point(142, 242);
            this.lbli12.Margin = new System.Windows.Forms.Padding(0);
            this.lbli12.Name = "lbli12";
            this.lbli12.Size = new System.Drawing.Size(6, 7);
            this.lbli12.TabIndex = 848;
            this.lbli12.Text = "-";
            this.lbli12.Visible = false;
            // 
            // lbli11
            // 
            this.lbli11.AutoSize = true;
            this.lbli11.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli11.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli11.ForeColor = System.Drawing.Color.Lavender;
            this.lbli11.Location = new System.Drawing.Point(133, 242);
            this.lbli11.Margin = new System.Windows.Forms.Padding(0);
            this.lbli11.Name = "lbli11";
            this.lbli11.Size = new System.Drawing.Size(6, 7);
            this.lbli11.TabIndex = 847;
            this.lbli11.Text = "-";
            this.lbli11.Visible = false;
            // 
            // lbli10
            // 
            this.lbli10.AutoSize = true;
            this.lbli10.BackColor = System.Drawing.Color.LightPink;
            this.lbli10.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli10.ForeColor = System.Drawing.Color.Lavender;
            this.lbli10.Location = new System.Drawing.Point(124, 242);
            this.lbli10.Margin = new System.Windows.Forms.Padding(0);
            this.lbli10.Name = "lbli10";
            this.lbli10.Size = new System.Drawing.Size(6, 7);
            this.lbli10.TabIndex = 846;
            this.lbli10.Text = "-";
            this.lbli10.Visible = false;
            // 
            // lblSerfingAmount4
            // 
            this.lblSerfingAmount4.AutoSize = true;
            this.lblSerfingAmount4.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblSerfingTime4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.labelT4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.labelC4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblDataTimer4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblType4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblBooth4Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblUser4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.BC4_1_END.Location = new System.Drawing.Point(109, 231);
            this.BC4_1_END.Name = "BC4_1_END";
            this.BC4_1_END.Size = new System.Drawing.Size(10, 33);
            this.BC4_1_END.TabIndex = 844;
            this.BC4_1_END.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_1_END.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            this.BC4_1_END.Click += new System.EventHandler(this.BC4_Mid_Click);
            // 
            // BC4_1_Starter
            // 
            this.BC4_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC4_1_Starter.Image")));
            this.BC4_1_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC4_1_Starter.Name = "BC4_1_Starter";
            this.BC4_1_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC4_1_Starter.TabIndex = 843;
            this.BC4_1_Starter.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_1_Starter.Click += new System.EventHandler(this.BC4_Mid_Click);
            this.BC4_1_Starter.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            // 
            // tabPageO4
            // 
            this.tabPageO4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO4.Controls.Add(this.BC4_MidO);
            this.tabPageO4.Controls.Add(this.button4);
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
            this.tabPageO4.Size = new System.Drawing.Size(154, 273);
            this.tabPageO4.TabIndex = 4;
            this.tabPageO4.Text = "Others";
            this.tabPageO4.UseVisualStyleBackColor = true;
            this.tabPageO4.Enter += new System.EventHandler(this.tabPage5_Enter);
            // 
            // BC4_MidO
            // 
            this.BC4_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC4_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC4_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_MidO.Image")));
            this.BC4_MidO.Location = new System.Drawing.Point(32, 231);
            this.BC4_MidO.Name = "BC4_MidO";
            this.BC4_MidO.Size = new System.Drawing.Size(83, 33);
            this.BC4_MidO.TabIndex = 853;
            this.BC4_MidO.Text = "Clear Booth";
            this.BC4_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC4_MidO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_MidO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            this.BC4_MidO.Click += new System.EventHandler(this.BC4_Mid_Click);
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(31, 120);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(93, 35);
            this.button4.TabIndex = 860;
            this.button4.Text = "Manage Order";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.btnOrder4_Click);
            // 
            // lblo12
            // 
            this.lblo12.AutoSize = true;
            this.lblo12.BackColor = System.Drawing.Color.DeepPink;
            this.lblo12.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo12.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo12.Location = new System.Drawing.Point(142, 242);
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
            this.lblo11.Location = new System.Drawing.Point(133, 242);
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
            this.lblo10.Location = new System.Drawing.Point(124, 242);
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
            this.lblsum4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum4.Location = new System.Drawing.Point(99, 86);
            this.lblsum4.Name = "lblsum4";
            this.lblsum4.Size = new System.Drawing.Size(32, 13);
            this.lblsum4.TabIndex = 850;
            this.lblsum4.Text = "0.00";
            // 
            // labelUO4
            // 
            this.labelUO4.AutoSize = true;
            this.labelUO4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblBooth4O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.lblOUser4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser4.ForeColor = System.Drawing.Color.Black;
            this.lblOUser4.Location = new System.Drawing.Point(1, 3);
            this.lblOUser4.Name = "lblOUser4";
            this.lblOUser4.Size = new System.Drawing.Size(79, 18);
            this.lblOUser4.TabIndex = 845;
            // 
            // BC4_StarterO
            // 
            this.BC4_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_StarterO.Image")));
            this.BC4_StarterO.Location = new System.Drawing.Point(26, 231);
            this.BC4_StarterO.Name = "BC4_StarterO";
            this.BC4_StarterO.Size = new System.Drawing.Size(10, 33);
            this.BC4_StarterO.TabIndex = 851;
            this.BC4_StarterO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_StarterO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            this.BC4_StarterO.Click += new System.EventHandler(this.BC4_Mid_Click);
            // 
            // BC4_ENDO
            // 
            this.BC4_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC4_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC4_ENDO.Image")));
            this.BC4_ENDO.Location = new System.Drawing.Point(109, 231);
            this.BC4_ENDO.Name = "BC4_ENDO";
            this.BC4_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC4_ENDO.TabIndex = 852;
            this.BC4_ENDO.MouseLeave += new System.EventHandler(this.BC4_Mid_MouseLeave);
            this.BC4_ENDO.MouseEnter += new System.EventHandler(this.BC4_Mid_MouseEnter);
            this.BC4_ENDO.Click += new System.EventHandler(this.BC4_Mid_Click);
            // 
            // BoothControl5
            // 
            this.BoothControl5.Controls.Add(this.tab5Call);
            this.BoothControl5.Controls.Add(this.tab5Net);
            this.BoothControl5.Controls.Add(this.tabPageO5);
            this.BoothControl5.ItemSize = new System.Drawing.Size(45, 19);
            this.BoothControl5.Location = new System.Drawing.Point(672, 66);
            this.BoothControl5.Name = "BoothControl5";
            this.BoothControl5.SelectedIndex = 0;
            this.BoothControl5.Size = new System.Drawing.Size(162, 300);
            this.BoothControl5.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.BoothControl5.TabIndex = 787;
            this.BoothControl5.DrawItem += BoothControl5_DrawItem; ;
            // 
            // tab5Call
            // 
            this.tab5Call.BackColor = System.Drawing.Color.AliceBlue;
            this.tab5Call.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab5Call.Controls.Add(this.BC5_Mid);
            this.tab5Call.Controls.Add(this.lblc15);
            this.tab5Call.Controls.Add(this.lblc14);
            this.tab5Call.Controls.Add(this.lblc13);
            this.tab5Call.Controls.Add(this.lblBooth5Type);
            this.tab5Call.Controls.Add(this.lblCharges5);
            this.tab5Call.Controls.Add(this.lblBooth5Balance);
            this.tab5Call.Controls.Add(this.Booth5_Name);
            this.tab5Call.Controls.Add(this.Booth5_UnpaidCalls);
            this.tab5Call.Controls.Add(this.BC5_Starter);
            this.tab5Call.Controls.Add(this.BC5_END);
            this.tab5Call.Controls.Add(this.Booth5_CallHistory);
            this.tab5Call.Controls.Add(this.lblBooth5);
            this.tab5Call.Controls.Add(this.lblTimer5);
            this.tab5Call.Controls.Add(this.lblBooth5_Heading);
            this.tab5Call.Controls.Add(this.IblRate5);
            this.tab5Call.Controls.Add(this.lblBlncMsg5);
            this.tab5Call.Location = new System.Drawing.Point(4, 23);
            this.tab5Call.Name = "tab5Call";
            this.tab5Call.Padding = new System.Windows.Forms.Padding(3);
            this.tab5Call.Size = new System.Drawing.Size(154, 273);
            this.tab5Call.TabIndex = 0;
            this.tab5Call.Text = "Calls";
            this.tab5Call.Enter += new System.EventHandler(this.tab5Call_Enter);
            // 
            // BC5_Mid
            // 
            this.BC5_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC5_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC5_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC5_Mid.Image")));
            this.BC5_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC5_Mid.Name = "BC5_Mid";
            this.BC5_Mid.Size = new System.Drawing.Size(83, 33);
            this.BC5_Mid.TabIndex = 485;
            this.BC5_Mid.Text = "Clear Booth";
            this.BC5_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC5_Mid.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_Mid.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            this.BC5_Mid.Click += new System.EventHandler(this.BC5_Mid_Click);
            // 
            // lblc15
            // 
            this.lblc15.AutoSize = true;
            this.lblc15.BackColor = System.Drawing.Color.DeepPink;
            this.lblc15.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc15.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc15.Location = new System.Drawing.Point(142, 242);
            this.lblc15.Margin = new System.Windows.Forms.Padding(0);
            this.lblc15.Name = "lblc15";
            this.lblc15.Size = new System.Drawing.Size(6, 7);
            this.lblc15.TabIndex = 813;
            this.lblc15.Text = "-";
            this.lblc15.Visible = false;
            // 
            // lblc14
            // 
            this.lblc14.AutoSize = true;
            this.lblc14.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblc14.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc14.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc14.Location = new System.Drawing.Point(133, 242);
            this.lblc14.Margin = new System.Windows.Forms.Padding(0);
            this.lblc14.Name = "lblc14";
            this.lblc14.Size = new System.Drawing.Size(6, 7);
            this.lblc14.TabIndex = 812;
            this.lblc14.Text = "-";
            this.lblc14.Visible = false;
            // 
            // lblc13
            // 
            this.lblc13.AutoSize = true;
            this.lblc13.BackColor = System.Drawing.Color.LightPink;
            this.lblc13.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblc13.ForeColor = System.Drawing.Color.AliceBlue;
            this.lblc13.Location = new System.Drawing.Point(124, 242);
            this.lblc13.Margin = new System.Windows.Forms.Padding(0);
            this.lblc13.Name = "lblc13";
            this.lblc13.Size = new System.Drawing.Size(6, 7);
            this.lblc13.TabIndex = 811;
            this.lblc13.Text = "-";
            this.lblc13.Visible = false;
            // 
            // lblCharges5
            // 
            this.lblCharges5.AutoSize = true;
            this.lblCharges5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCharges5.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblCharges5.Location = new System.Drawing.Point(1, 82);
            this.lblCharges5.Name = "lblCharges5";
            this.lblCharges5.Size = new System.Drawing.Size(0, 13);
            this.lblCharges5.TabIndex = 810;
            // 
            // BC5_Starter
            // 
            this.BC5_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC5_Starter.Image")));
            this.BC5_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC5_Starter.Name = "BC5_Starter";
            this.BC5_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC5_Starter.TabIndex = 483;
            this.BC5_Starter.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_Starter.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_Starter.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // BC5_END
            // 
            this.BC5_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_END.Image = ((System.Drawing.Image)(resources.GetObject("BC5_END.Image")));
            this.BC5_END.Location = new System.Drawing.Point(109, 231);
            this.BC5_END.Name = "BC5_END";
            this.BC5_END.Size = new System.Drawing.Size(10, 33);
            this.BC5_END.TabIndex = 484;
            this.BC5_END.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_END.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_END.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // lblBooth5_Heading
            // 
            this.lblBooth5_Heading.AutoSize = true;
            this.lblBooth5_Heading.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblBooth5_Heading.Font = new System.Drawing.Font("Verdana", 7.5F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.lblBooth5_Heading.Image = ((System.Drawing.Image)(resources.GetObject("lblBooth5_Heading.Image")));
            this.lblBooth5_Heading.Location = new System.Drawing.Point(1, 27);
            this.lblBooth5_Heading.Name = "lblBooth5_Heading";
            this.lblBooth5_Heading.Size = new System.Drawing.Size(0, 12);
            this.lblBooth5_Heading.TabIndex = 533;
            this.lblBooth5_Heading.Click += new System.EventHandler(this.lblBooth5_Heading_Click);
            // 
            // tab5Net
            // 
            this.tab5Net.BackColor = System.Drawing.Color.Lavender;
            this.tab5Net.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tab5Net.Controls.Add(this.BC5_1_Mid);
            this.tab5Net.Controls.Add(this.lbli15);
            this.tab5Net.Controls.Add(this.lbli14);
            this.tab5Net.Controls.Add(this.lbli13);
            this.tab5Net.Controls.Add(this.lblSerfingAmount5);
            this.tab5Net.Controls.Add(this.lblSerfingTime5);
            this.tab5Net.Controls.Add(this.labelT5);
            this.tab5Net.Controls.Add(this.labelC5);
            this.tab5Net.Controls.Add(this.btnStop5);
            this.tab5Net.Controls.Add(this.btnStart5);
            this.tab5Net.Controls.Add(this.lblDataTimer5);
            this.tab5Net.Controls.Add(this.lblType5);
            this.tab5Net.Controls.Add(this.lblBooth5Name);
            this.tab5Net.Controls.Add(this.lblUser5);
            this.tab5Net.Controls.Add(this.BC5_1_END);
            this.tab5Net.Controls.Add(this.BC5_1_Starter);
            this.tab5Net.Location = new System.Drawing.Point(4, 23);
            this.tab5Net.Name = "tab5Net";
            this.tab5Net.Padding = new System.Windows.Forms.Padding(3);
            this.tab5Net.Size = new System.Drawing.Size(154, 273);
            this.tab5Net.TabIndex = 1;
            this.tab5Net.Text = "Internet";
            this.tab5Net.Enter += new System.EventHandler(this.tab5Net_Enter);
            // 
            // BC5_1_Mid
            // 
            this.BC5_1_Mid.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_1_Mid.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC5_1_Mid.ForeColor = System.Drawing.Color.Lavender;
            this.BC5_1_Mid.Image = ((System.Drawing.Image)(resources.GetObject("BC5_1_Mid.Image")));
            this.BC5_1_Mid.Location = new System.Drawing.Point(32, 231);
            this.BC5_1_Mid.Name = "BC5_1_Mid";
            this.BC5_1_Mid.Size = new System.Drawing.Size(83, 33);
            this.BC5_1_Mid.TabIndex = 845;
            this.BC5_1_Mid.Text = "Clear Booth";
            this.BC5_1_Mid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC5_1_Mid.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_1_Mid.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            this.BC5_1_Mid.Click += new System.EventHandler(this.BC5_Mid_Click);
            // 
            // lbli15
            // 
            this.lbli15.AutoSize = true;
            this.lbli15.BackColor = System.Drawing.Color.DeepPink;
            this.lbli15.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli15.ForeColor = System.Drawing.Color.Lavender;
            this.lbli15.Location = new System.Drawing.Point(142, 242);
            this.lbli15.Margin = new System.Windows.Forms.Padding(0);
            this.lbli15.Name = "lbli15";
            this.lbli15.Size = new System.Drawing.Size(6, 7);
            this.lbli15.TabIndex = 848;
            this.lbli15.Text = "-";
            this.lbli15.Visible = false;
            // 
            // lbli14
            // 
            this.lbli14.AutoSize = true;
            this.lbli14.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lbli14.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli14.ForeColor = System.Drawing.Color.Lavender;
            this.lbli14.Location = new System.Drawing.Point(133, 242);
            this.lbli14.Margin = new System.Windows.Forms.Padding(0);
            this.lbli14.Name = "lbli14";
            this.lbli14.Size = new System.Drawing.Size(6, 7);
            this.lbli14.TabIndex = 847;
            this.lbli14.Text = "-";
            this.lbli14.Visible = false;
            // 
            // lbli13
            // 
            this.lbli13.AutoSize = true;
            this.lbli13.BackColor = System.Drawing.Color.LightPink;
            this.lbli13.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbli13.ForeColor = System.Drawing.Color.Lavender;
            this.lbli13.Location = new System.Drawing.Point(124, 242);
            this.lbli13.Margin = new System.Windows.Forms.Padding(0);
            this.lbli13.Name = "lbli13";
            this.lbli13.Size = new System.Drawing.Size(6, 7);
            this.lbli13.TabIndex = 846;
            this.lbli13.Text = "-";
            this.lbli13.Visible = false;
            // 
            // lblSerfingAmount5
            // 
            this.lblSerfingAmount5.AutoSize = true;
            this.lblSerfingAmount5.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingAmount5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingAmount5.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingAmount5.Location = new System.Drawing.Point(67, 188);
            this.lblSerfingAmount5.Name = "lblSerfingAmount5";
            this.lblSerfingAmount5.Size = new System.Drawing.Size(39, 13);
            this.lblSerfingAmount5.TabIndex = 839;
            this.lblSerfingAmount5.Text = " 0.00";
            // 
            // lblSerfingTime5
            // 
            this.lblSerfingTime5.AutoSize = true;
            this.lblSerfingTime5.BackColor = System.Drawing.Color.Transparent;
            this.lblSerfingTime5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerfingTime5.ForeColor = System.Drawing.Color.Black;
            this.lblSerfingTime5.Location = new System.Drawing.Point(46, 164);
            this.lblSerfingTime5.Name = "lblSerfingTime5";
            this.lblSerfingTime5.Size = new System.Drawing.Size(67, 13);
            this.lblSerfingTime5.TabIndex = 838;
            this.lblSerfingTime5.Text = " 00:00:00";
            // 
            // labelT5
            // 
            this.labelT5.AutoSize = true;
            this.labelT5.BackColor = System.Drawing.Color.Transparent;
            this.labelT5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelT5.ForeColor = System.Drawing.Color.Black;
            this.labelT5.Location = new System.Drawing.Point(6, 164);
            this.labelT5.Name = "labelT5";
            this.labelT5.Size = new System.Drawing.Size(47, 13);
            this.labelT5.TabIndex = 837;
            this.labelT5.Text = "Time: ";
            // 
            // labelC5
            // 
            this.labelC5.AutoSize = true;
            this.labelC5.BackColor = System.Drawing.Color.Transparent;
            this.labelC5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelC5.ForeColor = System.Drawing.Color.Black;
            this.labelC5.Location = new System.Drawing.Point(6, 188);
            this.labelC5.Name = "labelC5";
            this.labelC5.Size = new System.Drawing.Size(68, 13);
            this.labelC5.TabIndex = 836;
            this.labelC5.Text = "Charges: ";
            // 
            // btnStop5
            // 
            this.btnStop5.Enabled = false;
            this.btnStop5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStop5.Location = new System.Drawing.Point(79, 111);
            this.btnStop5.Name = "btnStop5";
            this.btnStop5.Size = new System.Drawing.Size(52, 23);
            this.btnStop5.TabIndex = 835;
            this.btnStop5.Text = "Stop";
            this.btnStop5.UseVisualStyleBackColor = true;
            this.btnStop5.Click += new System.EventHandler(this.btnStop5_Click);
            // 
            // btnStart5
            // 
            this.btnStart5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnStart5.Location = new System.Drawing.Point(23, 111);
            this.btnStart5.Name = "btnStart5";
            this.btnStart5.Size = new System.Drawing.Size(53, 23);
            this.btnStart5.TabIndex = 834;
            this.btnStart5.Text = "Start";
            this.btnStart5.UseVisualStyleBackColor = true;
            this.btnStart5.Click += new System.EventHandler(this.btnStart5_Click);
            // 
            // lblDataTimer5
            // 
            this.lblDataTimer5.BackColor = System.Drawing.Color.White;
            this.lblDataTimer5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblDataTimer5.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataTimer5.ForeColor = System.Drawing.Color.Black;
            this.lblDataTimer5.Location = new System.Drawing.Point(30, 72);
            this.lblDataTimer5.Name = "lblDataTimer5";
            this.lblDataTimer5.Size = new System.Drawing.Size(93, 31);
            this.lblDataTimer5.TabIndex = 833;
            this.lblDataTimer5.Text = "00:00:00";
            this.lblDataTimer5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblType5
            // 
            this.lblType5.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblType5.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblType5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType5.ForeColor = System.Drawing.Color.White;
            this.lblType5.Location = new System.Drawing.Point(83, 25);
            this.lblType5.Name = "lblType5";
            this.lblType5.Size = new System.Drawing.Size(66, 17);
            this.lblType5.TabIndex = 832;
            this.lblType5.Text = "Postpaid";
            this.lblType5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblBooth5Name
            // 
            this.lblBooth5Name.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth5Name.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth5Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth5Name.ForeColor = System.Drawing.Color.White;
            this.lblBooth5Name.Location = new System.Drawing.Point(83, 4);
            this.lblBooth5Name.Name = "lblBooth5Name";
            this.lblBooth5Name.Size = new System.Drawing.Size(66, 17);
            this.lblBooth5Name.TabIndex = 831;
            this.lblBooth5Name.Text = "Booth 5";
            this.lblBooth5Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblUser5
            // 
            this.lblUser5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUser5.ForeColor = System.Drawing.Color.Black;
            this.lblUser5.Location = new System.Drawing.Point(1, 3);
            this.lblUser5.Name = "lblUser5";
            this.lblUser5.Size = new System.Drawing.Size(79, 18);
            this.lblUser5.TabIndex = 830;
            // 
            // BC5_1_END
            // 
            this.BC5_1_END.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_1_END.Image = ((System.Drawing.Image)(resources.GetObject("BC5_1_END.Image")));
            this.BC5_1_END.Location = new System.Drawing.Point(109, 231);
            this.BC5_1_END.Name = "BC5_1_END";
            this.BC5_1_END.Size = new System.Drawing.Size(10, 33);
            this.BC5_1_END.TabIndex = 844;
            this.BC5_1_END.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_1_END.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            this.BC5_1_END.Click += new System.EventHandler(this.BC5_Mid_Click);
            // 
            // BC5_1_Starter
            // 
            this.BC5_1_Starter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_1_Starter.Image = ((System.Drawing.Image)(resources.GetObject("BC5_1_Starter.Image")));
            this.BC5_1_Starter.Location = new System.Drawing.Point(26, 231);
            this.BC5_1_Starter.Name = "BC5_1_Starter";
            this.BC5_1_Starter.Size = new System.Drawing.Size(10, 33);
            this.BC5_1_Starter.TabIndex = 843;
            this.BC5_1_Starter.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_1_Starter.Click += new System.EventHandler(this.BC5_Mid_Click);
            this.BC5_1_Starter.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            // 
            // tabPageO5
            // 
            this.tabPageO5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageO5.Controls.Add(this.BC5_MidO);
            this.tabPageO5.Controls.Add(this.button5);
            this.tabPageO5.Controls.Add(this.lblo15);
            this.tabPageO5.Controls.Add(this.lblo14);
            this.tabPageO5.Controls.Add(this.lblo13);
            this.tabPageO5.Controls.Add(this.lblsum5);
            this.tabPageO5.Controls.Add(this.labelUO5);
            this.tabPageO5.Controls.Add(this.lblBooth5O);
            this.tabPageO5.Controls.Add(this.lblOUser5);
            this.tabPageO5.Controls.Add(this.BC5_StarterO);
            this.tabPageO5.Controls.Add(this.BC5_ENDO);
            this.tabPageO5.Location = new System.Drawing.Point(4, 23);
            this.tabPageO5.Name = "tabPageO5";
            this.tabPageO5.Size = new System.Drawing.Size(154, 273);
            this.tabPageO5.TabIndex = 4;
            this.tabPageO5.Text = "Others";
            this.tabPageO5.UseVisualStyleBackColor = true;
            this.tabPageO5.Enter += new System.EventHandler(this.tabPage6_Enter);
            // 
            // BC5_MidO
            // 
            this.BC5_MidO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_MidO.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BC5_MidO.ForeColor = System.Drawing.Color.Lavender;
            this.BC5_MidO.Image = ((System.Drawing.Image)(resources.GetObject("BC5_MidO.Image")));
            this.BC5_MidO.Location = new System.Drawing.Point(32, 231);
            this.BC5_MidO.Name = "BC5_MidO";
            this.BC5_MidO.Size = new System.Drawing.Size(83, 33);
            this.BC5_MidO.TabIndex = 853;
            this.BC5_MidO.Text = "Clear Booth";
            this.BC5_MidO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.BC5_MidO.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_MidO.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            this.BC5_MidO.Click += new System.EventHandler(this.BC5_Mid_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button5.Location = new System.Drawing.Point(31, 120);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(93, 35);
            this.button5.TabIndex = 860;
            this.button5.Text = "Manage Order";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.btnOrder5_Click);
            // 
            // lblo15
            // 
            this.lblo15.AutoSize = true;
            this.lblo15.BackColor = System.Drawing.Color.DeepPink;
            this.lblo15.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo15.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo15.Location = new System.Drawing.Point(142, 242);
            this.lblo15.Margin = new System.Windows.Forms.Padding(0);
            this.lblo15.Name = "lblo15";
            this.lblo15.Size = new System.Drawing.Size(6, 7);
            this.lblo15.TabIndex = 856;
            this.lblo15.Text = "-";
            this.lblo15.Visible = false;
            // 
            // lblo14
            // 
            this.lblo14.AutoSize = true;
            this.lblo14.BackColor = System.Drawing.Color.PaleVioletRed;
            this.lblo14.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo14.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo14.Location = new System.Drawing.Point(133, 242);
            this.lblo14.Margin = new System.Windows.Forms.Padding(0);
            this.lblo14.Name = "lblo14";
            this.lblo14.Size = new System.Drawing.Size(6, 7);
            this.lblo14.TabIndex = 855;
            this.lblo14.Text = "-";
            this.lblo14.Visible = false;
            // 
            // lblo13
            // 
            this.lblo13.AutoSize = true;
            this.lblo13.BackColor = System.Drawing.Color.LightPink;
            this.lblo13.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblo13.ForeColor = System.Drawing.Color.GhostWhite;
            this.lblo13.Location = new System.Drawing.Point(124, 242);
            this.lblo13.Margin = new System.Windows.Forms.Padding(0);
            this.lblo13.Name = "lblo13";
            this.lblo13.Size = new System.Drawing.Size(6, 7);
            this.lblo13.TabIndex = 854;
            this.lblo13.Text = "-";
            this.lblo13.Visible = false;
            // 
            // lblsum5
            // 
            this.lblsum5.AutoSize = true;
            this.lblsum5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblsum5.Location = new System.Drawing.Point(99, 86);
            this.lblsum5.Name = "lblsum5";
            this.lblsum5.Size = new System.Drawing.Size(32, 13);
            this.lblsum5.TabIndex = 850;
            this.lblsum5.Text = "0.00";
            // 
            // labelUO5
            // 
            this.labelUO5.AutoSize = true;
            this.labelUO5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUO5.Location = new System.Drawing.Point(11, 86);
            this.labelUO5.Name = "labelUO5";
            this.labelUO5.Size = new System.Drawing.Size(92, 13);
            this.labelUO5.TabIndex = 849;
            this.labelUO5.Text = "Unpaid Orders:";
            // 
            // lblBooth5O
            // 
            this.lblBooth5O.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.lblBooth5O.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblBooth5O.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBooth5O.ForeColor = System.Drawing.Color.White;
            this.lblBooth5O.Location = new System.Drawing.Point(83, 4);
            this.lblBooth5O.Name = "lblBooth5O";
            this.lblBooth5O.Size = new System.Drawing.Size(66, 17);
            this.lblBooth5O.TabIndex = 846;
            this.lblBooth5O.Text = "Booth 5";
            this.lblBooth5O.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblOUser5
            // 
            this.lblOUser5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOUser5.ForeColor = System.Drawing.Color.Black;
            this.lblOUser5.Location = new System.Drawing.Point(1, 3);
            this.lblOUser5.Name = "lblOUser5";
            this.lblOUser5.Size = new System.Drawing.Size(79, 18);
            this.lblOUser5.TabIndex = 845;
            // 
            // BC5_StarterO
            // 
            this.BC5_StarterO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_StarterO.Image = ((System.Drawing.Image)(resources.GetObject("BC5_StarterO.Image")));
            this.BC5_StarterO.Location = new System.Drawing.Point(26, 231);
            this.BC5_StarterO.Name = "BC5_StarterO";
            this.BC5_StarterO.Size = new System.Drawing.Size(10, 33);
            this.BC5_StarterO.TabIndex = 851;
            this.BC5_StarterO.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
            this.BC5_StarterO.MouseEnter += new System.EventHandler(this.BC5_Mid_MouseEnter);
            this.BC5_StarterO.Click += new System.EventHandler(this.BC5_Mid_Click);
            // 
            // BC5_ENDO
            // 
            this.BC5_ENDO.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BC5_ENDO.Image = ((System.Drawing.Image)(resources.GetObject("BC5_ENDO.Image")));
            this.BC5_ENDO.Location = new System.Drawing.Point(109, 231);
            this.BC5_ENDO.Name = "BC5_ENDO";
            this.BC5_ENDO.Size = new System.Drawing.Size(11, 33);
            this.BC5_ENDO.TabIndex = 852;
            this.BC5_ENDO.MouseLeave += new System.EventHandler(this.BC5_Mid_MouseLeave);
        }

    }
}
