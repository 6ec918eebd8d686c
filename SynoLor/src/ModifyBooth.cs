/*
 * A modal editor for one booth's fields, exposed as public controls that the caller fills before
 * ShowDialog and reads back afterwards. Save sets m_bIsOk and DialogResult.OK, which closes the
 * form. FormClosing then checks the booth name, but only when that flag is set. If the name is
 * blank, the form stays open. Cancel and the title-bar close skip the check. If Booth_UnpaidCalls
 * is above zero, the type radio buttons are locked when the form loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// Edits one booth: name, description, user name, prepaid or postpaid, and the prepaid
    /// balance. The caller fills the boxes, and on OK reads them back and saves the booth.
    /// </summary>
    public class ModifyBooth : Form
    {
        private GroupBox groupBox1;
        private Label lblBoothName;
        public TextBox TXT_BOOTH_NAME;
        private Label lblDescription;
        public TextBox TXT_BOOTH_DESCRIP;
        private Label lblUserName;
        public TextBox txtBoothUserName;
        private Label lblBoothType;
        public RadioButton rdprepaid;
        public RadioButton rdpostpaid;
        private Label lblBalance;
        public TextBox txtbalance;
        public Label lblprepaidcurrency;
        private Button btnSave;
        private Button btnCancel;
        /// <summary>
        /// Set by the caller before ShowDialog; read only in ModifyBooth_Load.
        /// </summary>
        public int Booth_UnpaidCalls;
        /// <summary>
        /// Marks a close that began with Save, so that only that close is validated.
        /// </summary>
        public bool m_bIsOk;

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            lblBoothName = new Label();
            TXT_BOOTH_NAME = new TextBox();
            lblDescription = new Label();
            TXT_BOOTH_DESCRIP = new TextBox();
            lblUserName = new Label();
            txtBoothUserName = new TextBox();
            lblBoothType = new Label();
            rdprepaid = new RadioButton();
            rdpostpaid = new RadioButton();
            lblBalance = new Label();
            txtbalance = new TextBox();
            lblprepaidcurrency = new Label();
            btnSave = new Button();
            btnCancel = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            groupBox1.Controls.Add(lblBoothName);
            groupBox1.Controls.Add(TXT_BOOTH_NAME);
            groupBox1.Controls.Add(lblDescription);
            groupBox1.Controls.Add(TXT_BOOTH_DESCRIP);
            groupBox1.Controls.Add(lblUserName);
            groupBox1.Controls.Add(txtBoothUserName);
            groupBox1.Controls.Add(lblBoothType);
            groupBox1.Controls.Add(rdprepaid);
            groupBox1.Controls.Add(rdpostpaid);
            groupBox1.Controls.Add(lblBalance);
            groupBox1.Controls.Add(txtbalance);
            groupBox1.Controls.Add(lblprepaidcurrency);
            groupBox1.Controls.Add(btnSave);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Location = new Point(12, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(323, 245);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;

            lblBoothName.AutoSize = true;
            lblBoothName.Location = new Point(10, 28);
            lblBoothName.Name = "lblBoothName";
            lblBoothName.Text = "Booth Name";

            TXT_BOOTH_NAME.Location = new Point(120, 25);
            TXT_BOOTH_NAME.Name = "TXT_BOOTH_NAME";
            TXT_BOOTH_NAME.Size = new Size(180, 20);
            TXT_BOOTH_NAME.TabIndex = 0;

            lblDescription.AutoSize = true;
            lblDescription.Location = new Point(10, 60);
            lblDescription.Name = "lblDescription";
            lblDescription.Text = "Description";

            TXT_BOOTH_DESCRIP.Location = new Point(120, 57);
            TXT_BOOTH_DESCRIP.Name = "TXT_BOOTH_DESCRIP";
            TXT_BOOTH_DESCRIP.Size = new Size(180, 20);
            TXT_BOOTH_DESCRIP.TabIndex = 1;

            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(10, 92);
            lblUserName.Name = "lblUserName";
            lblUserName.Text = "User Name";

            txtBoothUserName.Location = new Point(120, 89);
            txtBoothUserName.Name = "txtBoothUserName";
            txtBoothUserName.Size = new Size(180, 20);
            txtBoothUserName.TabIndex = 2;

            lblBoothType.AutoSize = true;
            lblBoothType.Location = new Point(10, 124);
            lblBoothType.Name = "lblBoothType";
            lblBoothType.Text = "Booth Type";

            rdprepaid.Location = new Point(120, 122);
            rdprepaid.Size = new Size(85, 17);
            rdprepaid.Name = "rdprepaid";
            rdprepaid.TabIndex = 3;
            rdprepaid.Text = "Prepaid";
            rdprepaid.UseVisualStyleBackColor = true;

            rdpostpaid.Location = new Point(210, 122);
            rdpostpaid.Size = new Size(85, 17);
            rdpostpaid.Name = "rdpostpaid";
            rdpostpaid.TabIndex = 4;
            rdpostpaid.Text = "Postpaid";
            rdpostpaid.UseVisualStyleBackColor = true;

            lblBalance.AutoSize = true;
            lblBalance.Location = new Point(10, 156);
            lblBalance.Name = "lblBalance";
            lblBalance.Text = "Balance";

            txtbalance.Location = new Point(120, 153);
            txtbalance.Name = "txtbalance";
            txtbalance.Size = new Size(100, 20);
            txtbalance.TabIndex = 5;

            lblprepaidcurrency.AutoSize = true;
            lblprepaidcurrency.Location = new Point(228, 156);
            lblprepaidcurrency.Name = "lblprepaidcurrency";
            btnSave.Location = new Point(120, 200);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(79, 23);
            btnSave.TabIndex = 6;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(210, 200);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(79, 23);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(350, 267);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ModifyBooth";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Modify Booth";
            Load += ModifyBooth_Load;
            FormClosing += ModifyBooth_FormClosing;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        public ModifyBooth()
        {
            InitializeComponent();
            lblBoothName.Text = CMain.ParseXMLTag("BoothName");
            lblDescription.Text = CMain.ParseXMLTag("Description");
            lblUserName.Text = CMain.ParseXMLTag("UserName");
            lblBoothType.Text = CMain.ParseXMLTag("BoothType");
            lblBalance.Text = CMain.ParseXMLTag("AddBalance");
            // The callers store the radio button text as the booth type, so it must be the
            // Prepaid and Postpaid values that the booths table holds.
            rdprepaid.Text = CMain.ParseXMLTag("Prepaid");
            rdpostpaid.Text = CMain.ParseXMLTag("Postpaid");
            btnSave.Text = CMain.ParseXMLTag("Save");
            btnCancel.Text = CMain.ParseXMLTag("Cancel");
            this.Text = CMain.ParseXMLTag("Modify") + " " + CMain.ParseXMLTag("Booth");
        }

        /// <summary>
        /// A booth with unpaid calls keeps its type until they are paid, because the type decides
        /// how those calls are billed.
        /// </summary>
        private void ModifyBooth_Load(object sender, EventArgs e)
        {
            if (Booth_UnpaidCalls > 0)
            {
                rdprepaid.Enabled = false;
                rdpostpaid.Enabled = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            m_bIsOk = true;
            // Setting DialogResult closes the modal form and raises FormClosing while m_bIsOk is
            // still true.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // With the flag false, FormClosing returns at once. The button's DialogResult of
            // Cancel reaches the caller.
            m_bIsOk = false;
            this.Close();
        }

        private void ModifyBooth_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_bIsOk)
            {
                return;
            }
            // Cleared before the check, so a later close that does not come from Save is never
            // blocked. A new Save sets the flag again.
            m_bIsOk = false;
            if (TXT_BOOTH_NAME.Text.Trim().Length == 0)
            {
                MessageBox.Show(CMain.ParseXMLTag("BoothName"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                TXT_BOOTH_NAME.Focus();
                // Cancelling keeps the dialog open for correction; the caller gets no result yet.
                e.Cancel = true;
            }
        }
    }
}
