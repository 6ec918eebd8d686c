/*
 * A fixed-size notice with one OK button. Clicking the button, pressing Enter or pressing Escape
 * closes it with DialogResult.OK. Its texts are set from CMain.ParseXMLTag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// The notice the booth views show after hiding themselves to the tray, when ShowDialog is
    /// "1": the program keeps running there.
    /// </summary>
    public class InfoBox : Form
    {
        private GroupBox groupBox1;
        private Label lblMessage;
        private Button btnOK;

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            lblMessage = new Label();
            btnOK = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            groupBox1.Controls.Add(lblMessage);
            groupBox1.Controls.Add(btnOK);
            groupBox1.Location = new Point(12, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(443, 130);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;

            lblMessage.Location = new Point(10, 28);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new Size(423, 50);
            lblMessage.TabIndex = 1;
            lblMessage.Text = "The application keeps running in the system tray.\nDouble-click its icon there to show it again.";

            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(182, 95);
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
            ClientSize = new Size(470, 152);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InfoBox";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Information";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        public InfoBox()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the localized texts replace the English defaults
            // set there.
            btnOK.Text = CMain.ParseXMLTag("OK");
            this.Text = CMain.ParseXMLTag("Information");
        }
    }
}
