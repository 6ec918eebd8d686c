namespace SynoLor
{
    partial class upgradeapp
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent ()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(SynoLor.upgradeapp));
            groupBox1 = new System.Windows.Forms.GroupBox ();
            close = new System.Windows.Forms.Button ();
            rollback = new System.Windows.Forms.Button ();
            upgrade = new System.Windows.Forms.Button ();
            availableversion = new System.Windows.Forms.Label ();
            currentversion = new System.Windows.Forms.Label ();
            previousversion = new System.Windows.Forms.Label ();
            label3 = new System.Windows.Forms.Label ();
            label2 = new System.Windows.Forms.Label ();
            label1 = new System.Windows.Forms.Label ();
            groupBox1.SuspendLayout ();
            this.SuspendLayout ();
            groupBox1.Controls.Add (close);
            groupBox1.Controls.Add (rollback);
            groupBox1.Controls.Add (upgrade);
            groupBox1.Controls.Add (availableversion);
            groupBox1.Controls.Add (currentversion);
            groupBox1.Controls.Add (previousversion);
            groupBox1.Controls.Add (label3);
            groupBox1.Controls.Add (label2);
            groupBox1.Controls.Add (label1);
            groupBox1.Location = new System.Drawing.Point (12, 12);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size (294, 139);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            close.Location = new System.Drawing.Point (199, 94);
            close.Name = "close";
            close.Size = new System.Drawing.Size (75, 23);
            close.TabIndex = 8;
            close.Text = "Close";
            close.UseVisualStyleBackColor = true;
            close.Click += new System.EventHandler (this.close_Click);
            rollback.Enabled = false;
            rollback.Location = new System.Drawing.Point (21, 94);
            rollback.Name = "rollback";
            rollback.Size = new System.Drawing.Size (75, 23);
            rollback.TabIndex = 7;
            rollback.Text = "Rollback";
            rollback.UseVisualStyleBackColor = true;
            rollback.Click += new System.EventHandler (this.rollback_Click);
            upgrade.Enabled = false;
            upgrade.Location = new System.Drawing.Point (110, 94);
            upgrade.Name = "upgrade";
            upgrade.Size = new System.Drawing.Size (75, 23);
            upgrade.TabIndex = 6;
            upgrade.Text = "Upgrade";
            upgrade.UseVisualStyleBackColor = true;
            upgrade.Click += new System.EventHandler (this.upgrade_Click);
            availableversion.AutoSize = true;
            availableversion.Location = new System.Drawing.Point (127, 62);
            availableversion.Name = "availableversion";
            availableversion.Size = new System.Drawing.Size (33, 13);
            availableversion.TabIndex = 5;
            availableversion.Text = "None";
            currentversion.AutoSize = true;
            currentversion.Location = new System.Drawing.Point (127, 38);
            currentversion.Name = "currentversion";
            currentversion.Size = new System.Drawing.Size (33, 13);
            currentversion.TabIndex = 4;
            currentversion.Text = "None";
            previousversion.AutoSize = true;
            previousversion.Location = new System.Drawing.Point (127, 16);
            previousversion.Name = "previousversion";
            previousversion.Size = new System.Drawing.Size (33, 13);
            previousversion.TabIndex = 3;
            previousversion.Text = "None";
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point (25, 62);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size (88, 13);
            label3.TabIndex = 2;
            label3.Text = "Available Version";
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point (25, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size (79, 13);
            label2.TabIndex = 1;
            label2.Text = "Current Version";
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point (25, 16);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size (86, 13);
            label1.TabIndex = 0;
            label1.Text = "Previous Version";
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size (318, 165);
            this.Controls.Add (groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject ("$this.Icon")));
            this.Name = "upgradeapp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Rollback/ Upgrade";
            groupBox1.ResumeLayout (false);
            groupBox1.PerformLayout ();
            this.ResumeLayout (false);
        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button close;
        private System.Windows.Forms.Button rollback;
        public System.Windows.Forms.Button upgrade;
        private System.Windows.Forms.Label availableversion;
        private System.Windows.Forms.Label currentversion;
        private System.Windows.Forms.Label previousversion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
