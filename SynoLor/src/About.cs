/*
 * Builds a fixed-size About dialog. Its labels are filled after layout from shared constants and
 * from captions looked up through CMain.ParseXMLTag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// Shows the product, its version and the company from RALDATEC.Constants.
    /// </summary>
    public class About : Form
    {
        private GroupBox groupBox1;
        private Label lblProduct;
        private Label lblVersion;
        private Label lblCompanyWeb;
        private Label lblSalesEmail;
        private Button btnOK;

        /// <summary>
        /// btnOK is both AcceptButton and CancelButton and carries DialogResult.OK, so Enter,
        /// Escape and a click all close the dialog with OK.
        /// </summary>
        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            lblProduct = new Label();
            lblVersion = new Label();
            lblCompanyWeb = new Label();
            lblSalesEmail = new Label();
            btnOK = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            groupBox1.Controls.Add(lblProduct);
            groupBox1.Controls.Add(lblVersion);
            groupBox1.Controls.Add(lblCompanyWeb);
            groupBox1.Controls.Add(lblSalesEmail);
            groupBox1.Controls.Add(btnOK);
            groupBox1.Location = new Point(12, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(323, 170);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;

            lblProduct.AutoSize = true;
            lblProduct.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblProduct.Location = new Point(10, 25);
            lblProduct.Name = "lblProduct";
            lblProduct.Size = new Size(60, 16);
            lblProduct.TabIndex = 1;

            lblVersion.AutoSize = true;
            lblVersion.Location = new Point(10, 55);
            lblVersion.Name = "lblVersion";
            lblVersion.Size = new Size(42, 13);
            lblVersion.TabIndex = 2;

            lblCompanyWeb.AutoSize = true;
            lblCompanyWeb.Location = new Point(10, 80);
            lblCompanyWeb.Name = "lblCompanyWeb";
            lblCompanyWeb.Size = new Size(42, 13);
            lblCompanyWeb.TabIndex = 3;

            lblSalesEmail.AutoSize = true;
            lblSalesEmail.Location = new Point(10, 105);
            lblSalesEmail.Name = "lblSalesEmail";
            lblSalesEmail.Size = new Size(42, 13);
            lblSalesEmail.TabIndex = 4;

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(122, 135);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(79, 23);
            btnOK.TabIndex = 0;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;

            AcceptButton = btnOK;
            CancelButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(350, 192);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        public About(CMain main)
        {
            InitializeComponent();
            lblProduct.Text = RALDATEC.Constants.CompanyName;
            lblVersion.Text = CMain.ParseXMLTag("CurrentVersion") + ": " + RALDATEC.Constants.VERSION;
            lblCompanyWeb.Text = CMain.ParseXMLTag("Website") + ": " + RALDATEC.Constants.CompanyWeb;
            lblSalesEmail.Text = RALDATEC.Constants.SalesEmail;
            btnOK.Text = CMain.ParseXMLTag("OK");
            this.Text = CMain.ParseXMLTag("About");
        }
    }
}
