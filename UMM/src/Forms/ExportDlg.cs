using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using UMM.DB;

namespace UMM.Forms
{
    /// <summary>
    /// Dialog that exports users, user mappings or the change history to a CSV file. Users and mappings are
    /// written in the layout ImportDlg reads back: one row per line, no header, no quoting.
    /// </summary>
    public class ExportDlg : Form
    {
        #region Properties
        public StateData AppGlobals { get; set; }
        public ExportType ImportFile { get; set; }
        #endregion

        private string _csvFile;
        private string _defaultCsvFileName;

        public ExportDlg()
        {
            InitializeComponent();
        }

        private void ExportDlg_Load(object sender, EventArgs e)
        {
            switch (ImportFile)
            {
                case ExportType.USERMAPPINGS:
                    this.Text = "Export User Mappings";
                    _csvFile = AppGlobals.UserMappingCSVFile;
                    _defaultCsvFileName = "RPSUserMappings.csv";
                    break;
                case ExportType.HISTORY:
                    this.Text = "Export History";
                    _csvFile = AppGlobals.HistoryCSVFile;
                    _defaultCsvFileName = "RPSUsersManager.History.csv";
                    break;
                default:
                    this.Text = "Export Users";
                    _csvFile = AppGlobals.UserCSVFile;
                    _defaultCsvFileName = "RPSUsersManager.Users.csv";
                    break;
            }
            if (string.IsNullOrWhiteSpace(_csvFile))
            {
                _csvFile = Path.Combine(AppGlobals.StateDataFilePath, _defaultCsvFileName);
            }
            _fileToExportTxt.Text = _csvFile;
        }

        private void _browseBtn_Click(object sender, EventArgs e)
        {
            var file = new SaveFileDialog();
            file.OverwritePrompt = true;
            file.InitialDirectory = Path.GetDirectoryName(_fileToExportTxt.Text);
            file.FileName = Path.GetFileName(_fileToExportTxt.Text);
            file.Filter = "CSV Files(*.csv)|*.csv|All Files(*.*)|*.*";
            if (file.ShowDialog() == DialogResult.OK)
            {
                _fileToExportTxt.Text = file.FileName;
            }
        }

        private void _exportBtn_Click(object sender, EventArgs e)
        {
            _csvFile = _fileToExportTxt.Text.Trim();
            if (string.IsNullOrWhiteSpace(_csvFile))
            {
                MessageBox.Show("You must provide a non-blank name for the file to export.", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            List<string> rows;
            switch (ImportFile)
            {
                case ExportType.USERMAPPINGS:
                    rows = UMMUserMappings.GetAll().Select(m => string.Join(",", m.UserID, m.PanelName, m.UserNumber)).ToList();
                    break;
                case ExportType.HISTORY:
                    rows = new List<string> { "Time,Changed By,Panel,Item,Item Index,Property,Property Index,From,To" };
                    rows.AddRange(UMMChangeLogger.GetAll().Select(h => string.Join(",", h.TimeOfChange.ToString("s"), h.ChangedBy, h.PanelName,
                        h.ItemChanged, h.ItemIndex, h.PropertyChanged, h.PropertyIndex, h.FromValue, h.ToValue)));
                    break;
                default:
                    rows = UMMUsers.GetAll(false).Select(UserRow).ToList();
                    break;
            }

            try
            {
                File.WriteAllLines(_csvFile, rows);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Could not write {_csvFile}: {ex.Message}", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            switch (ImportFile)
            {
                case ExportType.USERMAPPINGS: AppGlobals.UserMappingCSVFile = _csvFile; break;
                case ExportType.HISTORY: AppGlobals.HistoryCSVFile = _csvFile; break;
                default: AppGlobals.UserCSVFile = _csvFile; break;
            }
            AppGlobals.SerializeXMLFile();

            MessageBox.Show($"Rows exported to {_csvFile}: {rows.Count}.", "Export Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// UserID, FirstName, LastName, MiddleInitial; then, when the user has attributes, Passcode, CardType,
        /// Sitecode, Carddata, KeyType, Keydata and the levels of areas 1 to 32 (0 for none).
        /// </summary>
        private static string UserRow(UMMUserDTO user)
        {
            List<string> fields = new List<string> { user.UserID, user.FirstName, user.LastName, user.MiddleInitial ?? string.Empty };
            UMMUserAttributeDTO attributes = UMMUserAttributes.Get(user.UserID);
            if (attributes != null)
            {
                fields.AddRange(new[] { attributes.Passcode ?? string.Empty, attributes.CardType ?? string.Empty, attributes.Sitecode?.ToString() ?? string.Empty,
                    attributes.Carddata ?? string.Empty, attributes.KeyType ?? string.Empty, attributes.Keydata ?? string.Empty });
                int[] levels = new int[32];
                foreach (UMMUserArealevelmappingDTO area in UMMUserArealevelMappings.GetUsersAreaLevelareaLevelMappings(user.UserID))
                {
                    int level;
                    if (area.UserArealevelMappingID >= 1 && area.UserArealevelMappingID <= levels.Length && int.TryParse(area.AreaLevels, out level))
                    {
                        levels[area.UserArealevelMappingID - 1] = level;
                    }
                }
                fields.AddRange(levels.Select(l => l.ToString()));
            }
            return string.Join(",", fields);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _fileToExportTxt;
        private System.Windows.Forms.Button _browseBtn;
        private System.Windows.Forms.Button _exportBtn;
        private System.Windows.Forms.Button _cancelBtn;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this._fileToExportTxt = new System.Windows.Forms.TextBox();
            this._browseBtn = new System.Windows.Forms.Button();
            this._exportBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&File to Export";
            // 
            // _fileToExportTxt
            // 
            this._fileToExportTxt.Location = new System.Drawing.Point(89, 22);
            this._fileToExportTxt.Name = "_fileToExportTxt";
            this._fileToExportTxt.Size = new System.Drawing.Size(427, 20);
            this._fileToExportTxt.TabIndex = 1;
            // 
            // _browseBtn
            // 
            this._browseBtn.Location = new System.Drawing.Point(530, 18);
            this._browseBtn.Name = "_browseBtn";
            this._browseBtn.Size = new System.Drawing.Size(75, 23);
            this._browseBtn.TabIndex = 2;
            this._browseBtn.Text = "&Browse...";
            this._browseBtn.UseVisualStyleBackColor = true;
            this._browseBtn.Click += new System.EventHandler(this._browseBtn_Click);
            // 
            // _exportBtn
            // 
            this._exportBtn.Location = new System.Drawing.Point(449, 60);
            this._exportBtn.Name = "_exportBtn";
            this._exportBtn.Size = new System.Drawing.Size(75, 23);
            this._exportBtn.TabIndex = 3;
            this._exportBtn.Text = "&Export";
            this._exportBtn.UseVisualStyleBackColor = true;
            this._exportBtn.Click += new System.EventHandler(this._exportBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Location = new System.Drawing.Point(530, 60);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 4;
            this._cancelBtn.Text = "&Close";
            this._cancelBtn.UseVisualStyleBackColor = true;
            // 
            // ExportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(617, 95);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._exportBtn);
            this.Controls.Add(this._browseBtn);
            this.Controls.Add(this._fileToExportTxt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Export";
            this.Load += new System.EventHandler(this.ExportDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public enum ExportType
        {
            USERS = 0,
            USERMAPPINGS = 1,
            HISTORY = 2,
        }
    }
}
