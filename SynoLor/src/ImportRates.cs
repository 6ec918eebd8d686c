/*
 * Works in two steps. Browse or Show reads the chosen file through ParserClass into a read-only
 * preview grid and records its column count. Import then parses the whole file using the column
 * numbers picked in the five lists. m_nColumnsCount links the steps, and Import refuses to run
 * while it is zero. GWIP and GWPort are set by the opener and handed on to the DestRatest dialog
 * along with the parsed rows.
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
    /// Imports a CSV rate sheet: the file is shown as read by ParserClass.DisplayCSVRateSheet,
    /// the user says which file column holds the destination, prefix, provider rate, selling rate
    /// and connection charges, and ParseCSVRateSheet maps the file into the rate-sheet grid, which
    /// opens for checking and saving.
    /// </summary>
    public class ImportRates : Form
    {
        private Label lblFile;
        private TextBox txtFile;
        private Button btnBrowse;
        private Button btnShow;
        private CheckBox chkHeader;
        private Label lblDestination;
        private ComboBox cbDestination;
        private Label lblPrefix;
        private ComboBox cbPrefix;
        private Label lblRate;
        private ComboBox cbRate;
        private Label lblSellingRate;
        private ComboBox cbSellingRate;
        private Label lblConnCharges;
        private ComboBox cbConnCharges;
        private DataGridView dgvFile;
        private Button btnImport;
        private Button btnClose;
        /// <summary>
        /// Set by the opener before showing, and passed unchanged to DestRatest as its GWIP and
        /// Port.
        /// </summary>
        public string GWIP = "";
        public string GWPort = "";
        /// <summary>
        /// Column count reported by DisplayCSVRateSheet for the last shown file; Import also passes
        /// it to ParseCSVRateSheet.
        /// </summary>
        private int m_nColumnsCount = 0;

        private void InitializeComponent()
        {
            lblFile = new Label();
            txtFile = new TextBox();
            btnBrowse = new Button();
            btnShow = new Button();
            chkHeader = new CheckBox();
            lblDestination = new Label();
            cbDestination = new ComboBox();
            lblPrefix = new Label();
            cbPrefix = new ComboBox();
            lblRate = new Label();
            cbRate = new ComboBox();
            lblSellingRate = new Label();
            cbSellingRate = new ComboBox();
            lblConnCharges = new Label();
            cbConnCharges = new ComboBox();
            dgvFile = new DataGridView();
            btnImport = new Button();
            btnClose = new Button();
            ((ISupportInitialize)dgvFile).BeginInit();
            SuspendLayout();

            lblFile.AutoSize = true;
            lblFile.Location = new Point(12, 15);
            lblFile.Name = "lblFile";
            lblFile.Text = "CSV File";

            txtFile.Location = new Point(110, 12);
            txtFile.Name = "txtFile";
            txtFile.Size = new Size(400, 20);
            txtFile.TabIndex = 0;

            btnBrowse.Location = new Point(520, 10);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new Size(80, 23);
            btnBrowse.TabIndex = 1;
            btnBrowse.Text = "Browse";
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += btnBrowse_Click;

            btnShow.Location = new Point(610, 10);
            btnShow.Name = "btnShow";
            btnShow.Size = new Size(80, 23);
            btnShow.TabIndex = 2;
            btnShow.Text = "Show";
            btnShow.UseVisualStyleBackColor = true;
            btnShow.Click += btnShow_Click;

            chkHeader.AutoSize = true;
            chkHeader.Checked = true;
            chkHeader.Location = new Point(110, 40);
            chkHeader.Name = "chkHeader";
            chkHeader.TabIndex = 3;
            chkHeader.Text = "First line holds the column names";
            chkHeader.UseVisualStyleBackColor = true;

            Label[] labels = { lblDestination, lblPrefix, lblRate, lblSellingRate, lblConnCharges };
            ComboBox[] combos = { cbDestination, cbPrefix, cbRate, cbSellingRate, cbConnCharges };
            string[] names = { "Destination", "Prefix", "Rate", "SellingRate", "ConnCharges" };
            for (int i = 0; i < 5; i++)
            {
                labels[i].AutoSize = true;
                labels[i].Location = new Point(12 + i * 136, 70);
                labels[i].Name = "lbl" + names[i];
                labels[i].Text = names[i];
                combos[i].DropDownStyle = ComboBoxStyle.DropDownList;
                combos[i].Location = new Point(12 + i * 136, 88);
                combos[i].Name = "cb" + names[i];
                combos[i].Size = new Size(120, 21);
                combos[i].TabIndex = 4 + i;
            }

            dgvFile.AllowUserToAddRows = false;
            dgvFile.AllowUserToDeleteRows = false;
            dgvFile.BackgroundColor = Color.AliceBlue;
            dgvFile.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvFile.Location = new Point(12, 120);
            dgvFile.Name = "dgvFile";
            dgvFile.ReadOnly = true;
            dgvFile.Size = new Size(680, 260);
            dgvFile.TabIndex = 9;

            btnImport.Location = new Point(510, 390);
            btnImport.Name = "btnImport";
            btnImport.Size = new Size(85, 23);
            btnImport.TabIndex = 10;
            btnImport.Text = "Import";
            btnImport.UseVisualStyleBackColor = true;
            btnImport.Click += btnImport_Click;

            btnClose.Location = new Point(607, 390);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(85, 23);
            btnClose.TabIndex = 11;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(704, 425);
            Controls.Add(lblFile);
            Controls.Add(txtFile);
            Controls.Add(btnBrowse);
            Controls.Add(btnShow);
            Controls.Add(chkHeader);
            Controls.AddRange(labels);
            Controls.AddRange(combos);
            Controls.Add(dgvFile);
            Controls.Add(btnImport);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ImportRates";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Import Rate Sheet";
            ((ISupportInitialize)dgvFile).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public ImportRates()
        {
            InitializeComponent();
            lblDestination.Text = CMain.ParseXMLTag("DestinationName");
            lblPrefix.Text = CMain.ParseXMLTag("Prefix");
            lblRate.Text = CMain.ParseXMLTag("VoIPProviderRate");
            lblSellingRate.Text = CMain.ParseXMLTag("SellingRate");
            lblConnCharges.Text = CMain.ParseXMLTag("ConnectionCharges");
            btnImport.Text = CMain.ParseXMLTag("ImportRateSheet");
            btnClose.Text = CMain.ParseXMLTag("Close");
            this.Text = CMain.ParseXMLTag("ImportRateSheet");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgFile = new OpenFileDialog();
            // Offers CSV files first, with a second entry for any file.
            dlgFile.Filter = "CSV (*.csv)|*.csv|*.*|*.*";
            if (dlgFile.ShowDialog() == DialogResult.OK)
            {
                txtFile.Text = dlgFile.FileName;
                // Picking a file previews it at once, without needing a Show click.
                ShowFile();
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowFile();
        }

        /// <summary>
        /// Shows the file's first five columns and offers its column numbers for each field, 0
        /// meaning not in the file. The first five columns are proposed in the sample sheet's
        /// order.
        /// </summary>
        private void ShowFile()
        {
            string strError = string.Empty;
            // Cleared before the read so that a count from an earlier file does not carry into
            // this one.
            m_nColumnsCount = 0;
            ParserClass objParser = new ParserClass();
            DataTable dtFile = objParser.DisplayCSVRateSheet(txtFile.Text.Trim(), ref m_nColumnsCount, ref strError);
            if (strError.Length != 0 || dtFile == null)
            {
                MessageBox.Show(strError, CMain.ParseXMLTag("RateError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            dgvFile.DataSource = dtFile;
            ComboBox[] combos = { cbDestination, cbPrefix, cbRate, cbSellingRate, cbConnCharges };
            // The lists never offer more than five columns: for a file with eight columns, each
            // list holds 0 to 5.
            int nColumns = Math.Min(m_nColumnsCount, 5);
            for (int i = 0; i < combos.Length; i++)
            {
                combos[i].Items.Clear();
                for (int n = 0; n <= nColumns; n++)
                {
                    combos[i].Items.Add(n.ToString());
                }
                // Field i proposes column i+1 when the file has it. With three columns,
                // destination gets 1, prefix 2 and provider rate 3, while selling rate and
                // connection charges get 0.
                combos[i].SelectedIndex = (i + 1 <= nColumns) ? i + 1 : 0;
            }
        }

        /// <summary>
        /// The destination, prefix and provider rate columns are needed; selling rate and
        /// connection charges may be left at 0, when ParserClass takes the provider rate and 0.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Stops the import until a shown file has reported its columns.
                if (m_nColumnsCount == 0)
                {
                    MessageBox.Show(CMain.ParseXMLTag("ParserMessage1"), CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The lists are drop-down-only and hold only digits, so these parses read the
                // chosen column number; 0 means the field is not in the file.
                short nDestination = short.Parse(cbDestination.Text);
                short nPrefix = short.Parse(cbPrefix.Text);
                short nRate = short.Parse(cbRate.Text);
                short nSellingRate = short.Parse(cbSellingRate.Text);
                short nConnCharges = short.Parse(cbConnCharges.Text);
                if (nDestination == 0 || nPrefix == 0 || nRate == 0)
                {
                    MessageBox.Show(lblDestination.Text + ", " + lblPrefix.Text + ", " + lblRate.Text, CMain.ParseXMLTag("DataRequired"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                string strError = string.Empty;
                ParserClass objParser = new ParserClass();
                // chkHeader tells the parser whether the first line holds column names rather than
                // rates.
                DataTable dtRates = objParser.ParseCSVRateSheet(txtFile.Text.Trim(), chkHeader.Checked, m_nColumnsCount, nDestination, nPrefix, nRate, nSellingRate, nConnCharges, ref strError);
                if (strError.Length != 0 || dtRates == null)
                {
                    MessageBox.Show(strError, CMain.ParseXMLTag("RateError"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                DestRatest objRates = new DestRatest();
                objRates.Data = dtRates;
                objRates.GWIP = GWIP;
                objRates.Port = GWPort;
                // The parsed rows open in DestRatest with IsImport set, and this form closes once
                // that dialog returns.
                objRates.IsImport = true;
                objRates.ShowDialog();
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception from parsing or from the rate dialog is only logged, with no
                // message shown to the user.
                CLog.LogException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
