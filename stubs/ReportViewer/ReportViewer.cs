// Stand-in for Microsoft.Reporting.WinForms (the report viewer control, served by no registry here).
// Only the members the program calls: ReportViewer (a control), LocalReport.DataSources and
// ReportEmbeddedResource, ReportDataSource Name/Value, ZoomMode, RefreshReport, Clear.
// It renders no .rdlc layout: RefreshReport shows the rows of the first data source in a grid,
// with the column names as headers.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum ZoomMode
    {
        PageWidth
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly Collection<ReportDataSource> m_DataSources = new Collection<ReportDataSource>();

        public Collection<ReportDataSource> DataSources
        {
            get { return m_DataSources; }
        }

        public string ReportEmbeddedResource { get; set; }
    }

    public class ReportViewer : Control
    {
        private readonly LocalReport m_LocalReport = new LocalReport();
        private readonly DataGridView m_Grid = new DataGridView();

        public ReportViewer()
        {
            m_Grid.Dock = DockStyle.Fill;
            m_Grid.ReadOnly = true;
            m_Grid.AllowUserToAddRows = false;
            m_Grid.AllowUserToDeleteRows = false;
            m_Grid.RowHeadersVisible = false;
            Controls.Add(m_Grid);
        }

        public LocalReport LocalReport
        {
            get { return m_LocalReport; }
        }

        public ZoomMode ZoomMode { get; set; }

        public void RefreshReport()
        {
            m_Grid.DataSource = null;
            if (m_LocalReport.DataSources.Count > 0)
            {
                m_Grid.DataSource = m_LocalReport.DataSources[0].Value;
                m_Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            }
        }

        public void Clear()
        {
            m_Grid.DataSource = null;
        }
    }
}
