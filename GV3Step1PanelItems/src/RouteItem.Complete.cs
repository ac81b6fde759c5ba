/*
 * Holds one route's reporting settings as plain fields behind public properties, and tracks for
 * each setting whether it was edited. Every setter stores its value and, unless the inherited
 * LoadingFromPIF flag is on, raises a matching Changed flag. Three byte settings are range-checked
 * first; a bad value is logged and rejected with a ValidationException unless IgnoreLoadException
 * is set. XPathGetter and XPathSetter read and write settings as text by case-insensitive name,
 * using the inherited converter and going through the same properties, so change tracking and
 * range checks still apply. A nested byte enum lists path devices in groups of four.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.IO;
using System.Xml.Serialization;
using BasePanel;
using BasePanel.Utils;
using BasePanel.Log;

namespace GV3Step1Panel.Items
{
    /// <summary>
    /// Derives from BaseSubItem, which supplies the LoadingFromPIF, IgnoreLoadException and
    /// converter members used throughout; none of them is declared here. The class keeps no table
    /// or index of its settings. Adding a setting therefore means adding a field, a Changed
    /// property, a reset line in the constructor, a property with its Description, and a case in
    /// both XPathGetter and XPathSetter. If a case is left out, the new setting cannot be read or
    /// written by name.
    /// </summary>
    public class RouteItem : BaseSubItem
    {
        #region SubItem Data
        /// <summary>
        /// Backing store for DeviceType. Only its setter writes here, and that setter accepts 0
        /// through 7. A value outside that range reaches this field only when IgnoreLoadException
        /// lets the rejected assignment fall through.
        /// </summary>
        private byte m_DeviceType;
        /// <summary>
        /// Written only through PrimaryPathIndex, which has no range check. Any byte from 0 to 255
        /// can end up here, whether it comes from code or from XPathSetter's converted text.
        /// </summary>
        private byte m_PrimaryPathIndex;
        /// <summary>
        /// Paired by name with m_BackupDestinationIndex, but the two are stored and tracked
        /// separately. Turning this flag off does not clear the index, and setting the index does
        /// not turn this flag on.
        /// </summary>
        private bool m_BackupDestination;
        /// <summary>
        /// Unchecked like the primary path index: whatever byte the caller or the converter
        /// supplies is kept exactly as given.
        /// </summary>
        private byte m_BackupDestinationIndex;
        /// <summary>
        /// The device-kind flags for the primary and backup devices are independent bools. Nothing
        /// in the class stops more than one from being true at once, for example both
        /// PrimaryDeviceIsSDI921 and PrimaryDeviceIsSDI881. Nothing ties them to DeviceType either.
        /// </summary>
        private bool m_PrimaryDeviceIsSDI921;
        private bool m_BackupDeviceIsSDI921;
        /// <summary>
        /// Only the primary device has a Pager1 flag. There is no backup counterpart field,
        /// property, Changed flag or XPath key for it.
        /// </summary>
        private bool m_PrimaryDeviceIsPager1;
        private bool m_PrimaryDeviceIsSDI881;
        private bool m_BackupDeviceIsSDI881;
        /// <summary>
        /// Backing store for Reserved. Its setter still calls the validator, with the range 0-255,
        /// which covers every value a byte can hold.
        /// </summary>
        private byte m_Reserved;
        /// <summary>
        /// Backing store for DelayAllReports. The setter accepts 0 through 240, so 241 to 255 are
        /// the only byte values it turns away.
        /// </summary>
        private byte m_DelayAllReports;
        /// <summary>
        /// Eight separate area flags, Area1 through Area8, each with its own Changed flag. They are
        /// not packed into a bitmask here, so any code that needs a mask has to build it from the
        /// eight properties.
        /// </summary>
        private bool m_Area1Events;
        private bool m_Area2Events;
        private bool m_Area3Events;
        private bool m_Area4Events;
        private bool m_Area5Events;
        private bool m_Area6Events;
        private bool m_Area7Events;
        private bool m_Area8Events;
        /// <summary>
        /// One flag per event code from 0x00 through 0x97 with no gaps, followed after the comm
        /// settings by a single 0xA9 flag. The hex digits in each name match the code written at
        /// the start of its Description text, which is the only place the code appears as a number.
        /// </summary>
        private bool m_Hex00SkipEvent;
        private bool m_Hex01ListenInEvent;
        private bool m_Hex02RPSFailEvent;
        private bool m_Hex03AccessGranted;
        private bool m_Hex04DuressEvent;
        /// <summary>
        /// The 0x05 and 0x06 names repeat their description text word for word. They behave like
        /// every other event flag: they start false, and nothing in this class gives them a
        /// different default.
        /// </summary>
        private bool m_Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell;
        private bool m_Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell;
        private bool m_Hex07BypassPointEvent;
        private bool m_Hex08ForcedPointEvent;
        private bool m_Hex09SAlarmEvent;
        private bool m_Hex0ASTroubleEvent;
        private bool m_Hex0BFireAlarmEvent;
        private bool m_Hex0CFireTroubleEvent;
        private bool m_Hex0DFireMissingEvent;
        private bool m_Hex0EFireRstrlFrmAlmEvent;
        private bool m_Hex0FFireRstrlFromTrbleMisnEvnt;
        private bool m_Hex10AlarmEvent;
        private bool m_Hex11TroubleEvent;
        private bool m_Hex12RestoralFromTroubleEvent;
        private bool m_Hex13MissingAlarmEvent;
        private bool m_Hex14MissingTroubleEvent;
        private bool m_Hex15PointOpeningEvent;
        private bool m_Hex16PointClosingEvent;
        private bool m_Hex17ExtraPointEvent;
        private bool m_Hex18PointBusFailEvent;
        private bool m_Hex19AllPointsTestedEvent;
        private bool m_Hex1ARestoralFromAlarmEvent;
        private bool m_Hex1BFireCancelEvent;
        /// <summary>
        /// 0x1C is named after a user-code addition rather than as an event. It is still stored,
        /// tracked and reached by name exactly like the codes around it.
        /// </summary>
        private bool m_Hex1CUserCodeAdded2212;
        private bool m_Hex1DServiceWalkStartEvent;
        private bool m_Hex1EServiceWalkStopEvent;
        private bool m_Hex1FSensorResetEvent;
        private bool m_Hex20RelayONEvent;
        private bool m_Hex21RelayOFFEvent;
        private bool m_Hex22WasForcedArmedEvent;
        private bool m_Hex23CreateStatusReportEvent;
        private bool m_Hex24FireWalkStartEvent;
        private bool m_Hex25FireWalkEndEvent;
        private bool m_Hex26WalkTestStartEvent;
        private bool m_Hex27WalkTestEndEvent;
        private bool m_Hex28FailToOpenEvent;
        private bool m_Hex29FailToCloseEvent;
        private bool m_Hex2AAreaWatchEvent;
        private bool m_Hex2BWalkTestPointEvent;
        private bool m_Hex2CExtendClosingTimeEvent;
        private bool m_Hex2DBurgCancelEvent;
        private bool m_Hex2ESOpenEvent;
        private bool m_Hex2FOpenEvent;
        private bool m_Hex30ForcedCloseEvent;
        private bool m_Hex31SCloseEvent;
        private bool m_Hex32CloseEvent;
        private bool m_Hex33TestReportEvent;
        private bool m_Hex34EventLogThresholdEvent;
        private bool m_Hex35EventLogOverflowEvent;
        private bool m_Hex36ParameterChangeEvent;
        private bool m_Hex37UserCodeTamperEvent;
        private bool m_Hex38UserCodeChangedEvent;
        private bool m_Hex39SKEDSExecutedEvent;
        private bool m_Hex3ASKEDSChangedEvent;
        private bool m_Hex3BDateChangedEvent;
        private bool m_Hex3CTimeChangedEvent;
        private bool m_Hex3DChangeLevelEvent;
        private bool m_Hex3ELocalPROGOKEvent;
        private bool m_Hex3FLocalPROGBADEvt;
        private bool m_Hex40RemoteRPSOKEvt;
        private bool m_Hex41RemoteRPSFAILEvt;
        private bool m_Hex42CommFailEvent;
        private bool m_Hex43CommRestoralEvent;
        private bool m_Hex44PhoneFailEvent;
        private bool m_Hex45PhoneRestoralEvent;
        private bool m_Hex46SDIDeviceFailEvent;
        private bool m_Hex47SDIDeviceRestoralEvent;
        private bool m_Hex48ACFailEvent;
        private bool m_Hex49ACRestoralEvent;
        private bool m_Hex4ABatteryMissingEvent;
        private bool m_Hex4BBatteryLowEvent;
        private bool m_Hex4CBatteryRestoralEvent;
        private bool m_Hex4DWatchdogResetEvent;
        private bool m_Hex4EBurgSupervisionEvent;
        private bool m_Hex4FRemoteResetEvent;
        private bool m_Hex50ROMChecksumFailEvent;
        private bool m_Hex51MemoryFailEvent;
        private bool m_Hex52RebootEvent;
        private bool m_Hex53ParmChecksumFailEvent;
        private bool m_Hex54ForceArmPerInsEvent;
        private bool m_Hex55FrcArmPerimeterDelayEvent;
        private bool m_Hex56SPerInsArmEvent;
        private bool m_Hex57SPerDlyArmEvent;
        private bool m_Hex58PerInsEvent;
        private bool m_Hex59PerDlyEvent;
        private bool m_Hex5AUserCodeDeleteEvent;
        private bool m_Hex5BPointBusRestoralEvent;
        /// <summary>
        /// The codes labelled 7112-only reserved are 0x5C, 0x61 to 0x64 and 0x68 to 0x6C. They are
        /// ordinary read-write flags; nothing here hides them, locks them or forces them false.
        /// </summary>
        private bool m_Hex5CReservedEvent7112Only;
        private bool m_Hex5DRFBattLowEvent;
        private bool m_Hex5ERFBattRestoreEvent;
        private bool m_Hex5FTamperRestoreEvent;
        private bool m_Hex60RFRcvrTroubleEvent;
        private bool m_Hex61ReservedEvent7112Only;
        private bool m_Hex62ReservedEvent7112Only;
        private bool m_Hex63ReservedEvent7112Only;
        private bool m_Hex64ReservedEvent7112Only;
        private bool m_Hex65RFExtraPointEvent;
        private bool m_Hex66RFRcvrRestoreEvent;
        private bool m_Hex67RFInterferenceEvent;
        private bool m_Hex68ReservedEvent7112Only;
        private bool m_Hex69ReservedEvent7112Only;
        private bool m_Hex6AReservedEvent7112Only;
        private bool m_Hex6BReservedEvent7112Only;
        private bool m_Hex6CReservedEvent7112Only;
        private bool m_Hex6DEquipmentRestoreEvent;
        private bool m_Hex6EAssignCardEvent;
        private bool m_Hex6FDeleteCardEvent;
        private bool m_Hex70CycleDoorEvent;
        private bool m_Hex71DoorUnlockedEvent;
        private bool m_Hex72DoorSecuredEvent;
        private bool m_Hex73AccessDenied;
        private bool m_Hex74DoorLeftOpenEvent;
        private bool m_Hex75DoorRequestEvent;
        private bool m_Hex76NetworkFailEvent;
        private bool m_Hex77NetworkRestoreEvent;
        private bool m_Hex78NetworkCondition;
        private bool m_Hex79EquipmentFail;
        private bool m_Hex7ASSupervisionEvt;
        private bool m_Hex7BFireSupervisionRestoral;
        private bool m_Hex7CFireSupervisionEvent;
        /// <summary>
        /// 0x7D to 0x7F have fields, Changed flags and properties like every other code.
        /// XPathGetter and XPathSetter have no case for them, so they can be read or written only
        /// through the properties directly.
        /// </summary>
        private bool m_Hex7DUnused;
        private bool m_Hex7EUnused;
        private bool m_Hex7FUnused;
        private bool m_Hex80SFireSupervisionEvent;
        private bool m_Hex81ExtraAccountEvent;
        private bool m_Hex82LowSignalStrengthEvent;
        private bool m_Hex83RFReceiverTamperEvent;
        private bool m_Hex84RFRcvrRestoreFromTamperEvt;
        private bool m_Hex85SFireAlarmEvent;
        private bool m_Hex86SFireTroubleEvent;
        private bool m_Hex87RFInterfaceRestoreEvent;
        private bool m_Hex88SRFBatteryLowEvent;
        private bool m_Hex89SRFTamperAlarmEvt;
        private bool m_Hex8ASRFTamperTroubleEvt;
        private bool m_Hex8BUndefinedAvailableForUse;
        private bool m_Hex8CUndefinedAvailableForUse;
        private bool m_Hex8DSFireMissingEvent;
        private bool m_Hex8ESMissingAlarmEvent;
        private bool m_Hex8FSMissingTroubleEvent;
        /// <summary>
        /// The long 0x90 name has a capital S between Panel and Not. Its XPath key is the whole
        /// name in lowercase, hex90reserveddoorforcedfutureaccesspanelsnot90005000, so a caller
        /// must spell it exactly, with only letter case allowed to differ.
        /// </summary>
        private bool m_Hex90ReservedDoorForcedFutureAccessPanelSNot90005000;
        private bool m_Hex91DoorLockedEvent;
        private bool m_Hex92MissingFireSupvEvent;
        private bool m_Hex93MissingBurgSupvEvent;
        private bool m_Hex94SMsngFireSupvEvent;
        private bool m_Hex95SMsngSupvNonFirEvt;
        private bool m_Hex96SDoorLeftOpenEvent;
        private bool m_Hex97FailToExecuteEvent;
        /// <summary>
        /// A byte with no range check, unlike the three validated bytes. XPathSetter can store any
        /// value from 0 to 255 here.
        /// </summary>
        private byte m_CommFailRelay;
        /// <summary>
        /// BuzzOnCommFail and CommFailRelay are separate settings. Setting one neither reads nor
        /// changes the other.
        /// </summary>
        private bool m_BuzzOnCommFail;
        /// <summary>
        /// Stored as a bool even though its name ends in Num. XPathSetter unboxes the converted
        /// value as bool for this key, so the converter must return a boxed bool there.
        /// </summary>
        private bool m_CommFailRteNum;
        /// <summary>
        /// The user-text and point-text flags start false like every other bool here. Any YES
        /// default named in their Descriptions is not applied by this class.
        /// </summary>
        private bool m_SendUserText;
        private bool m_SendPointText;
        private bool m_Custom;
        /// <summary>
        /// Two modifier flags named after the 0x42 and 0x43 comm codes. The class keeps them
        /// separate from Hex42CommFailEvent and Hex43CommRestoralEvent and never sets one from the
        /// other.
        /// </summary>
        private bool m_CommTroubleModifierOfCommFail0x42;
        private bool m_CommTroubleRestoreModifierOfCommRestore0x43;
        /// <summary>
        /// 0xA9 sits apart from the 0x00 to 0x97 run, after the comm settings. It is the last
        /// field, the last property and the last case in both XPath switches.
        /// </summary>
        private bool m_HexA9UnverifiedEvent;
        #endregion

        /// <summary>
        /// Each instance keeps a reference to the shared RPSLog singleton. The reference is taken
        /// when the field initializer runs, before the constructor body. Only the three
        /// range-checked setters write to this log, at Info level, once for each rejected value.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Clears every Changed flag, so a new item starts with nothing marked as edited. The
        /// setting fields are not assigned here and keep the language defaults of false and 0.
        /// DeviceType, Reserved and DelayAllReports therefore start at 0 without passing through
        /// their range checks. No property setter runs for them, so no Changed flag is raised for
        /// them either.
        /// </summary>
        public RouteItem()
        {
            // Auto-properties already start false. Assigning each one here keeps the cleared state
            // in one visible list, which needs a new line whenever a setting is added.
            ChangedDeviceType = false;

            // Each reset uses the Changed property's own setter. The setting properties are never
            // touched, so LoadingFromPIF plays no part in construction.
            ChangedPrimaryPathIndex = false;

            ChangedBackupDestination = false;

            ChangedBackupDestinationIndex = false;

            ChangedPrimaryDeviceIsSDI921 = false;

            ChangedBackupDeviceIsSDI921 = false;

            ChangedPrimaryDeviceIsPager1 = false;

            ChangedPrimaryDeviceIsSDI881 = false;

            ChangedBackupDeviceIsSDI881 = false;

            // Reserved's flag is cleared like the others, even though its value starts at 0
            // without being validated.
            ChangedReserved = false;

            ChangedDelayAllReports = false;

            // The area flags are reset in order 1 to 8, matching the field order. The order has no
            // effect, because each assignment stands alone.
            ChangedArea1Events = false;

            ChangedArea2Events = false;

            ChangedArea3Events = false;

            ChangedArea4Events = false;

            ChangedArea5Events = false;

            ChangedArea6Events = false;

            ChangedArea7Events = false;

            ChangedArea8Events = false;

            // From here the event-code flags run from 0x00 to 0x97 in code order, then come the
            // comm settings, then 0xA9, matching the field list. Keeping the same order in the
            // fields, the resets, the properties and both XPath switches makes a missing entry
            // easier to spot.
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

            // The 7112-only reserved codes are cleared like any other flag; their label changes
            // nothing here.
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

            // 0x7D to 0x7F are cleared like the rest, even though no XPath case reads or writes
            // them.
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

            // The comm settings' flags are cleared after the event codes and before 0xA9, matching
            // where their fields are declared.
            ChangedCommFailRelay = false;

            ChangedBuzzOnCommFail = false;

            ChangedCommFailRteNum = false;

            ChangedSendUserText = false;

            ChangedSendPointText = false;

            ChangedCustom = false;

            ChangedCommTroubleModifierOfCommFail0x42 = false;

            ChangedCommTroubleRestoreModifierOfCommRestore0x43 = false;

            // Last flag cleared. After construction every Changed flag reads false until a setter
            // runs while LoadingFromPIF is off.
            ChangedHexA9UnverifiedEvent = false;
            
        }

        #region Properties
        /// <summary>
        /// One public Changed flag per setting, in field order. The setting properties only ever
        /// set these to true and never back to false. Once a setting is edited outside a PIF load,
        /// its flag stays raised for the life of the object, unless outside code writes false
        /// through this public setter. Setting the value back to what it was does not lower the
        /// flag.
        /// </summary>
        public bool ChangedDeviceType { get; set; }
        public bool ChangedPrimaryPathIndex { get; set; }
        public bool ChangedBackupDestination { get; set; }
        public bool ChangedBackupDestinationIndex { get; set; }
        public bool ChangedPrimaryDeviceIsSDI921 { get; set; }
        public bool ChangedBackupDeviceIsSDI921 { get; set; }
        public bool ChangedPrimaryDeviceIsPager1 { get; set; }
        public bool ChangedPrimaryDeviceIsSDI881 { get; set; }
        public bool ChangedBackupDeviceIsSDI881 { get; set; }
        public bool ChangedReserved { get; set; }
        public bool ChangedDelayAllReports { get; set; }
        public bool ChangedArea1Events { get; set; }
        public bool ChangedArea2Events { get; set; }
        public bool ChangedArea3Events { get; set; }
        public bool ChangedArea4Events { get; set; }
        public bool ChangedArea5Events { get; set; }
        public bool ChangedArea6Events { get; set; }
        public bool ChangedArea7Events { get; set; }
        public bool ChangedArea8Events { get; set; }
        /// <summary>
        /// Changed flags for the event codes. Each name is the property name with Changed in front,
        /// and that naming is the only link between a flag and its setting; no table maps one to
        /// the other.
        /// </summary>
        public bool ChangedHex00SkipEvent { get; set; }
        public bool ChangedHex01ListenInEvent { get; set; }
        public bool ChangedHex02RPSFailEvent { get; set; }
        public bool ChangedHex03AccessGranted { get; set; }
        public bool ChangedHex04DuressEvent { get; set; }
        public bool ChangedHex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell { get; set; }
        public bool ChangedHex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell { get; set; }
        public bool ChangedHex07BypassPointEvent { get; set; }
        public bool ChangedHex08ForcedPointEvent { get; set; }
        public bool ChangedHex09SAlarmEvent { get; set; }
        public bool ChangedHex0ASTroubleEvent { get; set; }
        public bool ChangedHex0BFireAlarmEvent { get; set; }
        public bool ChangedHex0CFireTroubleEvent { get; set; }
        public bool ChangedHex0DFireMissingEvent { get; set; }
        public bool ChangedHex0EFireRstrlFrmAlmEvent { get; set; }
        public bool ChangedHex0FFireRstrlFromTrbleMisnEvnt { get; set; }
        public bool ChangedHex10AlarmEvent { get; set; }
        public bool ChangedHex11TroubleEvent { get; set; }
        public bool ChangedHex12RestoralFromTroubleEvent { get; set; }
        public bool ChangedHex13MissingAlarmEvent { get; set; }
        public bool ChangedHex14MissingTroubleEvent { get; set; }
        public bool ChangedHex15PointOpeningEvent { get; set; }
        public bool ChangedHex16PointClosingEvent { get; set; }
        public bool ChangedHex17ExtraPointEvent { get; set; }
        public bool ChangedHex18PointBusFailEvent { get; set; }
        public bool ChangedHex19AllPointsTestedEvent { get; set; }
        public bool ChangedHex1ARestoralFromAlarmEvent { get; set; }
        public bool ChangedHex1BFireCancelEvent { get; set; }
        public bool ChangedHex1CUserCodeAdded2212 { get; set; }
        public bool ChangedHex1DServiceWalkStartEvent { get; set; }
        public bool ChangedHex1EServiceWalkStopEvent { get; set; }
        public bool ChangedHex1FSensorResetEvent { get; set; }
        public bool ChangedHex20RelayONEvent { get; set; }
        public bool ChangedHex21RelayOFFEvent { get; set; }
        public bool ChangedHex22WasForcedArmedEvent { get; set; }
        public bool ChangedHex23CreateStatusReportEvent { get; set; }
        public bool ChangedHex24FireWalkStartEvent { get; set; }
        public bool ChangedHex25FireWalkEndEvent { get; set; }
        public bool ChangedHex26WalkTestStartEvent { get; set; }
        public bool ChangedHex27WalkTestEndEvent { get; set; }
        public bool ChangedHex28FailToOpenEvent { get; set; }
        public bool ChangedHex29FailToCloseEvent { get; set; }
        public bool ChangedHex2AAreaWatchEvent { get; set; }
        public bool ChangedHex2BWalkTestPointEvent { get; set; }
        public bool ChangedHex2CExtendClosingTimeEvent { get; set; }
        public bool ChangedHex2DBurgCancelEvent { get; set; }
        public bool ChangedHex2ESOpenEvent { get; set; }
        public bool ChangedHex2FOpenEvent { get; set; }
        public bool ChangedHex30ForcedCloseEvent { get; set; }
        public bool ChangedHex31SCloseEvent { get; set; }
        public bool ChangedHex32CloseEvent { get; set; }
        public bool ChangedHex33TestReportEvent { get; set; }
        public bool ChangedHex34EventLogThresholdEvent { get; set; }
        public bool ChangedHex35EventLogOverflowEvent { get; set; }
        public bool ChangedHex36ParameterChangeEvent { get; set; }
        public bool ChangedHex37UserCodeTamperEvent { get; set; }
        public bool ChangedHex38UserCodeChangedEvent { get; set; }
        public bool ChangedHex39SKEDSExecutedEvent { get; set; }
        public bool ChangedHex3ASKEDSChangedEvent { get; set; }
        public bool ChangedHex3BDateChangedEvent { get; set; }
        public bool ChangedHex3CTimeChangedEvent { get; set; }
        public bool ChangedHex3DChangeLevelEvent { get; set; }
        public bool ChangedHex3ELocalPROGOKEvent { get; set; }
        public bool ChangedHex3FLocalPROGBADEvt { get; set; }
        public bool ChangedHex40RemoteRPSOKEvt { get; set; }
        public bool ChangedHex41RemoteRPSFAILEvt { get; set; }
        public bool ChangedHex42CommFailEvent { get; set; }
        public bool ChangedHex43CommRestoralEvent { get; set; }
        public bool ChangedHex44PhoneFailEvent { get; set; }
        public bool ChangedHex45PhoneRestoralEvent { get; set; }
        public bool ChangedHex46SDIDeviceFailEvent { get; set; }
        public bool ChangedHex47SDIDeviceRestoralEvent { get; set; }
        public bool ChangedHex48ACFailEvent { get; set; }
        public bool ChangedHex49ACRestoralEvent { get; set; }
        public bool ChangedHex4ABatteryMissingEvent { get; set; }
        public bool ChangedHex4BBatteryLowEvent { get; set; }
        public bool ChangedHex4CBatteryRestoralEvent { get; set; }
        public bool ChangedHex4DWatchdogResetEvent { get; set; }
        public bool ChangedHex4EBurgSupervisionEvent { get; set; }
        public bool ChangedHex4FRemoteResetEvent { get; set; }
        public bool ChangedHex50ROMChecksumFailEvent { get; set; }
        public bool ChangedHex51MemoryFailEvent { get; set; }
        public bool ChangedHex52RebootEvent { get; set; }
        public bool ChangedHex53ParmChecksumFailEvent { get; set; }
        public bool ChangedHex54ForceArmPerInsEvent { get; set; }
        public bool ChangedHex55FrcArmPerimeterDelayEvent { get; set; }
        public bool ChangedHex56SPerInsArmEvent { get; set; }
        public bool ChangedHex57SPerDlyArmEvent { get; set; }
        public bool ChangedHex58PerInsEvent { get; set; }
        public bool ChangedHex59PerDlyEvent { get; set; }
        public bool ChangedHex5AUserCodeDeleteEvent { get; set; }
        public bool ChangedHex5BPointBusRestoralEvent { get; set; }
        public bool ChangedHex5CReservedEvent7112Only { get; set; }
        public bool ChangedHex5DRFBattLowEvent { get; set; }
        public bool ChangedHex5ERFBattRestoreEvent { get; set; }
        public bool ChangedHex5FTamperRestoreEvent { get; set; }
        public bool ChangedHex60RFRcvrTroubleEvent { get; set; }
        public bool ChangedHex61ReservedEvent7112Only { get; set; }
        public bool ChangedHex62ReservedEvent7112Only { get; set; }
        public bool ChangedHex63ReservedEvent7112Only { get; set; }
        public bool ChangedHex64ReservedEvent7112Only { get; set; }
        public bool ChangedHex65RFExtraPointEvent { get; set; }
        public bool ChangedHex66RFRcvrRestoreEvent { get; set; }
        public bool ChangedHex67RFInterferenceEvent { get; set; }
        public bool ChangedHex68ReservedEvent7112Only { get; set; }
        public bool ChangedHex69ReservedEvent7112Only { get; set; }
        public bool ChangedHex6AReservedEvent7112Only { get; set; }
        public bool ChangedHex6BReservedEvent7112Only { get; set; }
        public bool ChangedHex6CReservedEvent7112Only { get; set; }
        public bool ChangedHex6DEquipmentRestoreEvent { get; set; }
        public bool ChangedHex6EAssignCardEvent { get; set; }
        public bool ChangedHex6FDeleteCardEvent { get; set; }
        public bool ChangedHex70CycleDoorEvent { get; set; }
        public bool ChangedHex71DoorUnlockedEvent { get; set; }
        public bool ChangedHex72DoorSecuredEvent { get; set; }
        public bool ChangedHex73AccessDenied { get; set; }
        public bool ChangedHex74DoorLeftOpenEvent { get; set; }
        public bool ChangedHex75DoorRequestEvent { get; set; }
        public bool ChangedHex76NetworkFailEvent { get; set; }
        public bool ChangedHex77NetworkRestoreEvent { get; set; }
        public bool ChangedHex78NetworkCondition { get; set; }
        public bool ChangedHex79EquipmentFail { get; set; }
        public bool ChangedHex7ASSupervisionEvt { get; set; }
        public bool ChangedHex7BFireSupervisionRestoral { get; set; }
        public bool ChangedHex7CFireSupervisionEvent { get; set; }
        public bool ChangedHex7DUnused { get; set; }
        public bool ChangedHex7EUnused { get; set; }
        public bool ChangedHex7FUnused { get; set; }
        public bool ChangedHex80SFireSupervisionEvent { get; set; }
        public bool ChangedHex81ExtraAccountEvent { get; set; }
        public bool ChangedHex82LowSignalStrengthEvent { get; set; }
        public bool ChangedHex83RFReceiverTamperEvent { get; set; }
        public bool ChangedHex84RFRcvrRestoreFromTamperEvt { get; set; }
        public bool ChangedHex85SFireAlarmEvent { get; set; }
        public bool ChangedHex86SFireTroubleEvent { get; set; }
        public bool ChangedHex87RFInterfaceRestoreEvent { get; set; }
        public bool ChangedHex88SRFBatteryLowEvent { get; set; }
        public bool ChangedHex89SRFTamperAlarmEvt { get; set; }
        public bool ChangedHex8ASRFTamperTroubleEvt { get; set; }
        public bool ChangedHex8BUndefinedAvailableForUse { get; set; }
        public bool ChangedHex8CUndefinedAvailableForUse { get; set; }
        public bool ChangedHex8DSFireMissingEvent { get; set; }
        public bool ChangedHex8ESMissingAlarmEvent { get; set; }
        public bool ChangedHex8FSMissingTroubleEvent { get; set; }
        public bool ChangedHex90ReservedDoorForcedFutureAccessPanelSNot90005000 { get; set; }
        public bool ChangedHex91DoorLockedEvent { get; set; }
        public bool ChangedHex92MissingFireSupvEvent { get; set; }
        public bool ChangedHex93MissingBurgSupvEvent { get; set; }
        public bool ChangedHex94SMsngFireSupvEvent { get; set; }
        public bool ChangedHex95SMsngSupvNonFirEvt { get; set; }
        public bool ChangedHex96SDoorLeftOpenEvent { get; set; }
        public bool ChangedHex97FailToExecuteEvent { get; set; }
        /// <summary>
        /// The comm settings' Changed flags follow the same one-to-one naming as the event codes.
        /// </summary>
        public bool ChangedCommFailRelay { get; set; }
        public bool ChangedBuzzOnCommFail { get; set; }
        public bool ChangedCommFailRteNum { get; set; }
        public bool ChangedSendUserText { get; set; }
        public bool ChangedSendPointText { get; set; }
        public bool ChangedCustom { get; set; }
        public bool ChangedCommTroubleModifierOfCommFail0x42 { get; set; }
        public bool ChangedCommTroubleRestoreModifierOfCommRestore0x43 { get; set; }
        /// <summary>
        /// The Changed flag for the lone 0xA9 code ends the list.
        /// </summary>
        public bool ChangedHexA9UnverifiedEvent { get; set; }

        /// <summary>
        /// A range-checked byte that accepts 0 through 7. For example, setting 5 skips the
        /// validation block, raises ChangedDeviceType if no PIF load is under way, and stores 5.
        /// Setting 9 logs a range message and throws ValidationException before anything is stored,
        /// unless IgnoreLoadException is on.
        /// </summary>
        [Description("Device Type.: ")]
        public byte DeviceType
        {
            // Returns the stored byte directly. Reading never touches the Changed flag or the
            // validator.
            get { return m_DeviceType; }
            set
            {
                // A new PIFValidator is built for every assignment and given the pattern
                // Rg{[0-7]}. The same bounds appear again as the literal 0-7 in both messages
                // below, so changing the range means editing all three strings together.
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-7]}", value))
                {
                    // Inside a property setter the running method is named set_DeviceType, so this
                    // returns that name. Because the name is read at run time, the same block
                    // works unchanged in every validated setter.
                    string strCallingPropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The IsNullOrWhiteSpace and StartsWith guards leave any other name untouched.
                    // For set_DeviceType, Substring(4) drops the four characters s, e, t and the
                    // underscore, leaving DeviceType.
                    if (!string.IsNullOrWhiteSpace(strCallingPropertyName) && strCallingPropertyName.StartsWith("set_"))
                        strCallingPropertyName = strCallingPropertyName.Substring(4);

                    // Yes, throw new validation exception.  The user should not be able to set the value out of range from the UI
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, strCallingPropertyName, value.ToString(), "0-7"));
                    // The log entry is written first, so it appears whether or not the exception
                    // follows. With IgnoreLoadException on, nothing is thrown and execution falls
                    // through, so the rejected value is flagged and stored like a valid one:
                    // DeviceType = 9 leaves m_DeviceType at 9. For a RouteItem the message reads:
                    // Range exception. Setting RouteItem.DeviceType to 9: Valid range from 0-7.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, strCallingPropertyName, value.ToString(), "0-7"));
                }
                // When LoadingFromPIF is on, the value is being read in rather than edited, so the
                // Changed flag is left alone while the value is still stored. The flag is raised
                // even when the new value equals the old one, because no comparison is made.
                if (!LoadingFromPIF)
                    ChangedDeviceType = true;
                // The store comes last, so a thrown ValidationException leaves both the field and
                // its Changed flag as they were.
                m_DeviceType = value;
            }
        }

        /// <summary>
        /// Unlike DeviceType, this setter has no validator call and cannot throw. Apart from the
        /// store, its only side effect is the Changed flag.
        /// </summary>
        [Description("Primary Path Index: ")]
        public byte PrimaryPathIndex
        {
            get { return m_PrimaryPathIndex; }
            set
            {
                // The same tracking rule as every setter here: leave ChangedPrimaryPathIndex alone
                // during a PIF load, otherwise raise it, then store.
                if (!LoadingFromPIF)
                    ChangedPrimaryPathIndex = true;
                m_PrimaryPathIndex = value;
            }
        }

        /// <summary>
        /// BackupDestination and BackupDestinationIndex are independent. Assigning one changes
        /// neither the other's value nor its Changed flag.
        /// </summary>
        [Description("Backup Destination: ")]
        public bool BackupDestination
        {
            get { return m_BackupDestination; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBackupDestination = true;
                m_BackupDestination = value;
            }
        }

        /// <summary>
        /// No range check: a caller can store an index of 255 and it is kept as it is.
        /// </summary>
        [Description("Backup Destination Index: ")]
        public byte BackupDestinationIndex
        {
            get { return m_BackupDestinationIndex; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBackupDestinationIndex = true;
                m_BackupDestinationIndex = value;
            }
        }

        /// <summary>
        /// The primary and backup SDI92 flags are separate properties. The class does not keep them
        /// consistent with DeviceType or with either path index.
        /// </summary>
        [Description("Primary device is SDI92 1: ")]
        public bool PrimaryDeviceIsSDI921
        {
            get { return m_PrimaryDeviceIsSDI921; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPrimaryDeviceIsSDI921 = true;
                m_PrimaryDeviceIsSDI921 = value;
            }
        }

        /// <summary>
        /// Setting the backup SDI92 flag raises only ChangedBackupDeviceIsSDI921; the primary flag
        /// and its Changed state are untouched.
        /// </summary>
        [Description("Backup device is SDI92 1: ")]
        public bool BackupDeviceIsSDI921
        {
            get { return m_BackupDeviceIsSDI921; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBackupDeviceIsSDI921 = true;
                m_BackupDeviceIsSDI921 = value;
            }
        }

        /// <summary>
        /// The primary-only pager flag follows the same store-and-track pattern. It has no backup
        /// partner that it could be kept in step with.
        /// </summary>
        [Description("Primary device is Pager 1: ")]
        public bool PrimaryDeviceIsPager1
        {
            get { return m_PrimaryDeviceIsPager1; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPrimaryDeviceIsPager1 = true;
                m_PrimaryDeviceIsPager1 = value;
            }
        }

        [Description("Primary device is SDI88 1: ")]
        public bool PrimaryDeviceIsSDI881
        {
            get { return m_PrimaryDeviceIsSDI881; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedPrimaryDeviceIsSDI881 = true;
                m_PrimaryDeviceIsSDI881 = value;
            }
        }

        [Description("Backup device is SDI88 1: ")]
        public bool BackupDeviceIsSDI881
        {
            get { return m_BackupDeviceIsSDI881; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBackupDeviceIsSDI881 = true;
                m_BackupDeviceIsSDI881 = value;
            }
        }

        /// <summary>
        /// Reserved still goes through PIFValidator, with Rg{[0-255]}. That range covers every
        /// byte, so the validation block runs only if the validator itself rejects a value within
        /// it.
        /// </summary>
        [Description("reserved: ")]
        public byte Reserved
        {
            get { return m_Reserved; }
            set
            {
                // The same validation block as DeviceType, with 0-255 written in the pattern and
                // in both message strings.
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-255]}", value))
                {
                    string strCallingPropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strCallingPropertyName) && strCallingPropertyName.StartsWith("set_"))
                        strCallingPropertyName = strCallingPropertyName.Substring(4);

                    // Yes, throw new validation exception.  The user should not be able to set the value out of range from the UI
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, strCallingPropertyName, value.ToString(), "0-255"));
                    // With IgnoreLoadException on, a rejected value is logged and then stored
                    // anyway, and the Changed flag is raised if no PIF load is under way.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, strCallingPropertyName, value.ToString(), "0-255"));
                }
                if (!LoadingFromPIF)
                    ChangedReserved = true;
                m_Reserved = value;
            }
        }

        /// <summary>
        /// Range-checked to 0 through 240. 240 passes and is stored. 241 fails, logs Range
        /// exception. Setting RouteItem.DelayAllReports to 241: Valid range from 0-240., and throws
        /// unless IgnoreLoadException is set.
        /// </summary>
        [Description("Delay All Reports: ")]
        public byte DelayAllReports
        {
            get { return m_DelayAllReports; }
            set
            {
                // The upper bound 240 appears in the pattern and in both message strings; keep all
                // three in step when changing it.
                if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-240]}", value))
                {
                    string strCallingPropertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(strCallingPropertyName) && strCallingPropertyName.StartsWith("set_"))
                        strCallingPropertyName = strCallingPropertyName.Substring(4);

                    // Yes, throw new validation exception.  The user should not be able to set the value out of range from the UI
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, strCallingPropertyName, value.ToString(), "0-240"));
                    // Throwing here aborts the assignment. A call through XPathSetter's
                    // delayallreports case lets this ValidationException propagate to its caller,
                    // unless IgnoreLoadException is on.
                    if (!IgnoreLoadException)
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from {3}.", this.GetType().Name, strCallingPropertyName, value.ToString(), "0-240"));
                }
                if (!LoadingFromPIF)
                    ChangedDelayAllReports = true;
                m_DelayAllReports = value;
            }
        }

        /// <summary>
        /// Each area flag is a plain read plus a store with change tracking. None of them validates
        /// anything or depends on another area flag.
        /// </summary>
        [Description("Area 1 events: ")]
        public bool Area1Events
        {
            get { return m_Area1Events; }
            set
            {
                // With Area1Events already false and LoadingFromPIF off, assigning false again
                // still sets ChangedArea1Events to true, because nothing is compared. With
                // LoadingFromPIF on, assigning true stores true and leaves the flag false.
                if (!LoadingFromPIF)
                    ChangedArea1Events = true;
                m_Area1Events = value;
            }
        }

        [Description("Area 2 events: ")]
        public bool Area2Events
        {
            get { return m_Area2Events; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea2Events = true;
                m_Area2Events = value;
            }
        }

        [Description("Area 3 events: ")]
        public bool Area3Events
        {
            get { return m_Area3Events; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea3Events = true;
                m_Area3Events = value;
            }
        }

        [Description("Area 4 events: ")]
        public bool Area4Events
        {
            get { return m_Area4Events; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea4Events = true;
                m_Area4Events = value;
            }
        }

        [Description("Area 5 events: ")]
        public bool Area5Events
        {
            get { return m_Area5Events; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea5Events = true;
                m_Area5Events = value;
            }
        }

        [Description("Area 6 events: ")]
        public bool Area6Events
        {
            get { return m_Area6Events; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea6Events = true;
                m_Area6Events = value;
            }
        }

        [Description("Area 7 events: ")]
        public bool Area7Events
        {
            get { return m_Area7Events; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea7Events = true;
                m_Area7Events = value;
            }
        }

        /// <summary>
        /// The last area flag; there are exactly eight, Area1 through Area8.
        /// </summary>
        [Description("Area 8 events: ")]
        public bool Area8Events
        {
            get { return m_Area8Events; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArea8Events = true;
                m_Area8Events = value;
            }
        }

        /// <summary>
        /// The first event-code flag. Every one has the same shape: the getter returns the field,
        /// and the setter raises its own Changed flag outside a PIF load and then stores. The
        /// Description begins with the hex code as text.
        /// </summary>
        [Description("0x00 Skip event : ")]
        public bool Hex00SkipEvent
        {
            get { return m_Hex00SkipEvent; }
            set
            {
                // Neither step in these unchecked setters can throw. Either both the flag update
                // and the store happen, or, during a PIF load, only the store.
                if (!LoadingFromPIF)
                    ChangedHex00SkipEvent = true;
                m_Hex00SkipEvent = value;
            }
        }

        [Description("0x01 Listen-in event : ")]
        public bool Hex01ListenInEvent
        {
            get { return m_Hex01ListenInEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex01ListenInEvent = true;
                m_Hex01ListenInEvent = value;
            }
        }

        [Description("0x02 RPS fail event : ")]
        public bool Hex02RPSFailEvent
        {
            get { return m_Hex02RPSFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex02RPSFailEvent = true;
                m_Hex02RPSFailEvent = value;
            }
        }

        /// <summary>
        /// Its Description also mentions a User Name Modifier, as 0x73's does. The class stores it
        /// as a single bool like the other codes and has no separate modifier setting for it.
        /// </summary>
        [Description("0x03 access granted  User Name Modifier.: ")]
        public bool Hex03AccessGranted
        {
            get { return m_Hex03AccessGranted; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex03AccessGranted = true;
                m_Hex03AccessGranted = value;
            }
        }

        [Description("0x04 duress event : ")]
        public bool Hex04DuressEvent
        {
            get { return m_Hex04DuressEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex04DuressEvent = true;
                m_Hex04DuressEvent = value;
            }
        }

        /// <summary>
        /// The Description sets out different defaults and visibility for different panel families,
        /// but the class applies none of that. The flag starts false, and nothing here shows or
        /// hides it.
        /// </summary>
        [Description("0x05 CMD 7 default Yes and invisible for Radionics.  Default No and invisible for Honeywell.: ")]
        public bool Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell
        {
            get { return m_Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = true;
                m_Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = value;
            }
        }

        /// <summary>
        /// Like 0x05, the default and visibility in the Description are not enforced here. Both the
        /// CMD7 and CMD9 flags start false and change only when assigned.
        /// </summary>
        [Description("0x06 CMD 9 default Yes and invisible for Radionics.  Default No and invisible for Honeywell.: ")]
        public bool Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell
        {
            get { return m_Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = true;
                m_Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = value;
            }
        }

        /// <summary>
        /// The Description mentions Modifier Group 0. The group number exists only in that text; no
        /// field or logic in this class groups codes by it.
        /// </summary>
        [Description("0x07 bypass point event   Modifier Group 0: ")]
        public bool Hex07BypassPointEvent
        {
            get { return m_Hex07BypassPointEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex07BypassPointEvent = true;
                m_Hex07BypassPointEvent = value;
            }
        }

        [Description("0x08 forced point event : ")]
        public bool Hex08ForcedPointEvent
        {
            get { return m_Hex08ForcedPointEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex08ForcedPointEvent = true;
                m_Hex08ForcedPointEvent = value;
            }
        }

        /// <summary>
        /// Several Descriptions begin with S:, such as 0x09 S: alarm, beside plain ones such as
        /// 0x10 alarm. Each such pair is two separate flags with separate tracking, and setting one
        /// does nothing to the other.
        /// </summary>
        [Description("0x09 S: alarm event : ")]
        public bool Hex09SAlarmEvent
        {
            get { return m_Hex09SAlarmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex09SAlarmEvent = true;
                m_Hex09SAlarmEvent = value;
            }
        }

        [Description("0x0A S: trouble event : ")]
        public bool Hex0ASTroubleEvent
        {
            get { return m_Hex0ASTroubleEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex0ASTroubleEvent = true;
                m_Hex0ASTroubleEvent = value;
            }
        }

        [Description("0x0B fire alarm event : ")]
        public bool Hex0BFireAlarmEvent
        {
            get { return m_Hex0BFireAlarmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex0BFireAlarmEvent = true;
                m_Hex0BFireAlarmEvent = value;
            }
        }

        [Description("0x0C fire trouble event : ")]
        public bool Hex0CFireTroubleEvent
        {
            get { return m_Hex0CFireTroubleEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex0CFireTroubleEvent = true;
                m_Hex0CFireTroubleEvent = value;
            }
        }

        [Description("0x0D fire missing event : ")]
        public bool Hex0DFireMissingEvent
        {
            get { return m_Hex0DFireMissingEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex0DFireMissingEvent = true;
                m_Hex0DFireMissingEvent = value;
            }
        }

        [Description("0x0E fire rstrl frm alm event : ")]
        public bool Hex0EFireRstrlFrmAlmEvent
        {
            get { return m_Hex0EFireRstrlFrmAlmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex0EFireRstrlFrmAlmEvent = true;
                m_Hex0EFireRstrlFrmAlmEvent = value;
            }
        }

        [Description("0x0F fire rstrl from trble/misn evnt : ")]
        public bool Hex0FFireRstrlFromTrbleMisnEvnt
        {
            get { return m_Hex0FFireRstrlFromTrbleMisnEvnt; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex0FFireRstrlFromTrbleMisnEvnt = true;
                m_Hex0FFireRstrlFromTrbleMisnEvnt = value;
            }
        }

        [Description("0x10 alarm event : ")]
        public bool Hex10AlarmEvent
        {
            get { return m_Hex10AlarmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex10AlarmEvent = true;
                m_Hex10AlarmEvent = value;
            }
        }

        [Description("0x11 trouble event : ")]
        public bool Hex11TroubleEvent
        {
            get { return m_Hex11TroubleEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex11TroubleEvent = true;
                m_Hex11TroubleEvent = value;
            }
        }

        [Description("0x12 restoral from trouble event : ")]
        public bool Hex12RestoralFromTroubleEvent
        {
            get { return m_Hex12RestoralFromTroubleEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex12RestoralFromTroubleEvent = true;
                m_Hex12RestoralFromTroubleEvent = value;
            }
        }

        [Description("0x13 missing alarm event : ")]
        public bool Hex13MissingAlarmEvent
        {
            get { return m_Hex13MissingAlarmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex13MissingAlarmEvent = true;
                m_Hex13MissingAlarmEvent = value;
            }
        }

        [Description("0x14 missing trouble event : ")]
        public bool Hex14MissingTroubleEvent
        {
            get { return m_Hex14MissingTroubleEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex14MissingTroubleEvent = true;
                m_Hex14MissingTroubleEvent = value;
            }
        }

        [Description("0x15 point opening event : ")]
        public bool Hex15PointOpeningEvent
        {
            get { return m_Hex15PointOpeningEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex15PointOpeningEvent = true;
                m_Hex15PointOpeningEvent = value;
            }
        }

        [Description("0x16 point closing event : ")]
        public bool Hex16PointClosingEvent
        {
            get { return m_Hex16PointClosingEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex16PointClosingEvent = true;
                m_Hex16PointClosingEvent = value;
            }
        }

        [Description("0x17 extra point event : ")]
        public bool Hex17ExtraPointEvent
        {
            get { return m_Hex17ExtraPointEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex17ExtraPointEvent = true;
                m_Hex17ExtraPointEvent = value;
            }
        }

        [Description("0x18 point bus fail event : ")]
        public bool Hex18PointBusFailEvent
        {
            get { return m_Hex18PointBusFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex18PointBusFailEvent = true;
                m_Hex18PointBusFailEvent = value;
            }
        }

        [Description("0x19 all points tested event : ")]
        public bool Hex19AllPointsTestedEvent
        {
            get { return m_Hex19AllPointsTestedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex19AllPointsTestedEvent = true;
                m_Hex19AllPointsTestedEvent = value;
            }
        }

        [Description("0x1A restoral from alarm event : ")]
        public bool Hex1ARestoralFromAlarmEvent
        {
            get { return m_Hex1ARestoralFromAlarmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex1ARestoralFromAlarmEvent = true;
                m_Hex1ARestoralFromAlarmEvent = value;
            }
        }

        [Description("0x1B fire cancel event : ")]
        public bool Hex1BFireCancelEvent
        {
            get { return m_Hex1BFireCancelEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex1BFireCancelEvent = true;
                m_Hex1BFireCancelEvent = value;
            }
        }

        [Description("0x1C User Code Added 2212: ")]
        public bool Hex1CUserCodeAdded2212
        {
            get { return m_Hex1CUserCodeAdded2212; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex1CUserCodeAdded2212 = true;
                m_Hex1CUserCodeAdded2212 = value;
            }
        }

        [Description("0x1D service walk start event : ")]
        public bool Hex1DServiceWalkStartEvent
        {
            get { return m_Hex1DServiceWalkStartEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex1DServiceWalkStartEvent = true;
                m_Hex1DServiceWalkStartEvent = value;
            }
        }

        [Description("0x1E service walk stop event : ")]
        public bool Hex1EServiceWalkStopEvent
        {
            get { return m_Hex1EServiceWalkStopEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex1EServiceWalkStopEvent = true;
                m_Hex1EServiceWalkStopEvent = value;
            }
        }

        /// <summary>
        /// The Description names Modifier Group 1. As with group 0, the grouping lives only in the
        /// text.
        /// </summary>
        [Description("0x1F sensor reset event   Modifier Group 1: ")]
        public bool Hex1FSensorResetEvent
        {
            get { return m_Hex1FSensorResetEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex1FSensorResetEvent = true;
                m_Hex1FSensorResetEvent = value;
            }
        }

        /// <summary>
        /// 0x20 and 0x21 both name Modifier Group 4 in their Descriptions, yet each is a separate
        /// flag that can be true while the other is false.
        /// </summary>
        [Description("0x20 relay ON event   Modifier Group 4: ")]
        public bool Hex20RelayONEvent
        {
            get { return m_Hex20RelayONEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex20RelayONEvent = true;
                m_Hex20RelayONEvent = value;
            }
        }

        [Description("0x21 relay OFF event  Modifier Group 4: ")]
        public bool Hex21RelayOFFEvent
        {
            get { return m_Hex21RelayOFFEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex21RelayOFFEvent = true;
                m_Hex21RelayOFFEvent = value;
            }
        }

        [Description("0x22 was forced armed event: ")]
        public bool Hex22WasForcedArmedEvent
        {
            get { return m_Hex22WasForcedArmedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex22WasForcedArmedEvent = true;
                m_Hex22WasForcedArmedEvent = value;
            }
        }

        [Description("0x23 create status report event: ")]
        public bool Hex23CreateStatusReportEvent
        {
            get { return m_Hex23CreateStatusReportEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex23CreateStatusReportEvent = true;
                m_Hex23CreateStatusReportEvent = value;
            }
        }

        [Description("0x24 fire walk start event : ")]
        public bool Hex24FireWalkStartEvent
        {
            get { return m_Hex24FireWalkStartEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex24FireWalkStartEvent = true;
                m_Hex24FireWalkStartEvent = value;
            }
        }

        [Description("0x25 fire walk end event : ")]
        public bool Hex25FireWalkEndEvent
        {
            get { return m_Hex25FireWalkEndEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex25FireWalkEndEvent = true;
                m_Hex25FireWalkEndEvent = value;
            }
        }

        [Description("0x26 walk test start event : ")]
        public bool Hex26WalkTestStartEvent
        {
            get { return m_Hex26WalkTestStartEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex26WalkTestStartEvent = true;
                m_Hex26WalkTestStartEvent = value;
            }
        }

        [Description("0x27 walk test end event : ")]
        public bool Hex27WalkTestEndEvent
        {
            get { return m_Hex27WalkTestEndEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex27WalkTestEndEvent = true;
                m_Hex27WalkTestEndEvent = value;
            }
        }

        [Description("0x28 fail to open event : ")]
        public bool Hex28FailToOpenEvent
        {
            get { return m_Hex28FailToOpenEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex28FailToOpenEvent = true;
                m_Hex28FailToOpenEvent = value;
            }
        }

        [Description("0x29 fail to close event : ")]
        public bool Hex29FailToCloseEvent
        {
            get { return m_Hex29FailToCloseEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex29FailToCloseEvent = true;
                m_Hex29FailToCloseEvent = value;
            }
        }

        [Description("0x2A area watch event : ")]
        public bool Hex2AAreaWatchEvent
        {
            get { return m_Hex2AAreaWatchEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex2AAreaWatchEvent = true;
                m_Hex2AAreaWatchEvent = value;
            }
        }

        [Description("0x2B walk test point event : ")]
        public bool Hex2BWalkTestPointEvent
        {
            get { return m_Hex2BWalkTestPointEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex2BWalkTestPointEvent = true;
                m_Hex2BWalkTestPointEvent = value;
            }
        }

        /// <summary>
        /// Modifier Group 2 appears only in this Description. The flag itself is stored and tracked
        /// like any other.
        /// </summary>
        [Description("0x2C extend closing time event  Modifier Group 2: ")]
        public bool Hex2CExtendClosingTimeEvent
        {
            get { return m_Hex2CExtendClosingTimeEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex2CExtendClosingTimeEvent = true;
                m_Hex2CExtendClosingTimeEvent = value;
            }
        }

        [Description("0x2D burg cancel event : ")]
        public bool Hex2DBurgCancelEvent
        {
            get { return m_Hex2DBurgCancelEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex2DBurgCancelEvent = true;
                m_Hex2DBurgCancelEvent = value;
            }
        }

        [Description("0x2E S: open event : ")]
        public bool Hex2ESOpenEvent
        {
            get { return m_Hex2ESOpenEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex2ESOpenEvent = true;
                m_Hex2ESOpenEvent = value;
            }
        }

        /// <summary>
        /// 0x2F, 0x30, 0x32, 0x54, 0x55, 0x58 and 0x59 all name Modifier Group 3 in their
        /// Descriptions. The class keeps no shared state for the group, so each must be set on its
        /// own.
        /// </summary>
        [Description("0x2F open event   Modifier Group 3: ")]
        public bool Hex2FOpenEvent
        {
            get { return m_Hex2FOpenEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex2FOpenEvent = true;
                m_Hex2FOpenEvent = value;
            }
        }

        [Description("0x30 forced close event  Modifier Group 3: ")]
        public bool Hex30ForcedCloseEvent
        {
            get { return m_Hex30ForcedCloseEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex30ForcedCloseEvent = true;
                m_Hex30ForcedCloseEvent = value;
            }
        }

        [Description("0x31 S: close event : ")]
        public bool Hex31SCloseEvent
        {
            get { return m_Hex31SCloseEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex31SCloseEvent = true;
                m_Hex31SCloseEvent = value;
            }
        }

        [Description("0x32 close event  Modifier Group 3: ")]
        public bool Hex32CloseEvent
        {
            get { return m_Hex32CloseEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex32CloseEvent = true;
                m_Hex32CloseEvent = value;
            }
        }

        [Description("0x33 test report event : ")]
        public bool Hex33TestReportEvent
        {
            get { return m_Hex33TestReportEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex33TestReportEvent = true;
                m_Hex33TestReportEvent = value;
            }
        }

        [Description("0x34 event log threshold event: ")]
        public bool Hex34EventLogThresholdEvent
        {
            get { return m_Hex34EventLogThresholdEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex34EventLogThresholdEvent = true;
                m_Hex34EventLogThresholdEvent = value;
            }
        }

        [Description("0x35 event log overflow event: ")]
        public bool Hex35EventLogOverflowEvent
        {
            get { return m_Hex35EventLogOverflowEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex35EventLogOverflowEvent = true;
                m_Hex35EventLogOverflowEvent = value;
            }
        }

        [Description("0x36 parameter change event : ")]
        public bool Hex36ParameterChangeEvent
        {
            get { return m_Hex36ParameterChangeEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex36ParameterChangeEvent = true;
                m_Hex36ParameterChangeEvent = value;
            }
        }

        [Description("0x37 user code tamper event : ")]
        public bool Hex37UserCodeTamperEvent
        {
            get { return m_Hex37UserCodeTamperEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex37UserCodeTamperEvent = true;
                m_Hex37UserCodeTamperEvent = value;
            }
        }

        [Description("0x38 user code changed event: ")]
        public bool Hex38UserCodeChangedEvent
        {
            get { return m_Hex38UserCodeChangedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex38UserCodeChangedEvent = true;
                m_Hex38UserCodeChangedEvent = value;
            }
        }

        [Description("0x39 SKEDS executed event : ")]
        public bool Hex39SKEDSExecutedEvent
        {
            get { return m_Hex39SKEDSExecutedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex39SKEDSExecutedEvent = true;
                m_Hex39SKEDSExecutedEvent = value;
            }
        }

        [Description("0x3A SKEDS changed event : ")]
        public bool Hex3ASKEDSChangedEvent
        {
            get { return m_Hex3ASKEDSChangedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex3ASKEDSChangedEvent = true;
                m_Hex3ASKEDSChangedEvent = value;
            }
        }

        [Description("0x3B date changed event : ")]
        public bool Hex3BDateChangedEvent
        {
            get { return m_Hex3BDateChangedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex3BDateChangedEvent = true;
                m_Hex3BDateChangedEvent = value;
            }
        }

        [Description("0x3C time changed event : ")]
        public bool Hex3CTimeChangedEvent
        {
            get { return m_Hex3CTimeChangedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex3CTimeChangedEvent = true;
                m_Hex3CTimeChangedEvent = value;
            }
        }

        [Description("0x3D change level event: ")]
        public bool Hex3DChangeLevelEvent
        {
            get { return m_Hex3DChangeLevelEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex3DChangeLevelEvent = true;
                m_Hex3DChangeLevelEvent = value;
            }
        }

        [Description("0x3E Local PROG OK event: ")]
        public bool Hex3ELocalPROGOKEvent
        {
            get { return m_Hex3ELocalPROGOKEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex3ELocalPROGOKEvent = true;
                m_Hex3ELocalPROGOKEvent = value;
            }
        }

        [Description("0x3F Local PROG BAD evt: ")]
        public bool Hex3FLocalPROGBADEvt
        {
            get { return m_Hex3FLocalPROGBADEvt; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex3FLocalPROGBADEvt = true;
                m_Hex3FLocalPROGBADEvt = value;
            }
        }

        [Description("0x40 Remote RPS OK evt: ")]
        public bool Hex40RemoteRPSOKEvt
        {
            get { return m_Hex40RemoteRPSOKEvt; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex40RemoteRPSOKEvt = true;
                m_Hex40RemoteRPSOKEvt = value;
            }
        }

        [Description("0x41 Remote RPS FAIL evt: ")]
        public bool Hex41RemoteRPSFAILEvt
        {
            get { return m_Hex41RemoteRPSFAILEvt; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex41RemoteRPSFAILEvt = true;
                m_Hex41RemoteRPSFAILEvt = value;
            }
        }

        /// <summary>
        /// 0x42 and 0x43 each have a matching modifier flag further down,
        /// CommTroubleModifierOfCommFail0x42 and CommTroubleRestoreModifierOfCommRestore0x43.
        /// Setting this flag leaves the modifier untouched.
        /// </summary>
        [Description("0x42 comm fail event : ")]
        public bool Hex42CommFailEvent
        {
            get { return m_Hex42CommFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex42CommFailEvent = true;
                m_Hex42CommFailEvent = value;
            }
        }

        [Description("0x43 comm restoral event : ")]
        public bool Hex43CommRestoralEvent
        {
            get { return m_Hex43CommRestoralEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex43CommRestoralEvent = true;
                m_Hex43CommRestoralEvent = value;
            }
        }

        [Description("0x44 phone fail event : ")]
        public bool Hex44PhoneFailEvent
        {
            get { return m_Hex44PhoneFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex44PhoneFailEvent = true;
                m_Hex44PhoneFailEvent = value;
            }
        }

        [Description("0x45 phone restoral event : ")]
        public bool Hex45PhoneRestoralEvent
        {
            get { return m_Hex45PhoneRestoralEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex45PhoneRestoralEvent = true;
                m_Hex45PhoneRestoralEvent = value;
            }
        }

        [Description("0x46 SDI device fail event : ")]
        public bool Hex46SDIDeviceFailEvent
        {
            get { return m_Hex46SDIDeviceFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex46SDIDeviceFailEvent = true;
                m_Hex46SDIDeviceFailEvent = value;
            }
        }

        [Description("0x47 SDI device restoral event : ")]
        public bool Hex47SDIDeviceRestoralEvent
        {
            get { return m_Hex47SDIDeviceRestoralEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex47SDIDeviceRestoralEvent = true;
                m_Hex47SDIDeviceRestoralEvent = value;
            }
        }

        [Description("0x48 AC fail event : ")]
        public bool Hex48ACFailEvent
        {
            get { return m_Hex48ACFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex48ACFailEvent = true;
                m_Hex48ACFailEvent = value;
            }
        }

        [Description("0x49 AC restoral event : ")]
        public bool Hex49ACRestoralEvent
        {
            get { return m_Hex49ACRestoralEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex49ACRestoralEvent = true;
                m_Hex49ACRestoralEvent = value;
            }
        }

        [Description("0x4A battery missing event : ")]
        public bool Hex4ABatteryMissingEvent
        {
            get { return m_Hex4ABatteryMissingEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex4ABatteryMissingEvent = true;
                m_Hex4ABatteryMissingEvent = value;
            }
        }

        [Description("0x4B battery low event : ")]
        public bool Hex4BBatteryLowEvent
        {
            get { return m_Hex4BBatteryLowEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex4BBatteryLowEvent = true;
                m_Hex4BBatteryLowEvent = value;
            }
        }

        [Description("0x4C battery restoral event : ")]
        public bool Hex4CBatteryRestoralEvent
        {
            get { return m_Hex4CBatteryRestoralEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex4CBatteryRestoralEvent = true;
                m_Hex4CBatteryRestoralEvent = value;
            }
        }

        [Description("0x4D watchdog reset event : ")]
        public bool Hex4DWatchdogResetEvent
        {
            get { return m_Hex4DWatchdogResetEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex4DWatchdogResetEvent = true;
                m_Hex4DWatchdogResetEvent = value;
            }
        }

        [Description("0x4E burg supervision event : ")]
        public bool Hex4EBurgSupervisionEvent
        {
            get { return m_Hex4EBurgSupervisionEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex4EBurgSupervisionEvent = true;
                m_Hex4EBurgSupervisionEvent = value;
            }
        }

        [Description("0x4F remote reset event : ")]
        public bool Hex4FRemoteResetEvent
        {
            get { return m_Hex4FRemoteResetEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex4FRemoteResetEvent = true;
                m_Hex4FRemoteResetEvent = value;
            }
        }

        [Description("0x50 ROM checksum fail event: ")]
        public bool Hex50ROMChecksumFailEvent
        {
            get { return m_Hex50ROMChecksumFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex50ROMChecksumFailEvent = true;
                m_Hex50ROMChecksumFailEvent = value;
            }
        }

        [Description("0x51 Memory Fail event : ")]
        public bool Hex51MemoryFailEvent
        {
            get { return m_Hex51MemoryFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex51MemoryFailEvent = true;
                m_Hex51MemoryFailEvent = value;
            }
        }

        [Description("0x52 reboot event : ")]
        public bool Hex52RebootEvent
        {
            get { return m_Hex52RebootEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex52RebootEvent = true;
                m_Hex52RebootEvent = value;
            }
        }

        [Description("0x53 Parm. checksum fail event : ")]
        public bool Hex53ParmChecksumFailEvent
        {
            get { return m_Hex53ParmChecksumFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex53ParmChecksumFailEvent = true;
                m_Hex53ParmChecksumFailEvent = value;
            }
        }

        [Description("0x54 force arm per.ins. event  Modifier Group 3: ")]
        public bool Hex54ForceArmPerInsEvent
        {
            get { return m_Hex54ForceArmPerInsEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex54ForceArmPerInsEvent = true;
                m_Hex54ForceArmPerInsEvent = value;
            }
        }

        [Description("0x55 frc arm perimeter delay event  Modifier Group 3: ")]
        public bool Hex55FrcArmPerimeterDelayEvent
        {
            get { return m_Hex55FrcArmPerimeterDelayEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex55FrcArmPerimeterDelayEvent = true;
                m_Hex55FrcArmPerimeterDelayEvent = value;
            }
        }

        [Description("0x56 S: per. ins. arm event : ")]
        public bool Hex56SPerInsArmEvent
        {
            get { return m_Hex56SPerInsArmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex56SPerInsArmEvent = true;
                m_Hex56SPerInsArmEvent = value;
            }
        }

        [Description("0x57 S: per. dly. arm event : ")]
        public bool Hex57SPerDlyArmEvent
        {
            get { return m_Hex57SPerDlyArmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex57SPerDlyArmEvent = true;
                m_Hex57SPerDlyArmEvent = value;
            }
        }

        [Description("0x58 per. ins. event  Modifier Group 3: ")]
        public bool Hex58PerInsEvent
        {
            get { return m_Hex58PerInsEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex58PerInsEvent = true;
                m_Hex58PerInsEvent = value;
            }
        }

        [Description("0x59 per. dly. event  Modifier Group 3: ")]
        public bool Hex59PerDlyEvent
        {
            get { return m_Hex59PerDlyEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex59PerDlyEvent = true;
                m_Hex59PerDlyEvent = value;
            }
        }

        [Description("0x5A user code delete event : ")]
        public bool Hex5AUserCodeDeleteEvent
        {
            get { return m_Hex5AUserCodeDeleteEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex5AUserCodeDeleteEvent = true;
                m_Hex5AUserCodeDeleteEvent = value;
            }
        }

        [Description("0x5B point bus restoral event : ")]
        public bool Hex5BPointBusRestoralEvent
        {
            get { return m_Hex5BPointBusRestoralEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex5BPointBusRestoralEvent = true;
                m_Hex5BPointBusRestoralEvent = value;
            }
        }

        /// <summary>
        /// The first 7112-only reserved code. Despite the label it is an ordinary read-write flag
        /// that can be reached by name through both XPath methods.
        /// </summary>
        [Description("0x5C reserved event -- 7112 only.: ")]
        public bool Hex5CReservedEvent7112Only
        {
            get { return m_Hex5CReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex5CReservedEvent7112Only = true;
                m_Hex5CReservedEvent7112Only = value;
            }
        }

        [Description("0x5D RF batt low event : ")]
        public bool Hex5DRFBattLowEvent
        {
            get { return m_Hex5DRFBattLowEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex5DRFBattLowEvent = true;
                m_Hex5DRFBattLowEvent = value;
            }
        }

        [Description("0x5E RF batt restore event : ")]
        public bool Hex5ERFBattRestoreEvent
        {
            get { return m_Hex5ERFBattRestoreEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex5ERFBattRestoreEvent = true;
                m_Hex5ERFBattRestoreEvent = value;
            }
        }

        [Description("0x5F tamper restore event : ")]
        public bool Hex5FTamperRestoreEvent
        {
            get { return m_Hex5FTamperRestoreEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex5FTamperRestoreEvent = true;
                m_Hex5FTamperRestoreEvent = value;
            }
        }

        [Description("0x60 RF rcvr trouble event : ")]
        public bool Hex60RFRcvrTroubleEvent
        {
            get { return m_Hex60RFRcvrTroubleEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex60RFRcvrTroubleEvent = true;
                m_Hex60RFRcvrTroubleEvent = value;
            }
        }

        [Description("0x61 reserved event -- 7112 only.: ")]
        public bool Hex61ReservedEvent7112Only
        {
            get { return m_Hex61ReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex61ReservedEvent7112Only = true;
                m_Hex61ReservedEvent7112Only = value;
            }
        }

        [Description("0x62 reserved event -- 7112 only.: ")]
        public bool Hex62ReservedEvent7112Only
        {
            get { return m_Hex62ReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex62ReservedEvent7112Only = true;
                m_Hex62ReservedEvent7112Only = value;
            }
        }

        [Description("0x63 reserved event -- 7112 only.: ")]
        public bool Hex63ReservedEvent7112Only
        {
            get { return m_Hex63ReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex63ReservedEvent7112Only = true;
                m_Hex63ReservedEvent7112Only = value;
            }
        }

        [Description("0x64 reserved event -- 7112 only.: ")]
        public bool Hex64ReservedEvent7112Only
        {
            get { return m_Hex64ReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex64ReservedEvent7112Only = true;
                m_Hex64ReservedEvent7112Only = value;
            }
        }

        [Description("0x65 RF extra point event : ")]
        public bool Hex65RFExtraPointEvent
        {
            get { return m_Hex65RFExtraPointEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex65RFExtraPointEvent = true;
                m_Hex65RFExtraPointEvent = value;
            }
        }

        [Description("0x66 RF rcvr restore event : ")]
        public bool Hex66RFRcvrRestoreEvent
        {
            get { return m_Hex66RFRcvrRestoreEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex66RFRcvrRestoreEvent = true;
                m_Hex66RFRcvrRestoreEvent = value;
            }
        }

        [Description("0x67 RF interference event : ")]
        public bool Hex67RFInterferenceEvent
        {
            get { return m_Hex67RFInterferenceEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex67RFInterferenceEvent = true;
                m_Hex67RFInterferenceEvent = value;
            }
        }

        [Description("0x68 reserved event -- 7112 only.: ")]
        public bool Hex68ReservedEvent7112Only
        {
            get { return m_Hex68ReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex68ReservedEvent7112Only = true;
                m_Hex68ReservedEvent7112Only = value;
            }
        }

        [Description("0x69 reserved event -- 7112 only.: ")]
        public bool Hex69ReservedEvent7112Only
        {
            get { return m_Hex69ReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex69ReservedEvent7112Only = true;
                m_Hex69ReservedEvent7112Only = value;
            }
        }

        [Description("0x6A reserved event -- 7112 only: ")]
        public bool Hex6AReservedEvent7112Only
        {
            get { return m_Hex6AReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex6AReservedEvent7112Only = true;
                m_Hex6AReservedEvent7112Only = value;
            }
        }

        [Description("0x6B reserved event -- 7112 only: ")]
        public bool Hex6BReservedEvent7112Only
        {
            get { return m_Hex6BReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex6BReservedEvent7112Only = true;
                m_Hex6BReservedEvent7112Only = value;
            }
        }

        [Description("0x6C reserved event -- 7112 only.: ")]
        public bool Hex6CReservedEvent7112Only
        {
            get { return m_Hex6CReservedEvent7112Only; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex6CReservedEvent7112Only = true;
                m_Hex6CReservedEvent7112Only = value;
            }
        }

        [Description("0x6D equipment restore event : ")]
        public bool Hex6DEquipmentRestoreEvent
        {
            get { return m_Hex6DEquipmentRestoreEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex6DEquipmentRestoreEvent = true;
                m_Hex6DEquipmentRestoreEvent = value;
            }
        }

        [Description("0x6E assign card event : ")]
        public bool Hex6EAssignCardEvent
        {
            get { return m_Hex6EAssignCardEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex6EAssignCardEvent = true;
                m_Hex6EAssignCardEvent = value;
            }
        }

        [Description("0x6F delete card event : ")]
        public bool Hex6FDeleteCardEvent
        {
            get { return m_Hex6FDeleteCardEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex6FDeleteCardEvent = true;
                m_Hex6FDeleteCardEvent = value;
            }
        }

        [Description("0x70 cycle door event : ")]
        public bool Hex70CycleDoorEvent
        {
            get { return m_Hex70CycleDoorEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex70CycleDoorEvent = true;
                m_Hex70CycleDoorEvent = value;
            }
        }

        [Description("0x71 door unlocked event : ")]
        public bool Hex71DoorUnlockedEvent
        {
            get { return m_Hex71DoorUnlockedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex71DoorUnlockedEvent = true;
                m_Hex71DoorUnlockedEvent = value;
            }
        }

        [Description("0x72 door secured event : ")]
        public bool Hex72DoorSecuredEvent
        {
            get { return m_Hex72DoorSecuredEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex72DoorSecuredEvent = true;
                m_Hex72DoorSecuredEvent = value;
            }
        }

        /// <summary>
        /// The Description combines Modifier Group 5 with a User Name Modifier. The class still
        /// stores it as one bool.
        /// </summary>
        [Description("0x73 Access Denied  User Name Modifier  Modifier Group 5: ")]
        public bool Hex73AccessDenied
        {
            get { return m_Hex73AccessDenied; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex73AccessDenied = true;
                m_Hex73AccessDenied = value;
            }
        }

        /// <summary>
        /// Modifier Group 6 appears only here in the Description text; no other flag in the class
        /// shares it.
        /// </summary>
        [Description("0x74 door left open event  Modifier Group 6: ")]
        public bool Hex74DoorLeftOpenEvent
        {
            get { return m_Hex74DoorLeftOpenEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex74DoorLeftOpenEvent = true;
                m_Hex74DoorLeftOpenEvent = value;
            }
        }

        /// <summary>
        /// Modifier Group 7 appears only here in the Description text; like groups 5 and 6, it
        /// belongs to a door or access code.
        /// </summary>
        [Description("0x75 door request event   Modifier Group 7: ")]
        public bool Hex75DoorRequestEvent
        {
            get { return m_Hex75DoorRequestEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex75DoorRequestEvent = true;
                m_Hex75DoorRequestEvent = value;
            }
        }

        [Description("0x76 network fail event : ")]
        public bool Hex76NetworkFailEvent
        {
            get { return m_Hex76NetworkFailEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex76NetworkFailEvent = true;
                m_Hex76NetworkFailEvent = value;
            }
        }

        [Description("0x77 network restore event : ")]
        public bool Hex77NetworkRestoreEvent
        {
            get { return m_Hex77NetworkRestoreEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex77NetworkRestoreEvent = true;
                m_Hex77NetworkRestoreEvent = value;
            }
        }

        [Description("0x78 Network condition : ")]
        public bool Hex78NetworkCondition
        {
            get { return m_Hex78NetworkCondition; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex78NetworkCondition = true;
                m_Hex78NetworkCondition = value;
            }
        }

        [Description("0x79 Equipment Fail : ")]
        public bool Hex79EquipmentFail
        {
            get { return m_Hex79EquipmentFail; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex79EquipmentFail = true;
                m_Hex79EquipmentFail = value;
            }
        }

        [Description("0x7A S: supervision evt : ")]
        public bool Hex7ASSupervisionEvt
        {
            get { return m_Hex7ASSupervisionEvt; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex7ASSupervisionEvt = true;
                m_Hex7ASSupervisionEvt = value;
            }
        }

        [Description("0x7B fire supervision restoral: ")]
        public bool Hex7BFireSupervisionRestoral
        {
            get { return m_Hex7BFireSupervisionRestoral; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex7BFireSupervisionRestoral = true;
                m_Hex7BFireSupervisionRestoral = value;
            }
        }

        [Description("0x7C fire supervision event : ")]
        public bool Hex7CFireSupervisionEvent
        {
            get { return m_Hex7CFireSupervisionEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex7CFireSupervisionEvent = true;
                m_Hex7CFireSupervisionEvent = value;
            }
        }

        /// <summary>
        /// 0x7D, 0x7E and 0x7F are the only codes whose properties have no XPath case. Naming them
        /// in XPathGetter returns the empty string, and naming them in XPathSetter stores nothing.
        /// </summary>
        [Description("0x7D Unused: ")]
        public bool Hex7DUnused
        {
            get { return m_Hex7DUnused; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex7DUnused = true;
                m_Hex7DUnused = value;
            }
        }

        [Description("0x7E Unused: ")]
        public bool Hex7EUnused
        {
            get { return m_Hex7EUnused; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex7EUnused = true;
                m_Hex7EUnused = value;
            }
        }

        [Description("0x7F Unused: ")]
        public bool Hex7FUnused
        {
            get { return m_Hex7FUnused; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex7FUnused = true;
                m_Hex7FUnused = value;
            }
        }

        /// <summary>
        /// 0x80 is where the XPath-reachable run resumes after the three codes with no XPath case.
        /// </summary>
        [Description("0x80 S: fire supervision event : ")]
        public bool Hex80SFireSupervisionEvent
        {
            get { return m_Hex80SFireSupervisionEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex80SFireSupervisionEvent = true;
                m_Hex80SFireSupervisionEvent = value;
            }
        }

        [Description("0x81 extra account event : ")]
        public bool Hex81ExtraAccountEvent
        {
            get { return m_Hex81ExtraAccountEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex81ExtraAccountEvent = true;
                m_Hex81ExtraAccountEvent = value;
            }
        }

        [Description("0x82 low signal strength event : ")]
        public bool Hex82LowSignalStrengthEvent
        {
            get { return m_Hex82LowSignalStrengthEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex82LowSignalStrengthEvent = true;
                m_Hex82LowSignalStrengthEvent = value;
            }
        }

        [Description("0x83 RF receiver tamper event : ")]
        public bool Hex83RFReceiverTamperEvent
        {
            get { return m_Hex83RFReceiverTamperEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex83RFReceiverTamperEvent = true;
                m_Hex83RFReceiverTamperEvent = value;
            }
        }

        [Description("0x84 RF rcvr restore from tamper evt: ")]
        public bool Hex84RFRcvrRestoreFromTamperEvt
        {
            get { return m_Hex84RFRcvrRestoreFromTamperEvt; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex84RFRcvrRestoreFromTamperEvt = true;
                m_Hex84RFRcvrRestoreFromTamperEvt = value;
            }
        }

        [Description("0x85 S: fire alarm event : ")]
        public bool Hex85SFireAlarmEvent
        {
            get { return m_Hex85SFireAlarmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex85SFireAlarmEvent = true;
                m_Hex85SFireAlarmEvent = value;
            }
        }

        [Description("0x86 S: fire trouble event : ")]
        public bool Hex86SFireTroubleEvent
        {
            get { return m_Hex86SFireTroubleEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex86SFireTroubleEvent = true;
                m_Hex86SFireTroubleEvent = value;
            }
        }

        [Description("0x87 RF interface restore event: ")]
        public bool Hex87RFInterfaceRestoreEvent
        {
            get { return m_Hex87RFInterfaceRestoreEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex87RFInterfaceRestoreEvent = true;
                m_Hex87RFInterfaceRestoreEvent = value;
            }
        }

        [Description("0x88 S: RF Battery low event: ")]
        public bool Hex88SRFBatteryLowEvent
        {
            get { return m_Hex88SRFBatteryLowEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex88SRFBatteryLowEvent = true;
                m_Hex88SRFBatteryLowEvent = value;
            }
        }

        [Description("0x89 S: RF Tamper alarm evt: ")]
        public bool Hex89SRFTamperAlarmEvt
        {
            get { return m_Hex89SRFTamperAlarmEvt; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex89SRFTamperAlarmEvt = true;
                m_Hex89SRFTamperAlarmEvt = value;
            }
        }

        [Description("0x8A S: RF Tamper trouble evt: ")]
        public bool Hex8ASRFTamperTroubleEvt
        {
            get { return m_Hex8ASRFTamperTroubleEvt; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex8ASRFTamperTroubleEvt = true;
                m_Hex8ASRFTamperTroubleEvt = value;
            }
        }

        /// <summary>
        /// 0x8B and 0x8C are labelled undefined, yet they are stored, tracked and reached by name
        /// just like defined codes.
        /// </summary>
        [Description("0x8B undefined available for use: ")]
        public bool Hex8BUndefinedAvailableForUse
        {
            get { return m_Hex8BUndefinedAvailableForUse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex8BUndefinedAvailableForUse = true;
                m_Hex8BUndefinedAvailableForUse = value;
            }
        }

        [Description("0x8C undefined available for use: ")]
        public bool Hex8CUndefinedAvailableForUse
        {
            get { return m_Hex8CUndefinedAvailableForUse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex8CUndefinedAvailableForUse = true;
                m_Hex8CUndefinedAvailableForUse = value;
            }
        }

        [Description("0x8D S: fire missing event : ")]
        public bool Hex8DSFireMissingEvent
        {
            get { return m_Hex8DSFireMissingEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex8DSFireMissingEvent = true;
                m_Hex8DSFireMissingEvent = value;
            }
        }

        [Description("0x8E  S: missing alarm event : ")]
        public bool Hex8ESMissingAlarmEvent
        {
            get { return m_Hex8ESMissingAlarmEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex8ESMissingAlarmEvent = true;
                m_Hex8ESMissingAlarmEvent = value;
            }
        }

        [Description("0x8F  S: missing trouble event : ")]
        public bool Hex8FSMissingTroubleEvent
        {
            get { return m_Hex8FSMissingTroubleEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex8FSMissingTroubleEvent = true;
                m_Hex8FSMissingTroubleEvent = value;
            }
        }

        [Description("0x90 reserved door forced future access panels not 9000/5000.: ")]
        public bool Hex90ReservedDoorForcedFutureAccessPanelSNot90005000
        {
            get { return m_Hex90ReservedDoorForcedFutureAccessPanelSNot90005000; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex90ReservedDoorForcedFutureAccessPanelSNot90005000 = true;
                m_Hex90ReservedDoorForcedFutureAccessPanelSNot90005000 = value;
            }
        }

        [Description("0x91 door locked event : ")]
        public bool Hex91DoorLockedEvent
        {
            get { return m_Hex91DoorLockedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex91DoorLockedEvent = true;
                m_Hex91DoorLockedEvent = value;
            }
        }

        [Description("0x92 missing fire supv event : ")]
        public bool Hex92MissingFireSupvEvent
        {
            get { return m_Hex92MissingFireSupvEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex92MissingFireSupvEvent = true;
                m_Hex92MissingFireSupvEvent = value;
            }
        }

        [Description("0x93 missing burg  supv event : ")]
        public bool Hex93MissingBurgSupvEvent
        {
            get { return m_Hex93MissingBurgSupvEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex93MissingBurgSupvEvent = true;
                m_Hex93MissingBurgSupvEvent = value;
            }
        }

        [Description("0x94 S: msng fire supv event : ")]
        public bool Hex94SMsngFireSupvEvent
        {
            get { return m_Hex94SMsngFireSupvEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex94SMsngFireSupvEvent = true;
                m_Hex94SMsngFireSupvEvent = value;
            }
        }

        [Description("0x95 S: msng supv non-fir evt: ")]
        public bool Hex95SMsngSupvNonFirEvt
        {
            get { return m_Hex95SMsngSupvNonFirEvt; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex95SMsngSupvNonFirEvt = true;
                m_Hex95SMsngSupvNonFirEvt = value;
            }
        }

        [Description("0x96 S: door left open event : ")]
        public bool Hex96SDoorLeftOpenEvent
        {
            get { return m_Hex96SDoorLeftOpenEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex96SDoorLeftOpenEvent = true;
                m_Hex96SDoorLeftOpenEvent = value;
            }
        }

        /// <summary>
        /// 0x97 is the last code in the unbroken run. The next event flag in the class is 0xA9,
        /// after the comm settings.
        /// </summary>
        [Description("0x97 Fail to execute event : ")]
        public bool Hex97FailToExecuteEvent
        {
            get { return m_Hex97FailToExecuteEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHex97FailToExecuteEvent = true;
                m_Hex97FailToExecuteEvent = value;
            }
        }

        /// <summary>
        /// A byte like the two path indexes and, like them, without a range check. Any converted or
        /// assigned byte is stored as it is.
        /// </summary>
        [Description("Comm Fail Relay: ")]
        public byte CommFailRelay
        {
            get { return m_CommFailRelay; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedCommFailRelay = true;
                m_CommFailRelay = value;
            }
        }

        [Description("Buzz on Comm Fail: ")]
        public bool BuzzOnCommFail
        {
            get { return m_BuzzOnCommFail; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBuzzOnCommFail = true;
                m_BuzzOnCommFail = value;
            }
        }

        /// <summary>
        /// Stored as a bool. XPathSetter unboxes the converted value to bool for commfailrtenum, so
        /// the converter must return a boolean for that key.
        /// </summary>
        [Description("Comm Fail Rte : ")]
        public bool CommFailRteNum
        {
            get { return m_CommFailRteNum; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedCommFailRteNum = true;
                m_CommFailRteNum = value;
            }
        }

        /// <summary>
        /// The Description speaks of a YES default and of visibility per panel family. The flag
        /// actually starts false, and nothing here changes its visibility. The same holds for
        /// SendPointText.
        /// </summary>
        [Description("Send User Text Default to YES visible for Radx invisible for HW: ")]
        public bool SendUserText
        {
            get { return m_SendUserText; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedSendUserText = true;
                m_SendUserText = value;
            }
        }

        [Description("Send Point Text Default to YES visible for Radx invisible for HW: ")]
        public bool SendPointText
        {
            get { return m_SendPointText; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedSendPointText = true;
                m_SendPointText = value;
            }
        }

        /// <summary>
        /// A plain tracked bool. The class gives Custom no meaning beyond storing it and reporting
        /// it through the XPath methods under the key custom.
        /// </summary>
        [Description("Custom: ")]
        public bool Custom
        {
            get { return m_Custom; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedCustom = true;
                m_Custom = value;
            }
        }

        /// <summary>
        /// The modifier for the 0x42 comm fail code. It is independent of Hex42CommFailEvent, so
        /// either can be true while the other is false.
        /// </summary>
        [Description("Comm Trouble modifier of Comm fail 0x42: ")]
        public bool CommTroubleModifierOfCommFail0x42
        {
            get { return m_CommTroubleModifierOfCommFail0x42; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedCommTroubleModifierOfCommFail0x42 = true;
                m_CommTroubleModifierOfCommFail0x42 = value;
            }
        }

        [Description("Comm Trouble Restore modifier of Comm Restore 0x43: ")]
        public bool CommTroubleRestoreModifierOfCommRestore0x43
        {
            get { return m_CommTroubleRestoreModifierOfCommRestore0x43; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedCommTroubleRestoreModifierOfCommRestore0x43 = true;
                m_CommTroubleRestoreModifierOfCommRestore0x43 = value;
            }
        }

        /// <summary>
        /// 0xA9 is the only event flag outside the 0x00 to 0x97 run. It is the last property and
        /// the last case in both XPath switches.
        /// </summary>
        [Description("0xA9 Unverified Event: ")]
        public bool HexA9UnverifiedEvent
        {
            get { return m_HexA9UnverifiedEvent; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedHexA9UnverifiedEvent = true;
                m_HexA9UnverifiedEvent = value;
            }
        }

        #endregion

        #region XPath Getter/Setter
        /// <summary>
        /// Looks up a setting by name and returns its value as text. The name is lowercased and
        /// matched against lowercase labels, so DeviceType, devicetype and DEVICETYPE all reach the
        /// same case. Each case reads through the public property and formats the result with the
        /// inherited converter. A name that matches no case returns the empty string without any
        /// error. That includes Hex7DUnused, Hex7EUnused and Hex7FUnused, which no case lists.
        /// </summary>
        public override string XPathGetter(string propertyName, int propertyIndex)
        {
            // Callers get this empty string for any name the switch does not list. If the
            // converter can also return an empty string, the caller cannot tell that case from an
            // unknown name.
            string retVal = string.Empty;
            // A null name throws NullReferenceException here, before the switch runs. The
            // parameter is overwritten with its lowercased form.
            propertyName = propertyName.ToLower();
            // Every case label must be entirely lowercase to match. A label containing a capital
            // letter could never be reached.
            switch (propertyName)
            {
                case "devicetype": 
                    // Reads through the DeviceType property rather than the field, so any future
                    // getter logic would apply here too. Today the getter just returns
                    // m_DeviceType.
                    retVal = converter.ToString(DeviceType); break;
                case "primarypathindex": 
                    retVal = converter.ToString(PrimaryPathIndex); break;
                case "backupdestination": 
                    retVal = converter.ToString(BackupDestination); break;
                case "backupdestinationindex": 
                    retVal = converter.ToString(BackupDestinationIndex); break;
                case "primarydeviceissdi921": 
                    retVal = converter.ToString(PrimaryDeviceIsSDI921); break;
                case "backupdeviceissdi921": 
                    retVal = converter.ToString(BackupDeviceIsSDI921); break;
                case "primarydeviceispager1": 
                    retVal = converter.ToString(PrimaryDeviceIsPager1); break;
                case "primarydeviceissdi881": 
                    retVal = converter.ToString(PrimaryDeviceIsSDI881); break;
                case "backupdeviceissdi881": 
                    retVal = converter.ToString(BackupDeviceIsSDI881); break;
                case "reserved": 
                    // Reserved and DelayAllReports are read back as stored. A value that was kept
                    // only because IgnoreLoadException was on comes back unchanged, in range or
                    // not.
                    retVal = converter.ToString(Reserved); break;
                case "delayallreports": 
                    retVal = converter.ToString(DelayAllReports); break;
                case "area1events": 
                    retVal = converter.ToString(Area1Events); break;
                case "area2events": 
                    retVal = converter.ToString(Area2Events); break;
                case "area3events": 
                    retVal = converter.ToString(Area3Events); break;
                case "area4events": 
                    retVal = converter.ToString(Area4Events); break;
                case "area5events": 
                    retVal = converter.ToString(Area5Events); break;
                case "area6events": 
                    retVal = converter.ToString(Area6Events); break;
                case "area7events": 
                    retVal = converter.ToString(Area7Events); break;
                case "area8events": 
                    retVal = converter.ToString(Area8Events); break;
                case "hex00skipevent": 
                    retVal = converter.ToString(Hex00SkipEvent); break;
                case "hex01listeninevent": 
                    retVal = converter.ToString(Hex01ListenInEvent); break;
                case "hex02rpsfailevent": 
                    retVal = converter.ToString(Hex02RPSFailEvent); break;
                case "hex03accessgranted": 
                    retVal = converter.ToString(Hex03AccessGranted); break;
                case "hex04duressevent": 
                    retVal = converter.ToString(Hex04DuressEvent); break;
                case "hex05cmd7defaultyesandinvisibleforradionicsdefaultnoandinvisibleforhoneywell": 
                    retVal = converter.ToString(Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell); break;
                case "hex06cmd9defaultyesandinvisibleforradionicsdefaultnoandinvisibleforhoneywell": 
                    retVal = converter.ToString(Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell); break;
                case "hex07bypasspointevent": 
                    retVal = converter.ToString(Hex07BypassPointEvent); break;
                case "hex08forcedpointevent": 
                    retVal = converter.ToString(Hex08ForcedPointEvent); break;
                case "hex09salarmevent": 
                    retVal = converter.ToString(Hex09SAlarmEvent); break;
                case "hex0astroubleevent": 
                    retVal = converter.ToString(Hex0ASTroubleEvent); break;
                case "hex0bfirealarmevent": 
                    retVal = converter.ToString(Hex0BFireAlarmEvent); break;
                case "hex0cfiretroubleevent": 
                    retVal = converter.ToString(Hex0CFireTroubleEvent); break;
                case "hex0dfiremissingevent": 
                    retVal = converter.ToString(Hex0DFireMissingEvent); break;
                case "hex0efirerstrlfrmalmevent": 
                    retVal = converter.ToString(Hex0EFireRstrlFrmAlmEvent); break;
                case "hex0ffirerstrlfromtrblemisnevnt": 
                    retVal = converter.ToString(Hex0FFireRstrlFromTrbleMisnEvnt); break;
                case "hex10alarmevent": 
                    retVal = converter.ToString(Hex10AlarmEvent); break;
                case "hex11troubleevent": 
                    retVal = converter.ToString(Hex11TroubleEvent); break;
                case "hex12restoralfromtroubleevent": 
                    retVal = converter.ToString(Hex12RestoralFromTroubleEvent); break;
                case "hex13missingalarmevent": 
                    retVal = converter.ToString(Hex13MissingAlarmEvent); break;
                case "hex14missingtroubleevent": 
                    retVal = converter.ToString(Hex14MissingTroubleEvent); break;
                case "hex15pointopeningevent": 
                    retVal = converter.ToString(Hex15PointOpeningEvent); break;
                case "hex16pointclosingevent": 
                    retVal = converter.ToString(Hex16PointClosingEvent); break;
                case "hex17extrapointevent": 
                    retVal = converter.ToString(Hex17ExtraPointEvent); break;
                case "hex18pointbusfailevent": 
                    retVal = converter.ToString(Hex18PointBusFailEvent); break;
                case "hex19allpointstestedevent": 
                    retVal = converter.ToString(Hex19AllPointsTestedEvent); break;
                case "hex1arestoralfromalarmevent": 
                    retVal = converter.ToString(Hex1ARestoralFromAlarmEvent); break;
                case "hex1bfirecancelevent": 
                    retVal = converter.ToString(Hex1BFireCancelEvent); break;
                case "hex1cusercodeadded2212": 
                    retVal = converter.ToString(Hex1CUserCodeAdded2212); break;
                case "hex1dservicewalkstartevent": 
                    retVal = converter.ToString(Hex1DServiceWalkStartEvent); break;
                case "hex1eservicewalkstopevent": 
                    retVal = converter.ToString(Hex1EServiceWalkStopEvent); break;
                case "hex1fsensorresetevent": 
                    retVal = converter.ToString(Hex1FSensorResetEvent); break;
                case "hex20relayonevent": 
                    retVal = converter.ToString(Hex20RelayONEvent); break;
                case "hex21relayoffevent": 
                    retVal = converter.ToString(Hex21RelayOFFEvent); break;
                case "hex22wasforcedarmedevent": 
                    retVal = converter.ToString(Hex22WasForcedArmedEvent); break;
                case "hex23createstatusreportevent": 
                    retVal = converter.ToString(Hex23CreateStatusReportEvent); break;
                case "hex24firewalkstartevent": 
                    retVal = converter.ToString(Hex24FireWalkStartEvent); break;
                case "hex25firewalkendevent": 
                    retVal = converter.ToString(Hex25FireWalkEndEvent); break;
                case "hex26walkteststartevent": 
                    retVal = converter.ToString(Hex26WalkTestStartEvent); break;
                case "hex27walktestendevent": 
                    retVal = converter.ToString(Hex27WalkTestEndEvent); break;
                case "hex28failtoopenevent": 
                    retVal = converter.ToString(Hex28FailToOpenEvent); break;
                case "hex29failtocloseevent": 
                    retVal = converter.ToString(Hex29FailToCloseEvent); break;
                case "hex2aareawatchevent": 
                    retVal = converter.ToString(Hex2AAreaWatchEvent); break;
                case "hex2bwalktestpointevent": 
                    retVal = converter.ToString(Hex2BWalkTestPointEvent); break;
                case "hex2cextendclosingtimeevent": 
                    retVal = converter.ToString(Hex2CExtendClosingTimeEvent); break;
                case "hex2dburgcancelevent": 
                    retVal = converter.ToString(Hex2DBurgCancelEvent); break;
                case "hex2esopenevent": 
                    retVal = converter.ToString(Hex2ESOpenEvent); break;
                case "hex2fopenevent": 
                    retVal = converter.ToString(Hex2FOpenEvent); break;
                case "hex30forcedcloseevent": 
                    retVal = converter.ToString(Hex30ForcedCloseEvent); break;
                case "hex31scloseevent": 
                    retVal = converter.ToString(Hex31SCloseEvent); break;
                case "hex32closeevent": 
                    retVal = converter.ToString(Hex32CloseEvent); break;
                case "hex33testreportevent": 
                    retVal = converter.ToString(Hex33TestReportEvent); break;
                case "hex34eventlogthresholdevent": 
                    retVal = converter.ToString(Hex34EventLogThresholdEvent); break;
                case "hex35eventlogoverflowevent": 
                    retVal = converter.ToString(Hex35EventLogOverflowEvent); break;
                case "hex36parameterchangeevent": 
                    retVal = converter.ToString(Hex36ParameterChangeEvent); break;
                case "hex37usercodetamperevent": 
                    retVal = converter.ToString(Hex37UserCodeTamperEvent); break;
                case "hex38usercodechangedevent": 
                    retVal = converter.ToString(Hex38UserCodeChangedEvent); break;
                case "hex39skedsexecutedevent": 
                    retVal = converter.ToString(Hex39SKEDSExecutedEvent); break;
                case "hex3askedschangedevent": 
                    retVal = converter.ToString(Hex3ASKEDSChangedEvent); break;
                case "hex3bdatechangedevent": 
                    retVal = converter.ToString(Hex3BDateChangedEvent); break;
                case "hex3ctimechangedevent": 
                    retVal = converter.ToString(Hex3CTimeChangedEvent); break;
                case "hex3dchangelevelevent": 
                    retVal = converter.ToString(Hex3DChangeLevelEvent); break;
                case "hex3elocalprogokevent": 
                    retVal = converter.ToString(Hex3ELocalPROGOKEvent); break;
                case "hex3flocalprogbadevt": 
                    retVal = converter.ToString(Hex3FLocalPROGBADEvt); break;
                case "hex40remoterpsokevt": 
                    retVal = converter.ToString(Hex40RemoteRPSOKEvt); break;
                case "hex41remoterpsfailevt": 
                    retVal = converter.ToString(Hex41RemoteRPSFAILEvt); break;
                case "hex42commfailevent": 
                    retVal = converter.ToString(Hex42CommFailEvent); break;
                case "hex43commrestoralevent": 
                    retVal = converter.ToString(Hex43CommRestoralEvent); break;
                case "hex44phonefailevent": 
                    retVal = converter.ToString(Hex44PhoneFailEvent); break;
                case "hex45phonerestoralevent": 
                    retVal = converter.ToString(Hex45PhoneRestoralEvent); break;
                case "hex46sdidevicefailevent": 
                    retVal = converter.ToString(Hex46SDIDeviceFailEvent); break;
                case "hex47sdidevicerestoralevent": 
                    retVal = converter.ToString(Hex47SDIDeviceRestoralEvent); break;
                case "hex48acfailevent": 
                    retVal = converter.ToString(Hex48ACFailEvent); break;
                case "hex49acrestoralevent": 
                    retVal = converter.ToString(Hex49ACRestoralEvent); break;
                case "hex4abatterymissingevent": 
                    retVal = converter.ToString(Hex4ABatteryMissingEvent); break;
                case "hex4bbatterylowevent": 
                    retVal = converter.ToString(Hex4BBatteryLowEvent); break;
                case "hex4cbatteryrestoralevent": 
                    retVal = converter.ToString(Hex4CBatteryRestoralEvent); break;
                case "hex4dwatchdogresetevent": 
                    retVal = converter.ToString(Hex4DWatchdogResetEvent); break;
                case "hex4eburgsupervisionevent": 
                    retVal = converter.ToString(Hex4EBurgSupervisionEvent); break;
                case "hex4fremoteresetevent": 
                    retVal = converter.ToString(Hex4FRemoteResetEvent); break;
                case "hex50romchecksumfailevent": 
                    retVal = converter.ToString(Hex50ROMChecksumFailEvent); break;
                case "hex51memoryfailevent": 
                    retVal = converter.ToString(Hex51MemoryFailEvent); break;
                case "hex52rebootevent": 
                    retVal = converter.ToString(Hex52RebootEvent); break;
                case "hex53parmchecksumfailevent": 
                    retVal = converter.ToString(Hex53ParmChecksumFailEvent); break;
                case "hex54forcearmperinsevent": 
                    retVal = converter.ToString(Hex54ForceArmPerInsEvent); break;
                case "hex55frcarmperimeterdelayevent": 
                    retVal = converter.ToString(Hex55FrcArmPerimeterDelayEvent); break;
                case "hex56sperinsarmevent": 
                    retVal = converter.ToString(Hex56SPerInsArmEvent); break;
                case "hex57sperdlyarmevent": 
                    retVal = converter.ToString(Hex57SPerDlyArmEvent); break;
                case "hex58perinsevent": 
                    retVal = converter.ToString(Hex58PerInsEvent); break;
                case "hex59perdlyevent": 
                    retVal = converter.ToString(Hex59PerDlyEvent); break;
                case "hex5ausercodedeleteevent": 
                    retVal = converter.ToString(Hex5AUserCodeDeleteEvent); break;
                case "hex5bpointbusrestoralevent": 
                    retVal = converter.ToString(Hex5BPointBusRestoralEvent); break;
                case "hex5creservedevent7112only": 
                    retVal = converter.ToString(Hex5CReservedEvent7112Only); break;
                case "hex5drfbattlowevent": 
                    retVal = converter.ToString(Hex5DRFBattLowEvent); break;
                case "hex5erfbattrestoreevent": 
                    retVal = converter.ToString(Hex5ERFBattRestoreEvent); break;
                case "hex5ftamperrestoreevent": 
                    retVal = converter.ToString(Hex5FTamperRestoreEvent); break;
                case "hex60rfrcvrtroubleevent": 
                    retVal = converter.ToString(Hex60RFRcvrTroubleEvent); break;
                case "hex61reservedevent7112only": 
                    retVal = converter.ToString(Hex61ReservedEvent7112Only); break;
                case "hex62reservedevent7112only": 
                    retVal = converter.ToString(Hex62ReservedEvent7112Only); break;
                case "hex63reservedevent7112only": 
                    retVal = converter.ToString(Hex63ReservedEvent7112Only); break;
                case "hex64reservedevent7112only": 
                    retVal = converter.ToString(Hex64ReservedEvent7112Only); break;
                case "hex65rfextrapointevent": 
                    retVal = converter.ToString(Hex65RFExtraPointEvent); break;
                case "hex66rfrcvrrestoreevent": 
                    retVal = converter.ToString(Hex66RFRcvrRestoreEvent); break;
                case "hex67rfinterferenceevent": 
                    retVal = converter.ToString(Hex67RFInterferenceEvent); break;
                case "hex68reservedevent7112only": 
                    retVal = converter.ToString(Hex68ReservedEvent7112Only); break;
                case "hex69reservedevent7112only": 
                    retVal = converter.ToString(Hex69ReservedEvent7112Only); break;
                case "hex6areservedevent7112only": 
                    retVal = converter.ToString(Hex6AReservedEvent7112Only); break;
                case "hex6breservedevent7112only": 
                    retVal = converter.ToString(Hex6BReservedEvent7112Only); break;
                case "hex6creservedevent7112only": 
                    retVal = converter.ToString(Hex6CReservedEvent7112Only); break;
                case "hex6dequipmentrestoreevent": 
                    retVal = converter.ToString(Hex6DEquipmentRestoreEvent); break;
                case "hex6eassigncardevent": 
                    retVal = converter.ToString(Hex6EAssignCardEvent); break;
                case "hex6fdeletecardevent": 
                    retVal = converter.ToString(Hex6FDeleteCardEvent); break;
                case "hex70cycledoorevent": 
                    retVal = converter.ToString(Hex70CycleDoorEvent); break;
                case "hex71doorunlockedevent": 
                    retVal = converter.ToString(Hex71DoorUnlockedEvent); break;
                case "hex72doorsecuredevent": 
                    retVal = converter.ToString(Hex72DoorSecuredEvent); break;
                case "hex73accessdenied": 
                    retVal = converter.ToString(Hex73AccessDenied); break;
                case "hex74doorleftopenevent": 
                    retVal = converter.ToString(Hex74DoorLeftOpenEvent); break;
                case "hex75doorrequestevent": 
                    retVal = converter.ToString(Hex75DoorRequestEvent); break;
                case "hex76networkfailevent": 
                    retVal = converter.ToString(Hex76NetworkFailEvent); break;
                case "hex77networkrestoreevent": 
                    retVal = converter.ToString(Hex77NetworkRestoreEvent); break;
                case "hex78networkcondition": 
                    retVal = converter.ToString(Hex78NetworkCondition); break;
                case "hex79equipmentfail": 
                    retVal = converter.ToString(Hex79EquipmentFail); break;
                case "hex7assupervisionevt": 
                    retVal = converter.ToString(Hex7ASSupervisionEvt); break;
                case "hex7bfiresupervisionrestoral": 
                    retVal = converter.ToString(Hex7BFireSupervisionRestoral); break;
                case "hex7cfiresupervisionevent": 
                    retVal = converter.ToString(Hex7CFireSupervisionEvent); break;
                // The switch jumps from 0x7C to 0x80 here, so names for 0x7D to 0x7F fall through
                // to the empty result.
                case "hex80sfiresupervisionevent": 
                    retVal = converter.ToString(Hex80SFireSupervisionEvent); break;
                case "hex81extraaccountevent": 
                    retVal = converter.ToString(Hex81ExtraAccountEvent); break;
                case "hex82lowsignalstrengthevent": 
                    retVal = converter.ToString(Hex82LowSignalStrengthEvent); break;
                case "hex83rfreceivertamperevent": 
                    retVal = converter.ToString(Hex83RFReceiverTamperEvent); break;
                case "hex84rfrcvrrestorefromtamperevt": 
                    retVal = converter.ToString(Hex84RFRcvrRestoreFromTamperEvt); break;
                case "hex85sfirealarmevent": 
                    retVal = converter.ToString(Hex85SFireAlarmEvent); break;
                case "hex86sfiretroubleevent": 
                    retVal = converter.ToString(Hex86SFireTroubleEvent); break;
                case "hex87rfinterfacerestoreevent": 
                    retVal = converter.ToString(Hex87RFInterfaceRestoreEvent); break;
                case "hex88srfbatterylowevent": 
                    retVal = converter.ToString(Hex88SRFBatteryLowEvent); break;
                case "hex89srftamperalarmevt": 
                    retVal = converter.ToString(Hex89SRFTamperAlarmEvt); break;
                case "hex8asrftampertroubleevt": 
                    retVal = converter.ToString(Hex8ASRFTamperTroubleEvt); break;
                case "hex8bundefinedavailableforuse": 
                    retVal = converter.ToString(Hex8BUndefinedAvailableForUse); break;
                case "hex8cundefinedavailableforuse": 
                    retVal = converter.ToString(Hex8CUndefinedAvailableForUse); break;
                case "hex8dsfiremissingevent": 
                    retVal = converter.ToString(Hex8DSFireMissingEvent); break;
                case "hex8esmissingalarmevent": 
                    retVal = converter.ToString(Hex8ESMissingAlarmEvent); break;
                case "hex8fsmissingtroubleevent": 
                    retVal = converter.ToString(Hex8FSMissingTroubleEvent); break;
                case "hex90reserveddoorforcedfutureaccesspanelsnot90005000": 
                    retVal = converter.ToString(Hex90ReservedDoorForcedFutureAccessPanelSNot90005000); break;
                case "hex91doorlockedevent": 
                    retVal = converter.ToString(Hex91DoorLockedEvent); break;
                case "hex92missingfiresupvevent": 
                    retVal = converter.ToString(Hex92MissingFireSupvEvent); break;
                case "hex93missingburgsupvevent": 
                    retVal = converter.ToString(Hex93MissingBurgSupvEvent); break;
                case "hex94smsngfiresupvevent": 
                    retVal = converter.ToString(Hex94SMsngFireSupvEvent); break;
                case "hex95smsngsupvnonfirevt": 
                    retVal = converter.ToString(Hex95SMsngSupvNonFirEvt); break;
                case "hex96sdoorleftopenevent": 
                    retVal = converter.ToString(Hex96SDoorLeftOpenEvent); break;
                case "hex97failtoexecuteevent": 
                    retVal = converter.ToString(Hex97FailToExecuteEvent); break;
                // CommFailRelay is the one byte among the comm settings. It is formatted through
                // the same converter call shape as the other bytes.
                case "commfailrelay": 
                    retVal = converter.ToString(CommFailRelay); break;
                case "buzzoncommfail": 
                    retVal = converter.ToString(BuzzOnCommFail); break;
                case "commfailrtenum": 
                    retVal = converter.ToString(CommFailRteNum); break;
                case "sendusertext": 
                    retVal = converter.ToString(SendUserText); break;
                case "sendpointtext": 
                    retVal = converter.ToString(SendPointText); break;
                case "custom": 
                    retVal = converter.ToString(Custom); break;
                case "commtroublemodifierofcommfail0x42": 
                    retVal = converter.ToString(CommTroubleModifierOfCommFail0x42); break;
                case "commtroublerestoremodifierofcommrestore0x43": 
                    retVal = converter.ToString(CommTroubleRestoreModifierOfCommRestore0x43); break;
                case "hexa9unverifiedevent": 
                    retVal = converter.ToString(HexA9UnverifiedEvent); break;
            }
            // Returns whatever the matched case produced, or the empty string set at the start.
            return retVal;
        }

        /// <summary>
        /// Writes a setting from text by name. After lowercasing, each case converts the text with
        /// the inherited converter, unboxes the result to the property's type and assigns it
        /// through the property. The setter's Changed tracking therefore applies, and so does the
        /// range check for DeviceType, Reserved and DelayAllReports. An unknown name, including the
        /// three codes 0x7D to 0x7F, is ignored silently, with nothing stored or flagged.
        /// </summary>
        public override void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // The same lowercasing as XPathGetter, so both methods accept the same keys. A null
            // name throws here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // The cast to byte is an unboxing conversion. It succeeds only if the converter
                // returned a boxed byte; a boxed int, for example, throws InvalidCastException. A
                // converted 9 reaches the DeviceType setter and raises ValidationException unless
                // IgnoreLoadException is on.
                case "devicetype":                                                                           DeviceType = (byte)converter.FromString(value, DeviceType); break;
                // Whether a call through here marks a change depends on LoadingFromPIF at the
                // moment of the call. During a PIF load every case stores without raising its
                // Changed flag; outside one, the same call raises it.
                case "primarypathindex":                                                                     PrimaryPathIndex = (byte)converter.FromString(value, PrimaryPathIndex); break;
                // Bool cases unbox to bool. The current property value is passed to the converter
                // along with the text, as its second argument.
                case "backupdestination":                                                                    BackupDestination = (bool)converter.FromString(value, BackupDestination); break;
                case "backupdestinationindex":                                                               BackupDestinationIndex = (byte)converter.FromString(value, BackupDestinationIndex); break;
                case "primarydeviceissdi921":                                                                PrimaryDeviceIsSDI921 = (bool)converter.FromString(value, PrimaryDeviceIsSDI921); break;
                case "backupdeviceissdi921":                                                                 BackupDeviceIsSDI921 = (bool)converter.FromString(value, BackupDeviceIsSDI921); break;
                case "primarydeviceispager1":                                                                PrimaryDeviceIsPager1 = (bool)converter.FromString(value, PrimaryDeviceIsPager1); break;
                case "primarydeviceissdi881":                                                                PrimaryDeviceIsSDI881 = (bool)converter.FromString(value, PrimaryDeviceIsSDI881); break;
                case "backupdeviceissdi881":                                                                 BackupDeviceIsSDI881 = (bool)converter.FromString(value, BackupDeviceIsSDI881); break;
                // Reserved goes through its validator here as well, so a rejected value surfaces
                // from this method exactly as it would from a direct assignment.
                case "reserved":                                                                             Reserved = (byte)converter.FromString(value, Reserved); break;
                // DelayAllReports is range-checked here too. Text such as 241 that converts
                // cleanly to a byte still fails at the property.
                case "delayallreports":                                                                      DelayAllReports = (byte)converter.FromString(value, DelayAllReports); break;
                case "area1events":                                                                          Area1Events = (bool)converter.FromString(value, Area1Events); break;
                case "area2events":                                                                          Area2Events = (bool)converter.FromString(value, Area2Events); break;
                case "area3events":                                                                          Area3Events = (bool)converter.FromString(value, Area3Events); break;
                case "area4events":                                                                          Area4Events = (bool)converter.FromString(value, Area4Events); break;
                case "area5events":                                                                          Area5Events = (bool)converter.FromString(value, Area5Events); break;
                case "area6events":                                                                          Area6Events = (bool)converter.FromString(value, Area6Events); break;
                case "area7events":                                                                          Area7Events = (bool)converter.FromString(value, Area7Events); break;
                case "area8events":                                                                          Area8Events = (bool)converter.FromString(value, Area8Events); break;
                case "hex00skipevent":                                                                       Hex00SkipEvent = (bool)converter.FromString(value, Hex00SkipEvent); break;
                case "hex01listeninevent":                                                                   Hex01ListenInEvent = (bool)converter.FromString(value, Hex01ListenInEvent); break;
                case "hex02rpsfailevent":                                                                    Hex02RPSFailEvent = (bool)converter.FromString(value, Hex02RPSFailEvent); break;
                case "hex03accessgranted":                                                                   Hex03AccessGranted = (bool)converter.FromString(value, Hex03AccessGranted); break;
                case "hex04duressevent":                                                                     Hex04DuressEvent = (bool)converter.FromString(value, Hex04DuressEvent); break;
                case "hex05cmd7defaultyesandinvisibleforradionicsdefaultnoandinvisibleforhoneywell":         Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = (bool)converter.FromString(value, Hex05CMD7DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell); break;
                case "hex06cmd9defaultyesandinvisibleforradionicsdefaultnoandinvisibleforhoneywell":         Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell = (bool)converter.FromString(value, Hex06CMD9DefaultYesAndInvisibleForRadionicsDefaultNoAndInvisibleForHoneywell); break;
                case "hex07bypasspointevent":                                                                Hex07BypassPointEvent = (bool)converter.FromString(value, Hex07BypassPointEvent); break;
                case "hex08forcedpointevent":                                                                Hex08ForcedPointEvent = (bool)converter.FromString(value, Hex08ForcedPointEvent); break;
                case "hex09salarmevent":                                                                     Hex09SAlarmEvent = (bool)converter.FromString(value, Hex09SAlarmEvent); break;
                case "hex0astroubleevent":                                                                   Hex0ASTroubleEvent = (bool)converter.FromString(value, Hex0ASTroubleEvent); break;
                case "hex0bfirealarmevent":                                                                  Hex0BFireAlarmEvent = (bool)converter.FromString(value, Hex0BFireAlarmEvent); break;
                case "hex0cfiretroubleevent":                                                                Hex0CFireTroubleEvent = (bool)converter.FromString(value, Hex0CFireTroubleEvent); break;
                case "hex0dfiremissingevent":                                                                Hex0DFireMissingEvent = (bool)converter.FromString(value, Hex0DFireMissingEvent); break;
                case "hex0efirerstrlfrmalmevent":                                                            Hex0EFireRstrlFrmAlmEvent = (bool)converter.FromString(value, Hex0EFireRstrlFrmAlmEvent); break;
                case "hex0ffirerstrlfromtrblemisnevnt":                                                      Hex0FFireRstrlFromTrbleMisnEvnt = (bool)converter.FromString(value, Hex0FFireRstrlFromTrbleMisnEvnt); break;
                case "hex10alarmevent":                                                                      Hex10AlarmEvent = (bool)converter.FromString(value, Hex10AlarmEvent); break;
                case "hex11troubleevent":                                                                    Hex11TroubleEvent = (bool)converter.FromString(value, Hex11TroubleEvent); break;
                case "hex12restoralfromtroubleevent":                                                        Hex12RestoralFromTroubleEvent = (bool)converter.FromString(value, Hex12RestoralFromTroubleEvent); break;
                case "hex13missingalarmevent":                                                               Hex13MissingAlarmEvent = (bool)converter.FromString(value, Hex13MissingAlarmEvent); break;
                case "hex14missingtroubleevent":                                                             Hex14MissingTroubleEvent = (bool)converter.FromString(value, Hex14MissingTroubleEvent); break;
                case "hex15pointopeningevent":                                                               Hex15PointOpeningEvent = (bool)converter.FromString(value, Hex15PointOpeningEvent); break;
                case "hex16pointclosingevent":                                                               Hex16PointClosingEvent = (bool)converter.FromString(value, Hex16PointClosingEvent); break;
                case "hex17extrapointevent":                                                                 Hex17ExtraPointEvent = (bool)converter.FromString(value, Hex17ExtraPointEvent); break;
                case "hex18pointbusfailevent":                                                               Hex18PointBusFailEvent = (bool)converter.FromString(value, Hex18PointBusFailEvent); break;
                case "hex19allpointstestedevent":                                                            Hex19AllPointsTestedEvent = (bool)converter.FromString(value, Hex19AllPointsTestedEvent); break;
                case "hex1arestoralfromalarmevent":                                                          Hex1ARestoralFromAlarmEvent = (bool)converter.FromString(value, Hex1ARestoralFromAlarmEvent); break;
                case "hex1bfirecancelevent":                                                                 Hex1BFireCancelEvent = (bool)converter.FromString(value, Hex1BFireCancelEvent); break;
                case "hex1cusercodeadded2212":                                                               Hex1CUserCodeAdded2212 = (bool)converter.FromString(value, Hex1CUserCodeAdded2212); break;
                case "hex1dservicewalkstartevent":                                                           Hex1DServiceWalkStartEvent = (bool)converter.FromString(value, Hex1DServiceWalkStartEvent); break;
                case "hex1eservicewalkstopevent":                                                            Hex1EServiceWalkStopEvent = (bool)converter.FromString(value, Hex1EServiceWalkStopEvent); break;
                case "hex1fsensorresetevent":                                                                Hex1FSensorResetEvent = (bool)converter.FromString(value, Hex1FSensorResetEvent); break;
                case "hex20relayonevent":                                                                    Hex20RelayONEvent = (bool)converter.FromString(value, Hex20RelayONEvent); break;
                case "hex21relayoffevent":                                                                   Hex21RelayOFFEvent = (bool)converter.FromString(value, Hex21RelayOFFEvent); break;
                case "hex22wasforcedarmedevent":                                                             Hex22WasForcedArmedEvent = (bool)converter.FromString(value, Hex22WasForcedArmedEvent); break;
                case "hex23createstatusreportevent":                                                         Hex23CreateStatusReportEvent = (bool)converter.FromString(value, Hex23CreateStatusReportEvent); break;
                case "hex24firewalkstartevent":                                                              Hex24FireWalkStartEvent = (bool)converter.FromString(value, Hex24FireWalkStartEvent); break;
                case "hex25firewalkendevent":                                                                Hex25FireWalkEndEvent = (bool)converter.FromString(value, Hex25FireWalkEndEvent); break;
                case "hex26walkteststartevent":                                                              Hex26WalkTestStartEvent = (bool)converter.FromString(value, Hex26WalkTestStartEvent); break;
                case "hex27walktestendevent":                                                                Hex27WalkTestEndEvent = (bool)converter.FromString(value, Hex27WalkTestEndEvent); break;
                case "hex28failtoopenevent":                                                                 Hex28FailToOpenEvent = (bool)converter.FromString(value, Hex28FailToOpenEvent); break;
                case "hex29failtocloseevent":                                                                Hex29FailToCloseEvent = (bool)converter.FromString(value, Hex29FailToCloseEvent); break;
                case "hex2aareawatchevent":                                                                  Hex2AAreaWatchEvent = (bool)converter.FromString(value, Hex2AAreaWatchEvent); break;
                case "hex2bwalktestpointevent":                                                              Hex2BWalkTestPointEvent = (bool)converter.FromString(value, Hex2BWalkTestPointEvent); break;
                case "hex2cextendclosingtimeevent":                                                          Hex2CExtendClosingTimeEvent = (bool)converter.FromString(value, Hex2CExtendClosingTimeEvent); break;
                case "hex2dburgcancelevent":                                                                 Hex2DBurgCancelEvent = (bool)converter.FromString(value, Hex2DBurgCancelEvent); break;
                case "hex2esopenevent":                                                                      Hex2ESOpenEvent = (bool)converter.FromString(value, Hex2ESOpenEvent); break;
                case "hex2fopenevent":                                                                       Hex2FOpenEvent = (bool)converter.FromString(value, Hex2FOpenEvent); break;
                case "hex30forcedcloseevent":                                                                Hex30ForcedCloseEvent = (bool)converter.FromString(value, Hex30ForcedCloseEvent); break;
                case "hex31scloseevent":                                                                     Hex31SCloseEvent = (bool)converter.FromString(value, Hex31SCloseEvent); break;
                case "hex32closeevent":                                                                      Hex32CloseEvent = (bool)converter.FromString(value, Hex32CloseEvent); break;
                case "hex33testreportevent":                                                                 Hex33TestReportEvent = (bool)converter.FromString(value, Hex33TestReportEvent); break;
                case "hex34eventlogthresholdevent":                                                          Hex34EventLogThresholdEvent = (bool)converter.FromString(value, Hex34EventLogThresholdEvent); break;
                case "hex35eventlogoverflowevent":                                                           Hex35EventLogOverflowEvent = (bool)converter.FromString(value, Hex35EventLogOverflowEvent); break;
                case "hex36parameterchangeevent":                                                            Hex36ParameterChangeEvent = (bool)converter.FromString(value, Hex36ParameterChangeEvent); break;
                case "hex37usercodetamperevent":                                                             Hex37UserCodeTamperEvent = (bool)converter.FromString(value, Hex37UserCodeTamperEvent); break;
                case "hex38usercodechangedevent":                                                            Hex38UserCodeChangedEvent = (bool)converter.FromString(value, Hex38UserCodeChangedEvent); break;
                case "hex39skedsexecutedevent":                                                              Hex39SKEDSExecutedEvent = (bool)converter.FromString(value, Hex39SKEDSExecutedEvent); break;
                case "hex3askedschangedevent":                                                               Hex3ASKEDSChangedEvent = (bool)converter.FromString(value, Hex3ASKEDSChangedEvent); break;
                case "hex3bdatechangedevent":                                                                Hex3BDateChangedEvent = (bool)converter.FromString(value, Hex3BDateChangedEvent); break;
                case "hex3ctimechangedevent":                                                                Hex3CTimeChangedEvent = (bool)converter.FromString(value, Hex3CTimeChangedEvent); break;
                case "hex3dchangelevelevent":                                                                Hex3DChangeLevelEvent = (bool)converter.FromString(value, Hex3DChangeLevelEvent); break;
                case "hex3elocalprogokevent":                                                                Hex3ELocalPROGOKEvent = (bool)converter.FromString(value, Hex3ELocalPROGOKEvent); break;
                case "hex3flocalprogbadevt":                                                                 Hex3FLocalPROGBADEvt = (bool)converter.FromString(value, Hex3FLocalPROGBADEvt); break;
                case "hex40remoterpsokevt":                                                                  Hex40RemoteRPSOKEvt = (bool)converter.FromString(value, Hex40RemoteRPSOKEvt); break;
                case "hex41remoterpsfailevt":                                                                Hex41RemoteRPSFAILEvt = (bool)converter.FromString(value, Hex41RemoteRPSFAILEvt); break;
                case "hex42commfailevent":                                                                   Hex42CommFailEvent = (bool)converter.FromString(value, Hex42CommFailEvent); break;
                case "hex43commrestoralevent":                                                               Hex43CommRestoralEvent = (bool)converter.FromString(value, Hex43CommRestoralEvent); break;
                case "hex44phonefailevent":                                                                  Hex44PhoneFailEvent = (bool)converter.FromString(value, Hex44PhoneFailEvent); break;
                case "hex45phonerestoralevent":                                                              Hex45PhoneRestoralEvent = (bool)converter.FromString(value, Hex45PhoneRestoralEvent); break;
                case "hex46sdidevicefailevent":                                                              Hex46SDIDeviceFailEvent = (bool)converter.FromString(value, Hex46SDIDeviceFailEvent); break;
                case "hex47sdidevicerestoralevent":                                                          Hex47SDIDeviceRestoralEvent = (bool)converter.FromString(value, Hex47SDIDeviceRestoralEvent); break;
                case "hex48acfailevent":                                                                     Hex48ACFailEvent = (bool)converter.FromString(value, Hex48ACFailEvent); break;
                case "hex49acrestoralevent":                                                                 Hex49ACRestoralEvent = (bool)converter.FromString(value, Hex49ACRestoralEvent); break;
                case "hex4abatterymissingevent":                                                             Hex4ABatteryMissingEvent = (bool)converter.FromString(value, Hex4ABatteryMissingEvent); break;
                case "hex4bbatterylowevent":                                                                 Hex4BBatteryLowEvent = (bool)converter.FromString(value, Hex4BBatteryLowEvent); break;
                case "hex4cbatteryrestoralevent":                                                            Hex4CBatteryRestoralEvent = (bool)converter.FromString(value, Hex4CBatteryRestoralEvent); break;
                case "hex4dwatchdogresetevent":                                                              Hex4DWatchdogResetEvent = (bool)converter.FromString(value, Hex4DWatchdogResetEvent); break;
                case "hex4eburgsupervisionevent":                                                            Hex4EBurgSupervisionEvent = (bool)converter.FromString(value, Hex4EBurgSupervisionEvent); break;
                case "hex4fremoteresetevent":                                                                Hex4FRemoteResetEvent = (bool)converter.FromString(value, Hex4FRemoteResetEvent); break;
                case "hex50romchecksumfailevent":                                                            Hex50ROMChecksumFailEvent = (bool)converter.FromString(value, Hex50ROMChecksumFailEvent); break;
                case "hex51memoryfailevent":                                                                 Hex51MemoryFailEvent = (bool)converter.FromString(value, Hex51MemoryFailEvent); break;
                case "hex52rebootevent":                                                                     Hex52RebootEvent = (bool)converter.FromString(value, Hex52RebootEvent); break;
                case "hex53parmchecksumfailevent":                                                           Hex53ParmChecksumFailEvent = (bool)converter.FromString(value, Hex53ParmChecksumFailEvent); break;
                case "hex54forcearmperinsevent":                                                             Hex54ForceArmPerInsEvent = (bool)converter.FromString(value, Hex54ForceArmPerInsEvent); break;
                case "hex55frcarmperimeterdelayevent":                                                       Hex55FrcArmPerimeterDelayEvent = (bool)converter.FromString(value, Hex55FrcArmPerimeterDelayEvent); break;
                case "hex56sperinsarmevent":                                                                 Hex56SPerInsArmEvent = (bool)converter.FromString(value, Hex56SPerInsArmEvent); break;
                case "hex57sperdlyarmevent":                                                                 Hex57SPerDlyArmEvent = (bool)converter.FromString(value, Hex57SPerDlyArmEvent); break;
                case "hex58perinsevent":                                                                     Hex58PerInsEvent = (bool)converter.FromString(value, Hex58PerInsEvent); break;
                case "hex59perdlyevent":                                                                     Hex59PerDlyEvent = (bool)converter.FromString(value, Hex59PerDlyEvent); break;
                case "hex5ausercodedeleteevent":                                                             Hex5AUserCodeDeleteEvent = (bool)converter.FromString(value, Hex5AUserCodeDeleteEvent); break;
                case "hex5bpointbusrestoralevent":                                                           Hex5BPointBusRestoralEvent = (bool)converter.FromString(value, Hex5BPointBusRestoralEvent); break;
                case "hex5creservedevent7112only":                                                           Hex5CReservedEvent7112Only = (bool)converter.FromString(value, Hex5CReservedEvent7112Only); break;
                case "hex5drfbattlowevent":                                                                  Hex5DRFBattLowEvent = (bool)converter.FromString(value, Hex5DRFBattLowEvent); break;
                case "hex5erfbattrestoreevent":                                                              Hex5ERFBattRestoreEvent = (bool)converter.FromString(value, Hex5ERFBattRestoreEvent); break;
                case "hex5ftamperrestoreevent":                                                              Hex5FTamperRestoreEvent = (bool)converter.FromString(value, Hex5FTamperRestoreEvent); break;
                case "hex60rfrcvrtroubleevent":                                                              Hex60RFRcvrTroubleEvent = (bool)converter.FromString(value, Hex60RFRcvrTroubleEvent); break;
                case "hex61reservedevent7112only":                                                           Hex61ReservedEvent7112Only = (bool)converter.FromString(value, Hex61ReservedEvent7112Only); break;
                case "hex62reservedevent7112only":                                                           Hex62ReservedEvent7112Only = (bool)converter.FromString(value, Hex62ReservedEvent7112Only); break;
                case "hex63reservedevent7112only":                                                           Hex63ReservedEvent7112Only = (bool)converter.FromString(value, Hex63ReservedEvent7112Only); break;
                case "hex64reservedevent7112only":                                                           Hex64ReservedEvent7112Only = (bool)converter.FromString(value, Hex64ReservedEvent7112Only); break;
                case "hex65rfextrapointevent":                                                               Hex65RFExtraPointEvent = (bool)converter.FromString(value, Hex65RFExtraPointEvent); break;
                case "hex66rfrcvrrestoreevent":                                                              Hex66RFRcvrRestoreEvent = (bool)converter.FromString(value, Hex66RFRcvrRestoreEvent); break;
                case "hex67rfinterferenceevent":                                                             Hex67RFInterferenceEvent = (bool)converter.FromString(value, Hex67RFInterferenceEvent); break;
                case "hex68reservedevent7112only":                                                           Hex68ReservedEvent7112Only = (bool)converter.FromString(value, Hex68ReservedEvent7112Only); break;
                case "hex69reservedevent7112only":                                                           Hex69ReservedEvent7112Only = (bool)converter.FromString(value, Hex69ReservedEvent7112Only); break;
                case "hex6areservedevent7112only":                                                           Hex6AReservedEvent7112Only = (bool)converter.FromString(value, Hex6AReservedEvent7112Only); break;
                case "hex6breservedevent7112only":                                                           Hex6BReservedEvent7112Only = (bool)converter.FromString(value, Hex6BReservedEvent7112Only); break;
                case "hex6creservedevent7112only":                                                           Hex6CReservedEvent7112Only = (bool)converter.FromString(value, Hex6CReservedEvent7112Only); break;
                case "hex6dequipmentrestoreevent":                                                           Hex6DEquipmentRestoreEvent = (bool)converter.FromString(value, Hex6DEquipmentRestoreEvent); break;
                case "hex6eassigncardevent":                                                                 Hex6EAssignCardEvent = (bool)converter.FromString(value, Hex6EAssignCardEvent); break;
                case "hex6fdeletecardevent":                                                                 Hex6FDeleteCardEvent = (bool)converter.FromString(value, Hex6FDeleteCardEvent); break;
                case "hex70cycledoorevent":                                                                  Hex70CycleDoorEvent = (bool)converter.FromString(value, Hex70CycleDoorEvent); break;
                case "hex71doorunlockedevent":                                                               Hex71DoorUnlockedEvent = (bool)converter.FromString(value, Hex71DoorUnlockedEvent); break;
                case "hex72doorsecuredevent":                                                                Hex72DoorSecuredEvent = (bool)converter.FromString(value, Hex72DoorSecuredEvent); break;
                case "hex73accessdenied":                                                                    Hex73AccessDenied = (bool)converter.FromString(value, Hex73AccessDenied); break;
                case "hex74doorleftopenevent":                                                               Hex74DoorLeftOpenEvent = (bool)converter.FromString(value, Hex74DoorLeftOpenEvent); break;
                case "hex75doorrequestevent":                                                                Hex75DoorRequestEvent = (bool)converter.FromString(value, Hex75DoorRequestEvent); break;
                case "hex76networkfailevent":                                                                Hex76NetworkFailEvent = (bool)converter.FromString(value, Hex76NetworkFailEvent); break;
                case "hex77networkrestoreevent":                                                             Hex77NetworkRestoreEvent = (bool)converter.FromString(value, Hex77NetworkRestoreEvent); break;
                case "hex78networkcondition":                                                                Hex78NetworkCondition = (bool)converter.FromString(value, Hex78NetworkCondition); break;
                case "hex79equipmentfail":                                                                   Hex79EquipmentFail = (bool)converter.FromString(value, Hex79EquipmentFail); break;
                case "hex7assupervisionevt":                                                                 Hex7ASSupervisionEvt = (bool)converter.FromString(value, Hex7ASSupervisionEvt); break;
                case "hex7bfiresupervisionrestoral":                                                         Hex7BFireSupervisionRestoral = (bool)converter.FromString(value, Hex7BFireSupervisionRestoral); break;
                case "hex7cfiresupervisionevent":                                                            Hex7CFireSupervisionEvent = (bool)converter.FromString(value, Hex7CFireSupervisionEvent); break;
                // From 0x7C the cases skip to 0x80, so no key writes 0x7D to 0x7F.
                case "hex80sfiresupervisionevent":                                                           Hex80SFireSupervisionEvent = (bool)converter.FromString(value, Hex80SFireSupervisionEvent); break;
                case "hex81extraaccountevent":                                                               Hex81ExtraAccountEvent = (bool)converter.FromString(value, Hex81ExtraAccountEvent); break;
                case "hex82lowsignalstrengthevent":                                                          Hex82LowSignalStrengthEvent = (bool)converter.FromString(value, Hex82LowSignalStrengthEvent); break;
                case "hex83rfreceivertamperevent":                                                           Hex83RFReceiverTamperEvent = (bool)converter.FromString(value, Hex83RFReceiverTamperEvent); break;
                case "hex84rfrcvrrestorefromtamperevt":                                                      Hex84RFRcvrRestoreFromTamperEvt = (bool)converter.FromString(value, Hex84RFRcvrRestoreFromTamperEvt); break;
                case "hex85sfirealarmevent":                                                                 Hex85SFireAlarmEvent = (bool)converter.FromString(value, Hex85SFireAlarmEvent); break;
                case "hex86sfiretroubleevent":                                                               Hex86SFireTroubleEvent = (bool)converter.FromString(value, Hex86SFireTroubleEvent); break;
                case "hex87rfinterfacerestoreevent":                                                         Hex87RFInterfaceRestoreEvent = (bool)converter.FromString(value, Hex87RFInterfaceRestoreEvent); break;
                case "hex88srfbatterylowevent":                                                              Hex88SRFBatteryLowEvent = (bool)converter.FromString(value, Hex88SRFBatteryLowEvent); break;
                case "hex89srftamperalarmevt":                                                               Hex89SRFTamperAlarmEvt = (bool)converter.FromString(value, Hex89SRFTamperAlarmEvt); break;
                case "hex8asrftampertroubleevt":                                                             Hex8ASRFTamperTroubleEvt = (bool)converter.FromString(value, Hex8ASRFTamperTroubleEvt); break;
                case "hex8bundefinedavailableforuse":                                                        Hex8BUndefinedAvailableForUse = (bool)converter.FromString(value, Hex8BUndefinedAvailableForUse); break;
                case "hex8cundefinedavailableforuse":                                                        Hex8CUndefinedAvailableForUse = (bool)converter.FromString(value, Hex8CUndefinedAvailableForUse); break;
                case "hex8dsfiremissingevent":                                                               Hex8DSFireMissingEvent = (bool)converter.FromString(value, Hex8DSFireMissingEvent); break;
                case "hex8esmissingalarmevent":                                                              Hex8ESMissingAlarmEvent = (bool)converter.FromString(value, Hex8ESMissingAlarmEvent); break;
                case "hex8fsmissingtroubleevent":                                                            Hex8FSMissingTroubleEvent = (bool)converter.FromString(value, Hex8FSMissingTroubleEvent); break;
                case "hex90reserveddoorforcedfutureaccesspanelsnot90005000":                                 Hex90ReservedDoorForcedFutureAccessPanelSNot90005000 = (bool)converter.FromString(value, Hex90ReservedDoorForcedFutureAccessPanelSNot90005000); break;
                case "hex91doorlockedevent":                                                                 Hex91DoorLockedEvent = (bool)converter.FromString(value, Hex91DoorLockedEvent); break;
                case "hex92missingfiresupvevent":                                                            Hex92MissingFireSupvEvent = (bool)converter.FromString(value, Hex92MissingFireSupvEvent); break;
                case "hex93missingburgsupvevent":                                                            Hex93MissingBurgSupvEvent = (bool)converter.FromString(value, Hex93MissingBurgSupvEvent); break;
                case "hex94smsngfiresupvevent":                                                              Hex94SMsngFireSupvEvent = (bool)converter.FromString(value, Hex94SMsngFireSupvEvent); break;
                case "hex95smsngsupvnonfirevt":                                                              Hex95SMsngSupvNonFirEvt = (bool)converter.FromString(value, Hex95SMsngSupvNonFirEvt); break;
                case "hex96sdoorleftopenevent":                                                              Hex96SDoorLeftOpenEvent = (bool)converter.FromString(value, Hex96SDoorLeftOpenEvent); break;
                case "hex97failtoexecuteevent":                                                              Hex97FailToExecuteEvent = (bool)converter.FromString(value, Hex97FailToExecuteEvent); break;
                // CommFailRelay takes any byte the converter returns; no range check stands behind
                // this assignment.
                case "commfailrelay":                                                                        CommFailRelay = (byte)converter.FromString(value, CommFailRelay); break;
                case "buzzoncommfail":                                                                       BuzzOnCommFail = (bool)converter.FromString(value, BuzzOnCommFail); break;
                case "commfailrtenum":                                                                       CommFailRteNum = (bool)converter.FromString(value, CommFailRteNum); break;
                case "sendusertext":                                                                         SendUserText = (bool)converter.FromString(value, SendUserText); break;
                case "sendpointtext":                                                                        SendPointText = (bool)converter.FromString(value, SendPointText); break;
                case "custom":                                                                               Custom = (bool)converter.FromString(value, Custom); break;
                case "commtroublemodifierofcommfail0x42":                                                    CommTroubleModifierOfCommFail0x42 = (bool)converter.FromString(value, CommTroubleModifierOfCommFail0x42); break;
                case "commtroublerestoremodifierofcommrestore0x43":                                          CommTroubleRestoreModifierOfCommRestore0x43 = (bool)converter.FromString(value, CommTroubleRestoreModifierOfCommRestore0x43); break;
                // The final case. Any other key drops out of the switch, and the method returns
                // without effect.
                case "hexa9unverifiedevent":                                                                 HexA9UnverifiedEvent = (bool)converter.FromString(value, HexA9UnverifiedEvent); break;
            }
        }
        #endregion

        /// <summary>
        /// A byte-backed list of path devices, nested in RouteItem, so outside code names it
        /// RouteItem.PathDeviceEnum. After Nodevice at 0, the members come in seven groups of four
        /// paths, and value = 4 × group + path. The groups are numbered Phone 0, Sdi1address88 1,
        /// SDI1address92 2, Sdi2address1 3, Sdi2address2 4, OnboardIP 5, CellularIP 6. For example,
        /// OnboardIPpath3 = 4 × 5 + 3 = 23. Going back, for v above 0, group = (v − 1) / 4 and path
        /// = (v − 1) % 4 + 1; v = 19 gives group 4, path 3, which is Sdi2address2path3.
        /// </summary>
        public enum PathDeviceEnum : byte
        {
            /// <summary>
            /// Each Description repeats its member name exactly, so the description and the enum's
            /// ToString give the same text. Letter case varies between groups, such as Sdi1 against
            /// SDI1, and code that compares these strings must match it.
            /// </summary>
            [Description("Nodevice")]
            Nodevice = 0,
            /// <summary>
            /// Phone1 to Phone4 take the values 1 to 4, so for this group the value equals the path
            /// number.
            /// </summary>
            [Description("Phone1")]
            Phone1 = 1,
            [Description("Phone2")]
            Phone2 = 2,
            [Description("Phone3")]
            Phone3 = 3,
            [Description("Phone4")]
            Phone4 = 4,
            /// <summary>
            /// The Sdi1address88 paths take 5 to 8: path p is 4 + p, so path 3 is 7.
            /// </summary>
            [Description("Sdi1address88path1")]
            Sdi1address88path1 = 5,
            [Description("Sdi1address88path2")]
            Sdi1address88path2 = 6,
            [Description("Sdi1address88path3")]
            Sdi1address88path3 = 7,
            [Description("Sdi1address88path4")]
            Sdi1address88path4 = 8,
            /// <summary>
            /// The SDI1address92 paths take 9 to 12, that is 8 + p. Their capitalisation differs
            /// from the address 88 group, in both names and Descriptions.
            /// </summary>
            [Description("SDI1address92Path1")]
            SDI1address92Path1 = 9,
            [Description("SDI1address92Path2")]
            SDI1address92Path2 = 10,
            [Description("SDI1address92Path3")]
            SDI1address92Path3 = 11,
            [Description("SDI1address92Path4")]
            SDI1address92Path4 = 12,
            /// <summary>
            /// The Sdi2address1 paths take 13 to 16: path p is 12 + p.
            /// </summary>
            [Description("Sdi2address1path1")]
            Sdi2address1path1 = 13,
            [Description("Sdi2address1path2")]
            Sdi2address1path2 = 14,
            [Description("Sdi2address1path3")]
            Sdi2address1path3 = 15,
            [Description("Sdi2address1path4")]
            Sdi2address1path4 = 16,
            /// <summary>
            /// The Sdi2address2 paths take 17 to 20: path p is 16 + p, so 18 is path 2.
            /// </summary>
            [Description("Sdi2address2path1")]
            Sdi2address2path1 = 17,
            [Description("Sdi2address2path2")]
            Sdi2address2path2 = 18,
            [Description("Sdi2address2path3")]
            Sdi2address2path3 = 19,
            [Description("Sdi2address2path4")]
            Sdi2address2path4 = 20,
            /// <summary>
            /// The OnboardIP paths take 21 to 24: path p is 20 + p.
            /// </summary>
            [Description("OnboardIPpath1")]
            OnboardIPpath1 = 21,
            [Description("OnboardIPpath2")]
            OnboardIPpath2 = 22,
            [Description("OnboardIPpath3")]
            OnboardIPpath3 = 23,
            [Description("OnboardIPpath4")]
            OnboardIPpath4 = 24,
            /// <summary>
            /// CellularIPpath1 to CellularIPpath4 take 25 to 28 and end the list. That is well
            /// within the byte range, so every member fits the byte fields this class uses.
            /// </summary>
            [Description("CellularIPpath1")]
            CellularIPpath1 = 25,
            [Description("CellularIPpath2")]
            CellularIPpath2 = 26,
            [Description("CellularIPpath3")]
            CellularIPpath3 = 27,
            [Description("CellularIPpath4")]
            CellularIPpath4 = 28,
        }
    }
}
