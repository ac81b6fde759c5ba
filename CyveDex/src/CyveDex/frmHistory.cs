/*
 * Shows a panel's event history in a modal grid and loads the rows from the server database on a
 * background thread. clsHistory.ShowHistory creates the form and calls Display, which stores the
 * panel GUID and type, picks a help file by panel type and blocks in ShowDialog. The Load event
 * builds the grid columns and starts the BackgroundWorker. Its DoWork runs the SQL query into
 * lstHistory, and RunWorkerCompleted binds that list to the grid on the UI thread. pnlGUID and
 * pnlType are set before the worker starts, and lstHistory is read only after the worker finishes.
 */
namespace CyveDex
{
    using BRATEZA.GlobalSettings;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class clsHistory
    {
        /// <summary>
        /// The ref parameters are only read, and the call returns once the dialog is closed.
        /// </summary>
        public void ShowHistory(ref string panelGUID, ref int pnlTypeID, ref string name)
        {
            frmHistory display = new frmHistory();
            display.Display(panelGUID, pnlTypeID, name);
        }
    }

    public class frmHistory : Form
    {
        #region Variables
        /// <summary>
        /// Set by Display before ShowDialog, so it is already in place when the Load event starts
        /// the worker that reads it.
        /// </summary>
        private string pnlGUID = string.Empty;

        private BackgroundWorker bw = new BackgroundWorker();
        /// <summary>
        /// Filled on the worker thread and bound in RunWorkerCompleted; it is null if the query
        /// failed.
        /// </summary>
        private List<PanelHistoryData> lstHistory;
        private int pnlType;

        /// <summary>
        /// Row type for the grid. Its property names must match the columns' DataPropertyName
        /// values for the binding to fill them, and a property stays null when its column was
        /// empty.
        /// </summary>
        private class PanelHistoryData
        {
            public string PanelName { get; set; }
            public string EventDate { get; set; }
            public string AccountNum { get; set; }
            public string AreaNum { get; set; }
            public string EventName { get; set; }
            public string Details { get; set; }
        }

        #endregion Variables

        #region Objects
        private IContainer components;
        private DataGridView dgvPanelHistory;
        private Button btnDone;
        /// <summary>
        /// Help provider configured in Display. Panel types outside its two groups get no help
        /// file.
        /// </summary>
        private HelpProvider m_oHelp = new HelpProvider();
        #endregion Objects

        #region Constructors

        public frmHistory()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods
        public void Display(string guid, int typeid, string name)
        {
            Icon = CGlobalSettings.GetProjectIcon();
            pnlGUID = guid;
            pnlType = typeid;
            // Appends the panel name to the designer title, so a panel named "Front" gives "Panel
            // History - Front".
            Text = Text + " - " + name;

            // Both groups use the same topic keyword and differ only in the help file.
            if ((pnlType == (int)PanelTypes.B3) ||
                (pnlType == (int)PanelTypes.B4) ||
                (pnlType == (int)PanelTypes.B5) ||
                (pnlType == (int)PanelTypes.BSTN) ||
                (pnlType == (int)PanelTypes.B6IP) ||
                (pnlType == (int)PanelTypes.BSIA) ||
                (pnlType == (int)PanelTypes.BSIE))
            {
                //load help
                m_oHelp.HelpNamespace = CGlobalSettings.GetFolderValue(FolderType.Help) + "\\US1B_1033.chm";
                m_oHelp.SetHelpNavigator(this, HelpNavigator.Topic);
                m_oHelp.SetHelpKeyword(this, "154.html");
            }
            else if ((pnlType == (int)PanelTypes.XTLSI) || (pnlType == (int)PanelTypes.XTLSE))
            {
                //load help
                m_oHelp.HelpNamespace = CGlobalSettings.GetFolderValue(FolderType.Help) + "\\US1A_1033.chm";
                m_oHelp.SetHelpNavigator(this, HelpNavigator.Topic);
                m_oHelp.SetHelpKeyword(this, "154.html");
            }
                     

            // Modal: the Load event fires inside this call, and Display does not return until the
            // form closes.
            ShowDialog();
        }
        #endregion Methods

        #region Form Events

        private void frmHistory_Load(object sender, EventArgs e)
        {
            // The columns are built before the worker starts, so they already exist when the list
            // is bound.
            CreatePanelHistoryTableView();

            bw.DoWork += new DoWorkEventHandler(bw_DoWork);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

            // RunWorkerAsync throws if the worker is already busy, so the call is guarded.
            if (!bw.IsBusy)
            {
                bw.RunWorkerAsync();
            }
        }

        private void GetPanelHistoryData()
        {
            string connString = string.Empty;
            SqlConnection conn = null;
            SqlCommand sqlcmd = null;
            try
            {
                // Runs on the worker thread and takes the connection string from the global
                // settings on each load.
                conn = new SqlConnection(CGlobalSettings.GetServerDBConnectString());
                conn.Open();

                // InTouch types are listed by event date and time ascending. All other types sort
                // by CreateDate first, then by event date and time.
                if ((pnlType == (int)PanelTypes.InTouch) ||
                    (pnlType == (int)PanelTypes.InTouchIP) ||
                    (pnlType == (int)PanelTypes.InTouchCell))
                {
                    //sort by event date ASC for InTouch
                    sqlcmd = new SqlCommand("SELECT *" +
                                                " FROM History " +
                                                "INNER JOIN tblHistoryGroupEvents ON History.EventID = tblHistoryGroupEvents.EventID " +
                                                "WHERE History.PanelGUID = @PanelGUID " +
                                                "ORDER BY EventDate Asc ,EventTime Asc", conn);
                }
                else
                {
                    sqlcmd = new SqlCommand("SELECT *" +
                                                " FROM History " +
                                                "INNER JOIN tblHistoryGroupEvents ON History.EventID = tblHistoryGroupEvents.EventID " +
                                                "WHERE History.PanelGUID = @PanelGUID " +
                                                "ORDER BY CreateDate,EventDate,EventTime", conn);
                }

                // The GUID is sent as a command parameter, and a null GUID would be sent as
                // DBNull.
                sqlcmd.Parameters.AddWithValue("@PanelGUID", (object)pnlGUID ?? DBNull.Value);

                SqlDataReader sqlreader = sqlcmd.ExecuteReader();
                
                lstHistory = new List<PanelHistoryData>();
                
                while (sqlreader != null && sqlreader.Read())
                {
                    PanelHistoryData oDataItem = new PanelHistoryData();

                    // A DBNull column becomes an empty string through ToString, so the empty check
                    // skips it and the property stays null.
                    if (sqlreader["PanelName"] != null && (sqlreader["PanelName"].ToString() != string.Empty))
                    {
                        oDataItem.PanelName = sqlreader["PanelName"].ToString();
                    }
                    if (sqlreader["EventDate"] != null && (sqlreader["EventDate"].ToString() != string.Empty))
                    {
                        // These panel types show the date without a year ("M/d h:mm tt"), and all
                        // other types include a four-digit year. The value goes through its string
                        // form and Convert.ToDateTime, which parses with the current culture. An
                        // unparsable value throws into the catch below.
                        if ((pnlType == (int)PanelTypes.XTL) ||
                            (pnlType == (int)PanelTypes.XTLPlus) ||
                            (pnlType == (int)PanelTypes.XTLN) ||
                            (pnlType == (int)PanelTypes.XTLNPlus) ||
                            (pnlType == (int)PanelTypes.XTLIP) ||
                            (pnlType == (int)PanelTypes.XTLIPPlus) ||
                            (pnlType == (int)PanelTypes.XRHSIA) ||
                            (pnlType == (int)PanelTypes.XRHSIE) ||
                            (pnlType == (int)PanelTypes.XRHSI) ||
                            (pnlType == (int)PanelTypes.BS) ||
                            (pnlType == (int)PanelTypes.BSIP) ||
                            (pnlType == (int)PanelTypes.BSCell) ||
                            (pnlType == (int)PanelTypes.XR20) ||
                            (pnlType == (int)PanelTypes.XR40) ||
                            (pnlType == (int)PanelTypes.XRHS) ||
                            (pnlType == (int)PanelTypes.XRHSIP) ||
                            (pnlType == (int)PanelTypes.XRHSCell))
                        {
                            oDataItem.EventDate = Convert.ToDateTime(sqlreader["EventDate"].ToString()).ToString("M/d h:mm tt");
                        }
                        else
                        {
                            oDataItem.EventDate = Convert.ToDateTime(sqlreader["EventDate"].ToString()).ToString("M/d/yyyy h:mm tt");
                        }
                    }
                    if (sqlreader["AccountNum"] != null && (sqlreader["AccountNum"].ToString() != string.Empty))
                    {
                        oDataItem.AccountNum = sqlreader["AccountNum"].ToString();
                    }
                    if (sqlreader["AreaNum"] != null && (sqlreader["AreaNum"].ToString() != string.Empty))
                    {
                        oDataItem.AreaNum = sqlreader["AreaNum"].ToString();
                    }
                    if (sqlreader["EventName"] != null && (sqlreader["EventName"].ToString() != string.Empty))
                    {
                        oDataItem.EventName = sqlreader["EventName"].ToString();
                    }
                    if (sqlreader["Details"] != null && (sqlreader["Details"].ToString() != string.Empty))
                    {
                        oDataItem.Details = sqlreader["Details"].ToString();
                    }

                    lstHistory.Add(oDataItem);
                }
            }
            catch (Exception)
            {
                // Any failure discards the rows read so far, and binding null then shows an empty
                // grid.
                lstHistory = null;
            }
            finally
            {
                // The connection is closed and the command disposed whether or not the query
                // succeeded.
                if (conn != null)
                {
                    conn.Close();
                }
                if (sqlcmd != null)
                {
                    sqlcmd.Dispose();
                }
            }
        }

        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Because everything is swallowed here, RunWorkerCompleted runs with no error and
                // binds whatever lstHistory holds.
                GetPanelHistoryData();
            }
            catch (Exception)
            {
            }
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread, so the grid can be updated directly; a null list clears the
            // grid.
            dgvPanelHistory.DataSource = lstHistory; 
        }
               
        private void frmHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            bw.Dispose();
        }

        private void CreatePanelHistoryTableView()
        {
            // Existing columns are removed so that each column below is defined once. Each
            // column's DataPropertyName names the PanelHistoryData property it shows.
            dgvPanelHistory.Columns.Clear();

            DataGridViewTextBoxColumn oColumn = new DataGridViewTextBoxColumn();
            oColumn.HeaderText = "Panel Name";
            oColumn.DataPropertyName = "PanelName";
            oColumn.Width = 100;
            oColumn.ReadOnly = true;
            dgvPanelHistory.Columns.Add(oColumn);

            oColumn = new DataGridViewTextBoxColumn();
            oColumn.HeaderText = "Date/Time";
            oColumn.DataPropertyName = "EventDate";
            oColumn.Width = 150;
            oColumn.ReadOnly = true;
            dgvPanelHistory.Columns.Add(oColumn);

            oColumn = new DataGridViewTextBoxColumn();
            oColumn.HeaderText = "Acct Num";
            oColumn.DataPropertyName = "AccountNum";
            oColumn.Width = 80;
            oColumn.ReadOnly = true;
            dgvPanelHistory.Columns.Add(oColumn);

            oColumn = new DataGridViewTextBoxColumn();
            oColumn.HeaderText = "Area Num";
            oColumn.DataPropertyName = "AreaNum";
            oColumn.Width = 80;
            oColumn.ReadOnly = true;
            dgvPanelHistory.Columns.Add(oColumn);

            oColumn = new DataGridViewTextBoxColumn();
            oColumn.HeaderText = "Event Type";
            oColumn.DataPropertyName = "EventName";
            oColumn.Width = 130;
            oColumn.ReadOnly = true;
            dgvPanelHistory.Columns.Add(oColumn);

            oColumn = new DataGridViewTextBoxColumn();
            oColumn.HeaderText = "Details";
            oColumn.DataPropertyName = "Details";
            oColumn.Width = 210;
            oColumn.ReadOnly = true;
            dgvPanelHistory.Columns.Add(oColumn);
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            Close();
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
        /// Designer layout: the grid is anchored on all four sides so it grows with the form, and
        /// the Done button stays at the bottom right. The Load and FormClosing handlers are wired
        /// here, and that wiring is what starts the history load.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.dgvPanelHistory = new DataGridView();
            this.btnDone = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPanelHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPanelHistory
            // 
            this.dgvPanelHistory.AllowUserToAddRows = false;
            this.dgvPanelHistory.AllowUserToDeleteRows = false;
            this.dgvPanelHistory.AllowUserToResizeRows = false;
            this.dgvPanelHistory.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)); 
            this.dgvPanelHistory.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dgvPanelHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPanelHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dgvPanelHistory.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPanelHistory.Location = new Point(19, 16);
            this.dgvPanelHistory.Name = "dgvPanelHistory";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dgvPanelHistory.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPanelHistory.RowHeadersVisible = false;
            this.dgvPanelHistory.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.dgvPanelHistory.Size = new Size(739, 384);
            this.dgvPanelHistory.TabIndex = 3;
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnDone.Location = new Point(693, 408);
            this.btnDone.Name = "btnDone";
            this.btnDone.Padding = new Padding(1, 2, 2, 2);
            this.btnDone.Size = new Size(65, 28);
            this.btnDone.TabIndex = 1;
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new EventHandler(this.btnDone_Click);
            // 
            // frmHistory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(772, 445);
            this.Controls.Add(this.btnDone);
            this.Controls.Add(this.dgvPanelHistory);
            this.Name = "frmHistory";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Panel History";
            this.FormClosing += new FormClosingEventHandler(this.frmHistory_FormClosing);
            this.Load += new EventHandler(this.frmHistory_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPanelHistory)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion Form Events
    }
}
