using BasePanel;

namespace GV4Step4Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        #region Properties

        /// <summary>
        /// RouteItem holds one on/off routing setting per panel event. Each property Xxx reads and
        /// writes m_Xxx, and a user edit also sets ChangedXxx. A new setting needs all three
        /// members and the same setter body to be tracked like the rest. Several properties share
        /// one Description text (the Reserved and Undefined ones), so only the property name
        /// identifies a setting, not its label.
        /// </summary>
        [System.ComponentModel.Description("Phone Fail: ")]
        public bool PhoneFail
        {
            // Reads are not gated by LoadingFromPIF, so during a load the getter already returns
            // each value as soon as it has been assigned.
            get
            {
                return m_PhoneFail;
            }
            // The flag is only ever set to true here and the old value is not compared, so
            // assigning the value a property already holds still marks it changed. For example, if
            // a user sets PhoneFail from false to true and back to false, the value ends false but
            // ChangedPhoneFail stays true. These setters never clear a flag.
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedPhoneFail = true;
                // The value is stored whether or not a load is in progress; only the flag depends
                // on LoadingFromPIF. While loading, the flag is left as it was, so a flag that was
                // already true before a load is still true after it. The flag is written before
                // the value, so if setting ChangedPhoneFail runs other code, that code still reads
                // the old PhoneFail through the getter.
                m_PhoneFail = value;
            }
        }

        [System.ComponentModel.Description("Phone Restoration: ")]
        public bool PhoneRestoration
        {
            get
            {
                return m_PhoneRestoration;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedPhoneRestoration = true;
                m_PhoneRestoration = value;
            }
        }

        [System.ComponentModel.Description("SDI Device Fail: ")]
        public bool SDIDeviceFail
        {
            get
            {
                return m_SDIDeviceFail;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedSDIDeviceFail = true;
                m_SDIDeviceFail = value;
            }
        }

        [System.ComponentModel.Description("SDI Device Restoration: ")]
        public bool SDIDeviceRestoration
        {
            get
            {
                return m_SDIDeviceRestoration;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedSDIDeviceRestoration = true;
                m_SDIDeviceRestoration = value;
            }
        }

        [System.ComponentModel.Description("AC Fail: ")]
        public bool ACFail
        {
            get
            {
                return m_ACFail;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedACFail = true;
                m_ACFail = value;
            }
        }

        /// <summary>
        /// ACRestoration and ACFail are independent, since no setter here changes or flags any
        /// other property, so turning one on leaves its pair as it was. The same holds for every
        /// fail and restore pair in this class.
        /// </summary>
        [System.ComponentModel.Description("AC Restoration: ")]
        public bool ACRestoration
        {
            get
            {
                return m_ACRestoration;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedACRestoration = true;
                m_ACRestoration = value;
            }
        }

        [System.ComponentModel.Description("Battery Missing: ")]
        public bool BatteryMissing
        {
            get
            {
                return m_BatteryMissing;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedBatteryMissing = true;
                m_BatteryMissing = value;
            }
        }

        [System.ComponentModel.Description("Battery Low: ")]
        public bool BatteryLow
        {
            get
            {
                return m_BatteryLow;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedBatteryLow = true;
                m_BatteryLow = value;
            }
        }

        [System.ComponentModel.Description("Battery Restoration: ")]
        public bool BatteryRestoration
        {
            get
            {
                return m_BatteryRestoration;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedBatteryRestoration = true;
                m_BatteryRestoration = value;
            }
        }

        [System.ComponentModel.Description("Watch Dog Reset: ")]
        public bool WatchDogReset
        {
            get
            {
                return m_WatchDogReset;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedWatchDogReset = true;
                m_WatchDogReset = value;
            }
        }

        /// <summary>
        /// SupervisoryNonFire, MissingSupervisoryNonFire and StatusMissingSupervisoryNonFire each
        /// have their own value and flag, and editing one does not mark the others changed.
        /// </summary>
        [System.ComponentModel.Description("Supervisory non-fire: ")]
        public bool SupervisoryNonFire
        {
            get
            {
                return m_SupervisoryNonFire;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedSupervisoryNonFire = true;
                m_SupervisoryNonFire = value;
            }
        }

        /// <summary>
        /// Assigning this only stores the setting and may raise its flag; the setter itself does
        /// not reset anything. ReBoot, DeleteUser, AssignCard, DeleteCard, CycleDoor and Abort
        /// behave the same way.
        /// </summary>
        [System.ComponentModel.Description("Remote Reset: ")]
        public bool RemoteReset
        {
            get
            {
                return m_RemoteReset;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRemoteReset = true;
                m_RemoteReset = value;
            }
        }

        [System.ComponentModel.Description("Checksum Fail: ")]
        public bool ChecksumFail
        {
            get
            {
                return m_ChecksumFail;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedChecksumFail = true;
                m_ChecksumFail = value;
            }
        }

        [System.ComponentModel.Description("Memory Fail: ")]
        public bool MemoryFail
        {
            get
            {
                return m_MemoryFail;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedMemoryFail = true;
                m_MemoryFail = value;
            }
        }

        [System.ComponentModel.Description("Re-Boot: ")]
        public bool ReBoot
        {
            get
            {
                return m_ReBoot;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedReBoot = true;
                m_ReBoot = value;
            }
        }

        [System.ComponentModel.Description("Parameter Checksum Fail: ")]
        public bool ParameterChecksumFail
        {
            get
            {
                return m_ParameterChecksumFail;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedParameterChecksumFail = true;
                m_ParameterChecksumFail = value;
            }
        }

        [System.ComponentModel.Description("Force Perimeter Instant: ")]
        public bool ForcePerimeterInstant
        {
            get
            {
                return m_ForcePerimeterInstant;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedForcePerimeterInstant = true;
                m_ForcePerimeterInstant = value;
            }
        }

        [System.ComponentModel.Description("Force Perimeter Delay: ")]
        public bool ForcePerimeterDelay
        {
            get
            {
                return m_ForcePerimeterDelay;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedForcePerimeterDelay = true;
                m_ForcePerimeterDelay = value;
            }
        }

        /// <summary>
        /// The Status prefix does not change behaviour. This is a stored bool with the same load
        /// and flag rule as every other setting, and the getter returns the stored value, not a
        /// live reading.
        /// </summary>
        [System.ComponentModel.Description("Status: Perimeter Instant Armed: ")]
        public bool StatusPerimeterInstantArmed
        {
            get
            {
                return m_StatusPerimeterInstantArmed;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusPerimeterInstantArmed = true;
                m_StatusPerimeterInstantArmed = value;
            }
        }

        [System.ComponentModel.Description("Status: Perimeter Delay Armed: ")]
        public bool StatusPerimeterDelayArmed
        {
            get
            {
                return m_StatusPerimeterDelayArmed;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusPerimeterDelayArmed = true;
                m_StatusPerimeterDelayArmed = value;
            }
        }

        [System.ComponentModel.Description("Perimeter Instant: ")]
        public bool PerimeterInstant
        {
            get
            {
                return m_PerimeterInstant;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedPerimeterInstant = true;
                m_PerimeterInstant = value;
            }
        }

        [System.ComponentModel.Description("Perimeter delay: ")]
        public bool PerimeterDelay
        {
            get
            {
                return m_PerimeterDelay;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedPerimeterDelay = true;
                m_PerimeterDelay = value;
            }
        }

        [System.ComponentModel.Description("Delete user: ")]
        public bool DeleteUser
        {
            get
            {
                return m_DeleteUser;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedDeleteUser = true;
                m_DeleteUser = value;
            }
        }

        [System.ComponentModel.Description("Point Bus Restore: ")]
        public bool PointBusRestore
        {
            get
            {
                return m_PointBusRestore;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedPointBusRestore = true;
                m_PointBusRestore = value;
            }
        }

        /// <summary>
        /// Reserved through Reserved7 all carry the label "Reserved: ", so the label does not tell
        /// them apart. Each still stores a value and raises its own flag on a user edit, so
        /// changing a reserved slot counts as an edit like any other.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved
        {
            get
            {
                return m_Reserved;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedReserved = true;
                m_Reserved = value;
            }
        }

        [System.ComponentModel.Description("RF battery low: ")]
        public bool RFBatteryLow
        {
            get
            {
                return m_RFBatteryLow;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFBatteryLow = true;
                m_RFBatteryLow = value;
            }
        }

        [System.ComponentModel.Description("RF battery restore: ")]
        public bool RFBatteryRestore
        {
            get
            {
                return m_RFBatteryRestore;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFBatteryRestore = true;
                m_RFBatteryRestore = value;
            }
        }

        [System.ComponentModel.Description("RF Tamper Restore: ")]
        public bool RFTamperRestore
        {
            get
            {
                return m_RFTamperRestore;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFTamperRestore = true;
                m_RFTamperRestore = value;
            }
        }

        [System.ComponentModel.Description("RF Rcvr Trouble: ")]
        public bool RFRcvrTrouble
        {
            get
            {
                return m_RFRcvrTrouble;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFRcvrTrouble = true;
                m_RFRcvrTrouble = value;
            }
        }

        /// <summary>
        /// This has the same "Reserved: " label as Reserved, so only the property name identifies
        /// this slot.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved1
        {
            get
            {
                return m_Reserved1;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedReserved1 = true;
                m_Reserved1 = value;
            }
        }

        /// <summary>
        /// This is another "Reserved: " label; its value and flag are separate from the other
        /// reserved slots.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved2
        {
            get
            {
                return m_Reserved2;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedReserved2 = true;
                m_Reserved2 = value;
            }
        }

        /// <summary>
        /// This shares the "Reserved: " label; the name, not the text, identifies it.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved3
        {
            get
            {
                return m_Reserved3;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedReserved3 = true;
                m_Reserved3 = value;
            }
        }

        /// <summary>
        /// This shares the "Reserved: " label; editing it marks only ChangedReserved4.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved4
        {
            get
            {
                return m_Reserved4;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedReserved4 = true;
                m_Reserved4 = value;
            }
        }

        [System.ComponentModel.Description("RF Extra Point: ")]
        public bool RFExtraPoint
        {
            get
            {
                return m_RFExtraPoint;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFExtraPoint = true;
                m_RFExtraPoint = value;
            }
        }

        [System.ComponentModel.Description("RF Rcvr Restore from Trouble: ")]
        public bool RFRcvrRestoreFromTrouble
        {
            get
            {
                return m_RFRcvrRestoreFromTrouble;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFRcvrRestoreFromTrouble = true;
                m_RFRcvrRestoreFromTrouble = value;
            }
        }

        [System.ComponentModel.Description("RF Interference: ")]
        public bool RFInterference
        {
            get
            {
                return m_RFInterference;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFInterference = true;
                m_RFInterference = value;
            }
        }

        /// <summary>
        /// This shares the "Reserved: " label with the other reserved slots.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved5
        {
            get
            {
                return m_Reserved5;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedReserved5 = true;
                m_Reserved5 = value;
            }
        }

        /// <summary>
        /// This shares the "Reserved: " label; editing it marks only ChangedReserved6.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved6
        {
            get
            {
                return m_Reserved6;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedReserved6 = true;
                m_Reserved6 = value;
            }
        }

        [System.ComponentModel.Description("RF Tamper Alarm: ")]
        public bool RFTamperAlarm
        {
            get
            {
                return m_RFTamperAlarm;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFTamperAlarm = true;
                m_RFTamperAlarm = value;
            }
        }

        [System.ComponentModel.Description("RF Tamper Trouble: ")]
        public bool RFTamperTrouble
        {
            get
            {
                return m_RFTamperTrouble;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFTamperTrouble = true;
                m_RFTamperTrouble = value;
            }
        }

        /// <summary>
        /// This is the last slot with the "Reserved: " label, and it is flagged like the rest.
        /// </summary>
        [System.ComponentModel.Description("Reserved: ")]
        public bool Reserved7
        {
            get
            {
                return m_Reserved7;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedReserved7 = true;
                m_Reserved7 = value;
            }
        }

        [System.ComponentModel.Description("Equipment Restoration: ")]
        public bool EquipmentRestoration
        {
            get
            {
                return m_EquipmentRestoration;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedEquipmentRestoration = true;
                m_EquipmentRestoration = value;
            }
        }

        [System.ComponentModel.Description("Assign Card: ")]
        public bool AssignCard
        {
            get
            {
                return m_AssignCard;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedAssignCard = true;
                m_AssignCard = value;
            }
        }

        [System.ComponentModel.Description("Delete Card: ")]
        public bool DeleteCard
        {
            get
            {
                return m_DeleteCard;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedDeleteCard = true;
                m_DeleteCard = value;
            }
        }

        [System.ComponentModel.Description("Cycle Door: ")]
        public bool CycleDoor
        {
            get
            {
                return m_CycleDoor;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedCycleDoor = true;
                m_CycleDoor = value;
            }
        }

        [System.ComponentModel.Description("Door Unlocked: ")]
        public bool DoorUnlocked
        {
            get
            {
                return m_DoorUnlocked;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedDoorUnlocked = true;
                m_DoorUnlocked = value;
            }
        }

        [System.ComponentModel.Description("Door Secured: ")]
        public bool DoorSecured
        {
            get
            {
                return m_DoorSecured;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedDoorSecured = true;
                m_DoorSecured = value;
            }
        }

        [System.ComponentModel.Description("No Entry Access Denied: ")]
        public bool NoEntryAccessDenied
        {
            get
            {
                return m_NoEntryAccessDenied;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedNoEntryAccessDenied = true;
                m_NoEntryAccessDenied = value;
            }
        }

        [System.ComponentModel.Description("Door Left Open: ")]
        public bool DoorLeftOpen
        {
            get
            {
                return m_DoorLeftOpen;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedDoorLeftOpen = true;
                m_DoorLeftOpen = value;
            }
        }

        [System.ComponentModel.Description("Door Request: ")]
        public bool DoorRequest
        {
            get
            {
                return m_DoorRequest;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedDoorRequest = true;
                m_DoorRequest = value;
            }
        }

        [System.ComponentModel.Description("Network Fail: ")]
        public bool NetworkFail
        {
            get
            {
                return m_NetworkFail;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedNetworkFail = true;
                m_NetworkFail = value;
            }
        }

        [System.ComponentModel.Description("Network Restore: ")]
        public bool NetworkRestore
        {
            get
            {
                return m_NetworkRestore;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedNetworkRestore = true;
                m_NetworkRestore = value;
            }
        }

        [System.ComponentModel.Description("Network Condition: ")]
        public bool NetworkCondition
        {
            get
            {
                return m_NetworkCondition;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedNetworkCondition = true;
                m_NetworkCondition = value;
            }
        }

        [System.ComponentModel.Description("Equipment Fail: ")]
        public bool EquipmentFail
        {
            get
            {
                return m_EquipmentFail;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedEquipmentFail = true;
                m_EquipmentFail = value;
            }
        }

        [System.ComponentModel.Description("Status: Supervisory: ")]
        public bool StatusSupervisory
        {
            get
            {
                return m_StatusSupervisory;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusSupervisory = true;
                m_StatusSupervisory = value;
            }
        }

        /// <summary>
        /// FireSupervisoryRestore is declared before FireSupervisory, the reverse of the other fail
        /// and restore pairs. Nothing in these setters depends on declaration order.
        /// </summary>
        [System.ComponentModel.Description("Fire Supervisory Restore: ")]
        public bool FireSupervisoryRestore
        {
            get
            {
                return m_FireSupervisoryRestore;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedFireSupervisoryRestore = true;
                m_FireSupervisoryRestore = value;
            }
        }

        [System.ComponentModel.Description("Fire Supervisory: ")]
        public bool FireSupervisory
        {
            get
            {
                return m_FireSupervisory;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedFireSupervisory = true;
                m_FireSupervisory = value;
            }
        }

        [System.ComponentModel.Description("Fire Supervisory Trouble: ")]
        public bool FireSupervisoryTrouble
        {
            get
            {
                return m_FireSupervisoryTrouble;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedFireSupervisoryTrouble = true;
                m_FireSupervisoryTrouble = value;
            }
        }

        [System.ComponentModel.Description("Fire Supervisory Trouble Restore: ")]
        public bool FireSupervisoryTroubleRestore
        {
            get
            {
                return m_FireSupervisoryTroubleRestore;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedFireSupervisoryTroubleRestore = true;
                m_FireSupervisoryTroubleRestore = value;
            }
        }

        /// <summary>
        /// This label is "Undefined.: " with a period, as are Undefined2 through Undefined8, while
        /// Undefined1 and Undefined9 use "Undefined: ". Code that compares labels by exact text
        /// sees these as two different strings.
        /// </summary>
        [System.ComponentModel.Description("Undefined.: ")]
        public bool Undefined
        {
            get
            {
                return m_Undefined;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined = true;
                m_Undefined = value;
            }
        }

        [System.ComponentModel.Description("Status: Fire Supervisory: ")]
        public bool StatusFireSupervisory
        {
            get
            {
                return m_StatusFireSupervisory;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusFireSupervisory = true;
                m_StatusFireSupervisory = value;
            }
        }

        [System.ComponentModel.Description("Extra Account: ")]
        public bool ExtraAccount
        {
            get
            {
                return m_ExtraAccount;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedExtraAccount = true;
                m_ExtraAccount = value;
            }
        }

        [System.ComponentModel.Description("Low Signal Strength: ")]
        public bool LowSignalStrength
        {
            get
            {
                return m_LowSignalStrength;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedLowSignalStrength = true;
                m_LowSignalStrength = value;
            }
        }

        [System.ComponentModel.Description("RF Rcvr Tamper: ")]
        public bool RFRcvrTamper
        {
            get
            {
                return m_RFRcvrTamper;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFRcvrTamper = true;
                m_RFRcvrTamper = value;
            }
        }

        [System.ComponentModel.Description("RF Rcvr Restore from Tamper: ")]
        public bool RFRcvrRestoreFromTamper
        {
            get
            {
                return m_RFRcvrRestoreFromTamper;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFRcvrRestoreFromTamper = true;
                m_RFRcvrRestoreFromTamper = value;
            }
        }

        [System.ComponentModel.Description("Status: Fire Alarm: ")]
        public bool StatusFireAlarm
        {
            get
            {
                return m_StatusFireAlarm;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusFireAlarm = true;
                m_StatusFireAlarm = value;
            }
        }

        [System.ComponentModel.Description("Status: Fire Trouble: ")]
        public bool StatusFireTrouble
        {
            get
            {
                return m_StatusFireTrouble;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusFireTrouble = true;
                m_StatusFireTrouble = value;
            }
        }

        /// <summary>
        /// This label joins the words with a hyphen, "RF Interference-Restoration: ", unlike the
        /// other restoration labels, which matters only where labels are matched by exact text.
        /// </summary>
        [System.ComponentModel.Description("RF Interference-Restoration: ")]
        public bool RFInterferenceRestoration
        {
            get
            {
                return m_RFInterferenceRestoration;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedRFInterferenceRestoration = true;
                m_RFInterferenceRestoration = value;
            }
        }

        [System.ComponentModel.Description("Status: RF Battery Low: ")]
        public bool StatusRFBatteryLow
        {
            get
            {
                return m_StatusRFBatteryLow;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusRFBatteryLow = true;
                m_StatusRFBatteryLow = value;
            }
        }

        [System.ComponentModel.Description("Status: RF Tamper Alarm: ")]
        public bool StatusRFTamperAlarm
        {
            get
            {
                return m_StatusRFTamperAlarm;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusRFTamperAlarm = true;
                m_StatusRFTamperAlarm = value;
            }
        }

        [System.ComponentModel.Description("Status: RF Tamper Trouble: ")]
        public bool StatusRFTamperTrouble
        {
            get
            {
                return m_StatusRFTamperTrouble;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusRFTamperTrouble = true;
                m_StatusRFTamperTrouble = value;
            }
        }

        [System.ComponentModel.Description("Sensor Trouble: ")]
        public bool SensorTrouble
        {
            get
            {
                return m_SensorTrouble;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedSensorTrouble = true;
                m_SensorTrouble = value;
            }
        }

        [System.ComponentModel.Description("Sensor Trouble Restore: ")]
        public bool SensorTroubleRestore
        {
            get
            {
                return m_SensorTroubleRestore;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedSensorTroubleRestore = true;
                m_SensorTroubleRestore = value;
            }
        }

        [System.ComponentModel.Description("Status: Fire Missing: ")]
        public bool StatusFireMissing
        {
            get
            {
                return m_StatusFireMissing;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusFireMissing = true;
                m_StatusFireMissing = value;
            }
        }

        [System.ComponentModel.Description("Status: Missing Alarm: ")]
        public bool StatusMissingAlarm
        {
            get
            {
                return m_StatusMissingAlarm;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusMissingAlarm = true;
                m_StatusMissingAlarm = value;
            }
        }

        [System.ComponentModel.Description("Status: Missing Trouble: ")]
        public bool StatusMissingTrouble
        {
            get
            {
                return m_StatusMissingTrouble;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusMissingTrouble = true;
                m_StatusMissingTrouble = value;
            }
        }

        [System.ComponentModel.Description("Status: Door Forced: ")]
        public bool StatusDoorForced
        {
            get
            {
                return m_StatusDoorForced;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusDoorForced = true;
                m_StatusDoorForced = value;
            }
        }

        [System.ComponentModel.Description("Door Locked: ")]
        public bool DoorLocked
        {
            get
            {
                return m_DoorLocked;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedDoorLocked = true;
                m_DoorLocked = value;
            }
        }

        [System.ComponentModel.Description("Missing Fire Supervisory: ")]
        public bool MissingFireSupervisory
        {
            get
            {
                return m_MissingFireSupervisory;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedMissingFireSupervisory = true;
                m_MissingFireSupervisory = value;
            }
        }

        [System.ComponentModel.Description("Missing Supervisory non-fire: ")]
        public bool MissingSupervisoryNonFire
        {
            get
            {
                return m_MissingSupervisoryNonFire;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedMissingSupervisoryNonFire = true;
                m_MissingSupervisoryNonFire = value;
            }
        }

        [System.ComponentModel.Description("Status: Missing Fire Supervisory: ")]
        public bool StatusMissingFireSupervisory
        {
            get
            {
                return m_StatusMissingFireSupervisory;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusMissingFireSupervisory = true;
                m_StatusMissingFireSupervisory = value;
            }
        }

        [System.ComponentModel.Description("Status: Missing Supervisory non-fire: ")]
        public bool StatusMissingSupervisoryNonFire
        {
            get
            {
                return m_StatusMissingSupervisoryNonFire;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusMissingSupervisoryNonFire = true;
                m_StatusMissingSupervisoryNonFire = value;
            }
        }

        [System.ComponentModel.Description("Status: Door Left Open: ")]
        public bool StatusDoorLeftOpen
        {
            get
            {
                return m_StatusDoorLeftOpen;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusDoorLeftOpen = true;
                m_StatusDoorLeftOpen = value;
            }
        }

        [System.ComponentModel.Description("Fail To Execute: ")]
        public bool FailToExecute
        {
            get
            {
                return m_FailToExecute;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedFailToExecute = true;
                m_FailToExecute = value;
            }
        }

        /// <summary>
        /// This label is "Undefined: " without the period, a form shared only with Undefined9.
        /// </summary>
        [System.ComponentModel.Description("Undefined: ")]
        public bool Undefined1
        {
            get
            {
                return m_Undefined1;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined1 = true;
                m_Undefined1 = value;
            }
        }

        /// <summary>
        /// The label "Undefined.: " is shared with Undefined and Undefined3 through Undefined8, so
        /// use the property name to tell these apart. Each one still has its own value and flag.
        /// </summary>
        [System.ComponentModel.Description("Undefined.: ")]
        public bool Undefined2
        {
            get
            {
                return m_Undefined2;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined2 = true;
                m_Undefined2 = value;
            }
        }

        [System.ComponentModel.Description("Undefined.: ")]
        public bool Undefined3
        {
            get
            {
                return m_Undefined3;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined3 = true;
                m_Undefined3 = value;
            }
        }

        [System.ComponentModel.Description("Undefined.: ")]
        public bool Undefined4
        {
            get
            {
                return m_Undefined4;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined4 = true;
                m_Undefined4 = value;
            }
        }

        [System.ComponentModel.Description("Undefined.: ")]
        public bool Undefined5
        {
            get
            {
                return m_Undefined5;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined5 = true;
                m_Undefined5 = value;
            }
        }

        [System.ComponentModel.Description("Undefined.: ")]
        public bool Undefined6
        {
            get
            {
                return m_Undefined6;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined6 = true;
                m_Undefined6 = value;
            }
        }

        [System.ComponentModel.Description("Undefined.: ")]
        public bool Undefined7
        {
            get
            {
                return m_Undefined7;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined7 = true;
                m_Undefined7 = value;
            }
        }

        [System.ComponentModel.Description("Undefined.: ")]
        public bool Undefined8
        {
            get
            {
                return m_Undefined8;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined8 = true;
                m_Undefined8 = value;
            }
        }

        [System.ComponentModel.Description("Analog Service: ")]
        public bool AnalogService
        {
            get
            {
                return m_AnalogService;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedAnalogService = true;
                m_AnalogService = value;
            }
        }

        [System.ComponentModel.Description("Analog Restore: ")]
        public bool AnalogRestore
        {
            get
            {
                return m_AnalogRestore;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedAnalogRestore = true;
                m_AnalogRestore = value;
            }
        }

        [System.ComponentModel.Description("Status: Analog Service: ")]
        public bool StatusAnalogService
        {
            get
            {
                return m_StatusAnalogService;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedStatusAnalogService = true;
                m_StatusAnalogService = value;
            }
        }

        [System.ComponentModel.Description("Test Failed: ")]
        public bool TestFailed
        {
            get
            {
                return m_TestFailed;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedTestFailed = true;
                m_TestFailed = value;
            }
        }

        [System.ComponentModel.Description("External Device: ")]
        public bool ExternalDevice
        {
            get
            {
                return m_ExternalDevice;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedExternalDevice = true;
                m_ExternalDevice = value;
            }
        }

        [System.ComponentModel.Description("Custom Function Executed: ")]
        public bool CustomFunctionExecuted
        {
            get
            {
                return m_CustomFunctionExecuted;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedCustomFunctionExecuted = true;
                m_CustomFunctionExecuted = value;
            }
        }

        [System.ComponentModel.Description("Low Temperature: ")]
        public bool LowTemperature
        {
            get
            {
                return m_LowTemperature;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedLowTemperature = true;
                m_LowTemperature = value;
            }
        }

        [System.ComponentModel.Description("Low Temperature Restore: ")]
        public bool LowTemperatureRestore
        {
            get
            {
                return m_LowTemperatureRestore;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedLowTemperatureRestore = true;
                m_LowTemperatureRestore = value;
            }
        }

        /// <summary>
        /// This label is "Undefined: " and matches Undefined1 but not the form with the period.
        /// </summary>
        [System.ComponentModel.Description("Undefined: ")]
        public bool Undefined9
        {
            get
            {
                return m_Undefined9;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUndefined9 = true;
                m_Undefined9 = value;
            }
        }

        [System.ComponentModel.Description("Unverified Event: ")]
        public bool UnverifiedEvent
        {
            get
            {
                return m_UnverifiedEvent;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedUnverifiedEvent = true;
                m_UnverifiedEvent = value;
            }
        }

        [System.ComponentModel.Description("Printer Status: ")]
        public bool PrinterStatus
        {
            get
            {
                return m_PrinterStatus;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedPrinterStatus = true;
                m_PrinterStatus = value;
            }
        }

        /// <summary>
        /// Like RemoteReset, assigning Abort stores a bool and may raise ChangedAbort; nothing else
        /// happens in this setter.
        /// </summary>
        [System.ComponentModel.Description("Abort: ")]
        public bool Abort
        {
            get
            {
                return m_Abort;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedAbort = true;
                m_Abort = value;
            }
        }

        [System.ComponentModel.Description("Service Request: ")]
        public bool ServiceRequest
        {
            get
            {
                return m_ServiceRequest;
            }
            set
            {
                //make it so we don't fire this event when reading from PIF
                if (this.LoadingFromPIF == false)
                    this.ChangedServiceRequest = true;
                m_ServiceRequest = value;
            }
        }
        #endregion
    }
}
