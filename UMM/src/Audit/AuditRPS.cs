using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using BasePanel;
using BasePanel.Enums;
using BasePanel.Utils;
using BasePanel.Log;
using RPSDatabase;
using RPSDatabase.BLL;
using RPSDatabase.BLL.DTO;
using BasePanel.PanelAbstractions;
using Syncfusion.Windows.Forms.Grid;
using BasePanel.Database;
using BasePanel.Database.Accounts;
using BasePanel.Database.PIF;
using PanelFactory;
using UMM.DB;
using UMM.EventObjects;
using static BasePanel.Enums.RPSEnums;

namespace UMM.Audit
{
    /// <summary>
    /// Instance state is only the log reference and the three settable properties below; each audit
    /// otherwise works from the grid and lists passed in and from UMMOptions.
    /// </summary>
    public class AuditRPS
    {
        /// <summary>
        /// Maximum version 1 GV length
        /// </summary>
        public static readonly int MAX_GV4_V1_LEN = 16;

        /// <summary>
        /// Maximum version 2 GV4 length
        /// </summary>
        public static readonly int MAX_GV4_V2_LEN = 32;

        /// <summary>
        /// traditional 26 bit wiegand
        /// </summary>
        public static string WIEGAND_26_BIT = "Wiegand 26 Bit";

        /// <summary>
        ///  37 bit Wiegand
        /// </summary>
        public static string WIEGAND_37_BIT = "Wiegand 37 Bit";

        /// <summary>
        ///  37 bit Wiegand with sitecode
        /// </summary>
        public static string WIEGAND_37_BIT_WITH_SITECODE = "Wiegand 37 Bit w/Sitecode";

        /// <summary>
        ///  lowest legal value for RADION keyfobs
        /// </summary>
        public static readonly int RADION_KEYFOB_MIN = 11;

        /// <summary>
        ///  largest legal value for RADION keyfobs
        /// </summary>
        public static readonly int RADION_KEYFOB_MAX = 167772156;

        /// <summary>
        ///  lowest legal value for INOVONICS keyfobs
        /// </summary>
        public static readonly int INOVONICS_KEYFOB_MIN = 0;

        /// <summary>
        ///  largest legal value for INOVONICS keyfobs
        /// </summary>
        public static readonly int INOVONICS_KEYFOB_MAX = 99999999;


        /// <summary>
        ///  lowest legal value for GENERIC keyfobs
        /// </summary>
        public static readonly int GENERIC_KEYFOB_MIN = INOVONICS_KEYFOB_MIN;

        /// <summary>
        ///  largest legal value for GENERIC keyfobs
        /// </summary>
        public static readonly int GENERIC_KEYFOB_MAX = INOVONICS_KEYFOB_MAX;

        /// <summary>
        ///  blank wiegand .. no wiegand present
        /// </summary>
        public const int BLANK_CARD_DATA = 65535;

        /// <summary>
        /// blank wiegand data 37 bit
        /// </summary>

        public const long BLANK_CARD_DATA_WIEGAND_37_BIT = 1099511627775;

        /// <summary>
        ///  max legal wiegand value in 37 bit format
        /// </summary>
        public static readonly long WIEGAND_37_BIT_MAX = 34359738366;

        /// <summary>
        ///  max legal wiegand value in 26 bit format
        /// </summary>
        public static readonly uint WIEGAND_26_BIT_MAX = 65534;

        /// <summary>
        ///  max legal wiegand value in 37 bit with sitecode format
        /// </summary>
        public static readonly long WIEGAND_37_BIT_WITH_SITECODE_MAX = 524287;

        /// <summary>
        ///  used for comparing auth levels
        /// </summary>
        public static readonly int MIN_AUTH_LEVEL = 0;

        /// <summary>
        ///  default max auth level. 14 is master
        /// </summary>
        public static readonly int MAX_AUTH_LEVEL = 14;

        /// <summary>
        ///  default max auth level for user 0 only
        /// </summary>
        public static readonly int MAX_AUTH_LEVEL_FOR_USER_0 = 15;

        /// <summary>
        ///  special value for LHSP sitecode
        /// </summary>
        public static readonly int SITE_CODE_DISABLED = 255;

        /// <summary>
        ///  special value for 37 bit sitecode
        /// </summary>
        public static readonly int SITE_CODE_37_BIT = 0;

        /// <summary>
        ///  special value for 37 bit with sitecode sitecode
        /// </summary>
        public static readonly int SITE_CODE_37_BIT_WITH_SITECODE = 65535;

        /// <summary>
        /// constant for passcodes of the requested min size
        /// </summary>
        public static readonly int VALID_PASSCODE_LEN_MIN = 3;

        /// <summary>
        /// constant for passcodes of the requested max size
        /// </summary>
        public static readonly int VALID_PASSCODE_LEN_MAX = 6;

        /// <summary>
        /// constant for max auth level for a user
        /// </summary>
        public static readonly int MAX_USER_AUTH_LEVEL = 32;

        /// <summary>
        /// CreatePanelUserUserFromRow reads any remote-access cell text other than
        /// REMOTE_ACCESS_YES or REMOTE_ACCESS_NO, this value included, as
        /// RemoteAccessTypes.notApplicable.
        /// </summary>
        public const string NOT_APPLICABLE = "N/A";

        /// <summary>
        /// Compared with exact, case-sensitive string equality against the remote-access cell text
        /// in CreatePanelUserUserFromRow: this text gives RemoteAccessTypes.on and REMOTE_ACCESS_NO
        /// gives off.
        /// </summary>
        public const string REMOTE_ACCESS_YES = "Yes";
        public const string REMOTE_ACCESS_NO = "No";

        /// <summary>
        /// Outcome of PerformPanelUsersAudit and PerformUserChangesAudit. NothingToAudit comes only
        /// from the panel-users audit, when no grid row differs from the stored panel users. OK is
        /// an alias that compares equal to Success.
        /// </summary>
        public enum AuditResult
        {
            Success,
            Fail,
            NothingToAudit,
            OK = Success
        }

        /// <summary>
        /// Outcome of ValidateCardSiteData. Unknown is only its starting value, because every
        /// branch of that method replaces it; callers turn each failure value into its own error
        /// message.
        /// </summary>
        public enum CardSiteDataValidEnum
        {
            Success,
            Invalid37BitWiegand,
            Invalid26BitWiegand, 
            InvalidSitecode37BitWiegandWithSitecode,
            InvalidCarddata37BitWiegandWithSitecode,
            SiteCodeIsDisabled,
            Unknown
        }

        /// <summary>
        /// Labels produced by GetWirelessType and matched by substring in DetermineWirelessType.
        /// </summary>
        public const string RADION_WIRELESS_TYPE = "RADION";
        public const string INOVONICS_WIRELESS_TYPE = "Inovonics";
        public const string GENERIC_WIRELESS_TYPE = "Generic";


        RPSLog _UMMLog = RPSLog.LogSingleton;

        /// <summary>
        /// Connection settings copied into the database source of every panel built by
        /// GetAndLoadPanelByName. The mapping and user-change audits load their panels through it,
        /// so it must be set before they run.
        /// </summary>
        public DBSettings DB { get; set; }

        /// <summary>
        /// Receives every audit message. A row index of -1 is used for messages about the audit as
        /// a whole rather than about a single grid row.
        /// </summary>
        public EventObjects.EventManager UMMEvents { get; set; }

        /// <summary>
        /// Read by the panel-users audit to choose the user-name rules in ValidatePanelUserUserID
        /// and the highest group number in ValidatePanelUserGroups.
        /// </summary>
        public DBPanelTypes PanelType { get; set; }

        /// <summary>
        /// Main interface function to audit a panels users
        /// </summary>
        /// <param name="usersGrid">Users Grid</param>
        /// <param name="currentPanel">The current panel</param>
        /// <param name="panelName">The current panel name</param>
        /// <param name="changedRows">An output hashset containing the *1 based* rows that were changed</param>
        /// <returns>AuditResult</returns>
        internal AuditResult PerformPanelUsersAudit(GridControl usersGrid, STBasePanel currentPanel, string panelName, out HashSet<int> changedRows)
        {
            // Stays true when the changed-row set is empty; it decides success only once at least
            // one row has been audited.
            bool bResult = true;
            
            AuditResult result = AuditResult.Fail;

            // Changed rows are found first. An empty set, which also results from a blank panel
            // name or a null panel, gives NothingToAudit and raises no event.
            changedRows = PanelUsersHasChanges(usersGrid, currentPanel, panelName);

            if (changedRows.Count > 0)
            {
                // Runs the field checks on each changed row; the cross-row duplicate checks below
                // run only when every field check passed.
                bResult = AuditFieldsInPanelUsersGrid(usersGrid, currentPanel, panelName, changedRows);

                if (bResult)
                {
                    bResult = AuditPanelUsersAgainstOtherUsers(usersGrid, currentPanel, panelName, changedRows);
                }

                if (bResult)
                {
                    result = AuditResult.Success;

                    // The -1 row index marks a summary message for the whole audit.
                    UMMEvents.ThrowAuditEvent(-1, "Success! All Panel User changes are valid and were saved.", AuditEventEnum.Information);
                }
                else
                    UMMEvents.ThrowAuditEvent(-1, "Audit Failed! Please make changes before saving.", AuditEventEnum.Error);
            }
            else
                result = AuditResult.NothingToAudit;


            return result;
        }

        /// <summary>
        /// Determines if a user has actually made any changes to the user data in the UMM
        /// </summary>
        /// <param name="usersGrid">The opened user Grid</param>
        /// <param name="currentPanel">The panel that is opened in UMM</param>
        /// <param name="panelName">Panel's name</param>
        /// <returns>Hashset<int> of *1 based* changed rows, or 0 size hashset on failure</returns>
        private HashSet<int> PanelUsersHasChanges(GridControl usersGrid, STBasePanel currentPanel, string panelName)
        {
            // Reused to hold the panel's MaxUsers, which caps the rows compared in the loop below.
            int error = 0;
            // RowCount counts the data rows. Row 0 holds the column headers, so data rows are
            // numbered from 1.
            int currentRow = usersGrid.RowCount;
            HashSet<int> changedRows = new HashSet<int>();

            // Without a panel name or a panel, the set stays empty.
            if (!String.IsNullOrWhiteSpace(panelName) && currentPanel != null)
            {
                PanelAttributes attribs = currentPanel.GetAttributes();

                //Compare the current rows against the current panel's values
                error = attribs.MaxUsers;

                // Grid row r is compared with the panel user its row header names. Rows beyond the
                // panel's MaxUsers are never compared, so they are never reported as changed.
                for (int r = 1; r <= currentRow && (r - 1) < error; ++r)
                {
                    // Converts the grid row with the same rules the field audit uses, so blank
                    // card data and site codes become the same blank markers on both sides.
                    RPSUser userRowVals = CreatePanelUserUserFromRow(r, usersGrid, attribs.CardDataType);
                    // The panel user number is the second space-separated word of the row header
                    // in column 0: a header reading 'User 12' fetches user 12. The header must
                    // have a numeric second word, or parsing throws.
                    RPSUser currentUserVals = currentPanel.GetUser(int.Parse(usersGrid[r, 0].Text.Split(' ')[1]));

                    // A row can be reported only when both users exist; a null from either side
                    // leaves the row out of the result.
                    if (userRowVals != null && currentUserVals != null)
                    {
                        CompareObjects compareObjects = new CompareObjects();

                        compareObjects.MaxDifferences = 10000;
                        // Differences in members named FirstLanguage or SecondLanguage are
                        // excluded, so edits confined to them never mark a row as changed; only a
                        // nonzero Differences count is used below.
                        compareObjects.ElementsToIgnore.Add("FirstLanguage");
                        compareObjects.ElementsToIgnore.Add("SecondLanguage");

                        compareObjects.Compare(userRowVals, currentUserVals);


                        if (compareObjects.Differences.Count > 0)
                        {
                            // Rows are stored 1-based to match grid row numbers, and the later
                            // audits use them directly as grid indices.
                            changedRows.Add(r);
                        }
                    }
                }
            }

            return changedRows;
        }
        /// <summary>
        /// Audits the fields in panel users grid.
        /// </summary>
        /// <param name="usersGrid">The users grid.</param>
        /// <param name="currentPanel">The current panel.</param>
        /// <param name="panelName">Name of the panel.</param>
        /// <param name="changedRows">The changed rows.</param>
        /// <returns></returns>
        private bool AuditFieldsInPanelUsersGrid(GridControl usersGrid, STBasePanel currentPanel, string panelName, HashSet<int> changedRows)
        {
            // Starts true, so an empty changed-row set, a blank panel name or a null panel passes.
            bool bResult = true;

           
            if (!String.IsNullOrWhiteSpace(panelName) && currentPanel != null)
            {
                PanelAttributes attribs = currentPanel.GetAttributes();
                

                if (changedRows.Count > 0)
                {
                    foreach (int crow in changedRows)
                    {
                        // Each changed row is rebuilt from the grid with the panel's card-data
                        // type, which decides how blank card data and site codes are encoded.
                        RPSUser userRow = AuditRPS.CreatePanelUserUserFromRow(crow, usersGrid, attribs.CardDataType);

                        // &= on bool always evaluates its right side, so every validator runs for
                        // every row and each failure raises its own event; one failure anywhere
                        // makes the result false.
                        bResult &= ValidatePanelUserPasscode(userRow.Passcode, crow, attribs.PasscodeLength);
                        bResult &= ValidatePanelUserUserID(userRow.UserNameFirstLanguage, crow);
                        bResult &= ValidatePanelUserSiteCode(userRow.SiteCode, crow, attribs.CardDataType);
                        // Site code 255 passes the site-code check above but fails here with
                        // SiteCodeIsDisabled unless the card data is the blank marker.
                        bResult &= ValidateSiteCodeAndCardData(userRow.SiteCode, userRow.AccessCode, crow, attribs.CardDataType);
                        bResult &= ValidatePanelUserGroups(userRow.UserGroup, crow);
                        // The user number is parsed from the row header again because the
                        // area-authority limit depends on it: user 0 may go up to 15.
                        bResult &= ValidatePanelUserAreaAuthoritiesAreValid(userRow.AreaLevels, crow, int.Parse(usersGrid[crow, 0].Text.Split(' ')[1]));
                        // Always passes; ValidatePanelUsersLanguage applies no rule.
                        bResult &= ValidatePanelUsersLanguage(userRow.Language, crow);
                        // The keyfob rules depend on the panel's wireless type.
                        bResult &= ValidatePanelUserKeyFob(userRow.KeyFob, attribs.WirelessType, crow);
                    }
                }
            }

            return bResult;
        }
        
        /// <summary>
        /// Routes the keyfob text to the validator for the panel's wireless type. Unknown skips
        /// checking and passes; any enum value outside the four listed throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private bool ValidatePanelUserKeyFob(string keyFob,  PanelAttributes.WirelessTypes wirelessTypes, int changedRow)
        {

            bool bResult = true;
            switch (wirelessTypes)
            {
                case PanelAttributes.WirelessTypes.Radionics:
                    bResult = ValidatePanelUsersRADION(keyFob, changedRow);
                    break;
                case PanelAttributes.WirelessTypes.Inovonics:
                    bResult = ValidatePanelUserInovonics(keyFob, changedRow);
                    break;
                case PanelAttributes.WirelessTypes.Generic:
                    bResult = ValidatePanelUsersGenericKeyFob(keyFob, changedRow);
                    break;
                case PanelAttributes.WirelessTypes.Unknown:
                    break;
                default:
                    throw new ArgumentOutOfRangeException("wirelessTypes");
            }


            return bResult;
        }




        /// <summary>
        /// Validates the panel users GENERIC keyfob.
        /// </summary>
        /// <param name="keyFob"></param>
        /// <param name="changedRow"></param>
        /// <returns></returns>
        private bool ValidatePanelUsersGenericKeyFob(string keyFob, int changedRow)
        {
            // Only a parsable number is range-checked; blank or non-numeric text passes with no
            // event.
            bool bResult = true;
            string error;
            int iKeyFob = 0;

            if (Int32.TryParse(keyFob, out iKeyFob))
            {
                // The range 0 to 99999999 is shared with Inovonics. For example, 100000000 and -5
                // fail, and 0 passes because it equals the minimum.
                if (iKeyFob < GENERIC_KEYFOB_MIN || iKeyFob > GENERIC_KEYFOB_MAX)
                {
                    bResult = false;

                    error = string.Format("The Keyfob ID entered is invalid. Keyfob IDs must be between {0} and {1} (or 0 to disable).", GENERIC_KEYFOB_MIN, GENERIC_KEYFOB_MAX);
                    UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
                }
            }

            return bResult;
        }

        /// <summary>
        /// Validates the panel users RADION.
        /// </summary>
        /// <param name="radionicsKeyfob"></param>
        /// <param name="changedRow"></param>
        /// <returns></returns>
        private bool ValidatePanelUsersRADION(string radionicsKeyfob, int changedRow)
        {
            // Validation has two stages, range and then checksum. Blank text passes; non-numeric
            // text fails.
            bool bResult = true;
            string error;
            int iRadionicsKeyfob = 0;

            if (Int32.TryParse(radionicsKeyfob, out iRadionicsKeyfob))
            {
                // Out-of-range values fail, except 0, which is allowed as the disabled value. For
                // example, 5 and 200000000 fail and 0 does not.
                if (iRadionicsKeyfob < RADION_KEYFOB_MIN || iRadionicsKeyfob > RADION_KEYFOB_MAX)
                {
                    if (iRadionicsKeyfob != 0)
                    {
                        bResult = false;

                        error = string.Format("The RADION ID entered is invalid. RADION IDs must be between {0} and {1} (or 0 to disable).", RADION_KEYFOB_MIN, RADION_KEYFOB_MAX);
                        UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
                    }
                }

                // The checksum runs on every value that passed the range stage, 0 included. The
                // single digit '0' has no preceding digits, so its sum 0 matches its last digit 0.
                if (bResult)
                {
                    int currentDigit = 0;
                    int checkSum = 0;
                    // Characters are read straight from the text, so the checksum treats every
                    // character as a digit.
                    int stringLen = radionicsKeyfob.Length;
                    // last digit is checksum, so we only take the sum of the other digits
                    for (int index = 0; index < stringLen - 1; ++index)
                    {
                        // Subtracting 48, the character code of '0', turns a digit character into
                        // its value: '7' becomes 7.
                        int c = radionicsKeyfob[index];
                        c -= 48;

                        checkSum = checkSum + c;
                    }

                    // Example: for '1236', 1+2+3 = 6 and 6 % 10 = 6, which equals the last digit
                    // 6, so it passes; '1235' fails.
                    int calculatedChecksum = checkSum % 10;

                    currentDigit = radionicsKeyfob[stringLen - 1];
                    currentDigit -= 48;


                    if (calculatedChecksum != currentDigit)
                    {
                        bResult = false;

                        error = string.Format("The RADION ID entered is invalid. The last digit must be a valid checksum.");
                        UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
                    }
                }
            }
            else if (!String.IsNullOrWhiteSpace(radionicsKeyfob))// unless wiegand 0 being entered as a blank
            {
                // Reached when the text is not a parsable Int32, which includes numbers above
                // Int32.MaxValue.
                bResult = false;

                error = string.Format("The RADION ID entered is invalid. RADION IDs must be a number between {0} and {1} (or 0 to disable).", RADION_KEYFOB_MIN, RADION_KEYFOB_MAX);
                UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
            }


            return bResult;
        }


        /// <summary>
        /// Validates the panel user inovonics.
        /// </summary>
        /// <param name="inovonicsKeyfob"></param>
        /// <param name="changedRow"></param>
        /// <returns></returns>
        private bool ValidatePanelUserInovonics(string inovonicsKeyfob, int changedRow)
        {
            bool bResult = true;
            string error;
            int iInovonicsKeyfob = 0;

            // Unlike the RADION and generic checks, blank or non-numeric text fails here; parsable
            // values must lie in 0 to 99999999.
            if (Int32.TryParse(inovonicsKeyfob, out iInovonicsKeyfob))
            {
                if (iInovonicsKeyfob < INOVONICS_KEYFOB_MIN || iInovonicsKeyfob > INOVONICS_KEYFOB_MAX)
                {
                    bResult = false;

                    error = string.Format("The Inovonics ID entered is invalid. Inovonics IDs must be between {0} and {1}.", INOVONICS_KEYFOB_MIN, INOVONICS_KEYFOB_MAX);
                    UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
                }
            }
            else
            {
                bResult = false;

                error = string.Format("The Inovonics ID entered is invalid. Inovonics IDs must be a number between {0} and {1}.", INOVONICS_KEYFOB_MIN, INOVONICS_KEYFOB_MAX);
                UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
            }

            return bResult;
        }
        /// <summary>
        /// Validates the panel users language.
        /// </summary>
        /// <param name="userLanguage"></param>
        /// <param name="changedRow"></param>
        /// <returns></returns>
        private bool ValidatePanelUsersLanguage(int userLanguage, int changedRow)
        {
            // No language rule is applied; the result is always true.
            bool result = true;
            
            return result;
        }
        /// <summary>
        /// Validates the panel user area authorities are valid.
        /// </summary>
        /// <param name="areaAuthorites"></param>
        /// <param name="changedRow"></param>
        /// <param name="userNumber"></param>
        /// <returns></returns>
        private bool ValidatePanelUserAreaAuthoritiesAreValid(int[] areaAuthorites, int changedRow, int userNumber)
        {
            // Holds false for the whole method and is used only to clear authLevelStatus below.
            bool bResult = false;
            bool authLevelStatus = true;
            // The highest allowed level is 14 for every user except user 0, who may use 15.
            int maxAuthLevel = MAX_AUTH_LEVEL;

            // User 0 is the only user whose area authority may go up to 15.
            if (userNumber == 0)
            {
                maxAuthLevel = MAX_AUTH_LEVEL_FOR_USER_0;
            }

            // Every entry is checked without stopping, so each out-of-range level raises its own
            // error. Example for user 3 with levels {2, 15, -1}: 15 and -1 each report an error
            // and the result is false.
            foreach (var area in areaAuthorites)
            {
                if (area < MIN_AUTH_LEVEL || area > maxAuthLevel)
                {
                    // Combining with the always-false bResult makes authLevelStatus false for the
                    // rest of the method.
                    authLevelStatus &= bResult;

                    // The message shows the user number, not the grid row.
                    string errorDescriptor = string.Format("An invalid Area Authority was entered ({0}). Area Authorites for User # {1} must be between 0 and {2}.", area, userNumber, maxAuthLevel);

                    UMMEvents.ThrowAuditEvent(changedRow, errorDescriptor, AuditEventEnum.Error);
                }
            }

            return authLevelStatus;
        }
        /// <summary>
        /// Validates the sitecode and cardata is equal .
        /// </summary>
        /// <param name="siteCode"></param>
        /// <param name="cardData"></param>
        /// <param name="changedRow"></param>
        /// <returns></returns>
        private bool ValidateSiteCodeAndCardData(int siteCode, long cardData, int changedRow, BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes cardDataType)
        {
            // Starts false, so only CardSiteDataValidEnum.Success passes; each failure value maps
            // to a message reported against changedRow.
            bool bResult = false;
            string error = String.Empty;

            switch (ValidateCardSiteData(siteCode, cardData, cardDataType))
            {
                case (CardSiteDataValidEnum.Success):
                    {
                        bResult = true;
                    }
                    break;
                case (CardSiteDataValidEnum.Invalid37BitWiegand):

                    error = String.Format("The Card Data entered ({0}) is invalid. Valid 37 bit Wiegand values are between 0 and {1}.", cardData, WIEGAND_37_BIT_MAX);
                    break;
                case (CardSiteDataValidEnum.Invalid26BitWiegand):

                    error = String.Format("The Card Data entered ({0}) is invalid. Valid 26 bit Wiegand values are between 0 and {1}.", cardData, WIEGAND_26_BIT_MAX);
                    break;
                case (CardSiteDataValidEnum.SiteCodeIsDisabled):

                    // The user number shown is changedRow - 1, because grid rows are 1-based.
                    error = String.Format("The Site Code for this user (User  {0}) account is {1} (Disabled). Please provide a valid Site Code (1-254) before setting Card Data.", (changedRow - 1), SITE_CODE_DISABLED);
                    break;
                case (CardSiteDataValidEnum.InvalidSitecode37BitWiegandWithSitecode):

                    error = String.Format("The Site Code entered ({0}) is invalid. Valid 37 bit Wiegand with Site code values are between 0 and {1}.", siteCode, SITE_CODE_37_BIT_WITH_SITECODE);
                    break;
                case (CardSiteDataValidEnum.InvalidCarddata37BitWiegandWithSitecode):

                    error = String.Format("The Card Data entered ({0}) is invalid. Valid 37 bit Wiegand with Site code values are between 0 and {1}.", cardData, WIEGAND_37_BIT_WITH_SITECODE_MAX);
                    break;

            }
            // An event is raised only when a case above filled in the error text.
            if (!bResult)
            {
                if (!String.IsNullOrWhiteSpace(error))
                {
                    this.UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
                }
            }

            return bResult;
        }

        /// <summary>
        /// A pure check that raises no events, shared by the panel-users audit and the mapping-grid
        /// audit. The card type picks the rule. 37-bit pure needs card data 0 to 34359738366.
        /// 37-bit with site code needs a site code of 0 to 65535 and card data of 0 to 524287. For
        /// every other type, a site code other than 0 and 255 needs card data 0 to 65534, while 0
        /// or 255 means the site is disabled and the card data must be the blank marker 65535.
        /// </summary>
        public static CardSiteDataValidEnum ValidateCardSiteData(int siteCode, long cardData, BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes cardDataType)
        {
            CardSiteDataValidEnum bResult = CardSiteDataValidEnum.Unknown;


            if (cardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.Wiegand37Pure)
            {
                if (cardData >= 0 && cardData <= WIEGAND_37_BIT_MAX)
                {
                    bResult = CardSiteDataValidEnum.Success;
                }
                else
                {
                    bResult = CardSiteDataValidEnum.Invalid37BitWiegand;
                }
            }
            else if (cardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.Wiegand37WithSiteCode)
            {
                if (siteCode >= 0 && siteCode <= SITE_CODE_37_BIT_WITH_SITECODE)
                {
                    if (cardData >= 0 && cardData <= WIEGAND_37_BIT_WITH_SITECODE_MAX)
                    {
                        bResult = CardSiteDataValidEnum.Success;
                    }
                    else
                    {
                        bResult = CardSiteDataValidEnum.InvalidCarddata37BitWiegandWithSitecode;
                    }
                }
                else
                {
                    bResult = CardSiteDataValidEnum.InvalidSitecode37BitWiegandWithSitecode;
                }
            }
            else
            {
                // Example for a 26-bit panel: site 10 with card 1234 gives Success; site 10 with
                // 65535 gives Invalid26BitWiegand, because the maximum is 65534; site 255 with
                // 1234 gives SiteCodeIsDisabled.
                if (siteCode != SITE_CODE_DISABLED && siteCode != 0)
                {
                    if (cardData >= 0 && cardData <= WIEGAND_26_BIT_MAX)
                    {
                        bResult = CardSiteDataValidEnum.Success;
                    }
                    else
                    {
                        bResult = CardSiteDataValidEnum.Invalid26BitWiegand;
                    }
                }
                else if (cardData != BLANK_CARD_DATA)
                {
                    bResult = CardSiteDataValidEnum.SiteCodeIsDisabled;
                }
                else
                {
                    // Site 0 or 255 with card data 65535, the blank marker, passes, so a user may
                    // have neither a site code nor card data.
                    bResult = CardSiteDataValidEnum.Success;
                }
            }

            return bResult;
        }

        /// <summary>
        /// Checks the site code alone for the panel's card type. 37-bit pure ignores it. 37-bit
        /// with site code accepts 0 to 65535 and raises no event when it fails. Other types accept
        /// 1 to 254 or 255 and may also have to equal the site code set in the options.
        /// </summary>
        private bool ValidatePanelUserSiteCode(int siteCode, int changedRow, BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes cardDataType)
        {
            bool bResult = false;

            if (cardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.Wiegand37Pure)
            {
                bResult = true;
            }
            else if (cardDataType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.Wiegand37WithSiteCode)
            {
                if (siteCode >= SITE_CODE_37_BIT && siteCode <= SITE_CODE_37_BIT_WITH_SITECODE)
                {
                    bResult = true;
                }
            }
            else
            {
                // For these card types 0 fails; only 1 to 254 or the disabled value 255 pass.
                if (siteCode == SITE_CODE_DISABLED || (siteCode >= 1 && siteCode <= 254))
                {
                    bResult = true;
                }
                else
                {
                    string error = String.Format("The Site code entered ({0}) is invalid. Valid Site Codes are: 0 -> 37 Bit Wiegand, 1 - 254 -> 26 Bit Wiegand and 255 -> Disabled.", siteCode);

                    UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
                }

                // The fixed-value option applies only to these card types and only after the range
                // check passed, so 255 also fails it unless the configured value is 255.
                if (bResult && UMMOptions.AuditAllSiteCodeForUserEqualsValue)
                {
                    int valToAuditAgainst = UMMOptions.SiteCodeToAuditAgainst;

                    if (siteCode != valToAuditAgainst)
                    {
                        bResult = false;
                        string error = String.Format("The Site code entered ({0}) is invalid. The Site Code must match {1}. This value can be changed in the Options dialog box.", siteCode, valToAuditAgainst);

                        UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Valildates the panel user's user ID.
        /// </summary>
        private bool ValidatePanelUserUserID(String userID, int changedRow)
        {
            bool bResult = true;
            string error = String.Empty;
            // The short-name rules apply only when the panel type is one of the six below and the
            // ForceBackwardCompatibleUserName option is on.
            bool bIsUserNameGV4V1Compat = false;

            // Certain panels can handle GV<4 user names only. 
            // If selected panel type is one of those, we audit for backward compat.
            switch (PanelType)
            {
                case (DBPanelTypes.GV300):
                case (DBPanelTypes.GV300P):
                case (DBPanelTypes.GV600):
                case (DBPanelTypes.GV3):
                case (DBPanelTypes.GV3v2):
                case (DBPanelTypes.NXG1600):
                {
                    bIsUserNameGV4V1Compat = true;
                    break;
                }
            }

            // With the option off, the compat flag is cleared even for the listed types.
            if (!RPSDatabase.BLL.UMMOptions.ForceBackwardCompatibleUserName)
            {
                if (bIsUserNameGV4V1Compat)
                {
                    bIsUserNameGV4V1Compat = false;
                }
            }

            if (bIsUserNameGV4V1Compat)
            {
                // Example in compat mode: a 17-character name fails here, and the upper-case check
                // below is skipped.
                if (userID.Length > MAX_GV4_V1_LEN)
                {
                    bResult = false;
                    error = string.Format("The {0}/User Name entered ({1}) exceeds the allowed length ({2}) for GV4 V1 panels and earlier.", RPSDatabase.BLL.UMMOptions.UserIDLabel, userID, MAX_GV4_V1_LEN);
                }

                if (bResult)
                {
                    // Requires at least one character, each an upper-case letter A-Z, a digit or a
                    // space. 'DOOR 2' passes; 'Door 2' and an empty name fail.
                    Regex dataFilter = new Regex(@"^[A-Z0-9 ]+$");
                    if (!dataFilter.IsMatch(userID))
                    {
                        bResult = false;
                        error = string.Format("The {0}/User Name entered ({1}) must be upper case alphanumeric to conform with GV4 V1 panels and earlier.", RPSDatabase.BLL.UMMOptions.UserIDLabel, userID);
                    }
                }
            }

            // The 32-character limit applies to every panel type. A failure in compat mode skips
            // it, so only one message is raised.
            if (bResult)
            {
                if (userID.Length > MAX_GV4_V2_LEN)
                {
                    bResult = false;
                    error = string.Format("The {0}/User Name entered ({1}) exceeds the allowed length ({2}) for GV4 V2 panels and later.", RPSDatabase.BLL.UMMOptions.UserIDLabel, userID, MAX_GV4_V2_LEN);
                }
            }

            // A single event carries the first failure found.
            if (!bResult)
            {
                UMMEvents.ThrowAuditEvent(changedRow, error, AuditEventEnum.Error);
            }

            return bResult;
        }

        /// <summary>
        /// Validates the panel user groups.
        /// </summary>
        /// <param name="userGroup"></param>
        /// <param name="changedRow"></param>
        /// <returns></returns>
        private bool ValidatePanelUserGroups(int userGroup, int changedRow)
        {
            bool results = true;
            // The upper group bound comes from the PanelType property. Groups run from 0 to that
            // bound, so for GV5 the valid groups are 0 to 4.
            int maxGroup = GetMaxGroupForPanelType(PanelType);

            if (userGroup < 0 || userGroup > maxGroup)
            {
                results = false;

                string errorDescriptor = string.Format("The Group for Users # {0} ({1}) is invalid. Valid groups for this panel type are between 0 and {2}.", changedRow, userGroup, maxGroup);
                UMMEvents.ThrowAuditEvent(changedRow, errorDescriptor, AuditEventEnum.Error);
            }
            return results;
        }

        /// <summary>
        /// Highest user group number allowed per panel type: 4 for GV5; 2 for GV5v2 and
        /// Intel_Mercury; 8 for the listed types and, through the default, for any other type.
        /// </summary>
        private int GetMaxGroupForPanelType(DBPanelTypes panelType)
        {
            int result = 8;
            switch (panelType)
            {
                case (DBPanelTypes.NXG1000):
                case (DBPanelTypes.NXG2000):
                case (DBPanelTypes.GV100):
                case (DBPanelTypes.GV150):
                case (DBPanelTypes.GV200):
                case (DBPanelTypes.GV300):
                case (DBPanelTypes.GV300P):
                case (DBPanelTypes.GV600):
                case (DBPanelTypes.GV3):
                case (DBPanelTypes.GV3v2):
                case (DBPanelTypes.GV4):
                case (DBPanelTypes.GV4v2):
                    {
                        result = 8;
                        break;
                    }
                case (DBPanelTypes.GV5):
                    {
                        result = 4;
                        break;
                    }
                case (DBPanelTypes.GV5v2):
                    {
                        result = 2;
                        break;
                    }
                case (DBPanelTypes.Intel_Mercury):
                    {
                        result = 2;
                        break;
                    }
                default:
                    {
                        result = 8;
                        break;
                    }
            }

            return result;
        }

        /// <summary>
        /// Validates the panel user's passcode.
        /// </summary>
        /// <param name="passcode"></param>
        /// <param name="changedRow"></param>
        /// <param name="passcodeLength"></param>
        private bool ValidatePanelUserPasscode(String passcode, int changedRow, int passcodeLength)
        {
            // Blank or whitespace passcodes skip every check and pass.
            bool bResult = true;

            // When the length option is off, a wrong length against a fixed panel length is only a
            // warning.
            bool enforcePasscodeLength = UMMOptions.AuditPasscodeLenEnforced;

            if (!String.IsNullOrWhiteSpace(passcode))
            {
                // A panel length above 0 caps the maximum at 6: panel length 4 gives 4, while
                // panel length 8 still gives 6.
                int maxAllowedPasocode = VALID_PASSCODE_LEN_MAX;
                // The passcode length should be used if its not 0
                if (passcodeLength > 0)
                {
                    if (maxAllowedPasocode > passcodeLength)
                    {
                        maxAllowedPasocode = passcodeLength;
                    }
                }
                // Panel length 0 means there is no fixed length: any passcode of 3 to 6 characters
                // passes, and a failure here is always an error whatever the option says.
                if (passcodeLength == 0)
                {
                    maxAllowedPasocode = VALID_PASSCODE_LEN_MAX;
                    if (passcode.Length > maxAllowedPasocode || passcode.Length < VALID_PASSCODE_LEN_MIN)
                    {
                        bResult = false;

                        string errorDescriptor = string.Format("The passcode for Users # {0} ({1}) must be {2} to {3} digits long.", (changedRow - 1), passcode, VALID_PASSCODE_LEN_MIN, maxAllowedPasocode);
                        UMMEvents.ThrowAuditEvent(changedRow, errorDescriptor, AuditEventEnum.Error);
                    }
                }
                else
                {
                    // With a fixed length, the passcode must match it exactly; for panel length 4,
                    // both '123' and '12345' fail.
                    if (passcode.Length != maxAllowedPasocode)
                    {
                        if (enforcePasscodeLength)
                        {
                            bResult = false;
                        }

                        string errorDescriptor = string.Format("The passcode for Users # {0} ({1}) must be {2} digits long.", (changedRow - 1), passcode, maxAllowedPasocode);
                        // The message is raised either way; only its severity and the result
                        // depend on the option.
                        UMMEvents.ThrowAuditEvent(changedRow, errorDescriptor, enforcePasscodeLength ? AuditEventEnum.Error : AuditEventEnum.Warning);
                    }
                }
                
                // The digit check runs only if the length check did not fail the result, so a
                // passcode that was warned about but accepted is still checked for digits.
                if (bResult)
                {
                    if (!IsDigitsOnly(passcode))
                    {
                        bResult = false;
                        UMMEvents.ThrowAuditEvent(changedRow, string.Format("Passcodes must be made up of digits only. The passcode for User # {0} ({1}) is invalid.", changedRow, passcode), AuditEventEnum.Error);
                    }
                }
            }
            return bResult;
        }

        /// <summary>
        /// True only when every character is an ASCII '0' to '9'. An empty string has no characters
        /// and returns true.
        /// </summary>
        private bool IsDigitsOnly(string str)
        {
            foreach (char c in str)
            {
                if (c < '0' || c > '9')
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Creates a RPSUser object out of a user from a GridControl
        /// </summary>
        /// <param name="rowIndex">the *1* based index of the row we want to create</param>
        /// <param name="_usersGrid">GridControl containing the users</param>
        /// <returns>RPSUser</returns>
        public static RPSUser CreatePanelUserUserFromRow(int rowIndex, GridControl _usersGrid, BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes cardDataType)
        {
            string userID;
            string passcode;
            string strAreaLevel;
            string strSiteCode;
            string strWiegand;
            string strGroup;

            byte iGroup = 0;
            int SiteCode = 0;
            long Wiegand = 0;
            int iLanguage = 0;

            RPSUser user = new RPSUser();

            // Grid columns read: 2 user name, 3 passcode, 4 group, 5 area authorities from the
            // cell tip text, 6 language, 7 site code, 8 card data, 9 keyfob, 10 remote access. The
            // row must exist; no range check is made.
            userID = _usersGrid[rowIndex, 2].Text;
            passcode = _usersGrid[rowIndex, 3].Text;
            strGroup = _usersGrid[rowIndex, 4].Text;
            strSiteCode = _usersGrid[rowIndex, 7].Text;
            strWiegand = _usersGrid[rowIndex, 8].Text;
            String keyFob = _usersGrid[rowIndex, 9].Text; // Serial #
            // The area authorities are parsed from the tooltip text in the format
            // ExtractAreaAuthorities reads: one 'label:level' line per area.
            strAreaLevel = _usersGrid[rowIndex, 5].CellTipText;

            // The language is the position of the cell text in the combo box's choice list; any
            // other cell type gives language 0.
            if (_usersGrid[rowIndex, 6].CellType.Equals("ComboBox"))
            {
                string langString = _usersGrid[rowIndex, 6].Text;
                iLanguage = _usersGrid[rowIndex, 6].ChoiceList.IndexOf(langString);
            }
            else
            {
                iLanguage = 0;
            }

            // Exact text 'Yes' or 'No' sets remote access on or off; anything else, blank
            // included, stays notApplicable.
            string remoteAccess = _usersGrid[rowIndex, 10].Text;
            RemoteAccessTypes panelRemoteAccess = RemoteAccessTypes.notApplicable;

            if (remoteAccess.Equals(REMOTE_ACCESS_YES))
            { 
                panelRemoteAccess = RemoteAccessTypes.on; 
            }
            else if (remoteAccess.Equals(REMOTE_ACCESS_NO))
            { 
                panelRemoteAccess = RemoteAccessTypes.off; 
            }

            // Blank card data and the text '0' both become the blank marker, which depends on the
            // card type: 524287 for 37-bit with site code and 65535 otherwise.
            if (String.IsNullOrWhiteSpace(strWiegand) || strWiegand.Equals("0"))
            {
                if (cardDataType == PanelAttributes.CardDataTypes.Wiegand37WithSiteCode)
                {
                    Wiegand = AuditRPS.WIEGAND_37_BIT_WITH_SITECODE_MAX;
                }
                else
                { 
                    Wiegand = AuditRPS.BLANK_CARD_DATA; 
                }
            }
            else
            {
                // Unparsable text leaves 0, because TryParse sets its output to 0 on failure.
                Int64.TryParse(strWiegand, out Wiegand);
            }

            // 37-bit pure has no site code, so 0 is stored whatever the cell holds.
            if (cardDataType == PanelAttributes.CardDataTypes.Wiegand37Pure)
            {
                SiteCode = 0;
            }
            else
            {
                // Unparsable or blank site codes fall back to the disabled value: 65535 for 37-bit
                // with site code and 255 for other types.
                if (!Int32.TryParse(strSiteCode, out SiteCode))
                {
                    if (cardDataType == PanelAttributes.CardDataTypes.Wiegand37WithSiteCode)
                    {
                        SiteCode = SITE_CODE_37_BIT_WITH_SITECODE;
                    }
                    else
                    {
                        SiteCode = SITE_CODE_DISABLED;
                    }
                }
            }


            // Unparsable groups, and values outside 0 to 255, become group 0.
            Byte.TryParse(strGroup, out iGroup);


            user.AccessCode = Wiegand;
            // The passcode is trimmed but the user name is stored as typed, so the name checks see
            // any surrounding spaces.
            user.Passcode = passcode.Trim();
            user.KeyFob = keyFob;
            user.SiteCode = SiteCode;
            user.UserGroup = iGroup;
            user.UserNameFirstLanguage = userID;
            user.AreaLevels = ExtractAreaAuthorities(strAreaLevel);
            user.Language = iLanguage;
            user.RemoteAccess = panelRemoteAccess;
            
            
            return user;
        }

        /// <summary>
        /// Audits every changed row of the users grid against all other rows.
        /// </summary>
        /// <param name="usersGrid">The users grid.</param>
        /// <param name="currentPanel">The current panel.</param>
        /// <param name="panelName">Name of the panel.</param>
        /// <param name="changedRows">The *1 based* changed rows.</param>
        /// <returns></returns>
        private bool AuditPanelUsersAgainstOtherUsers(GridControl usersGrid, STBasePanel currentPanel, string panelName, HashSet<int> changedRows)
        {
            // Starts true; with no changed rows, a blank panel name or a null panel, no comparison
            // runs.
            bool bResult = true;

            int rowCount = usersGrid.RowCount;

            // Snapshot of the duress option, passed to every duress check below.
            bool validateDuressPlus1 = UMMOptions.AuditDuressPlus1;
            List<RPSUser> allUsers = new List<RPSUser>(); 
            // Pairs already compared, so a pair of two changed rows is checked once rather than
            // twice.
            HashSet<Tuple<int, int>> auditedComparedRows = new HashSet<Tuple<int, int>>();


            if (!String.IsNullOrWhiteSpace(panelName) && currentPanel != null)
            {
                PanelAttributes mainPanelAttribs = currentPanel.GetAttributes();

                if (changedRows.Count > 0)
                {
                    // Every grid row is converted, changed or not, so changed rows are compared
                    // with unchanged ones too; allUsers[i] holds grid row i + 1.
                    for (int row = 1; row <= rowCount; ++row)
                    {
                        RPSUser users = CreatePanelUserUserFromRow(row, usersGrid, mainPanelAttribs.CardDataType);

                        allUsers.Add(users);
                    }
                    
                    foreach (int changedRow in changedRows)
                    {
                        // changedRow is 1-based, hence the - 1.
                        RPSUser mainPanelUser = allUsers[changedRow - 1];

                        for (int row = 1; row <= rowCount; ++row)
                        {
                            if (row != changedRow)
                            {
                                // Pairs are stored as (changedRow, row) and looked up reversed.
                                // With rows 2 and 5 both changed, the pass for row 2 stores (2,
                                // 5), and the pass for row 5 finds (2, 5) and skips the pair.
                                Tuple<int, int> comparedrow = Tuple.Create(row, changedRow);
                                if (!auditedComparedRows.Contains(comparedrow))
                                {
                                    auditedComparedRows.Add(Tuple.Create(changedRow, row));

                                    RPSUser currentUser = allUsers[row - 1];

                                    // Only identical names give a warning; passcode, duress,
                                    // card-data and keyfob clashes are errors. &= lets all five
                                    // checks run for each pair.
                                    bResult &= ValidatePanelUserUserNameAgainstOtherUsers(changedRow, row, currentUser.UserNameFirstLanguage, mainPanelUser.UserNameFirstLanguage, panelName);
                                    bResult &= ValidatePanelUserPasscodeAgainstOtherUsers(changedRow, row, currentUser.Passcode, mainPanelUser.Passcode, panelName);
                                    // The duress values are generated from the changed row's
                                    // passcode and compared with the other row's passcode.
                                    bResult &= ValidatePasscodeDuress(changedRow, row, panelName, mainPanelUser.Passcode, currentUser.Passcode, validateDuressPlus1, true);
                                    bResult &= ValidatePanelUserCardDataAgainstOtherUsers(changedRow, row, currentUser.AccessCode, mainPanelUser.AccessCode, mainPanelAttribs.CardDataType, panelName);
                                    bResult &= ValidatePanelUserKeyFobAgainstOtherUsers(changedRow, row, currentUser.KeyFob, mainPanelUser.KeyFob, panelName);
                                }
                            }
                        }
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Names are compared trimmed and case-insensitively, and the method always returns true;
        /// two blank names also count as identical.
        /// </summary>
        private bool ValidatePanelUserUserNameAgainstOtherUsers(int changedRow, int rowIndex, String userName, String thisRowUserName, String panelName)
        {
            bool bResult = true;



            if (userName.Trim().Equals(thisRowUserName.Trim(), StringComparison.InvariantCultureIgnoreCase))
            {
                // this used to be an error, but as it doesn't prevent downloads
                // or really do anything, we're going to make it just a warning.
                UMMEvents.ThrowAuditEvent(changedRow, String.Format("Users # {0} and # {1} on panel {3} have the same User Name: {2}. Having identical User Names for different users might cause confusion.", (changedRow - 1), (rowIndex - 1), userName, panelName), AuditEventEnum.Warning);
            }

            return bResult;
        }

        /// <summary>
        /// Keyfobs clash when both parse to the same non-zero number. Blank or non-numeric text
        /// parses to 0 and so never clashes. '0042' and '42' clash, because both parse to 42.
        /// </summary>
        private bool ValidatePanelUserKeyFobAgainstOtherUsers(int changedRow, int rowIndex, String keyFob, String thisRowKeyFob, String panelName)
        {
            bool bResult = true;
            int mainKeyFob = 0;
            int otherKeyFob = 0;
            Int32.TryParse(keyFob, out mainKeyFob);
            Int32.TryParse(thisRowKeyFob, out otherKeyFob);

            if ((mainKeyFob == otherKeyFob) && mainKeyFob != 0)
            {
                bResult = false;

                UMMEvents.ThrowAuditEvent(changedRow, String.Format("Users # {0} and # {1} on panel {3} have the same KeyFob: {2}. Users cannot have identical KeyFob values.", (changedRow - 1), (rowIndex - 1), keyFob, panelName), AuditEventEnum.Error);
            }

            return bResult;
        }

        /// <summary>
        /// Identical card data is an error unless it is the blank marker for the card type: 524287
        /// for 37-bit with site code, and 65535 or 0 for other types. Two users with card 1234
        /// fail; two users with 65535 on a 26-bit panel pass.
        /// </summary>
        private bool ValidatePanelUserCardDataAgainstOtherUsers(int changedRow, int rowIndex, long cardData, long thisRowCardData, BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes cardDataType, string panelName)
        {
            bool bResult = true;

            if (cardData == thisRowCardData)
            {
                if (cardDataType == PanelAttributes.CardDataTypes.Wiegand37WithSiteCode)
                {
                    if (cardData != WIEGAND_37_BIT_WITH_SITECODE_MAX)
                    {
                        bResult = false;
                    }
                }
                else
                {
                    if (cardData != BLANK_CARD_DATA && cardData != 0)
                    {
                        bResult = false;
                    }
                }

                if (!bResult)
                {
                    
                    UMMEvents.ThrowAuditEvent(changedRow, String.Format("Users # {0} and # {1} on panel {3} have the same Card Data: {2}. Users cannot have identical Card Data values.", (changedRow - 1), (rowIndex - 1), cardData, panelName), AuditEventEnum.Error);
                }
            }

            return bResult;
        }
        /// <summary>
        /// Identical non-blank passcodes fail. They are compared case-sensitively and without
        /// trimming, and blank passcodes may repeat.
        /// </summary>
        private bool ValidatePanelUserPasscodeAgainstOtherUsers(int changedRow, int rowIndex, String changedPasscode, String thisRowPasscode, String panelName)
        {
            bool bResult = true;

            if (changedPasscode.Equals(thisRowPasscode) && !String.IsNullOrWhiteSpace(changedPasscode))
            {
                bResult = false;
                
                UMMEvents.ThrowAuditEvent(changedRow, String.Format("Users # {0} and # {1} on panel {3} have the same passcode: {2}. Users cannot have identical passcodes.", (changedRow - 1), (rowIndex - 1), changedPasscode, panelName), AuditEventEnum.Error);
            }
            return bResult;
        }
        /// <summary>
        /// Used to Audit a user mapping before sending it to the service to be saved in the RPS database.
        /// </summary>
        /// <param name="userMappingGrid">The User mapping grid.</param>
        /// <param name="userID">ID of the user.</param>
        /// <param name="panelAccounts">The panel accounts.</param>
        /// <param name="rowsMarkedForDeletion">The rows marked for deletion.</param>
        /// <returns></returns>
        internal bool PerformUserMappingAudit(GridControl userMappingGrid, string userID, List<OneAccount> panelAccounts, List<int> rowsMarkedForDeletion)
        {
            // The cross-panel checks load every mapped panel from the database, so they run only
            // after all of the grid's own field checks pass.
            bool result = true;

            result = AuditFieldsInMappingGrid(userMappingGrid, userID, panelAccounts, rowsMarkedForDeletion);

            if (result)
            {
                result = AuditAcrossMultiplePanels(userMappingGrid, userID, panelAccounts, rowsMarkedForDeletion);
            }

            return result;
        }

        /// <summary>
        /// Used to Pre-Audit a user mapping before the service audits accross all panels
        /// </summary>
        /// <param name="usersGrid">The User mapping grid.</param>
        /// <param name="userID">ID of the user.</param>
        /// <param name="panelAccounts">The panel accounts.</param>
        /// <param name="rowsMarkedForDeletion">The rows marked for deletion.</param>
        /// 
        private bool AuditFieldsInMappingGrid(GridControl usersGrid, string userID, List<OneAccount> panelAccounts, List<int> rowsMarkedForDeletion)
        {
            bool bResult = true;
            // Index of the main row, which is the first row not marked for deletion; its passcode,
            // site code, card data, card type and area authorities are what the other rows are
            // compared with.
            int startIndex = 1;
            
            // here we grab a snap shot of paraters so we don't have to grab them every
            // time we audited the row
            bool blanksOK = !UMMOptions.AuditNoBlankPasscodes;

            // Each 'must be equal' option turns a difference from the main row from a warning into
            // an error.
            bool passcodesMustBeEqual = UMMOptions.AuditAllPasscodesForUserAreEqual;
            bool siteCodeMustBeEqual = UMMOptions.AuditAllSiteCodeForUserAreEqual;

            bool siteCodesMustEqualValue = UMMOptions.AuditAllSiteCodeForUserEqualsValue;
            int siteCodeToCompareTo = UMMOptions.SiteCodeToAuditAgainst;
            bool cardDataMustBeEqual = UMMOptions.AuditAllCardDataForUserAreEqual;
            bool areaAuthoritiesMustBeEqual = UMMOptions.AuditAllAreaAuthoritiesForUserAreEqual;

            bool useRangeForUserNumber = UMMOptions.UseRangeForUserNumber;
            int lowRange = UMMOptions.UserFromValue, hiRange = UMMOptions.UserToValue;

            // These two only decide whether summary warnings are raised after the loop; they never
            // affect the result.
            bool allCardTypeAreSame = true;
            bool allAreaAuthoritiesAreSame = true;

            bool validateDuressPlus1 = UMMOptions.AuditDuressPlus1;
            bool enforcePasscodeLength = UMMOptions.AuditPasscodeLenEnforced;

            // Need to skip any rows the user wants to delete
            for (; startIndex <= usersGrid.RowCount; ++startIndex)
            {
                // IndexOf returns -1 for rows that are not in the deletion list.
                if (rowsMarkedForDeletion.IndexOf(startIndex) == -1)
                {
                    break;
                }
            }

            // Mapping grid columns used: 1 panel name, 3 panel type, 8 user number, 9 user name,
            // 10 passcode, 11 site code, 12 card data, 13 card type, 14 user group, 15 area
            // authorities in the tip text, 16 keyfob.
            string mainPanelPasscode = usersGrid[startIndex, 10].Text;       // (Passcode)
            string mainPanel = usersGrid[startIndex, 1].Text;       // Panel Name

            string mainSiteCode = usersGrid[startIndex, 11].Text;    // SiteCode
            string mainWiegand = usersGrid[startIndex, 12].Text;    // Weigand

            int[] mainAreaAuthorities = ExtractAreaAuthorities(usersGrid[startIndex, 15].CellTipText);  // Area Auth.

            string mainCardType = usersGrid[startIndex, 13].Text;

            for (int index = 1; index <= usersGrid.RowCount; ++index)  // go down the list of user on the panel
            {
                // Rows marked for deletion are skipped.
                if (rowsMarkedForDeletion.IndexOf(index) == -1)
                {
                    string panelName = usersGrid[index, 1].Text;
                    string strPanelType = usersGrid[index, 3].Text;
                    string strUserID = usersGrid[index, 8].Text;
                    string passcodeEntered = usersGrid[index, 9].Text;

                    string passcode = usersGrid[index, 10].Text;

                    string siteCode = usersGrid[index, 11].Text;
                    string wiegand = usersGrid[index, 12].Text;

                    int[] areaAuthorities = ExtractAreaAuthorities(usersGrid[index, 15].CellTipText);

                    string cardType = usersGrid[index, 13].Text;
                    
                    string keyFob = usersGrid[index, 16].Text;
                    string strUserGroup = usersGrid[index, 14].Text;

                    // Rows with a blank panel name are skipped.
                    if (!(String.IsNullOrWhiteSpace(panelName)))
                    {
                        // Builds the text 'User ' plus the trimmed user number; a row whose user
                        // name equals it, ignoring case, gets only the name and number checks.
                        // Example: user number '12' gives 'User 12'.
                        string safePanelName = String.Format("User {0}", strUserID.Trim());

                        // The name result is kept separately because the remaining checks run only
                        // for rows whose name passed.
                        bool auditUserNameResult = AuditUserName(passcodeEntered, userID, strUserID, panelName, index);
                        bResult &= auditUserNameResult;

                        // Checks the user number against the panel's MaxUsers, which loads the
                        // panel from the database.
                        bResult &= AuditUserNumber(strUserID, panelName, index, useRangeForUserNumber, lowRange, hiRange, panelAccounts);

                        if (auditUserNameResult)
                        {
                            if (!passcodeEntered.Equals(safePanelName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                bResult &= AuditForBlankPasscode(passcode, index, panelName, blanksOK);
                                bResult &= AuditForEqualPasscodes(passcode, index, panelName, passcodesMustBeEqual, mainPanel, mainPanelPasscode);
                                // Loads the row's panel again to read its passcode length.
                                bResult &= AuditForEnforcePasscodeLen(passcode, index, panelName, enforcePasscodeLength, panelAccounts);

                                bResult &= AuditForEqualSiteCodes(siteCode, mainSiteCode, index, panelName, siteCodeMustBeEqual);
                                bResult &= AuditForSiteCodesEqualToSite(siteCode, index, panelName, siteCodesMustEqualValue, siteCodeToCompareTo);
                                bResult &= AuditForCardData(siteCode, wiegand, mainWiegand, index, panelName, cardDataMustBeEqual, cardType);
                                // The duress values are compared against every other row's
                                // passcode in the grid.
                                bResult &= AuditForDuressCode(usersGrid, passcode, index, panelName, validateDuressPlus1, mainPanel, mainPanelPasscode);
                                bResult &= AuditKeyFobAgainstPanelType(strPanelType, keyFob, index, panelName);
                                bResult &= AuditUserGroup(strPanelType, strUserGroup, index, panelName);
                                // Differences in card type and area authorities feed only the
                                // warnings after the loop.
                                allCardTypeAreSame &= AuditForCardType(cardType, mainCardType, index, panelName);

                                allAreaAuthoritiesAreSame &= AuditForAreaAuthorities(areaAuthorities, mainAreaAuthorities, index, panelName, areaAuthoritiesMustBeEqual);
                            }
                        }
                    }
                }
            }
            // The summary warnings are raised once per audit, not once per row.
            if (!allAreaAuthoritiesAreSame)
            {
                ShowDifferentAreaAuthoritiesWarning();
            }
            if (!allCardTypeAreSame)
            {
                ShowDifferentWiegandWarning();
            }

            return bResult;
        }

        /// <summary>
        /// Audits for duress code.
        /// </summary>
        /// <param name="usersGrid">The users grid control</param>
        /// <param name="newPasscode">The new passcode.</param>
        /// <param name="currentRow">Index of the row.</param>
        /// <param name="panelName">Name of the panel.</param>
        /// <param name="validateDuressPlus1">If set to true, the passcode is validated against duress +/- 1 and +/- 2 of the other rows</param>
        /// <returns></returns>
        private bool AuditForDuressCode(GridControl usersGrid, string newPasscode, int currentRow, string panelName, bool validateDuressPlus1, string mainPanel, string mainPasscode)
        {
            bool bResult = true;
            string passcodePlus1 = String.Empty, passcodePlus2 = String.Empty, passcodeMinus1 = String.Empty, passcodeMinus2 = String.Empty;
            string error = String.Empty;
            // Declared outside the loop so that, after break, the event below reports the row that
            // matched.
            int row = 1;

           
            // A blank new passcode is never compared.
            if (!String.IsNullOrEmpty(newPasscode))
            {
                for (; row <= usersGrid.RowCount; ++row)
                {
                    if (row == currentRow)
                        continue;
                    
                    var passcodeForThisRow = usersGrid[row, 10].Text;
                    var panelForThisRow =  usersGrid[row, 1].Text;

                    // Rows with a blank passcode have nothing to compare against.
                    if (String.IsNullOrEmpty(passcodeForThisRow))
                    {
                        continue;
                    }


                    // The duress values come from the other row's passcode. For '1234' they are
                    // '1235' and '1236' going up, and '1233' and '1232' going down.
                    GenerateDuressPasscodes(passcodeForThisRow, out passcodePlus1, out passcodePlus2, out passcodeMinus1, out passcodeMinus2);

                    // With the option off, no row can fail.
                    if (validateDuressPlus1)
                    {
                        // Example: other row '1234' and new passcode '1233' match minus 1, so the
                        // check fails.
                        if (newPasscode.Equals(passcodePlus1) || newPasscode.Equals(passcodeMinus1))
                        {
                            bResult = false;

                            error = string.Format("The passcode for panel {0} matches duress+1 for panel {1}.", panelName, panelForThisRow);

                            break; // no need to continue if we've already found a match
                        }
                        else if (bResult)
                        {
                            // Reached only while no ±1 match has been found, because a ±1 match
                            // breaks out of the loop; '1236' against '1234' fails here.
                            if (newPasscode.Equals(passcodePlus2) || newPasscode.Equals(passcodeMinus2))
                            {
                                bResult = false;

                                error = String.Format("The requested Passcode: {0} panelName {1} matches duress+2.", newPasscode, panelName);

                                break;
                            }
                        }
                    }
                }
            }

            if (!bResult)
            {
                if (!String.IsNullOrWhiteSpace(error))
                {
                    // Reported against the other row that matched, not against currentRow.
                    UMMEvents.ThrowAuditEvent(row, error, AuditEventEnum.Error);
                }
            }

            return bResult;
        }

        /// <summary>
        /// A warning only; a difference in area authorities never fails the mapping audit.
        /// </summary>
        private void ShowDifferentAreaAuthoritiesWarning()
        {
            UMMEvents.ThrowAuditEvent(-1, string.Format("Area Authorities for the panels mapped to this user are not all the same."), AuditEventEnum.Warning);
        }

        /// <summary>
        /// A warning only; a difference in card types never fails the mapping audit.
        /// </summary>
        private void ShowDifferentWiegandWarning()
        {
            
            UMMEvents.ThrowAuditEvent(-1, string.Format("Wiegand Card Types for the panels mapped to this user are not all the same."), AuditEventEnum.Warning);
        }

        /// <summary>
        /// Audits the user group.
        /// </summary>
        /// <param name="strPanelType">The panel type.</param>
        /// <param name="strUserGroup">The string user group.</param>
        /// <param name="index">The index.</param>
        /// <param name="panel">The panel.</param>
        /// <returns></returns>
        private bool AuditUserGroup(String strPanelType, String strUserGroup, int index, String panel)
        {
            // A null panel type skips the check and passes.
            bool bResult = true;
            int iUserGroup = 0;

            if (strPanelType != null)
            {
                // The panel type text is turned back into its enum through its description, and
                // the enum decides the group limit.
                DBPanelTypes panelType = RPSEnums.GetEnumFromDescription<DBPanelTypes>(strPanelType);
                // Blank group text is an error for every panel type.
                if (String.IsNullOrEmpty(strUserGroup))
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The User Group value may not be blank"), AuditEventEnum.Error);
                    bResult = false;
                }
                else
                {
                    bool bError = false;

                    int maxGroup = GetMaxGroupForPanelType(panelType);
                    // Non-numeric text and values outside 0 to the type's limit share one message.
                    // For GV5, '5' fails and '4' passes.
                    if (!Int32.TryParse(strUserGroup, out iUserGroup))
                    {
                        bError = true;
                    }
                    else if (iUserGroup < 0 || iUserGroup > maxGroup)
                    {
                        bError = true;
                    }

                    if (bError)
                    {
                        UMMEvents.ThrowAuditEvent(index, string.Format("The User Group entered ({0}) is not a valid User Group. User Groups for this panel type ({1}) must be between {2} and {3}.", strUserGroup, strPanelType, 0, maxGroup), AuditEventEnum.Error);
                        bResult = false;
                    }
                    else
                    {
                        bResult = true;
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Used to determine whether a user number is legal for a particular panel.
        /// </summary>
        /// <param name="userNumber">User number to check.</param>
        /// <param name="panel">Panel name.</param>
        /// <param name="index">The index.</param>
        /// <param name="userNumberWithinRange">if set to <c>true</c> [user number within range].</param>
        /// <param name="rangeLo">The range lo.</param>
        /// <param name="rangeHi">The range hi.</param>
        /// <returns></returns>
        private bool AuditUserNumber(String userNumber, String panel, int index, bool userNumberWithinRange,
            int rangeLo, int rangeHi, List<OneAccount> panelAccounts)
        {
            bool bResult = true;
            int iUserNumber = 0;

            // The panel is loaded from the database by name for every row audited.
            STBasePanel currentPanel = GetAndLoadPanelByName(panel, panelAccounts);

            if (Int32.TryParse(userNumber, out iUserNumber))
            {
                var currentAttribs = currentPanel.GetAttributes();

                // Both bounds are inclusive: with MaxUsers 100, numbers 0 to 100 pass and 101
                // fails.
                if (iUserNumber < 0 || iUserNumber > currentAttribs.MaxUsers)
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The User # entered for panel {0} is outside the range of users for this panel type. Valid #s are between 0 and {1}.", panel, currentAttribs.MaxUsers), AuditEventEnum.Error);
                    bResult = false;
                }
            }
            else
            {
                // Blank or non-numeric user numbers fail.
                UMMEvents.ThrowAuditEvent(index, string.Format("The User # entered for panel {0} is not a valid number.", panel), AuditEventEnum.Error);
                bResult = false;
            }

            return bResult;
        }

        /// <summary>
        /// Audits for area authorities.
        /// </summary>
        /// <param name="areaAuthorities">The area authorities.</param>
        /// <param name="mainAreaAuthorities">The main area authorities.</param>
        /// <param name="index">The index.</param>
        /// <param name="panel">The panel.</param>
        /// <param name="areaAuthoritiesMustBeEqual">if set to <c>true</c> [area authorities must be equal].</param>
        /// <returns></returns>
        private bool AuditForAreaAuthorities(int[] areaAuthorities, int[] mainAreaAuthorities, int index, String panel, bool areaAuthoritiesMustBeEqual)
        {
            // Starts false; only matching arrays, or the option being off, make it true.
            bool bResult = false;

            if (true == areaAuthoritiesMustBeEqual)
            {
                // Both arrays must exist and have the same length; a null from either one, as
                // empty tip text gives, fails.
                if (null != areaAuthorities && null != mainAreaAuthorities && areaAuthorities.Length == mainAreaAuthorities.Length)
                {
                    bResult = true;

                    // Levels are compared area by area in order: {3, 5} against {3, 6} fails at
                    // the second area.
                    for (int i = 0; i < areaAuthorities.Length; ++i)
                    {
                        if (areaAuthorities[i] != mainAreaAuthorities[i])
                        {
                            bResult = false;
                            break;
                        }
                    }
                }
            }
            else
            {
                // With the option off, any difference passes.
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Audits the keyfob code. Only certain panel support Keyfobs.
        /// </summary>
        /// <param name="strPanelType">Panel type</param>
        /// <param name="keyFob">keyFob for the user </param>
        /// <param name="index">The panel index.</param>
        /// <param name="panel">The panel name.</param>
        /// <returns>Always true; unsupported panels only raise a warning.</returns>
        private bool AuditKeyFobAgainstPanelType(String strPanelType, String keyFob, int index, String panel)
        {
            bool bResult = false;
            

            if (strPanelType != null)
            {
                // The panel type is looked up from its description text.
                switch (RPSEnums.GetEnumFromDescription<DBPanelTypes>(strPanelType))
                {
                    case DBPanelTypes.GV100:
                    case DBPanelTypes.GV150:
                    case DBPanelTypes.GV200:
                    case DBPanelTypes.GV300:
                    case DBPanelTypes.GV300P:
                    case DBPanelTypes.GV600:
                    {
                        bResult = true;
                        break;
                    }
                    // default is grouped with the listed types, so any type not in the first group
                    // also sets false.
                    default:
                    case DBPanelTypes.GV3:
                    case DBPanelTypes.GV4:
                    case DBPanelTypes.GV3v2:
                    case DBPanelTypes.GV4v2:
                    case DBPanelTypes.GV5:
                    case DBPanelTypes.GV5v2:
                    case DBPanelTypes.MercuryEP1502:
                    case DBPanelTypes.Intel_Mercury:
                    case DBPanelTypes.NXG1000:
                    case DBPanelTypes.NXG2000:
                    case DBPanelTypes.NXG1600:
                    {
                        bResult = false;
                        break;
                    }
                }

                // The warning is raised only for the types in the first group.
                if (bResult)
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The panel type ({0}) for panel {1} does not support keyfobs. This value will be left blank.", strPanelType, panel), AuditEventEnum.Warning);
                }
            }

            return true;
        }

        /// <summary>
        /// extracts area authorities
        /// </summary>
        /// <param name="areaAuthString"></param>
        /// <returns>An array of area authorities. If this returns null, there were no valid areaAuths to be had.</returns>
        public static int[] ExtractAreaAuthorities(string areaAuthString)
        {
            // Returns null when the text holds no non-empty lines. The input must not be null.
            int[] results = null;

            char[] splitter = { '\n' };
            char[] valSplitter = { ':' };

            // One line per area; empty lines, such as the one after a trailing newline, are
            // dropped.
            var split = areaAuthString.Split(splitter, StringSplitOptions.RemoveEmptyEntries);

            int count = split.Count();

            if (count > 0)
            {
                // The array length equals the line count, so a line that fails to parse still
                // takes a slot and keeps the default 0.
                results = new int[count];

                int index = 0;
                foreach (var oneString in split)
                {
                    var vals = oneString.Split(valSplitter);

                    // A line must split into exactly two parts on ':'. 'Area 1 Authority Level:3'
                    // gives 3, while 'bad' or 'a:b:c' leave 0. The full text 'Area 1 Authority
                    // Level:3\nArea 2 Authority Level:14\n' gives {3, 14}.
                    if (vals.Count() == 2) //valid
                    {
                        int val = 0;
                        if (Int32.TryParse(vals[1], out val))
                        {
                            results[index] = val;
                        }
                    }
                    // Advanced on every line, so each level stays at its area's position.
                    index++;
                }
            }

            return results;
        }



        /// <summary>
        /// Audits for card data.
        /// </summary>
        /// <param name="siteCodeString">The site code string.</param>
        /// <param name="cardData">The card data.</param>
        /// <param name="mainCardData">The main panel's card data.</param>
        /// <param name="index">The index.</param>
        /// <param name="panel">The panel.</param>
        /// <param name="cardDataMustBeEqual">if set to <c>true</c> [card data must be equal].</param>
        /// <param name="cardType">The card type.</param>
        /// <returns></returns>
        private bool AuditForCardData(string siteCodeString, string cardData, string mainCardData, int index, string panel, bool cardDataMustBeEqual, string cardType)
        {
            bool bResult = true;
            int siteCode = 0;
            long wiegand = 0;

            // Unparsable site-code text becomes 0.
            Int32.TryParse(siteCodeString, out siteCode);

            // The raw text is compared with the main row's card data, so '0123' and '123' count as
            // different.
            if (!cardData.Equals(mainCardData))
            {
                if (cardDataMustBeEqual)
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The Card Data entered ({0}) for panel {1} is invalid. Card Data for each panel must be the same.", cardData, panel), AuditEventEnum.Error);
                    bResult = false;
                }
                else
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The Card Data entered ({0}) for panel {1} is different from Card Data on other panels for this user.", cardData, panel), AuditEventEnum.Warning);
                    bResult = true;
                }
            }

            // The range rules run only if the equality step did not fail.
            if (bResult)
            {
                // The row's own card-type label decides the rules, not the main row's label.
                PanelAttributes.CardDataTypes cardDataType = DetermineCardDataType(cardType);

                // Blank text becomes 65535 for every card type. Unlike in the panel-users grid,
                // the text '0' is parsed as 0.
                if (String.IsNullOrEmpty(cardData))
                {
                    wiegand = BLANK_CARD_DATA;
                }
                else
                {
                    Int64.TryParse(cardData, out wiegand);
                }

                // Uses the same rule table as the panel-users audit; see ValidateCardSiteData.
                CardSiteDataValidEnum valueRet = ValidateCardSiteData(siteCode, wiegand, cardDataType);
                string error = String.Empty;

                // Reset so that only Success passes; each failure case sets a message.
                bResult = false;

                switch (valueRet)
                {
                    case (CardSiteDataValidEnum.Success):
                        {
                            bResult = true;
                        }
                        break;
                    case (CardSiteDataValidEnum.Invalid37BitWiegand):

                        error = String.Format("The Card Data entered ({0}) is invalid. Valid 37 bit Wiegand values are between 0 and {1}.", cardData, WIEGAND_37_BIT_MAX);
                        break;
                    case (CardSiteDataValidEnum.Invalid26BitWiegand):

                        error = String.Format("The Card Data entered ({0}) is invalid. Valid 26 bit Wiegand values are between 0 and {1}.", cardData, WIEGAND_26_BIT_MAX);
                        break;
                    case (CardSiteDataValidEnum.SiteCodeIsDisabled):

                        error = String.Format("The Site Code entered (255) for this panel ({0}) indicates this site is Disabled. Please provide a valid Site Code (1-254) before setting Card Data.", panel);
                        break;
                    case (CardSiteDataValidEnum.InvalidCarddata37BitWiegandWithSitecode):

                        error = String.Format("The Card Data entered ({0}) is invalid. Valid 37 bit Wiegand with Site code values are between 0 and {1}.", cardData, WIEGAND_37_BIT_WITH_SITECODE_MAX);
                        break;

                }

                if (!bResult)
                {
                    if (!String.IsNullOrWhiteSpace(error))
                    {
                        UMMEvents.ThrowAuditEvent(index, error, AuditEventEnum.Error);
                    }
                }
            }
            return bResult;
        }

        /// <summary>
        /// Maps a card-type label back to its enum by exact, case-sensitive match after trimming.
        /// Blank text or any other text, including an unknown label, gives Wiegand26. ' Wiegand 37
        /// Bit ' gives Wiegand37Pure.
        /// </summary>
        public static PanelAttributes.CardDataTypes DetermineCardDataType(string cardType)
        {
            PanelAttributes.CardDataTypes bResult = PanelAttributes.CardDataTypes.Wiegand26;

            if (!String.IsNullOrWhiteSpace(cardType))
            {
                if (cardType.Trim().Equals(AuditRPS.WIEGAND_37_BIT))
                {
                    bResult = PanelAttributes.CardDataTypes.Wiegand37Pure;
                }
                else if (cardType.Trim().Equals(AuditRPS.WIEGAND_37_BIT_WITH_SITECODE))
                {
                    bResult = PanelAttributes.CardDataTypes.Wiegand37WithSiteCode;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Exact text equality with the main row's card type. It raises no event itself; the caller
        /// collects the results into one warning.
        /// </summary>
        private bool AuditForCardType(string cardType, string mainCardType, int index, String panel)
        {
            bool bResult = false;

            if (cardType.Equals(mainCardType))
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// Audits for site codes against the sitecode from the options.
        /// </summary>
        /// <param name="siteCode">The site code.</param>
        /// <param name="index">The index.</param>
        /// <param name="panel">The panel.</param>
        /// <param name="siteCodesMustEqualValue">if set to <c>true</c> [site codes must equal].</param>
        /// <param name="siteCodeToCompareTo">The site code to compare to.</param>
        /// <returns></returns>
        private bool AuditForSiteCodesEqualToSite(string siteCode, int index, String panel, bool siteCodesMustEqualValue, int siteCodeToCompareTo)
        {
            bool bResult = true;
            // The configured value is turned into text and compared with the cell text as typed,
            // so '07' does not equal 7 and a blank cell never equals any value.
            string compareVal = String.Format("{0}", siteCodeToCompareTo);

            
            if (!siteCode.Equals(compareVal))
            {
                // A mismatch is reported only when the option is on; otherwise it passes silently.
                if (siteCodesMustEqualValue)
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The Site Code entered ({0}) for panel {1} is invalid. It must be set to {2}.", siteCode, panel, compareVal), AuditEventEnum.Error);
                    bResult = false;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Audits for equal site codes after the first panel.
        /// </summary>
        /// <param name="siteCode">The site code.</param>
        /// <param name="mainSiteCode">The main site code.</param>
        /// <param name="index">The index.</param>
        /// <param name="panel">The panel.</param>
        /// <param name="siteCodesMustBeEqual">if set to <c>true</c> [site codes must be equal].</param>
        /// <returns></returns>
        private bool AuditForEqualSiteCodes(string siteCode, string mainSiteCode, int index, String panel, bool siteCodesMustBeEqual)
        {
            bool bResult = true;

            // Text comparison with the main row, so the main row compared with itself always
            // matches. A difference is an error with the option on and a warning otherwise.
            if (!siteCode.Equals(mainSiteCode))
            {
                if (siteCodesMustBeEqual)
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The Site Code entered ({0}) for panel {1} is invalid. All Sites Codes need to be the same.", siteCode, panel), AuditEventEnum.Error);
                    bResult = false;
                }
                else
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The Site Code entered ({0}) for panel {1} is different from Site Codes on other panels for this user.", siteCode, panel), AuditEventEnum.Warning);
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Audits the name of the user.
        /// </summary>
        /// <param name="userName">The user name entered.</param>
        /// <param name="UserID">The expected user name.</param>
        /// <param name="userNumber">The user number.</param>
        /// <param name="panel">The panel.</param>
        /// <param name="index">The row index.</param>
        /// <returns></returns>
        private bool AuditUserName(string userName, string UserID, String userNumber, String panel, int index)
        {
            bool bResult = true;

            // Blank panel names pass without checks.
            if (!String.IsNullOrWhiteSpace(panel))
            {
                // The name must equal the expected user ID ignoring case, so 'abc' matches 'ABC';
                // a blank name fails with its own message.
                if (String.IsNullOrWhiteSpace(userName))
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("Account {0} has a blank User Name. The User Name for this row must be '{1}.", panel, UserID), AuditEventEnum.Error);
                    bResult = false;
                }
                else if (!userName.Equals(UserID) && string.Compare(userName, UserID, true) != 0)
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The User Name for row {0} must be '{1}'. '{2}' is not a valid User Name.", index, UserID, userName), AuditEventEnum.Error);
                    bResult = false;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Audits for equal passcodes after the main panel.
        /// </summary>
        /// <param name="passcode">The passcodeEntered.</param>
        /// <param name="index">The index.</param>
        /// <param name="panel">The panel.</param>
        /// <param name="passcodesMustBeEqual">if set to <c>true</c> [passcodes must be equal].</param>
        /// <param name="mainPanel">The main panel.</param>
        /// <param name="mainPasscode">The main passcode.</param>
        /// <returns></returns>
        private bool AuditForEqualPasscodes(string passcode, int index, String panel, bool passcodesMustBeEqual, string mainPanel, string mainPasscode)
        {
            bool bResult = true;

            // Case-sensitive comparison with the main row's passcode. The message is the same
            // either way: an error when equal passcodes are required, otherwise a warning.
            if (!passcode.Equals(mainPasscode))
            {
                if (passcodesMustBeEqual)
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("Panel {0} has a passcode different from Panel {1}.", panel, mainPanel), AuditEventEnum.Error);
                    bResult = false;
                }
                else
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("Panel {0} has a passcode different from Panel {1}.", panel, mainPanel), AuditEventEnum.Warning);
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Audits for blank passcodes.
        /// </summary>
        /// <param name="passcode">The passcodeEntered.</param>
        /// <param name="index">The index.</param>
        /// <param name="panel">The panel.</param>
        /// <param name="blanksOK">if set to <c>true</c> [blanks ok].</param>
        /// <returns></returns>
        private bool AuditForBlankPasscode(string passcode, int index, String panel, bool blanksOK)
        {
            bool bResult = true;

            // blanksOK is the inverse of the AuditNoBlankPasscodes option: when blanks are
            // forbidden a blank passcode is an error, otherwise a warning.
            if (String.IsNullOrWhiteSpace(passcode))
            {
                if (blanksOK)
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("Account {0} has a blank passcode.", panel), AuditEventEnum.Warning);
                    bResult = true;
                }
                else
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("Account {0} has a blank passcode.", panel), AuditEventEnum.Error);
                    bResult = false;
                }
            }
            return bResult;
        }

        /// <summary>
        /// Audits across multiple panels.
        /// </summary>
        /// <param name="Grid">The grid.</param>
        /// <param name="UserID">The user ID.</param>
        /// <param name="PanelAccounts">The panel accounts.</param>
        /// <param name="rowsMarkedForDeletion">The rows marked for deletion.</param>
        /// <returns></returns>
        private bool AuditAcrossMultiplePanels(GridControl Grid, string UserID, List<OneAccount> PanelAccounts, List<int> rowsMarkedForDeletion)
        {
            // Never set to true, so every '&= bFound' below turns bResult false.
            bool bFound = false;
            // Once false, the duress, card-data and keyfob checks are skipped for all later users
            // and rows, while the name and passcode checks keep running.
            bool bResult = true;

            bool unshareWieganSerial = UMMOptions.AuditUserCardDataIsNotShared;
            bool validateDuress = UMMOptions.AuditDuressPlus1;

            // Information message raised before the database scan starts.
            UMMEvents.ThrowAuditEvent(-1, "Checking for conflicts across panels...", AuditEventEnum.Information);

            for (int mainRowIndex = 1; mainRowIndex <= Grid.RowCount; ++mainRowIndex)
            {
                if (rowsMarkedForDeletion.IndexOf(mainRowIndex) == -1)
                {
                    // Column 9 is compared with stored user names, and column 10 with stored
                    // passcodes.
                    string passcode = Grid[mainRowIndex, 9].Text;
                    string mainPanelName = Grid[mainRowIndex, 1].Text;
                    string mainPanelUserNumber = Grid[mainRowIndex, 10].Text;

                    // The user number in column 8 is the row's own slot and is left out of the
                    // scan. Unparsable text becomes 0, which leaves out user 0.
                    string mainPanelUserNumberRead = Grid[mainRowIndex, 8].Text;
                    int mainPanelUserNumberInt = 0;
                    Int32.TryParse(mainPanelUserNumberRead, out mainPanelUserNumberInt);

                    // Card data comes from column 12 and the keyfob from column 16.
                    string radioID = Grid[mainRowIndex, 12].Text;
                    string keyFob = Grid[mainRowIndex, 16].Text;

                    // Panels are loaded by name for each row; a name not found in the accounts
                    // gives null, and the row is skipped.
                    STBasePanel currentPanel = GetAndLoadPanelByName(mainPanelName, PanelAccounts);

                    if (currentPanel != null)
                    {
                        PanelAttributes attribs = currentPanel.GetAttributes();
                        // Every stored user on the mapped panel is scanned except the user number
                        // in column 8. The first error found stops the scan for that panel.
                        for (int otherUserIndex = 0; otherUserIndex < attribs.MaxUsers; otherUserIndex++)
                        {
                            if (otherUserIndex != mainPanelUserNumberInt)
                            {
                                // Stored user for each slot of the panel, from 0 to MaxUsers - 1.
                                RPSUser thisUsersVals = currentPanel.GetUser(otherUserIndex);

                                // Slots whose stored passcode is null are skipped.
                                if (thisUsersVals.Passcode != null && mainPanelUserNumber != null)
                                {
                                    // An exact, case-sensitive match after trimming gives only a
                                    // warning, and the scan continues.
                                    if (thisUsersVals.UserNameFirstLanguage.Trim().Equals(passcode.Trim()))
                                    {
                                        UMMEvents.ThrowAuditEvent(mainRowIndex, string.Format("The requested User Name: {0} has a duplicate on panel {1} user {2}.", passcode, mainPanelName, otherUserIndex), AuditEventEnum.Warning);
                                    }

                                    // A stored passcode equal to the row's passcode is an error
                                    // and ends the scan of this panel; empty stored passcodes
                                    // never match.
                                    if (!String.IsNullOrEmpty(thisUsersVals.Passcode) && thisUsersVals.Passcode.Equals(mainPanelUserNumber))
                                    {
                                        bResult &= bFound;

                                        UMMEvents.ThrowAuditEvent(mainRowIndex, string.Format("The requested passcode: {0} has a duplicate on panel {1} user {2}.", mainPanelUserNumber, mainPanelName, otherUserIndex), AuditEventEnum.Error);

                                        break; // no need to continue if we've already found a match
                                    }
                                    else if (bResult)
                                    {
                                        // The duress values are generated from the row's passcode
                                        // and compared with the stored passcode.
                                        bResult &= ValidatePasscodeDuress(mainRowIndex, otherUserIndex, mainPanelName, mainPanelUserNumber, thisUsersVals.Passcode, validateDuress, true);

                                        if (unshareWieganSerial) //'validate the wiegans do not exist on other panels.          
                                        {
                                            long cardData = 0;
                                            // Blank or '0' card data becomes 65535 and is never
                                            // treated as a clash.
                                            if (String.IsNullOrWhiteSpace(radioID) || radioID.Equals("0"))
                                            {
                                                cardData = AuditRPS.BLANK_CARD_DATA;
                                            }
                                            else
                                            {
                                                Int64.TryParse(radioID, out cardData);
                                            }

                                            // Example: row card data '1234' and a stored user
                                            // whose AccessCode is 1234 fail.
                                            if (cardData == thisUsersVals.AccessCode && cardData != AuditRPS.BLANK_CARD_DATA)
                                            {
                                                bResult &= bFound;

                                                UMMEvents.ThrowAuditEvent(mainRowIndex, string.Format("The Card Data entered ({0}) for user '{1}' is already used by User # {2} on  panel {3}.", radioID, UserID, otherUserIndex, mainPanelName), AuditEventEnum.Error);

                                                break; //no need to continue if we already have it.
                                            }
                                        }
                                        // The keyfob check runs only while nothing has failed.
                                        if (bResult)
                                        {
                                            int iKeyFob = 0;
                                            int iKeyFob2 = 0;
                                            Int32.TryParse(thisUsersVals.KeyFob, out iKeyFob);
                                            Int32.TryParse(keyFob, out iKeyFob2);
                                            // Equal non-zero keyfob numbers clash; blank or
                                            // non-numeric text becomes 0 and is ignored.
                                            if ((iKeyFob2 != 0) && iKeyFob == iKeyFob2)
                                            {
                                                bResult &= bFound;

                                                UMMEvents.ThrowAuditEvent(mainRowIndex, string.Format("The requested Key Fob: {0} has a duplicate on panel {1} user {2}.", keyFob, mainPanelName, otherUserIndex), AuditEventEnum.Error);

                                                break; // no need to continue if we've already found a match
                                            }
                                        }

                                    }
                                }
                            }
                        }
                    }
                }


            }

            return bResult;
        }

        /// <summary>
        /// Compares passcodeForThisRow with the values one and two steps away from newPasscode in
        /// its last digit, and raises an event only when throwEvent is set. A blank newPasscode, or
        /// the option being off, always passes. Example: newPasscode '1234' fails against '1235',
        /// '1233', '1236' or '1232'.
        /// </summary>
        private bool ValidatePasscodeDuress(int rowIndex, int userNum, string panelName, string newPasscode, string passcodeForThisRow, bool validateDuressPlus1, bool throwEvent)
        {
            string passcodePlus1 = String.Empty, passcodePlus2 = String.Empty, passcodeMinus1 =
                    String.Empty, passcodeMinus2 = String.Empty;
            string error = String.Empty;

            bool bResult = true;

            if (!String.IsNullOrEmpty(newPasscode))
            {
                GenerateDuressPasscodes(newPasscode, out passcodePlus1, out passcodePlus2, out passcodeMinus1, out passcodeMinus2);
                if (validateDuressPlus1)
                {
                    if (passcodeForThisRow.Equals(passcodePlus1) || passcodeForThisRow.Equals(passcodeMinus1))
                    {
                        // Both branches of the conditional give false, so this marks the check
                        // failed.
                        bResult &= ((bResult) ? false : false);

                        // With a panel name, the message names the panel and shows userNum as
                        // given; without one, it shows rowIndex - 1 and userNum - 1 as the user
                        // numbers.
                        if (!String.IsNullOrWhiteSpace(panelName))
                        {
                            error = string.Format("The requested Passcode: {0} matches duress+1 for User # {2} on panel {1}.", newPasscode, panelName, userNum);
                        }
                        else
                        {
                            error = string.Format("The entered Passcode {0} for User # {1} is invalid. It matches duress+1 for User # {2}.", newPasscode, (rowIndex - 1), (userNum - 1));
                        }
                    }
                    // ±2 is checked only when ±1 did not match, so one message describes the first
                    // match.
                    if (bResult)
                    {
                        if (passcodeForThisRow.Equals(passcodePlus2) || passcodeForThisRow.Equals(passcodeMinus2))
                        {
                            bResult &= ((bResult) ? false : false);

                            if (!String.IsNullOrWhiteSpace(panelName))
                            {
                                error = string.Format("The requested Passcode: {0} matches duress+2 for User # {2} on panel {1}.", newPasscode, panelName, userNum);
                            }
                            else
                            {
                                error = string.Format("The entered Passcode {0} for User # {1} is invalid. It matches duress+2 for User # {2}.", newPasscode, (rowIndex - 1), (userNum - 1));
                            }
                        }
                    }
                }
            }

            if (!bResult)
            {
                if (!String.IsNullOrWhiteSpace(error))
                {
                    if (throwEvent)
                    {
                        UMMEvents.ThrowAuditEvent(rowIndex, error, AuditEventEnum.Error);
                    }
                }
            } 

            return bResult;
        }

        /// <summary>
        /// Builds four variants of a passcode that differ only in the last digit, stepped +1, +2,
        /// -1 and -2 with wraparound within 0 to 9; all other characters are copied unchanged.
        /// Example: '4569' gives '4560', '4561', '4568' and '4567'. An empty passcode has no last
        /// character, so callers skip blank passcodes first.
        /// </summary>
        private void GenerateDuressPasscodes(string newPasscode, out string passcodePlus1, out string passcodePlus2, out string passcodeMinus1, out string passcodeMinus2)
        {
            StringBuilder duressPlus1 = new StringBuilder(newPasscode);
            StringBuilder duressPlus2 = new StringBuilder(newPasscode);

            StringBuilder duressMinus1 = new StringBuilder(newPasscode);
            StringBuilder duressMinus2 = new StringBuilder(newPasscode);
            // lets generate the duress 1 number
            // for the duress toggle

            int indexOfChar = duressPlus1.Length - 1;
            char lastChar = duressPlus1[indexOfChar];
            // Value of the last digit. For a non-digit last character it falls outside 0 to 9, and
            // the default branches shift its character code.
            int tooSmartForMyOwnGood = lastChar - '0';

            switch (tooSmartForMyOwnGood)
            {
                // 8 wraps on +2 only: plus1 is '9' and plus2 is '0'.
                case (8):
                    duressPlus1[indexOfChar] = '9';
                    duressPlus2[indexOfChar] = '0';
                    break;
                // 9 wraps on both steps: '0' and '1'.
                case (9):
                    duressPlus1[indexOfChar] = '0';
                    duressPlus2[indexOfChar] = '1';
                    break;
                // 0 to 7 step up without wrapping.
                default:
                    duressPlus1[indexOfChar] = (char)(lastChar + 1);
                    duressPlus2[indexOfChar] = (char)(lastChar + 2);
                    break;
            }

            switch (tooSmartForMyOwnGood)
            {
                // 0 wraps on both steps: '9' and '8'.
                case (0):
                    duressMinus1[indexOfChar] = '9';
                    duressMinus2[indexOfChar] = '8';
                    break;
                // 1 wraps on -2 only: '0' and '9'.
                case (1):
                    duressMinus1[indexOfChar] = '0';
                    duressMinus2[indexOfChar] = '9';
                    break;
                // 2 to 9 step down without wrapping.
                default:
                    duressMinus1[indexOfChar] = (char)(lastChar - 1);
                    duressMinus2[indexOfChar] = (char)(lastChar - 2);
                    break;
            }

            passcodePlus1 = duressPlus1.ToString();
            passcodePlus2 = duressPlus2.ToString();
            passcodeMinus1 = duressMinus1.ToString();
            passcodeMinus2 = duressMinus2.ToString();
        }

        /// <summary>
        /// Gets and loads a panel by its name
        /// </summary>
        /// <param name="panelName">Specified panel.</param>
        /// <param name="PanelAccounts"></param>
        /// <returns></returns>
        private STBasePanel GetAndLoadPanelByName(string panelName, List<OneAccount> PanelAccounts)
        {
            // Null is returned when no account name matches exactly, which includes matching case.
            STBasePanel currentPanel = null;

            // The whole list is scanned; if names repeat, each match builds a panel and the last
            // one is returned.
            foreach (OneAccount oneAcct in PanelAccounts)
            {
                if (oneAcct.Name.Equals(panelName))
                {
                    // Panel object for the account's panel type, named after the account.
                    currentPanel = STPanelFactory.CreatePanel(oneAcct.PanelType);
                    currentPanel.Account = panelName;
                    // A fresh database source, with connection settings copied from the DB
                    // property.
                    currentPanel.DBSource = new PIFDB();
                    ((BaseDatabase)currentPanel.DBSource).SQLServer = this.DB.SQLServer;
                    ((BaseDatabase)currentPanel.DBSource).RPSDB = this.DB.RPSDB;
                    ((BaseDatabase)currentPanel.DBSource).SQLUser = this.DB.SQLUser;
                    ((BaseDatabase)currentPanel.DBSource).SQLPassword = this.DB.SQLPassword;
                    ((BaseDatabase)currentPanel.DBSource).UseWindowsAuth = this.DB.UseWindowsAuth;
                    // Reads the panel's stored data from the database and fills its items from it,
                    // so each call costs a database read.
                    currentPanel.GetPIFBytes();
                    currentPanel.Items.FromPIF(true);
                }
            }

            return currentPanel;
        }

        /// <summary>
        /// Writes one line per level in the form 'Area n Authority Level:x', with n counting from 1
        /// and each line ending in a newline: {3, 14} gives 'Area 1 Authority Level:3\nArea 2
        /// Authority Level:14\n'. ExtractAreaAuthorities reads this format back. Null or empty
        /// input gives an empty string.
        /// </summary>
        internal static string BuildAreaAuthorityString(int[] areaLevels)
        {
            string results = String.Empty;
            int index = 0;

            if (areaLevels != null && areaLevels.Count() > 0)
            {
                foreach (var a in areaLevels)
                {
                    index++;
                    results += string.Format("Area {0} Authority Level:{1}\n", index, a);
                }
            }

            return results;
        }


        /// <summary>
        /// Validates the passcode.
        /// </summary>
        /// <param name="requestedPasscode"></param>
        /// <param name="userNumber"></param>
        /// <param name="onePanel"></param>
        /// <param name="validateDuressPlus1"></param>
        /// <returns></returns>
        internal bool ValidatePasscode(string requestedPasscode, string userNumber, STBasePanel onePanel, bool validateDuressPlus1)
        {
            // Checks a requested passcode against every stored user of one panel except
            // userNumber, without raising events. It fails on an exact match or, with the option
            // on, on a ±1 or ±2 duress match.
            bool bResult = true;

            int hashToIndex = -1;
            // A non-numeric userNumber skips the check and passes.
            if (Int32.TryParse(userNumber, out hashToIndex))
            {
                int userMax = onePanel.GetAttributes().MaxUsers;

                // we're going down the panels list of users, to see if we have
                // a number that is a potential match for an existing passcode
                for (int userIndex = 0; userIndex < userMax; userIndex++)
                {
                    if (userIndex != hashToIndex)
                    {
                        var passcodeForThisRow = onePanel.GetUser(userIndex);

                        // throwEvent false keeps the duress check silent; the first failing user
                        // ends the loop.
                        if (!ValidatePasscodeDuress(userIndex, hashToIndex, onePanel.Account, requestedPasscode, passcodeForThisRow.Passcode, validateDuressPlus1, false)) // throw no events
                        {
                            bResult = false;
                            break; // no need to continue
                        }
                        else if (passcodeForThisRow.Passcode.Equals(requestedPasscode))
                        {
                            bResult = false;
                            break;
                        }
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Turns the blank card-data marker into empty text for display: '524287' for 37-bit with
        /// site code and '65535' for other types. Any other text, numeric or not, is returned
        /// unchanged.
        /// </summary>
        public static string FormatCardDataForDisplay(PanelAttributes.CardDataTypes cardType, string cardDataIn)
        {
            string cardData = cardDataIn;

            int intCardData;
            if (Int32.TryParse(cardDataIn, out intCardData))
            {
                if (cardType == BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes.Wiegand37WithSiteCode)
                {/*Card Data is blank*/
                    if (intCardData == WIEGAND_37_BIT_WITH_SITECODE_MAX)
                    {
                        cardData = "";
                    }
                }
                else
                {/*Card Data is blank*/
                    if (intCardData == BLANK_CARD_DATA)
                    {
                        cardData = "";
                    }
                }
            }
            return cardData;
           
        }

        /// <summary>
        /// Label for a wireless type: RADION or Inovonics for those types, and Generic for every
        /// other value, Unknown included.
        /// </summary>
        public static string GetWirelessType(PanelAttributes.WirelessTypes wirelessTypes) 
        {
            string radiosString = GENERIC_WIRELESS_TYPE;
            if (wirelessTypes == BasePanel.PanelAbstractions.PanelAttributes.WirelessTypes.Radionics)
            {
                radiosString = RADION_WIRELESS_TYPE;
            }
            if (wirelessTypes == BasePanel.PanelAbstractions.PanelAttributes.WirelessTypes.Inovonics)
            {
                radiosString = INOVONICS_WIRELESS_TYPE;
            }
           return radiosString;
        }
        /// <summary>
        /// Reverses GetWirelessType with case-sensitive substring tests on the trimmed text. RADION
        /// is tested last, so text containing both labels gives Radionics; blank or unmatched text
        /// gives Generic.
        /// </summary>
        public static PanelAttributes.WirelessTypes DetermineWirelessType(string wirelessType)
        {
            PanelAttributes.WirelessTypes bResult = PanelAttributes.WirelessTypes.Generic;

            if (!String.IsNullOrWhiteSpace(wirelessType))
            {
                if (wirelessType.Trim().Contains(INOVONICS_WIRELESS_TYPE))
                {
                    bResult = PanelAttributes.WirelessTypes.Inovonics;
                }
                if (wirelessType.Trim().Contains(RADION_WIRELESS_TYPE))
                {
                    bResult = PanelAttributes.WirelessTypes.Radionics;
                }
            }
            return bResult;
        }
        /// <summary>
        /// Checks a non-blank passcode against the mapped panel's fixed passcode length, loading
        /// the panel by name; a panel length of 0 means there is no fixed length. A mismatch is an
        /// error when enforced and a warning otherwise. Example: panel length 4 and passcode
        /// '123456' report.
        /// </summary>
        private bool AuditForEnforcePasscodeLen(string passcode, int index, string panel, bool enforce, List<OneAccount> panelAccounts)
        {
            bool bResult = true;

            if (!string.IsNullOrWhiteSpace(passcode))
            {
                var attribs = GetAndLoadPanelByName(panel, panelAccounts).GetAttributes();
                int passcodeLength = attribs.PasscodeLength;      

                if (passcodeLength > 0 && passcode.Length != passcodeLength) //Our passcode is the wrong length
                {
                    UMMEvents.ThrowAuditEvent(index, string.Format("The passcode ({0}) does not match passcode length for this panel. Passcode must be ({1}) digits long.", passcode, passcodeLength), (enforce) ? AuditEventEnum.Error : AuditEventEnum.Warning);

                    if (enforce)
                    {
                        bResult = false;//fail
                    }
                    else
                    {
                        bResult = true;//pass
                    }
                }
            }

            return bResult;
        }

        /// <summary>
        /// Used to pre-Audit a user change before sending it to the service to be saved in the RPS database.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="mappings">List of user mappings for the specified user.</param>
        /// <param name="panelAccounts">The panel accounts.</param>
        /// <param name="changedPanels">A container to store all of the panels with changed user data</param>
        /// <param name="changedUser"></param>
        /// <returns>Success if all passes, Fail otherwise</returns>
        internal AuditResult PerformUserChangesAudit(GridControl dataGrid, int rowIndex, List<UMMUserMappingDTO> mappings, List<OneAccount> panelAccounts, out HashSet<string> changedPanels, RPSUser changedUser)
        {
            AuditResult result = AuditResult.Fail;

            // changedPanels holds every mapped panel whose checks passed.
            bool userFieldsAuditPass = AuditFieldsInUserGrid(dataGrid, rowIndex, mappings, panelAccounts, out changedPanels, changedUser);
            // Success when the returned result is true or at least one panel passed. The returned
            // result reflects only the last mapping, because it is reset for each one.
            if (userFieldsAuditPass || changedPanels.Count > 0)
            {
                result = AuditResult.Success;

                UMMEvents.ThrowAuditEvent(-1, "Audit Success! All User changes are valid.", AuditEventEnum.Information);
            }
            else
                UMMEvents.ThrowAuditEvent(-1, "Audit Failed! Please make changes before updating.", AuditEventEnum.Error);

            return result;
        }

        /// <summary>
        /// Audits the fields in user grid.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        /// <param name="rowIndex">Index of the row.</param>
        /// <param name="mappings">The mappings.</param>
        /// <param name="panelAccounts">The panel accounts.</param>
        /// <param name="changedPanels">a container of all of the panels that hvae changed in the UMM, so the service can push them in a nice, compact app service call</param>
        /// <param name="changedUser"></param>
        /// <returns></returns>
        private bool AuditFieldsInUserGrid(GridControl dataGrid, int rowIndex, List<UMMUserMappingDTO> mappings, List<OneAccount> panelAccounts, out HashSet<string> changedPanels, RPSUser changedUser)
        {
            // With null or empty mappings, the result stays true and no panel is added.
            bool bResult = true;

            // Fixed at -1 and passed as the row index to the site-code, card-data and keyfob
            // checks, so their events carry -1.
            int siteCode = -1;
            changedPanels = new HashSet<string>();
            
            String passcode = changedUser.Passcode;
            String keyFob = changedUser.KeyFob;
            int[] areaLevels = changedUser.AreaLevels;

            bool validateDuressPlus1 = UMMOptions.AuditDuressPlus1;

            if (mappings != null && mappings.Count > 0)
            {
                foreach (UMMUserMappingDTO mapping in mappings)
                {
                    // Reset for each mapping, so each panel is judged on its own and the value
                    // returned is the last mapping's.
                    bResult = true;

                    string tempPanelName = mapping.PanelName.Trim();
                    int tempUserNumber = mapping.UserNumber;

                    // Loaded from the database by the mapping's name. A name not in the accounts
                    // gives null, leaves the result true and still adds the name to changedPanels.
                    STBasePanel currentPanel = GetAndLoadPanelByName(tempPanelName, panelAccounts);

                    if (currentPanel != null)
                    {
                        PanelAttributes attribs = currentPanel.GetAttributes();

                        // Passing rowIndex + 1 makes the message's changedRow - 1 show rowIndex.
                        bResult &= ValidatePanelUserPasscode(passcode, rowIndex + 1, attribs.PasscodeLength);
                
                        // Each stage runs only when the previous one passed, so a mapping stops at
                        // its first failing stage.
                        if (bResult)
                        {
                            bResult &= ValidatePanelUserSiteCode(changedUser.SiteCode, siteCode, attribs.CardDataType);
                            bResult &= ValidateSiteCodeAndCardData(changedUser.SiteCode, changedUser.AccessCode, siteCode, attribs.CardDataType);
                        }

                        if (bResult)
                        {
                            bResult &= ValidatePanelUserKeyFob(keyFob, attribs.WirelessType, siteCode);
                            // The area checks use the mapping's user number both as the row and
                            // for the user 0 limit of 15.
                            bResult &= ValidatePanelUserAreaAuthoritiesAreValid(areaLevels, tempUserNumber + 1, tempUserNumber);
                        }

                        if (bResult)
                        {
                            // Every stored user on the panel except the mapped user number is
                            // compared with the changed user.
                            for (int userIndex = 0; userIndex < attribs.MaxUsers; ++userIndex)
                            {
                                var otherUsers = currentPanel.GetUser(userIndex);

                                if (tempUserNumber != userIndex)
                                {
                                    // Indices are passed + 1 because the shared messages subtract
                                    // 1 to show user numbers.
                                    bResult &= ValidatePanelUserPasscodeAgainstOtherUsers((tempUserNumber + 1), (userIndex + 1), otherUsers.Passcode, changedUser.Passcode, tempPanelName);
                                    bResult &= ValidatePasscodeDuress((tempUserNumber + 1), (userIndex + 1), tempPanelName, changedUser.Passcode, otherUsers.Passcode, validateDuressPlus1, true);
                                    bResult &= ValidatePanelUserCardDataAgainstOtherUsers((tempUserNumber + 1), (userIndex + 1), otherUsers.AccessCode, changedUser.AccessCode, attribs.CardDataType, tempPanelName);
                                    bResult &= ValidatePanelUserKeyFobAgainstOtherUsers((tempUserNumber + 1), (userIndex + 1), otherUsers.KeyFob, changedUser.KeyFob, tempPanelName);
                                }
                            }
                        }
                    }

                    // Only mappings that passed every stage are sent on as changed panels.
                    if (bResult)
                    {
                        changedPanels.Add(tempPanelName);
                    }
                }
            }

            return bResult;
        }

        #region user grid audit
        /// <summary>
        /// Validates the panel user's card type and panel's card type are the same.
        /// </summary>
        /// <param name="panel">The panel name.</param>
        /// <param name="cardType">The user's card type.</param>
        /// <param name="changedRow">The changed row.</param>
        private bool ValidateCardTypeIsMatch(string panel, string cardType, int changedRow, BasePanel.PanelAbstractions.PanelAttributes.CardDataTypes panelCardType)
        {
            bool bResult = true;

            // Compares the card type of the label, found through DetermineCardDataType, with the
            // panel's card type; unknown or blank labels count as Wiegand26.
            if (DetermineCardDataType(cardType) != panelCardType)
            {
                UMMEvents.ThrowAuditEvent(changedRow, string.Format("The card type is not match with {0}", panel), AuditEventEnum.Error);

                bResult = false;
            }

            return bResult;
        }


        /// <summary>
        /// Validates the panel user's wireless type and panel's wireless type are the same.
        /// </summary>
        /// <param name="panel">The panel name.</param>
        /// <param name="wirelessType">The user's wireless type.</param>
        /// <param name="changedRow">The changed row.</param>
        private bool ValidateWirelessIsMatch(string panel, string wirelessType, int changedRow, PanelAttributes.WirelessTypes panelWirelessType)
        {
            bool bResult = true;

            // The label is mapped through DetermineWirelessType, so blank or unknown text counts
            // as Generic.
            if (DetermineWirelessType(wirelessType) != panelWirelessType) 
            {
                UMMEvents.ThrowAuditEvent(changedRow, string.Format("The wireless type is not match with {0}", panel), AuditEventEnum.Error);
                bResult = false;
            }

            return bResult;
        }
    #endregion user grid audit
        }
}
