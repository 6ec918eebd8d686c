/*
 * A fixed dialog that takes a rate sheet CSV path, typed or picked through Browse, and on Update
 * reads it twice through ParserClass: DisplayCSVRateSheet for the column count, then
 * ParseCSVRateSheet with that count. The resulting table goes through DestRatest.CheckRateSheet
 * and then SaveRateSheet for the gateway in GWIP. Each failure shows a message and keeps the
 * dialog open, and only success closes it. The caller must set GWIP, Port and Provider before the
 * form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// Updates the rate sheet from the VoIP provider's rate sheet file, laid out as the sample
    /// sheet (destination, prefix, provider rate, selling rate, connection charges, with a header
    /// line). The stored rates are replaced by the file's rows.
    /// </summary>
    public class UpdateRates : Form
    {
        private Label lblProvider;
        private Label lblFile;
        private TextBox txtFile;
        private Button btnBrowse;
        private Button btnUpdate;
        private Button btnClose;
        public string GWIP = "";
        public string Port = "";
        public string Provider = "";

        private void InitializeComponent()
        {
            lblProvider = new Label();
            lblFile = new Label();
            txtFile = new TextBox();
            btnBrowse = new Button();
            btnUpdate = new Button();
            btnClose = new Button();
            SuspendLayout();

            lblProvider.AutoSize = true;
            lblProvider.Location = new Point(12, 15);
            lblProvider.Name = "lblProvider";

            lblFile.AutoSize = true;
            lblFile.Location = new Point(12, 48);
            lblFile.Name = "lblFile";
            lblFile.Text = "Rate Sheet";

            txtFile.Location = new Point(100, 45);
            txtFile.Name = "txtFile";
            txtFile.Size = new Size(300, 20);
            txtFile.TabIndex = 0;

            btnBrowse.Location = new Point(410, 43);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(80, 23);
            btnBrowse.TabIndex = 1;
            btnBrowse.Text = "Browse";
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += btnBrowse_Click;

            btnUpdate.Location = new Point(310, 85);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new Size(85, 23);
            btnUpdate.TabIndex = 2;
            btnUpdate.Text = "Update";
            btnUpdate.UseVisualStyleBackColor = true;
            btnUpdate.Click += btnUpdate_Click;

            btnClose.Location = new Point(405, 85);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(85, 23);
            btnClose.TabIndex = 3;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(504, 122);
            Controls.Add(lblProvider);
            Controls.Add(lblFile);
            Controls.Add(txtFile);
            Controls.Add(btnBrowse);
            Controls.Add(btnUpdate);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UpdateRates";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Update Rates";
            Load += UpdateRates_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        public UpdateRates()
        {
            InitializeComponent();
            // These run after InitializeComponent, so the ParseXMLTag texts replace the Close
            // caption and the Update Rates title set there.
            btnClose.Text = CMain.ParseXMLTag("Close");
            this.Text = CMain.ParseXMLTag("GetRates");
        }

        private void UpdateRates_Load(object sender, EventArgs e)
        {
            // This is built in Load, not in the constructor, because the caller sets GWIP, Port
            // and Provider after construction. Fields left empty give a label with bare
            // separators.
            lblProvider.Text = CMain.ParseXMLTag("VoIPProvider") + ": " + Provider + "    " + CMain.ParseXMLTag("Gateway") + ": " + GWIP + ":" + Port;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgFile = new OpenFileDialog();
            dlgFile.Filter = "CSV (*.csv)|*.csv|*.*|*.*";
            if (dlgFile.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = dlgFile.FileName;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                string strError = string.Empty;
                int nColumns = 0;
                ParserClass objParser = new ParserClass();
                // The table from this call is kept only when it reports an error. Otherwise
                // nColumns is its real result and is passed to ParseCSVRateSheet.
                DataTable dtRates = objParser.DisplayCSVRateSheet(txtFile.Text.Trim(), ref nColumns, ref strError);
                if (strError.Length == 0)
                {
                    dtRates = objParser.ParseCSVRateSheet(txtFile.Text.Trim(), true, nColumns, 1, 2, 3, 4, 5, ref strError);
                }
                // A null table with an empty strError still shows this box, with an empty message.
                if (strError.Length != 0 || dtRates == null)
                {
                    MessageBox.Show(strError, CMain.ParseXMLTag("RateError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                string strFault = DestRatest.CheckRateSheet(dtRates);
                if (strFault.Length != 0)
                {
                    MessageBox.Show(strFault, CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (!DestRatest.SaveRateSheet(dtRates, GWIP))
                {
                    MessageBox.Show(CMain.ParseXMLTag("RateError"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                MessageBox.Show(CMain.ParseXMLTag("Updatedsuccessfully"), CMain.ParseXMLTag("Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
            catch (Exception ex)
            {
                // Exceptions from the parser or the save are only logged, so no message appears
                // and the dialog stays open.
                CLog.LogException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
