/*
 * A modal dialog that collects a new account's user name, password, confirmation and role. On load
 * it swaps every caption for a localized string from CMain.ParseXMLTag and fills the role list
 * from the roles table. Add sets u_bIsOk and DialogResult, which starts closing, and the Closing
 * handler then validates and may cancel the close. Cancel clears the flag and closes without
 * checks. The entries stay readable through the public fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
	public class AddEditUser : Form
	{
		/// <summary>
		/// Starts false and decides whether the Closing handler validates. A failed Add leaves it
		/// true, so closing from the title bar afterwards still validates.
		/// </summary>
		public bool u_bIsOk;
		private IContainer components;

		private GroupBox gbadminacc;

		private Button btnAddUser;

		private Label lblConfirmpass;

		public TextBox txtCpassword;

		private Label label3;

		public TextBox txtAppNewPassword;

		private Label lblAppUserName;

		public TextBox txtUserName;

		private Label lblRole;

		public ComboBox cbRole;

		private Button btnCancl;

		/// <summary>
		/// Created in the constructor and used only for the duplicate-name lookup when closing.
		/// </summary>
		private CUsers objCUsers;

		protected override void Dispose(bool disposing)
		{
			if ((!disposing ? false : this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager manager = new ComponentResourceManager(typeof(AddEditUser));
			this.gbadminacc = new GroupBox();
			this.btnCancl = new Button();
			this.cbRole = new ComboBox();
			this.lblRole = new Label();
			this.btnAddUser = new Button();
			this.lblConfirmpass = new Label();
			this.txtCpassword = new TextBox();
			this.label3 = new Label();
			this.txtAppNewPassword = new TextBox();
			this.lblAppUserName = new Label();
			this.txtUserName = new TextBox();
			this.gbadminacc.SuspendLayout();
			base.SuspendLayout();
			this.gbadminacc.BackColor = Color.AliceBlue;
			this.gbadminacc.Controls.Add(this.btnCancl);
			this.gbadminacc.Controls.Add(this.cbRole);
			this.gbadminacc.Controls.Add(this.lblRole);
			this.gbadminacc.Controls.Add(this.btnAddUser);
			this.gbadminacc.Controls.Add(this.lblConfirmpass);
			this.gbadminacc.Controls.Add(this.txtCpassword);
			this.gbadminacc.Controls.Add(this.label3);
			this.gbadminacc.Controls.Add(this.txtAppNewPassword);
			this.gbadminacc.Controls.Add(this.lblAppUserName);
			this.gbadminacc.Controls.Add(this.txtUserName);
			this.gbadminacc.Location = new Point(11, 9);
			this.gbadminacc.Name = "gbadminacc";
			this.gbadminacc.Size = new Size(294, 212);
			this.gbadminacc.TabIndex = 36;
			this.gbadminacc.TabStop = false;
			this.gbadminacc.Text = "User Account";
			this.btnCancl.Location = new Point(192, 177);
			this.btnCancl.Name = "btnCancl";
			this.btnCancl.Size = new Size(84, 23);
			this.btnCancl.TabIndex = 6;
			this.btnCancl.Text = "Cancel";
			this.btnCancl.UseVisualStyleBackColor = true;
			this.btnCancl.Click += new EventHandler(this.btnCancl_Click);
			this.cbRole.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbRole.FormattingEnabled = true;
			this.cbRole.Location = new Point(128, 137);
			this.cbRole.Name = "cbRole";
			this.cbRole.Size = new Size(148, 21);
			this.cbRole.Sorted = true;
			this.cbRole.TabIndex = 4;
			this.lblRole.AutoSize = true;
			this.lblRole.Location = new Point(20, 146);
			this.lblRole.Name = "lblRole";
			this.lblRole.Size = new Size(63, 13);
			this.lblRole.TabIndex = 21;
			this.lblRole.Text = "Assign Role";
			this.btnAddUser.Location = new Point(98, 178);
			this.btnAddUser.Name = "btnAddUser";
			this.btnAddUser.Size = new Size(84, 23);
			this.btnAddUser.TabIndex = 5;
			this.btnAddUser.Text = "Add User";
			this.btnAddUser.UseVisualStyleBackColor = true;
			this.btnAddUser.Click += new EventHandler(this.btnAddUser_Click);
			this.lblConfirmpass.AutoSize = true;
			this.lblConfirmpass.Location = new Point(18, 105);
			this.lblConfirmpass.Name = "lblConfirmpass";
			this.lblConfirmpass.Size = new Size(91, 13);
			this.lblConfirmpass.TabIndex = 17;
			this.lblConfirmpass.Text = "Confirm Password";
			this.txtCpassword.Location = new Point(128, 102);
			this.txtCpassword.Name = "txtCpassword";
			this.txtCpassword.Size = new Size(148, 20);
			this.txtCpassword.TabIndex = 3;
			this.txtCpassword.UseSystemPasswordChar = true;
			this.label3.AutoSize = true;
			this.label3.Location = new Point(19, 70);
			this.label3.Name = "label3";
			this.label3.Size = new Size(53, 13);
			this.label3.TabIndex = 13;
			this.label3.Text = "Password";
			this.txtAppNewPassword.Location = new Point(128, 67);
			this.txtAppNewPassword.Name = "txtAppNewPassword";
			this.txtAppNewPassword.Size = new Size(148, 20);
			this.txtAppNewPassword.TabIndex = 2;
			this.txtAppNewPassword.UseSystemPasswordChar = true;
			this.lblAppUserName.AutoSize = true;
			this.lblAppUserName.Location = new Point(18, 35);
			this.lblAppUserName.Name = "lblAppUserName";
			this.lblAppUserName.Size = new Size(60, 13);
			this.lblAppUserName.TabIndex = 9;
			this.lblAppUserName.Text = "User Name";
			this.txtUserName.Location = new Point(128, 32);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new Size(148, 20);
			this.txtUserName.TabIndex = 1;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.AliceBlue;
			base.ClientSize = new Size(318, 231);
			base.Controls.Add(this.gbadminacc);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)manager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "AddEditUser";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Add User";
			base.Load += new EventHandler(this.AddEditUser_Load);
			base.Closing += new CancelEventHandler(this.AddEditUser_Closing);
			this.gbadminacc.ResumeLayout(false);
			this.gbadminacc.PerformLayout();
			base.ResumeLayout(false);
		}

		public AddEditUser()
		{
			this.InitializeComponent();
			// Built after InitializeComponent, but the Closing handler, its only user, cannot run
			// until the form is shown.
			this.objCUsers = new CUsers();
		}

		private void btnAddUser_Click(object sender, EventArgs e)
		{
			// This must be set before the result, which closes the dialog, because the Closing
			// handler validates only while this flag is true.
			this.u_bIsOk = true;
			base.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Validation runs here rather than in the click handler, so setting e.Cancel keeps the
		/// dialog open with its entries. Checks stop at the first failure and focus that field. The
		/// database lookup runs only after the cheap checks pass.
		/// </summary>
		private void AddEditUser_Closing(object sender, CancelEventArgs e)
		{
			if (this.u_bIsOk)
			{
				if (this.txtUserName.Text.Trim().Length == 0)
				{
					MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage4"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txtUserName.Focus();
					e.Cancel = true;
				}
				else if (this.txtAppNewPassword.Text.Trim().Length == 0)
				{
					MessageBox.Show(CMain.ParseXMLTag("VoIProviderMessage5"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txtAppNewPassword.Focus();
					e.Cancel = true;
				}
				else if (this.txtCpassword.Text != this.txtAppNewPassword.Text)
				{
					// The confirmation is compared untrimmed, so a trailing space in only one box
					// counts as a mismatch.
					MessageBox.Show(CMain.ParseXMLTag("ConfirmMsg"), CMain.ParseXMLTag("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txtCpassword.Focus();
					e.Cancel = true;
				}
				else if (!this.objCUsers.SearchByUserName(this.txtUserName.Text.Trim()))
				{
					// This runs only when SearchByUserName returned false for the trimmed name; a
					// true result means the name is taken.
					if ((this.cbRole.Text.Trim().Length == 0 ? true : this.cbRole.Text == "--Choose--"))
					{
						// An empty selection or the literal "--Choose--" counts as no role chosen.
						MessageBox.Show(CMain.ParseXMLTag("AccountsMsg2"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
						this.cbRole.Focus();
						e.Cancel = true;
					}
					else
					{
						// This is the only branch that lets an Add close the dialog.
						e.Cancel = false;
					}
				}
				else
				{
					MessageBox.Show(CMain.ParseXMLTag("AccountsMsg1"), CMain.ParseXMLTag("Error"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.txtUserName.Focus();
					e.Cancel = true;
				}
			}
			else
			{
				// Any close while the flag is false passes without checks.
				e.Cancel = false;
			}
		}

		private void AddEditUser_Load(object sender, EventArgs e)
		{
			// These localized strings replace the designer captions, so the designer text is only
			// a fallback that is never shown.
			base.Text = CMain.ParseXMLTag("AddEditUser");
			this.lblAppUserName.Text = CMain.ParseXMLTag("UserName");
			this.label3.Text = CMain.ParseXMLTag("Password");
			this.lblConfirmpass.Text = CMain.ParseXMLTag("ConfirmPassword");
			this.lblRole.Text = CMain.ParseXMLTag("AssignRole");
			this.btnAddUser.Text = CMain.ParseXMLTag("AddUser");
			this.btnCancl.Text = CMain.ParseXMLTag("Cancel");
			this.gbadminacc.Text = CMain.ParseXMLTag("UserAccount");
			this.FillList();
		}

		private void FillList()
		{
			CConnection cc = new CConnection();
			DataSet ds = new DataSet();
			// The connection stays open only for this one query.
			cc.Connect();
			// There is no WHERE clause, so every row in the roles table becomes an entry in the
			// list.
			string cmd = string.Concat("SELECT ", DBSchema.ROLE_NAME, " FROM ", DBSchema.TBLROLES, " ");
			CLog.LogSQL(cmd);
			DataTable dt = cc.GetDataTable(cmd);
			cc.DisConnect();
			ds.Tables.Add(dt);
			this.cbRole.DataSource = ds.Tables[0];
			// This must match the column name selected through DBSchema.ROLE_NAME, or the list
			// will not show role names.
			this.cbRole.DisplayMember = "RoleName";
		}

		private void btnCancl_Click(object sender, EventArgs e)
		{
			// Clearing the flag lets the Closing handler close without validating.
			this.u_bIsOk = false;
			base.Close();
		}
	}
}
