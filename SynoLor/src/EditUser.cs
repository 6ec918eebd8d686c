/*
 * Modal dialog whose caller reads the public boxes and role list after it closes, and FillList
 * must run before a role is selected. Save sets u_bIsOk and DialogResult OK, which starts closing.
 * EditUser_Closing then checks the user name and role and keeps the dialog open if either is
 * blank. Cancel clears u_bIsOk, so closing skips the checks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Edits a user account: name, role and password. The old password box holds the stored
    /// one; a blank new password keeps it.
    /// </summary>
    public class EditUser : Form
    {
        /// <summary>
        /// Set only by Save. It tells the Closing handler to validate and is cleared there, so a
        /// later close by other means is not validated.
        /// </summary>
        public bool u_bIsOk;
        private GroupBox gbadminacc;
        private Label lblAppUserName;
        public TextBox txtUserNamee;
        private Label lblOldPassword;
        public TextBox txtAppOldPassworde;
        private Label lblNewPassword;
        public TextBox txtAppNewPassworde;
        private Label lblRole;
        public ComboBox cbRolee;
        private Button btnSave;
        private Button btnCancl;

        private void InitializeComponent()
        {
            this.gbadminacc = new GroupBox();
            this.lblAppUserName = new Label();
            this.txtUserNamee = new TextBox();
            this.lblOldPassword = new Label();
            this.txtAppOldPassworde = new TextBox();
            this.lblNewPassword = new Label();
            this.txtAppNewPassworde = new TextBox();
            this.lblRole = new Label();
            this.cbRolee = new ComboBox();
            this.btnSave = new Button();
            this.btnCancl = new Button();
            this.gbadminacc.SuspendLayout();
            base.SuspendLayout();
            this.gbadminacc.BackColor = Color.AliceBlue;
            this.gbadminacc.Controls.Add(this.lblAppUserName);
            this.gbadminacc.Controls.Add(this.txtUserNamee);
            this.gbadminacc.Controls.Add(this.lblOldPassword);
            this.gbadminacc.Controls.Add(this.txtAppOldPassworde);
            this.gbadminacc.Controls.Add(this.lblNewPassword);
            this.gbadminacc.Controls.Add(this.txtAppNewPassworde);
            this.gbadminacc.Controls.Add(this.lblRole);
            this.gbadminacc.Controls.Add(this.cbRolee);
            this.gbadminacc.Controls.Add(this.btnSave);
            this.gbadminacc.Controls.Add(this.btnCancl);
            this.gbadminacc.Location = new Point(11, 9);
            this.gbadminacc.Name = "gbadminacc";
            this.gbadminacc.Size = new Size(294, 212);
            this.gbadminacc.TabIndex = 0;
            this.gbadminacc.TabStop = false;
            this.gbadminacc.Text = "User Account";
            this.lblAppUserName.AutoSize = true;
            this.lblAppUserName.Location = new Point(18, 35);
            this.lblAppUserName.Name = "lblAppUserName";
            this.lblAppUserName.Text = "User Name";
            this.txtUserNamee.Location = new Point(128, 32);
            this.txtUserNamee.Name = "txtUserNamee";
            this.txtUserNamee.Size = new Size(148, 20);
            this.txtUserNamee.TabIndex = 1;
            this.lblOldPassword.AutoSize = true;
            this.lblOldPassword.Location = new Point(18, 70);
            this.lblOldPassword.Name = "lblOldPassword";
            this.lblOldPassword.Text = "Old Password";
            this.txtAppOldPassworde.Location = new Point(128, 67);
            this.txtAppOldPassworde.Name = "txtAppOldPassworde";
            this.txtAppOldPassworde.ReadOnly = true;
            this.txtAppOldPassworde.Size = new Size(148, 20);
            this.txtAppOldPassworde.TabIndex = 2;
            this.txtAppOldPassworde.UseSystemPasswordChar = true;
            this.lblNewPassword.AutoSize = true;
            this.lblNewPassword.Location = new Point(18, 105);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Text = "New Password";
            this.txtAppNewPassworde.Location = new Point(128, 102);
            this.txtAppNewPassworde.Name = "txtAppNewPassworde";
            this.txtAppNewPassworde.Size = new Size(148, 20);
            this.txtAppNewPassworde.TabIndex = 3;
            this.txtAppNewPassworde.UseSystemPasswordChar = true;
            this.lblRole.AutoSize = true;
            this.lblRole.Location = new Point(18, 140);
            this.lblRole.Name = "lblRole";
            this.lblRole.Text = "Assign Role";
            this.cbRolee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbRolee.FormattingEnabled = true;
            this.cbRolee.Location = new Point(128, 137);
            this.cbRolee.Name = "cbRolee";
            this.cbRolee.Size = new Size(148, 21);
            this.cbRolee.Sorted = true;
            this.cbRolee.TabIndex = 4;
            this.btnSave.Location = new Point(98, 178);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(84, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancl.Location = new Point(192, 177);
            this.btnCancl.Name = "btnCancl";
            this.btnCancl.Size = new Size(84, 23);
            this.btnCancl.TabIndex = 6;
            this.btnCancl.Text = "Cancel";
            this.btnCancl.UseVisualStyleBackColor = true;
            this.btnCancl.Click += new EventHandler(this.btnCancl_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.AliceBlue;
            base.ClientSize = new Size(318, 231);
            base.Controls.Add(this.gbadminacc);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "EditUser";
            base.ShowInTaskbar = false;
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Edit User";
            base.Closing += new CancelEventHandler(this.EditUser_Closing);
            this.gbadminacc.ResumeLayout(false);
            this.gbadminacc.PerformLayout();
            base.ResumeLayout(false);
        }

        public EditUser()
        {
            this.InitializeComponent();
            // Captions come from the language file through CMain.ParseXMLTag and replace the
            // designer's English texts.
            base.Text = CMain.ParseXMLTag("Edit") + " " + CMain.ParseXMLTag("UserAccount");
            this.lblAppUserName.Text = CMain.ParseXMLTag("UserName");
            this.lblOldPassword.Text = CMain.ParseXMLTag("Password");
            this.lblNewPassword.Text = CMain.ParseXMLTag("NewPassword");
            this.lblRole.Text = CMain.ParseXMLTag("AssignRole");
            this.btnSave.Text = CMain.ParseXMLTag("Save");
            this.btnCancl.Text = CMain.ParseXMLTag("Cancel");
            this.gbadminacc.Text = CMain.ParseXMLTag("UserAccount");
        }

        /// <summary>
        /// Fills the role list with every role name. The caller runs it before choosing the
        /// user's role by its text, so the names are added as items straight away.
        /// </summary>
        public void FillList()
        {
            CConnection cc = new CConnection();
            cc.Connect();
            string cmd = string.Concat("SELECT ", DBSchema.ROLE_NAME, " FROM ", DBSchema.TBLROLES, " ");
            CLog.LogSQL(cmd);
            DataTable dt = cc.GetDataTable(cmd);
            cc.DisConnect();
            // The list is cleared even when the query fails, so a null table leaves no roles to
            // pick.
            this.cbRolee.Items.Clear();
            if (dt == null)
            {
                return;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.cbRolee.Items.Add(dt.Rows[i][0].ToString());
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.u_bIsOk = true;
            // Setting DialogResult on a modal form closes it, which raises Closing, where the
            // entries are checked.
            base.DialogResult = DialogResult.OK;
        }

        private void btnCancl_Click(object sender, EventArgs e)
        {
            this.u_bIsOk = false;
            base.Close();
        }

        private void EditUser_Closing(object sender, CancelEventArgs e)
        {
            if (!this.u_bIsOk)
            {
                e.Cancel = false;
                return;
            }
            // Reset before checking, so after a failed check only another Save click validates
            // again.
            this.u_bIsOk = false;
            if (this.txtUserNamee.Text.Trim().Length == 0)
            {
                MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage4"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtUserNamee.Focus();
                // Cancelling the close keeps the dialog open with focus on the empty box.
                e.Cancel = true;
            }
            else if (this.cbRolee.Text.Trim().Length == 0)
            {
                MessageBox.Show(CMain.ParseXMLTag("AccountsMsg2"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.cbRolee.Focus();
                e.Cancel = true;
            }
        }
    }
}
