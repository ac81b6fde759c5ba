/*
 * Stores the settings of one route as private fields on a class derived from BaseSubItem, and
 * gives each setting a public bool property named Changed plus the field's name. The class is
 * declared partial, so other declarations of RouteItem can add members that read and write these
 * fields. The settings fall into groups: destination device and path bytes, device-kind flags, two
 * single-byte values, eight area flags, a run of per-event flags from Hex00 to Hex97 plus one at
 * HexA9, and comm-fail options. Only RouteItem code can reach the fields, while the Changed
 * properties are open auto-properties that start false and change only when assigned.
 */
using BasePanel;

namespace GV3Step1Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        #region Private Fields
        /// <summary>
        /// Byte settings such as this hold 0 to 255. An int needs an explicit cast before it can be
        /// stored here. In an unchecked context the value wraps, so (byte)256 stores 0 and
        /// (byte)300 stores 44.
        /// </summary>
        private byte m_DeviceType = 0;
        /// <summary>
        /// The primary path index is kept apart from m_BackupDestinationIndex, so the two can name
        /// different entries. Zero is both the initial value and a valid index, so this field alone
        /// cannot tell an unset path from index 0.
        /// </summary>
        private byte m_PrimaryPathIndex = 0;
        /// <summary>
        /// Nothing in this declaration clears m_BackupDestinationIndex when this flag turns false.
        /// The index keeps whatever value it last held, so a reader has to check this flag before
        /// relying on the index.
        /// </summary>
        private bool m_BackupDestination = false;
        private byte m_BackupDestinationIndex = 0;

        /// <summary>
        /// The device-kind flags are independent bools with no links between them. Nothing here
        /// stops m_PrimaryDeviceIsSDI921 and m_PrimaryDeviceIsSDI881 from both being true, so any
        /// rule of one kind per slot would have to be kept by the code that assigns them. Only the
        /// primary side has a Pager1 flag; the backup side has just the two SDI flags.
        /// </summary>
        private bool m_PrimaryDeviceIsSDI921 = false;
        private bool m_BackupDeviceIsSDI921 = false;
        private bool m_PrimaryDeviceIsPager1 = false;
        private bool m_PrimaryDeviceIsSDI881 = false;
        private bool m_BackupDeviceIsSDI881 = false;

        /// <summary>
        /// The reserved byte has its own ChangedReserved property and starts at 0 like the other
        /// byte settings, so it is tracked the same way as the named ones.
        /// </summary>
        private byte m_Reserved = 0;
        /// <summary>
        /// A single byte, so the delay ranges from 0 to 255 in whatever unit the code that uses it
        /// applies. The explicit initializer of 0 matches the default that C# gives a byte field
        /// anyway.
        /// </summary>
        private byte m_DelayAllReports = 0;

        /// <summary>
        /// Eight area flags, Area1 to Area8, are declared without initializers. As class fields
        /// they still start false, the same as the explicitly initialized fields above, so a new
        /// RouteItem has every area and every event flag off.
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
        /// One flag per event code. The two hexadecimal digits after Hex count up by one from 00 to
        /// 97 with no gaps, so each field's place in the run equals its hex number. For example,
        /// m_Hex10AlarmEvent is 0x10 = 16 places after m_Hex00SkipEvent, and the whole run holds
        /// 0x97 + 1 = 152 flags. Inserting or removing a field here breaks that match between place
        /// and number.
        /// </summary>
        private bool m_Hex00SkipEvent;
        private bool m_Hex01ListenInEvent;
        private bool m_Hex02RPSFailEvent;
        private bool m_Hex03AccessGranted;
        private bool m_Hex04DuressEvent;
        /// <summary>
        /// Like every flag in this run, this field starts false, whatever its long name says about
        /// defaults. Any other starting value would need an initializer or an assignment elsewhere
        /// in RouteItem.
        /// </summary>
        private bool m_Hex05CMD7DefaultYesAndInvisibleForDratetraDefaultNoAndInvisibleForHoneywell;
        private bool m_Hex06CMD9DefaultYesAndInvisibleForDratetraDefaultNoAndInvisibleForHoneywell;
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
        /// Some names carry an extra number after the event words, as here. The hex prefix alone
        /// keeps the field's place in the run.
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
        /// Reserved codes in the run, such as 5C, 61 to 64 and 68 to 6C, are still ordinary bool
        /// fields with their own Changed properties. That keeps the hex sequence unbroken.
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
        /// 7D to 7F are placeholders named Unused. Removing them would shift every later field out
        /// of line with its hex number.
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
        /// <summary>
        /// 8B and 8C are named as free codes but are declared like the rest, so the run still steps
        /// by one through 8D.
        /// </summary>
        private bool m_Hex8BUndefinedAvailableForUse;
        private bool m_Hex8CUndefinedAvailableForUse;
        private bool m_Hex8DSFireMissingEvent;
        private bool m_Hex8ESMissingAlarmEvent;
        private bool m_Hex8FSMissingTroubleEvent;
        /// <summary>
        /// Despite its long name, this is a plain bool at code 0x90 = 144 with the same false
        /// default as its neighbours.
        /// </summary>
        private bool m_Hex90ReservedDoorForcedFutureAccessPanelSNot90005000;
        private bool m_Hex91DoorLockedEvent;
        private bool m_Hex92MissingFireSupvEvent;
        private bool m_Hex93MissingBurgSupvEvent;
        private bool m_Hex94SMsngFireSupvEvent;
        private bool m_Hex95SMsngSupvNonFirEvt;
        private bool m_Hex96SDoorLeftOpenEvent;
        /// <summary>
        /// Last flag of the consecutive run, at 0x97 = 151. The next event-coded field,
        /// m_HexA9UnverifiedEvent, comes after the comm-fail group and skips codes 0x98 to 0xA8.
        /// </summary>
        private bool m_Hex97FailToExecuteEvent;

        /// <summary>
        /// The only byte in the comm-fail group, so it can hold 0 to 255. It starts at 0 from the
        /// field default, since it has no initializer. The remaining options in this group are
        /// bools.
        /// </summary>
        private byte m_CommFailRelay;
        private bool m_BuzzOnCommFail;
        private bool m_CommFailRteNum;
        private bool m_SendUserText;
        private bool m_SendPointText;
        private bool m_Custom;
        /// <summary>
        /// The 0x42 and 0x43 suffixes match the hex numbers of m_Hex42CommFailEvent and
        /// m_Hex43CommRestoralEvent, the event flags these modifiers are named after. They are
        /// separate fields, so setting a modifier leaves the matching event flag unchanged, and the
        /// reverse holds too.
        /// </summary>
        private bool m_CommTroubleModifierOfCommFail0x42;
        private bool m_CommTroubleRestoreModifierOfCommRestore0x43;

        /// <summary>
        /// Stands apart from the Hex00 to Hex97 run at 0xA9 = 169. That leaves 17 codes, 0x98 to
        /// 0xA8 (152 to 168), with no field. Any code that walks the event flags by number has to
        /// treat this one as a separate case.
        /// </summary>
        private bool m_HexA9UnverifiedEvent;
        #endregion

        #region Public Properties
        /// <summary>
        /// Each Changed property pairs by name with one private field, such as ChangedDeviceType
        /// with m_DeviceType. They are auto-properties with no logic: assigning m_DeviceType does
        /// not set ChangedDeviceType, and setting the property does not touch the field. A flag
        /// holds only what code last wrote to it, and starts false.
        /// </summary>
        public bool ChangedDeviceType { get; set; }
        public bool ChangedPrimaryPathIndex { get; set; }
        public bool ChangedBackupDestination  { get; set; }
        public bool ChangedBackupDestinationIndex { get; set; }
        
        /// <summary>
        /// Device-kind change flags follow the field order above, one per field. A new device-kind
        /// field gets tracked only once a matching property is added here and assigned by the code
        /// that edits it.
        /// </summary>
        public bool ChangedPrimaryDeviceIsSDI921 { get; set; }
        public bool ChangedBackupDeviceIsSDI921 { get; set; }
        public bool ChangedPrimaryDeviceIsPager1 { get; set; }
        public bool ChangedPrimaryDeviceIsSDI881 { get; set; }
        public bool ChangedBackupDeviceIsSDI881 { get; set; }

        /// <summary>
        /// ChangedReserved is tracked exactly like the named settings, so a change to the reserved
        /// byte is recorded the same way as a change to any other byte.
        /// </summary>
        public bool ChangedReserved { get; set; }
        public bool ChangedDelayAllReports { get; set; }

        /// <summary>
        /// One change flag per area field, Area1 to Area8, in the same order as the fields.
        /// </summary>
        public bool ChangedArea1Events { get; set; }
        public bool ChangedArea2Events { get; set; }
        public bool ChangedArea3Events { get; set; }
        public bool ChangedArea4Events { get; set; }
        public bool ChangedArea5Events { get; set; }
        public bool ChangedArea6Events { get; set; }
        public bool ChangedArea7Events { get; set; }
        public bool ChangedArea8Events { get; set; }

        /// <summary>
        /// Change flags for the event run mirror the fields one for one and in the same order,
        /// Hex00 to Hex97, so ChangedHex10AlarmEvent pairs with m_Hex10AlarmEvent. Adding an event
        /// field without its Changed property here leaves that field with no way to record a
        /// change.
        /// </summary>
        public bool ChangedHex00SkipEvent { get; set; }
        public bool ChangedHex01ListenInEvent { get; set; }
        public bool ChangedHex02RPSFailEvent { get; set; }
        public bool ChangedHex03AccessGranted { get; set; }
        public bool ChangedHex04DuressEvent { get; set; }
        public bool ChangedHex05CMD7DefaultYesAndInvisibleForDratetraDefaultNoAndInvisibleForHoneywell { get; set; }
        public bool ChangedHex06CMD9DefaultYesAndInvisibleForDratetraDefaultNoAndInvisibleForHoneywell { get; set; }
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
        /// <summary>
        /// Reserved and unused codes get change flags too, which keeps this list aligned with the
        /// fields by hex number.
        /// </summary>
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
        /// <summary>
        /// The Unused placeholders 7D to 7F keep change flags, so the properties step by one
        /// through the whole run just as the fields do.
        /// </summary>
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
        /// <summary>
        /// Last change flag of the consecutive run, matching m_Hex97FailToExecuteEvent.
        /// </summary>
        public bool ChangedHex97FailToExecuteEvent { get; set; }

        /// <summary>
        /// ChangedCommFailRelay is a bool while m_CommFailRelay is a byte. It marks only whether
        /// the relay setting was altered, not which of the 256 values it holds.
        /// </summary>
        public bool ChangedCommFailRelay { get; set; }
        public bool ChangedBuzzOnCommFail { get; set; }
        public bool ChangedCommFailRteNum { get; set; }
        public bool ChangedSendUserText { get; set; }
        public bool ChangedSendPointText { get; set; }
        public bool ChangedCustom { get; set; }
        /// <summary>
        /// Like their fields, these two modifier flags are independent of ChangedHex42CommFailEvent
        /// and ChangedHex43CommRestoralEvent, so each has to be set on its own.
        /// </summary>
        public bool ChangedCommTroubleModifierOfCommFail0x42 { get; set; }
        public bool ChangedCommTroubleRestoreModifierOfCommRestore0x43 { get; set; }

        /// <summary>
        /// Change flag for the separate 0xA9 field. It is declared after the comm-fail flags,
        /// matching where m_HexA9UnverifiedEvent sits among the fields, not next to the Hex97
        /// entry.
        /// </summary>
        public bool ChangedHexA9UnverifiedEvent { get; set; }
        #endregion
    }
}
