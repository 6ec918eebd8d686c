/*
 * Shows a filtered list of calls in a ReportViewer with an embedded local report. The opener sets
 * the public filter fields, then shows the form. On Load the form puts localized text on its
 * labels and shows the time range in the header. For report type 1 it builds an OLE DB SELECT and
 * adds one WHERE condition for each filter that is set. Typed values are bound as positional
 * parameters, while looked-up IDs are written into the SQL as numbers. The rows fill CallsDataSet,
 * and the binding source that feeds the report points at them. An empty result shows a localized
 * message instead and clears the viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RALDATEC;
 
namespace SynoLor
{
	/// <summary>
	/// Summary description for CallsReportView.
	/// </summary>
	public class CallsReportView : Form
	{
		/// <summary>
		/// The opener sets these filters before showing the form. The string fields are read with
		/// .Length, so they must not be null. Only m_nReportType 1 loads data.
		/// </summary>
		public string m_strTimeFrom;
		public string m_strTimeTo;
		public string m_UserName;
		public string m_BoothName;
		public string m_CalledNumbr;
		public string m_DestName;
        public string m_Provider;
		public string m_ShowCalls;
        public string m_Operatorid;
        public int m_nReportType;
        CRegConfigurations obj;

		private System.ComponentModel.IContainer components;
		private BindingSource tblCallsBindingSource;
		private CallsDataSet CallsDataSet;
		private SynoLor.CallsDataSetTableAdapters.tblCallsTableAdapter tblCallsTableAdapter;
		private Label label1;
		private Panel panel1;
		private Label label2;
		private Label label3;
		private Label lblTimeTo;
		private Label label4;
		private Label lblTimeFrom;
		private ReportViewer reportViewer1;

		public CallsReportView ()
		{
			InitializeComponent();
			this.obj			=	new CRegConfigurations();
		}

		/// <summary>
		/// The header labels are filled before the query runs, so they show the range even when the
		/// query fails or returns nothing. Every step here runs inside one try, so a failure at any
		/// point stops the load and leaves the rest undone.
		/// </summary>
		private void CallsReportView_Load (object sender, EventArgs e)
		{
			try
			{
				this.Text				=   CMain.ParseXMLTag("CallsReportView");
                this.label2.Text        =   CMain.ParseXMLTag("ReportDuration");
                this.label3.Text        =   CMain.ParseXMLTag("From");
                this.label4.Text        =   CMain.ParseXMLTag("To");
				SetDateToAndFrom();
				if(m_nReportType == 1)
				{
					RALDATEC.CRegConfigurations obj	=	new CRegConfigurations();
					obj.SetDefaultValues();
					CConnection objConection		=	new CConnection();
					objConection.Connect();
                    // Calls are inner-joined to booths, so a call whose booth ID matches no booth
                    // is left out. Payments are left-joined, so unpaid calls stay in with a null
                    // PaymentId. The booth name comes back under the alias IPAddress.
                    string	sqlString				=   "SELECT " + DBSchema.PAY_REF_ID + " AS PaymentId," + DBSchema.TBLCALLS + "." + DBSchema.CALLS_USERNAME + "," + DBSchema.BOOTH_NAME + " AS IPAddress, " + DBSchema.TBLCALLS + "." + DBSchema.CALLS_CALLED_NUM + ", " + DBSchema.CALLS_DISCONN_TIME + ", " + DBSchema.CALLS_DEST_NAME + ", " + DBSchema.CALLS_ROUNDED_TIME + ", " + DBSchema.CALLS_CHARGES + "," + DBSchema.CALLS_TAXPER1 + ", " + DBSchema.CALLS_TAXPER2 + " FROM ((" + DBSchema.TBLCALLS + " INNER JOIN " + DBSchema.TBLBOOTHS + " ON " + DBSchema.TBLCALLS + "." + DBSchema.CALLS_BOOTH_ID + "=" + DBSchema.TBLBOOTHS + "." + DBSchema.BOOTH_ID + ") LEFT OUTER JOIN " + DBSchema.TBLPAYMENTS + " ON " + DBSchema.TBLPAYMENTS + "." + DBSchema.PAY_ID + "=" + DBSchema.TBLCALLS + "." + DBSchema.CALLS_PAY_ID + ")";
					// Each filter appends strAnd and then sets it to " AND ", so the first
					// condition gets WHERE and later ones chain.
					string	strAnd					=	" WHERE ";
					// OLE DB binds "?" by position, so values must be added in the order their
					// placeholders appear in sqlString.
					System.Collections.Generic.List<object> sqlParams = new System.Collections.Generic.List<object>();
					if(m_Operatorid.Length > 0)
					{
						int intFlag		=	0;
						CUsers objUsers	=	new CUsers();
						// The user ID returned by the lookup is used as it is. Whatever number it
						// returns for an unknown name becomes the filter value.
						intFlag			=	objUsers.GetIDbyUserName(m_Operatorid.ToString());
						// The looked-up ID goes into the SQL as a number, so nothing is added to
						// sqlParams here.
						sqlString      +=	strAnd + DBSchema.TBLCALLS + "." + DBSchema.CALLS_USERID + " = " + intFlag.ToString() + " ";
						strAnd			=	" AND ";
					}
					
					// "2" keeps calls linked to a payment and "3" keeps calls without one. Any
					// other value applies no payment filter.
					if(m_ShowCalls == "2")
					{
						sqlString		+=	strAnd + DBSchema.TBLCALLS + "." + DBSchema.CALLS_PAY_ID + " IS NOT NULL ";
						strAnd			=	" AND ";					
					}
					else if(m_ShowCalls == "3")
					{
						sqlString		+=	strAnd + DBSchema.TBLCALLS + "." + DBSchema.CALLS_PAY_ID + " IS NULL ";
						strAnd			=	" AND ";
					}
                    // The localized "AllPrevious" text means no time range at all. Otherwise both
                    // bounds are bound, From first.
                    if (m_strTimeFrom.CompareTo(CMain.ParseXMLTag("AllPrevious")) != 0)
                    {
                        // The column and the bound value are both formatted with the same pattern
                        // and compared as text, with both ends inclusive. The year comes first, so
                        // the text order follows time order. Two placeholders are added here, and
                        // they must stay the first typed values in sqlParams after any earlier ID
                        // filters.
                        sqlString += strAnd + " Format([" + DBSchema.CALLS_DISCONN_TIME + "],\"yyyy/mm/dd HH:mm:ss\")>=Format(?,\"yyyy/mm/dd HH:mm:ss\") and  Format([" + DBSchema.CALLS_DISCONN_TIME + "],\"yyyy/mm/dd HH:mm:ss\")<=Format(?,\"yyyy/mm/dd HH:mm:ss\")";
                        sqlParams.Add(m_strTimeFrom);
                        sqlParams.Add(m_strTimeTo);
                        strAnd = " AND ";
                    }
					if(m_UserName.Length > 0)
					{
						sqlString		+=	strAnd + DBSchema.TBLCALLS + "." + DBSchema.CALLS_USERNAME + " = ?";
						sqlParams.Add(m_UserName);
						strAnd       	=   " AND ";
					}
					// "--Choose--" is the unselected placeholder and means no booth filter.
					if(m_BoothName != "--Choose--" && m_BoothName.Length > 0)
					{
						CBooth		objB		=	new CBooth();
						// The booth ID is looked up from the name and written into the SQL as a
						// number, so nothing is added to sqlParams.
						int			nBoothID	=	objB.GetBoothIDByBoothName(m_BoothName);
						sqlString               +=	strAnd + DBSchema.TBLCALLS + "." + DBSchema.CALLS_BOOTH_ID + " = " + nBoothID.ToString() + " ";
						strAnd                  =   " AND ";
					}
					if(m_CalledNumbr.Length > 0)
					{
						sqlString		+=	strAnd + DBSchema.TBLCALLS + "." + DBSchema.CALLS_CALLED_NUM + " LIKE ?";
						// The trailing % makes a prefix match: "0044" matches "00441234".
						sqlParams.Add(m_CalledNumbr + "%");
						strAnd			=	" AND ";
					}
					if(m_DestName.Length > 0)
					{
						sqlString		+=	strAnd + DBSchema.TBLCALLS + "." + DBSchema.CALLS_DEST_NAME + " LIKE ?";
						sqlParams.Add(m_DestName + "%");
						strAnd			=	" AND ";
					}
					if(m_Provider.Length > 0)
					{
						int intFlag		=	0;
						CGateway objUsers	=	new CGateway();
						// The gateway ID is looked up from the provider name and written into the
						// SQL as a number, like the user and booth filters.
						intFlag			=	objUsers.GetIDbyName(m_Provider);
						// This is the last filter, so strAnd is not updated after it.
						sqlString      +=	strAnd + DBSchema.TBLCALLS + "." + DBSchema.CALLS_GW_ID + " = " + intFlag.ToString() + " ";
					}
					CLog.LogSQL(sqlString);
					// The adapter only holds the SQL text. The parameters must be attached to its
					// SelectCommand before Fill runs.
					System.Data.OleDb.OleDbDataAdapter odaCalls = new System.Data.OleDb.OleDbDataAdapter(sqlString, objConection.Connection);
					foreach(object sqlParam in sqlParams)
					{
						odaCalls.SelectCommand.Parameters.AddWithValue("?", sqlParam);
					}
					// Clearing first keeps rows from an earlier fill out of this result.
					CallsDataSet.Clear();
					// Fill adds the rows to the table named by DBSchema.TBLCALLS. The DataView
					// below reads the typed tblCalls table, so it only sees these rows when that
					// name matches.
					odaCalls.Fill(CallsDataSet,DBSchema.TBLCALLS);
					// The connection can close here because the rows already sit in CallsDataSet.
					objConection.DisConnect();
					DataView dvCalls	=	new DataView(CallsDataSet.tblCalls);
					if(dvCalls.Count > 0)
					{
					    // Replacing the binding source's DataSource passes the new rows to the
					    // report data source wired to it in InitializeComponent. RefreshReport
					    // then renders the report again.
					    tblCallsBindingSource.DataSource = dvCalls;						
                        this.reportViewer1.RefreshReport();
					}
					else
					{
                        label1.Text = CMain.ParseXMLTag("Message");
                        reportViewer1.Clear();
					}
				}
			}
			catch(Exception exp)
			{
				// Any failure, including a null filter field, is only logged; the form stays open
				// with no report.
				CLog.LogException(exp);
			}
		}
        /// <summary>
        /// From keeps the raw "AllPrevious" text, while To is always parsed. A parse failure is
        /// swallowed, leaving the labels as far as they got.
        /// </summary>
        private void SetDateToAndFrom()
        {
            try
            {                
                // The raw From text is shown first, so the "AllPrevious" wording appears unparsed.
                lblTimeFrom.Text = (this.m_strTimeFrom);
                if (m_strTimeFrom.CompareTo(CMain.ParseXMLTag("AllPrevious")) != 0)
                {
                    lblTimeFrom.Text = Convert.ToDateTime(this.m_strTimeFrom).ToString("MMMM dd, yyyy hh:mm:ss tt");
                }
                // To is always parsed and shown in the same format as From. If it cannot be
                // parsed, the empty catch leaves lblTimeTo blank.
                lblTimeTo.Text = Convert.ToDateTime(this.m_strTimeTo).ToString("MMMM dd, yyyy hh:mm:ss tt");
            }
            catch
            {
            }
        }
#region Dispose Method
		/// <summary>
		/// Disposing the components container also disposes the binding source created with it in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
#endregion

#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CallsReportView));
			this.tblCallsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.CallsDataSet = new SynoLor.CallsDataSet();
			this.label1 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblTimeTo = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblTimeFrom = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			this.tblCallsTableAdapter = new SynoLor.CallsDataSetTableAdapters.tblCallsTableAdapter();
			((System.ComponentModel.ISupportInitialize)(this.tblCallsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CallsDataSet)).BeginInit();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tblCallsBindingSource
			// 
			this.tblCallsBindingSource.DataMember = "tblCalls";
			this.tblCallsBindingSource.DataSource = this.CallsDataSet;
			// 
			// CallsDataSet
			// 
			this.CallsDataSet.DataSetName = "CallsDataSet";
			this.CallsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(297, 27);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(0, 13);
			this.label1.TabIndex = 1;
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
			this.lblTimeTo.Size = new System.Drawing.Size(0, 13);
			this.lblTimeTo.TabIndex = 6;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(433, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(26, 13);
			this.label4.TabIndex = 5;
			this.label4.Text = "To :";
			// 
			// lblTimeFrom
			// 
			this.lblTimeFrom.AutoSize = true;
			this.lblTimeFrom.Location = new System.Drawing.Point(172, 7);
			this.lblTimeFrom.Name = "lblTimeFrom";
			this.lblTimeFrom.Size = new System.Drawing.Size(0, 13);
			this.lblTimeFrom.TabIndex = 4;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(133, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 13);
			this.label3.TabIndex = 3;
			this.label3.Text = "From :";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(13, 7);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(113, 13);
			this.label2.TabIndex = 2;
			this.label2.Text = "[ Report Duration ]";
			// 
			// reportViewer1
			// 
			this.reportViewer1.AutoSize = true;
			reportDataSource1.Name = "CallsDataSet_tblCalls";
			reportDataSource1.Value = this.tblCallsBindingSource;
			this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
			this.reportViewer1.LocalReport.ReportEmbeddedResource = "SynoLor.Report1.rdlc";
			this.reportViewer1.Location = new System.Drawing.Point(0, 43);
			this.reportViewer1.Name = "reportViewer1";
			this.reportViewer1.Size = new System.Drawing.Size(1067, 374);
			this.reportViewer1.TabIndex = 0;
			this.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
			// 
			// tblCallsTableAdapter
			// 
			this.tblCallsTableAdapter.ClearBeforeFill = true;
			// 
			// CallsReportView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1067, 416);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.reportViewer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CallsReportView";
			this.ShowInTaskbar = false;
			this.Text = "Call Reports";
			this.Load += new System.EventHandler(this.CallsReportView_Load);
			((System.ComponentModel.ISupportInitialize)(this.tblCallsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CallsDataSet)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
#endregion
	}
}
