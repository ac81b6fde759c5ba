/*
 * Lets an operator pick panel accounts from the RPS database, audit the users stored on each panel
 * against users already in UMM and against each other, and optionally import them. Load fills the
 * panel grid with one checked row per account. Either button collects the checked panel names and
 * the current UMM user list, then starts a BackgroundWorker. On the worker, AuditOk walks each
 * panel's user slots and may skip users with blank fields, depending on the import options. It
 * reports conflicts to the audit grid and queues new users in NewUserList and missing panel
 * mappings in UserMappingList; SaveDataToTables writes those queues only when the audit passes and
 * an import was requested. RunWorkerCompleted reports the outcome, re-enables the buttons and
 * empties both queues so the next run starts clean.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BasePanel;
using BasePanel.Database.Accounts;
using BasePanel.Database.PIF;
using BasePanel.Enums;
using BasePanel.PanelAbstractions;

using PanelFactory;
using UMM.Audit;
using UMM.EventObjects;
using UMM.OnLineHelp;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using Syncfusion.Windows.Forms.Grid;
using System.Collections.Generic;

namespace UMM.Forms
{
    public partial class ImportFromRPSDlg : Form
    {
        #region Constants and Enums

        /// <summary>
        /// Numeric card data equal to this value (65535) counts as blank in CheckForBlankCardData
        /// for every card type except the ten-and-a-half character range, which is compared against
        /// its own 64-bit value instead.
        /// </summary>
        private const int BLANK_CARD_DATA = UInt16.MaxValue;

        /// <summary>
        /// Header text for the panel grid; its length sets _panelsGrid.ColCount in the constructor,
        /// and grid columns 1 to 5 follow this order, with the blank first header over the
        /// selection checkbox.
        /// </summary>
        private static string[] PanelsGridColumns = { 
            " ",
            "Panel Name", 
            "Panel Type", 
            "Account #",
            "Firmware Version" 
        };
        /// <summary>
        /// Widths in pixels, matched to PanelsGridColumns by position in ApplyColumnHeaders.
        /// </summary>
        public static int[] PanelsGridColWidths = { 
            30, 
            150, 
            150, 
            150,
            150, 
        };

        /// <summary>
        /// Header text for the audit grid; DisplayOneAuditRow fills the severity icon, the time and
        /// the message into columns 1, 2 and 3 in this order.
        /// </summary>
        private static string[] AuditGridColumns = { 
            "Severity",
            "Date/Time", 
            "Message"
        };
        public static int[] AuditGridColWidths = { 
            80, 
            150, 
            380 
        };

        /// <summary>
        /// Numbering starts at 1 so each value equals the grid column number of the matching header
        /// in PanelsGridColumns.
        /// </summary>
        public enum PanelsColIndex
        {
            SelectItem = 1,
            PanelName,
            PanekType,
            Account,
            PanelVersion
        };

        /// <summary>
        /// Numbering starts at 1 so each value equals the audit grid column that DisplayOneAuditRow
        /// fills.
        /// </summary>
        public enum AuditColIndex
        {
            Severity = 1,
            DateTime,
            Message
        };

        /// <summary>
        /// Used with Invoke so UpdateAuditMessage and ClearAllAuditMessage can call themselves
        /// again on the UI thread when reached from the worker.
        /// </summary>
        private delegate void UpdateAuditMessageDelegate(string message, AuditEventEnum type);
        private delegate void ClearAllAuditMessageDelegate();

        /// <summary>
        /// Selects which attribute GetExistUserAttributes and GetNewUserAttributes return, so
        /// CheckForConflicting compares passcode, card data, RFID or the comma-joined area levels
        /// through one code path.
        /// </summary>
        public enum CheckItemIndex
        {
            PassCode = 0,
            CardData = 1,
            RFID = 2,
            AreaLevel = 3,
        };

        #endregion

        #region Class members
        /// <summary>
        /// Read in Load to fetch the accounts and copied onto each panel's PIF source in AuditOk,
        /// so it has to be assigned before the form loads.
        /// </summary>
        public UMM.DB.DBSettings DB { get; set; }
        /// <summary>
        /// Stored as ChangedBy on every change log written by CheckForChanges.
        /// </summary>
        public string UMMOperator { get; set; }
        /// <summary>
        /// Receives a history event for each change log that CheckForChanges writes.
        /// </summary>
        public EventManager UMMEvents { get; set; }
        #endregion

        #region Contructors
        public ImportFromRPSDlg()
        {
            InitializeComponent();

            // Column setup and icon loading run only at run time, not when the form is hosted in
            // the designer.
            if (!DesignMode)
            {
                // The designer's row counts are reset to zero; LoadPanelData and
                // DisplayOneAuditRow then add rows one at a time.
                _panelsGrid.RowCount = 0;
                _panelsGrid.ColCount = PanelsGridColumns.Count();

                ApplyColumnHeaders(_panelsGrid, PanelsGridColumns, PanelsGridColWidths);

                _auditGrid.RowCount = 0;
                _auditGrid.ColCount = AuditGridColumns.Count();

                ApplyColumnHeaders(_auditGrid, AuditGridColumns, AuditGridColWidths);

                // Allows every selection mode except single cells, so audit rows can be selected
                // as a whole but a lone message cell cannot.
                _auditGrid.AllowSelection = (Syncfusion.Windows.Forms.Grid.GridSelectionFlags)(Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Any & ~Syncfusion.Windows.Forms.Grid.GridSelectionFlags.Cell);

                // The order of Add sets the image index that DisplayOneAuditRow uses: 0 for
                // information, 1 for warning, 2 for error.
                _imageList = new ImageList();
                _imageList.Images.Add(UMM.Properties.Resources.Information16x16);
                _imageList.Images.Add(UMM.Properties.Resources.Warning16x16);
                _imageList.Images.Add(UMM.Properties.Resources.Error16x16);
            }

            // Holds the checked panel names for the current run; AuditAndImport clears and refills
            // it on each click.
            PanelNameList = new ArrayList();
        }
        #endregion

        #region Events - Form
        private void ImportUserFromPanelDlg_Load(object sender, EventArgs e)
        {
            _help.SetF1Help(this, "file_menu_import.html");
            // Cancellation must be enabled here, or CancelAsync in StopImportProcess would not set
            // CancellationPending, which AuditOk tests to stop on a blocking conflict.
            _bwImportThread.WorkerSupportsCancellation = true;

            // Marks columns 2 through ColCount read-only (i + 1 for i from 1 to ColCount - 1, so 2
            // to 5 for five columns), leaving the checkbox column 1 editable.
            for (int i = 1; i < _panelsGrid.ColCount; i++)
            {
                _panelsGrid.ColStyles[i + 1].ReadOnly = true;
            }

            // Every audit column, 1 through ColCount, is made read-only.
            for (int i = 0; i < _auditGrid.ColCount; i++)
            {
                _auditGrid.ColStyles[i + 1].ReadOnly = true;
            }
            // Loads every panel account with the DB settings; AuditOk later turns the selected
            // names back into accounts through PanelAccounts.Find.
            PanelAccounts = new AccountsVM();
            PanelAccounts.LoadFromDB(
                DB.SQLServer,
                DB.RPSDB,
                DB.SQLUser,
                DB.SQLPassword,
                DB.UseWindowsAuth);

            // With no accounts the grid stays empty and the select-all box unchecked, so any audit
            // attempt stops at the "Please select panel" message.
            if (PanelAccounts.Accounts.Count > 0)
            {
                LoadPanelData();
                // Setting Checked raises _selectAllCheck_CheckedChanged, which writes "1" into
                // every row's checkbox.
                _selectAllCheck.Checked = true;
            }
        }

        private void LoadPanelData()
        {
            foreach (OneAccount oneAccount in PanelAccounts.Accounts)
            {
                // Row 0 is the header, so RowCount grows by one and row rowIndex + 1 is filled:
                // with RowCount 2, the count becomes 3 and row 3 gets the account.
                int rowIndex = _panelsGrid.RowCount;
                _panelsGrid.RowCount++;
                _panelsGrid.BeginUpdate();
                DisplayOnePanelInfoRow(
                    rowIndex + 1,
                    oneAccount.Name,
                    RPSEnums.GetDescription(oneAccount.PanelType),
                    oneAccount.AccountNumber,
                    oneAccount.LastKnownFW);
                _panelsGrid.EndUpdate();
            }
        }
        #endregion

        #region Events - Buttons
        private void _importBtn_Click(object sender, EventArgs e)
        {
            AuditAndImport(true);
        }

        /// <summary>
        /// Shared by both buttons: false only audits, true audits and then writes to the database
        /// when the audit passes. The flag is kept in IsImportRequest for the worker and for the
        /// completion handler.
        /// </summary>
        private void AuditAndImport(bool doImport)
        {
            IsImportRequest = doImport;
            // Only one run at a time; a click while the worker is busy does nothing more.
            if (_bwImportThread.IsBusy)
            {
                return;
            }
            if (PanelNameList!= null && PanelNameList.Count > 0)
            {
                PanelNameList.Clear();
            }
            // A panel counts as selected when its column 1 checkbox holds the text "1", the value
            // written by DisplayOnePanelInfoRow and the select-all box; column 2 holds the panel
            // name that AuditOk looks up.
            for (int i = 1;i <= _panelsGrid.RowCount;i++)
            {
                if (_panelsGrid[i, 1].CellType==GridCellTypeName.CheckBox && (((_panelsGrid[i, 1].CellValue).ToString() == "1")))
                {
                    PanelNameList.Add(_panelsGrid[i, 2].CellValue);
                }
            }
            // With nothing selected an error box is shown and the worker is not started.
            if (PanelNameList.Count <= 0)
            {
                MessageBox.Show("Please select panel", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Before check conflict, load user list which has already existed.
            if ((UMMUserList != null) && (UMMUserList.Count() > 0))
            {
                UMMUserList.Clear();
            }
            // Reloaded on every run, so conflict checks, duplicate-name warnings and ID spelling
            // in AuditOk use the users stored now, including those added by an earlier import.
            UMMUserList = UMMUsers.GetAll(false);
            
            if (!_bwImportThread.IsBusy)
            {
                // The buttons stay disabled until RunWorkerCompleted enables them again.
                GhostForAuditAndImport(true);
                _bwImportThread.RunWorkerAsync();
            }
        }
        private void _bwImportThread_DoWork(object sender, DoWorkEventArgs e)
        {
            // The result is read by _bwImportThread_RunWorkerCompleted on the UI thread.
            importSuccess = StartImportRPSUsers();
        }

        private bool StartImportRPSUsers()
        {
            bool ret = false;
            // DoWork runs off the UI thread, so the cursor change goes through Invoke.
            this.Invoke((MethodInvoker)delegate { this.UseWaitCursor = true; });
            // Both queues are emptied before auditing, so only the panels of this run are
            // imported.
            if (NewUserList != null)
            {
                NewUserList.Clear();
            }
            if (UserMappingList != null)
            {
                UserMappingList.Clear();
            }
            ClearAllAuditMessage();
            if (AuditOk())
            {
                ret = true;
                // The success text is kept even when an import follows; SaveDataToTables replaces
                // it with counts or with an error text.
                ImportErrorMessage = "Audit Success! There are NO conflicts";
                if (IsImportRequest)
                {
                    // Set before saving so the catch block in SaveDataToTables can turn it false;
                    // ret then carries that outcome.
                    importSuccess = true;
                    SaveDataToTables();
                    ret = importSuccess;
                }
            }
            else
            {
                ImportErrorMessage = "Audit Failed! Please make changes before importing";
            }
            this.Invoke((MethodInvoker)delegate { this.UseWaitCursor = false; });
            return ret;
        }

        /// <summary>
        /// Returns false only when a conflict that the options don't allow cancels the worker;
        /// conflicts the options allow are logged as warnings and the run goes on. As a side effect
        /// it fills NewUserList and UserMappingList.
        /// </summary>
        private bool AuditOk()
        {
            bool ret = true;
            int max_users = 0;
            int postion = 1;
            // Each flag is the negation of its ImportNoBlank option, and the blank test below runs
            // when the flag is false, so a blank field is tested only when the matching
            // ImportNoBlank option is true.
            bool checkPasscode = (RPSDatabase.BLL.UMMOptions.ImportNoBlankPasscodes == false);
            bool checkCardData = (RPSDatabase.BLL.UMMOptions.ImportNoBlankCardData == false);
            bool checkRFID = (RPSDatabase.BLL.UMMOptions.ImportNoBlankRFID == false);

            // True lets that kind of conflict pass as a warning; false makes it an error that
            // stops the audit.
            bool conflictPasscode = RPSDatabase.BLL.UMMOptions.ImportConflictPasscodes;
            bool conflictCardData = RPSDatabase.BLL.UMMOptions.ImportConflictCardData;
            bool conflictRFID = RPSDatabase.BLL.UMMOptions.ImportConflictRFID;
            bool conflictAreaLevel = RPSDatabase.BLL.UMMOptions.ImportConflictAreaLevel;

            for (int idx = 0; idx < PanelNameList.Count; idx++)
            {
                // Slot position and user count start over for each panel.
                max_users = 0;
                postion = 1;
                string oneName = PanelNameList[idx].ToString();
                OneAccount oneAccount = PanelAccounts.Find(oneName);
                // The panel is audited only when the found account's name matches the selected
                // name exactly.
                if (oneAccount.Name.Equals(oneName))
                {
                    UpdateAuditMessage(string.Format("Start Audit for import user from {0}", oneName), AuditEventEnum.Starting);
                    // Create UMM panel object from account information
                    STBasePanel onePanel = null;

                    // The factory builds the panel type recorded on the account; its PIF source
                    // gets the same connection settings, and the PIF bytes are loaded and parsed
                    // before attributes and users are read from it.
                    onePanel = PanelFactory.STPanelFactory.CreatePanel(oneAccount.PanelType);

                    onePanel.Account = oneAccount.Name;
                    onePanel.DBSource = new PIFDB();
                    onePanel.DBSource.SQLServer = DB.SQLServer;
                    onePanel.DBSource.RPSDB = DB.RPSDB;
                    onePanel.DBSource.SQLUser = DB.SQLUser;
                    onePanel.DBSource.SQLPassword = DB.SQLPassword;
                    onePanel.DBSource.UseWindowsAuth = DB.UseWindowsAuth;
                    onePanel.GetPIFBytes();
                    onePanel.Items.FromPIF(true);
                    PanelAttributes pif = onePanel.GetAttributes();
                    // Slots run from 1 to MaxUsers - 1: with MaxUsers 32, slots 1 through 31 are
                    // read.
                    max_users = pif.MaxUsers;
                    for (; postion < max_users; postion++)
                    {
                        bool continueCheckFlag = true;
                        bool isExistUser = false;
                        RPSUser panelUser = onePanel.GetUser(postion);
                        string userName = panelUser.UserNameFirstLanguage;
                        // A user counts as existing when UMM already holds a record under the
                        // panel user's first-language name.
                        UMMUserDTO umms = RPSDatabase.BLL.UMMUsers.Get(userName, false);

                        // Any blank field clears continueCheckFlag, which skips the conflict
                        // checks, the queueing and the mapping for this slot.
                        if (checkPasscode == false)
                        {
                            continueCheckFlag &= CheckForBlankPasscode(panelUser.Passcode);
                        }

                        if (checkCardData == false)
                        {
                            // AccessCode is tested as text; "65535", for example, counts as blank
                            // for most card types.
                            continueCheckFlag &= CheckForBlankCardData(panelUser.AccessCode.ToString(), pif.CardDataType);
                        }
                        
                        if (checkRFID == false)
                        {
                            continueCheckFlag &= CheckForBlankRFID(panelUser.KeyFob);
                        }
                        if (umms != null)
                        {
                            isExistUser = true;
                        }
                        if (continueCheckFlag)
                        {
                            string duplicateWithThis = string.Empty;
                            string itemInfo = string.Empty;
                            UpdateAuditMessage(string.Format("Checking for conflicts for {0}", userName), AuditEventEnum.Starting);
                            // Each of the four checks compares the panel value with the stored
                            // value for an existing user, or with the value first queued for a new
                            // user from an earlier panel. Bob queued from panel A with passcode
                            // 1234 and then seen on panel B with 5678 yields "Bob have conflicting
                            // passcode on B and A".
                            if (!CheckForConflicting((int)CheckItemIndex.PassCode, userName, panelUser.Passcode, isExistUser, out duplicateWithThis))
                            {
                                if (isExistUser)
                                {
                                    itemInfo = string.Format("{0} already exists and have conflicting passcode on {1}", userName, onePanel.Account);
                                }
                                else
                                {
                                    itemInfo = string.Format("{0} have conflicting passcode on {1} and {2}", userName, onePanel.Account, duplicateWithThis);
                                }
                                UpdateAuditMessage(itemInfo, conflictPasscode ? AuditEventEnum.Warning : AuditEventEnum.Error);
                                // A disallowed conflict requests cancellation. Because the audit
                                // runs on the busy worker, CancellationPending is then set, ret
                                // becomes false and the slot loop ends; the test after the loop
                                // then also ends the panel loop.
                                if (!conflictPasscode)
                                {
                                    StopImportProcess();
                                    if (this._bwImportThread.IsBusy && this._bwImportThread.CancellationPending)
                                    {
                                        ret = false;
                                        break;
                                    }
                                }
                            }
                            if (!CheckForConflicting((int)CheckItemIndex.CardData, userName, panelUser.AccessCode.ToString(), isExistUser, out duplicateWithThis))
                            {
                                if (isExistUser)
                                {
                                    itemInfo = string.Format("{0} already exists and have conflicting card data on {1}", userName, onePanel.Account);
                                }
                                else
                                {
                                    itemInfo = string.Format("{0} have conflicting card data on {1} and {2}", userName, onePanel.Account, duplicateWithThis);
                                }
                                UpdateAuditMessage(itemInfo, conflictCardData ? AuditEventEnum.Warning : AuditEventEnum.Error);
                                if (!conflictCardData)
                                {
                                    StopImportProcess();
                                    if (this._bwImportThread.IsBusy && this._bwImportThread.CancellationPending)
                                    {
                                        ret = false;
                                        break;
                                    }
                                }
                            }
                            if (!CheckForConflicting((int)CheckItemIndex.RFID, userName, panelUser.KeyFob, isExistUser, out duplicateWithThis))
                            {
                                if (isExistUser)
                                {
                                    itemInfo = string.Format("{0} already exists and have conflicting RFID on {1}", userName, onePanel.Account);
                                }
                                else
                                {
                                    itemInfo = string.Format("{0} have conflicting RFID on {1} and {2}", userName, onePanel.Account, duplicateWithThis);
                                }
                                UpdateAuditMessage(itemInfo, conflictRFID ? AuditEventEnum.Warning : AuditEventEnum.Error);
                                if (!conflictRFID)
                                {
                                    StopImportProcess();
                                    if (this._bwImportThread.IsBusy && this._bwImportThread.CancellationPending)
                                    {
                                        ret = false;
                                        break;
                                    }
                                }
                            }
                            // Area levels are compared as comma-joined text, so the array [1,0,2]
                            // matches only "1,0,2".
                            if (!CheckForConflicting((int)CheckItemIndex.AreaLevel, userName, string.Join(",", panelUser.AreaLevels), isExistUser, out duplicateWithThis))
                            {
                                if (isExistUser)
                                {
                                    itemInfo = string.Format("{0} already exists and have conflicting area permission levels on {1}", userName, onePanel.Account);
                                }
                                else
                                {
                                    itemInfo = string.Format("{0} have conflicting area permission levels on {1} and {2}", userName, onePanel.Account, duplicateWithThis);
                                }
                                UpdateAuditMessage(itemInfo, conflictAreaLevel ? AuditEventEnum.Warning : AuditEventEnum.Error);
                                if (!conflictAreaLevel)
                                {
                                    StopImportProcess();
                                    if (this._bwImportThread.IsBusy && this._bwImportThread.CancellationPending)
                                    {
                                        ret = false;
                                        break;
                                    }
                                }
                            }

                            // continueCheckFlag is always true at this point; the branch only
                            // separates new users from existing ones.
                            if (continueCheckFlag && !isExistUser)
                            {
                                // Before import, check existing in database and import list for duplicated user.
                                string exist_displayName = string.Empty;
                                // Only a warning: a substring match in either direction with a
                                // stored ID flags a possible duplicate but does not stop the
                                // import.
                                if (FindDuplicateUser(userName, out exist_displayName))
                                {
                                    UpdateAuditMessage(string.Format("Possible duplicate user \"{0}\" and \"{1}\"", userName, exist_displayName), AuditEventEnum.Warning);
                                }
                                int recalled_idx = FindUserID(isExistUser, userName);
                                // The first panel that supplies a new user fixes its queued
                                // values; later panels only add mappings and are compared against
                                // those values above.
                                if (recalled_idx < 0)
                                {
                                    NewUserItem oneNewUser = new NewUserItem();
                                    oneNewUser.UserID = userName;
                                    oneNewUser.Passcode = panelUser.Passcode;
                                    oneNewUser.SiteCode = panelUser.SiteCode;
                                    oneNewUser.CardData = panelUser.AccessCode.ToString();
                                    oneNewUser.CardType = GetCardDataType(pif.CardDataType);
                                    oneNewUser.RFID = panelUser.KeyFob;
                                    oneNewUser.WirelessType = AuditRPS.GetWirelessType(pif.WirelessType);
                                    oneNewUser.AreaLevels = panelUser.AreaLevels;
                                    oneNewUser.PanelName = onePanel.Account;

                                    NewUserList.Add(oneNewUser);
                                }
                                else
                                {
                                    // update userID
                                    if ((NewUserList.FindAll(p => p.UserID.Equals(userName)).Count <= 0) &&
                                        (String.Compare(NewUserList[recalled_idx].UserID, userName, true) == 0))
                                    {
                                        // An exact match ignoring case was found; when no pending
                                        // ID equals the name with case, the name takes the
                                        // pending user's spelling so the mapping queued below uses
                                        // the same ID.
                                        userName = NewUserList[recalled_idx].UserID;
                                    }
                                }
                            }
                            else if (isExistUser && (UMMUserList.FindAll(p => p.UserID.Equals(userName)).Count <= 0))
                            {
                                // update userID
                                int recalled_idx = FindUserID(isExistUser, userName);
                                // Existing users: the mapping takes the ID spelling stored in the
                                // database when no loaded ID equals the name with case.
                                if ((recalled_idx >= 0) && (String.Compare(UMMUserList[recalled_idx].UserID, userName, true) == 0))
                                {
                                    userName = UMMUserList[recalled_idx].UserID;
                                }
                            }
                        }
                        // User mapping
                        if (continueCheckFlag)
                        {
                            // Queued for every slot that passed the blank tests, new or existing,
                            // under the ID spelling settled above.
                            AuditUserMapping(onePanel, userName, postion);
                        }
                    }
                } 
                
                // Skips the remaining panels once a blocking conflict has cancelled the worker.
                if (this._bwImportThread.IsBusy && this._bwImportThread.CancellationPending)
                {
                    break;
                }
            }
            return ret;
        }
        /// <summary>
        /// Only the database is consulted: a mapping is queued when no stored mapping exists for
        /// this panel account and user ID.
        /// </summary>
        private void AuditUserMapping(STBasePanel onePanel, string userID, int userNumber)
        {
            if (UMMUserMappings.Get(onePanel.Account, userID) == null)
            {
                UserMappingItem mappingItem = new UserMappingItem();

                mappingItem.PanelName = onePanel.Account;
                mappingItem.UserNumber = userNumber;
                mappingItem.UserID = userID;

                UserMappingList.Add(mappingItem);
            }
        }
        /// <summary>
        /// Writes the queues built by AuditOk: each new user with its attributes and area levels,
        /// then each mapping, which also records a change log entry. Any exception ends the loop
        /// and sets importSuccess false and the message to "Import Error"; this method removes no
        /// rows added before the failure.
        /// </summary>
        private void SaveDataToTables()
        {
            NumNewUsers = 0;
            NumUserMappings = 0;

            UpdateAuditMessage("Start Import User for new users and user mapping", AuditEventEnum.Starting);
            // Events stay muted during the bulk writes and are switched back on in
            // RunWorkerCompleted, which also raises one refresh for users and mappings after an
            // import.
            UMMUsers.ThrowEvents = false;
            try
            {
                foreach (NewUserItem newUser in NewUserList)
                {

                    UMMUserDTO newUserDTO = new UMMUserDTO();
                    newUserDTO.UserID = newUser.UserID;
                    // Panel users supply no first or last name here, so fixed placeholder names
                    // are stored.
                    newUserDTO.FirstName = "FirstName";
                    newUserDTO.LastName = "LastName";

                    UMMUserAttributeDTO newUserAttributeDTO = new UMMUserAttributeDTO();
                    newUserAttributeDTO.UserID = newUser.UserID;
                    // A blank passcode leaves the passcode unset instead of storing whitespace.
                    if (!String.IsNullOrWhiteSpace(newUser.Passcode))
                    {
                        newUserAttributeDTO.Passcode = newUser.Passcode;
                    }
                    newUserAttributeDTO.Carddata = newUser.CardData;
                    newUserAttributeDTO.Sitecode = newUser.SiteCode;
                    newUserAttributeDTO.CardType = newUser.CardType;
                    newUserAttributeDTO.Keydata = newUser.RFID;
                    newUserAttributeDTO.KeyType = newUser.WirelessType;

                    // Save to DB
                    UMMUsers.Add(newUserDTO);
                    UMMUserAttributes.Add(newUserAttributeDTO);
                    // Slot numbers start at 1 and only levels above zero are stored: [2,0,5]
                    // stores slot 1 as "2" and slot 3 as "5".
                    SaveUserAreaLevels(newUser.UserID, newUser.AreaLevels);
                    NumNewUsers++;
                    UpdateAuditMessage(string.Format("Added user \"{0}\" to Users table", newUser.UserID), AuditEventEnum.Information);
                }

                foreach (UserMappingItem mapItem in UserMappingList)
                {
                    UMMUserMappingDTO mappedUser = new UMMUserMappingDTO()
                    {
                        UserID = mapItem.UserID,
                        PanelName = mapItem.PanelName,
                        UserNumber = mapItem.UserNumber
                    };

                    UMMUserMappings.Add(mappedUser);
                    NumUserMappings++;
                    UpdateAuditMessage(string.Format("Mapped user \"{0}\" to {1}", mapItem.UserID, mapItem.PanelName), AuditEventEnum.Information);
                    // Logged as a change from an empty user name to the mapped ID; CheckForChanges
                    // skips it only when the ID is null or empty after trimming.
                    CheckForChanges(mapItem.PanelName, mapItem.UserNumber.ToString(), "User Name", "", mapItem.UserID);
                }
                // The counts replace the audit text, so the dialog after a successful import shows
                // how many users and mappings were written.
                ImportErrorMessage = string.Format("Added {0} users to Users table "
                    + "\nMapped {1} users to Panels\n", NumNewUsers, NumUserMappings);
            }
            catch (Exception)
            {
                importSuccess = false;
                ImportErrorMessage = "Import Error";
            }   
        }

        /// <summary>
        /// Returns the first stored ID that contains the name or, failing that, one the name
        /// contains, using case-sensitive Contains: "Ann" against a stored "Anne" reports "Anne".
        /// </summary>
        private bool FindDuplicateUser(string userName, out string duplicateName)
        {
            duplicateName = string.Empty;
            if ((UMMUserList != null) && (UMMUserList.Count() > 0))
            {
                int findRet = UMMUserList.FindIndex(p => p.UserID.Contains(userName));
                if (findRet < 0)
                {
                    findRet = UMMUserList.FindIndex(p => userName.Contains(p.UserID));
                }
                if (findRet >= 0)
                {
                    duplicateName = UMMUserList[findRet].UserID;
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Runs on the UI thread after DoWork ends. An exception thrown in DoWork becomes a failure
        /// with its message as the text, and the wait cursor is reset here because
        /// StartImportRPSUsers never reached its own reset.
        /// </summary>
        private void _bwImportThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                importSuccess = false;
                ImportErrorMessage = e.Error.Message;
                this.UseWaitCursor = false;
            }
            // After a successful audit alone the grid shows the audit text; after an import it
            // shows a fixed success line while the dialog shows the counts.
            if (importSuccess)
            {
                if (IsImportRequest)
                    UpdateAuditMessage("Import Success!", AuditEventEnum.Ending);
                else
                    UpdateAuditMessage(ImportErrorMessage, AuditEventEnum.Ending);

                MessageBox.Show(ImportErrorMessage, IsImportRequest? "Import Success" : "Audit Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                UpdateAuditMessage(ImportErrorMessage, AuditEventEnum.Error);
                MessageBox.Show(ImportErrorMessage, IsImportRequest ? "Import Faileds" : "Audit Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            GhostForAuditAndImport(false);

            if (NewUserList != null)
            {
                NewUserList.Clear();
            }
            
            if (UserMappingList != null)
            {
                UserMappingList.Clear();
            }
            
            // Refresh events are raised only after an import, since the audit-only path calls no
            // save.
            if (IsImportRequest)
            {
                UMMUsers.ThrowRefresh();
                UMMUserMappings.ThrowRefresh();
            }
            // Restored after every run, undoing the mute set in SaveDataToTables.
            UMMUsers.ThrowEvents = true;
        }

        #endregion

        #region Function - Audit
        /// <summary>
        /// Called from the worker during the audit; Invoke blocks until the row is added on the UI
        /// thread, so messages appear in the order they were sent.
        /// </summary>
        private void UpdateAuditMessage(string message, AuditEventEnum type)
        {
            if (this.InvokeRequired)
            {
                object[] args = new object[] { message, type };
                this.Invoke(new UpdateAuditMessageDelegate(UpdateAuditMessage), args);
                return;
            }

            _auditGrid.BeginUpdate();
            DisplayOneAuditRow(message, type);
            _auditGrid.EndUpdate();
        }

        private void ClearAllAuditMessage()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new ClearAllAuditMessageDelegate(ClearAllAuditMessage));
                return;
            }
            // Setting the row count to zero removes every message row while the header row stays.
            _auditGrid.RowCount = 0;
        }
        #endregion

        #region Functions - Other
        /// <summary>
        /// Writes headers into row 0 from column 1 and takes each width from the same position in
        /// the array, falling back to 100 when the array is shorter: three headers with two widths
        /// give the third column 100.
        /// </summary>
        private void ApplyColumnHeaders(GridControl grid, string[] header, int[] width)
        {
            int col = 1;
            int colWidth = 100;

            foreach (string columnHeader in header)
            {
                grid[0, col].Text = columnHeader;
                if (width.Count() < col)
                    colWidth = 100;
                else
                    colWidth = width[col - 1];

                grid.ColWidths[col] = colWidth;
                grid[0, col].Font.Bold = false;
                col += 1;
            }
        }
        private void DisplayOnePanelInfoRow(
            int rowIndex,
            string panelName,
            string panelType,
            string account,
            string panelVersion)
        {
            // Column 1 becomes a checkbox holding "1" (checked), the text AuditAndImport tests;
            // the other columns are disabled, so only the checkbox can change.
            _panelsGrid[rowIndex, 1].CellType = GridCellTypeName.CheckBox;
            _panelsGrid.ColStyles[1].HorizontalAlignment = GridHorizontalAlignment.Center;
            _panelsGrid[rowIndex, 1].CellValue = "1";

            _panelsGrid[rowIndex, 2].Text = panelName;
            _panelsGrid[rowIndex, 2].Enabled = false;
            _panelsGrid[rowIndex, 3].Text = panelType;
            _panelsGrid[rowIndex, 3].Enabled = false;
            _panelsGrid[rowIndex, 4].Text = account;
            _panelsGrid[rowIndex, 4].Enabled = false;
            _panelsGrid[rowIndex, 5].Text = panelVersion;
            _panelsGrid[rowIndex, 5].Enabled = false;
        }
        private void DisplayOneAuditRow(string message, AuditEventEnum type)
        {
            string date = DateTime.Now.ToString();
            // Inserting at row 1 puts the newest message at the top, just under the header, and
            // pushes older ones down.
            _auditGrid.Rows.InsertRange(1, 1);
            int imageIndex = 0;
            // Starting and Information share the information icon; any other type, such as Ending,
            // keeps index 0.
            switch (type)
            {
                case AuditEventEnum.Starting:
                case AuditEventEnum.Information:
                    imageIndex = 0;
                    break;
                case AuditEventEnum.Warning:
                    imageIndex = 1;
                    break;
                case AuditEventEnum.Error:
                    imageIndex = 2;
                    break;
            }
            _auditGrid[1, 1].ImageList = _imageList;
            _auditGrid[1, 1].ImageIndex = imageIndex;
            _auditGrid[1, 2].Text = date;
            _auditGrid[1, 3].Text = message;
            _auditGrid[1, 3].CellTipText = message;
        }

        private void _auditlBtn_Click(object sender, EventArgs e)
        {
            AuditAndImport(false);
        }

        private void _auditGrid_CurrentCellActivating(object sender, GridCurrentCellActivatingEventArgs e)
        {
            // Moving activation to column 0 keeps the current cell off the message cells.
            e.ColIndex = 0;
        }

        private void _selectAllCheck_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 1; i <= _panelsGrid.RowCount; i++)
            {
                _panelsGrid.ColStyles[i + 1].ReadOnly = true;
                // Writes "1" or "0" into every row's checkbox, the values AuditAndImport reads to
                // build PanelNameList.
                _panelsGrid[i, 1].CellValue = (_selectAllCheck.Checked ? "1":"0");
            }
        }
        /// <summary>
        /// Adds a change log and a history event only when both values are non-null and differ
        /// after trimming. A user number that isn't an integer is stored as 0, because TryParse
        /// sets its output to 0 when it fails.
        /// </summary>
        public void CheckForChanges(string account, string userNumber, string propertyName, string value1, string value2)
        {
            if (null != value1 && null != value2 && !value1.Trim().Equals(value2.Trim()))
            {
                int tempUserNumber = -1;
                int.TryParse(userNumber, out tempUserNumber);
                UMMChangeLogDTO changeLog = new UMMChangeLogDTO();
                changeLog.ChangedBy = UMMOperator;
                changeLog.PanelName = account;
                changeLog.ItemChanged = "User";
                changeLog.ItemIndex = tempUserNumber;
                changeLog.PropertyChanged = propertyName;
                changeLog.PropertyIndex = -1;
                changeLog.FromValue = value1;
                changeLog.ToValue = value2;
                changeLog.TimeOfChange = DateTime.Now;

                UMMChangeLogger.Add(changeLog);

                UMMEvents.ThrowHistoryEvent(changeLog);
            }
        }

        #endregion

        /// <summary>
        /// The dialog is modal; AuditOk reads the import options at its start, so any change
        /// applies to the next audit.
        /// </summary>
        private void _optionsBtn_Click(object sender, EventArgs e)
        {
            ImportOptionsDlg optionsDlg = new ImportOptionsDlg();
            optionsDlg.ShowDialog();
        }
    }
}
