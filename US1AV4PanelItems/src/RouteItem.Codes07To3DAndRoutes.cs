/*
 * Declares the column properties of the partial RouteItem class: mostly bool flags, one int and
 * eight byte route numbers, each read from and written to an m_ member paired with a Changed flag.
 * Every setter raises its Changed flag only when LoadingFromPIF is false, so values assigned
 * during a load are stored without being marked as changed, while later assignments mark them. The
 * eight PersonalNotificationRoute setters first check the value against 0-32 with PIFValidator and
 * log a miss through m_RPSLog. They then throw ValidationException unless IgnoreLoadException is
 * set; when it is set, the out-of-range value is still stored.
 */
using BasePanel;
using BasePanel.Utils;
using System;
using System.Linq;

namespace US1AV4Panel.Items
{
    public partial class RouteItem: BaseSubItem
    {
        #region Columns Propert

        /// <summary>
        /// UndefinedDF sets the pattern that every bool column in this region repeats: the getter
        /// returns the member as is, and the setter records a change before storing.
        /// </summary>
        [System.ComponentModel.Description("Undefined_DF: ")]
        public bool UndefinedDF
        {
            get { return m_UndefinedDF; }

            // The setter does not compare the new value with the old one, so assigning true over
            // true still raises ChangedUndefinedDF outside a load.
            set
            {
                // LoadingFromPIF is read on each assignment, so the same setter behaves
                // differently during and after a load; while it is true, ChangedUndefinedDF keeps
                // whatever value it already had.
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedDF = true;
                }
                // The store runs on both paths; the load check decides only the flag, never
                // whether the value is kept.
                m_UndefinedDF = value;
            }
        }
        /// <summary>
        /// UndefinedE0 copies the guard inline instead of calling a shared helper, so any change to
        /// the change-tracking rule has to be repeated in every setter of this region.
        /// </summary>
        [System.ComponentModel.Description("Undefined_E0: ")]
        public bool UndefinedE0
        {
            get { return m_UndefinedE0; }

            set
            {
                // Example: with LoadingFromPIF true, setting UndefinedE0 to true stores true and
                // leaves ChangedUndefinedE0 untouched; the same assignment after the load also
                // sets ChangedUndefinedE0 to true.
                if (!LoadingFromPIF)
                {
                    // No setter in this file ever clears a Changed flag; once raised here, it
                    // stays true as far as this code goes.
                    ChangedUndefinedE0 = true;
                }
                m_UndefinedE0 = value;
            }
        }
        /// <summary>
        /// Same guard-then-store pattern; only the Description label, the property name and the
        /// pair of members touched differ.
        /// </summary>
        [System.ComponentModel.Description("Undefined_E1: ")]
        public bool UndefinedE1
        {
            get { return m_UndefinedE1; }

            set
            {
                if (!LoadingFromPIF)
                {
                    // Assigning false still counts as a change, so the flag records that an
                    // assignment happened, not that the value became true.
                    ChangedUndefinedE1 = true;
                }
                m_UndefinedE1 = value;
            }
        }
        /// <summary>
        /// UndefinedE2 through UndefinedEF differ only in their suffix; each keeps its own Changed
        /// flag, so setting one never marks another.
        /// </summary>
        [System.ComponentModel.Description("Undefined_E2: ")]
        public bool UndefinedE2
        {
            get { return m_UndefinedE2; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedE2 = true;
                }
                m_UndefinedE2 = value;
            }
        }
        /// <summary>
        /// Flag and value are set one after the other with no lock, so code that reads them from
        /// another thread can see the flag raised before the new value lands.
        /// </summary>
        [System.ComponentModel.Description("Undefined_E3: ")]
        public bool UndefinedE3
        {
            get { return m_UndefinedE3; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedE3 = true;
                }
                m_UndefinedE3 = value;
            }
        }
        /// <summary>
        /// The Description text keeps the underscore form of the name, for example "Undefined_E4:
        /// ", while the property drops the underscore.
        /// </summary>
        [System.ComponentModel.Description("Undefined_E4: ")]
        public bool UndefinedE4
        {
            get { return m_UndefinedE4; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedE4 = true;
                }
                m_UndefinedE4 = value;
            }
        }
        /// <summary>
        /// Like the rest of this group, UndefinedE5 accepts both bool values with no validation.
        /// </summary>
        [System.ComponentModel.Description("Undefined_E5: ")]
        public bool UndefinedE5
        {
            get { return m_UndefinedE5; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedE5 = true;
                }
                m_UndefinedE5 = value;
            }
        }
        /// <summary>
        /// UserAlarm906 sits between UndefinedE5 and UndefinedE6 but follows the identical
        /// guard-and-store code, with its own ChangedUserAlarm906 flag.
        /// </summary>
        [System.ComponentModel.Description("User Alarm 9_06: ")]
        public bool UserAlarm906
        {
            get { return m_UserAlarm906; }

            set
            {
                // Outside a load, this marks ChangedUserAlarm906 even if UserAlarm906 already held
                // the assigned value.
                if (!LoadingFromPIF)
                {
                    ChangedUserAlarm906 = true;
                }
                m_UserAlarm906 = value;
            }
        }
        /// <summary>
        /// UndefinedE6 through UndefinedEF continue the same pattern without any range or
        /// dependency checks between properties.
        /// </summary>
        [System.ComponentModel.Description("Undefined_E6: ")]
        public bool UndefinedE6
        {
            get { return m_UndefinedE6; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedE6 = true;
                }
                m_UndefinedE6 = value;
            }
        }
        [System.ComponentModel.Description("Undefined_E7: ")]
        public bool UndefinedE7
        {
            get { return m_UndefinedE7; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedE7 = true;
                }
                m_UndefinedE7 = value;
            }
        }
        /// <summary>
        /// Setting one of these flags never reads or alters any other column, so columns in this
        /// group can be assigned in any order.
        /// </summary>
        [System.ComponentModel.Description("Undefined_E8: ")]
        public bool UndefinedE8
        {
            get { return m_UndefinedE8; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedE8 = true;
                }
                m_UndefinedE8 = value;
            }
        }
        [System.ComponentModel.Description("Undefined_E9: ")]
        public bool UndefinedE9
        {
            get { return m_UndefinedE9; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedE9 = true;
                }
                m_UndefinedE9 = value;
            }
        }
        /// <summary>
        /// UndefinedEA uses letter suffixes the same way the numeric ones do; the name, its flag
        /// and its member all share the suffix EA.
        /// </summary>
        [System.ComponentModel.Description("Undefined_EA: ")]
        public bool UndefinedEA
        {
            get { return m_UndefinedEA; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedEA = true;
                }
                m_UndefinedEA = value;
            }
        }
        [System.ComponentModel.Description("Undefined_EB: ")]
        public bool UndefinedEB
        {
            get { return m_UndefinedEB; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedEB = true;
                }
                m_UndefinedEB = value;
            }
        }
        /// <summary>
        /// Unchanged pattern; the Description label "Undefined_EC: " is the only per-property text.
        /// </summary>
        [System.ComponentModel.Description("Undefined_EC: ")]
        public bool UndefinedEC
        {
            get { return m_UndefinedEC; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedEC = true;
                }
                m_UndefinedEC = value;
            }
        }
        [System.ComponentModel.Description("Undefined_ED: ")]
        public bool UndefinedED
        {
            get { return m_UndefinedED; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedED = true;
                }
                m_UndefinedED = value;
            }
        }
        /// <summary>
        /// Same rule as above: the flag is raised only outside a load, and the value is stored
        /// either way.
        /// </summary>
        [System.ComponentModel.Description("Undefined_EE: ")]
        public bool UndefinedEE
        {
            get { return m_UndefinedEE; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedEE = true;
                }
                m_UndefinedEE = value;
            }
        }
        /// <summary>
        /// UndefinedEF is the last of the Undefined group; the properties after it use the suffixes
        /// 07 through 3D.
        /// </summary>
        [System.ComponentModel.Description("Undefined_EF: ")]
        public bool UndefinedEF
        {
            get { return m_UndefinedEF; }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefinedEF = true;
                }
                m_UndefinedEF = value;
            }
        }
        /// <summary>
        /// BypassPoint07 opens the 07-to-3D run, and its setter is a plain bool setter with the
        /// same load-aware change flag.
        /// </summary>
        [System.ComponentModel.Description("Bypass Point_07: ")]
public bool BypassPoint07
{
    get { return m_BypassPoint07; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedBypassPoint07 = true;
        }
        m_BypassPoint07 = value;
    }
}
/// <summary>
/// CommFailOutputOnlyRouteGroup1 is an int with no range check, unlike the byte route properties
/// below, so any int, including a negative one, is stored as given.
/// </summary>
[System.ComponentModel.Description("Comm Fail Output Only route group 1: ")]
public int CommFailOutputOnlyRouteGroup1
{
    get { return m_CommFailOutputOnlyRouteGroup1; }

    set
    {
        // This is the same change guard as for the bool columns; the wider type does not alter
        // when the flag is raised.
        if (!LoadingFromPIF)
        {
            ChangedCommFailOutputOnlyRouteGroup1 = true;
        }
        m_CommFailOutputOnlyRouteGroup1 = value;
    }
}
/// <summary>
/// PersonalNotificationRoute1 is a byte route number that is checked before it is accepted. Because
/// the type is byte, 0-255 can arrive here, and 33 through 255 fail the check.
/// </summary>
[System.ComponentModel.Description("Personal Notification Route 1: ")]
public byte PersonalNotificationRoute1
{
    get { return m_PersonalNotificationRoute1; }

    set
    {

        #region RangeValidator Block

        // A new PIFValidator is built on each assignment, and the check runs before the flag and
        // the store. If it throws, both m_PersonalNotificationRoute1 and
        // ChangedPersonalNotificationRoute1 stay as they were.
        if (!new PIFValidator().Validate(@"Rg{[0-32]}", value))
        {
            // GetCurrentMethod is evaluated only on failure, so valid assignments skip the
            // reflection. Inside this accessor it reports set_PersonalNotificationRoute1.
            string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            // The empty-name guard keeps StartsWith and Substring from running on a blank name.
            if (!string.IsNullOrWhiteSpace(methodName))
            {
                if (methodName.StartsWith("set_"))
                {
                    // Substring(4) removes exactly the four characters of "set_", leaving
                    // PersonalNotificationRoute1 for the message.
                    methodName = methodName.Substring(4);
                }
            }
            // Example: setting 40 on a RouteItem logs "Range exception. Setting
            // RouteItem.PersonalNotificationRoute1 to 40: Valid range from 0-32." GetType reports
            // the runtime type, so a derived type's name would appear instead. The log line is
            // written whether or not a throw follows.
            m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));

            // When IgnoreLoadException is true, nothing is thrown and execution falls through. The
            // value 40 is then stored, and the Changed flag follows the usual LoadingFromPIF rule.
            if (!this.IgnoreLoadException)
            {
                // The exception text matches the log entry word for word; callers that assign
                // unchecked input must catch ValidationException when IgnoreLoadException is
                // false.
                throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
            }
        }

        #endregion
        // This line is reached only for an in-range value, or for an out-of-range one whose throw
        // was suppressed by IgnoreLoadException.
        if (!LoadingFromPIF)
        {
            ChangedPersonalNotificationRoute1 = true;
        }
        m_PersonalNotificationRoute1 = value;
    }
}
[System.ComponentModel.Description("Forced Point_08: ")]
public bool ForcedPoint08
{
    get { return m_ForcedPoint08; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedForcedPoint08 = true;
        }
        m_ForcedPoint08 = value;
    }
}
/// <summary>
/// PersonalNotificationRoute2 repeats the whole validation block; the limit 0-32 appears in the
/// pattern, the log text and the exception text, so a new range needs all three edits in each of
/// the eight setters.
/// </summary>
[System.ComponentModel.Description("Personal Notification Route 2: ")]
public byte PersonalNotificationRoute2
{
    get { return m_PersonalNotificationRoute2; }

    set
    {

        #region RangeValidator Block

        // Boundary example: 0 and 32 pass and go straight to the flag and the store; 33 fails and
        // takes the log-and-maybe-throw path.
        if (!new PIFValidator().Validate(@"Rg{[0-32]}", value))
        {
            string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(methodName))
            {
                if (methodName.StartsWith("set_"))
                {
                    // The method name is rebuilt on each failure, so each setter reports its own
                    // property name without a hard-coded string.
                    methodName = methodName.Substring(4);
                }
            }
            m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));

            if (!this.IgnoreLoadException)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
            }
        }

        #endregion
        if (!LoadingFromPIF)
        {
            ChangedPersonalNotificationRoute2 = true;
        }
        m_PersonalNotificationRoute2 = value;
    }
}
/// <summary>
/// PersonalNotificationRoute3 behaves exactly like Route1: it validates first, then flags, then
/// stores.
/// </summary>
[System.ComponentModel.Description("Personal Notification Route 3: ")]
public byte PersonalNotificationRoute3
{
    get { return m_PersonalNotificationRoute3; }

    set
    {

        #region RangeValidator Block

        if (!new PIFValidator().Validate(@"Rg{[0-32]}", value))
        {
            string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(methodName))
            {
                if (methodName.StartsWith("set_"))
                {
                    methodName = methodName.Substring(4);
                }
            }
            m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));

            // IgnoreLoadException is checked only here, after logging, so suppressed failures
            // still leave a trace in m_RPSLog.
            if (!this.IgnoreLoadException)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
            }
        }

        #endregion
        if (!LoadingFromPIF)
        {
            ChangedPersonalNotificationRoute3 = true;
        }
        m_PersonalNotificationRoute3 = value;
    }
}
/// <summary>
/// PersonalNotificationRoute4 has its own range check; a failure here does not affect the other
/// route numbers.
/// </summary>
[System.ComponentModel.Description("Personal Notification Route 4: ")]
public byte PersonalNotificationRoute4
{
    get { return m_PersonalNotificationRoute4; }

    set
    {

        #region RangeValidator Block

        if (!new PIFValidator().Validate(@"Rg{[0-32]}", value))
        {
            string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(methodName))
            {
                if (methodName.StartsWith("set_"))
                {
                    methodName = methodName.Substring(4);
                }
            }
            m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));

            if (!this.IgnoreLoadException)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
            }
        }

        #endregion
        if (!LoadingFromPIF)
        {
            ChangedPersonalNotificationRoute4 = true;
        }
        m_PersonalNotificationRoute4 = value;
    }
}
/// <summary>
/// PersonalNotificationRoute5 uses the same check, log and throw sequence; the exception type comes
/// from System.ComponentModel.DataAnnotations.
/// </summary>
[System.ComponentModel.Description("Personal Notification Route 5: ")]
public byte PersonalNotificationRoute5
{
    get { return m_PersonalNotificationRoute5; }

    set
    {

        #region RangeValidator Block

        if (!new PIFValidator().Validate(@"Rg{[0-32]}", value))
        {
            string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(methodName))
            {
                if (methodName.StartsWith("set_"))
                {
                    methodName = methodName.Substring(4);
                }
            }
            m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));

            if (!this.IgnoreLoadException)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
            }
        }

        #endregion
        if (!LoadingFromPIF)
        {
            ChangedPersonalNotificationRoute5 = true;
        }
        m_PersonalNotificationRoute5 = value;
    }
}
/// <summary>
/// PersonalNotificationRoute6 follows the same order; moving the flag or the store above the check
/// would let a rejected value mark the column or overwrite the stored one.
/// </summary>
[System.ComponentModel.Description("Personal Notification Route 6: ")]
public byte PersonalNotificationRoute6
{
    get { return m_PersonalNotificationRoute6; }

    set
    {

        #region RangeValidator Block

        if (!new PIFValidator().Validate(@"Rg{[0-32]}", value))
        {
            string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(methodName))
            {
                if (methodName.StartsWith("set_"))
                {
                    methodName = methodName.Substring(4);
                }
            }
            m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));

            if (!this.IgnoreLoadException)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
            }
        }

        #endregion
        if (!LoadingFromPIF)
        {
            ChangedPersonalNotificationRoute6 = true;
        }
        m_PersonalNotificationRoute6 = value;
    }
}
/// <summary>
/// PersonalNotificationRoute7 uses the same rule: any byte above 32 is logged, and it is stored
/// only when IgnoreLoadException is true.
/// </summary>
[System.ComponentModel.Description("Personal Notification Route 7: ")]
public byte PersonalNotificationRoute7
{
    get { return m_PersonalNotificationRoute7; }

    set
    {

        #region RangeValidator Block

        if (!new PIFValidator().Validate(@"Rg{[0-32]}", value))
        {
            string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(methodName))
            {
                if (methodName.StartsWith("set_"))
                {
                    methodName = methodName.Substring(4);
                }
            }
            m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));

            if (!this.IgnoreLoadException)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
            }
        }

        #endregion
        if (!LoadingFromPIF)
        {
            ChangedPersonalNotificationRoute7 = true;
        }
        m_PersonalNotificationRoute7 = value;
    }
}
/// <summary>
/// PersonalNotificationRoute8 is the last validated route number; the properties after it return to
/// plain bool setters.
/// </summary>
[System.ComponentModel.Description("Personal Notification Route 8: ")]
public byte PersonalNotificationRoute8
{
    get { return m_PersonalNotificationRoute8; }

    set
    {

        #region RangeValidator Block

        if (!new PIFValidator().Validate(@"Rg{[0-32]}", value))
        {
            string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            if (!string.IsNullOrWhiteSpace(methodName))
            {
                if (methodName.StartsWith("set_"))
                {
                    methodName = methodName.Substring(4);
                }
            }
            m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));

            if (!this.IgnoreLoadException)
            {
                throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, methodName, value.ToString()));
            }
        }

        #endregion
        // As in the other seven route setters, the load check comes after validation, so range
        // checks apply during a load as well as after it.
        if (!LoadingFromPIF)
        {
            ChangedPersonalNotificationRoute8 = true;
        }
        m_PersonalNotificationRoute8 = value;
    }
}
/// <summary>
/// StatusAlarm09 resumes the bool pattern with no validation; both true and false are always
/// stored.
/// </summary>
[System.ComponentModel.Description("Status Alarm_09: ")]
public bool StatusAlarm09
{
    get { return m_StatusAlarm09; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedStatusAlarm09 = true;
        }
        m_StatusAlarm09 = value;
    }
}
[System.ComponentModel.Description("Status Trouble_0A: ")]
public bool StatusTrouble0A
{
    get { return m_StatusTrouble0A; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedStatusTrouble0A = true;
        }
        m_StatusTrouble0A = value;
    }
}
/// <summary>
/// FireAlarm0B through FireRestorationFromTrouble0F are independent flags; setting one does not
/// touch the others or their Changed flags.
/// </summary>
[System.ComponentModel.Description("Fire Alarm_0B: ")]
public bool FireAlarm0B
{
    get { return m_FireAlarm0B; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFireAlarm0B = true;
        }
        m_FireAlarm0B = value;
    }
}
[System.ComponentModel.Description("Fire Trouble_0C: ")]
public bool FireTrouble0C
{
    get { return m_FireTrouble0C; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFireTrouble0C = true;
        }
        m_FireTrouble0C = value;
    }
}
[System.ComponentModel.Description("Fire Missing_0D: ")]
public bool FireMissing0D
{
    get { return m_FireMissing0D; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFireMissing0D = true;
        }
        m_FireMissing0D = value;
    }
}
/// <summary>
/// The value is stored unconditionally; only the ChangedFireRestorationFromAlarm0E flag depends on
/// LoadingFromPIF.
/// </summary>
[System.ComponentModel.Description("Fire Restoration from Alarm_0E: ")]
public bool FireRestorationFromAlarm0E
{
    get { return m_FireRestorationFromAlarm0E; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFireRestorationFromAlarm0E = true;
        }
        m_FireRestorationFromAlarm0E = value;
    }
}
[System.ComponentModel.Description("Fire Restoration from Trouble_0F: ")]
public bool FireRestorationFromTrouble0F
{
    get { return m_FireRestorationFromTrouble0F; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFireRestorationFromTrouble0F = true;
        }
        m_FireRestorationFromTrouble0F = value;
    }
}
/// <summary>
/// Alarm10 has a short label, "Alarm_10: ", but the same setter code as every other bool column.
/// </summary>
[System.ComponentModel.Description("Alarm_10: ")]
public bool Alarm10
{
    get { return m_Alarm10; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedAlarm10 = true;
        }
        m_Alarm10 = value;
    }
}
[System.ComponentModel.Description("Trouble_11: ")]
public bool Trouble11
{
    get { return m_Trouble11; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedTrouble11 = true;
        }
        m_Trouble11 = value;
    }
}
[System.ComponentModel.Description("Restoration from trouble_12: ")]
public bool RestorationFromTrouble12
{
    get { return m_RestorationFromTrouble12; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedRestorationFromTrouble12 = true;
        }
        m_RestorationFromTrouble12 = value;
    }
}
/// <summary>
/// MissingAlarm13 and MissingTrouble14 each keep their own flag, so a tracking consumer can tell
/// which one was assigned.
/// </summary>
[System.ComponentModel.Description("Missing Alarm_13: ")]
public bool MissingAlarm13
{
    get { return m_MissingAlarm13; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedMissingAlarm13 = true;
        }
        m_MissingAlarm13 = value;
    }
}
[System.ComponentModel.Description("Missing Trouble_14: ")]
public bool MissingTrouble14
{
    get { return m_MissingTrouble14; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedMissingTrouble14 = true;
        }
        m_MissingTrouble14 = value;
    }
}
/// <summary>
/// PointOpening15 and PointClosing16 are separate bools, and the setters do not keep them mutually
/// exclusive; both can be true at once.
/// </summary>
[System.ComponentModel.Description("Point Opening_15: ")]
public bool PointOpening15
{
    get { return m_PointOpening15; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedPointOpening15 = true;
        }
        m_PointOpening15 = value;
    }
}
[System.ComponentModel.Description("Point Closing_16: ")]
public bool PointClosing16
{
    get { return m_PointClosing16; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedPointClosing16 = true;
        }
        m_PointClosing16 = value;
    }
}
[System.ComponentModel.Description("Extra Point_17: ")]
public bool ExtraPoint17
{
    get { return m_ExtraPoint17; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedExtraPoint17 = true;
        }
        m_ExtraPoint17 = value;
    }
}
/// <summary>
/// PointBusFail18 uses the same guard; its flag is raised on every non-load assignment, including a
/// repeat of the current value.
/// </summary>
[System.ComponentModel.Description("Point Bus Fail_18: ")]
public bool PointBusFail18
{
    get { return m_PointBusFail18; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedPointBusFail18 = true;
        }
        m_PointBusFail18 = value;
    }
}
[System.ComponentModel.Description("All points tested_19: ")]
public bool AllPointsTested19
{
    get { return m_AllPointsTested19; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedAllPointsTested19 = true;
        }
        m_AllPointsTested19 = value;
    }
}
[System.ComponentModel.Description("Restoration from alarm_1A: ")]
public bool RestorationFromAlarm1A
{
    get { return m_RestorationFromAlarm1A; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedRestorationFromAlarm1A = true;
        }
        m_RestorationFromAlarm1A = value;
    }
}
/// <summary>
/// FireCancel1B stores the value directly with no dependency on the other fire flags.
/// </summary>
[System.ComponentModel.Description("Fire cancel_1B: ")]
public bool FireCancel1B
{
    get { return m_FireCancel1B; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFireCancel1B = true;
        }
        m_FireCancel1B = value;
    }
}
[System.ComponentModel.Description("User Code Added_1C: ")]
public bool UserCodeAdded1C
{
    get { return m_UserCodeAdded1C; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedUserCodeAdded1C = true;
        }
        m_UserCodeAdded1C = value;
    }
}
/// <summary>
/// ServiceStart1D and ServiceEnd1E are set independently; no code here orders or pairs them.
/// </summary>
[System.ComponentModel.Description("Service start_1D: ")]
public bool ServiceStart1D
{
    get { return m_ServiceStart1D; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedServiceStart1D = true;
        }
        m_ServiceStart1D = value;
    }
}
[System.ComponentModel.Description("Service end_1E: ")]
public bool ServiceEnd1E
{
    get { return m_ServiceEnd1E; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedServiceEnd1E = true;
        }
        m_ServiceEnd1E = value;
    }
}
[System.ComponentModel.Description("Sensor Reset_1F: ")]
public bool SensorReset1F
{
    get { return m_SensorReset1F; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedSensorReset1F = true;
        }
        m_SensorReset1F = value;
    }
}
/// <summary>
/// OutputSet20 and OutputReset21 can both be true at the same time, since neither setter reads the
/// other.
/// </summary>
[System.ComponentModel.Description("Output Set_20: ")]
public bool OutputSet20
{
    get { return m_OutputSet20; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedOutputSet20 = true;
        }
        m_OutputSet20 = value;
    }
}
[System.ComponentModel.Description("Output Reset_21: ")]
public bool OutputReset21
{
    get { return m_OutputReset21; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedOutputReset21 = true;
        }
        m_OutputReset21 = value;
    }
}
/// <summary>
/// ForceArm22 keeps the common pattern: first the load-aware flag, then the store.
/// </summary>
[System.ComponentModel.Description("Force Arm_22: ")]
public bool ForceArm22
{
    get { return m_ForceArm22; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedForceArm22 = true;
        }
        m_ForceArm22 = value;
    }
}
[System.ComponentModel.Description("Create Status Report_23: ")]
public bool CreateStatusReport23
{
    get { return m_CreateStatusReport23; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedCreateStatusReport23 = true;
        }
        m_CreateStatusReport23 = value;
    }
}
/// <summary>
/// FireWalkStart24 and FireWalkEnd25, like WalkTestStart26 and WalkTestEnd27, are plain independent
/// bools.
/// </summary>
[System.ComponentModel.Description("Fire Walk Start_24: ")]
public bool FireWalkStart24
{
    get { return m_FireWalkStart24; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFireWalkStart24 = true;
        }
        m_FireWalkStart24 = value;
    }
}
[System.ComponentModel.Description("Fire Walk End_25: ")]
public bool FireWalkEnd25
{
    get { return m_FireWalkEnd25; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFireWalkEnd25 = true;
        }
        m_FireWalkEnd25 = value;
    }
}
[System.ComponentModel.Description("Walk Test Start_26: ")]
public bool WalkTestStart26
{
    get { return m_WalkTestStart26; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedWalkTestStart26 = true;
        }
        m_WalkTestStart26 = value;
    }
}
[System.ComponentModel.Description("Walk Test End_27: ")]
public bool WalkTestEnd27
{
    get { return m_WalkTestEnd27; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedWalkTestEnd27 = true;
        }
        m_WalkTestEnd27 = value;
    }
}
/// <summary>
/// FailOpen28 and FailClose29 drop the space in their Description labels, but the setter code is
/// unchanged.
/// </summary>
[System.ComponentModel.Description("FailOpen_28: ")]
public bool FailOpen28
{
    get { return m_FailOpen28; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFailOpen28 = true;
        }
        m_FailOpen28 = value;
    }
}
[System.ComponentModel.Description("FailClose_29: ")]
public bool FailClose29
{
    get { return m_FailClose29; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedFailClose29 = true;
        }
        m_FailClose29 = value;
    }
}
/// <summary>
/// AreaWatch2A follows the same rule: its Changed flag is raised only after loading has finished.
/// </summary>
[System.ComponentModel.Description("AreaWatch_2A: ")]
public bool AreaWatch2A
{
    get { return m_AreaWatch2A; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedAreaWatch2A = true;
        }
        m_AreaWatch2A = value;
    }
}
[System.ComponentModel.Description("WalkTestPoint_2B: ")]
public bool WalkTestPoint2B
{
    get { return m_WalkTestPoint2B; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedWalkTestPoint2B = true;
        }
        m_WalkTestPoint2B = value;
    }
}
[System.ComponentModel.Description("ExtendCloseTime_2C: ")]
public bool ExtendCloseTime2C
{
    get { return m_ExtendCloseTime2C; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedExtendCloseTime2C = true;
        }
        m_ExtendCloseTime2C = value;
    }
}
/// <summary>
/// NonFireCancel2D is independent of FireCancel1B; each has its own member and its own flag.
/// </summary>
[System.ComponentModel.Description("NonFireCancel_2D: ")]
public bool NonFireCancel2D
{
    get { return m_NonFireCancel2D; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedNonFireCancel2D = true;
        }
        m_NonFireCancel2D = value;
    }
}
/// <summary>
/// StatusOpen2E, Opening2F, ForcedClose30, StatusClose31 and Closing32 each store their value with
/// no cross-checks.
/// </summary>
[System.ComponentModel.Description("StatusOpen_2E: ")]
public bool StatusOpen2E
{
    get { return m_StatusOpen2E; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedStatusOpen2E = true;
        }
        m_StatusOpen2E = value;
    }
}
[System.ComponentModel.Description("Opening_2F: ")]
public bool Opening2F
{
    get { return m_Opening2F; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedOpening2F = true;
        }
        m_Opening2F = value;
    }
}
[System.ComponentModel.Description("ForcedClose_30: ")]
public bool ForcedClose30
{
    get { return m_ForcedClose30; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedForcedClose30 = true;
        }
        m_ForcedClose30 = value;
    }
}
[System.ComponentModel.Description("StatusClose_31: ")]
public bool StatusClose31
{
    get { return m_StatusClose31; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedStatusClose31 = true;
        }
        m_StatusClose31 = value;
    }
}
[System.ComponentModel.Description("Closing_32: ")]
public bool Closing32
{
    get { return m_Closing32; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedClosing32 = true;
        }
        m_Closing32 = value;
    }
}
/// <summary>
/// TestReport33 through LogOverflow35 follow the same pattern, and the value is never rejected.
/// </summary>
[System.ComponentModel.Description("TestReport_33: ")]
public bool TestReport33
{
    get { return m_TestReport33; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedTestReport33 = true;
        }
        m_TestReport33 = value;
    }
}
[System.ComponentModel.Description("LogThreshold_34: ")]
public bool LogThreshold34
{
    get { return m_LogThreshold34; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedLogThreshold34 = true;
        }
        m_LogThreshold34 = value;
    }
}
[System.ComponentModel.Description("LogOverflow_35: ")]
public bool LogOverflow35
{
    get { return m_LogOverflow35; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedLogOverflow35 = true;
        }
        m_LogOverflow35 = value;
    }
}
/// <summary>
/// ParameterChange36 marks only its own Changed flag; assigning it does not mark the other columns.
/// </summary>
[System.ComponentModel.Description("ParameterChange_36: ")]
public bool ParameterChange36
{
    get { return m_ParameterChange36; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedParameterChange36 = true;
        }
        m_ParameterChange36 = value;
    }
}
[System.ComponentModel.Description("UserCodeTamper_37: ")]
public bool UserCodeTamper37
{
    get { return m_UserCodeTamper37; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedUserCodeTamper37 = true;
        }
        m_UserCodeTamper37 = value;
    }
}
[System.ComponentModel.Description("UserCodeChange_38: ")]
public bool UserCodeChange38
{
    get { return m_UserCodeChange38; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedUserCodeChange38 = true;
        }
        m_UserCodeChange38 = value;
    }
}
/// <summary>
/// SkedExecute39 and SkedChange3A share the pattern but not state; each reads and writes only its
/// own member.
/// </summary>
[System.ComponentModel.Description("SkedExecute_39: ")]
public bool SkedExecute39
{
    get { return m_SkedExecute39; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedSkedExecute39 = true;
        }
        m_SkedExecute39 = value;
    }
}
[System.ComponentModel.Description("SkedChange_3A: ")]
public bool SkedChange3A
{
    get { return m_SkedChange3A; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedSkedChange3A = true;
        }
        m_SkedChange3A = value;
    }
}
/// <summary>
/// DateChange3B and TimeChange3C behave identically; the flag is raised before the store on
/// non-load assignments.
/// </summary>
[System.ComponentModel.Description("DateChange_3B: ")]
public bool DateChange3B
{
    get { return m_DateChange3B; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedDateChange3B = true;
        }
        m_DateChange3B = value;
    }
}
[System.ComponentModel.Description("TimeChange_3C: ")]
public bool TimeChange3C
{
    get { return m_TimeChange3C; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedTimeChange3C = true;
        }
        m_TimeChange3C = value;
    }
}
/// <summary>
/// UserLevelSet3D closes the 07-to-3D run with the same load-aware flag and an unconditional store.
/// </summary>
[System.ComponentModel.Description("UserLevelSet_3D: ")]
public bool UserLevelSet3D
{
    get { return m_UserLevelSet3D; }

    set
    {
        if (!LoadingFromPIF)
        {
            ChangedUserLevelSet3D = true;
        }
        // As in every setter in this file, the value is written last, after any validation and
        // change tracking.
        m_UserLevelSet3D = value;
    }
}
        #endregion

    }
}
