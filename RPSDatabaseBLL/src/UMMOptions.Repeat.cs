/*
 * Stores application-wide settings as named rows in the UMMOptions table and exposes them as
 * static typed properties. Each row holds a type tag and its value as text. Every getter passes a
 * key and a fallback to GetBool, GetInt or GetString, which all call Get, and every setter goes
 * through SetBool, SetInt or SetString into Set. Get and Set each open a fresh RPSContext, so each
 * property read or write is its own database round trip and nothing is cached between calls. A
 * fallback applies only while no row exists for the key; once Set has written a row, the stored
 * text wins.
 */
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;
using RPSDatabase.EF;
using System;

namespace RPSDatabase.BLL
{
    public static class UMMOptions
    {
        // Old AUDIT Options for Passcode data
        private const string AUDITNOBLANKPASSCODE = "AUDITNOBLANKPASSCODE";
        /// <summary>
        /// The string value, not the constant name, is the database key, and several values here
        /// differ from their constant names. Changing a value would leave existing rows unread, so
        /// the getter would fall back to its default.
        /// </summary>
        private const string AUDITNODIFFERENTPASSCODES = "AUDITDIFFERENTPASSCODES";
        private const string AUDITDURESSPLUS1 = "AUDITDURESSPLUS1";
        private const string AUDITSITECODESEAREQUAL = "AUDITDIFFERENTSITECODES";
        private const string AUDITSITECODEEQUALSVALUE = "AUDITSITECODEEQUALSVALUE";
        private const string AUDITNODIFFERENTCARDDATA = "AUDITDIFFERENTCARDCODES";
        private const string AUDITNOSHAREDCARDDATA = "AUDITUNIQUECARDCODES";
        private const string AUDITNODIFFERENTAREAAUTHORITIES = "AUDITAREAAUTHORITIES";
        private const string AUDITPASSCODESLENENFORCED = "AUDITPASSCODESLENENFORCED";

        // General Options
        private const string FORCEBACKWARDCOMPATIBLENAMES = "FORCEBACKWARDCOMPATIBLENAMES";
        private const string SHOWTIPSATSTARTUP = "SHOWTIPSATSTARTUP";
        private const string UMMACCESSLEVEL = "UMMACCESSLEVEL";
        private const string USERFROMVALUE = "USERFROMVALUE";
        private const string USERTOVALUE = "USERTOVALUE";
        private const string SITECODEVALUE = "SITECODEVALUE";
        private const string USERANGEFORUSERNUMBER = "USERANGEFORUSERNUMBER";

        // Additional Options
        private const string AUTOREPLICATEFROMFIRSTROW = "AUTOREPLICATEFROMFIRSTROW";
        private const string AUTOFILLNEXTUSERNUMBER = "AUTOFILLNEXTUSERNUMBER";
        private const string AUTOFILLIFUSERNAMEISDEFAULT = "AUTOFILLIFUSERNAMEISDEFAULT";
        private const string AUTOFILLIFPASCODEISBLANK = "AUTOFILLIFPASCODEISBLANK";
        private const string AUTOFILLIFCARDDATAISBLANK = "AUTOFILLIFCARDDATAISBLANK";
        private const string RANDOMIZEIFPASSCODEISDELETE = "RANDOMIZEIFPASSCODEISDELETE";
        private const string ALLOWCHANGESTOINSTALLER = "ALLOWCHANGESTOINSTALLER";
        private const string BOSCHCUSTOMERID = "BOSCHCUSTOMERID";
        private const string LICENSEEMAIL = "LICENSEEMAIL";
        private const string USERIDLABEL = "USERIDLABEL";
        private const string USEDYNAMICFILTER = "USEDYNAMICFILTER";

        // Import Options
        private const string IMPORTNOBLANKPASSCODE = "IMPORTNOBLANKPASSCODE";
        private const string IMPORTNOBLANKCARDDATA = "IMPORTNOBLANKCARDDATA";
        private const string IMPORTNOBLANKRFID = "IMPORTNOBLANKRFID";
        private const string IMPORTCONFLICTPASSCODE = "IMPORTCONFLICTPASSCODE";
        private const string IMPORTCONFLICTCARDDATA = "IMPORTCONFLICTCARDDATA";
        private const string IMPORTCONFLICTRFID = "IMPORTCONFLICTRFID";
        private const string IMPORTCONFLICTAREALEVEL = "IMPORTCONFLICTAREALEVEL";


        // Option type definitions
        private const string UMMOptionTypeString = "string";
        private const string UMMOptionTypeInt = "int";
        private const string UMMOptionTypeBool = "bool";

        public static string UserIDLabel
        {
            get => GetString(USERIDLABEL, "User ID");
            set => SetString(USERIDLABEL, value);
        }
        public static string IxdalinCustomerID
        {
            get => GetString(BOSCHCUSTOMERID, "");
            set => SetString(BOSCHCUSTOMERID, value);
        }
        public static string LicenseEmail
        {
            get => GetString(LICENSEEMAIL, "");
            set => SetString(LICENSEEMAIL, value);
        }
        public static bool AuditNoBlankPasscodes
        {
            get => GetBool(AUDITNOBLANKPASSCODE, true);
            set => SetBool(AUDITNOBLANKPASSCODE, value);
        }
        public static bool AuditAllPasscodesForUserAreEqual
        {
            get => GetBool(AUDITNODIFFERENTPASSCODES, true);
            set => SetBool(AUDITNODIFFERENTPASSCODES, value);
        }
        public static bool AuditDuressPlus1
        {
            get => GetBool(AUDITDURESSPLUS1, false);
            set => SetBool(AUDITDURESSPLUS1, value);
        }

        public static bool AuditAllSiteCodeForUserAreEqual
        {
            get => GetBool(AUDITSITECODESEAREQUAL, true);
            set => SetBool(AUDITSITECODESEAREQUAL, value);
        }
        public static bool AuditAllSiteCodeForUserEqualsValue
        {
            get => GetBool(AUDITSITECODEEQUALSVALUE, false);
            set => SetBool(AUDITSITECODEEQUALSVALUE, value);
        }
        /// <summary>
        /// The fallback 255 is returned only when no SITECODEVALUE row exists. Stored text that
        /// fails to parse reads as 0 instead.
        /// </summary>
        public static int SiteCodeToAuditAgainst
        {
            get => GetInt(SITECODEVALUE, 255);
            set => SetInt(SITECODEVALUE, value);
        }
        public static bool AuditAllCardDataForUserAreEqual
        {
            get => GetBool(AUDITNODIFFERENTCARDDATA, true);
            set => SetBool(AUDITNODIFFERENTCARDDATA, value);
        }
        public static bool AuditUserCardDataIsNotShared
        {
            get => GetBool(AUDITNOSHAREDCARDDATA, true);
            set => SetBool(AUDITNOSHAREDCARDDATA, value);
        }
        public static bool AuditAllAreaAuthoritiesForUserAreEqual
        {
            get => GetBool(AUDITNODIFFERENTAREAAUTHORITIES, true);
            set => SetBool(AUDITNODIFFERENTAREAAUTHORITIES, value);
        }
        public static bool AutoFillNextUserNumber
        {
            get => GetBool(AUTOFILLNEXTUSERNUMBER, true);
            set => SetBool(AUTOFILLNEXTUSERNUMBER, value);
        }
        public static bool AutoFillIfUserNameIsDefault
        {
            get => GetBool(AUTOFILLIFUSERNAMEISDEFAULT, true);
            set => SetBool(AUTOFILLIFUSERNAMEISDEFAULT, value);
        }
        public static bool AutoFillIfPascodeIsBlank
        {
            get => GetBool(AUTOFILLIFPASCODEISBLANK, false);
            set => SetBool(AUTOFILLIFPASCODEISBLANK, value);
        }
        public static bool AutoFillIfCardDataIsblank
        {
            get => GetBool(AUTOFILLIFCARDDATAISBLANK, false);
            set => SetBool(AUTOFILLIFCARDDATAISBLANK, value);
        }
        public static bool RandomizePasscodeOnDelete
        {
            get => GetBool(RANDOMIZEIFPASSCODEISDELETE, false);
            set => SetBool(RANDOMIZEIFPASSCODEISDELETE, value);
        }
        public static bool AllowChangesToInstaller
        {
            get => GetBool(ALLOWCHANGESTOINSTALLER, false);
            set => SetBool(ALLOWCHANGESTOINSTALLER, value);
        }
        public static bool AutoReplicateFromFirstRow
        {
            get => GetBool(AUTOREPLICATEFROMFIRSTROW, true);
            set => SetBool(AUTOREPLICATEFROMFIRSTROW, value);
        }
        public static bool UseRangeForUserNumber
        {
            get => GetBool(USERANGEFORUSERNUMBER, false);
            set => SetBool(USERANGEFORUSERNUMBER, value);
        }
        /// <summary>
        /// UserFromValue and UserToValue bound a user-number range and default to 1 through 1000.
        /// Neither the getters nor the setters compare the two bounds.
        /// </summary>
        public static int UserToValue
        {
            get => GetInt(USERTOVALUE, 1000);
            set => SetInt(USERTOVALUE, value);
        }
        public static int UserFromValue
        {
            get => GetInt(USERFROMVALUE, 1);
            set => SetInt(USERFROMVALUE, value);
        }

        /// <summary>
        /// Defaults to 15 until a value is saved. Any int is accepted and stored as its decimal
        /// text; for example, 7 becomes "7".
        /// </summary>
        public static int UMMAccessLevel
        {
            get => GetInt(UMMACCESSLEVEL, 15);
            set => SetInt(UMMACCESSLEVEL, value);
        }
        public static bool ShowTipsAtStartup
        {
            get => GetBool(SHOWTIPSATSTARTUP, true);
            set => SetBool(SHOWTIPSATSTARTUP, value);
        }
        public static bool ForceBackwardCompatibleUserName
        {
            get => GetBool(FORCEBACKWARDCOMPATIBLENAMES, true);
            set => SetBool(FORCEBACKWARDCOMPATIBLENAMES, value);
        }
        public static bool UseDynamicFiltering
        {
            get => GetBool(USEDYNAMICFILTER, true);
            set => SetBool(USEDYNAMICFILTER, value);
        }
        /// <summary>
        /// Wraps Set by tagging the value with its OptionType. The property setters call these as
        /// expression bodies, so the true result is discarded.
        /// </summary>
        private static bool SetBool(string optionKey, bool value)
        {
            return Set(optionKey, OptionType.OptionBool, value);
        }

        private static bool SetInt(string optionKey, int value)
        {
            return Set(optionKey, OptionType.OptionInt, value);
        }
        private static bool SetString(string optionKey, string value)
        {
            return Set(optionKey, OptionType.OptionString, value);
        }
        public static bool ImportNoBlankPasscodes
        {
            get => GetBool(IMPORTNOBLANKPASSCODE, false);
            set => SetBool(IMPORTNOBLANKPASSCODE, value);
        }
        public static bool ImportNoBlankCardData
        {
            get => GetBool(IMPORTNOBLANKCARDDATA, true);
            set => SetBool(IMPORTNOBLANKCARDDATA, value);
        }
        public static bool ImportNoBlankRFID
        {
            get => GetBool(IMPORTNOBLANKRFID, false);
            set => SetBool(IMPORTNOBLANKRFID, value);
        }
        public static bool ImportConflictPasscodes
        {
            get => GetBool(IMPORTCONFLICTPASSCODE, false);
            set => SetBool(IMPORTCONFLICTPASSCODE, value);
        }
        public static bool ImportConflictCardData
        {
            get => GetBool(IMPORTCONFLICTCARDDATA, false);
            set => SetBool(IMPORTCONFLICTCARDDATA, value);
        }

        public static bool ImportConflictRFID
        {
            get => GetBool(IMPORTCONFLICTRFID, false);
            set => SetBool(IMPORTCONFLICTRFID, value);
        }
        public static bool ImportConflictAreaLevel
        {
            get => GetBool(IMPORTCONFLICTAREALEVEL, false);
            set => SetBool(IMPORTCONFLICTAREALEVEL, value);
        }


        public static bool AuditPasscodeLenEnforced
        {
            get => GetBool(AUDITPASSCODESLENENFORCED, true);
            set => SetBool(AUDITPASSCODESLENENFORCED, value);
        }


        /// <summary>
        /// Chooses how Set tags and formats a value. Only the matching type-tag string reaches the
        /// database, never the enum itself.
        /// </summary>
        public enum OptionType
        {
            OptionString,
            OptionInt,
            OptionBool
        }
        /// <summary>
        /// Inserts or updates the row keyed by optionKey and returns true once SaveChanges
        /// completes, so a database failure surfaces as an exception rather than as false.
        /// optionValue must box the type that optionType names, because each branch casts it
        /// directly.
        /// </summary>
        public static bool Set(string optionKey, OptionType optionType, object optionValue)
        {
            bool retVal = false;
            string optionValueType = string.Empty;
            string optionValueData = string.Empty;
            // Builds the tag and the text before touching the database. For example, SetInt(KEY,
            // 42) yields tag "int" and text "42", and SetBool(KEY, false) yields "bool" and
            // "false".
            switch (optionType)
            {
                case OptionType.OptionString:
                    optionValueType = UMMOptionTypeString;
                    // A null string is stored as is. Because a row now exists, a later GetString
                    // returns null rather than the getter's fallback.
                    optionValueData = (string)optionValue;
                    break;
                case OptionType.OptionInt:
                    optionValueType = UMMOptionTypeInt;
                    // A null object leaves the text as the empty string, which int.TryParse in Get
                    // rejects, so it reads back as 0.
                    if (optionValue != null)
                    {
                        optionValueData = ((int)optionValue).ToString();
                    }
                    break;
                case OptionType.OptionBool:
                // Any enum value without its own case is tagged and formatted as a bool, so
                // optionValue must then unbox to bool.
                default:
                    optionValueType = UMMOptionTypeBool;
                    if ((bool)optionValue)
                    {
                        optionValueData = "true";
                    }
                    else
                    {
                        optionValueData = "false";
                    }
                    break;
            }

            // Each call gets a new context, so Find queries the database rather than a cache left
            // by an earlier call.
            using (var context = new RPSContext(EFManager.ConnectionString()))
            {
                // Built before the lookup but used only when no row exists; an existing row is
                // edited in place instead.
                UMMOption optionToSave = new UMMOption();
                optionToSave.OptionName = optionKey;
                optionToSave.OptionType = optionValueType;
                // check whether the option already exists
                var ummOption = context.UMMOptions.Find(optionKey);

                if (ummOption != null)
                {
                    ummOption.OptionValue = optionValueData;
                    // Marking the entity Modified makes EF write it even when the text is
                    // unchanged. Only OptionValue changes on this path, while OptionType and
                    // DefaultValue keep what the first insert wrote.
                    context.Entry(ummOption).State = System.Data.Entity.EntityState.Modified;
                    context.ChangeTracker.DetectChanges();
                    context.SaveChanges();
                    retVal = true;
                    // Returning inside the using block still disposes the context.
                    return retVal;
                }

                optionToSave.OptionType = optionValueType;
                optionToSave.OptionValue = optionValueData;
                // DefaultValue records the first value ever written for this key. Later updates
                // never change it, and Get never reads this column.
                optionToSave.DefaultValue = optionValueData;
                context.UMMOptions.Add(optionToSave);
                context.ChangeTracker.DetectChanges();
                context.SaveChanges();
                retVal = true;
            }
            return retVal;
        }
        /// <summary>
        /// The cast expects a row written with the bool tag. A missing row returns the bool
        /// fallback unchanged.
        /// </summary>
        public static bool GetBool(string optionKey, bool defaultValue)
        {
            return (bool)Get(optionKey, defaultValue);
        }
        public static int GetInt(string optionKey, int defaultValue)
        {
            return (int)Get(optionKey, defaultValue);
        }
        public static string GetString(string optionKey, string defaultValue)
        {
            return (string)Get(optionKey, defaultValue);
        }

        /// <summary>
        /// Returns the stored value boxed as its tagged type, or defaultValue when no row has this
        /// key. The cast in GetBool, GetInt or GetString expects the row to carry the tag matching
        /// that wrapper.
        /// </summary>
        public static object Get(string optionKey, object defaultValue)
        {
            // if not found, return default value
            object retVal = null;
            using (var context = new RPSContext(EFManager.ConnectionString()))
            {

                var ummOption = context.UMMOptions.Find(optionKey);
                // Once a row exists, whatever its contents, defaultValue is never used for this
                // key.
                if (ummOption != null)
                {
                    // The comparisons below read the OptionType and OptionValue text from the DTO,
                    // not from the entity.
                    UMMOptionDTO optionRow = DTOAssembler.UMMOptionAssembler.ToDTO(ummOption);
                    if (optionRow.OptionType.Equals(UMMOptionTypeString))
                    {
                        retVal = optionRow.OptionValue;
                        return retVal;
                    }
                    if (optionRow.OptionType.Equals(UMMOptionTypeInt))
                    {
                        if (optionRow.OptionValue != null)
                        {
                            // Text that int.TryParse rejects, such as "abc" or "", leaves iVal at
                            // 0, so the result is 0 rather than the fallback.
                            int.TryParse(optionRow.OptionValue, out int iVal);
                            retVal = iVal;
                            return retVal;
                        }
                    }
                    else if (optionRow.OptionType.Equals(UMMOptionTypeBool))
                    {
                        // Starts as false, so anything other than the exact lowercase text "true"
                        // reads as false, including "True", "1" or null.
                        retVal = false;
                        if (optionRow.OptionValue != null)
                        {
                            if (optionRow.OptionValue.Equals("true"))
                            {
                                retVal = true;
                                return retVal;
                            }
                        }
                    }
                    // Reached for a bool row that is not "true" and for rows whose tag matches
                    // none of the three types. In the latter case retVal is still null.
                    return retVal;
                }
                // Reached only when Find found no row.
                retVal = defaultValue;
            }
            return retVal;
        }
    }
}
