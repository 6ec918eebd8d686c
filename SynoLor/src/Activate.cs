/*
 * Collects a registration name and licence key in a modal dialog. The constructor sets the
 * captions through CMain.ParseXMLTag and pre-fills the name from the shared CMain object.
 * btnActivate_Click checks the key, writes both values back and closes with OK. Cancel closes with
 * DialogResult.Cancel and leaves the object as it was.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// Licence activation form: the registration name and key go to objMain.RegName and
    /// objMain.LicenseKey; the caller sends them when the form ends with OK.
    /// </summary>
    public partial class Activate : Form
    {
        private CMain objMain;
        private GroupBox gbregister;
        private Label lblregname;
        private Label lbloptional;
        private Label lblkey;
        private TextBox txtName;
        private TextBox txtKey;
        private Button btnActivate;
        private Button btnCancel;

        private void InitializeComponent()
        {
            gbregister = new GroupBox();
            lblregname = new Label();
            lbloptional = new Label();
            lblkey = new Label();
            txtName = new TextBox();
            txtKey = new TextBox();
            btnActivate = new Button();
            btnCancel = new Button();
            gbregister.SuspendLayout();
            SuspendLayout();

            gbregister.Controls.Add(lblregname);
            gbregister.Controls.Add(txtName);
            gbregister.Controls.Add(lbloptional);
            gbregister.Controls.Add(lblkey);
            gbregister.Controls.Add(txtKey);
            gbregister.Controls.Add(btnActivate);
            gbregister.Controls.Add(btnCancel);
            gbregister.Location = new Point(12, 10);
            gbregister.Name = "gbregister";
            gbregister.Size = new Size(423, 160);
            gbregister.TabIndex = 0;
            gbregister.TabStop = false;
            gbregister.Text = "Registration";

            lblregname.AutoSize = true;
            lblregname.Location = new Point(10, 28);
            lblregname.Name = "lblregname";
            lblregname.Size = new Size(96, 13);
            lblregname.TabIndex = 4;
            lblregname.Text = "Registration Name";

            txtName.Location = new Point(132, 25);
            txtName.Name = "txtName";
            txtName.Size = new Size(268, 20);
            txtName.TabIndex = 0;

            lbloptional.AutoSize = true;
            lbloptional.Location = new Point(132, 48);
            lbloptional.Name = "lbloptional";
            lbloptional.Size = new Size(46, 13);
            lbloptional.TabIndex = 5;
            lbloptional.Text = "Optional";

            lblkey.AutoSize = true;
            lblkey.Location = new Point(10, 76);
            lblkey.Name = "lblkey";
            lblkey.Size = new Size(65, 13);
            lblkey.TabIndex = 6;
            lblkey.Text = "License Key";

            txtKey.Location = new Point(132, 73);
            txtKey.Name = "txtKey";
            txtKey.Size = new Size(268, 20);
            txtKey.TabIndex = 1;

            btnActivate.Location = new Point(132, 118);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new Size(101, 23);
            btnActivate.TabIndex = 2;
            btnActivate.Text = "Activate Now";
            btnActivate.UseVisualStyleBackColor = true;
            btnActivate.Click += btnActivate_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(243, 118);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(101, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;

            AcceptButton = btnActivate;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(450, 182);
            Controls.Add(gbregister);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Activate";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Register Product";
            gbregister.ResumeLayout(false);
            gbregister.PerformLayout();
            ResumeLayout(false);
        }

        public Activate(CMain main)
        {
            objMain = main;
            InitializeComponent();
            gbregister.Text = CMain.ParseXMLTag("Registration");
            lblregname.Text = CMain.ParseXMLTag("Registration") + " " + CMain.ParseXMLTag("Name");
            lbloptional.Text = CMain.ParseXMLTag("Optional");
            lblkey.Text = CMain.ParseXMLTag("LicenseKey");
            btnActivate.Text = CMain.ParseXMLTag("ActivateNow");
            btnCancel.Text = CMain.ParseXMLTag("Cancel");
            this.Text = CMain.ParseXMLTag("Register") + " " + CMain.ParseXMLTag("Product");
            txtName.Text = objMain.RegName;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // A key made only of spaces and apostrophes counts as empty. For example, " '' " trims
            // to "''" and has length 0 once the apostrophes are removed, so the error shows and
            // focus goes back to the key box.
            if (txtKey.Text.Trim().Replace("'", "").Length == 0)
            {
                MessageBox.Show(CMain.ParseXMLTag("KeyActivation"), CMain.ParseXMLTag("ErrorOccured"),
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtKey.Focus();
                return;
            }
            // Both values are stored trimmed, but the stored key keeps any apostrophes the check
            // above ignored.
            objMain.RegName = txtName.Text.Trim();
            objMain.LicenseKey = txtKey.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
