/*
 * Prompts for an item name and unit price, which callers read from the public text boxes after an
 * OK result. Save sets m_bIsOk and DialogResult, which starts the close. AddItem_FormClosing
 * checks the input only while that flag is set, and cancels the close on a bad entry. Cancel and
 * the title bar close leave the flag false, so they close without any check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// Asks for a sale item's name and unit price. The caller stores the item on OK.
    /// </summary>
    public class AddItem : Form
    {
        private GroupBox groupBox1;
        private Label lblItemName;
        public TextBox txtItemName;
        private Label lblItemPrice;
        public TextBox txtItemPrice;
        private Button btnSave;
        private Button btnCancel;
        /// <summary>
        /// Set only by Save. It tells AddItem_FormClosing that this close must be checked.
        /// </summary>
        public bool m_bIsOk;

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            lblItemName = new Label();
            txtItemName = new TextBox();
            lblItemPrice = new Label();
            txtItemPrice = new TextBox();
            btnSave = new Button();
            btnCancel = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            groupBox1.Controls.Add(lblItemName);
            groupBox1.Controls.Add(txtItemName);
            groupBox1.Controls.Add(lblItemPrice);
            groupBox1.Controls.Add(txtItemPrice);
            groupBox1.Controls.Add(btnSave);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Location = new Point(12, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(300, 140);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;

            lblItemName.AutoSize = true;
            lblItemName.Location = new Point(10, 28);
            lblItemName.Name = "lblItemName";
            lblItemName.Text = "Item Name";

            txtItemName.Location = new Point(110, 25);
            txtItemName.Name = "txtItemName";
            txtItemName.Size = new Size(170, 20);
            txtItemName.TabIndex = 0;

            lblItemPrice.AutoSize = true;
            lblItemPrice.Location = new Point(10, 60);
            lblItemPrice.Name = "lblItemPrice";
            lblItemPrice.Text = "Price per Unit";

            txtItemPrice.Location = new Point(110, 57);
            txtItemPrice.Name = "txtItemPrice";
            txtItemPrice.Size = new Size(100, 20);
            txtItemPrice.TabIndex = 1;
            btnSave.Location = new Point(110, 100);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(79, 23);
            btnSave.TabIndex = 2;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(200, 100);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(79, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(325, 162);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AddItem";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add Item";
            FormClosing += AddItem_FormClosing;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        public AddItem()
        {
            InitializeComponent();
            lblItemName.Text = CMain.ParseXMLTag("ItemName");
            lblItemPrice.Text = CMain.ParseXMLTag("PriceperUnit");
            btnSave.Text = CMain.ParseXMLTag("Save");
            btnCancel.Text = CMain.ParseXMLTag("Cancel");
            this.Text = CMain.ParseXMLTag("AddItem");
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            m_bIsOk = true;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            m_bIsOk = false;
            this.Close();
        }

        /// <summary>
        /// The callers parse the price as a decimal, so an empty name or a price that is not a
        /// number keeps the dialog open.
        /// </summary>
        private void AddItem_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!m_bIsOk)
            {
                return;
            }
            // Cleared before the checks, so a failed check is not repeated on a later close unless
            // Save is pressed again.
            m_bIsOk = false;
            if (txtItemName.Text.Trim().Length == 0)
            {
                MessageBox.Show(CMain.ParseXMLTag("ItemName"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtItemName.Focus();
                e.Cancel = true;
                return;
            }
            try
            {
                // The parsed value is discarded; this only tests the text. An empty price also
                // throws, so it is rejected too.
                Convert.ToDecimal(txtItemPrice.Text.Trim());
            }
            catch
            {
                MessageBox.Show(CMain.ParseXMLTag("PriceperUnit"), CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtItemPrice.Focus();
                e.Cancel = true;
            }
        }
    }
}
