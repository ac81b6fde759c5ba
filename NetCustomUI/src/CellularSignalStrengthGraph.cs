/*
 * Shows a signal-strength dataset in a Crystal report viewer one page of rows at a time, and can
 * export the whole set to a CSV file. The constructor keeps the dataset, works out the row and
 * page counts, and fills in the page labels. The Load handler then binds the first page. Each
 * navigation button changes currentPage, sets whether Previous and Next are enabled, rebuilds the
 * page through LoadSignalStrengthData and refreshes the labels, so currentPage is the one piece of
 * state every handler reads. Export ignores paging and writes every row.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Net_CustomUI
{
    class CellularSignalStrengthGraph : Form
    {
        /// <summary>
        /// Zero-based index of the page on screen; the labels show this value plus one.
        /// </summary>
        int currentPage = 0;
        int TotalPages = 0;
        /// <summary>
        /// Rows per report page, used by both the page count in the constructor and the row range
        /// in LoadSignalStrengthData.
        /// </summary>
        int DisplayRows = 24;
        /// <summary>
        /// TotalRows and TotalPages stay 0 when the dataset is null or has no rows.
        /// </summary>
        int TotalRows = 0;
        dsSignalStrength dsSignal;
        /// <summary>
        /// A single report object is reused for every page; each page change only gives it a new
        /// data source.
        /// </summary>
        SignalStrengthReport report;

        private System.ComponentModel.IContainer components = null;
        private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsBtnExport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsBtnPrevious;
        private System.Windows.Forms.ToolStripButton tsBtnNext;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBtnClose;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel tsStatusLabel;
        private System.Windows.Forms.ToolStripButton tsBtnFirst;
        private System.Windows.Forms.ToolStripButton tsBtnLast;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripTextBox tsTxtPageNumber;
        private System.Windows.Forms.ToolStripLabel tsLblPageNumber;

        private CellularSignalStrengthGraph()
        {

        }

        public CellularSignalStrengthGraph(dsSignalStrength dsSig)
        {
            // The controls must exist before UpdatePageNumber writes their text below.
            InitializeComponent();
            dsSignal = dsSig;
            report = new SignalStrengthReport();
			if (dsSignal != null && dsSignal.SignalStrength != null && dsSignal.SignalStrength.Rows != null && dsSignal.SignalStrength.Rows.Count > 0)
			{
                TotalRows = dsSignal.SignalStrength.Rows.Count;
                // Rounds up so that a partial last page still counts: 50 rows / 24 = 2.08, which
                // gives 3 pages.
                TotalPages = (int)Math.Ceiling((float)dsSignal.SignalStrength.Rows.Count / (float)DisplayRows);
			}

            UpdatePageNumber();

        }

        private void CellularSignalStrengthGraph_Load(object sender, EventArgs e)
        {
            // Page 0 is bound on load, so there is no earlier page to step back to.
            tsBtnPrevious.Enabled = false;
            LoadSignalStrengthData();
        }

        private void tsBtnNext_Click(object sender, EventArgs e)
        {
            // Moves only while a later page exists, and disables Next once the last index,
            // TotalPages - 1, is reached.
            if (currentPage < (TotalPages - 1))
            {
                currentPage++;
                tsBtnPrevious.Enabled = true;
                if (currentPage == (TotalPages - 1))
                {
                    tsBtnNext.Enabled = false;
                }
                LoadSignalStrengthData();
                UpdatePageNumber();
            }
        }

        private void UpdatePageNumber()
        {
            // The status label and the toolbar pair (text box plus "/ total" label) both show the
            // same one-based page number.
            tsStatusLabel.Text = "Page " + Convert.ToString(currentPage+1) + " of " + Convert.ToString(TotalPages);
            tsTxtPageNumber.Text = Convert.ToString(currentPage + 1);
            tsLblPageNumber.Text = "/ " + Convert.ToString(TotalPages);
        }

        private void LoadSignalStrengthData()
        {
            // A fresh dataset on each call means the report receives only the current page's rows.
            dsSignalStrength dsSignalCurrP = new dsSignalStrength();
			if (dsSignal != null && dsSignal.SignalStrength != null && dsSignal.SignalStrength.Rows != null && dsSignal.SignalStrength.Rows.Count > 0)
			{
                int StartIndex = 0;
                int EndIndex = 0;
                // With 50 rows on page 2: Start is 48 and End is 72, which is clamped to 50, so
                // rows 48 and 49 are loaded.
                StartIndex = currentPage * DisplayRows;
                EndIndex = currentPage * DisplayRows + DisplayRows;
                if (EndIndex >= TotalRows)
                {
                    // Works out to TotalRows, which cuts the final page short when it is partial.
                    EndIndex = StartIndex + (TotalRows - StartIndex);
                }
                try
                {
                    // Binds nothing when the start lies past the data, so the viewer keeps
                    // whatever it showed before.
                    if (StartIndex <= (TotalRows - 1) && EndIndex <= TotalRows)
                    {
                        for (int index = StartIndex; index < EndIndex; index++)
                        {
                            // ImportRow copies the row and its values into the page table; the
                            // source table is not changed.
                            dsSignalCurrP.SignalStrength.ImportRow(dsSignal.SignalStrength.Rows[index]);
                        }
                        report.SetDataSource(dsSignalCurrP);
                        crystalReportViewer1.ReportSource = report;
                    }
                }
                catch
                {
                    // Rethrows the original exception unchanged to the caller.
                    throw;
                }
			}
        }

        private void tsBtnPrevious_Click(object sender, EventArgs e)
        {
            // Mirror of the Next handler: steps back only above page 0, and disables Previous on
            // reaching it.
            if (currentPage > 0)
            {
                currentPage--;
                tsBtnNext.Enabled = true;
                if (currentPage == 0)
                {
                    tsBtnPrevious.Enabled = false;
                }
                LoadSignalStrengthData();
                UpdatePageNumber();
            }
        }

        private void tsBtnFirst_Click(object sender, EventArgs e)
        {
            // The jump handlers set both buttons directly instead of stepping through pages.
            currentPage = 0;
            tsBtnPrevious.Enabled = false;
            tsBtnNext.Enabled = true;
            LoadSignalStrengthData();
            UpdatePageNumber();
        }

        private void tsBtnLast_Click(object sender, EventArgs e)
        {
            // With 3 pages this sets index 2.
            currentPage = TotalPages - 1;
            tsBtnPrevious.Enabled = true;
            tsBtnNext.Enabled = false;
            LoadSignalStrengthData();
            UpdatePageNumber();
        }

        private void tsBtnClose_Click(object sender, EventArgs e)
        {
            // Closing disposes the form, because it is shown modelessly.
            Close();
        }

        private void tsBtnExport_Click(object sender, EventArgs e)
        {
			if (dsSignal != null && dsSignal.SignalStrength != null && dsSignal.SignalStrength.Rows != null && dsSignal.SignalStrength.Rows.Count > 0)
			{
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The header names the three values written for each row below: date, Value and
                // Signal.
                sb.AppendLine("Date/Time,Strength Level,Signal");

                // Walks every row of the full dataset, not only the page on screen.
                foreach (dsSignalStrength.SignalStrengthRow SigRow in dsSignal.SignalStrength.Rows)
                {
                    if (SigRow != null)
                    {
                        // Values are joined with commas exactly as they are, with no quoting. The
                        // date uses DateTime.ToString in the current culture.
                        sb.AppendLine(SigRow.Date.ToString() + "," + SigRow.Value + "," + SigRow.Signal);
                    }
                }

                SaveFileDialog saveFileDlg = new SaveFileDialog();
                saveFileDlg.Title = "Save csv Files";
                saveFileDlg.CheckFileExists = false;
                saveFileDlg.CheckPathExists = true;
                saveFileDlg.DefaultExt = "csv";
                saveFileDlg.Filter = "Text files (*.csv)|*.csv|All files (*.*)|*.*";
                saveFileDlg.FilterIndex = 1;
                saveFileDlg.RestoreDirectory = true;

                // The default file name comes from the current time. Colons are swapped for dots
                // because Windows file names can't contain ':', so 4:05 PM ends the name as 4.05
                // PM.
                string fileName = System.DateTime.Now.ToString("MM-dd-yyyy h:mm tt");
                fileName = fileName.Replace(":", ".");
                saveFileDlg.FileName = fileName;
                // Nothing is written if the user cancels the dialog.
                if (saveFileDlg.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // WriteAllText creates or overwrites the chosen file; I/O errors propagate
                        // through the rethrow.
                        System.IO.File.WriteAllText(saveFileDlg.FileName, sb.ToString());
                    }
                    catch
                    {
                        throw;
                    }
                }
			}
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The viewer fills the form with its own toolbar, status bar, group tree
        /// and buttons hidden, so paging goes only through this form's tool strip. Each button's
        /// Click and the form's Load event are wired here. Texts set here, such as the status
        /// label, are overwritten by UpdatePageNumber in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CellularSignalStrengthGraph));
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsBtnExport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnFirst = new System.Windows.Forms.ToolStripButton();
            this.tsBtnPrevious = new System.Windows.Forms.ToolStripButton();
            this.tsBtnNext = new System.Windows.Forms.ToolStripButton();
            this.tsBtnLast = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsTxtPageNumber = new System.Windows.Forms.ToolStripTextBox();
            this.tsLblPageNumber = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBtnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // crystalReportViewer1
            // 
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.AutoScroll = true;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.DisplayStatusBar = false;
            this.crystalReportViewer1.DisplayToolbar = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.EnableDrillDown = false;
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.ShowGotoPageButton = false;
            this.crystalReportViewer1.ShowGroupTreeButton = false;
            this.crystalReportViewer1.ShowPrintButton = false;
            this.crystalReportViewer1.ShowRefreshButton = false;
            this.crystalReportViewer1.ShowTextSearchButton = false;
            this.crystalReportViewer1.ShowZoomButton = false;
            this.crystalReportViewer1.Size = new System.Drawing.Size(762, 516);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsBtnExport,
            this.toolStripSeparator1,
            this.tsBtnFirst,
            this.tsBtnPrevious,
            this.tsBtnNext,
            this.tsBtnLast,
            this.toolStripSeparator4,
            this.tsTxtPageNumber,
            this.tsLblPageNumber,
            this.toolStripSeparator2,
            this.tsBtnClose,
            this.toolStripSeparator3});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.Size = new System.Drawing.Size(762, 25);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "toolStrip1";
            // 
            // tsBtnExport
            // 
            this.tsBtnExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnExport.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnExport.Image")));
            this.tsBtnExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnExport.Name = "tsBtnExport";
            this.tsBtnExport.Size = new System.Drawing.Size(43, 22);
            this.tsBtnExport.Text = "&Export";
            this.tsBtnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnExport.Click += new System.EventHandler(this.tsBtnExport_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnFirst
            // 
            this.tsBtnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnFirst.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnFirst.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnFirst.Image")));
            this.tsBtnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnFirst.Name = "tsBtnFirst";
            this.tsBtnFirst.Size = new System.Drawing.Size(29, 22);
            this.tsBtnFirst.Text = "<<";
            this.tsBtnFirst.Click += new System.EventHandler(this.tsBtnFirst_Click);
            // 
            // tsBtnPrevious
            // 
            this.tsBtnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnPrevious.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnPrevious.Image")));
            this.tsBtnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnPrevious.Name = "tsBtnPrevious";
            this.tsBtnPrevious.Size = new System.Drawing.Size(23, 22);
            this.tsBtnPrevious.Text = "<";
            this.tsBtnPrevious.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnPrevious.Click += new System.EventHandler(this.tsBtnPrevious_Click);
            // 
            // tsBtnNext
            // 
            this.tsBtnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnNext.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnNext.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnNext.Image")));
            this.tsBtnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnNext.Name = "tsBtnNext";
            this.tsBtnNext.Size = new System.Drawing.Size(23, 22);
            this.tsBtnNext.Text = ">";
            this.tsBtnNext.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnNext.Click += new System.EventHandler(this.tsBtnNext_Click);
            // 
            // tsBtnLast
            // 
            this.tsBtnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnLast.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsBtnLast.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnLast.Image")));
            this.tsBtnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnLast.Name = "tsBtnLast";
            this.tsBtnLast.Size = new System.Drawing.Size(29, 22);
            this.tsBtnLast.Text = ">>";
            this.tsBtnLast.Click += new System.EventHandler(this.tsBtnLast_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsTxtPageNumber
            // 
            this.tsTxtPageNumber.Name = "tsTxtPageNumber";
            this.tsTxtPageNumber.Size = new System.Drawing.Size(30, 25);
            // 
            // tsLblPageNumber
            // 
            this.tsLblPageNumber.Name = "tsLblPageNumber";
            this.tsLblPageNumber.Size = new System.Drawing.Size(20, 22);
            this.tsLblPageNumber.Text = "/ 0";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tsBtnClose
            // 
            this.tsBtnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("tsBtnClose.Image")));
            this.tsBtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBtnClose.Name = "tsBtnClose";
            this.tsBtnClose.Size = new System.Drawing.Size(37, 22);
            this.tsBtnClose.Text = "&Close";
            this.tsBtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsBtnClose.ToolTipText = "&Close";
            this.tsBtnClose.Click += new System.EventHandler(this.tsBtnClose_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 494);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(762, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip1";
            // 
            // tsStatusLabel
            // 
            this.tsStatusLabel.Name = "tsStatusLabel";
            this.tsStatusLabel.Size = new System.Drawing.Size(62, 17);
            this.tsStatusLabel.Text = "Page 1 of 8";
            // 
            // CellularSignalStrengthGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(762, 516);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "CellularSignalStrengthGraph";
            this.Text = "Signal Strength";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.CellularSignalStrengthGraph_Load);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
