/*
 * Modal login dialog that checks the typed credentials against the stored user record through
 * RALDATEC.CConfiguration. Login trims both boxes and calls IsValidUser. On success it sets
 * m_bIsOk and DialogResult.OK and closes. On failure it shows a localized error, clears only the
 * password and keeps the dialog open. Cancel closes with DialogResult.Cancel, and m_bIsOk stays
 * false.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// The login form shown at start when LoginRequired is "1". The user name and password are
    /// checked against tblUsers, whose passwords CConfiguration encrypts.
    /// </summary>
    public class Authentication : Form
    {
        private GroupBox groupBox1;
        private Label lblUserName;
        private Label lblPassword;
        public TextBox txtUserName;
        public TextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;
        /// <summary>
        /// True only after a successful Login click, so callers can read it as well as the
        /// DialogResult.
        /// </summary>
        public bool m_bIsOk;

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            lblUserName = new Label();
            lblPassword = new Label();
            txtUserName = new TextBox();
            txtPassword = new TextBox();
            btnLogin = new Button();
            btnCancel = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            groupBox1.Controls.Add(lblUserName);
            groupBox1.Controls.Add(txtUserName);
            groupBox1.Controls.Add(lblPassword);
            groupBox1.Controls.Add(txtPassword);
            groupBox1.Controls.Add(btnLogin);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Location = new Point(12, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(323, 140);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;

            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(10, 28);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(60, 13);
            lblUserName.TabIndex = 4;
            lblUserName.Text = "User Name";

            txtUserName.Location = new Point(102, 25);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(196, 20);
            txtUserName.TabIndex = 0;

            lblPassword.AutoSize = true;
            lblPassword.Location = new Point(10, 63);
            lblPassword.Name = "lblPassword";
            lblPassword.Size = new Size(53, 13);
            lblPassword.TabIndex = 5;
            lblPassword.Text = "Password";

            txtPassword.Location = new Point(102, 60);
            txtPassword.Name = "txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new Size(196, 20);
            txtPassword.TabIndex = 1;

            btnLogin.Location = new Point(99, 100);
            btnLogin.Name = "btnLogin";
            btnLogin.Size = new Size(79, 23);
            btnLogin.TabIndex = 2;
            btnLogin.Text = "Login";
            btnLogin.UseVisualStyleBackColor = true;
            btnLogin.Click += btnLogin_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(188, 100);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(79, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;

            AcceptButton = btnLogin;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(350, 162);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Authentication";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Login";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        public Authentication()
        {
            InitializeComponent();
            lblUserName.Text = CMain.ParseXMLTag("UserName");
            lblPassword.Text = CMain.ParseXMLTag("Password");
            btnLogin.Text = CMain.ParseXMLTag("Login");
            btnCancel.Text = CMain.ParseXMLTag("Cancel");
            this.Text = CMain.ParseXMLTag("Login");
            m_bIsOk = false;
        }

        /// <summary>
        /// True when the user exists in tblUsers and the password matches the stored one; the
        /// stored user name then becomes CMain.UserLoginID.
        /// </summary>
        private static bool IsValidUser(string UserName, string Password)
        {
            try
            {
                RALDATEC.CConfiguration objConf = new RALDATEC.CConfiguration();
                objConf.AdministratorLoginID = UserName;
                objConf.GetUserInfo();
                // Success needs a non-empty AdministratorLoginID after GetUserInfo and an exact,
                // case-sensitive match of the trimmed password with AdministratorPassword.
                if (objConf.AdministratorLoginID.Length > 0 && Password.Equals(objConf.AdministratorPassword))
                {
                    CMain.UserLoginID = objConf.AdministratorLoginID;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A lookup failure is logged and counts as a wrong login.
                RALDATEC.CLog.LogException(ex);
            }
            return false;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Both inputs are trimmed, so leading or trailing spaces in a password never count.
            if (IsValidUser(txtUserName.Text.Trim(), txtPassword.Text.Trim()))
            {
                m_bIsOk = true;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                m_bIsOk = false;
                MessageBox.Show(CMain.ParseXMLTag("UserName") + " / " + CMain.ParseXMLTag("Password") + ": " + CMain.ParseXMLTag("InvalidData"),
                    CMain.ParseXMLTag("Login"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The user name is kept so only the password has to be typed again.
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // btnCancel carries DialogResult.Cancel, so ShowDialog returns Cancel here.
            m_bIsOk = false;
            this.Close();
        }
    }
}
