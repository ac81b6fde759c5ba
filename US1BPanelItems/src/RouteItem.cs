/*
 * Declares the state of a RouteItem, a class derived from BaseSubItem, which the using directive
 * brings in from BasePanel. The state is a list of private fields, each with a public Changed flag
 * declared just above it. The fields are two path-device choices, a byte for the comm-fail route
 * group, and switches for which text kinds to send. They also include on/off switches for a long
 * list of event kinds, four notification route bytes, and an AES key size with key data. No method
 * here reads or writes them, so a flag starts false and keeps whatever a caller last wrote,
 * separate from its field.
 */
using BasePanel;

namespace US1BPanel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Each Changed flag is a public auto-property that is false on a new instance and is its
        /// own storage, apart from the field beneath it. Assigning m_PrimaryPathDevice does not
        /// make this flag true by itself, so anything that decides what changed by reading the
        /// flags sees the new value only if the flag is set as well.
        /// </summary>
        public bool ChangedPrimaryPathDevice { get; set; }
        /// <summary>
        /// Private, like every m_ field here, so only members of RouteItem can read or assign it.
        /// Until assigned it holds default(PathDeviceEnum), the enum's zero value, whichever member
        /// that is.
        /// </summary>
        PathDeviceEnum m_PrimaryPathDevice;

        /// <summary>
        /// Same pairing as the primary path, with its own flag and its own PathDeviceEnum field.
        /// Both fields start at the same zero value and can change independently, and nothing in
        /// these declarations stops them from holding the same device.
        /// </summary>
        public bool ChangedBackupPathDevice { get; set; }
        PathDeviceEnum m_BackupPathDevice;

        public bool ChangedCommFailOutputOnlyRouteGroup1 { get; set; }
        /// <summary>
        /// A byte rather than a bool, so it holds 0 to 255 and starts at 0. Wider values must be
        /// narrowed before storing, and a cast such as (byte)300 wraps to 44 in an unchecked
        /// context instead of failing.
        /// </summary>
        byte m_CommFailOutputOnlyRouteGroup1;

        /// <summary>
        /// The four Send...Text switches each have their own flag, so changing one marks only that
        /// switch as changed. All four switches and all four flags are false on a new instance.
        /// </summary>
        public bool ChangedSendVersionText { get; set; }
        bool m_SendVersionText;
        public bool ChangedSendOutputText { get; set; }
        bool m_SendOutputText;
        public bool ChangedSendUserText { get; set; }
        bool m_SendUserText;
        public bool ChangedSendPointText { get; set; }
        bool m_SendPointText;

        /// <summary>
        /// Trouble and restore are two separate bools with two flags, so either can be on without
        /// the other. The fields carry no dependency between them.
        /// </summary>
        public bool ChangedPersonalNotificationCommTrouble { get; set; }
        bool m_PersonalNotificationCommTrouble;
        public bool ChangedPersonalNotificationCommRestore { get; set; }
        bool m_PersonalNotificationCommRestore;

        /// <summary>
        /// From here to m_Undefined33, each entry is a bool switch for one kind of event, with its
        /// own flag, and all are false by default. To add a kind, add a Changed property and an m_
        /// field with the same suffix as one pair. The matching suffix is the only thing in this
        /// code that links a flag to its field.
        /// </summary>
        public bool ChangedSkip { get; set; }
        bool m_Skip;
        public bool ChangedListenIn { get; set; }
        bool m_ListenIn;
        public bool ChangedRPSFail { get; set; }
        bool m_RPSFail;
        public bool ChangedAccessGranted { get; set; }
        bool m_AccessGranted;
        public bool ChangedDuress { get; set; }
        bool m_Duress;
        public bool ChangedUserAlarm7 { get; set; }
        bool m_UserAlarm7;
        public bool ChangedUserAlarm9 { get; set; }
        bool m_UserAlarm9;
        /// <summary>
        /// m_BypassPoint and m_BypassRestore, much further down, are not adjacent, and the same
        /// holds for m_Alarm and m_RestorationFromAlarm. Field order does not group an event with
        /// its restore, so find a related set by suffix rather than by position.
        /// </summary>
        public bool ChangedBypassPoint { get; set; }
        bool m_BypassPoint;
        public bool ChangedForcedPoint { get; set; }
        bool m_ForcedPoint;
        public bool ChangedStatusAlarm { get; set; }
        bool m_StatusAlarm;
        public bool ChangedStatusTrouble { get; set; }
        bool m_StatusTrouble;
        public bool ChangedFireAlarm { get; set; }
        bool m_FireAlarm;
        public bool ChangedFireTrouble { get; set; }
        bool m_FireTrouble;
        public bool ChangedFireMissing { get; set; }
        bool m_FireMissing;
        public bool ChangedFireRestorationFromAlarm { get; set; }
        bool m_FireRestorationFromAlarm;
        public bool ChangedFireRestorationFromTrouble { get; set; }
        bool m_FireRestorationFromTrouble;
        public bool ChangedAlarm { get; set; }
        bool m_Alarm;
        public bool ChangedTrouble { get; set; }
        bool m_Trouble;
        public bool ChangedRestorationFromTrouble { get; set; }
        bool m_RestorationFromTrouble;
        public bool ChangedMissingAlarm { get; set; }
        bool m_MissingAlarm;
        public bool ChangedMissingTrouble { get; set; }
        bool m_MissingTrouble;
        public bool ChangedPointOpening { get; set; }
        bool m_PointOpening;
        public bool ChangedPointClosing { get; set; }
        bool m_PointClosing;
        public bool ChangedExtraPoint { get; set; }
        bool m_ExtraPoint;
        public bool ChangedPointBusFail { get; set; }
        bool m_PointBusFail;
        public bool ChangedAllPointsTested { get; set; }
        bool m_AllPointsTested;
        public bool ChangedRestorationFromAlarm { get; set; }
        bool m_RestorationFromAlarm;
        public bool ChangedFireCancel { get; set; }
        bool m_FireCancel;
        public bool ChangedUserCodeAdded { get; set; }
        bool m_UserCodeAdded;
        public bool ChangedServiceStart { get; set; }
        bool m_ServiceStart;
        public bool ChangedServiceEnd { get; set; }
        bool m_ServiceEnd;
        public bool ChangedSensorReset { get; set; }
        bool m_SensorReset;
        public bool ChangedOutputSet { get; set; }
        bool m_OutputSet;
        public bool ChangedOutputReset { get; set; }
        bool m_OutputReset;
        public bool ChangedForceArm { get; set; }
        bool m_ForceArm;
        public bool ChangedCreateStatusReport { get; set; }
        bool m_CreateStatusReport;
        public bool ChangedFireWalkStart { get; set; }
        bool m_FireWalkStart;
        public bool ChangedFireWalkEnd { get; set; }
        bool m_FireWalkEnd;
        public bool ChangedWalkTestStart { get; set; }
        bool m_WalkTestStart;
        public bool ChangedWalkTestEnd { get; set; }
        bool m_WalkTestEnd;
        public bool ChangedFailOpen { get; set; }
        bool m_FailOpen;
        public bool ChangedFailClose { get; set; }
        bool m_FailClose;
        public bool ChangedAreaWatch { get; set; }
        bool m_AreaWatch;
        public bool ChangedWalkTestPoint { get; set; }
        bool m_WalkTestPoint;
        public bool ChangedExtendCloseTime { get; set; }
        bool m_ExtendCloseTime;
        public bool ChangedNonFireCancel { get; set; }
        bool m_NonFireCancel;
        public bool ChangedStatusOpen { get; set; }
        bool m_StatusOpen;
        public bool ChangedOpening { get; set; }
        bool m_Opening;
        public bool ChangedForcedClose { get; set; }
        bool m_ForcedClose;
        public bool ChangedStatusClose { get; set; }
        bool m_StatusClose;
        public bool ChangedClosing { get; set; }
        bool m_Closing;
        public bool ChangedTestReport { get; set; }
        bool m_TestReport;
        public bool ChangedLogThreshold { get; set; }
        bool m_LogThreshold;
        public bool ChangedLogOverflow { get; set; }
        bool m_LogOverflow;
        public bool ChangedParameterChange { get; set; }
        bool m_ParameterChange;
        public bool ChangedUserCodeTamper { get; set; }
        bool m_UserCodeTamper;
        public bool ChangedUserCodeChange { get; set; }
        bool m_UserCodeChange;
        public bool ChangedSkedExecute { get; set; }
        bool m_SkedExecute;
        public bool ChangedSkedChange { get; set; }
        bool m_SkedChange;
        public bool ChangedDateChange { get; set; }
        bool m_DateChange;
        public bool ChangedTimeChange { get; set; }
        bool m_TimeChange;
        public bool ChangedUserLevelSet { get; set; }
        bool m_UserLevelSet;
        public bool ChangedValidAccess { get; set; }
        bool m_ValidAccess;
        public bool ChangedInvalidAccess { get; set; }
        bool m_InvalidAccess;
        public bool ChangedValidRemote { get; set; }
        bool m_ValidRemote;
        public bool ChangedInvalidRemote { get; set; }
        bool m_InvalidRemote;
        public bool ChangedCommFail { get; set; }
        bool m_CommFail;
        public bool ChangedCommRestoration { get; set; }
        bool m_CommRestoration;
        public bool ChangedPhoneFail { get; set; }
        bool m_PhoneFail;
        public bool ChangedPhoneRestoration { get; set; }
        bool m_PhoneRestoration;
        public bool ChangedSDIDeviceFail { get; set; }
        bool m_SDIDeviceFail;
        public bool ChangedSDIDeviceRestoration { get; set; }
        bool m_SDIDeviceRestoration;

        /// <summary>
        /// Blank lines in the list group entries for the reader but mean nothing to the compiler.
        /// Each bool below is still one independent switch with one flag.
        /// </summary>
        public bool ChangedACFail { get; set; }
        bool m_ACFail;
        public bool ChangedACRestoration { get; set; }
        bool m_ACRestoration;
        public bool ChangedBatteryMissing { get; set; }
        bool m_BatteryMissing;
        public bool ChangedBatteryLow { get; set; }
        bool m_BatteryLow;
        public bool ChangedBatteryRestoration { get; set; }
        bool m_BatteryRestoration;
        public bool ChangedWatchDogReset { get; set; }
        bool m_WatchDogReset;
        public bool ChangedSupervisoryNonFire { get; set; }
        bool m_SupervisoryNonFire;
        public bool ChangedRemoteReset { get; set; }
        bool m_RemoteReset;
        public bool ChangedChecksumFail { get; set; }
        bool m_ChecksumFail;
        public bool ChangedMemoryFail { get; set; }
        bool m_MemoryFail;
        public bool ChangedReBoot { get; set; }
        bool m_ReBoot;
        public bool ChangedParameterChecksumFail { get; set; }
        bool m_ParameterChecksumFail;
        /// <summary>
        /// Force, Status and plain variants of the perimeter entries are six distinct switches.
        /// Setting m_ForcePerimeterInstant leaves m_StatusPerimeterInstantArmed and
        /// m_PerimeterInstant as they were.
        /// </summary>
        public bool ChangedForcePerimeterInstant { get; set; }
        bool m_ForcePerimeterInstant;
        public bool ChangedForcePerimeterDelay { get; set; }
        bool m_ForcePerimeterDelay;
        public bool ChangedStatusPerimeterInstantArmed { get; set; }
        bool m_StatusPerimeterInstantArmed;
        public bool ChangedStatusPerimeterDelayArmed { get; set; }
        bool m_StatusPerimeterDelayArmed;
        public bool ChangedPerimeterInstant { get; set; }
        bool m_PerimeterInstant;
        public bool ChangedPerimeterDelay { get; set; }
        bool m_PerimeterDelay;
        public bool ChangedDeleteUser { get; set; }
        bool m_DeleteUser;
        public bool ChangedPointBusRestore { get; set; }
        bool m_PointBusRestore;
        /// <summary>
        /// m_Reserved and the numbered m_Reserved1 to m_Reserved7 are ordinary fields with flags,
        /// stored and defaulted like every other switch. Reserved1 to Reserved4 sit together, while
        /// Reserved5 to Reserved7 are interleaved with the RF entries.
        /// </summary>
        public bool ChangedReserved { get; set; }
        bool m_Reserved;
        public bool ChangedRFBatteryLow { get; set; }
        bool m_RFBatteryLow;
        public bool ChangedRFBatteryRestore { get; set; }
        bool m_RFBatteryRestore;
        public bool ChangedRFTamperRestore { get; set; }
        bool m_RFTamperRestore;
        public bool ChangedRFRcvrTrouble { get; set; }
        bool m_RFRcvrTrouble;

        public bool ChangedReserved1 { get; set; }
        bool m_Reserved1;
        public bool ChangedReserved2 { get; set; }
        bool m_Reserved2;
        public bool ChangedReserved3 { get; set; }
        bool m_Reserved3;
        public bool ChangedReserved4 { get; set; }
        bool m_Reserved4;
        public bool ChangedRFExtraPoint { get; set; }
        bool m_RFExtraPoint;
        public bool ChangedRFRcvrRestoreFromTrouble { get; set; }
        bool m_RFRcvrRestoreFromTrouble;
        public bool ChangedRFInterference { get; set; }
        bool m_RFInterference;
        public bool ChangedReserved5 { get; set; }
        bool m_Reserved5;
        public bool ChangedReserved6 { get; set; }
        bool m_Reserved6;
        public bool ChangedRFTamperAlarm { get; set; }
        bool m_RFTamperAlarm;
        public bool ChangedRFTamperTrouble { get; set; }
        bool m_RFTamperTrouble;
        public bool ChangedReserved7 { get; set; }
        bool m_Reserved7;

        /// <summary>
        /// The door, card and network switches follow. m_EquipmentRestoration is declared before
        /// m_EquipmentFail, another case where a restore and its fail are apart.
        /// </summary>
        public bool ChangedEquipmentRestoration { get; set; }
        bool m_EquipmentRestoration;
        public bool ChangedAssignCard { get; set; }
        bool m_AssignCard;
        public bool ChangedDeleteCard { get; set; }
        bool m_DeleteCard;
        public bool ChangedCycleDoor { get; set; }
        bool m_CycleDoor;
        public bool ChangedDoorUnlocked { get; set; }
        bool m_DoorUnlocked;
        public bool ChangedDoorSecured { get; set; }
        bool m_DoorSecured;
        public bool ChangedNoEntryAccessDenied { get; set; }
        bool m_NoEntryAccessDenied;
        public bool ChangedDoorLeftOpen { get; set; }
        bool m_DoorLeftOpen;
        public bool ChangedDoorRequest { get; set; }
        bool m_DoorRequest;
        public bool ChangedNetworkFail { get; set; }
        bool m_NetworkFail;
        public bool ChangedNetworkRestore { get; set; }
        bool m_NetworkRestore;
        public bool ChangedNetworkCondition { get; set; }
        bool m_NetworkCondition;
        public bool ChangedEquipmentFail { get; set; }
        bool m_EquipmentFail;

        /// <summary>
        /// Status, Missing and plain variants of one subject, such as m_FireSupervisory and
        /// m_StatusFireSupervisory, are distinct switches, and each needs its own flag set when it
        /// changes.
        /// </summary>
        public bool ChangedStatusSupervisory { get; set; }
        bool m_StatusSupervisory;
        public bool ChangedFireSupervisoryRestore { get; set; }
        bool m_FireSupervisoryRestore;
        public bool ChangedFireSupervisory { get; set; }
        bool m_FireSupervisory;
        public bool ChangedFireSupervisoryTrouble { get; set; }
        bool m_FireSupervisoryTrouble;
        public bool ChangedFireSupervisoryTroubleRestore { get; set; }
        bool m_FireSupervisoryTroubleRestore;
        /// <summary>
        /// m_Undefined and m_Undefined1 to m_Undefined33 are 34 regular switches with flags.
        /// Undefined1 to 8 sit here, 9 follows m_LowTemperatureRestore, and 10 to 33 come near the
        /// end of the event list.
        /// </summary>
        public bool ChangedUndefined { get; set; }
        bool m_Undefined;
        public bool ChangedStatusFireSupervisory { get; set; }
        bool m_StatusFireSupervisory;
        public bool ChangedExtraAccount { get; set; }
        bool m_ExtraAccount;
        public bool ChangedLowSignalStrength { get; set; }
        bool m_LowSignalStrength;
        public bool ChangedRFRcvrTamper { get; set; }
        bool m_RFRcvrTamper;
        public bool ChangedRFRcvrRestoreFromTamper { get; set; }
        bool m_RFRcvrRestoreFromTamper;
        public bool ChangedStatusFireAlarm { get; set; }
        bool m_StatusFireAlarm;
        public bool ChangedStatusFireTrouble { get; set; }
        bool m_StatusFireTrouble;
        public bool ChangedRFInterferenceRestoration { get; set; }
        bool m_RFInterferenceRestoration;
        public bool ChangedStatusRFBatteryLow { get; set; }
        bool m_StatusRFBatteryLow;
        public bool ChangedStatusRFTamperAlarm { get; set; }
        bool m_StatusRFTamperAlarm;
        public bool ChangedStatusRFTamperTrouble { get; set; }
        bool m_StatusRFTamperTrouble;
        public bool ChangedSensorTrouble { get; set; }
        bool m_SensorTrouble;
        public bool ChangedSensorTroubleRestore { get; set; }
        bool m_SensorTroubleRestore;
        public bool ChangedStatusFireMissing { get; set; }
        bool m_StatusFireMissing;
        public bool ChangedStatusMissingAlarm { get; set; }
        bool m_StatusMissingAlarm;
        public bool ChangedStatusMissingTrouble { get; set; }
        bool m_StatusMissingTrouble;
        public bool ChangedStatusDoorForced { get; set; }
        bool m_StatusDoorForced;
        public bool ChangedDoorLocked { get; set; }
        bool m_DoorLocked;
        public bool ChangedMissingFireSupervisory { get; set; }
        bool m_MissingFireSupervisory;
        public bool ChangedMissingSupervisoryNonFire { get; set; }
        bool m_MissingSupervisoryNonFire;
        public bool ChangedStatusMissingFireSupervisory { get; set; }
        bool m_StatusMissingFireSupervisory;
        public bool ChangedStatusMissingSupervisoryNonFire { get; set; }
        bool m_StatusMissingSupervisoryNonFire;
        public bool ChangedStatusDoorLeftOpen { get; set; }
        bool m_StatusDoorLeftOpen;
        public bool ChangedFailToExecute { get; set; }
        bool m_FailToExecute;
        public bool ChangedUndefined1 { get; set; }
        bool m_Undefined1;
        public bool ChangedUndefined2 { get; set; }
        bool m_Undefined2;
        public bool ChangedUndefined3 { get; set; }
        bool m_Undefined3;
        public bool ChangedUndefined4 { get; set; }
        bool m_Undefined4;
        public bool ChangedUndefined5 { get; set; }
        bool m_Undefined5;
        public bool ChangedUndefined6 { get; set; }
        bool m_Undefined6;
        public bool ChangedUndefined7 { get; set; }
        bool m_Undefined7;
        public bool ChangedUndefined8 { get; set; }
        bool m_Undefined8;

        /// <summary>
        /// The analog, gas, hold-up, temperature, water, battery, tamper and panic entries below
        /// repeat the same pattern of event, restoration and status switches. Each is an
        /// independent bool with its own flag.
        /// </summary>
        public bool ChangedAnalogService { get; set; }
        bool m_AnalogService;
        public bool ChangedAnalogRestore { get; set; }
        bool m_AnalogRestore;
        public bool ChangedStatusAnalogService { get; set; }
        bool m_StatusAnalogService;
        public bool ChangedTestFailed { get; set; }
        bool m_TestFailed;
        public bool ChangedExternalDevice { get; set; }
        bool m_ExternalDevice;
        public bool ChangedCustomFunctionExecuted { get; set; }
        bool m_CustomFunctionExecuted;
        public bool ChangedLowTemperature { get; set; }
        bool m_LowTemperature;
        public bool ChangedLowTemperatureRestore { get; set; }
        bool m_LowTemperatureRestore;
        public bool ChangedUndefined9 { get; set; }
        bool m_Undefined9;
        public bool ChangedUnverifiedEvent { get; set; }
        bool m_UnverifiedEvent;
        public bool ChangedPrinterStatus { get; set; }
        bool m_PrinterStatus;
        public bool ChangedAbort { get; set; }
        bool m_Abort;
        public bool ChangedServiceRequest { get; set; }
        bool m_ServiceRequest;
        public bool ChangedOutputState { get; set; }
        bool m_OutputState;
        public bool ChangedOutputStateRestore { get; set; }
        bool m_OutputStateRestore;
        public bool ChangedBypassRestore { get; set; }
        bool m_BypassRestore;
        public bool ChangedAlarmSilenced { get; set; }
        bool m_AlarmSilenced;
        public bool ChangedAlarmPanelSubstitution { get; set; }
        bool m_AlarmPanelSubstitution;
        public bool ChangedGasAlarm { get; set; }
        bool m_GasAlarm;
        public bool ChangedGasTrouble { get; set; }
        bool m_GasTrouble;
        public bool ChangedGasMissing { get; set; }
        bool m_GasMissing;
        public bool ChangedGasRestorationFromAlarm { get; set; }
        bool m_GasRestorationFromAlarm;
        public bool ChangedGasRestorationFromTrouble { get; set; }
        bool m_GasRestorationFromTrouble;
        public bool ChangedGasSupervisory { get; set; }
        bool m_GasSupervisory;
        public bool ChangedGasSupervisoryRestoration { get; set; }
        bool m_GasSupervisoryRestoration;
        public bool ChangedGasAlarmCancel { get; set; }
        bool m_GasAlarmCancel;
        public bool ChangedStatusGasAlarm { get; set; }
        bool m_StatusGasAlarm;
        public bool ChangedStatusGasTrouble { get; set; }
        bool m_StatusGasTrouble;
        public bool ChangedStatusGasSupervisory { get; set; }
        bool m_StatusGasSupervisory;
        public bool ChangedStatusGasMissing { get; set; }
        bool m_StatusGasMissing;
        public bool ChangedMedicalAlarm { get; set; }
        bool m_MedicalAlarm;
        public bool ChangedMedicalAlarmRestoration { get; set; }
        bool m_MedicalAlarmRestoration;
        public bool ChangedHoldUpAlarm { get; set; }
        bool m_HoldUpAlarm;
        public bool ChangedHoldUpTrouble { get; set; }
        bool m_HoldUpTrouble;
        public bool ChangedHoldUpMissing { get; set; }
        bool m_HoldUpMissing;
        public bool ChangedHoldUpRestorationFromAlarm { get; set; }
        bool m_HoldUpRestorationFromAlarm;
        public bool ChangedHoldUpRestorationFromTrouble { get; set; }
        bool m_HoldUpRestorationFromTrouble;
        public bool ChangedHoldUpSupervisory { get; set; }
        bool m_HoldUpSupervisory;
        public bool ChangedHoldUpSupervisoryRestoration { get; set; }
        bool m_HoldUpSupervisoryRestoration;
        public bool ChangedStatusHoldUpAlarm { get; set; }
        bool m_StatusHoldUpAlarm;
        public bool ChangedStatusHoldUpTrouble { get; set; }
        bool m_StatusHoldUpTrouble;
        public bool ChangedStatusHoldUpSupervisory { get; set; }
        bool m_StatusHoldUpSupervisory;
        public bool ChangedStatusHoldUpMissing { get; set; }
        bool m_StatusHoldUpMissing;
        public bool ChangedHighTempAlarm { get; set; }
        bool m_HighTempAlarm;
        public bool ChangedHighTempAlarmRestoration { get; set; }
        bool m_HighTempAlarmRestoration;
        public bool ChangedStatusHighTempAlarm { get; set; }
        bool m_StatusHighTempAlarm;
        public bool ChangedWaterAlarm { get; set; }
        bool m_WaterAlarm;
        public bool ChangedWaterAlarmRestoration { get; set; }
        bool m_WaterAlarmRestoration;
        public bool ChangedStatusWaterAlarm { get; set; }
        bool m_StatusWaterAlarm;
        public bool ChangedBatteryTrouble { get; set; }
        bool m_BatteryTrouble;
        public bool ChangedBatteryTroubleRestoration { get; set; }
        bool m_BatteryTroubleRestoration;
        public bool ChangedTamperAlarm { get; set; }
        bool m_TamperAlarm;
        public bool ChangedTamperAlarmRestore { get; set; }
        bool m_TamperAlarmRestore;
        public bool ChangedPanicAlarm { get; set; }
        bool m_PanicAlarm;
        public bool ChangedPanicAlarmRestoration { get; set; }
        bool m_PanicAlarmRestoration;
        public bool ChangedMissingGasSupervisory { get; set; }
        bool m_MissingGasSupervisory;
        /// <summary>
        /// Undefined10 to Undefined33 are 24 entries that close the event list. A new event kind
        /// can be added after them without touching any earlier pair.
        /// </summary>
        public bool ChangedUndefined10 { get; set; }
        bool m_Undefined10;
        public bool ChangedUndefined11 { get; set; }
        bool m_Undefined11;
        public bool ChangedUndefined12 { get; set; }
        bool m_Undefined12;
        public bool ChangedUndefined13 { get; set; }
        bool m_Undefined13;
        public bool ChangedUndefined14 { get; set; }
        bool m_Undefined14;
        public bool ChangedUndefined15 { get; set; }
        bool m_Undefined15;
        public bool ChangedUndefined16 { get; set; }
        bool m_Undefined16;
        public bool ChangedUndefined17 { get; set; }
        bool m_Undefined17;
        public bool ChangedUndefined18 { get; set; }
        bool m_Undefined18;
        public bool ChangedUndefined19 { get; set; }
        bool m_Undefined19;
        public bool ChangedUndefined20 { get; set; }
        bool m_Undefined20;
        public bool ChangedUndefined21 { get; set; }
        bool m_Undefined21;
        public bool ChangedUndefined22 { get; set; }
        bool m_Undefined22;
        public bool ChangedUndefined23 { get; set; }
        bool m_Undefined23;
        public bool ChangedUndefined24 { get; set; }
        bool m_Undefined24;
        public bool ChangedUndefined25 { get; set; }
        bool m_Undefined25;
        public bool ChangedUndefined26 { get; set; }
        bool m_Undefined26;
        public bool ChangedUndefined27 { get; set; }
        bool m_Undefined27;
        public bool ChangedUndefined28 { get; set; }
        bool m_Undefined28;
        public bool ChangedUndefined29 { get; set; }
        bool m_Undefined29;
        public bool ChangedUndefined30 { get; set; }
        bool m_Undefined30;
        public bool ChangedUndefined31 { get; set; }
        bool m_Undefined31;
        public bool ChangedUndefined32 { get; set; }
        bool m_Undefined32;
        public bool ChangedUndefined33 { get; set; }
        bool m_Undefined33;

        /// <summary>
        /// Four byte-valued route slots, each holding 0 to 255 and starting at 0, unlike the bool
        /// switches above. Each slot has its own flag, so changing the third marks only
        /// ChangedPersonalNotificationRoute3.
        /// </summary>
        public bool ChangedPersonalNotificationRoute1 { get; set; }
        byte m_PersonalNotificationRoute1;
        public bool ChangedPersonalNotificationRoute2 { get; set; }
        byte m_PersonalNotificationRoute2;
        public bool ChangedPersonalNotificationRoute3 { get; set; }
        byte m_PersonalNotificationRoute3;
        public bool ChangedPersonalNotificationRoute4 { get; set; }
        byte m_PersonalNotificationRoute4;

        public bool ChangedAESKeySizeInBits { get; set; }
        /// <summary>
        /// A byte, so the size is stored as a number from 0 to 255, starting at 0. These
        /// declarations do not relate it to the length of m_AESKeyData, so code that reads both
        /// must compare them itself.
        /// </summary>
        byte m_AESKeySizeInBits;
        public bool ChangedAESKeyData { get; set; }
        /// <summary>
        /// The only reference-typed field here, so it is null until assigned, and readers must
        /// handle null before using its Length or elements. Assigning an array to it stores a
        /// reference, so later writes to that array through another reference show up here too.
        /// </summary>
        byte[] m_AESKeyData;
    }
}
