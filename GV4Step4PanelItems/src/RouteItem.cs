using BasePanel;

namespace GV4Step4Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// The private fields hold the route's values, and the public Changed properties further
        /// down mark which of them were changed. The primary and backup path devices share the
        /// PathDeviceEnum type but keep separate values and separate flags, so marking one leaves
        /// the other unmarked.
        /// </summary>
        private PathDeviceEnum m_PrimaryPathDevice;
        private PathDeviceEnum m_BackupPathDevice;
        /// <summary>
        /// As a byte, this holds 0 to 255.
        /// </summary>
        private byte m_CommFailOutputOnlyRouteGroup1;
        /// <summary>
        /// From here through m_Undefined33, every option and event type is a bool. It starts false
        /// when the item is constructed, and each one has a Changed flag of its own.
        /// </summary>
        private bool m_SendUserText;
        private bool m_SendPointText;
        /// <summary>
        /// These two bools are distinct from the four byte fields m_PersonalNotificationRoute1 to
        /// m_PersonalNotificationRoute4 further down, and each of the six has a separate Changed
        /// flag.
        /// </summary>
        private bool m_PersonalNotificationCommTrouble;
        private bool m_PersonalNotificationCommRestore;
        private bool m_Skip;
        private bool m_ListenIn;
        private bool m_RPSFail;
        private bool m_AccessGranted;
        private bool m_Duress;
        private bool m_UserAlarm7;
        private bool m_UserAlarm9;
        private bool m_BypassPoint;
        private bool m_ForcedPoint;
        private bool m_StatusAlarm;
        private bool m_StatusTrouble;
        private bool m_FireAlarm;
        private bool m_FireTrouble;
        private bool m_FireMissing;
        private bool m_FireRestorationFromAlarm;
        private bool m_FireRestorationFromTrouble;
        private bool m_Alarm;
        private bool m_Trouble;
        private bool m_RestorationFromTrouble;
        private bool m_MissingAlarm;
        private bool m_MissingTrouble;
        private bool m_PointOpening;
        private bool m_PointClosing;
        private bool m_ExtraPoint;
        private bool m_PointBusFail;
        private bool m_AllPointsTested;
        private bool m_RestorationFromAlarm;
        private bool m_FireCancel;
        private bool m_UserCodeAdded;
        private bool m_ServiceStart;
        private bool m_ServiceEnd;
        private bool m_SensorReset;
        private bool m_OutputSet;
        private bool m_OutputReset;
        private bool m_ForceArm;
        private bool m_CreateStatusReport;
        private bool m_FireWalkStart;
        private bool m_FireWalkEnd;
        private bool m_WalkTestStart;
        private bool m_WalkTestEnd;
        private bool m_FailOpen;
        private bool m_FailClose;
        private bool m_AreaWatch;
        private bool m_WalkTestPoint;
        private bool m_ExtendCloseTime;
        private bool m_NonFireCancel;
        private bool m_StatusOpen;
        private bool m_Opening;
        private bool m_ForcedClose;
        private bool m_StatusClose;
        private bool m_Closing;
        private bool m_TestReport;
        private bool m_LogThreshold;
        private bool m_LogOverflow;
        private bool m_ParameterChange;
        private bool m_UserCodeTamper;
        private bool m_UserCodeChange;
        private bool m_SkedExecute;
        private bool m_SkedChange;
        private bool m_DateChange;
        private bool m_TimeChange;
        private bool m_UserLevelSet;
        private bool m_ValidAccess;
        private bool m_InvalidAccess;
        private bool m_ValidRemote;
        private bool m_InvalidRemote;
        private bool m_CommFail;
        private bool m_CommRestoration;
        private bool m_PhoneFail;
        private bool m_PhoneRestoration;
        private bool m_SDIDeviceFail;
        private bool m_SDIDeviceRestoration;
        private bool m_ACFail;
        private bool m_ACRestoration;
        private bool m_BatteryMissing;
        private bool m_BatteryLow;
        private bool m_BatteryRestoration;
        private bool m_WatchDogReset;
        private bool m_SupervisoryNonFire;
        private bool m_RemoteReset;
        private bool m_ChecksumFail;
        private bool m_MemoryFail;
        private bool m_ReBoot;
        private bool m_ParameterChecksumFail;
        private bool m_ForcePerimeterInstant;
        private bool m_ForcePerimeterDelay;
        private bool m_StatusPerimeterInstantArmed;
        private bool m_StatusPerimeterDelayArmed;
        private bool m_PerimeterInstant;
        private bool m_PerimeterDelay;
        private bool m_DeleteUser;
        private bool m_PointBusRestore;
        /// <summary>
        /// m_Reserved and m_Reserved1 to m_Reserved7 sit among named events rather than in one
        /// block, and each has a matching Changed flag below. Removing or moving one of them means
        /// doing the same to its flag to keep the two lists paired.
        /// </summary>
        private bool m_Reserved;
        private bool m_RFBatteryLow;
        private bool m_RFBatteryRestore;
        private bool m_RFTamperRestore;
        private bool m_RFRcvrTrouble;
        private bool m_Reserved1;
        private bool m_Reserved2;
        private bool m_Reserved3;
        private bool m_Reserved4;
        private bool m_RFExtraPoint;
        private bool m_RFRcvrRestoreFromTrouble;
        private bool m_RFInterference;
        private bool m_Reserved5;
        private bool m_Reserved6;
        private bool m_RFTamperAlarm;
        private bool m_RFTamperTrouble;
        private bool m_Reserved7;
        private bool m_EquipmentRestoration;
        private bool m_AssignCard;
        private bool m_DeleteCard;
        private bool m_CycleDoor;
        private bool m_DoorUnlocked;
        private bool m_DoorSecured;
        private bool m_NoEntryAccessDenied;
        private bool m_DoorLeftOpen;
        private bool m_DoorRequest;
        private bool m_NetworkFail;
        private bool m_NetworkRestore;
        private bool m_NetworkCondition;
        private bool m_EquipmentFail;
        private bool m_StatusSupervisory;
        private bool m_FireSupervisoryRestore;
        private bool m_FireSupervisory;
        private bool m_FireSupervisoryTrouble;
        private bool m_FireSupervisoryTroubleRestore;
        /// <summary>
        /// m_Undefined and the numbered m_Undefined1 to m_Undefined33 are spread in several runs
        /// between named events, and each has a matching Changed flag at the same relative place
        /// below.
        /// </summary>
        private bool m_Undefined;
        private bool m_StatusFireSupervisory;
        private bool m_ExtraAccount;
        private bool m_LowSignalStrength;
        private bool m_RFRcvrTamper;
        private bool m_RFRcvrRestoreFromTamper;
        private bool m_StatusFireAlarm;
        private bool m_StatusFireTrouble;
        private bool m_RFInterferenceRestoration;
        private bool m_StatusRFBatteryLow;
        private bool m_StatusRFTamperAlarm;
        private bool m_StatusRFTamperTrouble;
        private bool m_SensorTrouble;
        private bool m_SensorTroubleRestore;
        private bool m_StatusFireMissing;
        private bool m_StatusMissingAlarm;
        private bool m_StatusMissingTrouble;
        private bool m_StatusDoorForced;
        private bool m_DoorLocked;
        private bool m_MissingFireSupervisory;
        private bool m_MissingSupervisoryNonFire;
        private bool m_StatusMissingFireSupervisory;
        private bool m_StatusMissingSupervisoryNonFire;
        private bool m_StatusDoorLeftOpen;
        private bool m_FailToExecute;
        private bool m_Undefined1;
        private bool m_Undefined2;
        private bool m_Undefined3;
        private bool m_Undefined4;
        private bool m_Undefined5;
        private bool m_Undefined6;
        private bool m_Undefined7;
        private bool m_Undefined8;
        private bool m_AnalogService;
        private bool m_AnalogRestore;
        private bool m_StatusAnalogService;
        private bool m_TestFailed;
        private bool m_ExternalDevice;
        private bool m_CustomFunctionExecuted;
        private bool m_LowTemperature;
        private bool m_LowTemperatureRestore;
        private bool m_Undefined9;
        private bool m_UnverifiedEvent;
        private bool m_PrinterStatus;
        private bool m_Abort;
        private bool m_ServiceRequest;
        private bool m_OutputState;
        private bool m_OutputStateRestore;
        private bool m_BypassRestore;
        private bool m_AlarmSilenced;
        private bool m_AlarmPanelSubstitution;
        private bool m_GasAlarm;
        private bool m_GasTrouble;
        private bool m_GasMissing;
        private bool m_GasRestorationFromAlarm;
        private bool m_GasRestorationFromTrouble;
        private bool m_GasSupervisory;
        private bool m_GasSupervisoryRestoration;
        private bool m_GasAlarmCancel;
        private bool m_StatusGasAlarm;
        private bool m_StatusGasTrouble;
        private bool m_StatusGasSupervisory;
        private bool m_StatusGasMissing;
        private bool m_MedicalAlarm;
        private bool m_MedicalAlarmRestoration;
        private bool m_HoldUpAlarm;
        private bool m_HoldUpTrouble;
        private bool m_HoldUpMissing;
        private bool m_HoldUpRestorationFromAlarm;
        private bool m_HoldUpRestorationFromTrouble;
        private bool m_HoldUpSupervisory;
        private bool m_HoldUpSupervisoryRestoration;
        private bool m_StatusHoldUpAlarm;
        private bool m_StatusHoldUpTrouble;
        private bool m_StatusHoldUpSupervisory;
        private bool m_StatusHoldUpMissing;
        private bool m_HighTempAlarm;
        private bool m_HighTempAlarmRestoration;
        private bool m_StatusHighTempAlarm;
        private bool m_WaterAlarm;
        private bool m_WaterAlarmRestoration;
        private bool m_StatusWaterAlarm;
        private bool m_BatteryTrouble;
        private bool m_BatteryTroubleRestoration;
        private bool m_TamperAlarm;
        private bool m_TamperAlarmRestore;
        private bool m_PanicAlarm;
        private bool m_PanicAlarmRestoration;
        private bool m_MissingGasSupervisory;
        private bool m_Undefined10;
        private bool m_Undefined11;
        private bool m_Undefined12;
        private bool m_Undefined13;
        private bool m_Undefined14;
        private bool m_Undefined15;
        private bool m_Undefined16;
        private bool m_Undefined17;
        private bool m_Undefined18;
        private bool m_Undefined19;
        private bool m_Undefined20;
        private bool m_Undefined21;
        private bool m_Undefined22;
        private bool m_Undefined23;
        private bool m_Undefined24;
        private bool m_Undefined25;
        private bool m_Undefined26;
        private bool m_Undefined27;
        private bool m_Undefined28;
        private bool m_Undefined29;
        private bool m_Undefined30;
        private bool m_Undefined31;
        private bool m_Undefined32;
        private bool m_Undefined33;
        /// <summary>
        /// These are four separate route numbers, each a byte holding 0 to 255, each with its own
        /// Changed flag.
        /// </summary>
        private byte m_PersonalNotificationRoute1;
        private byte m_PersonalNotificationRoute2;
        private byte m_PersonalNotificationRoute3;
        private byte m_PersonalNotificationRoute4;
        /// <summary>
        /// The size is counted in bits while m_AESKeyData holds bytes, so the two differ by a
        /// factor of eight: a 128-bit key is 16 bytes and a 192-bit key is 24 bytes. The size and
        /// the key data each have their own Changed flag, so one can be marked without the other.
        /// </summary>
        private byte m_AESKeySizeInBits;
        /// <summary>
        /// Being an array, this is a reference field and is null on construction until something
        /// assigns it.
        /// </summary>
        private byte[] m_AESKeyData;

        /// <summary>
        /// There is one Changed flag per field, declared in the same order as the fields, from
        /// ChangedPrimaryPathDevice through ChangedAESKeyData. Each flag takes its field's name
        /// without the m_ prefix. A field added above therefore needs a flag of the matching name
        /// at the matching place here. Each flag is a plain auto-property that starts false and has
        /// no link of its own to its field, so it stays false until something sets it.
        /// </summary>
        public bool ChangedPrimaryPathDevice { get; set; }
        public bool ChangedBackupPathDevice { get; set; }
        public bool ChangedCommFailOutputOnlyRouteGroup1 { get; set; }
        public bool ChangedSendUserText { get; set; }
        public bool ChangedSendPointText { get; set; }
        public bool ChangedPersonalNotificationCommTrouble { get; set; }
        public bool ChangedPersonalNotificationCommRestore { get; set; }
        public bool ChangedSkip { get; set; }
        public bool ChangedListenIn { get; set; }
        public bool ChangedRPSFail { get; set; }
        public bool ChangedAccessGranted { get; set; }
        public bool ChangedDuress { get; set; }
        public bool ChangedUserAlarm7 { get; set; }
        public bool ChangedUserAlarm9 { get; set; }
        public bool ChangedBypassPoint { get; set; }
        public bool ChangedForcedPoint { get; set; }
        public bool ChangedStatusAlarm { get; set; }
        public bool ChangedStatusTrouble { get; set; }
        public bool ChangedFireAlarm { get; set; }
        public bool ChangedFireTrouble { get; set; }
        public bool ChangedFireMissing { get; set; }
        public bool ChangedFireRestorationFromAlarm { get; set; }
        public bool ChangedFireRestorationFromTrouble { get; set; }
        public bool ChangedAlarm { get; set; }
        public bool ChangedTrouble { get; set; }
        public bool ChangedRestorationFromTrouble { get; set; }
        public bool ChangedMissingAlarm { get; set; }
        public bool ChangedMissingTrouble { get; set; }
        public bool ChangedPointOpening { get; set; }
        public bool ChangedPointClosing { get; set; }
        public bool ChangedExtraPoint { get; set; }
        public bool ChangedPointBusFail { get; set; }
        public bool ChangedAllPointsTested { get; set; }
        public bool ChangedRestorationFromAlarm { get; set; }
        public bool ChangedFireCancel { get; set; }
        public bool ChangedUserCodeAdded { get; set; }
        public bool ChangedServiceStart { get; set; }
        public bool ChangedServiceEnd { get; set; }
        public bool ChangedSensorReset { get; set; }
        public bool ChangedOutputSet { get; set; }
        public bool ChangedOutputReset { get; set; }
        public bool ChangedForceArm { get; set; }
        public bool ChangedCreateStatusReport { get; set; }
        public bool ChangedFireWalkStart { get; set; }
        public bool ChangedFireWalkEnd { get; set; }
        public bool ChangedWalkTestStart { get; set; }
        public bool ChangedWalkTestEnd { get; set; }
        public bool ChangedFailOpen { get; set; }
        public bool ChangedFailClose { get; set; }
        public bool ChangedAreaWatch { get; set; }
        public bool ChangedWalkTestPoint { get; set; }
        public bool ChangedExtendCloseTime { get; set; }
        public bool ChangedNonFireCancel { get; set; }
        public bool ChangedStatusOpen { get; set; }
        public bool ChangedOpening { get; set; }
        public bool ChangedForcedClose { get; set; }
        public bool ChangedStatusClose { get; set; }
        public bool ChangedClosing { get; set; }
        public bool ChangedTestReport { get; set; }
        public bool ChangedLogThreshold { get; set; }
        public bool ChangedLogOverflow { get; set; }
        public bool ChangedParameterChange { get; set; }
        public bool ChangedUserCodeTamper { get; set; }
        public bool ChangedUserCodeChange { get; set; }
        public bool ChangedSkedExecute { get; set; }
        public bool ChangedSkedChange { get; set; }
        public bool ChangedDateChange { get; set; }
        public bool ChangedTimeChange { get; set; }
        public bool ChangedUserLevelSet { get; set; }
        public bool ChangedValidAccess { get; set; }
        public bool ChangedInvalidAccess { get; set; }
        public bool ChangedValidRemote { get; set; }
        public bool ChangedInvalidRemote { get; set; }
        public bool ChangedCommFail { get; set; }
        public bool ChangedCommRestoration { get; set; }
        public bool ChangedPhoneFail { get; set; }
        public bool ChangedPhoneRestoration { get; set; }
        public bool ChangedSDIDeviceFail { get; set; }
        public bool ChangedSDIDeviceRestoration { get; set; }
        public bool ChangedACFail { get; set; }
        public bool ChangedACRestoration { get; set; }
        public bool ChangedBatteryMissing { get; set; }
        public bool ChangedBatteryLow { get; set; }
        public bool ChangedBatteryRestoration { get; set; }
        public bool ChangedWatchDogReset { get; set; }
        public bool ChangedSupervisoryNonFire { get; set; }
        public bool ChangedRemoteReset { get; set; }
        public bool ChangedChecksumFail { get; set; }
        public bool ChangedMemoryFail { get; set; }
        public bool ChangedReBoot { get; set; }
        public bool ChangedParameterChecksumFail { get; set; }
        public bool ChangedForcePerimeterInstant { get; set; }
        public bool ChangedForcePerimeterDelay { get; set; }
        public bool ChangedStatusPerimeterInstantArmed { get; set; }
        public bool ChangedStatusPerimeterDelayArmed { get; set; }
        public bool ChangedPerimeterInstant { get; set; }
        public bool ChangedPerimeterDelay { get; set; }
        public bool ChangedDeleteUser { get; set; }
        public bool ChangedPointBusRestore { get; set; }
        /// <summary>
        /// This flag and the other Changed flags for the Reserved and Undefined members are
        /// ordinary auto-properties like the rest, so they start false and are set only when
        /// assigned.
        /// </summary>
        public bool ChangedReserved { get; set; }
        public bool ChangedRFBatteryLow { get; set; }
        public bool ChangedRFBatteryRestore { get; set; }
        public bool ChangedRFTamperRestore { get; set; }
        public bool ChangedRFRcvrTrouble { get; set; }
        public bool ChangedReserved1 { get; set; }
        public bool ChangedReserved2 { get; set; }
        public bool ChangedReserved3 { get; set; }
        public bool ChangedReserved4 { get; set; }
        public bool ChangedRFExtraPoint { get; set; }
        public bool ChangedRFRcvrRestoreFromTrouble { get; set; }
        public bool ChangedRFInterference { get; set; }
        public bool ChangedReserved5 { get; set; }
        public bool ChangedReserved6 { get; set; }
        public bool ChangedRFTamperAlarm { get; set; }
        public bool ChangedRFTamperTrouble { get; set; }
        public bool ChangedReserved7 { get; set; }
        public bool ChangedEquipmentRestoration { get; set; }
        public bool ChangedAssignCard { get; set; }
        public bool ChangedDeleteCard { get; set; }
        public bool ChangedCycleDoor { get; set; }
        public bool ChangedDoorUnlocked { get; set; }
        public bool ChangedDoorSecured { get; set; }
        public bool ChangedNoEntryAccessDenied { get; set; }
        public bool ChangedDoorLeftOpen { get; set; }
        public bool ChangedDoorRequest { get; set; }
        public bool ChangedNetworkFail { get; set; }
        public bool ChangedNetworkRestore { get; set; }
        public bool ChangedNetworkCondition { get; set; }
        public bool ChangedEquipmentFail { get; set; }
        public bool ChangedStatusSupervisory { get; set; }
        public bool ChangedFireSupervisoryRestore { get; set; }
        public bool ChangedFireSupervisory { get; set; }
        public bool ChangedFireSupervisoryTrouble { get; set; }
        public bool ChangedFireSupervisoryTroubleRestore { get; set; }
        public bool ChangedUndefined { get; set; }
        public bool ChangedStatusFireSupervisory { get; set; }
        public bool ChangedExtraAccount { get; set; }
        public bool ChangedLowSignalStrength { get; set; }
        public bool ChangedRFRcvrTamper { get; set; }
        public bool ChangedRFRcvrRestoreFromTamper { get; set; }
        public bool ChangedStatusFireAlarm { get; set; }
        public bool ChangedStatusFireTrouble { get; set; }
        public bool ChangedRFInterferenceRestoration { get; set; }
        public bool ChangedStatusRFBatteryLow { get; set; }
        public bool ChangedStatusRFTamperAlarm { get; set; }
        public bool ChangedStatusRFTamperTrouble { get; set; }
        public bool ChangedSensorTrouble { get; set; }
        public bool ChangedSensorTroubleRestore { get; set; }
        public bool ChangedStatusFireMissing { get; set; }
        public bool ChangedStatusMissingAlarm { get; set; }
        public bool ChangedStatusMissingTrouble { get; set; }
        public bool ChangedStatusDoorForced { get; set; }
        public bool ChangedDoorLocked { get; set; }
        public bool ChangedMissingFireSupervisory { get; set; }
        public bool ChangedMissingSupervisoryNonFire { get; set; }
        public bool ChangedStatusMissingFireSupervisory { get; set; }
        public bool ChangedStatusMissingSupervisoryNonFire { get; set; }
        public bool ChangedStatusDoorLeftOpen { get; set; }
        public bool ChangedFailToExecute { get; set; }
        public bool ChangedUndefined1 { get; set; }
        public bool ChangedUndefined2 { get; set; }
        public bool ChangedUndefined3 { get; set; }
        public bool ChangedUndefined4 { get; set; }
        public bool ChangedUndefined5 { get; set; }
        public bool ChangedUndefined6 { get; set; }
        public bool ChangedUndefined7 { get; set; }
        public bool ChangedUndefined8 { get; set; }
        public bool ChangedAnalogService { get; set; }
        public bool ChangedAnalogRestore { get; set; }
        public bool ChangedStatusAnalogService { get; set; }
        public bool ChangedTestFailed { get; set; }
        public bool ChangedExternalDevice { get; set; }
        public bool ChangedCustomFunctionExecuted { get; set; }
        public bool ChangedLowTemperature { get; set; }
        public bool ChangedLowTemperatureRestore { get; set; }
        public bool ChangedUndefined9 { get; set; }
        public bool ChangedUnverifiedEvent { get; set; }
        public bool ChangedPrinterStatus { get; set; }
        public bool ChangedAbort { get; set; }
        public bool ChangedServiceRequest { get; set; }
        public bool ChangedOutputState { get; set; }
        public bool ChangedOutputStateRestore { get; set; }
        public bool ChangedBypassRestore { get; set; }
        public bool ChangedAlarmSilenced { get; set; }
        public bool ChangedAlarmPanelSubstitution { get; set; }
        public bool ChangedGasAlarm { get; set; }
        public bool ChangedGasTrouble { get; set; }
        public bool ChangedGasMissing { get; set; }
        public bool ChangedGasRestorationFromAlarm { get; set; }
        public bool ChangedGasRestorationFromTrouble { get; set; }
        public bool ChangedGasSupervisory { get; set; }
        public bool ChangedGasSupervisoryRestoration { get; set; }
        public bool ChangedGasAlarmCancel { get; set; }
        public bool ChangedStatusGasAlarm { get; set; }
        public bool ChangedStatusGasTrouble { get; set; }
        public bool ChangedStatusGasSupervisory { get; set; }
        public bool ChangedStatusGasMissing { get; set; }
        public bool ChangedMedicalAlarm { get; set; }
        public bool ChangedMedicalAlarmRestoration { get; set; }
        public bool ChangedHoldUpAlarm { get; set; }
        public bool ChangedHoldUpTrouble { get; set; }
        public bool ChangedHoldUpMissing { get; set; }
        public bool ChangedHoldUpRestorationFromAlarm { get; set; }
        public bool ChangedHoldUpRestorationFromTrouble { get; set; }
        public bool ChangedHoldUpSupervisory { get; set; }
        public bool ChangedHoldUpSupervisoryRestoration { get; set; }
        public bool ChangedStatusHoldUpAlarm { get; set; }
        public bool ChangedStatusHoldUpTrouble { get; set; }
        public bool ChangedStatusHoldUpSupervisory { get; set; }
        public bool ChangedStatusHoldUpMissing { get; set; }
        public bool ChangedHighTempAlarm { get; set; }
        public bool ChangedHighTempAlarmRestoration { get; set; }
        public bool ChangedStatusHighTempAlarm { get; set; }
        public bool ChangedWaterAlarm { get; set; }
        public bool ChangedWaterAlarmRestoration { get; set; }
        public bool ChangedStatusWaterAlarm { get; set; }
        public bool ChangedBatteryTrouble { get; set; }
        public bool ChangedBatteryTroubleRestoration { get; set; }
        public bool ChangedTamperAlarm { get; set; }
        public bool ChangedTamperAlarmRestore { get; set; }
        public bool ChangedPanicAlarm { get; set; }
        public bool ChangedPanicAlarmRestoration { get; set; }
        public bool ChangedMissingGasSupervisory { get; set; }
        public bool ChangedUndefined10 { get; set; }
        public bool ChangedUndefined11 { get; set; }
        public bool ChangedUndefined12 { get; set; }
        public bool ChangedUndefined13 { get; set; }
        public bool ChangedUndefined14 { get; set; }
        public bool ChangedUndefined15 { get; set; }
        public bool ChangedUndefined16 { get; set; }
        public bool ChangedUndefined17 { get; set; }
        public bool ChangedUndefined18 { get; set; }
        public bool ChangedUndefined19 { get; set; }
        public bool ChangedUndefined20 { get; set; }
        public bool ChangedUndefined21 { get; set; }
        public bool ChangedUndefined22 { get; set; }
        public bool ChangedUndefined23 { get; set; }
        public bool ChangedUndefined24 { get; set; }
        public bool ChangedUndefined25 { get; set; }
        public bool ChangedUndefined26 { get; set; }
        public bool ChangedUndefined27 { get; set; }
        public bool ChangedUndefined28 { get; set; }
        public bool ChangedUndefined29 { get; set; }
        public bool ChangedUndefined30 { get; set; }
        public bool ChangedUndefined31 { get; set; }
        public bool ChangedUndefined32 { get; set; }
        public bool ChangedUndefined33 { get; set; }
        /// <summary>
        /// The four route flags are independent, so marking route 1 as changed leaves routes 2 to 4
        /// as they were.
        /// </summary>
        public bool ChangedPersonalNotificationRoute1 { get; set; }
        public bool ChangedPersonalNotificationRoute2 { get; set; }
        public bool ChangedPersonalNotificationRoute3 { get; set; }
        public bool ChangedPersonalNotificationRoute4 { get; set; }
        /// <summary>
        /// These two flags are kept apart. Setting only ChangedAESKeySizeInBits leaves
        /// ChangedAESKeyData false, and the other way round.
        /// </summary>
        public bool ChangedAESKeySizeInBits { get; set; }
        public bool ChangedAESKeyData { get; set; }
    }
}
