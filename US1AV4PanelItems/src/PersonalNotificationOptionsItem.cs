/*
 * Holds four byte-valued options of a personal user's notification record, each paired with a
 * change flag. Every setter runs the same sequence. It checks the value against a range pattern
 * with PIFValidator, then logs a failure and throws a ValidationException unless the inherited
 * IgnoreLoadException flag is set. It then marks the field changed unless LoadingFromPIF is set,
 * and finally stores the value. XPathGetter and XPathSetter route a case-insensitive property name
 * to these properties, so values written by path go through the same checks and change tracking.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Class representing elements of the User Notification record for a Personal Users.
    /// </summary>
    public class PersonalNotificationOptionsItem : BaseSubItem
    {
        public PersonalNotificationOptionsItem()
        {
            // All change flags start false, so only setters called outside PIF loading mark a
            // field as edited.
            this.ChangedPersonalNotificationMethod = false;
            this.ChangedUserLanguage = false;
            this.ChangedReservedForReportRoute = false;
            this.ChangedReservedForAttempts = false;
        }

        #region Variables

        /// <summary>
        /// The backing fields are written only by their property setters, so every stored value
        /// passes through a range check first.
        /// </summary>
        private byte m_PersonalNotificationMethod;

        /// <summary>
        /// Personal Notification Method: 
        /// 0: PUP PER (Pager)
        /// 1: PUH PER (Phone)
        /// 2: PPP PER (Premise)
        /// 3: E‐Mail PER
        /// 4: 1‐800 number PER
        /// 5: To be Used by component CRAM
        /// </summary>
        public bool ChangedPersonalNotificationMethod { get; set; }

        private byte m_UserLanguage;

        /// <summary>
        /// User Language: 
        /// 0: First Language
        /// 1: Second Language
        /// </summary>
        public bool ChangedUserLanguage { get; set; }

        private byte m_ReservedForReportRoute;

        /// <summary>
        /// Reserved for Report Route: Used for factory testing
        /// <para/>
        /// Note 2: USER_NOTF_ROUTE_TYPE ReservedForReportRoute
        /// </summary>
        public bool ChangedReservedForReportRoute { get; set; }

        private byte m_ReservedForAttempts;

        /// <summary>
        /// Reserved for Attempts:
        /// 0: Use ATTEMPT
        /// 1: REM ATTEMPT
        /// 2: CORT ATTEMPT
        /// 3: CHIEF ENG ATTEMPT
        /// 4: CRC OFF ATTEMPT
        /// 5: CRC SUPER ATTEMPT
        /// </summary>
        public bool ChangedReservedForAttempts { get; set; }

        #endregion

        #region Properties

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        [Description("Personal Notification Method: ")]
        public byte PersonalNotificationMethod
        {
            get
            {
                return this.m_PersonalNotificationMethod;
            }

            set
            {
                // A new validator is built for each call, and on failure both the log and the
                // exception report the valid range as 0-5. The log is written before any throw, so
                // it is kept even when exceptions are ignored.
                if (!new PIFValidator().Validate("Rg{[0-5]}", value))
                {
                    // Reflection yields set_PersonalNotificationMethod here, and stripping the
                    // set_ prefix leaves the property name for the message.
                    string current = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(current) && current.StartsWith("set_")) { current = current.Substring(4); }
                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{current} to {value.ToString()}: Valid range from 0-5.");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{current} to {value.ToString()}: Valid range from 0-5.");
                    }
                }

                // Values assigned while LoadingFromPIF is set are stored without raising the
                // change flag, which a value set at any other time raises.
                if (!LoadingFromPIF)
                {
                    this.ChangedPersonalNotificationMethod = true;
                }
                // Also reached after a failed check when IgnoreLoadException is set, so an
                // out-of-range byte is stored as given.
                this.m_PersonalNotificationMethod = value;
            }
        }

        [Description("User Language: ")]
        public byte UserLanguage
        {
            get
            {
                return this.m_UserLanguage;
            }

            set
            {
                // Same steps as PersonalNotificationMethod but with a 0-1 range, so a value of 2
                // is reported as out of range.
                if (!new PIFValidator().Validate("Rg{[0-1]}", value))
                {
                    string current = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(current) && current.StartsWith("set_")) { current = current.Substring(4); }
                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{current} to {value.ToString()}: Valid range from 0-1.");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{current} to {value.ToString()}: Valid range from 0-1.");
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedUserLanguage = true;
                }
                this.m_UserLanguage = value;
            }
        }

        [Description("Reserved for Report Route: ")]
        public byte ReservedForReportRoute
        {
            get
            {
                return this.m_ReservedForReportRoute;
            }

            set
            {
                // Checked against a 1-4 range, which is the range named in the log and the
                // exception on failure.
                if (!new PIFValidator().Validate("Rg{[1-4]}", value))
                {
                    string current = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(current) && current.StartsWith("set_")) { current = current.Substring(4); }
                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{current} to {value.ToString()}: Valid range from 1-4.");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{current} to {value.ToString()}: Valid range from 1-4.");
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedReservedForReportRoute = true;
                }
                this.m_ReservedForReportRoute = value;
            }
        }

        [Description("Reserved for Attempts: ")]
        public byte ReservedForAttempts
        {
            get
            {
                return this.m_ReservedForAttempts;
            }

            set
            {
                // Checked against a 1-6 range, which is the range named in the log and the
                // exception on failure.
                if (!new PIFValidator().Validate("Rg{[1-6]}", value))
                {
                    string current = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(current) && current.StartsWith("set_")) { current = current.Substring(4); }
                    m_RPSLog.Info($"Range exception. Setting {this.GetType().Name}.{current} to {value.ToString()}: Valid range from 1-6.");

                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException($"Range exception. Setting {this.GetType().Name}.{current} to {value.ToString()}: Valid range from 1-6.");
                    }
                }

                if (!LoadingFromPIF)
                {
                    this.ChangedReservedForAttempts = true;
                }
                this.m_ReservedForAttempts = value;
            }
        }

        #endregion

        #region XPath Support Methods

        /// <summary>
        /// Each test compares against a distinct lower-cased name, so at most one branch assigns,
        /// and an unrecognized name returns the empty string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string ret = String.Empty;
            propertyName = propertyName.ToLower();

            if (propertyName == "personalnotificationmethod")
            {
                ret = this.converter.ToString(this.PersonalNotificationMethod);
            }

            if (propertyName == "userlanguage")
            {
                ret = this.converter.ToString(this.UserLanguage);
            }

            if (propertyName == "reservedforreportroute")
            {
                ret = this.converter.ToString(this.ReservedForReportRoute);
            }

            if (propertyName == "reservedforattempts")
            {
                ret = this.converter.ToString(this.ReservedForAttempts);
            }

            return ret;
        }

        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lower-casing lets both UserLanguage and userlanguage match, and a name that matches
            // none of the four leaves every property untouched.
            propertyName = propertyName.ToLower();

            if (propertyName == "personalnotificationmethod")
            {
                // The converted object is cast to byte and assigned through the property setter,
                // so range checking, logging and change tracking also apply to writes made by
                // path.
                this.PersonalNotificationMethod = (byte)this.converter.FromString(value, this.PersonalNotificationMethod);
                return;
            }

            if (propertyName == "userlanguage")
            {
                this.UserLanguage = (byte)this.converter.FromString(value, this.UserLanguage);
                return;
            }

            if (propertyName == "reservedforreportroute")
            {
                this.ReservedForReportRoute = (byte)this.converter.FromString(value, this.ReservedForReportRoute);
                return;
            }

            if (propertyName == "reservedforattempts")
            {
                this.ReservedForAttempts = (byte)this.converter.FromString(value, this.ReservedForAttempts);
                return;
            }
        }

        #endregion
    }
}
