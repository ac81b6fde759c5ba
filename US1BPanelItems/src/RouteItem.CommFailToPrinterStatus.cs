/*
 * Holds RouteItem's route configuration as a long series of independent boolean options, grouped
 * by region into communication, system, perimeter, point, RF, access control, fire, supervisory,
 * routine and communication output parts. Each property keeps its value in its own m_ field, and
 * each setter also sets a matching Changed flag to true unless LoadingFromPIF is true at that
 * moment. The flags are only ever raised here and never lowered, and they are raised even when the
 * new value equals the stored one. Because the check happens on each assignment, LoadingFromPIF
 * must already be true before a load starts assigning values. Otherwise the loaded values are
 * marked as changed. No property reads or alters any other, so opposite options such as a fail and
 * its restoration can both be true at once.
 */
using BasePanel;
using System;
using System.ComponentModel;

namespace US1BPanel.Items
{
    #region Route Configuration

    public partial class RouteItem : BaseSubItem
    {
        #region Item methods.
        #region Communication route component.
        /// <summary>
        /// The DescriptionAttribute text is metadata only. It can be read through reflection or
        /// TypeDescriptor, for example by a PropertyGrid, but it has no effect on how the value is
        /// stored or flagged.
        /// </summary>
        [Description("Comm. Fail: ")]
        public bool CommFail
        {
            // Returns the stored field with no computation. Reading never touches ChangedCommFail,
            // so inspecting a value cannot mark it as edited.
            get
            {
                return m_CommFail;
            }
            // Example: with LoadingFromPIF false and m_CommFail already false, assigning false
            // still sets ChangedCommFail to true. The setter never compares the old value with the
            // new one.
            set
            {
                // LoadingFromPIF is checked at each assignment. If a true value is loaded while it
                // is true, m_CommFail becomes true and ChangedCommFail keeps whatever it held
                // before, for example false.
                if (!LoadingFromPIF)
                {
                    // Only raises the flag. Nothing in this setter lowers it, so after one edit it
                    // stays true even if a later edit puts the earlier value back.
                    ChangedCommFail = true;
                }
                // The value is stored on both paths, so a load and an edit differ only in whether
                // the Changed flag is raised, never in the value kept.
                m_CommFail = value;
            }
        }

        /// <summary>
        /// This is a separate field from CommFail above. Setting CommRestoration to true leaves
        /// m_CommFail and ChangedCommFail as they were, so both options can be true together.
        /// </summary>
        [Description("Comm. Restoration: ")]
        public bool CommRestoration
        {
            get
            {
                return m_CommRestoration;
            }
            set
            {
                // Raises ChangedCommRestoration only, and only outside a load. For example, an
                // edit of CommFail never raises this flag, because each setter touches only its
                // own pair.
                if (!LoadingFromPIF)
                {
                    ChangedCommRestoration = true;
                }
                m_CommRestoration = value;
            }
        }

        /// <summary>
        /// PhoneFail and PhoneRestoration below are stored independently. Nothing here makes one
        /// exclude the other or clears one when the other is set.
        /// </summary>
        [Description("Phone Fail: ")]
        public bool PhoneFail
        {
            get
            {
                return m_PhoneFail;
            }
            set
            {
                // Outside a load, any assignment to PhoneFail, including one that repeats the
                // current value, leaves ChangedPhoneFail true from then on.
                if (!LoadingFromPIF)
                {
                    ChangedPhoneFail = true;
                }
                m_PhoneFail = value;
            }
        }

        /// <summary>
        /// The getter for PhoneRestoration returns m_PhoneRestoration as last assigned, whether it
        /// was assigned during a load or by an edit. The getter cannot tell which.
        /// </summary>
        [Description("Phone Restoration: ")]
        public bool PhoneRestoration
        {
            get
            {
                return m_PhoneRestoration;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPhoneRestoration = true;
                }
                m_PhoneRestoration = value;
            }
        }

        /// <summary>
        /// SDIDeviceFail and SDIDeviceRestoration follow the same store-and-flag pattern with their
        /// own ChangedSDIDeviceFail and ChangedSDIDeviceRestoration flags.
        /// </summary>
        [Description("SDI Device Fail: ")]
        public bool SDIDeviceFail
        {
            get
            {
                return m_SDIDeviceFail;
            }
            set
            {
                // During a load this branch is skipped, so SDIDeviceFail values that come in then
                // never show up as changes through ChangedSDIDeviceFail.
                if (!LoadingFromPIF)
                {
                    ChangedSDIDeviceFail = true;
                }
                m_SDIDeviceFail = value;
            }
        }

        /// <summary>
        /// The description text is the only place the spaced wording "SDI Device Restoration"
        /// appears; code refers to the option by the property name SDIDeviceRestoration.
        /// </summary>
        [Description("SDI Device Restoration: ")]
        public bool SDIDeviceRestoration
        {
            get
            {
                return m_SDIDeviceRestoration;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSDIDeviceRestoration = true;
                }
                m_SDIDeviceRestoration = value;
            }
        }
        #endregion  // Communication route component.

        #region System route component.
        /// <summary>
        /// The system group runs from ACFail down to ParameterChecksumFail. Region markers only
        /// group code for reading, so moving a property between regions changes nothing at run
        /// time.
        /// </summary>
        [Description("AC Fail: ")]
        public bool ACFail
        {
            get
            {
                return m_ACFail;
            }
            set
            {
                // Outside a load, setting ACFail raises ChangedACFail. ACRestoration below keeps
                // its own value and flag untouched.
                if (!LoadingFromPIF)
                {
                    ChangedACFail = true;
                }
                m_ACFail = value;
            }
        }

        /// <summary>
        /// ACFail and ACRestoration may both be true; no code here keeps them mutually exclusive.
        /// </summary>
        [Description("AC Restoration: ")]
        public bool ACRestoration
        {
            get
            {
                return m_ACRestoration;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedACRestoration = true;
                }
                m_ACRestoration = value;
            }
        }

        /// <summary>
        /// BatteryMissing, BatteryLow and BatteryRestoration are three unrelated fields. Setting
        /// BatteryRestoration to true does not clear BatteryLow or BatteryMissing, nor their
        /// Changed flags.
        /// </summary>
        [Description("Battery Missing: ")]
        public bool BatteryMissing
        {
            get
            {
                return m_BatteryMissing;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBatteryMissing = true;
                }
                m_BatteryMissing = value;
            }
        }

        /// <summary>
        /// Example: after a load sets BatteryLow true with no flag, an edit setting it true again
        /// raises ChangedBatteryLow even though the value did not change.
        /// </summary>
        [Description("Battery Low: ")]
        public bool BatteryLow
        {
            get
            {
                return m_BatteryLow;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBatteryLow = true;
                }
                m_BatteryLow = value;
            }
        }

        /// <summary>
        /// BatteryRestoration keeps its value in m_BatteryRestoration and its edit mark in
        /// ChangedBatteryRestoration; no other member reads either here.
        /// </summary>
        [Description("Battery Restoration: ")]
        public bool BatteryRestoration
        {
            get
            {
                return m_BatteryRestoration;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBatteryRestoration = true;
                }
                m_BatteryRestoration = value;
            }
        }

        /// <summary>
        /// WatchDogReset is a plain stored option. Assigning it only records a value and possibly a
        /// flag; nothing here performs any reset.
        /// </summary>
        [Description("Watch Dog Reset: ")]
        public bool WatchDogReset
        {
            get
            {
                return m_WatchDogReset;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWatchDogReset = true;
                }
                m_WatchDogReset = value;
            }
        }

        /// <summary>
        /// The description uses lowercase "non-fire". This option is stored apart from
        /// MissingSupervisoryNonFire and StatusMissingSupervisoryNonFire further down, which have
        /// their own fields and flags.
        /// </summary>
        [Description("Supervisory non-fire: ")]
        public bool SupervisoryNonFire
        {
            get
            {
                return m_SupervisoryNonFire;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSupervisoryNonFire = true;
                }
                m_SupervisoryNonFire = value;
            }
        }

        /// <summary>
        /// RemoteReset stores a value only, like WatchDogReset. The setter triggers no action
        /// beyond raising ChangedRemoteReset outside a load.
        /// </summary>
        [Description("Remote Reset: ")]
        public bool RemoteReset
        {
            get
            {
                return m_RemoteReset;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRemoteReset = true;
                }
                m_RemoteReset = value;
            }
        }

        /// <summary>
        /// ChecksumFail and ParameterChecksumFail below are separate options. Setting one affects
        /// neither the value nor the Changed flag of the other.
        /// </summary>
        [Description("Checksum Fail: ")]
        public bool ChecksumFail
        {
            get
            {
                return m_ChecksumFail;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedChecksumFail = true;
                }
                m_ChecksumFail = value;
            }
        }

        /// <summary>
        /// MemoryFail follows the common pattern: the getter returns m_MemoryFail, and the setter
        /// stores the value after possibly raising ChangedMemoryFail.
        /// </summary>
        [Description("Memory Fail: ")]
        public bool MemoryFail
        {
            get
            {
                return m_MemoryFail;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMemoryFail = true;
                }
                m_MemoryFail = value;
            }
        }

        /// <summary>
        /// The description writes "Re-Boot" with a hyphen, while the property is ReBoot. Only the
        /// name is used to reach the field.
        /// </summary>
        [Description("Re-Boot: ")]
        public bool ReBoot
        {
            get
            {
                return m_ReBoot;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReBoot = true;
                }
                m_ReBoot = value;
            }
        }

        /// <summary>
        /// ParameterChecksumFail ends the system group. Its flag ChangedParameterChecksumFail is
        /// raised only by this setter.
        /// </summary>
        [Description("Parameter Checksum Fail: ")]
        public bool ParameterChecksumFail
        {
            get
            {
                return m_ParameterChecksumFail;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedParameterChecksumFail = true;
                }
                m_ParameterChecksumFail = value;
            }
        }
        #endregion  // System route component.

        #region Perimeter route component.
        /// <summary>
        /// ForcePerimeterInstant and ForcePerimeterDelay are independent booleans. Nothing stops
        /// both from being true at once.
        /// </summary>
        [Description("Force Perimeter Instant: ")]
        public bool ForcePerimeterInstant
        {
            get
            {
                return m_ForcePerimeterInstant;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedForcePerimeterInstant = true;
                }
                m_ForcePerimeterInstant = value;
            }
        }

        /// <summary>
        /// Setting ForcePerimeterDelay outside a load raises ChangedForcePerimeterDelay only.
        /// ChangedForcePerimeterInstant stays as it was.
        /// </summary>
        [Description("Force Perimeter Delay: ")]
        public bool ForcePerimeterDelay
        {
            get
            {
                return m_ForcePerimeterDelay;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedForcePerimeterDelay = true;
                }
                m_ForcePerimeterDelay = value;
            }
        }

        /// <summary>
        /// The Status variants here and the plain PerimeterInstant and PerimeterDelay below are
        /// four separate fields. Changing a plain option does not update its Status counterpart,
        /// and the reverse is also true.
        /// </summary>
        [Description("Status: Perimeter Instant Armed: ")]
        public bool StatusPerimeterInstantArmed
        {
            get
            {
                return m_StatusPerimeterInstantArmed;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusPerimeterInstantArmed = true;
                }
                m_StatusPerimeterInstantArmed = value;
            }
        }

        /// <summary>
        /// StatusPerimeterDelayArmed is flagged through ChangedStatusPerimeterDelayArmed, a
        /// separate flag from ChangedPerimeterDelay.
        /// </summary>
        [Description("Status: Perimeter Delay Armed: ")]
        public bool StatusPerimeterDelayArmed
        {
            get
            {
                return m_StatusPerimeterDelayArmed;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusPerimeterDelayArmed = true;
                }
                m_StatusPerimeterDelayArmed = value;
            }
        }

        /// <summary>
        /// PerimeterInstant stores exactly what is assigned. Its value never comes from
        /// StatusPerimeterInstantArmed or ForcePerimeterInstant.
        /// </summary>
        [Description("Perimeter Instant: ")]
        public bool PerimeterInstant
        {
            get
            {
                return m_PerimeterInstant;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPerimeterInstant = true;
                }
                m_PerimeterInstant = value;
            }
        }

        /// <summary>
        /// The description "Perimeter delay: " has a lowercase "delay", unlike the property name.
        /// The text is not used to look up the value here.
        /// </summary>
        [Description("Perimeter delay: ")]
        public bool PerimeterDelay
        {
            get
            {
                return m_PerimeterDelay;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPerimeterDelay = true;
                }
                m_PerimeterDelay = value;
            }
        }
        #endregion  // Perimeter route component.
        #endregion  // Item methods.

        #region Route Configuration (points).
        #region Custom point component.
        /// <summary>
        /// DeleteUser is a stored option only. Setting it true records true in m_DeleteUser and
        /// removes nothing.
        /// </summary>
        [Description("Delete user: ")]
        public bool DeleteUser
        {
            get
            {
                return m_DeleteUser;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDeleteUser = true;
                }
                m_DeleteUser = value;
            }
        }

        /// <summary>
        /// PointBusRestore ends the custom point group. Its setter raises ChangedPointBusRestore
        /// outside a load, in the same way as the rest.
        /// </summary>
        [Description("Point Bus Restore: ")]
        public bool PointBusRestore
        {
            get
            {
                return m_PointBusRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPointBusRestore = true;
                }
                m_PointBusRestore = value;
            }
        }
        #endregion  // Custom point component.

        #region RF point component.
        /// <summary>
        /// Reserved and Reserved1 through Reserved7 all carry the identical description "Reserved:
        /// ". Only the property names tell these eight options apart.
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved
        {
            get
            {
                return m_Reserved;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved = true;
                }
                m_Reserved = value;
            }
        }

        /// <summary>
        /// RFBatteryLow, RFBatteryRestore below and StatusRFBatteryLow in the fire alarm group are
        /// three separate fields, and none updates another.
        /// </summary>
        [Description("RF battery low: ")]
        public bool RFBatteryLow
        {
            get
            {
                return m_RFBatteryLow;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFBatteryLow = true;
                }
                m_RFBatteryLow = value;
            }
        }

        /// <summary>
        /// RFBatteryRestore being true does not reset RFBatteryLow; both values persist as
        /// assigned.
        /// </summary>
        [Description("RF battery restore: ")]
        public bool RFBatteryRestore
        {
            get
            {
                return m_RFBatteryRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFBatteryRestore = true;
                }
                m_RFBatteryRestore = value;
            }
        }

        /// <summary>
        /// RFTamperRestore sits apart from RFTamperAlarm and RFTamperTrouble further down. Setting
        /// it true leaves their values and Changed flags unchanged.
        /// </summary>
        [Description("RF Tamper Restore: ")]
        public bool RFTamperRestore
        {
            get
            {
                return m_RFTamperRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFTamperRestore = true;
                }
                m_RFTamperRestore = value;
            }
        }

        /// <summary>
        /// RFRcvrTrouble pairs in meaning with RFRcvrRestoreFromTrouble below, but the two are
        /// independent fields with independent flags.
        /// </summary>
        [Description("RF Rcvr Trouble: ")]
        public bool RFRcvrTrouble
        {
            get
            {
                return m_RFRcvrTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFRcvrTrouble = true;
                }
                m_RFRcvrTrouble = value;
            }
        }

        /// <summary>
        /// Reserved1 has its own field m_Reserved1 and flag ChangedReserved1, even though it shares
        /// its description with the other Reserved options.
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved1
        {
            get
            {
                return m_Reserved1;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved1 = true;
                }
                m_Reserved1 = value;
            }
        }

        /// <summary>
        /// Setting Reserved2 outside a load raises only ChangedReserved2. The other Reserved flags
        /// are untouched.
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved2
        {
            get
            {
                return m_Reserved2;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved2 = true;
                }
                m_Reserved2 = value;
            }
        }

        /// <summary>
        /// Reserved3 follows the same store-and-flag rule as its neighbours, with no extra checks.
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved3
        {
            get
            {
                return m_Reserved3;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved3 = true;
                }
                m_Reserved3 = value;
            }
        }

        /// <summary>
        /// Reserved4 is the last of the four consecutive Reserved options; Reserved5 through
        /// Reserved7 come after other RF options.
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved4
        {
            get
            {
                return m_Reserved4;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved4 = true;
                }
                m_Reserved4 = value;
            }
        }

        /// <summary>
        /// RFExtraPoint stores a single boolean, set and read directly through m_RFExtraPoint.
        /// </summary>
        [Description("RF Extra Point: ")]
        public bool RFExtraPoint
        {
            get
            {
                return m_RFExtraPoint;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFExtraPoint = true;
                }
                m_RFExtraPoint = value;
            }
        }

        /// <summary>
        /// RFRcvrRestoreFromTrouble being true does not clear RFRcvrTrouble. A caller that wants
        /// them exclusive must set both itself.
        /// </summary>
        [Description("RF Rcvr Restore from Trouble: ")]
        public bool RFRcvrRestoreFromTrouble
        {
            get
            {
                return m_RFRcvrRestoreFromTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFRcvrRestoreFromTrouble = true;
                }
                m_RFRcvrRestoreFromTrouble = value;
            }
        }

        /// <summary>
        /// RFInterference is paired in meaning with RFInterferenceRestoration in the fire alarm
        /// group. The two share no field or flag.
        /// </summary>
        [Description("RF Interference: ")]
        public bool RFInterference
        {
            get
            {
                return m_RFInterference;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFInterference = true;
                }
                m_RFInterference = value;
            }
        }

        /// <summary>
        /// Reserved5 and Reserved6 are written in the same way as the earlier Reserved options:
        /// their own field, their own Changed flag, and the "Reserved: " description.
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved5
        {
            get
            {
                return m_Reserved5;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved5 = true;
                }
                m_Reserved5 = value;
            }
        }

        [Description("Reserved: ")]
        public bool Reserved6
        {
            get
            {
                return m_Reserved6;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved6 = true;
                }
                m_Reserved6 = value;
            }
        }

        /// <summary>
        /// RFTamperAlarm and RFTamperTrouble below are independent, and so are StatusRFTamperAlarm
        /// and StatusRFTamperTrouble in the fire alarm group.
        /// </summary>
        [Description("RF Tamper Alarm: ")]
        public bool RFTamperAlarm
        {
            get
            {
                return m_RFTamperAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFTamperAlarm = true;
                }
                m_RFTamperAlarm = value;
            }
        }

        /// <summary>
        /// Outside a load, setting RFTamperTrouble raises ChangedRFTamperTrouble whether the value
        /// is true or false.
        /// </summary>
        [Description("RF Tamper Trouble: ")]
        public bool RFTamperTrouble
        {
            get
            {
                return m_RFTamperTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFTamperTrouble = true;
                }
                m_RFTamperTrouble = value;
            }
        }

        /// <summary>
        /// Reserved7 is the last Reserved option. All eight share one description but keep separate
        /// state.
        /// </summary>
        [Description("Reserved: ")]
        public bool Reserved7
        {
            get
            {
                return m_Reserved7;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved7 = true;
                }
                m_Reserved7 = value;
            }
        }

        /// <summary>
        /// EquipmentRestoration is placed in the RF group, while EquipmentFail is in the access
        /// control group. Each is stored on its own, and region placement has no effect.
        /// </summary>
        [Description("Equipment Restoration: ")]
        public bool EquipmentRestoration
        {
            get
            {
                return m_EquipmentRestoration;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEquipmentRestoration = true;
                }
                m_EquipmentRestoration = value;
            }
        }
        #endregion  // RF point component.

        #region Access control component.
        /// <summary>
        /// AssignCard and DeleteCard below are independent stored options. Setting either records a
        /// value and possibly a flag, and nothing more.
        /// </summary>
        [Description("Assign Card: ")]
        public bool AssignCard
        {
            get
            {
                return m_AssignCard;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAssignCard = true;
                }
                m_AssignCard = value;
            }
        }

        /// <summary>
        /// DeleteCard being true does not change AssignCard. Both keep the values last assigned.
        /// </summary>
        [Description("Delete Card: ")]
        public bool DeleteCard
        {
            get
            {
                return m_DeleteCard;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDeleteCard = true;
                }
                m_DeleteCard = value;
            }
        }

        /// <summary>
        /// CycleDoor stores a boolean only; the setter performs no door action.
        /// </summary>
        [Description("Cycle Door: ")]
        public bool CycleDoor
        {
            get
            {
                return m_CycleDoor;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCycleDoor = true;
                }
                m_CycleDoor = value;
            }
        }

        /// <summary>
        /// DoorUnlocked, DoorSecured below and DoorLocked in the fire alarm group are three
        /// separate fields. For example, DoorUnlocked and DoorLocked can both be true.
        /// </summary>
        [Description("Door Unlocked: ")]
        public bool DoorUnlocked
        {
            get
            {
                return m_DoorUnlocked;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorUnlocked = true;
                }
                m_DoorUnlocked = value;
            }
        }

        /// <summary>
        /// DoorSecured's getter returns m_DoorSecured exactly as last set, by a load or by an edit.
        /// </summary>
        [Description("Door Secured: ")]
        public bool DoorSecured
        {
            get
            {
                return m_DoorSecured;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorSecured = true;
                }
                m_DoorSecured = value;
            }
        }

        /// <summary>
        /// NoEntryAccessDenied is flagged through ChangedNoEntryAccessDenied under the same
        /// LoadingFromPIF rule as the others.
        /// </summary>
        [Description("No Entry Access Denied: ")]
        public bool NoEntryAccessDenied
        {
            get
            {
                return m_NoEntryAccessDenied;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNoEntryAccessDenied = true;
                }
                m_NoEntryAccessDenied = value;
            }
        }

        /// <summary>
        /// DoorLeftOpen is a separate field from StatusDoorLeftOpen in the supervisory non-fire
        /// group; setting one does not set the other.
        /// </summary>
        [Description("Door Left Open: ")]
        public bool DoorLeftOpen
        {
            get
            {
                return m_DoorLeftOpen;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorLeftOpen = true;
                }
                m_DoorLeftOpen = value;
            }
        }

        /// <summary>
        /// DoorRequest stores a value only, with no side effect beyond the Changed flag.
        /// </summary>
        [Description("Door Request: ")]
        public bool DoorRequest
        {
            get
            {
                return m_DoorRequest;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorRequest = true;
                }
                m_DoorRequest = value;
            }
        }

        /// <summary>
        /// NetworkFail, NetworkRestore and NetworkCondition are three independent options, each
        /// with its own field and Changed flag.
        /// </summary>
        [Description("Network Fail: ")]
        public bool NetworkFail
        {
            get
            {
                return m_NetworkFail;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNetworkFail = true;
                }
                m_NetworkFail = value;
            }
        }

        [Description("Network Restore: ")]
        public bool NetworkRestore
        {
            get
            {
                return m_NetworkRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNetworkRestore = true;
                }
                m_NetworkRestore = value;
            }
        }

        /// <summary>
        /// NetworkCondition holds only true or false, like every other option here, not a richer
        /// state.
        /// </summary>
        [Description("Network Condition: ")]
        public bool NetworkCondition
        {
            get
            {
                return m_NetworkCondition;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedNetworkCondition = true;
                }
                m_NetworkCondition = value;
            }
        }

        /// <summary>
        /// EquipmentFail ends the access control group. Its counterpart EquipmentRestoration lives
        /// in the RF group with separate state.
        /// </summary>
        [Description("Equipment Fail: ")]
        public bool EquipmentFail
        {
            get
            {
                return m_EquipmentFail;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEquipmentFail = true;
                }
                m_EquipmentFail = value;
            }
        }

        #endregion  // Access control component.

        #region Fire supervisory component.
        /// <summary>
        /// StatusSupervisory and StatusFireSupervisory, further down, are separate fields with
        /// separate Changed flags.
        /// </summary>
        [Description("Status: Supervisory: ")]
        public bool StatusSupervisory
        {
            get
            {
                return m_StatusSupervisory;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusSupervisory = true;
                }
                m_StatusSupervisory = value;
            }
        }

        /// <summary>
        /// FireSupervisoryRestore being true does not clear FireSupervisory below. Both values stay
        /// as assigned.
        /// </summary>
        [Description("Fire Supervisory Restore: ")]
        public bool FireSupervisoryRestore
        {
            get
            {
                return m_FireSupervisoryRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisoryRestore = true;
                }
                m_FireSupervisoryRestore = value;
            }
        }

        [Description("Fire Supervisory: ")]
        public bool FireSupervisory
        {
            get
            {
                return m_FireSupervisory;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisory = true;
                }
                m_FireSupervisory = value;
            }
        }

        /// <summary>
        /// FireSupervisoryTrouble and FireSupervisoryTroubleRestore below are independent, just as
        /// FireSupervisory and FireSupervisoryRestore are.
        /// </summary>
        [Description("Fire Supervisory Trouble: ")]
        public bool FireSupervisoryTrouble
        {
            get
            {
                return m_FireSupervisoryTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisoryTrouble = true;
                }
                m_FireSupervisoryTrouble = value;
            }
        }

        [Description("Fire Supervisory Trouble Restore: ")]
        public bool FireSupervisoryTroubleRestore
        {
            get
            {
                return m_FireSupervisoryTroubleRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisoryTroubleRestore = true;
                }
                m_FireSupervisoryTroubleRestore = value;
            }
        }

        /// <summary>
        /// Undefined and Undefined2 through Undefined8 use the description "Undefined.: ", with a
        /// period, while Undefined1 and Undefined9 use "Undefined: " without one.
        /// </summary>
        [Description("Undefined.: ")]
        public bool Undefined
        {
            get
            {
                return m_Undefined;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined = true;
                }
                m_Undefined = value;
            }
        }

        /// <summary>
        /// StatusFireSupervisory ends the fire supervisory group. Its getter returns
        /// m_StatusFireSupervisory directly.
        /// </summary>
        [Description("Status: Fire Supervisory: ")]
        public bool StatusFireSupervisory
        {
            get
            {
                return m_StatusFireSupervisory;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusFireSupervisory = true;
                }
                m_StatusFireSupervisory = value;
            }
        }
        #endregion  // Fire supervisory component.

        #region Fire alarm component.
        /// <summary>
        /// ExtraAccount is the first option in the fire alarm group, and it is stored and flagged
        /// like the rest.
        /// </summary>
        [Description("Extra Account: ")]
        public bool ExtraAccount
        {
            get
            {
                return m_ExtraAccount;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedExtraAccount = true;
                }
                m_ExtraAccount = value;
            }
        }

        /// <summary>
        /// LowSignalStrength is placed in the fire alarm group. The region affects only layout, not
        /// behaviour.
        /// </summary>
        [Description("Low Signal Strength: ")]
        public bool LowSignalStrength
        {
            get
            {
                return m_LowSignalStrength;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedLowSignalStrength = true;
                }
                m_LowSignalStrength = value;
            }
        }

        /// <summary>
        /// RFRcvrTamper and RFRcvrRestoreFromTamper below are separate fields. Restoring does not
        /// reset the tamper value.
        /// </summary>
        [Description("RF Rcvr Tamper: ")]
        public bool RFRcvrTamper
        {
            get
            {
                return m_RFRcvrTamper;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFRcvrTamper = true;
                }
                m_RFRcvrTamper = value;
            }
        }

        [Description("RF Rcvr Restore from Tamper: ")]
        public bool RFRcvrRestoreFromTamper
        {
            get
            {
                return m_RFRcvrRestoreFromTamper;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFRcvrRestoreFromTamper = true;
                }
                m_RFRcvrRestoreFromTamper = value;
            }
        }

        /// <summary>
        /// StatusFireAlarm and StatusFireTrouble below each keep their own value, and either can be
        /// true without the other.
        /// </summary>
        [Description("Status: Fire Alarm: ")]
        public bool StatusFireAlarm
        {
            get
            {
                return m_StatusFireAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusFireAlarm = true;
                }
                m_StatusFireAlarm = value;
            }
        }

        [Description("Status: Fire Trouble: ")]
        public bool StatusFireTrouble
        {
            get
            {
                return m_StatusFireTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusFireTrouble = true;
                }
                m_StatusFireTrouble = value;
            }
        }

        /// <summary>
        /// RFInterferenceRestoration is stored apart from RFInterference in the RF group; setting
        /// one leaves the other's flag untouched.
        /// </summary>
        [Description("RF Interference-Restoration: ")]
        public bool RFInterferenceRestoration
        {
            get
            {
                return m_RFInterferenceRestoration;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRFInterferenceRestoration = true;
                }
                m_RFInterferenceRestoration = value;
            }
        }

        /// <summary>
        /// The Status RF options here, StatusRFBatteryLow, StatusRFTamperAlarm and
        /// StatusRFTamperTrouble, do not read or update their non-Status counterparts in the RF
        /// group.
        /// </summary>
        [Description("Status: RF Battery Low: ")]
        public bool StatusRFBatteryLow
        {
            get
            {
                return m_StatusRFBatteryLow;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusRFBatteryLow = true;
                }
                m_StatusRFBatteryLow = value;
            }
        }

        [Description("Status: RF Tamper Alarm: ")]
        public bool StatusRFTamperAlarm
        {
            get
            {
                return m_StatusRFTamperAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusRFTamperAlarm = true;
                }
                m_StatusRFTamperAlarm = value;
            }
        }

        [Description("Status: RF Tamper Trouble: ")]
        public bool StatusRFTamperTrouble
        {
            get
            {
                return m_StatusRFTamperTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusRFTamperTrouble = true;
                }
                m_StatusRFTamperTrouble = value;
            }
        }

        /// <summary>
        /// SensorTrouble and SensorTroubleRestore below are independent, so both can be true at
        /// once.
        /// </summary>
        [Description("Sensor Trouble: ")]
        public bool SensorTrouble
        {
            get
            {
                return m_SensorTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSensorTrouble = true;
                }
                m_SensorTrouble = value;
            }
        }

        [Description("Sensor Trouble Restore: ")]
        public bool SensorTroubleRestore
        {
            get
            {
                return m_SensorTroubleRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSensorTroubleRestore = true;
                }
                m_SensorTroubleRestore = value;
            }
        }

        /// <summary>
        /// StatusFireMissing, StatusMissingAlarm and StatusMissingTrouble are three separate
        /// fields, each with its own Changed flag.
        /// </summary>
        [Description("Status: Fire Missing: ")]
        public bool StatusFireMissing
        {
            get
            {
                return m_StatusFireMissing;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusFireMissing = true;
                }
                m_StatusFireMissing = value;
            }
        }

        [Description("Status: Missing Alarm: ")]
        public bool StatusMissingAlarm
        {
            get
            {
                return m_StatusMissingAlarm;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusMissingAlarm = true;
                }
                m_StatusMissingAlarm = value;
            }
        }

        [Description("Status: Missing Trouble: ")]
        public bool StatusMissingTrouble
        {
            get
            {
                return m_StatusMissingTrouble;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusMissingTrouble = true;
                }
                m_StatusMissingTrouble = value;
            }
        }

        /// <summary>
        /// StatusDoorForced is a stored option flagged through ChangedStatusDoorForced; no other
        /// door option affects it.
        /// </summary>
        [Description("Status: Door Forced: ")]
        public bool StatusDoorForced
        {
            get
            {
                return m_StatusDoorForced;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusDoorForced = true;
                }
                m_StatusDoorForced = value;
            }
        }

        /// <summary>
        /// DoorLocked ends the fire alarm group. It is independent of DoorUnlocked and DoorSecured
        /// in the access control group.
        /// </summary>
        [Description("Door Locked: ")]
        public bool DoorLocked
        {
            get
            {
                return m_DoorLocked;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorLocked = true;
                }
                m_DoorLocked = value;
            }
        }
        #endregion  // Fire alarm component.

        #region Supervisory non-fire component.
        /// <summary>
        /// MissingFireSupervisory and StatusMissingFireSupervisory below are separate fields, and
        /// neither mirrors the other.
        /// </summary>
        [Description("Missing Fire Supervisory: ")]
        public bool MissingFireSupervisory
        {
            get
            {
                return m_MissingFireSupervisory;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMissingFireSupervisory = true;
                }
                m_MissingFireSupervisory = value;
            }
        }

        /// <summary>
        /// MissingSupervisoryNonFire does not read SupervisoryNonFire from the system group, and it
        /// is not read by it.
        /// </summary>
        [Description("Missing Supervisory non-fire: ")]
        public bool MissingSupervisoryNonFire
        {
            get
            {
                return m_MissingSupervisoryNonFire;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedMissingSupervisoryNonFire = true;
                }
                m_MissingSupervisoryNonFire = value;
            }
        }

        [Description("Status: Missing Fire Supervisory: ")]
        public bool StatusMissingFireSupervisory
        {
            get
            {
                return m_StatusMissingFireSupervisory;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusMissingFireSupervisory = true;
                }
                m_StatusMissingFireSupervisory = value;
            }
        }

        [Description("Status: Missing Supervisory non-fire: ")]
        public bool StatusMissingSupervisoryNonFire
        {
            get
            {
                return m_StatusMissingSupervisoryNonFire;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusMissingSupervisoryNonFire = true;
                }
                m_StatusMissingSupervisoryNonFire = value;
            }
        }

        /// <summary>
        /// StatusDoorLeftOpen is flagged through its own ChangedStatusDoorLeftOpen, separate from
        /// ChangedDoorLeftOpen.
        /// </summary>
        [Description("Status: Door Left Open: ")]
        public bool StatusDoorLeftOpen
        {
            get
            {
                return m_StatusDoorLeftOpen;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusDoorLeftOpen = true;
                }
                m_StatusDoorLeftOpen = value;
            }
        }

        /// <summary>
        /// FailToExecute stores a value only; assigning it runs nothing.
        /// </summary>
        [Description("Fail To Execute: ")]
        public bool FailToExecute
        {
            get
            {
                return m_FailToExecute;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFailToExecute = true;
                }
                m_FailToExecute = value;
            }
        }

        /// <summary>
        /// Undefined1 has the description "Undefined: " without a period, unlike Undefined and
        /// Undefined2 through Undefined8.
        /// </summary>
        [Description("Undefined: ")]
        public bool Undefined1
        {
            get
            {
                return m_Undefined1;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined1 = true;
                }
                m_Undefined1 = value;
            }
        }

        /// <summary>
        /// Undefined2 through Undefined8 repeat one description. Each keeps its own m_ field and
        /// Changed flag.
        /// </summary>
        [Description("Undefined.: ")]
        public bool Undefined2
        {
            get
            {
                return m_Undefined2;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined2 = true;
                }
                m_Undefined2 = value;
            }
        }

        [Description("Undefined.: ")]
        public bool Undefined3
        {
            get
            {
                return m_Undefined3;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined3 = true;
                }
                m_Undefined3 = value;
            }
        }

        [Description("Undefined.: ")]
        public bool Undefined4
        {
            get
            {
                return m_Undefined4;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined4 = true;
                }
                m_Undefined4 = value;
            }
        }

        [Description("Undefined.: ")]
        public bool Undefined5
        {
            get
            {
                return m_Undefined5;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined5 = true;
                }
                m_Undefined5 = value;
            }
        }

        /// <summary>
        /// Undefined6 follows the common rule: outside a load, any assignment raises
        /// ChangedUndefined6 for good.
        /// </summary>
        [Description("Undefined.: ")]
        public bool Undefined6
        {
            get
            {
                return m_Undefined6;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined6 = true;
                }
                m_Undefined6 = value;
            }
        }

        [Description("Undefined.: ")]
        public bool Undefined7
        {
            get
            {
                return m_Undefined7;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined7 = true;
                }
                m_Undefined7 = value;
            }
        }

        /// <summary>
        /// Undefined8 ends the supervisory non-fire group.
        /// </summary>
        [Description("Undefined.: ")]
        public bool Undefined8
        {
            get
            {
                return m_Undefined8;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined8 = true;
                }
                m_Undefined8 = value;
            }
        }
        #endregion  // Supervisory non-fire component.

        #region Routine component.
        /// <summary>
        /// AnalogService, AnalogRestore and StatusAnalogService below are independent. Setting
        /// AnalogRestore does not clear AnalogService.
        /// </summary>
        [Description("Analog Service: ")]
        public bool AnalogService
        {
            get
            {
                return m_AnalogService;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAnalogService = true;
                }
                m_AnalogService = value;
            }
        }

        [Description("Analog Restore: ")]
        public bool AnalogRestore
        {
            get
            {
                return m_AnalogRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAnalogRestore = true;
                }
                m_AnalogRestore = value;
            }
        }

        [Description("Status: Analog Service: ")]
        public bool StatusAnalogService
        {
            get
            {
                return m_StatusAnalogService;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedStatusAnalogService = true;
                }
                m_StatusAnalogService = value;
            }
        }

        /// <summary>
        /// TestFailed ends the routine group. Its value and flag are touched only by this property.
        /// </summary>
        [Description("Test Failed: ")]
        public bool TestFailed
        {
            get
            {
                return m_TestFailed;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedTestFailed = true;
                }
                m_TestFailed = value;
            }
        }
        #endregion  // Routine component.

        #region Communication output component.
        /// <summary>
        /// ExternalDevice starts the communication output group and is stored and flagged like
        /// every other option.
        /// </summary>
        [Description("External Device: ")]
        public bool ExternalDevice
        {
            get
            {
                return m_ExternalDevice;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedExternalDevice = true;
                }
                m_ExternalDevice = value;
            }
        }

        /// <summary>
        /// CustomFunctionExecuted stores a boolean only; the setter executes nothing.
        /// </summary>
        [Description("Custom Function Executed: ")]
        public bool CustomFunctionExecuted
        {
            get
            {
                return m_CustomFunctionExecuted;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCustomFunctionExecuted = true;
                }
                m_CustomFunctionExecuted = value;
            }
        }

        /// <summary>
        /// LowTemperature and LowTemperatureRestore below are separate fields, so a restore does
        /// not reset the low value.
        /// </summary>
        [Description("Low Temperature: ")]
        public bool LowTemperature
        {
            get
            {
                return m_LowTemperature;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedLowTemperature = true;
                }
                m_LowTemperature = value;
            }
        }

        [Description("Low Temperature Restore: ")]
        public bool LowTemperatureRestore
        {
            get
            {
                return m_LowTemperatureRestore;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedLowTemperatureRestore = true;
                }
                m_LowTemperatureRestore = value;
            }
        }

        /// <summary>
        /// Undefined9 uses "Undefined: " without a period, matching Undefined1 rather than the
        /// other Undefined options.
        /// </summary>
        [Description("Undefined: ")]
        public bool Undefined9
        {
            get
            {
                return m_Undefined9;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUndefined9 = true;
                }
                m_Undefined9 = value;
            }
        }

        /// <summary>
        /// UnverifiedEvent is flagged through ChangedUnverifiedEvent under the same LoadingFromPIF
        /// check.
        /// </summary>
        [Description("Unverified Event: ")]
        public bool UnverifiedEvent
        {
            get
            {
                return m_UnverifiedEvent;
            }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedUnverifiedEvent = true;
                }
                m_UnverifiedEvent = value;
            }
        }

        /// <summary>
        /// PrinterStatus is a single boolean like the rest, holding only true or false.
        /// </summary>
        [Description("Printer Status: ")]
        public bool PrinterStatus
        {
            get
            {
                return m_PrinterStatus;
            }
            set
            {
                // This is the last setter in the class part. Like all the others, it skips the
                // flag during a load and raises it otherwise, then stores the value.
                if (!LoadingFromPIF)
                {
                    ChangedPrinterStatus = true;
                }
                m_PrinterStatus = value;
            }
        }
        #endregion  // Communication output component.
        #endregion  // Route Configuration (points).
    }
    #endregion  // Route Configuration
}
