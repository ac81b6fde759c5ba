/*
 * Holds sixteen optional personal notification destination strings. Each one sits behind a
 * property that checks its length, logs and may throw on input that is too long, and records
 * whether it was changed outside PIF loading. Every property has a private backing field and a
 * public change flag. The flags start false in the constructor, and only the setters turn them
 * true. XPathGetter and XPathSetter map a lower-cased property name to one of the sixteen
 * properties and convert through PIFStringConverter, so text read for a PIF goes through the same
 * setter checks as a direct assignment. The LoadingFromPIF and IgnoreLoadException switches that
 * the setters read are not declared here, so they come from BaseSubItem.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection; // for MethodBase.GetCurrentMethod().Name;
using System.ComponentModel.DataAnnotations; // for validation exception

using BasePanel;
using BasePanel.PIF;
using BasePanel.Log;

namespace GV4Step4Panel.Items
{
    /// <summary>
    /// One pattern is repeated for slots 1 to 16: a string field set to null, a Changed flag, and a
    /// property with a checked setter. A change made for one slot has to be repeated in the field
    /// list, the flag list, the constructor, the property block and both switch statements, or the
    /// slots will stop matching.
    /// </summary>
    public class PersonalNotificationItem : BaseSubItem // start PersonalNotificationItem class 
    {
        // members
        private string m_PersonalNotificationDestination1 = null;
        /// <summary>
        /// The backing fields start as null, not as empty strings, so a getter called before any
        /// assignment returns null. Each field is written only by its own property setter, after
        /// the length check has passed or been waived.
        /// </summary>
        private string m_PersonalNotificationDestination2 = null;
        private string m_PersonalNotificationDestination3 = null;
        private string m_PersonalNotificationDestination4 = null;
        private string m_PersonalNotificationDestination5 = null;
        private string m_PersonalNotificationDestination6 = null;
        private string m_PersonalNotificationDestination7 = null;
        private string m_PersonalNotificationDestination8 = null;
        private string m_PersonalNotificationDestination9 = null;
        private string m_PersonalNotificationDestination10 = null;
        private string m_PersonalNotificationDestination11 = null;
        private string m_PersonalNotificationDestination12 = null;
        private string m_PersonalNotificationDestination13 = null;
        private string m_PersonalNotificationDestination14 = null;
        private string m_PersonalNotificationDestination15 = null;
        /// <summary>
        /// Slot 16 is the last one. There is no array or collection, so these declarations fix the
        /// number of slots.
        /// </summary>
        private string m_PersonalNotificationDestination16 = null;

        // changed flags
        public bool ChangedPersonalNotificationDestination1 { get; set; }
        /// <summary>
        /// There is one flag per destination, matched to a property by number. A setter sets its
        /// flag to true whenever LoadingFromPIF is false, even if the new value equals the old one.
        /// Nothing in this class sets a flag back to false after construction, but the flags are
        /// public, so other code can read or reset them.
        /// </summary>
        public bool ChangedPersonalNotificationDestination2 { get; set; }
        public bool ChangedPersonalNotificationDestination3 { get; set; }
        public bool ChangedPersonalNotificationDestination4 { get; set; }
        public bool ChangedPersonalNotificationDestination5 { get; set; }
        public bool ChangedPersonalNotificationDestination6 { get; set; }
        public bool ChangedPersonalNotificationDestination7 { get; set; }
        public bool ChangedPersonalNotificationDestination8 { get; set; }
        public bool ChangedPersonalNotificationDestination9 { get; set; }
        public bool ChangedPersonalNotificationDestination10 { get; set; }
        public bool ChangedPersonalNotificationDestination11 { get; set; }
        public bool ChangedPersonalNotificationDestination12 { get; set; }
        public bool ChangedPersonalNotificationDestination13 { get; set; }
        public bool ChangedPersonalNotificationDestination14 { get; set; }
        public bool ChangedPersonalNotificationDestination15 { get; set; }
        /// <summary>
        /// The slot 16 flag follows the same rule as the other fifteen.
        /// </summary>
        public bool ChangedPersonalNotificationDestination16 { get; set; }
        
        // local to this class for logging etc
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        // constructor
        public PersonalNotificationItem()
        {
            // assign defaults or unchanged
            ChangedPersonalNotificationDestination1 = false;
            // A bool auto-property already defaults to false, so these assignments spell out the
            // unchanged starting state. m_RPSLog has already been assigned by its field
            // initialiser before this constructor body runs.
            ChangedPersonalNotificationDestination2 = false;
            ChangedPersonalNotificationDestination3 = false;
            ChangedPersonalNotificationDestination4 = false;
            ChangedPersonalNotificationDestination5 = false;
            ChangedPersonalNotificationDestination6 = false;
            ChangedPersonalNotificationDestination7 = false;
            ChangedPersonalNotificationDestination8 = false;
            ChangedPersonalNotificationDestination9 = false;
            ChangedPersonalNotificationDestination10 = false;
            ChangedPersonalNotificationDestination11 = false;
            ChangedPersonalNotificationDestination12 = false;
            ChangedPersonalNotificationDestination13 = false;
            ChangedPersonalNotificationDestination14 = false;
            ChangedPersonalNotificationDestination15 = false;
            // After construction all sixteen flags are false and all sixteen fields are null.
            ChangedPersonalNotificationDestination16 = false;
        }

        // Implementation of PersonalNotificationDestination1
        [Description("Personal Notification Destination 1: ")]
        public string PersonalNotificationDestination1
        {
            // Returns the stored value as it is, with no check or conversion. It is null until the
            // setter has run at least once.
            get
            {
                return m_PersonalNotificationDestination1;
            }
            // The setter works in a fixed order: length check, possible log and throw, change
            // flag, then the store. Because the throw comes first, a rejected value leaves both
            // m_PersonalNotificationDestination1 and ChangedPersonalNotificationDestination1 as
            // they were.
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // Null, empty and whitespace-only values skip the length check completely, so a
                // string of 300 spaces is accepted. Otherwise the limit is inclusive: 256
                // characters pass and 257 fail.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    // In this setter MethodBase.GetCurrentMethod().Name is
                    // "set_PersonalNotificationDestination1". Removing the first four characters
                    // leaves "PersonalNotificationDestination1", so the log reads "Input length
                    // exception. PersonalNotificationItem.PersonalNotificationDestination1 length
                    // must not exceed 256 characters : ". GetType() reports the runtime type, so a
                    // subclass would put its own name there. The entry is logged before any throw,
                    // so it is recorded even when the exception is suppressed.
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    // When IgnoreLoadException is true, the oversized value falls through and is
                    // stored whole, without truncation. The Info log entry is the only trace that
                    // it was over the limit.
                    if (!IgnoreLoadException)
                    {
                        // ValidationException comes from System.ComponentModel.DataAnnotations. A
                        // caller that wants to report a bad value must catch it around the
                        // assignment, and also around XPathSetter, which assigns through this
                        // setter.
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination1 = true;
                
                // Null is a valid value here and is stored like any other. Assigning null outside
                // PIF loading still marks slot 1 as changed.
                m_PersonalNotificationDestination1 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination2
        [Description("Personal Notification Destination 2: ")]
        public string PersonalNotificationDestination2
        {
            // Like every getter in this class, it has no side effects, so reading a destination
            // never marks it changed.
            get
            {
                return m_PersonalNotificationDestination2;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // Worked case: a 257-character destination fails because 257 > 256. The same text
                // cut to 256 characters passes and goes on to the flag and the store below.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination2 = true;
                
                // This store is reached only if the length check passed or IgnoreLoadException was
                // true.
                m_PersonalNotificationDestination2 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination3
        [Description("Personal Notification Destination 3: ")]
        public string PersonalNotificationDestination3
        {
            get
            {
                return m_PersonalNotificationDestination3;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // The && short-circuits, so Length is never read when the value is null.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    // The method name is looked up only on the failure path, so ordinary
                    // assignments make no reflection call.
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination3 = true;
                
                // If LoadingFromPIF was true just above, the value is stored but
                // ChangedPersonalNotificationDestination3 keeps its old state, so values loaded
                // from a PIF do not look user-changed.
                m_PersonalNotificationDestination3 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination4
        [Description("Personal Notification Destination 4: ")]
        public string PersonalNotificationDestination4
        {
            get
            {
                return m_PersonalNotificationDestination4;
            }
            // Writes made through XPathSetter reach this setter too, so PIF-driven values obey the
            // same 256-character limit as direct assignments.
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    // When this is false, the throw leaves the object untouched. A caller can
                    // catch the exception and keep using the item with its previous destination 4.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination4 = true;
                
                // The flag was set before this store, so a tolerated oversized value is both
                // flagged and kept.
                m_PersonalNotificationDestination4 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination5
        [Description("Personal Notification Destination 5: ")]
        public string PersonalNotificationDestination5
        {
            get
            {
                return m_PersonalNotificationDestination5;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // The empty string "" counts as whitespace-only for IsNullOrWhiteSpace, so
                // clearing a destination with "" always passes the check.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination5 = true;
                
                // The value is assigned exactly as passed in, with no trimming.
                m_PersonalNotificationDestination5 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination6
        [Description("Personal Notification Destination 6: ")]
        public string PersonalNotificationDestination6
        {
            get
            {
                return m_PersonalNotificationDestination6;
            }
            // Assigning the current value again still flags slot 6 as changed when not loading
            // from a PIF, because the new value is never compared with
            // m_PersonalNotificationDestination6.
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    // The log and exception text name only the type and the property. They include
                    // neither the rejected value nor its length.
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination6 = true;
                
                // The field is written only here, so slot 6 can be changed only through this
                // setter.
                m_PersonalNotificationDestination6 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination7
        [Description("Personal Notification Destination 7: ")]
        public string PersonalNotificationDestination7
        {
            get
            {
                return m_PersonalNotificationDestination7;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // The limit counts UTF-16 code units as reported by string.Length, so each
                // character outside the Basic Multilingual Plane uses two of the 256.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination7 = true;
                
                // The flag update and this store are separate steps, so after an exception neither
                // has happened for slot 7.
                m_PersonalNotificationDestination7 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination8
        [Description("Personal Notification Destination 8: ")]
        public string PersonalNotificationDestination8
        {
            get
            {
                return m_PersonalNotificationDestination8;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // Once any non-whitespace character is present, leading and trailing spaces count
                // toward the length. For example, 250 letters plus 10 spaces make 260 characters,
                // which fails.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination8 = true;
                
                // The value is stored only after the flag step, which depends on LoadingFromPIF
                // alone and not on whether the length check passed.
                m_PersonalNotificationDestination8 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination9
        [Description("Personal Notification Destination 9: ")]
        public string PersonalNotificationDestination9
        {
            get
            {
                return m_PersonalNotificationDestination9;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // This is the same inclusive 256 limit as every other slot. No slot in this class
                // has a different maximum.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    // IgnoreLoadException and LoadingFromPIF are read independently. An oversized
                    // value that is tolerated and written outside loading is therefore both stored
                    // and flagged as changed.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination9 = true;
                
                // The value stored for slot 9 is returned unchanged by its getter and by
                // XPathGetter before conversion.
                m_PersonalNotificationDestination9 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination10
        [Description("Personal Notification Destination 10: ")]
        public string PersonalNotificationDestination10
        {
            get
            {
                return m_PersonalNotificationDestination10;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // Worked case: exactly 256 characters gives 256 > 256, which is false, so the
                // value goes straight to the flag and the store.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        // The exception leaves this setter, so any code after the assignment in
                        // the caller is skipped.
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination10 = true;
                
                // Slot 10 is reached from XPathSetter only by the exact label
                // "personalnotificationdestination10", not by the slot 1 label.
                m_PersonalNotificationDestination10 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination11
        [Description("Personal Notification Destination 11: ")]
        public string PersonalNotificationDestination11
        {
            get
            {
                return m_PersonalNotificationDestination11;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // The check looks only at length. Content, format and duplicate values across
                // slots are not checked, so two slots may hold the same destination.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination11 = true;
                
                // The value is kept even if it equals another slot's value.
                m_PersonalNotificationDestination11 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination12
        [Description("Personal Notification Destination 12: ")]
        public string PersonalNotificationDestination12
        {
            get
            {
                return m_PersonalNotificationDestination12;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // The string is read through tempPropStr only for the check. The assignment below
                // still uses value, which refers to the same string.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        // This is thrown only when IgnoreLoadException is false. Otherwise the
                        // Info entry above is the only record.
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination12 = true;
                
                // After a successful set, ChangedPersonalNotificationDestination12 is true unless
                // LoadingFromPIF was true.
                m_PersonalNotificationDestination12 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination13
        [Description("Personal Notification Destination 13: ")]
        public string PersonalNotificationDestination13
        {
            get
            {
                return m_PersonalNotificationDestination13;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // A value of 1000 characters gives the same single log entry and exception as one
                // of 257. The text does not change with the amount over the limit.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination13 = true;
                
                // The field is private, so the Changed flag for slot 13 is the only outside record
                // that this store happened.
                m_PersonalNotificationDestination13 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination14
        [Description("Personal Notification Destination 14: ")]
        public string PersonalNotificationDestination14
        {
            get
            {
                return m_PersonalNotificationDestination14;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // Tabs and newlines count as whitespace too, so a value made only of them passes
                // at any length.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination14 = true;
                
                // The store is not conditional, so every setter call that gets past the check
                // overwrites the previous destination 14.
                m_PersonalNotificationDestination14 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination15
        [Description("Personal Notification Destination 15: ")]
        public string PersonalNotificationDestination15
        {
            get
            {
                return m_PersonalNotificationDestination15;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // Only slot 15's own flag and field are affected here. The other slots are
                // independent.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination15 = true;
                
                // Once stored, the value is what XPathGetter converts for the label
                // "personalnotificationdestination15".
                m_PersonalNotificationDestination15 = value;
            }
        }
        
        // Implementation of PersonalNotificationDestination16
        [Description("Personal Notification Destination 16: ")]
        public string PersonalNotificationDestination16
        {
            get
            {
                return m_PersonalNotificationDestination16;
            }
            set
            {
                // Run-time Validation of string lengths	
                string tempPropStr = value;
                // This is the last slot's check. It is the same rule as slots 1 to 15, so a value
                // valid for one slot is valid for all.
                if (!string.IsNullOrWhiteSpace(tempPropStr) && tempPropStr.Length > 256)
                {
                    // we don't want to create a new string so take the current one
                    string currentMethodName = MethodBase.GetCurrentMethod().Name;
                    // strip off set_ from current method name
                    if (!string.IsNullOrWhiteSpace(currentMethodName) && currentMethodName.StartsWith("set_"))
                        currentMethodName = currentMethodName.Substring(4);
                    m_RPSLog.Info("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException("Input length exception. " + this.GetType().Name + "." + currentMethodName + " length must not exceed 256 characters : ");
                    }
                }
                
                // changed no validation
                if (!LoadingFromPIF)
                   ChangedPersonalNotificationDestination16 = true;
                
                // Slot 16 is set the same way as the others, which keeps all sixteen slots
                // behaving the same for callers.
                m_PersonalNotificationDestination16 = value;
            }
        }
   
        // XPathGetter and Setter
        public virtual string XPathGetter(String propertyName, int propertyIndex)
        {
            // An unknown name falls through the switch and leaves this empty string as the result,
            // so a misspelt name reads as "" rather than raising an error.
            string returnValue = string.Empty;
            // A null propertyName throws NullReferenceException here, before the switch.
            // Lower-casing lets "PersonalNotificationDestination1" and
            // "PERSONALNOTIFICATIONDESTINATION1" match the same case.
            propertyName = propertyName.ToLower(); // for case insensitivity
            // Each case reads one property through its getter and converts it with
            // PIFStringConverter.ToString. The labels are the lower-cased property names, so
            // renaming a property means changing its label here and in XPathSetter.
            switch (propertyName)
            {
                case ("personalnotificationdestination1"):
                    {
                        // The getter has no side effects, so calling XPathGetter never changes any
                        // Changed flag.
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination1);
                        break;
                    }
                case ("personalnotificationdestination2"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination2);
                        break;
                    }
                case ("personalnotificationdestination3"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination3);
                        break;
                    }
                case ("personalnotificationdestination4"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination4);
                        break;
                    }
                case ("personalnotificationdestination5"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination5);
                        break;
                    }
                case ("personalnotificationdestination6"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination6);
                        break;
                    }
                case ("personalnotificationdestination7"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination7);
                        break;
                    }
                case ("personalnotificationdestination8"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination8);
                        break;
                    }
                case ("personalnotificationdestination9"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination9);
                        break;
                    }
                // The switch compares whole strings, so "personalnotificationdestination10" never
                // matches the slot 1 label even though it starts with it.
                case ("personalnotificationdestination10"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination10);
                        break;
                    }
                case ("personalnotificationdestination11"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination11);
                        break;
                    }
                case ("personalnotificationdestination12"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination12);
                        break;
                    }
                case ("personalnotificationdestination13"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination13);
                        break;
                    }
                case ("personalnotificationdestination14"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination14);
                        break;
                    }
                case ("personalnotificationdestination15"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination15);
                        break;
                    }
                case ("personalnotificationdestination16"):
                    {
                        returnValue = PIFStringConverter.ToString(PersonalNotificationDestination16);
                        break;
                    }
            }
            // Returns whatever the matching case produced, or the initial empty string when no
            // case matched.
            return returnValue;
        }
        public virtual void XPathSetter(String propertyName, int propertyIndex, string value)
        {
            // This uses the same case folding as XPathGetter, so any name that reads a slot also
            // writes it.
            propertyName = propertyName.ToLower(); // for case insensitivity
            // Each case assigns through the property setter, so the 256-character check, the log
            // and the change flag all apply. While LoadingFromPIF is true, the flag keeps its old
            // state. Unknown names match no case and change nothing.
            switch (propertyName)
            {
                case ("personalnotificationdestination1"):
                    {
                        // The current value is passed as the second argument to FromString, and
                        // the result is cast to string. A null result is stored as null, while a
                        // non-string object would make the cast throw InvalidCastException.
                        PersonalNotificationDestination1 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination1);
                        break;
                    }
                case ("personalnotificationdestination2"):
                    {
                        PersonalNotificationDestination2 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination2);
                        break;
                    }
                case ("personalnotificationdestination3"):
                    {
                        PersonalNotificationDestination3 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination3);
                        break;
                    }
                case ("personalnotificationdestination4"):
                    {
                        PersonalNotificationDestination4 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination4);
                        break;
                    }
                case ("personalnotificationdestination5"):
                    {
                        PersonalNotificationDestination5 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination5);
                        break;
                    }
                case ("personalnotificationdestination6"):
                    {
                        PersonalNotificationDestination6 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination6);
                        break;
                    }
                case ("personalnotificationdestination7"):
                    {
                        PersonalNotificationDestination7 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination7);
                        break;
                    }
                case ("personalnotificationdestination8"):
                    {
                        PersonalNotificationDestination8 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination8);
                        break;
                    }
                case ("personalnotificationdestination9"):
                    {
                        PersonalNotificationDestination9 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination9);
                        break;
                    }
                case ("personalnotificationdestination10"):
                    {
                        // A ValidationException thrown by the setter is not caught here, so it
                        // propagates out of XPathSetter to the caller.
                        PersonalNotificationDestination10 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination10);
                        break;
                    }
                case ("personalnotificationdestination11"):
                    {
                        PersonalNotificationDestination11 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination11);
                        break;
                    }
                case ("personalnotificationdestination12"):
                    {
                        PersonalNotificationDestination12 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination12);
                        break;
                    }
                case ("personalnotificationdestination13"):
                    {
                        PersonalNotificationDestination13 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination13);
                        break;
                    }
                case ("personalnotificationdestination14"):
                    {
                        PersonalNotificationDestination14 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination14);
                        break;
                    }
                case ("personalnotificationdestination15"):
                    {
                        PersonalNotificationDestination15 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination15);
                        break;
                    }
                case ("personalnotificationdestination16"):
                    {
                        // The slot 16 write follows the same path as the other fifteen.
                        PersonalNotificationDestination16 = (string)PIFStringConverter.FromString(value, PersonalNotificationDestination16);
                        break;
                    }
            }
        }
    }
}
