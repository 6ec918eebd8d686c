/*
 * Writes a phone's user name onto a booth record through RALDATEC.CBooth, either unattended or by
 * letting the operator pick a booth. Before the dialog is shown, the caller sets UserName and
 * fills cboBooths with booth ids. Load then marks the form open, shows the name and preselects the
 * first booth. OK parses the chosen item as the booth id, writes the name to it, keeps the id in
 * BoothID and closes with DialogResult.OK. AssignUserNameToEmptyBooth runs without the dialog and
 * reports its result through the same BoothID field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// Puts a registering phone's user name on a booth. The softswitch first tries the first
    /// booth without a user name (AssignUserNameToEmptyBooth); when none is free it fills
    /// cboBooths with the booths that have no call and lets the operator choose one.
    /// </summary>
    public partial class AssignUserNameToBooth : Form
    {
        private GroupBox groupBox1;
        private Label lblUserName;
        private Label lblBooth;
        public ComboBox cboBooths;
        private Button btnOK;
        public string UserName = "";
        public bool IsOpen = false;
        /// <summary>
        /// Last booth id given the name; 0 means no booth got it.
        /// </summary>
        public int BoothID = 0;

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            lblUserName = new Label();
            lblBooth = new Label();
            cboBooths = new ComboBox();
            btnOK = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            groupBox1.Controls.Add(lblUserName);
            groupBox1.Controls.Add(lblBooth);
            groupBox1.Controls.Add(cboBooths);
            groupBox1.Controls.Add(btnOK);
            groupBox1.Location = new Point(12, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(323, 130);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;

            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(10, 28);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(60, 13);
            lblUserName.TabIndex = 2;
            lblUserName.Text = "User Name";

            lblBooth.AutoSize = true;
            lblBooth.Location = new Point(10, 63);
            lblBooth.Name = "lblBooth";
            lblBooth.Size = new Size(35, 13);
            lblBooth.TabIndex = 3;
            lblBooth.Text = "Booth";

            cboBooths.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBooths.Location = new Point(102, 60);
            cboBooths.Name = "cboBooths";
            cboBooths.Size = new Size(100, 21);
            cboBooths.TabIndex = 0;

            btnOK.Location = new Point(102, 95);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(79, 23);
            btnOK.TabIndex = 1;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += btnOK_Click;

            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(350, 152);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AssignUserNameToBooth";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Booth";
            TopMost = true;
            Load += AssignUserNameToBooth_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        public AssignUserNameToBooth(CMain main)
        {
            InitializeComponent();
            // Localized texts from CMain.ParseXMLTag replace the designer's English captions set
            // just above.
            lblBooth.Text = CMain.ParseXMLTag("Booth");
            btnOK.Text = CMain.ParseXMLTag("OK");
            this.Text = CMain.ParseXMLTag("Booth") + " " + CMain.ParseXMLTag("UserName");
        }

        private void AssignUserNameToBooth_Load(object sender, EventArgs e)
        {
            IsOpen = true;
            lblUserName.Text = CMain.ParseXMLTag("UserName") + ": " + UserName;
            // The list is DropDownList, so nothing can be typed; without this preselection OK
            // would find no selection and do nothing.
            if (cboBooths.Items.Count > 0)
            {
                cboBooths.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Writes the user name on the first booth in tblExtensions that has none and returns
        /// that booth's id, or 0 when every booth has a user name.
        /// </summary>
        public int AssignUserNameToEmptyBooth(string UserName)
        {
            string Error = "";
            RALDATEC.CBooth objBooth = new RALDATEC.CBooth();
            try
            {
                objBooth.Connect();
                int ID = objBooth.GetBoothIDWithEmptyUserName(ref Error);
                // An id of 0 or less means no booth is free; BoothID then takes that value and
                // nothing is written.
                if (ID > 0)
                {
                    objBooth.UpdateBoothByBoothID(UserName, ID, ref Error);
                }
                BoothID = ID;
            }
            catch (Exception ex)
            {
                RALDATEC.CLog.LogException(ex);
                // A failure reads the same as "no free booth", so the caller falls back to the
                // operator's choice.
                BoothID = 0;
            }
            objBooth.DisConnect();
            return BoothID;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cboBooths.SelectedItem == null)
            {
                return;
            }
            string Error = "";
            // Each item's text must be a whole booth id, e.g. an item "7" writes the name to booth
            // 7.
            BoothID = int.Parse(cboBooths.SelectedItem.ToString());
            RALDATEC.CBooth objBooth = new RALDATEC.CBooth();
            objBooth.Connect();
            objBooth.UpdateBoothByBoothID(UserName, BoothID, ref Error);
            objBooth.DisConnect();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
