/*
 * Holds one route's settings: device type, primary and backup destination indexes, device-kind
 * flags, eight area flags and a long run of per-event-code flags. Every property setter writes its
 * backing field and, unless LoadingFromPIF is true, also sets a matching Changed flag, so values
 * read from a PIF stay unmarked while later edits are recorded. DeviceType, Reserved and
 * DelayAllReports first check the value against a range pattern through PIFValidator. On failure
 * they log it and throw ValidationException unless IgnoreLoadException is true, in which case the
 * value is still stored. The constructor clears the Changed flags and does not touch the setting
 * values.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

namespace GV3Step1Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Shared logger instance; in this file it is used only to write the range-failure messages
        /// from the validated setters, before any exception is thrown.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Clears every Changed flag by assigning it directly rather than through the setting
        /// properties, so the result does not depend on LoadingFromPIF and a newly built item
        /// starts with nothing marked as edited. The backing setting fields are not assigned here,
        /// so each keeps the value it gets from its own declaration. A new setting property needs
        /// its Changed flag reset here as well, or a fresh item could report it as changed.
        /// </summary>
        public RouteItem()
		{
			// Route-level flags come first: device type, destinations, device kinds, the reserved
			// byte, report delay and the eight areas.
			ChangedDeviceType = false;
			ChangedPrimaryPathIndex = false;
			ChangedBackupDestination = false;
			ChangedBackupDestinationIndex = false;
			ChangedPrimaryDeviceIsSDI921 = false;
			ChangedBackupDeviceIsSDI921 = false;
			ChangedPrimaryDeviceIsPager1 = false;
			ChangedPrimaryDeviceIsSDI881 = false;
			ChangedBackupDeviceIsSDI881 = false;
			ChangedReserved = false;
			ChangedDelayAllReports = false;
			ChangedArea1Events = false;
			ChangedArea2Events = false;
			ChangedArea3Events = false;
			ChangedArea4Events = false;
			ChangedArea5Events = false;
			ChangedArea6Events = false;
			ChangedArea7Events = false;
			ChangedArea8Events = false;
			// From here on there is one flag per event code, listed in the same ascending hex
			// order as the event properties' descriptions.
			ChangedHex00SkipEvent = false;
			ChangedHex01ListenInEvent = false;
			ChangedHex02RPSFailEvent = false;
			ChangedHex03AccessGranted = false;
			ChangedHex04DuressEvent = false;
			ChangedHex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = false;
			ChangedHex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = false;
			ChangedHex07BypassPointEvent = false;
			ChangedHex08ForcedPointEvent = false;
			ChangedHex09SAlarmEvent = false;
			ChangedHex0ASTroubleEvent = false;
			ChangedHex0BFireAlarmEvent = false;
			ChangedHex0CFireTroubleEvent = false;
			ChangedHex0DFireMissingEvent = false;
			ChangedHex0EFireRstrlFrmAlmEvent = false;
			ChangedHex0FFireRstrlFromTrbleMisnEvnt = false;
			ChangedHex10AlarmEvent = false;
			ChangedHex11TroubleEvent = false;
			ChangedHex12RestoralFromTroubleEvent = false;
			ChangedHex13MissingAlarmEvent = false;
			ChangedHex14MissingTroubleEvent = false;
			ChangedHex15PointOpeningEvent = false;
			ChangedHex16PointClosingEvent = false;
			ChangedHex17ExtraPointEvent = false;
			ChangedHex18PointBusFailEvent = false;
			ChangedHex19AllPointsTestedEvent = false;
			ChangedHex1ARestoralFromAlarmEvent = false;
			ChangedHex1BFireCancelEvent = false;
			ChangedHex1CUserCodeAdded2212 = false;
			ChangedHex1DServiceWalkStartEvent = false;
			ChangedHex1EServiceWalkStopEvent = false;
			ChangedHex1FSensorResetEvent = false;
			ChangedHex20RelayONEvent = false;
			ChangedHex21RelayOFFEvent = false;
			ChangedHex22WasForcedArmedEvent = false;
			ChangedHex23CreateStatusReportEvent = false;
			ChangedHex24FireWalkStartEvent = false;
			ChangedHex25FireWalkEndEvent = false;
			ChangedHex26WalkTestStartEvent = false;
			ChangedHex27WalkTestEndEvent = false;
			ChangedHex28FailToOpenEvent = false;
			ChangedHex29FailToCloseEvent = false;
			ChangedHex2AAreaWatchEvent = false;
			ChangedHex2BWalkTestPointEvent = false;
			ChangedHex2CExtendClosingTimeEvent = false;
			ChangedHex2DBurgCancelEvent = false;
			ChangedHex2ESOpenEvent = false;
			ChangedHex2FOpenEvent = false;
			ChangedHex30ForcedCloseEvent = false;
			ChangedHex31SCloseEvent = false;
			ChangedHex32CloseEvent = false;
			ChangedHex33TestReportEvent = false;
			ChangedHex34EventLogThresholdEvent = false;
			ChangedHex35EventLogOverflowEvent = false;
			ChangedHex36ParameterChangeEvent = false;
			ChangedHex37UserCodeTamperEvent = false;
			ChangedHex38UserCodeChangedEvent = false;
			ChangedHex39SKEDSExecutedEvent = false;
			ChangedHex3ASKEDSChangedEvent = false;
			ChangedHex3BDateChangedEvent = false;
			ChangedHex3CTimeChangedEvent = false;
			ChangedHex3DChangeLevelEvent = false;
			ChangedHex3ELocalPROGOKEvent = false;
			ChangedHex3FLocalPROGBADEvt = false;
			ChangedHex40RemoteRPSOKEvt = false;
			ChangedHex41RemoteRPSFAILEvt = false;
			ChangedHex42CommFailEvent = false;
			ChangedHex43CommRestoralEvent = false;
			ChangedHex44PhoneFailEvent = false;
			ChangedHex45PhoneRestoralEvent = false;
			ChangedHex46SDIDeviceFailEvent = false;
			ChangedHex47SDIDeviceRestoralEvent = false;
			ChangedHex48ACFailEvent = false;
			ChangedHex49ACRestoralEvent = false;
			ChangedHex4ABatteryMissingEvent = false;
			ChangedHex4BBatteryLowEvent = false;
			ChangedHex4CBatteryRestoralEvent = false;
			ChangedHex4DWatchdogResetEvent = false;
			ChangedHex4EBurgSupervisionEvent = false;
			ChangedHex4FRemoteResetEvent = false;
			ChangedHex50ROMChecksumFailEvent = false;
			ChangedHex51MemoryFailEvent = false;
			ChangedHex52RebootEvent = false;
			ChangedHex53ParmChecksumFailEvent = false;
			ChangedHex54ForceArmPerInsEvent = false;
			ChangedHex55FrcArmPerimeterDelayEvent = false;
			ChangedHex56SPerInsArmEvent = false;
			ChangedHex57SPerDlyArmEvent = false;
			ChangedHex58PerInsEvent = false;
			ChangedHex59PerDlyEvent = false;
			ChangedHex5AUserCodeDeleteEvent = false;
			ChangedHex5BPointBusRestoralEvent = false;
			ChangedHex5CReservedEvent7112Only = false;
			ChangedHex5DRFBattLowEvent = false;
			ChangedHex5ERFBattRestoreEvent = false;
			ChangedHex5FTamperRestoreEvent = false;
			ChangedHex60RFRcvrTroubleEvent = false;
			ChangedHex61ReservedEvent7112Only = false;
			ChangedHex62ReservedEvent7112Only = false;
			ChangedHex63ReservedEvent7112Only = false;
			ChangedHex64ReservedEvent7112Only = false;
			ChangedHex65RFExtraPointEvent = false;
			ChangedHex66RFRcvrRestoreEvent = false;
			ChangedHex67RFInterferenceEvent = false;
			ChangedHex68ReservedEvent7112Only = false;
			ChangedHex69ReservedEvent7112Only = false;
			ChangedHex6AReservedEvent7112Only = false;
			ChangedHex6BReservedEvent7112Only = false;
			ChangedHex6CReservedEvent7112Only = false;
			ChangedHex6DEquipmentRestoreEvent = false;
			ChangedHex6EAssignCardEvent = false;
			ChangedHex6FDeleteCardEvent = false;
			ChangedHex70CycleDoorEvent = false;
			ChangedHex71DoorUnlockedEvent = false;
			ChangedHex72DoorSecuredEvent = false;
			ChangedHex73AccessDenied = false;
			ChangedHex74DoorLeftOpenEvent = false;
			ChangedHex75DoorRequestEvent = false;
			ChangedHex76NetworkFailEvent = false;
			ChangedHex77NetworkRestoreEvent = false;
			ChangedHex78NetworkCondition = false;
			ChangedHex79EquipmentFail = false;
			ChangedHex7ASSupervisionEvt = false;
			ChangedHex7BFireSupervisionRestoral = false;
			ChangedHex7CFireSupervisionEvent = false;
			ChangedHex7DUnused = false;
			ChangedHex7EUnused = false;
			ChangedHex7FUnused = false;
			ChangedHex80SFireSupervisionEvent = false;
			ChangedHex81ExtraAccountEvent = false;
			ChangedHex82LowSignalStrengthEvent = false;
			ChangedHex83RFReceiverTamperEvent = false;
			ChangedHex84RFRcvrRestoreFromTamperEvt = false;
			ChangedHex85SFireAlarmEvent = false;
			ChangedHex86SFireTroubleEvent = false;
			ChangedHex87RFInterfaceRestoreEvent = false;
			ChangedHex88SRFBatteryLowEvent = false;
			ChangedHex89SRFTamperAlarmEvt = false;
			ChangedHex8ASRFTamperTroubleEvt = false;
			ChangedHex8BUndefinedAvailableForUse = false;
			ChangedHex8CUndefinedAvailableForUse = false;
			ChangedHex8DSFireMissingEvent = false;
			ChangedHex8ESMissingAlarmEvent = false;
			ChangedHex8FSMissingTroubleEvent = false;
			ChangedHex90ReservedDoorForcedFutureAccessPanelSNot90005000 = false;
			ChangedHex91DoorLockedEvent = false;
			ChangedHex92MissingFireSupvEvent = false;
			ChangedHex93MissingBurgSupvEvent = false;
			ChangedHex94SMsngFireSupvEvent = false;
			ChangedHex95SMsngSupvNonFirEvt = false;
			ChangedHex96SDoorLeftOpenEvent = false;
			ChangedHex97FailToExecuteEvent = false;
			// The flags that follow the event-code range belong to the comm-fail and text-sending
			// options and the comm trouble modifiers.
			ChangedCommFailRelay = false;
			ChangedBuzzOnCommFail = false;
			ChangedCommFailRteNum = false;
			ChangedSendUserText = false;
			ChangedSendPointText = false;
			ChangedCustom = false;
			ChangedCommTroubleModifierOfCommFail0x42 = false;
			ChangedCommTroubleRestoreModifierOfCommRestore0x43 = false;
			ChangedHexA9UnverifiedEvent = false;
        }

        /// <summary>
        /// Accepts only 0 to 7. For example, setting 8 logs "Range exception. Setting
        /// RouteItem.DeviceType to 8: Valid range from 0-7." and then throws unless
        /// IgnoreLoadException is set. GetType() returns the runtime type, so a derived class's
        /// name would appear in place of RouteItem.
        /// </summary>
        [DescriptionAttribute("Device Type.: ")]
        public byte DeviceType
        {
            get { return m_DeviceType; }
            set
            {
                // The "Rg{[low-high]}" pattern holds the inclusive range, and the message text
                // below repeats that range as a literal. If the bounds change, update the pattern
                // and both message strings together, or the log and the exception will show the
                // wrong range.
                if (!BasePanel.Utils.PIFValidator.Validate(@"Rg{[0-7]}", value))
                {
                    // For a property setter, reflection gives the accessor's name, such as
                    // "set_DeviceType". Removing the four-character "set_" prefix leaves
                    // "DeviceType", so the message names the property without a hard-coded string.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    // The log call comes before the throw decision, so every out-of-range value is
                    // recorded, including values that are later stored because exceptions are
                    // suppressed.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: {3}.", GetType().Name, propertyName, value.ToString(), "Valid range from 0-7"));
                    // When this throws, neither the Changed flag nor m_DeviceType has been written
                    // yet, so the item keeps its previous state. With IgnoreLoadException set,
                    // execution continues and the invalid value is stored.
                    if (!IgnoreLoadException) throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: {3}.", GetType().Name, propertyName, value.ToString(), "Valid range from 0-7"));
                }
                // The flag is only ever set to true here and is never cleared. Assigning the
                // current value again, or changing a value and then restoring it, still leaves the
                // property marked as changed.
                if (!LoadingFromPIF)
                {
                    ChangedDeviceType = true;
                }
                // The value is stored whether it passed the check or the failure was ignored, so
                // callers cannot assume that m_DeviceType is within 0 to 7.
                m_DeviceType = value;
            }
		}

        /// <summary>
        /// Has no range check: any byte is stored, and outside loading the Changed flag is set even
        /// if the new value equals the old one.
        /// </summary>
        [DescriptionAttribute("Primary Path Index: ")]
        public byte PrimaryPathIndex
        {
            get { return m_PrimaryPathIndex; }
            set { if (!LoadingFromPIF) { ChangedPrimaryPathIndex = true; } m_PrimaryPathIndex = value; }
		}

        /// <summary>
        /// A plain flag setter. The value is stored, and ChangedBackupDestination is set only when
        /// the write does not happen during a PIF load.
        /// </summary>
        [DescriptionAttribute("Backup Destination: ")]
        public bool BackupDestination
        {
            get { return m_BackupDestination; }
            set { if (!LoadingFromPIF) { ChangedBackupDestination = true; } m_BackupDestination = value; }
		}

        /// <summary>
        /// Like PrimaryPathIndex, any byte is accepted. Both indexes rely on their callers for
        /// valid values.
        /// </summary>
        [DescriptionAttribute("Backup Destination Index: ")]
        public byte BackupDestinationIndex
        {
            get { return m_BackupDestinationIndex; }
            set { if (!LoadingFromPIF) { ChangedBackupDestinationIndex = true; } m_BackupDestinationIndex = value; }
		}

        /// <summary>
        /// Each of the device-kind flags below follows the same pattern: store the bool, and mark
        /// it changed outside loading.
        /// </summary>
        [DescriptionAttribute("Primary device is SDI92 1: ")]
        public bool PrimaryDeviceIsSDI921
        {
            get { return m_PrimaryDeviceIsSDI921; }
            set { if (!LoadingFromPIF) { ChangedPrimaryDeviceIsSDI921 = true; } m_PrimaryDeviceIsSDI921 = value; }
		}

        [DescriptionAttribute("Backup device is SDI92 1: ")]
        public bool BackupDeviceIsSDI921
        {
            get { return m_BackupDeviceIsSDI921; }
            set { if (!LoadingFromPIF) { ChangedBackupDeviceIsSDI921 = true; } m_BackupDeviceIsSDI921 = value; }
		}

        [DescriptionAttribute("Primary device is Pager 1: ")]
        public bool PrimaryDeviceIsPager1
        {
            get { return m_PrimaryDeviceIsPager1; }
            set { if (!LoadingFromPIF) { ChangedPrimaryDeviceIsPager1 = true; } m_PrimaryDeviceIsPager1 = value; }
		}

        [DescriptionAttribute("Primary device is SDI88 1: ")]
        public bool PrimaryDeviceIsSDI881
        {
            get { return m_PrimaryDeviceIsSDI881; }
            set { if (!LoadingFromPIF) { ChangedPrimaryDeviceIsSDI881 = true; } m_PrimaryDeviceIsSDI881 = value; }
		}

        /// <summary>
        /// The last of the device-kind flags. Primary and backup have separate flags, so the two
        /// destinations are tracked independently.
        /// </summary>
        [DescriptionAttribute("Backup device is SDI88 1: ")]
        public bool BackupDeviceIsSDI881
        {
            get { return m_BackupDeviceIsSDI881; }
            set { if (!LoadingFromPIF) { ChangedBackupDeviceIsSDI881 = true; } m_BackupDeviceIsSDI881 = value; }
		}

        /// <summary>
        /// The stated range 0 to 255 covers every possible byte value, so the message describes the
        /// whole type. Otherwise this setter follows the same log, throw or store sequence as
        /// DeviceType.
        /// </summary>
        [DescriptionAttribute("reserved: ")]
        public byte Reserved
        {
            get { return m_Reserved; }
            set
            {
                if (!BasePanel.Utils.PIFValidator.Validate(@"Rg{[0-255]}", value))
                {
                    // Here reflection gives "set_Reserved", and stripping the prefix yields
                    // "Reserved" for both the log message and the exception message.
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: {3}.", GetType().Name, propertyName, value.ToString(), "Valid range from 0-255"));
                    if (!IgnoreLoadException) throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: {3}.", GetType().Name, propertyName, value.ToString(), "Valid range from 0-255"));
                }
                if (!LoadingFromPIF)
                {
                    ChangedReserved = true;
                }
                m_Reserved = value;
            }
		}

        /// <summary>
        /// Accepts 0 to 240, so byte values 241 to 255 fail the check. For example, 250 logs "Range
        /// exception. Setting RouteItem.DelayAllReports to 250: Valid range from 0-240." and
        /// throws. With IgnoreLoadException set, 250 is stored anyway.
        /// </summary>
        [DescriptionAttribute("Delay All Reports: ")]
        public byte DelayAllReports
        {
            get { return m_DelayAllReports; }
            set
            {
                if (!BasePanel.Utils.PIFValidator.Validate(@"Rg{[0-240]}", value))
                {
                    string propertyName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_"))
                        propertyName = propertyName.Substring(4);
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: {3}.", GetType().Name, propertyName, value.ToString(), "Valid range from 0-240"));
                    if (!IgnoreLoadException) throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: {3}.", GetType().Name, propertyName, value.ToString(), "Valid range from 0-240"));
                }
                // During a PIF load a validated value is stored without being marked, just as in
                // the unvalidated setters.
                if (!LoadingFromPIF)
                {
                    ChangedDelayAllReports = true;
                }
                m_DelayAllReports = value;
            }
		}

        /// <summary>
        /// The first of eight area flags, Area1Events through Area8Events. Each has its own backing
        /// field and its own Changed flag, so one area can be edited without marking the others.
        /// </summary>
        [DescriptionAttribute("Area 1 events: ")]
        public bool Area1Events
        {
            get { return m_Area1Events; }
            set { if (!LoadingFromPIF) { ChangedArea1Events = true; } m_Area1Events = value; }
		}

        [DescriptionAttribute("Area 2 events: ")]
        public bool Area2Events
        {
            get { return m_Area2Events; }
            set { if (!LoadingFromPIF) { ChangedArea2Events = true; } m_Area2Events = value; }
		}

        [DescriptionAttribute("Area 3 events: ")]
        public bool Area3Events
        {
            get { return m_Area3Events; }
            set { if (!LoadingFromPIF) { ChangedArea3Events = true; } m_Area3Events = value; }
		}

        [DescriptionAttribute("Area 4 events: ")]
        public bool Area4Events
        {
            get { return m_Area4Events; }
            set { if (!LoadingFromPIF) { ChangedArea4Events = true; } m_Area4Events = value; }
		}

        [DescriptionAttribute("Area 5 events: ")]
        public bool Area5Events
        {
            get { return m_Area5Events; }
            set { if (!LoadingFromPIF) { ChangedArea5Events = true; } m_Area5Events = value; }
		}

        [DescriptionAttribute("Area 6 events: ")]
        public bool Area6Events
        {
            get { return m_Area6Events; }
            set { if (!LoadingFromPIF) { ChangedArea6Events = true; } m_Area6Events = value; }
		}

        [DescriptionAttribute("Area 7 events: ")]
        public bool Area7Events
        {
            get { return m_Area7Events; }
            set { if (!LoadingFromPIF) { ChangedArea7Events = true; } m_Area7Events = value; }
		}

        [DescriptionAttribute("Area 8 events: ")]
        public bool Area8Events
        {
            get { return m_Area8Events; }
            // The last area flag. The setters do not link the areas to each other, so any
            // combination of the eight can be set.
            set { if (!LoadingFromPIF) { ChangedArea8Events = true; } m_Area8Events = value; }
		}

        /// <summary>
        /// The first per-event flag. The description starts with the event code, and the property
        /// name embeds the same code after "Hex", so code 0x00 maps to Hex00SkipEvent and to
        /// ChangedHex00SkipEvent.
        /// </summary>
        [DescriptionAttribute("0x00 Skip event : ")]
        public bool Hex00SkipEvent
        {
            get { return m_Hex00SkipEvent; }
            set { if (!LoadingFromPIF) { ChangedHex00SkipEvent = true; } m_Hex00SkipEvent = value; }
		}

        [DescriptionAttribute("0x01 Listen-in event : ")]
        public bool Hex01ListenInEvent
        {
            get { return m_Hex01ListenInEvent; }
            set { if (!LoadingFromPIF) { ChangedHex01ListenInEvent = true; } m_Hex01ListenInEvent = value; }
		}

        [DescriptionAttribute("0x02 RPS fail event : ")]
        public bool Hex02RPSFailEvent
        {
            get { return m_Hex02RPSFailEvent; }
            set { if (!LoadingFromPIF) { ChangedHex02RPSFailEvent = true; } m_Hex02RPSFailEvent = value; }
		}

        /// <summary>
        /// The description mentions a user name modifier, but the property is a single bool and the
        /// setter stores it like any other event flag.
        /// </summary>
        [DescriptionAttribute("0x03 access granted  User Name Modifier.: ")]
        public bool Hex03AccessGranted
        {
            get { return m_Hex03AccessGranted; }
            set { if (!LoadingFromPIF) { ChangedHex03AccessGranted = true; } m_Hex03AccessGranted = value; }
		}

        [DescriptionAttribute("0x04 duress event : ")]
        public bool Hex04DuressEvent
        {
            get { return m_Hex04DuressEvent; }
            set { if (!LoadingFromPIF) { ChangedHex04DuressEvent = true; } m_Hex04DuressEvent = value; }
		}

        /// <summary>
        /// The description gives different defaults and visibility depending on the panel family.
        /// This setter applies none of that and only stores the value and marks it changed.
        /// </summary>
        [DescriptionAttribute("0x05 CMD 7 default Yes and invisible for Radionics.  Default No and invisible for Honeywell.: ")]
        public bool Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell
        {
            get { return m_Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell; }
            set { if (!LoadingFromPIF) { ChangedHex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = true; } m_Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = value; }
		}

        /// <summary>
        /// Handled the same way as the 0x05 flag. Any per-family default or visibility must be
        /// handled outside this property.
        /// </summary>
        [DescriptionAttribute("0x06 CMD 9 default Yes and invisible for Radionics.  Default No and invisible for Honeywell.: ")]
        public bool Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell
        {
            get { return m_Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell; }
            set { if (!LoadingFromPIF) { ChangedHex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = true; } m_Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = value; }
		}

        /// <summary>
        /// The "Modifier Group" note in the description is label text only. The setter does nothing
        /// different for grouped events.
        /// </summary>
        [DescriptionAttribute("0x07 bypass point event   Modifier Group 0: ")]
        public bool Hex07BypassPointEvent
        {
            get { return m_Hex07BypassPointEvent; }
            set { if (!LoadingFromPIF) { ChangedHex07BypassPointEvent = true; } m_Hex07BypassPointEvent = value; }
		}

        [DescriptionAttribute("0x08 forced point event : ")]
        public bool Hex08ForcedPointEvent
        {
            get { return m_Hex08ForcedPointEvent; }
            set { if (!LoadingFromPIF) { ChangedHex08ForcedPointEvent = true; } m_Hex08ForcedPointEvent = value; }
		}

        [DescriptionAttribute("0x09 S: alarm event : ")]
        public bool Hex09SAlarmEvent
        {
            get { return m_Hex09SAlarmEvent; }
            set { if (!LoadingFromPIF) { ChangedHex09SAlarmEvent = true; } m_Hex09SAlarmEvent = value; }
		}

        /// <summary>
        /// Event codes with an "S:" prefix in their descriptions get their own separate flags, for
        /// example 0x0A next to 0x11 for trouble, so they can be set independently.
        /// </summary>
        [DescriptionAttribute("0x0A S: trouble event : ")]
        public bool Hex0ASTroubleEvent
        {
            get { return m_Hex0ASTroubleEvent; }
            set { if (!LoadingFromPIF) { ChangedHex0ASTroubleEvent = true; } m_Hex0ASTroubleEvent = value; }
		}

        [DescriptionAttribute("0x0B fire alarm event : ")]
        public bool Hex0BFireAlarmEvent
        {
            get { return m_Hex0BFireAlarmEvent; }
            set { if (!LoadingFromPIF) { ChangedHex0BFireAlarmEvent = true; } m_Hex0BFireAlarmEvent = value; }
		}

        [DescriptionAttribute("0x0C fire trouble event : ")]
        public bool Hex0CFireTroubleEvent
        {
            get { return m_Hex0CFireTroubleEvent; }
            set { if (!LoadingFromPIF) { ChangedHex0CFireTroubleEvent = true; } m_Hex0CFireTroubleEvent = value; }
		}

        [DescriptionAttribute("0x0D fire missing event : ")]
        public bool Hex0DFireMissingEvent
        {
            get { return m_Hex0DFireMissingEvent; }
            set { if (!LoadingFromPIF) { ChangedHex0DFireMissingEvent = true; } m_Hex0DFireMissingEvent = value; }
		}

        [DescriptionAttribute("0x0E fire rstrl frm alm event : ")]
        public bool Hex0EFireRstrlFrmAlmEvent
        {
            get { return m_Hex0EFireRstrlFrmAlmEvent; }
            set { if (!LoadingFromPIF) { ChangedHex0EFireRstrlFrmAlmEvent = true; } m_Hex0EFireRstrlFrmAlmEvent = value; }
		}

        [DescriptionAttribute("0x0F fire rstrl from trble/misn evnt : ")]
        public bool Hex0FFireRstrlFromTrbleMisnEvnt
        {
            get { return m_Hex0FFireRstrlFromTrbleMisnEvnt; }
            set { if (!LoadingFromPIF) { ChangedHex0FFireRstrlFromTrbleMisnEvnt = true; } m_Hex0FFireRstrlFromTrbleMisnEvnt = value; }
		}

        /// <summary>
        /// Codes 0x10 to 0x1B carry the point alarm, trouble, restoral and bus events. Each still
        /// uses the single-field, single-flag pattern.
        /// </summary>
        [DescriptionAttribute("0x10 alarm event : ")]
        public bool Hex10AlarmEvent
        {
            get { return m_Hex10AlarmEvent; }
            set { if (!LoadingFromPIF) { ChangedHex10AlarmEvent = true; } m_Hex10AlarmEvent = value; }
		}

        [DescriptionAttribute("0x11 trouble event : ")]
        public bool Hex11TroubleEvent
        {
            get { return m_Hex11TroubleEvent; }
            set { if (!LoadingFromPIF) { ChangedHex11TroubleEvent = true; } m_Hex11TroubleEvent = value; }
		}

        [DescriptionAttribute("0x12 restoral from trouble event : ")]
        public bool Hex12RestoralFromTroubleEvent
        {
            get { return m_Hex12RestoralFromTroubleEvent; }
            set { if (!LoadingFromPIF) { ChangedHex12RestoralFromTroubleEvent = true; } m_Hex12RestoralFromTroubleEvent = value; }
		}

        [DescriptionAttribute("0x13 missing alarm event : ")]
        public bool Hex13MissingAlarmEvent
        {
            get { return m_Hex13MissingAlarmEvent; }
            set { if (!LoadingFromPIF) { ChangedHex13MissingAlarmEvent = true; } m_Hex13MissingAlarmEvent = value; }
		}

        [DescriptionAttribute("0x14 missing trouble event : ")]
        public bool Hex14MissingTroubleEvent
        {
            get { return m_Hex14MissingTroubleEvent; }
            set { if (!LoadingFromPIF) { ChangedHex14MissingTroubleEvent = true; } m_Hex14MissingTroubleEvent = value; }
		}

        [DescriptionAttribute("0x15 point opening event : ")]
        public bool Hex15PointOpeningEvent
        {
            get { return m_Hex15PointOpeningEvent; }
            set { if (!LoadingFromPIF) { ChangedHex15PointOpeningEvent = true; } m_Hex15PointOpeningEvent = value; }
		}

        [DescriptionAttribute("0x16 point closing event : ")]
        public bool Hex16PointClosingEvent
        {
            get { return m_Hex16PointClosingEvent; }
            set { if (!LoadingFromPIF) { ChangedHex16PointClosingEvent = true; } m_Hex16PointClosingEvent = value; }
		}

        [DescriptionAttribute("0x17 extra point event : ")]
        public bool Hex17ExtraPointEvent
        {
            get { return m_Hex17ExtraPointEvent; }
            set { if (!LoadingFromPIF) { ChangedHex17ExtraPointEvent = true; } m_Hex17ExtraPointEvent = value; }
		}

        [DescriptionAttribute("0x18 point bus fail event : ")]
        public bool Hex18PointBusFailEvent
        {
            get { return m_Hex18PointBusFailEvent; }
            set { if (!LoadingFromPIF) { ChangedHex18PointBusFailEvent = true; } m_Hex18PointBusFailEvent = value; }
		}

        [DescriptionAttribute("0x19 all points tested event : ")]
        public bool Hex19AllPointsTestedEvent
        {
            get { return m_Hex19AllPointsTestedEvent; }
            set { if (!LoadingFromPIF) { ChangedHex19AllPointsTestedEvent = true; } m_Hex19AllPointsTestedEvent = value; }
		}

        [DescriptionAttribute("0x1A restoral from alarm event : ")]
        public bool Hex1ARestoralFromAlarmEvent
        {
            get { return m_Hex1ARestoralFromAlarmEvent; }
            set { if (!LoadingFromPIF) { ChangedHex1ARestoralFromAlarmEvent = true; } m_Hex1ARestoralFromAlarmEvent = value; }
		}

        [DescriptionAttribute("0x1B fire cancel event : ")]
        public bool Hex1BFireCancelEvent
        {
            get { return m_Hex1BFireCancelEvent; }
            set { if (!LoadingFromPIF) { ChangedHex1BFireCancelEvent = true; } m_Hex1BFireCancelEvent = value; }
		}

        /// <summary>
        /// Despite the different wording of its name, this flag for code 0x1C is stored and tracked
        /// exactly like its neighbours.
        /// </summary>
        [DescriptionAttribute("0x1C User Code Added 2212: ")]
        public bool Hex1CUserCodeAdded2212
        {
            get { return m_Hex1CUserCodeAdded2212; }
            set { if (!LoadingFromPIF) { ChangedHex1CUserCodeAdded2212 = true; } m_Hex1CUserCodeAdded2212 = value; }
		}

        [DescriptionAttribute("0x1D service walk start event : ")]
        public bool Hex1DServiceWalkStartEvent
        {
            get { return m_Hex1DServiceWalkStartEvent; }
            set { if (!LoadingFromPIF) { ChangedHex1DServiceWalkStartEvent = true; } m_Hex1DServiceWalkStartEvent = value; }
		}

        [DescriptionAttribute("0x1E service walk stop event : ")]
        public bool Hex1EServiceWalkStopEvent
        {
            get { return m_Hex1EServiceWalkStopEvent; }
            set { if (!LoadingFromPIF) { ChangedHex1EServiceWalkStopEvent = true; } m_Hex1EServiceWalkStopEvent = value; }
		}

        /// <summary>
        /// The description places 0x1F in a modifier group, while 0x20 and 0x21 are both labelled
        /// group 4. The setters ignore these groupings.
        /// </summary>
        [DescriptionAttribute("0x1F sensor reset event   Modifier Group 1: ")]
        public bool Hex1FSensorResetEvent
        {
            get { return m_Hex1FSensorResetEvent; }
            set { if (!LoadingFromPIF) { ChangedHex1FSensorResetEvent = true; } m_Hex1FSensorResetEvent = value; }
		}

        /// <summary>
        /// The relay ON and relay OFF flags are separate, so a change to one never marks the other
        /// as changed.
        /// </summary>
        [DescriptionAttribute("0x20 relay ON event   Modifier Group 4: ")]
        public bool Hex20RelayONEvent
        {
            get { return m_Hex20RelayONEvent; }
            set { if (!LoadingFromPIF) { ChangedHex20RelayONEvent = true; } m_Hex20RelayONEvent = value; }
		}

        [DescriptionAttribute("0x21 relay OFF event  Modifier Group 4: ")]
        public bool Hex21RelayOFFEvent
        {
            get { return m_Hex21RelayOFFEvent; }
            set { if (!LoadingFromPIF) { ChangedHex21RelayOFFEvent = true; } m_Hex21RelayOFFEvent = value; }
		}

        /// <summary>
        /// Code 0x22 has its own field and Changed flag, just as the codes before it do.
        /// </summary>
        [DescriptionAttribute("0x22 was forced armed event: ")]
        public bool Hex22WasForcedArmedEvent
        {
            get { return m_Hex22WasForcedArmedEvent; }
            set { if (!LoadingFromPIF) { ChangedHex22WasForcedArmedEvent = true; } m_Hex22WasForcedArmedEvent = value; }
		}

        /// <summary>
        /// The last event flag in this part of the class. Its Changed flag is among those cleared
        /// by the constructor, along with the flags for later codes.
        /// </summary>
        [DescriptionAttribute("0x23 create status report event: ")]
        public bool Hex23CreateStatusReportEvent
        {
            get { return m_Hex23CreateStatusReportEvent; }
            set { if (!LoadingFromPIF) { ChangedHex23CreateStatusReportEvent = true; } m_Hex23CreateStatusReportEvent = value; }
        }
    }
}
