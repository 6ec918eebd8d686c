/*
 * Shows a rate sheet in an editable grid, checks it and writes it to the rates table. The sheet is
 * a DataTable of seven text columns built by NewRateSheet. It is either handed in through Data or
 * read back by LoadRateSheet. Every method addresses cells by position, so the column order is
 * what they all rely on. Save runs CheckRateSheet first, and only a sheet that passes reaches
 * SaveRateSheet. SaveRateSheet deletes all stored destinations and rates, then inserts the grid's
 * rows for one gateway.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// The rate sheet as a grid: one row per prefix with its destination, connection charges,
    /// interval lengths, provider rate and selling rate. Opened with Data set it shows a sheet read
    /// from a file; opened without it shows the stored rates. Save replaces the stored rate sheet
    /// with the grid's rows.
    /// </summary>
    public class DestRatest : Form
    {
        private DataGridView dgvRates;
        private Label lblGateway;
        private Button btnSave;
        private Button btnClose;
        /// <summary>
        /// Gateway address the rates are saved for. It is shown in the header and resolved to a
        /// gateway id by SaveRateSheet.
        /// </summary>
        public string GWIP = "";
        public string Port = "";
        /// <summary>
        /// Shown in the header. If left empty, it is taken from the configuration when the form
        /// loads.
        /// </summary>
        public string Currency = "";
        /// <summary>
        /// Set before showing to edit a given sheet; if left null, the stored rates are loaded. The
        /// grid binds to this table, so edits land in it.
        /// </summary>
        public DataTable Data = null;
        public bool IsImport = false;

        private void InitializeComponent()
        {
            dgvRates = new DataGridView();
            lblGateway = new Label();
            btnSave = new Button();
            btnClose = new Button();
            ((ISupportInitialize)dgvRates).BeginInit();
            SuspendLayout();

            lblGateway.AutoSize = true;
            lblGateway.Location = new Point(12, 12);
            lblGateway.Name = "lblGateway";

            dgvRates.AllowUserToAddRows = true;
            dgvRates.AllowUserToDeleteRows = true;
            dgvRates.BackgroundColor = Color.AliceBlue;
            dgvRates.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvRates.Location = new Point(12, 35);
            dgvRates.Name = "dgvRates";
            dgvRates.Size = new Size(760, 380);
            dgvRates.TabIndex = 0;

            btnSave.Location = new Point(590, 425);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(85, 23);
            btnSave.TabIndex = 1;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;

            btnClose.Location = new Point(687, 425);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(85, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.AliceBlue;
            ClientSize = new Size(784, 460);
            Controls.Add(lblGateway);
            Controls.Add(dgvRates);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DestRatest";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Rates";
            Load += DestRatest_Load;
            ((ISupportInitialize)dgvRates).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        public DestRatest()
        {
            InitializeComponent();
            btnSave.Text = CMain.ParseXMLTag("Save");
            btnClose.Text = CMain.ParseXMLTag("Close");
            this.Text = CMain.ParseXMLTag("Rates");
        }

        private void DestRatest_Load(object sender, EventArgs e)
        {
            try
            {
                if (Currency == null || Currency.Length == 0)
                {
                    Currency = CConfiguration.m_objConfig.Currency;
                }
                lblGateway.Text = CMain.ParseXMLTag("Gateway") + ": " + GWIP + "    " + CMain.ParseXMLTag("Currency") + ": " + Currency;
                if (IsImport)
                {
                    this.Text = CMain.ParseXMLTag("ImportRateSheet");
                }
                if (Data == null)
                {
                    Data = LoadRateSheet();
                }
                // Binding at load rather than in the constructor lets the opener set Data, GWIP
                // and IsImport after constructing the form.
                dgvRates.DataSource = Data;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        /// <summary>
        /// The stored rates in the columns ParserClass gives an imported sheet.
        /// </summary>
        public static DataTable LoadRateSheet()
        {
            // Every value is copied as text, so stored and imported sheets look the same to
            // CheckRateSheet and SaveRateSheet.
            DataTable dtSheet = NewRateSheet();
            CConnection objCon = new CConnection();
            objCon.Connect();
            // The SELECT lists its columns in NewRateSheet's order, because the copy loop below
            // maps them by index 0 to 6.
            string strQuery = "SELECT " + DBSchema.RATES_PREFIX + "," + DBSchema.RATES_DEST_NAME + "," + DBSchema.RATES_CON_CHARGES + "," +
                DBSchema.RATES_FIRST_LENGTH + "," + DBSchema.RATES_INCR_LENGTH + "," + DBSchema.RATES_PROVIDER_RATE_PER_MINUTE + "," +
                DBSchema.RATES_RATE_PER_MINUTE + " FROM " + DBSchema.TBLRATES + " ORDER BY " + DBSchema.RATES_DEST_NAME;
            CLog.LogSQL(strQuery);
            DataTable dtRates = objCon.GetDataTable(strQuery);
            objCon.DisConnect();
            if (dtRates != null)
            {
                foreach (DataRow drRate in dtRates.Rows)
                {
                    DataRow dr = dtSheet.NewRow();
                    for (int i = 0; i < 7; i++)
                    {
                        // A database null becomes an empty string, which CheckRateSheet rejects in
                        // every column.
                        dr[i] = drRate[i].ToString();
                    }
                    dtSheet.Rows.Add(dr);
                }
            }
            return dtSheet;
        }

        public static DataTable NewRateSheet()
        {
            DataTable dtSheet = new DataTable();
            // Column names are localized texts, so code reads cells by position, never by name.
            // Fault messages reuse these names.
            dtSheet.Columns.Add(CMain.ParseXMLTag("Prefix"));
            dtSheet.Columns.Add(CMain.ParseXMLTag("DestinationName"));
            dtSheet.Columns.Add(CMain.ParseXMLTag("ConnectionCharges"));
            dtSheet.Columns.Add(CMain.ParseXMLTag("FirstIntervalLength"));
            dtSheet.Columns.Add(CMain.ParseXMLTag("SecondIntervalLength"));
            dtSheet.Columns.Add(CMain.ParseXMLTag("VoIPProviderRate"));
            dtSheet.Columns.Add(CMain.ParseXMLTag("SellingRate"));
            return dtSheet;
        }

        /// <summary>
        /// Checks every row of a rate sheet. Prefix and destination must be filled, the prefix
        /// must be digits, charges and rates must be decimals and the interval lengths positive
        /// whole seconds. Returns "" when all rows pass, or the first fault with its row number.
        /// </summary>
        public static string CheckRateSheet(DataTable dtSheet)
        {
            // Counts only rows not marked deleted, so the number in a fault is the row's 1-based
            // place among the remaining rows.
            int nRow = 0;
            foreach (DataRow dr in dtSheet.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                {
                    continue;
                }
                nRow++;
                string strPrefix = dr[0].ToString().Trim();
                // Example: a prefix of 44a in the third remaining row returns the localized Prefix
                // label followed by " (3)".
                string strRow = " (" + nRow.ToString() + ")";
                if (strPrefix.Length == 0)
                {
                    return CMain.ParseXMLTag("Prefix") + strRow;
                }
                foreach (char c in strPrefix)
                {
                    if (!char.IsDigit(c))
                    {
                        return CMain.ParseXMLTag("Prefix") + strRow;
                    }
                }
                if (dr[1].ToString().Trim().Length == 0)
                {
                    return CMain.ParseXMLTag("DestinationName") + strRow;
                }
                // These are connection charges, provider rate and selling rate. Convert.ToDecimal
                // parses with the current culture, and an empty cell throws and so fails the
                // check.
                int[] nDecimalColumns = { 2, 5, 6 };
                foreach (int nColumn in nDecimalColumns)
                {
                    try
                    {
                        Convert.ToDecimal(dr[nColumn].ToString().Trim());
                    }
                    catch
                    {
                        return dtSheet.Columns[nColumn].ColumnName + strRow;
                    }
                }
                // The first and second interval lengths must parse as whole numbers above zero.
                // For example, 30 passes, while 0, -5, 1.5 or an empty cell all end with nLength
                // at 0 or below and fail.
                for (int nColumn = 3; nColumn <= 4; nColumn++)
                {
                    int nLength = 0;
                    try
                    {
                        nLength = Convert.ToInt32(dr[nColumn].ToString().Trim());
                    }
                    catch
                    {
                        nLength = 0;
                    }
                    if (nLength <= 0)
                    {
                        return dtSheet.Columns[nColumn].ColumnName + strRow;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Replaces the stored rate sheet with the given one: every destination is stored once
        /// through CDestination, and every row becomes a rate of the gateway at strGWIP (the
        /// default gateway when no gateway has that address).
        /// </summary>
        public static bool SaveRateSheet(DataTable dtSheet, string strGWIP)
        {
            CConnection objCon = new CConnection();
            CDestination objDest = new CDestination();
            try
            {
                CGateway objGateway = new CGateway();
                // Zero means no gateway has this address. In that case the default gateway id,
                // which comes back as text, is used instead.
                int nGWID = objGateway.GetIDbyName(strGWIP);
                if (nGWID == 0)
                {
                    nGWID = int.Parse(new CRates().GetDefaultGatewayID());
                }

                objDest.Connect();
                // All destinations and rates are deleted before any row is inserted. A later
                // failure therefore returns false after these deletes and any earlier inserts have
                // already run.
                objDest.DeleteAll();
                objCon.Connect();
                objCon.ExecuteNonQuery("DELETE FROM " + DBSchema.TBLRATES);

                // Maps each trimmed destination name to the id given to it here. Ids start at 1 in
                // order of first appearance, so rows named A, B, A get ids 1, 2, 1, and each name
                // is added to CDestination once.
                Hashtable htDestIDs = new Hashtable();
                int nNextDestID = 1;
                // Values are bound to ? placeholders by position, so the AddWithValue calls below
                // must stay in this column order.
                string strInsert = "INSERT INTO " + DBSchema.TBLRATES + " (" + DBSchema.RATES_PREFIX + "," + DBSchema.RATES_DEST_ID + "," +
                    DBSchema.RATES_DEST_NAME + "," + DBSchema.RATES_RATE_PER_MINUTE + "," + DBSchema.RATES_FIRST_LENGTH + "," +
                    DBSchema.RATES_INCR_LENGTH + "," + DBSchema.RATES_PROVIDER_RATE_PER_MINUTE + "," + DBSchema.RATES_PFIRST_LENGTH + "," +
                    DBSchema.RATES_PSEC_LENGTH + "," + DBSchema.RATES_CON_CHARGES + "," + DBSchema.RATES_GWID + ") VALUES (?,?,?,?,?,?,?,?,?,?,?)";
                foreach (DataRow dr in dtSheet.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    string strDestName = dr[1].ToString().Trim();
                    if (!htDestIDs.ContainsKey(strDestName))
                    {
                        objDest.DestinationId = nNextDestID;
                        objDest.DestinationName = strDestName;
                        // Any nonzero result from Add stops the save with false.
                        if (objDest.Add() != 0)
                        {
                            return false;
                        }
                        htDestIDs[strDestName] = nNextDestID;
                        nNextDestID++;
                    }
                    // These conversions expect a sheet that passed CheckRateSheet. A bad value
                    // throws, is logged below and makes the method return false.
                    int nFirst = Convert.ToInt32(dr[3].ToString().Trim());
                    int nIncr = Convert.ToInt32(dr[4].ToString().Trim());
                    CLog.LogSQL(strInsert);
                    objCon.CreateSQLCommand(strInsert);
                    objCon.Command.Parameters.AddWithValue("?", dr[0].ToString().Trim());
                    objCon.Command.Parameters.AddWithValue("?", (int)htDestIDs[strDestName]);
                    objCon.Command.Parameters.AddWithValue("?", strDestName);
                    // Column 6 of the sheet is the selling rate, stored as the rate per minute.
                    // Column 5, further down, is the provider rate.
                    objCon.Command.Parameters.AddWithValue("?", Convert.ToDecimal(dr[6].ToString().Trim()));
                    objCon.Command.Parameters.AddWithValue("?", nFirst);
                    objCon.Command.Parameters.AddWithValue("?", nIncr);
                    objCon.Command.Parameters.AddWithValue("?", Convert.ToDecimal(dr[5].ToString().Trim()));
                    // The provider interval lengths are written with the same first and increment
                    // lengths as the selling rate.
                    objCon.Command.Parameters.AddWithValue("?", nFirst);
                    objCon.Command.Parameters.AddWithValue("?", nIncr);
                    objCon.Command.Parameters.AddWithValue("?", Convert.ToDecimal(dr[2].ToString().Trim()));
                    objCon.Command.Parameters.AddWithValue("?", nGWID);
                    // A row that inserts nothing stops the save with false.
                    if (objCon.Command.ExecuteNonQuery() <= 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
                return false;
            }
            finally
            {
                // Both connections are closed on every path, including the early false returns.
                objCon.DisConnect();
                objDest.DisConnect();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Commits the cell being edited into the bound table, so the check and the save
                // see its value.
                dgvRates.EndEdit();
                DataTable dtSheet = (DataTable)dgvRates.DataSource;
                string strFault = CheckRateSheet(dtSheet);
                if (strFault.Length != 0)
                {
                    // A fault keeps the form open with the edits intact, so the user can correct
                    // the named row.
                    MessageBox.Show(strFault, CMain.ParseXMLTag("InvalidData"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                if (!SaveRateSheet(dtSheet, GWIP))
                {
                    MessageBox.Show(CMain.ParseXMLTag("RateError"), CMain.ParseXMLTag("ErrorOccured"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                MessageBox.Show(CMain.ParseXMLTag("Updatedsuccessfully"), CMain.ParseXMLTag("Saved"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                CLog.LogException(ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
