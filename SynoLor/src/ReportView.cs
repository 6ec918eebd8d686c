/*
 * A base form for report viewers. Subclasses pass a table name and title tags to the constructor
 * and implement GetReportTable. On Load, the form sets the localized title and labels and shows
 * the period. It then asks the subclass for rows and either binds them to the viewer or shows a
 * red "no data" message. The subclass builds its SQL from the filter helpers. Each helper appends
 * a condition that starts with strAnd, switches strAnd to " AND ", and adds any values to
 * sqlParams in the same order as its "?". Fill then binds those values by position.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RALDATEC;

namespace SynoLor
{
    /// <summary>
    /// The part the report viewer forms share: the period shown over the viewer, the Load flow
    /// (title, rows or the "no data" message) and the conditions their queries have in common.
    /// Each viewer gives its table name, its title tags and its query (GetReportTable).
    /// The opener sets the fields before ShowDialog. m_strTimeFrom holds the localized
    /// "AllPrevious" text when no start date applies.
    /// </summary>
    public abstract class ReportView : Form
    {
        /// <summary>
        /// Parsed with Convert.ToDateTime unless it equals the localized "AllPrevious" text.
        /// </summary>
        public string m_strTimeFrom;
        /// <summary>
        /// Always parsed as a date, both for the label and for the period condition.
        /// </summary>
        public string m_strTimeTo;

        /// <summary>
        /// Names both the filled DataTable and the viewer's data source. For the local report to
        /// find its data, it must match the data set name the report uses.
        /// </summary>
        private string m_strTable;
        private string[] m_TitleTags;

        private System.ComponentModel.IContainer components;
        private BindingSource reportBindingSource;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label lblTimeFrom;
        private Label label4;
        private Label lblTimeTo;
        private ReportViewer reportViewer1;

        /// <summary>
        /// strTable names the rows' table and the viewer's data source; the title is the texts of
        /// the tags joined by spaces.
        /// </summary>
        protected ReportView(string strTable, params string[] titleTags)
        {
            m_strTable = strTable;
            m_TitleTags = titleTags;
            // Must come after the fields are set, because InitializeComponent reads m_strTable to
            // name the report data source.
            InitializeComponent();
        }

        private void ReportView_Load(object sender, EventArgs e)
        {
            try
            {
                // Each tag becomes its localized text, and the texts are joined by spaces; with a
                // single tag, the title is just that tag's text.
                this.Text = string.Join(" ", Array.ConvertAll(m_TitleTags, CMain.ParseXMLTag));
                this.label2.Text = CMain.ParseXMLTag("ReportDuration");
                this.label3.Text = CMain.ParseXMLTag("From");
                this.label4.Text = CMain.ParseXMLTag("To");
                SetDateToAndFrom();
                DataTable dtReport = GetReportTable();
                DataView dvReport = new DataView(dtReport);
                // When there are no rows, the red label shows the message and the viewer is
                // cleared instead of rendering an empty report.
                if (dvReport.Count > 0)
                {
                    reportBindingSource.DataSource = dvReport;
                    this.reportViewer1.RefreshReport();
                }
                else
                {
                    label1.Text = CMain.ParseXMLTag("Message");
                    reportViewer1.Clear();
                }
            }
            catch (Exception exp)
            {
                // Any failure, including a bad query or an unparsable date, is logged and leaves
                // the form open as far as it got.
                CLog.LogException(exp);
            }
        }

        /// <summary>
        /// The report's rows; each viewer runs its own query here.
        /// </summary>
        protected abstract DataTable GetReportTable();

        /// <summary>
        /// Runs strSql with sqlParams bound to its "?" in the order they appear.
        /// </summary>
        protected DataTable Fill(string strSql, List<object> sqlParams)
        {
            // The SQL text is logged without its parameter values.
            CLog.LogSQL(strSql);
            CConnection objConnection = new CConnection();
            objConnection.Connect();
            OleDbDataAdapter odaReport = new OleDbDataAdapter(strSql, objConnection.Connection);
            foreach (object sqlParam in sqlParams)
            {
                // OleDb ignores the name, so the order of sqlParams must match the order of "?" in
                // strSql.
                odaReport.SelectCommand.Parameters.AddWithValue("?", sqlParam);
            }
            DataTable dtReport = new DataTable(m_strTable);
            odaReport.Fill(dtReport);
            objConnection.DisConnect();
            return dtReport;
        }

        /// <summary>
        /// The period condition on strColumn; none when From is the "AllPrevious" text.
        /// </summary>
        protected string DateFilter(ref string strAnd, string strColumn, List<object> sqlParams)
        {
            // Compared with the localized text, so this works in any interface language.
            if (m_strTimeFrom.CompareTo(CMain.ParseXMLTag("AllPrevious")) == 0)
            {
                return "";
            }
            // Both ends are inclusive: a row whose time equals the From or the To value is kept.
            string strWhere = strAnd + strColumn + " >= ? AND " + strColumn + " <= ?";
            // Added in the same order as the two "?" just written.
            sqlParams.Add(Convert.ToDateTime(m_strTimeFrom));
            sqlParams.Add(Convert.ToDateTime(m_strTimeTo));
            strAnd = " AND ";
            return strWhere;
        }

        /// <summary>
        /// The condition on strColumn for the booth strBoothName; "--Choose--" (the unselected entry)
        /// means every booth.
        /// </summary>
        protected string BoothFilter(ref string strAnd, string strColumn, string strBoothName)
        {
            // These values add no condition and leave strAnd unchanged.
            if (strBoothName == "--Choose--" || strBoothName.Length == 0)
            {
                return "";
            }
            CBooth objBooth = new CBooth();
            int nBoothID = objBooth.GetBoothIDByBoothName(strBoothName);
            objBooth.DisConnect();
            // The id is an int written into the text, so it adds no parameter and does not shift
            // the "?" order.
            string strWhere = strAnd + strColumn + " = " + nBoothID.ToString();
            strAnd = " AND ";
            return strWhere;
        }

        /// <summary>
        /// Operator, payment state ("2" paid, "3" unpaid, else all) and booth conditions on the
        /// rows of strTable.
        /// </summary>
        protected string UsageFilters(ref string strAnd, string strTable, string strUserIdColumn, string strPaymentOkColumn, string strBoothColumn, string strOperator, string strShowData, string strBoothName, List<object> sqlParams)
        {
            string strWhere = "";
            if (strOperator.Length > 0)
            {
                CUsers objUsers = new CUsers();
                int nUserID = objUsers.GetIDbyUserName(strOperator);
                // The only parameterised condition here; its value follows any date values already
                // in sqlParams.
                strWhere += strAnd + strTable + "." + strUserIdColumn + " = ?";
                sqlParams.Add(nUserID);
                strAnd = " AND ";
            }
            // "1" or any other value adds no payment condition.
            if (strShowData == "2")
            {
                strWhere += strAnd + strTable + "." + strPaymentOkColumn + " = true";
                strAnd = " AND ";
            }
            else if (strShowData == "3")
            {
                strWhere += strAnd + strTable + "." + strPaymentOkColumn + " = false";
                strAnd = " AND ";
            }
            // The booth condition comes last and uses whatever strAnd the earlier conditions left.
            strWhere += BoothFilter(ref strAnd, strTable + "." + strBoothColumn, strBoothName);
            return strWhere;
        }

        /// <summary>
        /// From keeps the "AllPrevious" text as it is; dates are shown in long form.
        /// </summary>
        private void SetDateToAndFrom()
        {
            try
            {
                lblTimeFrom.Text = m_strTimeFrom;
                // Only a real date is reformatted to month name, day, year and a 12-hour time with
                // AM/PM.
                if (m_strTimeFrom.CompareTo(CMain.ParseXMLTag("AllPrevious")) != 0)
                {
                    lblTimeFrom.Text = Convert.ToDateTime(m_strTimeFrom).ToString("MMMM dd, yyyy hh:mm:ss tt");
                }
                // If a date fails to parse, the catch below ignores it and the labels keep
                // whatever was set before the failure.
                lblTimeTo.Text = Convert.ToDateTime(m_strTimeTo).ToString("MMMM dd, yyyy hh:mm:ss tt");
            }
            catch
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the binding source held in components, and then the form's own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            this.reportBindingSource = new BindingSource(this.components);
            this.panel1 = new Panel();
            this.lblTimeTo = new Label();
            this.label4 = new Label();
            this.lblTimeFrom = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.reportViewer1 = new ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.Controls.Add(this.lblTimeTo);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblTimeFrom);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1067, 42);
            this.panel1.TabIndex = 2;
            // 
            // lblTimeTo
            // 
            this.lblTimeTo.AutoSize = true;
            this.lblTimeTo.Location = new System.Drawing.Point(466, 8);
            this.lblTimeTo.Name = "lblTimeTo";
            this.lblTimeTo.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(433, 7);
            this.label4.Name = "label4";
            this.label4.TabIndex = 5;
            this.label4.Text = "To :";
            // 
            // lblTimeFrom
            // 
            this.lblTimeFrom.AutoSize = true;
            this.lblTimeFrom.Location = new System.Drawing.Point(172, 7);
            this.lblTimeFrom.Name = "lblTimeFrom";
            this.lblTimeFrom.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(133, 7);
            this.label3.Name = "label3";
            this.label3.TabIndex = 3;
            this.label3.Text = "From :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(13, 7);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "[ Report Duration ]";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(297, 27);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            // 
            // reportViewer1
            // 
            reportDataSource1.Name = m_strTable;
            reportDataSource1.Value = this.reportBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(0, 43);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1067, 374);
            this.reportViewer1.TabIndex = 0;
            this.reportViewer1.ZoomMode = ZoomMode.PageWidth;
            // 
            // ReportView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1067, 416);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportView";
            this.ShowInTaskbar = false;
            this.Load += new EventHandler(this.ReportView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.reportBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
