/*
 * Prompts for a role name and description above a list of existing roles read from the database.
 * Load fills the list through FillRoleslistview, which is public so the owner can refresh it after
 * adding a role. Add sets m_bIsOk and DialogResult. AddRole_FormClosing then checks only the name
 * while the flag is set, and cancels the close if the name is blank. Cancel and the title bar
 * close skip the check, and callers read the public text boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Asks for a new role's name and description and lists the roles that exist. The settings
    /// form keeps one instance, adds the role on OK and then refreshes the list here.
    /// </summary>
    public partial class AddRole : Form
    {
        private GroupBox groupBox1;
        private Label lblRoleName;
        public TextBox txtRoleName;
        private Label lblDescription;
        public TextBox txtDescription;
        private ListView listViewRoles;
        private Button btnAdd;
        private Button btnCancel;
        /// <summary>
        /// True only between an Add click and the next FormClosing check.
        /// </summary>
        public bool m_bIsOk;

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            lblRoleName = new Label();
            txtRoleName = new TextBox();
            lblDescription = new Label();
            txtDescription = new TextBox();
            listViewRoles = new ListView();
            btnAdd = new Button();
            btnCancel = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            groupBox1.Controls.Add(lblRoleName);
            groupBox1.Controls.Add(txtRoleName);
            groupBox1.Controls.Add(lblDescription);
            groupBox1.Controls.Add(txtDescription);
            groupBox1.Controls.Add(listViewRoles);
            groupBox1.Controls.Add(btnAdd);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Location = new Point(12, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(360, 300);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;

            lblRoleName.AutoSize = true;
            lblRoleName.Location = new Point(10, 28);
            lblRoleName.Name = "lblRoleName";
            lblRoleName.Text = "Role Name";

            txtRoleName.Location = new Point(110, 25);
            txtRoleName.Name = "txtRoleName";
            txtRoleName.Size = new Size(230, 20);
            txtRoleName.TabIndex = 0;

            lblDescription.AutoSize = true;
            lblDescription.Location = new Point(10, 60);
            lblDescription.Name = "lblDescription";
            lblDescription.Text = "Description";

            txtDescription.Location = new Point(110, 57);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new Size(230, 20);
            txtDescription.TabIndex = 1;

            listViewRoles.Location = new Point(13, 90);
            listViewRoles.Name = "listViewRoles";
            listViewRoles.Size = new Size(327, 160);
            listViewRoles.TabIndex = 4;
            listViewRoles.View = View.Details;
            listViewRoles.FullRowSelect = true;
            listViewRoles.MultiSelect = false;
            listViewRoles.UseCompatibleStateImageBehavior = false;
            btnAdd.Location = new Point(170, 262);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(79, 23);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += btnAdd_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(260, 262);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(79, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(385, 322);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddRole";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add Role";
            Load += AddRole_Load;
            FormClosing += AddRole_FormClosing;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        public AddRole()
        {
            InitializeComponent();
            lblRoleName.Text = CMain.ParseXMLTag("Role") + " " + CMain.ParseXMLTag("Name");
            lblDescription.Text = CMain.ParseXMLTag("Description");
            btnAdd.Text = CMain.ParseXMLTag("Add");
            btnCancel.Text = CMain.ParseXMLTag("Cancel");
            this.Text = CMain.ParseXMLTag("Add") + " " + CMain.ParseXMLTag("Role");
            // Columns are added once here, so reusing one instance does not duplicate them;
            // FillRoleslistview clears only the items.
            listViewRoles.Columns.Add(CMain.ParseXMLTag("Role"), 150, HorizontalAlignment.Left);
            listViewRoles.Columns.Add(CMain.ParseXMLTag("Description"), 170, HorizontalAlignment.Left);
        }

        private void AddRole_Load(object sender, EventArgs e)
        {
            FillRoleslistview();
        }

        /// <summary>
        /// Lists every role with its description.
        /// </summary>
        public void FillRoleslistview()
        {
            try
            {
                // Cleared first so that each call replaces the list instead of appending to it.
                listViewRoles.Items.Clear();
                CConnection objCon = new CConnection();
                objCon.Connect();
                string strQuery = "SELECT " + DBSchema.ROLE_NAME + "," + DBSchema.ROLE_DESCRIPTION + " FROM " + DBSchema.TBLROLES;
                CLog.LogSQL(strQuery);
                DataTable dt = objCon.GetDataTable(strQuery);
                objCon.DisConnect();
                // A null table leaves the list empty, since it was already cleared.
                if (dt == null)
                {
                    return;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Column 0 is the role name and column 1 the description, in the order the
                    // query selects them.
                    ListViewItem item = new ListViewItem(dt.Rows[i][0].ToString());
                    item.SubItems.Add(dt.Rows[i][1].ToString());
                    listViewRoles.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            m_bIsOk = true;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_bIsOk = false;
            this.Close();
        }

        private void AddRole_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_bIsOk)
            {
                return;
            }
            // Cleared before the check, so a blank name cancels this close once and a later close
            // without Add goes through.
            m_bIsOk = false;
            if (txtRoleName.Text.Trim().Length == 0)
            {
                MessageBox.Show(CMain.ParseXMLTag("Role") + " " + CMain.ParseXMLTag("Name"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtRoleName.Focus();
                e.Cancel = true;
            }
        }
    }
}
