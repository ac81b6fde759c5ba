/*
 * Application options are stored as rows in the UMMOptions table, one per key, each holding its
 * value as text plus a type tag of "string", "int" or "bool". Each public property pairs a private
 * key constant with a default and goes through GetBool/GetInt/GetString or
 * SetBool/SetInt/SetString, which call Get and Set. Get opens a fresh context per read and returns
 * the property's default only while no row exists; otherwise it decodes the text by the stored tag
 * and writes nothing. Set converts the value to text, then updates the existing row or inserts a
 * new one.
 */
using System.Data.Entity;
using RPSDatabase.EF;
using RPSDatabase.BLL.DTO;
using RPSDatabase.BLL.DTOAssembler;

namespace RPSDatabase.BLL
{
    public static class UMMOptions
    {
        /// <summary>
        /// Decides how Set turns a value into text and which tag it stores; Get goes by the tag
        /// already stored, not by this enum.
        /// </summary>
        public enum OptionType
        {
            OptionString,
            OptionInt,
            OptionBool
        }

        /// <summary>
        /// "User ID" is returned only while no USERIDLABEL row exists; after a write, the stored
        /// text comes back as it is, even when empty or null.
        /// </summary>
        public static string UserIDLabel 
        { 
            get
            {
                return GetString(USERIDLABEL, "User ID");
            }
            set
            {
                SetString(USERIDLABEL, value);
            }
        }
        

        /// <summary>
        /// The stored key string, not the property name, links this property to existing rows.
        /// </summary>
        public static string IxdalinCustomerID 
        { 
            get
            {
                return GetString(BOSCHCUSTOMERID, "");
            }
            set
            {
                SetString(BOSCHCUSTOMERID, value);
            }
        }
        

        public static string LicenseEmail 
        { 
            get
            {
                return GetString(LICENSEEMAIL, "");
            }
            set
            {
                SetString(LICENSEEMAIL, value);
            }
        }

        /// <summary>
        /// Default true until a row is written; after that, only the stored text "true" reads back
        /// as true.
        /// </summary>
        public static bool AuditNoBlankPasscodes
        {
            get
            {
                return GetBool(AUDITNOBLANKPASSCODE, true);
            }
            set
            {
                SetBool(AUDITNOBLANKPASSCODE, value);
            }
        }

        public static bool AuditAllPasscodesForUserAreEqual
        {
            get
            {
                return GetBool(AUDITNODIFFERENTPASSCODES, true);
            }
            set
            {
                SetBool(AUDITNODIFFERENTPASSCODES, value);
            }
        }

        public static bool AuditDuressPlus1
        {
            get
            {
                return GetBool(AUDITDURESSPLUS1, false);
            }
            set
            {
                SetBool(AUDITDURESSPLUS1, value);
            }
        }

        public static bool AuditAllSiteCodeForUserAreEqual
        {
            get
            {
                return GetBool(AUDITSITECODESEAREQUAL, true);
            }
            set
            {
                SetBool(AUDITSITECODESEAREQUAL, value);
            }
        }

        public static bool AuditAllSiteCodeForUserEqualsValue
        {
            get
            {
                return GetBool(AUDITSITECODEEQUALSVALUE, false);
            }
            set
            {
                SetBool(AUDITSITECODEEQUALSVALUE, value);
            }
        }

        /// <summary>
        /// Example: with no SITECODEVALUE row this returns 255; after SiteCodeToAuditAgainst = 42,
        /// the row holds "42" tagged "int" and reads back as 42.
        /// </summary>
        public static int SiteCodeToAuditAgainst
        {
            get
            {
                return GetInt(SITECODEVALUE, 255);
            }
            set
            {
                SetInt(SITECODEVALUE, value);
            }
        }

        public static bool AuditAllCardDataForUserAreEqual
        {
            get
            {
                return GetBool(AUDITNODIFFERENTCARDDATA, true);
            }
            set
            {
                SetBool(AUDITNODIFFERENTCARDDATA, value);
            }
        }

        public static bool AuditUserCardDataIsNotShared
        {
            get
            {
                return GetBool(AUDITNOSHAREDCARDDATA, true);
            }
            set
            {
                SetBool(AUDITNOSHAREDCARDDATA, value);
            }
        }

        public static bool AuditAllAreaAuthoritiesForUserAreEqual
        {
            get
            {
                return GetBool(AUDITNODIFFERENTAREAAUTHORITIES, true);
            }
            set
            {
                SetBool(AUDITNODIFFERENTAREAAUTHORITIES, value);
            }
        }

        public static bool AutoFillNextUserNumber
        {
            get
            {
                return GetBool(AUTOFILLNEXTUSERNUMBER, true);
            }
            set
            {
                SetBool(AUTOFILLNEXTUSERNUMBER, value);
            }
        }

        public static bool AutoFillIfUserNameIsDefault
        {
            get
            {
                return GetBool(AUTOFILLIFUSERNAMEISDEFAULT, true);
            }
            set
            {
                SetBool(AUTOFILLIFUSERNAMEISDEFAULT, value);
            }
        }

        public static bool AutoFillIfPascodeIsBlank
        {
            get
            {
                return GetBool(AUTOFILLIFPASCODEISBLANK, false);
            }
            set
            {
                SetBool(AUTOFILLIFPASCODEISBLANK, value);
            }
        }

        public static bool AutoFillIfCardDataIsblank
        {
            get
            {
                return GetBool(AUTOFILLIFCARDDATAISBLANK, false);
            }
            set
            {
                SetBool(AUTOFILLIFCARDDATAISBLANK, value);
            }
        }

        public static bool RandomizePasscodeOnDelete
        {
            get
            {
                return GetBool(RANDOMIZEIFPASSCODEISDELETE, false);
            }
            set
            {
                SetBool(RANDOMIZEIFPASSCODEISDELETE, value);
            }
        }

        public static bool AllowChangesToInstaller
        {
            get
            {
                return GetBool(ALLOWCHANGESTOINSTALLER, false);
            }
            set
            {
                SetBool(ALLOWCHANGESTOINSTALLER, value);
            }
        }

        public static bool AutoReplicateFromFirstRow
        {
            get
            {
                return GetBool(AUTOREPLICATEFROMFIRSTROW, true);
            }
            set
            {
                SetBool(AUTOREPLICATEFROMFIRSTROW, value);
            }
        }

        /// <summary>
        /// UseRangeForUserNumber, UserFromValue (default 1) and UserToValue (default 1000) are
        /// separate rows, so each keeps its own default until it is written.
        /// </summary>
        public static bool UseRangeForUserNumber
        {
            get
            {
                return GetBool(USERANGEFORUSERNUMBER, false);
            }
            set
            {
                SetBool(USERANGEFORUSERNUMBER, value);
            }
        }

        public static int UserToValue
        {
            get
            {
                return GetInt(USERTOVALUE, 1000);
            }
            set
            {
                SetInt(USERTOVALUE, value);
            }
        }

        public static int UserFromValue
        {
            get
            {
                return GetInt(USERFROMVALUE, 1);
            }
            set
            {
                SetInt(USERFROMVALUE, value);
            }
        }

        /// <summary>
        /// 15 applies only while no UMMACCESSLEVEL row exists; any written int is then returned as
        /// stored.
        /// </summary>
        public static int UMMAccessLevel
        {
            get
            {
                return GetInt(UMMACCESSLEVEL, 15);
            }
            set
            {
                SetInt(UMMACCESSLEVEL, value);
            }
        }

        public static bool ShowTipsAtStartup
        {
            get
            {
                return GetBool(SHOWTIPSATSTARTUP, true);
            }
            set
            {
                SetBool(SHOWTIPSATSTARTUP, value);
            }
        }

        public static bool ForceBackwardCompatibleUserName
        {
            get
            {
                return GetBool(FORCEBACKWARDCOMPATIBLENAMES, true);
            }
            set
            {
                SetBool(FORCEBACKWARDCOMPATIBLENAMES, value);
            }
        }

        public static bool UseDynamicFiltering
        {
            get
            {
                return GetBool(USEDYNAMICFILTER, true);
            }
            set
            {
                SetBool(USEDYNAMICFILTER, value);
            }
        }

        /// <summary>
        /// Set returns true whenever it does not throw, so these results carry no status, and the
        /// property setters discard them.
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
            get
            {
                return GetBool(IMPORTNOBLANKPASSCODE, false);
            }
            set
            {
                SetBool(IMPORTNOBLANKPASSCODE, value);
            }
        }

        public static bool ImportNoBlankCardData
        {
            get
            {
                return GetBool(IMPORTNOBLANKCARDDATA, true);
            }
            set
            {
                SetBool(IMPORTNOBLANKCARDDATA, value);
            }
        }

        public static bool ImportNoBlankRFID
        {
            get
            {
                return GetBool(IMPORTNOBLANKRFID, false);
            }
            set
            {
                SetBool(IMPORTNOBLANKRFID, value);
            }
        }

        public static bool ImportConflictPasscodes
        {
            get
            {
                return GetBool(IMPORTCONFLICTPASSCODE, false);
            }
            set
            {
                SetBool(IMPORTCONFLICTPASSCODE, value);
            }
        }

        public static bool ImportConflictCardData
        {
            get
            {
                return GetBool(IMPORTCONFLICTCARDDATA, false);
            }
            set
            {
                SetBool(IMPORTCONFLICTCARDDATA, value);
            }
        }

        public static bool ImportConflictRFID
        {
            get
            {
                return GetBool(IMPORTCONFLICTRFID, false);
            }
            set
            {
                SetBool(IMPORTCONFLICTRFID, value);
            }
        }

        public static bool ImportConflictAreaLevel
        {
            get
            {
                return GetBool(IMPORTCONFLICTAREALEVEL, false);
            }
            set
            {
                SetBool(IMPORTCONFLICTAREALEVEL, value);
            }
        }

        /// <summary>
        /// Default true; as with the other properties, the first write inserts the row and later
        /// writes only change its value.
        /// </summary>
        public static bool AuditPasscodeLenEnforced
        {
            get
            {
                return GetBool(AUDITPASSCODESLENENFORCED, true);
            }
            set
            {
                SetBool(AUDITPASSCODESLENENFORCED, value);
            }
        }

        /// <summary>
        /// These strings are the stored OptionName keys. Several differ from their constant names:
        /// for example, AUDITNODIFFERENTPASSCODES is stored as "AUDITDIFFERENTPASSCODES". Editing a
        /// string leaves existing rows behind, and the property then reads its default.
        /// </summary>
        private const string AUDITNOBLANKPASSCODE = "AUDITNOBLANKPASSCODE";
        private const string AUDITNODIFFERENTPASSCODES = "AUDITDIFFERENTPASSCODES";
        private const string AUDITDURESSPLUS1 = "AUDITDURESSPLUS1";
        private const string AUDITSITECODESEAREQUAL = "AUDITDIFFERENTSITECODES";
        private const string AUDITSITECODEEQUALSVALUE = "AUDITSITECODEEQUALSVALUE";
        private const string AUDITNODIFFERENTCARDDATA = "AUDITDIFFERENTCARDCODES";
        private const string AUDITNOSHAREDCARDDATA = "AUDITUNIQUECARDCODES";
        private const string AUDITNODIFFERENTAREAAUTHORITIES = "AUDITAREAAUTHORITIES";
        private const string AUDITPASSCODESLENENFORCED = "AUDITPASSCODESLENENFORCED";

        private const string FORCEBACKWARDCOMPATIBLENAMES = "FORCEBACKWARDCOMPATIBLENAMES";

        private const string SHOWTIPSATSTARTUP = "SHOWTIPSATSTARTUP";
        private const string UMMACCESSLEVEL = "UMMACCESSLEVEL";
        private const string USERFROMVALUE = "USERFROMVALUE";
        private const string USERTOVALUE = "USERTOVALUE";
        private const string SITECODEVALUE = "SITECODEVALUE";
        private const string USERANGEFORUSERNUMBER = "USERANGEFORUSERNUMBER";
        private const string AUTOREPLICATEFROMFIRSTROW = "AUTOREPLICATEFROMFIRSTROW";
        private const string AUTOFILLNEXTUSERNUMBER = "AUTOFILLNEXTUSERNUMBER";
        private const string AUTOFILLIFUSERNAMEISDEFAULT = "AUTOFILLIFUSERNAMEISDEFAULT";
        private const string AUTOFILLIFPASCODEISBLANK = "AUTOFILLIFPASCODEISBLANK";
        private const string AUTOFILLIFCARDDATAISBLANK = "AUTOFILLIFCARDDATAISBLANK";
        private const string RANDOMIZEIFPASSCODEISDELETE = "RANDOMIZEIFPASSCODEISDELETE";
        private const string ALLOWCHANGESTOINSTALLER = "ALLOWCHANGESTOINSTALLER";
        private const string BOSCHCUSTOMERID = "BOSCHCUSTOMERID";
        private const string LICENSEEMAIL = "LICENSEEMAIL";
        private const string USERIDLABEL  = "USERIDLABEL";
        private const string USEDYNAMICFILTER  = "USEDYNAMICFILTER";
        private const string IMPORTNOBLANKPASSCODE  = "IMPORTNOBLANKPASSCODE";
        private const string IMPORTNOBLANKCARDDATA = "IMPORTNOBLANKCARDDATA";
        private const string IMPORTNOBLANKRFID  = "IMPORTNOBLANKRFID";
        private const string IMPORTCONFLICTPASSCODE  = "IMPORTCONFLICTPASSCODE";
        private const string IMPORTCONFLICTCARDDATA = "IMPORTCONFLICTCARDDATA";
        private const string IMPORTCONFLICTRFID  = "IMPORTCONFLICTRFID";
        private const string IMPORTCONFLICTAREALEVEL = "IMPORTCONFLICTAREALEVEL";

        /// <summary>
        /// Tags written to OptionType. Get compares them with case-sensitive Equals, so a row with
        /// any other tag decodes to null.
        /// </summary>
        private const string UMMOptionTypeString = "string";
        private const string UMMOptionTypeInt = "int";
        private const string UMMOptionTypeBool = "bool";

        /// <summary>
        /// The return value does not show whether a row was inserted or updated; either path
        /// returns true once SaveChanges has not thrown.
        /// </summary>
        public static bool Set(string optionKey, OptionType optionType, object optionValue)
        {
            bool result = false;
            string optType = string.Empty;
            string optValue = string.Empty;
            switch (optionType)
            {
                case OptionType.OptionString:
                    optType = UMMOptionTypeString;
                    // The cast throws InvalidCastException if a non-string is passed with
                    // OptionString; a null passes through and is stored as a null value.
                    optValue = (string)(optionValue);
                    break;
                case OptionType.OptionInt:
                    optType = UMMOptionTypeInt;
                    // A null int is stored as the empty string, which Get later reads as 0 because
                    // TryParse fails on it.
                    if (optionValue != null)
                    {
                        optValue = ((int)optionValue).ToString();
                    }
                    break;
                case OptionType.OptionBool:
                    optType = UMMOptionTypeBool;
                    // Lowercase text matters here, because Get accepts only the exact text "true".
                    if ((bool)optionValue)
                    {
                        optValue = "true";
                    }
                    else
                    {
                        optValue = "false";
                    }
                    break;
                // Reached only by a direct Set call with a value outside the three enum members;
                // optionValue must then be a bool, or the unboxing throws.
                default:
                    // treat it as a boolean
                    optType = UMMOptionTypeBool;
                    if ((bool)optionValue)
                    {
                        optValue = "true";
                    }
                    else
                    {
                        optValue = "false";
                    }
                    break;
            }
            // Each call opens and disposes its own context, so every option write is a separate
            // SaveChanges.
            using (var RPSContext = new RPSContext(EFManager.ConnectionString()))
            {
                // Only the insert branch below uses this entity.
                UMMOption o = new UMMOption();
                o.OptionName = optionKey;
                o.OptionType = optType;
                // Find matches optionKey against the entity key, checking entities this context
                // already tracks before querying.
                UMMOption op = RPSContext.UMMOptions.Find(optionKey);
                if(op != null)
                {
                    // Only OptionValue changes on an existing row, while OptionType and
                    // DefaultValue stay as first written. Example: SetInt on a row tagged "bool"
                    // stores "5", and GetBool then reads it as false because "5" is not "true".
                    op.OptionValue = optValue;
                    RPSContext.Entry(op).State = EntityState.Modified;
                    RPSContext.SaveChanges();
                    result = true;
                    return result;
                } 
                else
                {
                    o.OptionType = optType;
                    o.OptionValue = optValue;
                    // DefaultValue records the first value ever written for the key; later writes
                    // leave it as it is, and Get never reads it.
                    o.DefaultValue = optValue;
                    RPSContext.UMMOptions.Add(o);
                    RPSContext.SaveChanges();
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Throws when the row is tagged "int" or "string", because that result cannot be unboxed
        /// to bool. It also throws when Get returns null for an unknown tag.
        /// </summary>
        public static bool GetBool(string optionKey, bool defaultValue)
        {
            return (bool)Get(optionKey, defaultValue);
        }

        /// <summary>
        /// Unboxing fails when the row is tagged "bool" or "string", or when an "int" row holds a
        /// null value, since Get then returns null.
        /// </summary>
        public static int GetInt(string optionKey, int defaultValue)
        {
            return (int)Get(optionKey, defaultValue);
        }

        /// <summary>
        /// A row tagged "int" or "bool" makes this cast throw, while a row with an unknown tag
        /// yields null.
        /// </summary>
        public static string GetString(string optionKey, string defaultValue)
        {
            return (string)Get(optionKey, defaultValue);
        }

        /// <summary>
        /// The default is returned only when no row has this key. An existing row is decoded by its
        /// own OptionType, whatever the type of defaultValue.
        /// </summary>
        public static object Get(string optionKey, object defaultValue)
        {
            object result = null;
            using (var RPSContext = new RPSContext(EFManager.ConnectionString()))
            {
                UMMOption o = RPSContext.UMMOptions.Find(optionKey);
                if (o != null)
                {
                    UMMOptionDTO op = UMMOptionAssembler.ToDTO(o);
                    // A tag other than the three known ones leaves result null.
                    if (op.OptionType.Equals(UMMOptionTypeString))
                    {
                        result = op.OptionValue;
                    }
                    else if (op.OptionType.Equals(UMMOptionTypeInt))
                    {
                        if (op.OptionValue != null)
                        {
                            int returnVal = 0;
                            // A failed parse leaves returnVal at 0, so "abc" or "" read as 0
                            // rather than as the default.
                            int.TryParse(op.OptionValue, out returnVal);
                            result = returnVal;
                        }
                    }
                    else if (op.OptionType.Equals(UMMOptionTypeBool))
                    {
                        result = false;
                        // Only the exact lowercase text "true" counts; "True", "1" or null all
                        // read as false.
                        if (op.OptionValue != null && op.OptionValue.Equals("true"))
                        {
                            result = true;
                        }
                    }
                }
                else
                {
                    result = defaultValue;
                }
            }
            return result;
        }
    }
}
