/*
 * A confirmation dialog that lists the panels a user is mapped to and, on Yes, pushes that user's
 * edited values to those panels. On Load it reads the mappings for UserID into the grid and the
 * label. Yes runs an AuditRPS audit, which yields the set of panel names whose changes passed. For
 * each of those panels it loads the panel data, compares the panel's user at its mapped number
 * field by field, logs every difference, and writes the user back only if something differs and
 * the panel lock is taken. The caller must set UserID, DB, UMMEvents, PanelAccounts, ChangedUser,
 * UMMOperator, DataGrid and RowIndex before showing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

using Syncfusion.Windows.Forms.Grid;

using RPSDatabase.BLL.DTO;

using BasePanel;
using BasePanel.Database.Accounts;
using BasePanel.PanelAbstractions;
using RPSDatabase.BLL;
using BasePanel.Enums;
using UMM.Audit;
using UMM.Locks;
using UMM.EventObjects;

namespace UMM.Forms
{
    public partial class UpdateMappedPanelsDlg : Form
    {
        /// <summary>
        /// Column 0 is the grid's row-header column, so the only data column starts at 1;
        /// ApplyColumnHeaders and LoadGridControl both index from this value.
        /// </summary>
        public enum PanelsColIndex { PanelName = 1 };
        public UMM.EventObjects.EventManager UMMEvents {get; set;}
        public List<OneAccount> PanelAccounts { get; set; }
        public UMM.DB.DBSettings DB { get; set; }

        /// <summary>
        /// Used both to look up the mappings and as the first-language user name written to every
        /// updated panel.
        /// </summary>
        public string UserID;

        /// <summary>
        /// Filled by LoadGridControl during Load, then read by AuditOK and by the summary count in
        /// AuditAndSaveChanges.
        /// </summary>
        private List<UMMUserMappingDTO> UserMappings = null;
        public string UMMOperator { get; set; }
        /// <summary>
        /// Holds the result of AuditAndSaveChanges: true whenever the audit returned OK, even if
        /// some panels were locked or skipped.
        /// </summary>
        public bool Success {get; set;}
        public RPSUser ChangedUser { get; set; }

        private static string[] PanelsGridColumns = { "Panel Name" };

        /// <summary>
        /// DataGrid and RowIndex are not used by this form itself; they are only passed through to
        /// PerformUserChangesAudit.
        /// </summary>
        public GridControl DataGrid;
        public int RowIndex;

        public UpdateMappedPanelsDlg()
        {
            InitializeComponent();

            this.Success = false;

            if (!this.DesignMode)
            {
                // The designer leaves seven rows in the grid, so the count is reset to 0 here and
                // LoadGridControl can append rows from an empty grid.
                _panelsGrid.RowCount = 0;
                _panelsGrid.ColCount = PanelsGridColumns.Count();
                ApplyColumnHeaders(true);
            }
        }
        /// <summary>
        /// Writes each name in PanelsGridColumns into header row 0, starting at the PanelName
        /// column, with bold turned off; when initializeWidth is true each column is also set to
        /// 250 pixels.
        /// </summary>
        private void ApplyColumnHeaders(bool initializeWidth)
        { 
            int colindex = (int)PanelsColIndex.PanelName;

            foreach (string header in PanelsGridColumns)
            {
                _panelsGrid[0, colindex].Text = header;
                _panelsGrid[0, colindex].Font.Bold = false;
                if (initializeWidth)
                {
                    _panelsGrid.ColWidths[colindex] = 250;
                }
                 
                colindex++;
            }
        }

        private void MappedPanelsDlg_Load(object sender, EventArgs e)
        {
            _OKBtn.Focus();

            LoadGridControl();
        }

        /// <summary>
        /// Adds one read-only, disabled row per mapping, then builds the prompt text from the
        /// number of mappings.
        /// </summary>
        private void LoadGridControl()
        {
            UserMappings = UMMUserMappings.GetUsersMappings(this.UserID);

            foreach (UMMUserMappingDTO oneMapping in UserMappings)
            {
                // Data rows start at 1 because row 0 is the header. The old RowCount plus one is
                // therefore the new row: the first mapping takes RowCount from 0 to 1 and is
                // written to row 1.
                int row = _panelsGrid.RowCount;
                _panelsGrid.RowCount++;
                this._panelsGrid.BeginUpdate();
                _panelsGrid[row + 1, (int)PanelsColIndex.PanelName].Text = oneMapping.PanelName.Trim();
                _panelsGrid[row + 1, (int)PanelsColIndex.PanelName].Enabled = false;
                _panelsGrid[row + 1, (int)PanelsColIndex.PanelName].ReadOnly = true;
                
                this._panelsGrid.EndUpdate();
            }

            // Only counts above 1 use the plural: 3 mappings read "3 panels", while 1 or 0 read
            // "panel".
            int panelCount = UserMappings.Count();
            string panels = "panel";
            if (panelCount > 1) { panels = "panels"; }
            _descLbl.Text = string.Format("The user {0} is assigned to {1} {2}, Click Yes if you would like to update this user to {2}.", this.UserID, panelCount, panels);
        }

        /// <summary>
        /// Redirects any cell activation to column 0, so no panel-name cell becomes the current
        /// cell.
        /// </summary>
        private void _panelsGrid_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            e.ColIndex = 0;
        }

        /// <summary>
        /// Row heights stay fixed because every resize attempt is cancelled.
        /// </summary>
        private void _panelsGrid_ResizingRows(object sender, GridResizingRowsEventArgs e)
        {
            e.Cancel = true;
        }

        private void _CancelBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// The Yes button's DialogResult is set first; AuditAndSaveChanges then shows the outcome
        /// and closes the form itself.
        /// </summary>
        private void _OKBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Success = AuditAndSaveChanges(ChangedUser);
        }

        /// <summary>
        /// Returns true only when the audit result is OK. Panels that pass the audit but are
        /// locked, or have no matching account, do not change the return value; they only change
        /// the summary message.
        /// </summary>
        private bool AuditAndSaveChanges(RPSUser oneUser)
        {
            bool returnValue = false;
            Cursor.Current = Cursors.WaitCursor;

            HashSet<string> changedPanels;
            string showMessage = string.Empty;

            bool displayMessage = false;


            //audit user changes
            AuditRPS.AuditResult updateResult = AuditOK(out changedPanels, oneUser);
            if(updateResult == AuditRPS.AuditResult.OK)
            {
                returnValue = true;

                // Captured once from the edited user and applied unchanged to every panel in the
                // changed set.
                string passcode = oneUser.Passcode;
                string siteCode = oneUser.SiteCode.ToString();
                string cardData = oneUser.AccessCode.ToString();
                string userKeyFob = oneUser.KeyFob;
                int[] oneUserAreaLevels = oneUser.AreaLevels;
               
                foreach (string oneChangedPanel in changedPanels)
                {
                    // Each panel has its own mapping, so the user number (slot) can differ from
                    // panel to panel.
                    UMMUserMappingDTO oneMapping = RPSDatabase.BLL.UMMUserMappings.Get(oneChangedPanel, this.UserID);

                    string panelName = oneMapping.PanelName.Trim();
                    int userIndex = oneMapping.UserNumber;
                    string userNumberStr = userIndex.ToString();

                    // A panel object is built only for an account whose Name equals the trimmed
                    // mapped name; a name with no such account is passed over without any message.
                    foreach (OneAccount panelsCurrentAccount in this.PanelAccounts)
                    {
                        if (panelsCurrentAccount.Name.Equals(panelName))
                        {
                            STBasePanel panel = null;

                            // The panel is created for the account's panel type and pointed at the
                            // database settings in DB. Its PIF bytes are then loaded and parsed,
                            // and only after that can GetUser and GetAttributes read from it.
                            panel = PanelFactory.STPanelFactory.CreatePanel(panelsCurrentAccount.PanelType);

                            panel.Account = panelName;
                            panel.DBSource = new BasePanel.Database.PIF.PIFDB();
                            panel.DBSource.SQLServer = this.DB.SQLServer;
                            panel.DBSource.RPSDB = this.DB.RPSDB;
                            panel.DBSource.SQLUser = this.DB.SQLUser;
                            panel.DBSource.SQLPassword = this.DB.SQLPassword;
                            panel.DBSource.UseWindowsAuth = this.DB.UseWindowsAuth;

                            panel.GetPIFBytes();
                            panel.Items.FromPIF(true);

                            RPSUser user = panel.GetUser(userIndex);
                            PanelAttributes panelAttribute = panel.GetAttributes();

                            if (user != null)
                            {
                                // The single | is not short-circuiting, so both comparisons run
                                // and each differing field gets its own change-log entry.
                                bool anyFieldChanged = CheckForChanges(panel.Account, userNumberStr, "Passcode", user.Passcode, passcode) |
                                CheckForChanges(panel.Account, userNumberStr, "Site Code", user.SiteCode.ToString(), siteCode.ToString());
                                
                                string cardDatastr = cardData; //cardData should never have been empty here because audit would fail but check to be sure before update data
                                // Blank card data is replaced by a fixed value that depends on the
                                // panel's card data type. The default is UInt16.MaxValue;
                                // Wiegand_35 and Wiegand_37 each have their own value.
                                if (string.IsNullOrWhiteSpace(cardDatastr))
                                {
                                    cardDatastr = UInt16.MaxValue.ToString();
                                    if(panelAttribute.CardDataType == PanelAttributes.CardDataTypes.Wiegand_35)
                                    {
                                        cardDatastr = 1099511627775L.ToString();
                                    }
                                    else if (panelAttribute.CardDataType == PanelAttributes.CardDataTypes.Wiegand_37)
                                    {
                                        cardDatastr = AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX.ToString();
                                    }
                                }

                                // The |= operator also evaluates every comparison, so logging
                                // continues after the first difference is found.
                                anyFieldChanged |= CheckForChanges(panel.Account, userNumberStr, "Card Data", user.AccessCode.ToString(), cardDatastr);

                                string keyFobStr = userKeyFob; //userKeyFob should never have been empty here because audit would fail but check to be sure before update data
                                if (string.IsNullOrWhiteSpace(keyFobStr))
                                {
                                    keyFobStr = "0";
                                }

                                anyFieldChanged |= CheckForChanges(panel.Account, userNumberStr, "RFID Keyfob", user.KeyFob, keyFobStr);
                                // Area levels are compared as comma-joined strings: {1,2} on the
                                // panel and {1,3} edited become "1,2" and "1,3", which counts as a
                                // change.
                                anyFieldChanged |= CheckForChanges(panel.Account, userNumberStr, "Area Levels", string.Join( ",", user.AreaLevels),
                                   string.Join(",", oneUserAreaLevels));

                                // A panel with no differences is not locked or written, and no
                                // audit or panel event is raised for it.
                                if (anyFieldChanged)
                                {
                                    string errString = string.Empty;
                                    // This call also tries to take the lock for UMMOperator. Only
                                    // a failed lock skips the write and marks the run as partly
                                    // unsuccessful.
                                    if (PanelIsLocked(panelName, out errString))
                                    {
                                        displayMessage = true;
                                        this.UMMEvents.ThrowAuditEvent(-1, errString, AuditEventEnum.Error);
                                    }
                                    else
                                    { 
                                        // User group and remote access are copied from the panel's
                                        // current user, so they stay unchanged. Remote access goes
                                        // through "Yes"/"No" text here, and any other value
                                        // becomes Undefined when UpdateUserBasedOnMapping parses
                                        // it back.
                                        UpdateUserBasedOnMapping(panel, this.UserID, userNumberStr,
                                            passcode, siteCode, cardDatastr, keyFobStr, user.UserGroup.ToString(),
                                            user.RemoteAccess == RPSEnums.RemoteAccessTypes.Enabled ? "Yes" : (user.RemoteAccess == RPSEnums.RemoteAccessTypes.Disabled ? "No" : user.RemoteAccess.ToString()), oneUserAreaLevels);
                                        this.UMMEvents.ThrowAuditEvent(-1, string.Format("Update {0} to panel {1}", this.UserID, panelName), AuditEventEnum.Information);
                                        PanelEvent ev = new PanelEvent();
                                        ev.ItemType = PanelEventEnum.Update;
                                        ev.PanelName = panelName;
                                        this.UMMEvents.ThrowGenericEvent(ev);
                                    }
                                }

                            }
                        }
                    }

                }
                // Each panel name in the audit's changed set is counted once, so this reports
                // success only when every mapped panel passed the audit and no panel reached was
                // left locked.
                if (UserMappings.Count() == changedPanels.Count && !displayMessage)
                {
                    // Reached when the mapping count equals the size of the changed set and no
                    // panel was locked.
                    showMessage = string.Format("All user changes are valid and were updated to mapped panel.");
                }
                else
                {
                    showMessage = string.Format("Some user changes are not valid. Please view Audit results to correct those changes.");
                }
            }
            else
            {
                // A failed audit writes nothing to any panel.
                returnValue = false;
                showMessage = string.Format("Changes were made which are invalid. Please view Audit results to correct those changes.");
            }
            Cursor.Current = Cursors.Default;
            // The box has only an OK button, so the form always closes with DialogResult OK here,
            // including after a failed audit.
            if (MessageBox.Show(showMessage, returnValue? "Success":"Failed", MessageBoxButtons.OK, returnValue? MessageBoxIcon.Information : MessageBoxIcon.Error) == DialogResult.OK)
            {
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
            return returnValue;
        }
        /// <summary>
        /// Raises a Starting audit event, then passes all the audit work to AuditRPS. The
        /// changed-panel set it returns drives the update loop.
        /// </summary>
        private AuditRPS.AuditResult AuditOK(out HashSet<string> changedPanels, RPSUser changedUser)
        {
            this.UMMEvents.ThrowAuditEvent(-1, "Start Audit for changes to User " + this.UserID + "...", AuditEventEnum.Starting);
            AuditRPS audit = new AuditRPS();
            audit.DB = this.DB;
            audit.UMMEvents = this.UMMEvents;
            return audit.PerformUserChangesAudit(this.DataGrid, this.RowIndex, this.UserMappings, this.PanelAccounts, out changedPanels, changedUser);
        }
        /// <summary>
        /// Trims both values before comparing them. If either value is null, the field counts as
        /// unchanged. A real difference is saved through UMMChangeLogger, raised as a history
        /// event, and returns true.
        /// </summary>
        private bool CheckForChanges(string account, string userNumber, string propertyName, string value1, string value2)
        {
         
            bool hasChanged = false;

            if (value1 != null && value2 != null && !(value1.Trim().Equals( value2.Trim())))
            {
                int userIndex = -1;
                // int.TryParse sets its out value to 0 when parsing fails, which replaces the -1
                // assigned just above.
                int.TryParse(userNumber, out userIndex);

                UMMChangeLogDTO log = new UMMChangeLogDTO();
                log.ChangedBy = this.UMMOperator;
                log.PanelName = account;
                log.ItemChanged = "User";
                log.ItemIndex =  userIndex;
                log.PropertyChanged = propertyName;
                log.PropertyIndex = -1;
                log.FromValue = value1;
                log.ToValue = value2;
                log.TimeOfChange = DateTime.Now;
                UMMChangeLogger.Add(log);

                this.UMMEvents.ThrowHistoryEvent(log);

                hasChanged = true;
            }
            return hasChanged;
        }

        /// <summary>
        /// Parses the string values back into typed values, overwrites the panel's user at the
        /// mapped index, serialises the panel items to PIF, and stores that PIF in the database.
        /// </summary>
        private void UpdateUserBasedOnMapping(STBasePanel onePanel, string userName, string userNumberStr,  string passcode, string siteCodeStr, string cardDataStr, string keyFob, string userGroupStr, string remoteAccessStr, int[] areaLevels) {
            int userIndex = -1;
            int siteCode = 0;
            long cardData = 0;
            byte userGroup = 0;

            // A value that fails to parse becomes 0 (for example, blank card data gives AccessCode
            // 0), because TryParse sets its out value to 0 on failure.
            int.TryParse(userNumberStr, out userIndex);
            byte.TryParse(userGroupStr, out userGroup);
            int.TryParse(siteCodeStr, out siteCode);
            long.TryParse(cardDataStr, out cardData);

      
            RPSEnums.RemoteAccessTypes currRemoteAccess = RPSEnums.RemoteAccessTypes.Undefined;
            // Only the exact strings "Yes" and "No" map to Enabled and Disabled; any other text
            // leaves the value Undefined.
            if (remoteAccessStr.Equals("Yes"))
            {
                currRemoteAccess = RPSEnums.RemoteAccessTypes.Enabled;
            }
            else if (remoteAccessStr.Equals("No"))
            {
                currRemoteAccess = RPSEnums.RemoteAccessTypes.Disabled;
            }
            
            if (userIndex != -1)
            {
                //readin the user
                RPSUser user = onePanel.GetUser(userIndex);
                if (user != null)
                {
                    user.Passcode = passcode;
                    user.UserNameFirstLanguage = userName;
                    user.SiteCode = siteCode;
                    user.AccessCode = cardData;

                    user.UserGroup = userGroup;
                    user.KeyFob = keyFob;

                    user.RemoteAccess = currRemoteAccess;
                    user.AreaLevels = areaLevels;

                    onePanel.SetUser(userIndex, user);
                    // The edited user must be serialised to RawPIF before SetPif; otherwise the
                    // old bytes would be stored.
                    onePanel.Items.ToPIF();
                }
                // Writes the panel's raw PIF under its account name whenever the index is not -1,
                // including when GetUser returned null.
                onePanel.DBSource.SetPif(onePanel.Items.RawPIF, onePanel.Account);
            }
        }

        /// <summary>
        /// Returns true only when CheckAndLock reports Failed. In that case it also builds a
        /// message naming the operator who holds the lock; any other lock state lets the caller go
        /// ahead and write.
        /// </summary>
        private bool PanelIsLocked(string panelName, out string outputMessage)
        {
            bool returnValue = false;
            outputMessage = string.Empty;
            LockedPanels.LockType lockState = LockedPanels.CheckAndLock(panelName, this.UMMOperator, true);
            if (lockState == LockedPanels.LockType.Failed)
            {
                returnValue = true;
                string lockedBy = LockedPanels.LockedBy(panelName);
                outputMessage = string.Format("This panel {0} is currently in use and locked by operator '{1}'. Changes would not be updated to this panel.", panelName, lockedBy);
            }

            return returnValue;

        }

    }
}
