/*
 * RouteItem gains six byte routing properties, numbered 3 through 8, and two PathDeviceEnum backup
 * path device properties. Each setter sets its matching Changed flag unless LoadingFromPIF is set,
 * then writes the backing field, so values applied while loading do not count as edits. The byte
 * setters first test the value against the "Rg{[0-32]}" rule with a new PIFValidator. When the
 * test fails, they log a range message through m_RPSLog and throw ValidationException unless
 * IgnoreLoadException is true; if it is true, the rejected value is still stored.
 */
using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BV3Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// The logged and thrown messages give 0-32 as the accepted range for this byte, so 33
        /// through 255 take the failure path.
        /// </summary>
        [Description("Personal Notification Route 3: ")]
        public byte PersonalNotificationRoute3
        {
            get
            {
                return this.m_PersonalNotificationRoute3;
            }
            set
            {
                // A fresh PIFValidator is built on every assignment. For example, assigning 40
                // fails the rule and enters this block, while 0 or 32 passes straight to the
                // change tracking below.
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    // Inside this setter the current method is named
                    // "set_PersonalNotificationRoute3". Removing the four-character "set_" prefix
                    // leaves "PersonalNotificationRoute3" for the message. If the name lacks the
                    // prefix, it is used as is.
                    string callingPropertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingPropertyName) && callingPropertyName.StartsWith("set_"))
                    {
                        callingPropertyName = callingPropertyName.Substring(4);
                    }

                    // The log entry is written before the throw decision, so every rejected value
                    // is recorded, whether or not an exception follows.
                    m_RPSLog.Info(String.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                        GetType().Name,
                        callingPropertyName,
                        value.ToString()));

                    // With IgnoreLoadException true, execution falls through, and an out-of-range
                    // value such as 40 is flagged and stored like a valid one.
                    if (!IgnoreLoadException)
                    {
                        // The exception text matches the log line. GetType().Name reports the
                        // runtime type, so a derived class shows its own name here.
                        throw new ValidationException(String.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            GetType().Name,
                            callingPropertyName,
                            value.ToString()));
                    }
                }

                // The flag is only ever set to true here, never back to false. If the throw above
                // fires, neither the flag nor the field changes.
                if (!this.LoadingFromPIF) { this.ChangedPersonalNotificationRoute3 = true; }
                // Assignment comes last, so the getter never returns a value that was rejected by
                // a throw.
                this.m_PersonalNotificationRoute3 = value;
            }
        }

        /// <summary>
        /// Same validate, log, optional throw, flag and store sequence as route 3, with the same
        /// 0-32 rule.
        /// </summary>
        [Description("Personal Notification Route 4: ")]
        public byte PersonalNotificationRoute4
        {
            get
            {
                return this.m_PersonalNotificationRoute4;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    // The message gets "PersonalNotificationRoute4" from
                    // "set_PersonalNotificationRoute4".
                    string callingPropertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingPropertyName) && callingPropertyName.StartsWith("set_"))
                    {
                        callingPropertyName = callingPropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                        GetType().Name,
                        callingPropertyName,
                        value.ToString()));

                    // Out-of-range values are kept when IgnoreLoadException is true.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            GetType().Name,
                            callingPropertyName,
                            value.ToString()));
                    }
                }

                // The flag marks a user change only when the assignment happens outside PIF
                // loading.
                if (!this.LoadingFromPIF) { this.ChangedPersonalNotificationRoute4 = true; }
                this.m_PersonalNotificationRoute4 = value;
            }
        }

        /// <summary>
        /// Route 5 uses the same range rule, and its failures are logged before any throw.
        /// </summary>
        [Description("Personal Notification Route 5: ")]
        public byte PersonalNotificationRoute5
        {
            get
            {
                return this.m_PersonalNotificationRoute5;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    // The name comes from the runtime setter name, so the message follows the
                    // property name without a hard-coded string.
                    string callingPropertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingPropertyName) && callingPropertyName.StartsWith("set_"))
                    {
                        callingPropertyName = callingPropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                        GetType().Name,
                        callingPropertyName,
                        value.ToString()));

                    // An exception here leaves m_PersonalNotificationRoute5 and its flag
                    // untouched.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            GetType().Name,
                            callingPropertyName,
                            value.ToString()));
                    }
                }

                if (!this.LoadingFromPIF) { this.ChangedPersonalNotificationRoute5 = true; }
                this.m_PersonalNotificationRoute5 = value;
            }
        }

        /// <summary>
        /// Route 6 repeats the pattern. For example, a value of 33 is rejected, and 32 is accepted.
        /// </summary>
        [Description("Personal Notification Route 6: ")]
        public byte PersonalNotificationRoute6
        {
            get
            {
                return this.m_PersonalNotificationRoute6;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string callingPropertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingPropertyName) && callingPropertyName.StartsWith("set_"))
                    {
                        callingPropertyName = callingPropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                        GetType().Name,
                        callingPropertyName,
                        value.ToString()));

                    // Load-time tolerance applies here as for the other routes.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            GetType().Name,
                            callingPropertyName,
                            value.ToString()));
                    }
                }

                // The flag is set before the field is written, and only when not loading from PIF.
                if (!this.LoadingFromPIF) { this.ChangedPersonalNotificationRoute6 = true; }
                this.m_PersonalNotificationRoute6 = value;
            }
        }

        /// <summary>
        /// Route 7 uses the same 0-32 rule and the same message format.
        /// </summary>
        [Description("Personal Notification Route 7: ")]
        public byte PersonalNotificationRoute7
        {
            get
            {
                return this.m_PersonalNotificationRoute7;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string callingPropertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingPropertyName) && callingPropertyName.StartsWith("set_"))
                    {
                        callingPropertyName = callingPropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                        GetType().Name,
                        callingPropertyName,
                        value.ToString()));

                    // If IgnoreLoadException is false, the ValidationException propagates to the
                    // caller of the setter.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            GetType().Name,
                            callingPropertyName,
                            value.ToString()));
                    }
                }

                // Outside loading, assigning the value the field already holds still sets the
                // changed flag.
                if (!this.LoadingFromPIF) { this.ChangedPersonalNotificationRoute7 = true; }
                this.m_PersonalNotificationRoute7 = value;
            }
        }

        /// <summary>
        /// Route 8 is the last range-checked route in this set.
        /// </summary>
        [Description("Personal Notification Route 8: ")]
        public byte PersonalNotificationRoute8
        {
            get
            {
                return this.m_PersonalNotificationRoute8;
            }
            set
            {
                if (!new PIFValidator().Validate("Rg{[0-32]}", value))
                {
                    string callingPropertyName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(callingPropertyName) && callingPropertyName.StartsWith("set_"))
                    {
                        callingPropertyName = callingPropertyName.Substring(4);
                    }

                    m_RPSLog.Info(String.Format(
                        "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                        GetType().Name,
                        callingPropertyName,
                        value.ToString()));

                    // Rejected values reach the field only when IgnoreLoadException is true.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format(
                            "Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.",
                            GetType().Name,
                            callingPropertyName,
                            value.ToString()));
                    }
                }

                // Change tracking is the same as for routes 3 to 7.
                if (!this.LoadingFromPIF) { this.ChangedPersonalNotificationRoute8 = true; }
                this.m_PersonalNotificationRoute8 = value;
            }
        }

        /// <summary>
        /// This setter has no validation step. Any PathDeviceEnum value is stored, including a
        /// numeric cast that matches no named member.
        /// </summary>
        [Description("Second Backup Path Device: ")]
        public PathDeviceEnum SecondBackupPathDevice
        {
            get
            {
                return this.m_SecondBackupPathDevice;
            }
            set
            {
                // Only change tracking runs before the store. No log entry or exception is
                // possible here.
                if (!this.LoadingFromPIF) { this.ChangedSecondBackupPathDevice = true; }
                this.m_SecondBackupPathDevice = value;
            }
        }

        /// <summary>
        /// The third backup path device follows the same unchecked pattern as the second.
        /// </summary>
        [Description("Third Backup Path Device: ")]
        public PathDeviceEnum ThirdBackupPathDevice
        {
            get
            {
                return this.m_ThirdBackupPathDevice;
            }
            set
            {
                // The flag is set only outside PIF loading, and the value is then written
                // unconditionally.
                if (!this.LoadingFromPIF) { this.ChangedThirdBackupPathDevice = true; }
                this.m_ThirdBackupPathDevice = value;
            }
        }
    }
}
