// Stand-in for the Microsoft ReportViewer WinForms control (Microsoft.Reporting.WinForms): a local report
// read from an embedded report definition of the calling assembly, shown as its title and a grid of the
// rows of the data source that the definition's table names. The definition is plain XML:
// <Report><Title>..</Title><Table DataSetName=".."><Column Field=".." Header=".."/>...</Table></Report>;
// with no Column elements every column of the data source is shown.
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource> { }

    public class LocalReport
    {
        private string embeddedResource;
        private Assembly resourceAssembly;

        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Name of a report definition embedded in the assembly that sets this.</summary>
        public string ReportEmbeddedResource
        {
            get { return embeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { embeddedResource = value; resourceAssembly = Assembly.GetCallingAssembly(); }
        }

        public string Title { get; private set; } = "";

        /// <summary>The rendered table: the definition's columns filled from its data source.</summary>
        public DataTable Render()
        {
            Title = "";
            if (string.IsNullOrEmpty(embeddedResource))
                return null;
            XmlDocument doc = new XmlDocument();
            using (Stream stream = resourceAssembly.GetManifestResourceStream(embeddedResource))
            {
                if (stream == null)
                    throw new FileNotFoundException("Report definition not found: " + embeddedResource);
                doc.Load(stream);
            }
            XmlElement root = doc.DocumentElement;
            Title = root.SelectSingleNode("Title")?.InnerText ?? "";
            XmlElement tableDef = (XmlElement)root.SelectSingleNode("Table");
            string dataSetName = tableDef.GetAttribute("DataSetName");
            DataTable source = null;
            foreach (ReportDataSource ds in DataSources)
                if (ds.Name == dataSetName)
                    source = ds.Value as DataTable;
            if (source == null)
                throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + dataSetName + "'.");

            DataTable result = new DataTable(dataSetName);
            XmlNodeList columns = tableDef.SelectNodes("Column");
            if (columns.Count == 0)
            {
                foreach (DataColumn c in source.Columns)
                    if (c.ColumnMapping != MappingType.Hidden)
                        result.Columns.Add(c.ColumnName);
            }
            else
            {
                foreach (XmlElement c in columns)
                    result.Columns.Add(c.GetAttribute("Field")).Caption = c.GetAttribute("Header");
            }
            foreach (DataRow row in source.Rows)
            {
                DataRow r = result.NewRow();
                foreach (DataColumn c in result.Columns)
                    r[c.ColumnName] = source.Columns.Contains(c.ColumnName) ? Convert.ToString(row[c.ColumnName]) : "";
                result.Rows.Add(r);
            }
            return result;
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly Label title = new Label();
        private readonly DataGridView grid = new DataGridView();
        private DataTable rendered;

        public ReportViewer()
        {
            title.Dock = DockStyle.Top;
            title.Height = 28;
            title.Font = new Font(Font.FontFamily, 11f, FontStyle.Bold);
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            Controls.Add(grid);
            Controls.Add(title);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public bool ShowToolBar { get; set; }

        /// <summary>The rows the viewer shows (after RefreshReport).</summary>
        public DataTable RenderedTable { get { return rendered; } }

        public void RefreshReport()
        {
            rendered = LocalReport.Render();
            title.Text = LocalReport.Title;
            grid.DataSource = rendered;
            if (rendered != null)
                foreach (DataColumn c in rendered.Columns)
                    if (grid.Columns.Contains(c.ColumnName))
                        grid.Columns[c.ColumnName].HeaderText = c.Caption;
        }

        public DialogResult PrintDialog()
        {
            using (PrintDocument document = new PrintDocument())
            using (System.Windows.Forms.PrintDialog dialog = new System.Windows.Forms.PrintDialog())
            {
                document.PrintPage += PrintPage;
                dialog.Document = document;
                DialogResult result = dialog.ShowDialog(this);
                if (result == DialogResult.OK)
                    document.Print();
                return result;
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            e.Graphics.DrawString(title.Text, title.Font, Brushes.Black, e.MarginBounds.Left, y);
            y += title.Font.Height + 6;
            if (rendered == null)
                return;
            float width = (float)e.MarginBounds.Width / Math.Max(1, rendered.Columns.Count);
            for (int c = 0; c < rendered.Columns.Count; c++)
                e.Graphics.DrawString(rendered.Columns[c].Caption, Font, Brushes.Black, e.MarginBounds.Left + c * width, y);
            foreach (DataRow row in rendered.Rows)
            {
                y += Font.Height + 2;
                for (int c = 0; c < rendered.Columns.Count; c++)
                    e.Graphics.DrawString(Convert.ToString(row[c]), Font, Brushes.Black, e.MarginBounds.Left + c * width, y);
            }
        }
    }
}
