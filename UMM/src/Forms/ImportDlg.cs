/*
 * Imports users or user mappings from a comma-separated file into the UMM data lists, either
 * merging with what is there or replacing it. The Load handler picks labels and the remembered
 * file path according to ImportFile. The Import click validates the file, counts rows that look
 * importable, asks for confirmation when the target list is not empty, and then starts a
 * BackgroundWorker. The worker runs ImportUsers or ImportUserMappings, which read each line, count
 * rejected rows by reason and post "Importing row" text back to the UI thread. The completion
 * handler shows the result summary, saves the chosen path to AppGlobals on success and restores
 * the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using UMM.DB;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using LogicNP.CryptoLicensing;
using Syncfusion.Windows.Forms;
using System.Xml.Serialization;
using UMM.OnLineHelp;
using UMM.Audit;

namespace UMM.Forms
{
    public class ImportDlg : Form
    {
        #region Properties
        /// <summary>
        /// AppGlobals must be set before the form loads. Load reads the remembered CSV paths from
        /// it, GetCSVFileName falls back to its StateDataFilePath, and a successful import writes
        /// the path back and serializes it.
        /// </summary>
        public StateData AppGlobals { get; set; }
        /// <summary>
        /// Callers set this to USERS or USERMAPPINGS before showing the dialog. Load branches on
        /// USERMAPPINGS while ConfirmImportOptions and the worker branch on USERS, so only these
        /// two values make every step agree. The constructor's UNKNOWN is not handled as a case of
        /// its own.
        /// </summary>
        public ImportType ImportFile { get; set; }
        #endregion

        #region Private Fields
        /// <summary>
        /// Shared help instance, used here only to attach the F1 topic in Load.
        /// </summary>
        private UMMHelp _help;
        /// <summary>
        /// Path of the file to import. Load seeds it from AppGlobals and Browse replaces it. The
        /// Import click then takes whatever is in the text box at that moment, so a typed path
        /// overrides the last browsed one. The import methods read it while the controls are
        /// disabled.
        /// </summary>
        private string _csvFile;
        /// <summary>
        /// File name proposed by the Browse dialog when no path has been remembered for this import
        /// kind.
        /// </summary>
        private string _defaultCsvFileName;
        /// <summary>
        /// Written by the worker in DoWork and read in RunWorkerCompleted, which the
        /// BackgroundWorker raises only after DoWork returns. It is true when at least one row was
        /// imported.
        /// </summary>
        private bool _importSuccess;
        /// <summary>
        /// Holds the statistics summary on success and on failure alike, or the exception message
        /// when the worker threw.
        /// </summary>
        private string _importErrorMessage;
        #endregion

        #region Constructor
        public ImportDlg()
        {
            _help = UMMHelp.HelpSingleTon;
            _importErrorMessage = string.Empty;
            ImportFile = ImportType.UNKNOWN;
            InitializeComponent();
        }
        #endregion

        #region UTILITY METHODS
        /// <summary>
        /// Runs when the form first shows, after the caller has set ImportFile and AppGlobals.
        /// Turning on cancellation lets CancelAsync set CancellationPending, which both import
        /// loops poll after each row. Merge is preselected, so overwriting needs an explicit
        /// choice.
        /// </summary>
        private void ImportDlg_Load(object sender, EventArgs e)
        {
            _bwImportThread.WorkerReportsProgress = true;
            _bwImportThread.WorkerSupportsCancellation = true;
            _mergeRB.Checked = true;
            _help.SetF1Help(this, "file_menu_import.html");

            if (ImportFile == ImportType.USERMAPPINGS)
            {
                this.Text = "Import User Mappings";
                // For users the designer's radio labels already say "User list", so only the
                // mapping branch relabels them.
                _mergeRB.Text = "&Merge CSV contents with current User Mapping list";
                _overwriteRB.Text = "&Overwrite current User Mapping list with contents of CSV";
                // This is the path from the last successful import of this kind. It may be empty,
                // in which case Browse falls back to the default folder and name.
                _csvFile = AppGlobals.UserMappingCSVFile;
                _defaultCsvFileName = "RPSUserMappings.csv";
            }
            else
            {
                this.Text = "Import Users";
                _csvFile = AppGlobals.UserCSVFile;
                _defaultCsvFileName = "RPSUsersManager.Users.csv";
            }

            _fileToImportTxt.Text = _csvFile;
        }

        /// <summary>
        /// Opens a file chooser seeded from the current path. On OK both the text box and _csvFile
        /// take the chosen path; on Cancel nothing changes.
        /// </summary>
        private void _browseBtn_Click(object sender, EventArgs e)
        {
            var newCsvFile = string.Empty;

            if (GetCSVFileName(_csvFile, ref newCsvFile, _defaultCsvFileName, reading: true))
            {
                _fileToImportTxt.Text = newCsvFile;
                _csvFile = newCsvFile;
            }
        }

        public delegate void UpdateStatusLabelDelegate(string statusString);
        /// <summary>
        /// Called from the worker thread for every line read. Invoke runs this method again on the
        /// UI thread and waits until the label is set, so the worker pauses once per line. When it
        /// is already on the UI thread, it sets the label directly.
        /// </summary>
        private void UpdateStatusLabel(string statusString)
        {
            // Check if we are being called in different thread then main form thread
            if (InvokeRequired)
            {
                // Since we are being called in a different thread, the quickest fix to get 
                // around cross-threading exception is to call this same routine again in 
                // the main form's invoke thread
                var args = new object[] { statusString };
                this.Invoke(new UpdateStatusLabelDelegate(UpdateStatusLabel), args);
                return;
            }

            _lblImportStatus.Text = statusString;
        }

        /// <summary>
        /// Validation and confirmation run on the UI thread before the worker starts, because the
        /// confirmation shows a message box. If either step returns false, the handler just returns
        /// and no import runs. The controls are disabled before RunWorkerAsync, so the path cannot
        /// change mid-run and a second click cannot start the busy worker again.
        /// </summary>
        private void _importBtn_Click(object sender, EventArgs e)
        {
            var errorMsg = string.Empty;
            _csvFile = _fileToImportTxt.Text;
            int newRows = 0;
            if (ValidateFile(_csvFile, out errorMsg, out newRows) &&
                ConfirmImportOptions(out errorMsg, newRows))
            {
                GhostForImport(true);
                _bwImportThread.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Grey out controls while import is running
        /// </summary>
        /// <param name="ghost"></param>
        private void GhostForImport(bool ghost)
        {
            // The Cancel button's caption doubles as the dialog's state: _cancelBtn_Click compares
            // it with "&Close" to choose between closing the form and stopping the import. The
            // merge and overwrite buttons are not disabled, but each import method reads that
            // choice once, at its start.
            _browseBtn.Enabled = !ghost;
            _fileToImportTxt.Enabled = !ghost;
            _importBtn.Enabled = !ghost;

            if (ghost)
            {
                _cancelBtn.Text = "&Cancel";
            }
            else
            {
                _cancelBtn.Text = "&Close";
            }
        }

        /// <summary>
        /// Asks for confirmation only when the target list already has entries; with an empty list
        /// it returns true without a prompt. newRows changes only the text for a users overwrite.
        /// For example, overwriting 50 current users with a file that yields 0 valid rows adds the
        /// "no valid users" warning. errorMsg is always returned empty.
        /// </summary>
        private bool ConfirmImportOptions(out string errorMsg, int newRows)
        {
            var confirmed = true;
            var currentRows = 0;
            var itemLabel = string.Empty;
            var caption = string.Empty;
            errorMsg = string.Empty;
            bool overwrite = _overwriteRB.Checked;
            if (ImportFile == ImportType.USERS)
            {
                // The current count only decides whether a prompt is needed; the number itself is
                // not shown.
                currentRows = UMMUsers.GetAll(false).Count();
                itemLabel = "User";
                caption = "Import Users";
            }
            else
            {
                currentRows = UMMUserMappings.GetAll().Count();
                itemLabel = "User Mapping";
                caption = "Import User Mappings";
            }

            if (currentRows > 0)
            {
                confirmed = false;
                string message;
                if (overwrite)
                {
                    message = $"Click OK to import and overwrite current {itemLabel} list. This action will erase all current {itemLabel}s and replace them with imported {itemLabel}s.";

                    if (ImportFile == ImportType.USERS)
                    {
                        if (newRows == 0)
                        {
                            message += Environment.NewLine + Environment.NewLine;
                            message += "Warning! The file you are importing from contains no valid users to import. ";
                        }
                        message += Environment.NewLine + Environment.NewLine;
                        message += "NOTE: Overwriting the current User list will also remove all panel mappings. Clicking OK will wipe the current list of users and is irreversible.";
                    }
                }
                else
                {
                    message = $"Click OK to import and merge with current {itemLabel} list. This will merge all new {itemLabel}s from csv file into current list of {itemLabel}s.";
                }

                var iconType = MessageBoxIcon.Warning;
                // Cancel is the default button, so pressing Enter declines. Any answer but OK
                // leaves confirmed false, and the import does not start.
                if (MessageBox.Show(message, caption,
                    MessageBoxButtons.OKCancel, iconType, MessageBoxDefaultButton.Button2) == DialogResult.OK)
                {
                    confirmed = true;
                }
            }

            return confirmed;
        }

        /// <summary>
        /// Returns false with a message in errorMsg for a blank or missing path. Otherwise it scans
        /// the file to fill newRows and returns true even when that count is zero, leaving the zero
        /// case to the confirmation prompt.
        /// </summary>
        private bool ValidateFile(string fileToImport, out string errorMsg, out int newRows)
        {
            var valid = true;
            newRows = 0;
            errorMsg = string.Empty;

            // FILENAME MUST BE PROVIDED
            if (string.IsNullOrWhiteSpace(fileToImport))
            {
                errorMsg = $"You must provide a non-blank name for the file to import.";
                valid = false;
            }
            // FILENAME MUST BE VALID
            else if (!File.Exists(fileToImport))
            {
                errorMsg = $"You must provide a valid file name to import.";
                valid = false;
            }

            if (valid)
            {
                // Only a users import reads newRows. For a mappings import this scan still applies
                // the user-row rules to the file, and its count is ignored.
                ScanForRowsToImport(fileToImport, out newRows);
            }

            return valid;
        }

        /// <summary>
        /// Counts the lines a users import would accept, without writing anything. A line counts
        /// when it splits on ',' into at least three fields, every field passes the ASCII check,
        /// and the trimmed first three fields are all non-blank. Split gives quotes no special
        /// meaning, so every comma starts a new field. The import reads the file again from the
        /// start.
        /// </summary>
        private void ScanForRowsToImport(string fileToImport, out int newRows)
        {
            newRows = 0;
            using (StreamReader sr = new StreamReader(fileToImport))
            {
                var singleLine = string.Empty;
                while ((singleLine = sr.ReadLine()) != null)
                {
                    char[] delimiter = { ',' };

                    string[] singleRow = singleLine.Split(delimiter);
                    var isNotAsciiRow = false;
                    if (singleRow.Length >= 3)
                    {
                        for (int i = 0; i < singleRow.Length; i++)
                        {
                            // Encoding.ASCII replaces each non-ASCII character with '?' when
                            // encoding, so the round trip changes any field that has one. For
                            // example, "José" comes back as "Jos?", the comparison fails and the
                            // whole line is skipped. A field that already contains a plain '?'
                            // passes.
                            var ascii = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(singleRow[i]));

                            if (ascii != null && !ascii.Equals(singleRow[i]))
                            {
                                isNotAsciiRow = true;
                                break;
                            }
                        }
                    }
                    if (singleRow.Length >=3 && !isNotAsciiRow)
                    {
                        var importedUser = new UMMUserDTO();
                        importedUser.UserID = singleRow[0].Trim();
                        importedUser.FirstName = singleRow[1].Trim();
                        importedUser.LastName = singleRow[2].Trim();
                        if (singleRow.Length == 4)
                        {
                            importedUser.MiddleInitial = singleRow[3].Trim();
                        }

                        // The DTO is built only to apply the same blank-field test the import
                        // uses, and is then discarded.
                        if ((!string.IsNullOrWhiteSpace(importedUser.UserID)
                            && !string.IsNullOrWhiteSpace(importedUser.FirstName)
                            && !string.IsNullOrWhiteSpace(importedUser.LastName)))
                        {
                            newRows++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread. In overwrite mode it clears the lists first and then adds
        /// every acceptable line. In merge mode it keeps current users and adds only lines whose
        /// UserID is not found. Each line lands in exactly one counter (imported, invalid CSV,
        /// blank fields or, in merge only, already found), so totalRows is their sum. The result is
        /// true only when at least one row was imported.
        /// </summary>
        private bool ImportUsers(out string errorMsg)
        {
            var rowsSuccessfullyImported = 0;
            var importSuccess = false;
            var totalRows = 0;
            var rowsRejected_InvalidCsv = 0;
            var rowsRejected_BlankFields = 0;
            var rowsRejected_Found = 0;
            bool overwrite = _overwriteRB.Checked;
            errorMsg = string.Empty;

            // ThrowEvents is set false here and set back to true only in RunWorkerCompleted, after
            // the import loop and after any refresh call.
            UMMUsers.ThrowEvents = false;
            if (overwrite)
            {
                UMMUsers.ThrowEvents = false;
                UpdateStatusLabel($"Deleting existing users...");
                // The user mapping, area-level, attribute and user lists are cleared in that
                // order, before the file is read. A file with no valid rows, or a cancel,
                // therefore still leaves them empty. ConfirmImportOptions warns about the removed
                // panel mappings.
                UMMUserMappings.Clear();
                UMMUserArealevelMappings.Clear();
                UMMUserAttributes.Clear();
                UMMUsers.Clear();

                using (StreamReader sr = new StreamReader(_csvFile))
                {
                    string singleLine = string.Empty;

                    while ((singleLine = sr.ReadLine()) != null)
                    {
                        totalRows++;
                        UpdateStatusLabel($"Importing row: {totalRows}");
                        char[] delimiter = { ',' };

                        string[] singleRow = singleLine.Split(delimiter);
                        var isNotAsciiRow = false;
                        if (singleRow.Length >= 3)
                        {
                            for (int i = 0; i < singleRow.Length; i++)
                            {
                                var ascii = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(singleRow[i]));

                                if (ascii != null && !ascii.Equals(singleRow[i]))
                                {
                                    isNotAsciiRow = true;
                                    break;
                                }
                            }
                        }

                        // A line with fewer than three fields, or with a non-ASCII character in
                        // any field, counts as invalid CSV.
                        if (singleRow.Length >=3 && !isNotAsciiRow)
                        {
                            var importedUser = new UMMUserDTO();
                            importedUser.UserID = singleRow[0].Trim();
                            importedUser.FirstName = singleRow[1].Trim();
                            importedUser.LastName = singleRow[2].Trim();
                            // Column 3 is the middle initial. Columns from 4 on are read by
                            // importUserAttributes and importUserAreaLevels.
                            if (singleRow.Length >= 4)
                            {
                                importedUser.MiddleInitial = singleRow[3].Trim();
                            }

                            if ((!string.IsNullOrWhiteSpace(importedUser.UserID)
                                && !string.IsNullOrWhiteSpace(importedUser.FirstName)
                                && !string.IsNullOrWhiteSpace(importedUser.LastName)))
                            {
                                // Only the first character is kept: " Q. " trims to "Q." and is
                                // stored as "Q". An empty middle-initial column stays an empty
                                // string.
                                if (importedUser.MiddleInitial != null && 
                                    importedUser.MiddleInitial.Length > 1)
                                {
                                    importedUser.MiddleInitial = importedUser.MiddleInitial.Substring(0, 1);
                                }
                                // The user is added before its attribute and area-level records.
                                // Both helpers receive the full split row, so their column indexes
                                // count from the UserID at 0.
                                UMMUsers.Add(importedUser);
                                importUserAttributes(importedUser.UserID, singleRow);
                                importUserAreaLevels(importedUser.UserID, singleRow);
                                rowsSuccessfullyImported++;
                            }
                            else
                            {
                                rowsRejected_BlankFields++;
                            }
                        }
                        else
                        {
                            rowsRejected_InvalidCsv++;
                        }

                        // Cancellation is checked only after a line is fully handled. A cancelled
                        // run keeps every row added so far, and its summary counts only the lines
                        // read before the stop.
                        if (_bwImportThread.CancellationPending)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                using (StreamReader sr = new StreamReader(_csvFile))
                {
                    string singleLine = string.Empty;
                    while ((singleLine = sr.ReadLine()) != null)
                    {
                        char[] delimiter = { ',' };

                        string[] singleRow = singleLine.Split(delimiter);
                        totalRows++;
                        UpdateStatusLabel($"Importing row: {totalRows}");
                        var isNotAsciiRow = false;

                        if (singleRow.Length >= 4)
                        {

                            for (int i = 0; i < singleRow.Length; i++)
                            {
                                var ascii = Encoding.ASCII.GetString(Encoding.ASCII.GetBytes(singleRow[i]));

                                if (ascii != null && !ascii.Equals(singleRow[i]))
                                {
                                    isNotAsciiRow = true;
                                    break;
                                }
                            }
                        }

                        if (singleRow.Length >= 3 && !isNotAsciiRow)
                        {
                            var importedUser = new UMMUserDTO();
                            importedUser.UserID = singleRow[0].Trim();
                            importedUser.FirstName = singleRow[1].Trim();
                            importedUser.LastName = singleRow[2].Trim();
                            if (singleRow.Length >= 4)
                            {
                                importedUser.MiddleInitial = singleRow[3].Trim();
                            }

                            if ((!string.IsNullOrWhiteSpace(importedUser.UserID)
                                && !string.IsNullOrWhiteSpace(importedUser.FirstName)
                                && !string.IsNullOrWhiteSpace(importedUser.LastName)))
                            {
                                if (importedUser.MiddleInitial != null && 
                                    importedUser.MiddleInitial.Length > 1)
                                {
                                    importedUser.MiddleInitial = importedUser.MiddleInitial.Substring(0, 1);
                                }
                                // A line whose UserID already exists is counted as found and left
                                // untouched. Merge never updates an existing user, its attributes
                                // or its area levels.
                                if (UMMUsers.Get(importedUser.UserID, false) == null)
                                {
                                    UMMUsers.Add(importedUser);
                                    importUserAttributes(importedUser.UserID, singleRow);
                                    importUserAreaLevels(importedUser.UserID, singleRow);
                                    rowsSuccessfullyImported++;
                                }
                                else
                                {
                                    rowsRejected_Found++;
                                }
                            }
                            else
                            {
                                rowsRejected_BlankFields++;
                            }
                        }
                        else
                        {
                            rowsRejected_InvalidCsv++;
                        }
                        if (_bwImportThread.CancellationPending)
                        {
                            break;
                        }
                    }
                }
            }

            Cursor.Current = Cursors.Default;

            // Success means at least one row was added. A file read in full that yields no new
            // rows ends under the "Import Error" caption, with the counts still shown.
            if (rowsSuccessfullyImported > 0)
            {
                importSuccess = true;
            }

            // Organize our statistics on the import CSV file
            if (overwrite)
            {
                // The summary goes back through errorMsg on success too, and the completion
                // handler shows it under either caption.
                errorMsg = $"Results from importing {_csvFile}:\n\nTotal rows imported: {rowsSuccessfullyImported}.\n\nTotal rows read in: {totalRows}.\nRows rejected because invalid CSV format: {rowsRejected_InvalidCsv}.\nRows rejected because of blank/empty fields: {rowsRejected_BlankFields}.";
            }
            else
            {
                errorMsg = $"Results from importing {_csvFile}:\n\nTotal rows imported: {rowsSuccessfullyImported}.\n\nTotal rows read in: {totalRows}.\nRows not imported because already found: {rowsRejected_Found}.\nRows rejected because invalid CSV format: {rowsRejected_InvalidCsv}.\nRows rejected because of blank/empty fields: {rowsRejected_BlankFields}.";
            }

            return importSuccess;
        }

        /// <summary>
        /// Runs on the worker thread and follows ImportUsers, but for user-to-panel mappings. Each
        /// line needs at least three fields: UserID, panel name and user number, used without
        /// trimming. Overwrite clears only the mapping list and does not check that the user
        /// exists. Merge rejects lines whose UserID is not a current user and skips mappings
        /// already present for the same panel and user.
        /// </summary>
        private bool ImportUserMappings(out string errorMsg)
        {
            bool importSuccess = false;
            var totalRows = 0;
            var rowsRejected_InvalidCsv = 0;
            var rowsRejected_BlankFields = 0;
            var rowsRejected_InvalidUserID = 0;
            var rowsRejected_Found = 0;
            var rowsSuccessfullyImported = 0;
            bool overwrite = _overwriteRB.Checked;

            errorMsg = string.Empty;

            if (overwrite)
            {
                UMMUserMappings.Clear();
                using (StreamReader sr = new StreamReader(_csvFile))
                {
                    string singleLine = string.Empty;

                    while ((singleLine = sr.ReadLine()) != null)
                    {
                        totalRows++;
                        UpdateStatusLabel($"Importing row: {totalRows}");
                        char[] delimiter = { ',' };

                        string[] singleRow = singleLine.Split(delimiter);
                        if (singleRow.Length >= 3)
                        {
                            var importedUserMapping = new UMMUserMappingDTO();
                            importedUserMapping.UserID = singleRow[0];
                            importedUserMapping.PanelName = singleRow[1];

                            if (!string.IsNullOrWhiteSpace(importedUserMapping.UserID)
                                && !string.IsNullOrWhiteSpace(importedUserMapping.PanelName)
                                && !string.IsNullOrWhiteSpace(singleRow[2]))
                            {
                                int userNumber = 0;
                                // The user number is only tested for being non-blank. Text that
                                // does not parse as an int, such as "12a", leaves userNumber at 0,
                                // and the mapping is still added with 0.
                                int.TryParse(singleRow[2], out userNumber);
                                importedUserMapping.UserNumber = userNumber;
                                UMMUserMappings.Add(importedUserMapping);
                                rowsSuccessfullyImported++;
                            }
                            else
                            {
                                rowsRejected_BlankFields++;
                            }

                        }
                        else
                        {
                            rowsRejected_InvalidCsv++;
                        }
                        if (_bwImportThread.CancellationPending)
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                using (StreamReader sr = new StreamReader(_csvFile))
                {
                    string singleLine = string.Empty;
                    while ((singleLine = sr.ReadLine()) != null)
                    {
                        char[] delimiter = { ',' };

                        string[] singleRow = singleLine.Split(delimiter);
                        totalRows++;
                        UpdateStatusLabel($"Importing row: {totalRows}");
                        if (singleRow.Length >= 3)
                        {
                            var importedUserMapping = new UMMUserMappingDTO();
                            importedUserMapping.UserID = singleRow[0];
                            importedUserMapping.PanelName = singleRow[1];

                            // The user lookup comes before the blank-field test. A line whose
                            // UserID is not a current user therefore counts as an invalid user ID,
                            // even when its other fields are blank.
                            if (UMMUsers.Get(importedUserMapping.UserID, false) != null)
                            {

                                if (!string.IsNullOrWhiteSpace(importedUserMapping.UserID)
                                    && !string.IsNullOrWhiteSpace(importedUserMapping.PanelName)
                                    && !string.IsNullOrWhiteSpace(singleRow[2]))
                                {
                                    int userNumber = 0;
                                    int.TryParse(singleRow[2], out userNumber);
                                    importedUserMapping.UserNumber = userNumber;

                                    // A mapping is identified by its panel name and UserID pair. A
                                    // line for an existing pair counts as found even when its user
                                    // number differs, and the stored number is not changed.
                                    if (UMMUserMappings.Get(importedUserMapping.PanelName, importedUserMapping.UserID) == null)
                                    {
                                        UMMUserMappings.Add(importedUserMapping);
                                        rowsSuccessfullyImported++;
                                    }
                                    else
                                    {
                                        rowsRejected_Found++;
                                    }
                                }
                                else
                                {
                                    rowsRejected_BlankFields++;
                                }
                            }
                            else
                            {
                                rowsRejected_InvalidUserID++;
                            }
                        }
                        else
                        {
                            rowsRejected_InvalidCsv++;
                        }
                        if (_bwImportThread.CancellationPending)
                        {
                            break;
                        }
                    }
                }
            }

            if (rowsSuccessfullyImported > 0)
            {
                importSuccess = true;
            }

            // Organize our statistics on the import CSV file
            if (overwrite)
            {
                // In overwrite mode rowsRejected_InvalidUserID is never incremented, so this line
                // always reports 0.
                errorMsg = $"Results from importing {_csvFile}:\n\nTotal rows imported: {rowsSuccessfullyImported}\n\nTotal rows read in: {totalRows}.\nRows rejected because invalid CSV format: {rowsRejected_InvalidCsv}.\nRows rejected because of blank/empty fields: {rowsRejected_BlankFields}.\nRows rejected because of invalid {UMMOptions.UserIDLabel}: {rowsRejected_InvalidUserID}.";
            }
            else
            {
                errorMsg = $"Results from importing {_csvFile}:\n\nTotal rows imported: {rowsSuccessfullyImported}\n\nTotal rows read in: {totalRows}.\nRows not imported because already found: {rowsRejected_Found}.\nRows rejected because invalid CSV format: {rowsRejected_InvalidCsv}.\nRows rejected because of blank/empty fields: {rowsRejected_BlankFields}.\nRows rejected because of invalid {UMMOptions.UserIDLabel}: {rowsRejected_InvalidUserID}";
            }

            return importSuccess;
        }


        /// <summary>
        /// Shows an open dialog when reading and a save dialog otherwise, starting in the folder
        /// and with the file name of the given path. With a blank path it starts in
        /// AppGlobals.StateDataFilePath with csvDefaultName, for example "RPSUserMappings.csv" for
        /// mappings. It changes csvNewPath and returns true only when the user clicks OK. Within
        /// this form it is called only with reading set to true.
        /// </summary>
        private bool GetCSVFileName(string csvDefaultPath, ref string csvNewPath, string csvDefaultName, bool reading)
        {
            var updatedCsvPath = false;

            var directoryName = string.Empty;
            var filename = string.Empty;

            if (!string.IsNullOrWhiteSpace(csvDefaultPath))
            {
                directoryName = Path.GetDirectoryName(csvDefaultPath);
                filename = Path.GetFileName(csvDefaultPath);
            }
            else
            {
                directoryName = AppGlobals.StateDataFilePath;
                filename = csvDefaultName;
            }

            if (reading)
            {
                var file = new OpenFileDialog();
                // CheckFileExists makes the dialog refuse names that do not exist. A browsed path
                // therefore passes ValidateFile's File.Exists check unless the file is removed in
                // between.
                file.CheckFileExists = true;
                file.InitialDirectory = directoryName;
                file.Filter = "CSV Files(*.csv)|*.csv|All Files(*.*)|*.*";
                file.FileName = filename;

                if (file.ShowDialog() == DialogResult.OK)
                {
                    csvNewPath = file.FileName;
                    updatedCsvPath = true;
                }
            }
            else
            {
                var file = new SaveFileDialog();
                file.OverwritePrompt = true;
                file.InitialDirectory = directoryName;
                file.FileName = filename;

                if (file.ShowDialog() == DialogResult.OK)
                {
                    csvNewPath = file.FileName;
                    updatedCsvPath = true;
                }
            }

            return updatedCsvPath;
        }

        /// <summary>
        /// Startup thread processing
        /// </summary>
        private void _bwImportThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. The BackgroundWorker catches any exception from either
            // import method and passes it to RunWorkerCompleted as e.Error. Results come back
            // through the two fields, not e.Result.
            if (ImportFile == ImportType.USERS)
            {
                _importSuccess = ImportUsers(out _importErrorMessage);
            }
            else
            {
                _importSuccess = ImportUserMappings(out _importErrorMessage);
            }
        }

        //*********************************************
        // PROGRESS CHANGED EVENT
        //*********************************************
        private void _bwImportThread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        //*********************************************
        // ASYNC COMPLETE EVENT
        //*********************************************
        /// <summary>
        /// Triggered when the Import method is complete processing in the threded method.
        /// </summary>
        private void _bwImportThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Raised on the UI thread, so it can show message boxes and touch controls directly. A
            // worker exception replaces the summary with its message and forces the error path,
            // even if some rows were already added.
            if (e.Error != null)
            {
                _importSuccess = false;
                _importErrorMessage = e.Error.Message;
            }
            if (_importSuccess)
            {
                MessageBox.Show(_importErrorMessage, "Import Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult closes a modally shown form after this handler returns, so
                // a successful import ends the dialog. After a failure the dialog stays open for
                // another attempt.
                DialogResult = DialogResult.OK;
                if (ImportFile == ImportType.USERS)
                {
                    AppGlobals.UserCSVFile = _csvFile;
                }
                else
                {
                    AppGlobals.UserMappingCSVFile = _csvFile;
                }
                // Make sure we set this new import file to be the newest csv file choice.
                AppGlobals.SerializeXMLFile();
            }
            else
            {
                MessageBox.Show(_importErrorMessage, "Import Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            GhostForImport(ghost: false);


            // ThrowRefresh runs while ThrowEvents is still false. ThrowEvents then goes back to
            // true for both import kinds, whether the import succeeded, failed or was cancelled.
            if (ImportFile == ImportType.USERS)
            {
                // We make sure the database ThrowRefresh method is being called so main form can refresh store data
                UMMUsers.ThrowRefresh(); 
            }

            UMMUsers.ThrowEvents = true; 
        }

        /// <summary>
        /// The caption set by GhostForImport tells the two states apart. When idle, the button
        /// closes the dialog with Cancel. During an import it re-enables the controls and asks the
        /// worker to stop after the current row, and RunWorkerCompleted then reports the partial
        /// counts.
        /// </summary>
        private void _cancelBtn_Click(object sender, EventArgs e)
        {
            if (_cancelBtn.Text.Equals("&Close"))
            {
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                GhostForImport(ghost: false);
                _bwImportThread.CancelAsync();
            }
        }

        //NOTE: This is used for Import Users where data is read in as:
        //UserID, FirstName, LastName, Middle Initial, Passcode, CardType, Sitecode, Cardnumber, Keypadtype, Keypadnumber
        private void importUserAttributes(string userId, string[] data)
        {
            //Import User Attribute
            var importedUserAttribute = new UMMUserAttributeDTO();
            // Columns 4 to 9 follow the layout in the note above: passcode, card type, site code,
            // card data, key type, key data. A column that a shorter row lacks takes the default
            // used below for rows with no attribute columns.
            if (data.Length > 4)
            {
                // UserID is the only field not taken from the row's attribute columns. This method
                // runs once per added user, with or without attribute columns, so every imported
                // user gets exactly one attribute record.
                importedUserAttribute.UserID = userId;
                importedUserAttribute.Passcode = data[4].Trim();
                // Example: the six-field row "u1,A,B,C,1234,T" gets passcode "1234" and card type
                // "T", with defaults for site code, card data, key type and key data.
                importedUserAttribute.CardType = data.Length > 5 ? data[5].Trim() : AuditRPS.WIEGAND_26_BIT;
                int sitecode;
                // A site code that is missing or does not parse falls back to 255, the same value
                // used for rows with no attribute columns.
                if (data.Length < 7 || !int.TryParse(data[6].Trim(), out sitecode))
                {
                    sitecode = AuditRPS.SITE_CODE_DISABLED;
                }
                importedUserAttribute.Sitecode = sitecode;
                importedUserAttribute.Carddata = data.Length > 7 ? data[7].Trim() : AuditRPS.BLANK_CARD_DATA.ToString();
                importedUserAttribute.KeyType = data.Length > 8 ? data[8].Trim() : "RADION";
                importedUserAttribute.Keydata = data.Length > 9 ? data[9].Trim() : string.Empty;
            }
            else
            {
                // Rows of four or fewer fields get the same defaults as the branch above, except
                // that Passcode is null instead of being read from the row.
                importedUserAttribute.UserID = userId;
                importedUserAttribute.CardType = AuditRPS.WIEGAND_26_BIT;
                importedUserAttribute.Sitecode = AuditRPS.SITE_CODE_DISABLED;
                importedUserAttribute.KeyType = "RADION";
                importedUserAttribute.Carddata = AuditRPS.BLANK_CARD_DATA.ToString();
                importedUserAttribute.Keydata = string.Empty;
                importedUserAttribute.Passcode = null;
            }

            UMMUserAttributes.Add(importedUserAttribute);
        }

        /// <summary>
        /// Reads area levels from column 10 onward, at most 32 of them, so columns past index 41
        /// are ignored. Rows of ten or fewer fields add nothing. Area numbers start at 1 for column
        /// 10. For example, columns 10 to 12 holding "0", "3", "1" add area 2 at level "3" and area
        /// 3 at level "1", while area 1 is skipped because only levels above 0 are stored.
        /// </summary>
        private void importUserAreaLevels(string userId, string[] data)
        {
            if (data.Length > 10)
            {
                List<string> importedAreaLevels = new List<string>();
                for (int i = 0; i < 32 && i + 10 < data.Length; i++)
                {
                    importedAreaLevels.Add(data[i + 10]);
                }

                // Each field came from a split on ',', so joining and splitting again gives back
                // the same strings. Int32.Parse throws on a blank or non-numeric level, so ""
                // or "A" in any area column raises an exception on the worker thread.
                int[] levels = string.Join(",", importedAreaLevels.ToArray()).Split(',').Select(Int32.Parse).ToArray();

                // k counts columns, not stored levels, so skipping a zero level does not shift the
                // area numbers that follow.
                int k = 1;
                foreach (var level in levels)
                {
                    if (level > 0)
                        UMMUserArealevelMappings.Add(userId, k, level.ToString());
                    k++;
                }
            }

        }
        #endregion

        #region protected methods

        /// <summary>
        /// InitializeComponent never assigns components, so it stays null here and only
        /// base.Dispose does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox _fileToImportTxt;
        private System.Windows.Forms.Button _browseBtn;
        private System.Windows.Forms.Button _importBtn;
        private System.Windows.Forms.Button _cancelBtn;
        private System.Windows.Forms.RadioButton _mergeRB;
        private System.Windows.Forms.RadioButton _overwriteRB;
        private System.Windows.Forms.Label _lblImportStatus;
        /// <summary>
        /// Created and wired to its three handlers in InitializeComponent; Load sets its reporting
        /// and cancellation flags. Status text reaches the label through UpdateStatusLabel, not
        /// through the worker's progress event.
        /// </summary>
        private System.ComponentModel.BackgroundWorker _bwImportThread;

        /// <summary>
        /// Designer layout. The Cancel button starts with the "&amp;Close" caption that
        /// _cancelBtn_Click compares against, and it is also the form's CancelButton, so Escape
        /// triggers it too. Load later replaces the title and, for mappings, the radio labels.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this._fileToImportTxt = new System.Windows.Forms.TextBox();
            this._browseBtn = new System.Windows.Forms.Button();
            this._importBtn = new System.Windows.Forms.Button();
            this._cancelBtn = new System.Windows.Forms.Button();
            this._mergeRB = new System.Windows.Forms.RadioButton();
            this._overwriteRB = new System.Windows.Forms.RadioButton();
            this._lblImportStatus = new System.Windows.Forms.Label();
            this._bwImportThread = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&File to Import";
            // 
            // _fileToImportTxt
            // 
            this._fileToImportTxt.Location = new System.Drawing.Point(89, 22);
            this._fileToImportTxt.Name = "_fileToImportTxt";
            this._fileToImportTxt.Size = new System.Drawing.Size(427, 20);
            this._fileToImportTxt.TabIndex = 1;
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
            // _importBtn
            // 
            this._importBtn.Location = new System.Drawing.Point(530, 66);
            this._importBtn.Name = "_importBtn";
            this._importBtn.Size = new System.Drawing.Size(75, 23);
            this._importBtn.TabIndex = 4;
            this._importBtn.Text = "&Import";
            this._importBtn.UseVisualStyleBackColor = true;
            this._importBtn.Click += new System.EventHandler(this._importBtn_Click);
            // 
            // _cancelBtn
            // 
            this._cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._cancelBtn.Location = new System.Drawing.Point(530, 101);
            this._cancelBtn.Name = "_cancelBtn";
            this._cancelBtn.Size = new System.Drawing.Size(75, 23);
            this._cancelBtn.TabIndex = 5;
            this._cancelBtn.Text = "&Close";
            this._cancelBtn.UseVisualStyleBackColor = true;
            this._cancelBtn.Click += new System.EventHandler(this._cancelBtn_Click);
            // 
            // _mergeRB
            // 
            this._mergeRB.AutoSize = true;
            this._mergeRB.Location = new System.Drawing.Point(18, 57);
            this._mergeRB.Name = "_mergeRB";
            this._mergeRB.Size = new System.Drawing.Size(221, 17);
            this._mergeRB.TabIndex = 6;
            this._mergeRB.TabStop = true;
            this._mergeRB.Text = "&Merge CSV contents with current User list";
            this._mergeRB.UseVisualStyleBackColor = true;
            // 
            // _overwriteRB
            // 
            this._overwriteRB.AutoSize = true;
            this._overwriteRB.Location = new System.Drawing.Point(18, 80);
            this._overwriteRB.Name = "_overwriteRB";
            this._overwriteRB.Size = new System.Drawing.Size(248, 17);
            this._overwriteRB.TabIndex = 7;
            this._overwriteRB.TabStop = true;
            this._overwriteRB.Text = "&Overwrite current User list with contents of CSV";
            this._overwriteRB.UseVisualStyleBackColor = true;
            // 
            // _lblImportStatus
            // 
            this._lblImportStatus.AutoSize = true;
            this._lblImportStatus.Location = new System.Drawing.Point(15, 133);
            this._lblImportStatus.Name = "_lblImportStatus";
            this._lblImportStatus.Size = new System.Drawing.Size(73, 13);
            this._lblImportStatus.TabIndex = 8;
            this._lblImportStatus.Text = "Importing row:";
            // 
            // _bwImportThread
            // 
            this._bwImportThread.DoWork += new System.ComponentModel.DoWorkEventHandler(this._bwImportThread_DoWork);
            this._bwImportThread.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this._bwImportThread_ProgressChanged);
            this._bwImportThread.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this._bwImportThread_RunWorkerCompleted);
            // 
            // ImportDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._cancelBtn;
            this.ClientSize = new System.Drawing.Size(617, 173);
            this.Controls.Add(this._lblImportStatus);
            this.Controls.Add(this._overwriteRB);
            this.Controls.Add(this._mergeRB);
            this.Controls.Add(this._cancelBtn);
            this.Controls.Add(this._importBtn);
            this.Controls.Add(this._browseBtn);
            this.Controls.Add(this._fileToImportTxt);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import";
            this.Load += new System.EventHandler(this.ImportDlg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// UNKNOWN is the constructor's default. See ImportFile for how the other two values select
        /// each step.
        /// </summary>
        public enum ImportType
        {
            USERS = 0,
            USERMAPPINGS = 1,
            UNKNOWN = 2,
        }
    }
}
