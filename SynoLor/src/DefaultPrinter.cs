/*
 * A small dialog that lists the installed printers and preselects the saved receipt printer. On
 * Save it writes the choice into the shared registry configuration and persists it.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SynoLor
{
    /// <summary>
    /// Chooses the receipt printer among the installed ones; it is saved as R_DefaultPrinter,
    /// which CallsStatus prints to.
    /// </summary>
    public class DefaultPrinter : Form
    {
        private RALDATEC.CRegConfigurations obj;
        private GroupBox groupBox1;
        private Label lblPrinter;
        private ComboBox cboPrinters;
        private Button btnSave;
        private Button btnCancel;

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            lblPrinter = new Label();
            cboPrinters = new ComboBox();
            btnSave = new Button();
            btnCancel = new Button();
            groupBox1.SuspendLayout();
            SuspendLayout();

            groupBox1.Controls.Add(lblPrinter);
            groupBox1.Controls.Add(cboPrinters);
            groupBox1.Controls.Add(btnSave);
            groupBox1.Controls.Add(btnCancel);
            groupBox1.Location = new Point(12, 10);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(363, 110);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "Set Printer";

            lblPrinter.AutoSize = true;
            lblPrinter.Location = new Point(10, 33);
            lblPrinter.Name = "lblPrinter";
            lblPrinter.Size = new Size(37, 13);
            lblPrinter.TabIndex = 3;
            lblPrinter.Text = "Printer";

            cboPrinters.DropDownStyle = ComboBoxStyle.DropDownList;
            cboPrinters.Location = new Point(80, 30);
            cboPrinters.Name = "cboPrinters";
            cboPrinters.Size = new Size(260, 21);
            cboPrinters.TabIndex = 0;

            btnSave.Location = new Point(99, 72);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(79, 23);
            btnSave.TabIndex = 1;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(188, 72);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(79, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;

            AcceptButton = btnSave;
            CancelButton = btnCancel;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(390, 132);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DefaultPrinter";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Set Printer";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        public DefaultPrinter(RALDATEC.CRegConfigurations objReg)
        {
            obj = objReg;
            // Must run before the lines below, which retitle and fill controls created here.
            InitializeComponent();
            groupBox1.Text = CMain.ParseXMLTag("SetPrinter");
            btnSave.Text = CMain.ParseXMLTag("Save");
            btnCancel.Text = CMain.ParseXMLTag("Cancel");
            this.Text = CMain.ParseXMLTag("SetPrinter");
            try
            {
                foreach (string strPrinter in PrinterSettings.InstalledPrinters)
                {
                    cboPrinters.Items.Add(strPrinter);
                }
            }
            catch (Exception ex)
            {
                // If the printers cannot be listed, the error is only logged and the list stays
                // empty or partial.
                RALDATEC.CLog.LogException(ex);
            }
            // The saved printer is preselected only while it is still installed. Otherwise the
            // first listed printer is selected, and with none installed nothing is.
            if (obj.R_DefaultPrinter != null && cboPrinters.Items.Contains(obj.R_DefaultPrinter))
            {
                cboPrinters.SelectedItem = obj.R_DefaultPrinter;
            }
            else if (cboPrinters.Items.Count > 0)
            {
                cboPrinters.SelectedIndex = 0;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With nothing selected, the saved printer is left as it was, yet the dialog still
            // closes with OK.
            if (cboPrinters.SelectedItem != null)
            {
                obj.R_DefaultPrinter = cboPrinters.SelectedItem.ToString();
                obj.UpdateRegistry();
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
