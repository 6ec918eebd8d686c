/*
 * Shows a profit and loss report in a ReportViewer that reads a typed orders dataset through a
 * binding source. Callers set the public fields before showing the form. On load, captions come
 * from language tags and the date labels are filled. Only when the report type is 3 does an OLE DB
 * query total the orders per booth, optionally between the two times, then either refresh the
 * report or show a message. Errors during load are logged and not rethrown.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data;
using RALDATEC;
using System.Data.OleDb;


namespace SynoLor
{
    /// <summary>
    /// class to create the others profit and loss report
    /// </summary>
    public class OthersProfitandLossReport : Form
    {
        /// <summary>
        /// Container that owns the binding source; Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbldto;
        private System.Windows.Forms.Label lblto;
        private System.Windows.Forms.Label lbldFrom;
        private System.Windows.Forms.Label lblfrom;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.Label lblMsg;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource tblOrdersBindingSource;
        private tblOrdersDataSet tblOrdersDataSet;
        private SynoLor.tblOrdersDataSetTableAdapters.tblOrdersTableAdapter tblOrdersTableAdapter;

        //Global Variables
        public string m_strTimeFrom;
        /// <summary>
        /// Parsed with Convert.ToDateTime for the label and sent as the second query parameter;
        /// null is sent as an empty string.
        /// </summary>
        public string m_strTimeTo;
        public string m_UserName;
        public string m_BoothName;
        /// <summary>
        /// Only the value 3 loads data; any other value shows just the captions and date labels.
        /// </summary>
        public int m_nReportType;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OthersProfitandLossReport));
            this.tblOrdersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblOrdersDataSet = new tblOrdersDataSet();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbldto = new System.Windows.Forms.Label();
            this.lblto = new System.Windows.Forms.Label();
            this.lbldFrom = new System.Windows.Forms.Label();
            this.lblfrom = new System.Windows.Forms.Label();
            this.lblDuration = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tblOrdersTableAdapter = new SynoLor.tblOrdersDataSetTableAdapters.tblOrdersTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.tblOrdersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblOrdersDataSet)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblOrdersBindingSource
            // 
            this.tblOrdersBindingSource.DataMember = "tblOrders";
            this.tblOrdersBindingSource.DataSource = this.tblOrdersDataSet;
            // 
            // tblOrdersDataSet
            // 
            this.tblOrdersDataSet.DataSetName = "tblOrdersDataSet";
            this.tblOrdersDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.LightGray;
            this.panel2.Controls.Add(this.lbldto);
            this.panel2.Controls.Add(this.lblto);
            this.panel2.Controls.Add(this.lbldFrom);
            this.panel2.Controls.Add(this.lblfrom);
            this.panel2.Controls.Add(this.lblDuration);
            this.panel2.Controls.Add(this.lblMsg);
            this.panel2.Location = new System.Drawing.Point(-2, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(981, 42);
            this.panel2.TabIndex = 8;
            // 
            // lbldto
            // 
            this.lbldto.AutoSize = true;
            this.lbldto.Location = new System.Drawing.Point(466, 8);
            this.lbldto.Name = "lbldto";
            this.lbldto.Size = new System.Drawing.Size(0, 13);
            this.lbldto.TabIndex = 6;
            // 
            // lblto
            // 
            this.lblto.AutoSize = true;
            this.lblto.Location = new System.Drawing.Point(433, 7);
            this.lblto.Name = "lblto";
            this.lblto.Size = new System.Drawing.Size(26, 13);
            this.lblto.TabIndex = 5;
            this.lblto.Text = "To :";
            // 
            // lbldFrom
            // 
            this.lbldFrom.AutoSize = true;
            this.lbldFrom.Location = new System.Drawing.Point(172, 7);
            this.lbldFrom.Name = "lbldFrom";
            this.lbldFrom.Size = new System.Drawing.Size(0, 13);
            this.lbldFrom.TabIndex = 4;
            // 
            // lblfrom
            // 
            this.lblfrom.AutoSize = true;
            this.lblfrom.Location = new System.Drawing.Point(133, 7);
            this.lblfrom.Name = "lblfrom";
            this.lblfrom.Size = new System.Drawing.Size(36, 13);
            this.lblfrom.TabIndex = 3;
            this.lblfrom.Text = "From :";
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDuration.Location = new System.Drawing.Point(13, 7);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(113, 13);
            this.lblDuration.TabIndex = 2;
            this.lblDuration.Text = "[ Report Duration ]";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(297, 27);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 13);
            this.lblMsg.TabIndex = 1;
            // 
            // reportViewer1
            // 
            reportDataSource1.Name = "tblOrdersDataSet_tblOrders";
            reportDataSource1.Value = this.tblOrdersBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "SynoLor.OthersProfitandLossReport.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(-2, 42);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(981, 391);
            this.reportViewer1.TabIndex = 9;
            // 
            // tblOrdersTableAdapter
            // 
            this.tblOrdersTableAdapter.ClearBeforeFill = true;
            // 
            // OthersProfitandLossReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 431);
            this.Controls.Add(this.reportViewer1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OthersProfitandLossReport";
            this.ShowInTaskbar = false;
            this.Text = "Profit and Loss Report";
            this.Load += new System.EventHandler(this.OthersProfitandLossReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tblOrdersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblOrdersDataSet)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// constructor
        /// </summary>
        public OthersProfitandLossReport()
        {
            // Must run first: it creates the controls and wires the Load handler.
            InitializeComponent();
        }

        /// <summary>
        /// Event handler. Called by OthersProfitandLossReport for load events.
        /// </summary>
        private void OthersProfitandLossReport_Load(object sender, System.EventArgs e)
        {
            try
            {
                //Title of the form and controls are loaded from language file
                this.Text = CMain.ParseXMLTag("ProfitandLossReport");
                lblDuration.Text = CMain.ParseXMLTag("ReportDuration");
                lblfrom.Text = CMain.ParseXMLTag("From");
                lblto.Text = CMain.ParseXMLTag("To");

                //set values of date to and from
                SetDateToAndFrom();

                // Builds the query, fills the dataset and binds it to the report, all in this
                // block.
                if (m_nReportType == 3)
                {
                    CRegConfigurations m_objRegConfig = new CRegConfigurations();
                    m_objRegConfig.SetDefaultValues();
                    CConnection objConn = new CConnection();
                    objConn.Connect();
                    
                    //get order totals grouped by booth
                    string strSQL = "SELECT " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME + " AS ExtensionId " +
                                        ",COUNT(" + DBSchema.TBLORDERS + "." + DBSchema.Order_OrderID + ") AS Userid" +
                                        "," + "SUM(" + DBSchema.Order_Quantity + ") AS " + DBSchema.Order_Quantity +
                                        "," + "SUM (" + DBSchema.Order_Charges + ") AS " + DBSchema.Order_Charges + "" +
                                        ",(SUM (" + DBSchema.Order_TAXPER1 + ") + SUM (" + DBSchema.Order_TAXPER2 + ")) AS " + DBSchema.Order_Profit + " " +
                                        " from " + DBSchema.TBLORDERS +
                                        " INNER JOIN " + DBSchema.TBLBOOTHS + " ON " +
                                        DBSchema.TBLORDERS + "." + DBSchema.Order_BoothID + "=" + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_ID;


                    // The aliases ExtensionId and Userid carry booth name and order count, so the
                    // adapter maps them into those columns of the typed table.
                    string strSQLWhere = " WHERE ";
                    // The date filter is skipped when the From text equals the localized
                    // "AllPrevious" tag.
                    bool bFilterByDate = m_strTimeFrom.CompareTo(CMain.ParseXMLTag("AllPrevious")) != 0;
                    if (bFilterByDate)
                    {
                        // Both sides use the same year-first Format pattern, so the string
                        // comparison follows time order.
                        strSQL += strSQLWhere + " Format([" + DBSchema.Order_PaymentTime +
                            "],\"yyyy/mm/dd HH:mm:ss\")>=Format(?," +
                            "\"yyyy/mm/dd HH:mm:ss\") and " +
                            " Format([" + DBSchema.Order_PaymentTime + "],\"yyyy/mm/dd HH:mm:ss\")<=Format(?," +
                            "\"yyyy/mm/dd HH:mm:ss\")";
                    }

                    // GROUP BY and ORDER BY are appended after the optional WHERE, as SQL
                    // requires.
                    strSQL += " group by " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME + " ";
                    strSQL += " order by " + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_NAME + " ";

                    CLog.LogSQL(strSQL);
                    OleDbDataAdapter tblOrdersAdapter = new OleDbDataAdapter(strSQL, objConn.Connection);
                    // OLE DB parameters are positional: the two values must be added in this
                    // order, and only when the WHERE with its two markers was appended.
                    if (bFilterByDate)
                    {
                        tblOrdersAdapter.SelectCommand.Parameters.AddWithValue("?", m_strTimeFrom);
                        tblOrdersAdapter.SelectCommand.Parameters.AddWithValue("?", m_strTimeTo ?? string.Empty);
                    }
                    // Clearing first stops a reload from adding to earlier rows.
                    this.tblOrdersDataSet.Clear();
                    // Rows land in tblOrders only if this table name matches the typed table's
                    // name; otherwise Fill creates a separate table and the view below stays
                    // empty.
                    tblOrdersAdapter.Fill(tblOrdersDataSet, DBSchema.TBLORDERS);
                    objConn.DisConnect();
                    DataView drDataView = new DataView(tblOrdersDataSet.tblOrders);
                    if (drDataView.Count > 0)
                    {
                        // The report reads the binding source through reportDataSource1, so
                        // swapping in the view changes what it shows.
                        tblOrdersBindingSource.DataSource = drDataView;
                        this.reportViewer1.RefreshReport();
                    }
                    else
                    {
                        // With no rows, shows the localized message and clears the viewer.
                        lblMsg.Text = CMain.ParseXMLTag("Message");
                        this.reportViewer1.Clear();
                    }
                }
            }
            catch (Exception exception)
            {
                // Any failure, including a failed connection, is only logged; the form still
                // opens.
                CLog.LogException(exception);
            }
        }

        /// <summary>
        /// Shows From unchanged when it is the "AllPrevious" text and reformatted otherwise. Any
        /// parse error is swallowed, so a bad To value leaves its label blank while From is already
        /// set.
        /// </summary>
        private void SetDateToAndFrom()
        {
            //this function will set data of value from and to in the label which are visible
            //on the window with the form.
            try
            {
                lbldFrom.Text = m_strTimeFrom;
                if (m_strTimeFrom.CompareTo(CMain.ParseXMLTag("AllPrevious")) != 0)
                {
                    lbldFrom.Text = Convert.ToDateTime(m_strTimeFrom).ToString("MMMM dd, yyyy hh:mm:ss tt");
                }
                // To is always parsed as a date, even when From is "AllPrevious".
                lbldto.Text = Convert.ToDateTime(m_strTimeTo).ToString("MMMM dd, yyyy hh:mm:ss tt");
            }
            catch
            {
            }
        }
    }
}
