// Stand-in for the Crystal Reports WinForms viewer (CrystalDecisions.Windows.Forms.CrystalReportViewer): draws
// the report it is given: the text of its sections, a bar chart of the value column over the label column,
// and the detail rows under it. Toolbar, group tree, drill-down and selection formulas are kept as settings.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        private object reportSource;

        public CrystalReportViewer()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public object ReportSource
        {
            get { return reportSource; }
            set { reportSource = value; Invalidate(); }
        }

        public int ActiveViewIndex { get; set; }
        public bool DisplayGroupTree { get; set; }
        public bool DisplayStatusBar { get; set; }
        public bool DisplayToolbar { get; set; }
        public bool EnableDrillDown { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowPrintButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowTextSearchButton { get; set; }
        public bool ShowZoomButton { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ReportDocument report = reportSource as ReportDocument;
            if (report == null)
                return;
            Graphics g = e.Graphics;
            ReportDefinition def = report.ReportDefinition;
            DataTable table = report.GetTable();
            float y = 8;
            using (Font bold = new Font(Font, FontStyle.Bold))
            {
                if (!string.IsNullOrEmpty(def.Title))
                {
                    g.DrawString(def.Title, bold, Brushes.Black, 8, y);
                    y += bold.Height + 6;
                }
                Section details = null;
                foreach (Section section in def.Sections)
                {
                    foreach (string text in section.Texts)
                    {
                        g.DrawString(text, Font, Brushes.Black, 8, y);
                        y += Font.Height + 2;
                    }
                    if (section.Fields.Count > 0 && details == null)
                        details = section;
                }
                if (table == null || table.Rows.Count == 0)
                    return;

                // Bar chart of the value column, one bar per row, labelled by the label column.
                y += 4;
                float chartHeight = Math.Max(80, (Height - y) / 2 - 20);
                double max = 1;
                foreach (DataRow row in table.Rows)
                    max = Math.Max(max, Convert.ToDouble(row[def.ValueField]));
                float slot = Math.Max(8, (Width - 60f) / table.Rows.Count);
                g.DrawLine(Pens.Black, 40, y, 40, y + chartHeight);
                g.DrawLine(Pens.Black, 40, y + chartHeight, Width - 10, y + chartHeight);
                g.DrawString(max.ToString(), Font, Brushes.Black, 2, y);
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    float h = (float)(Convert.ToDouble(row[def.ValueField]) / max * chartHeight);
                    float x = 44 + i * slot;
                    g.FillRectangle(Brushes.SteelBlue, x, y + chartHeight - h, slot * 0.7f, h);
                    g.DrawString(Convert.ToString(row[def.LabelField]), Font, Brushes.Black, x, y + chartHeight + 2);
                }
                y += chartHeight + Font.Height + 10;

                // Detail rows, one column per field of the detail section.
                if (details == null)
                    return;
                float colWidth = (Width - 16f) / details.Fields.Count;
                for (int c = 0; c < details.Fields.Count; c++)
                    g.DrawString(details.Fields[c].Value, bold, Brushes.Black, 8 + c * colWidth, y);
                y += bold.Height + 2;
                foreach (DataRow row in table.Rows)
                {
                    for (int c = 0; c < details.Fields.Count; c++)
                        g.DrawString(Convert.ToString(row[details.Fields[c].Key]), Font, Brushes.Black, 8 + c * colWidth, y);
                    y += Font.Height + 1;
                }
            }
        }
    }
}
