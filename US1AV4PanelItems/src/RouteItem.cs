/*
 * Holds a route's settings as private fields, each paired with a public Changed flag. The fields
 * are private, so only RouteItem's own members can read or write them. The Changed flags are
 * public auto-properties that any caller can set or clear. Nothing here links a flag to its field,
 * so writing a value does not raise its flag, and clearing a flag does not reset the value. Two
 * settings are PathDeviceEnum (primary and backup), one is int, eight are byte, and the rest are
 * bool, all starting at their type's zero value.
 */
using BasePanel;

namespace US1AV4Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        #region PathDevice
        /// <summary>
        /// The primary path setting starts as the PathDeviceEnum value whose underlying number is
        /// 0, whether or not the enum names such a member. It keeps that value until a RouteItem
        /// member assigns it.
        /// </summary>
        private PathDeviceEnum m_PrimaryPathDevice;
        /// <summary>
        /// Every Changed property in this class is a plain auto-property that starts false. It
        /// becomes true only when some caller assigns it, and it stays true until it is assigned
        /// false again. Code that writes m_PrimaryPathDevice and wants the change noticed must set
        /// this flag itself. Code that consumes the flag must clear it itself, or the next check
        /// will still report a change.
        /// </summary>
        public bool ChangedPrimaryPathDevice { get; set; }
        #endregion PathDevice

        #region ChecksumFail50
        /// <summary>
        /// From here on, most settings are bool pairs. The value field starts false, and its
        /// Changed flag also starts false and is independent of the value. For example, setting the
        /// flag to true while the field stays false is a valid state. Readers should treat the flag
        /// as a mark that something was touched, not as the current setting.
        /// </summary>
        private bool m_ChecksumFail50;
        public bool ChangedChecksumFail50 { get; set; }
        #endregion ChecksumFail50

        #region MemoryFail51
        private bool m_MemoryFail51;
        public bool ChangedMemoryFail51 { get; set; }
        #endregion MemoryFail51

        #region ReBoot52
        private bool m_ReBoot52;
        public bool ChangedReBoot52 { get; set; }
        #endregion ReBoot52

        #region ParameterChecksumFail53
        /// <summary>
        /// This bool is independent of m_ChecksumFail50 above. Setting one leaves the other and
        /// both Changed flags untouched.
        /// </summary>
        private bool m_ParameterChecksumFail53;
        public bool ChangedParameterChecksumFail53 { get; set; }
        #endregion ParameterChecksumFail53

        #region ForcePerimeterInstant54
        private bool m_ForcePerimeterInstant54;
        public bool ChangedForcePerimeterInstant54 { get; set; }
        #endregion ForcePerimeterInstant54

        #region ForcePerimeterDelay55
        private bool m_ForcePerimeterDelay55;
        public bool ChangedForcePerimeterDelay55 { get; set; }
        #endregion ForcePerimeterDelay55

        #region StatusPerimeterInstantArmed56
        private bool m_StatusPerimeterInstantArmed56;
        public bool ChangedStatusPerimeterInstantArmed56 { get; set; }
        #endregion StatusPerimeterInstantArmed56

        #region StatusPerimeterDelayArmed57
        private bool m_StatusPerimeterDelayArmed57;
        public bool ChangedStatusPerimeterDelayArmed57 { get; set; }
        #endregion StatusPerimeterDelayArmed57

        #region PerimeterInstant58
        private bool m_PerimeterInstant58;
        public bool ChangedPerimeterInstant58 { get; set; }
        #endregion PerimeterInstant58

        #region PerimeterDelay59
        private bool m_PerimeterDelay59;
        public bool ChangedPerimeterDelay59 { get; set; }
        #endregion PerimeterDelay59

        #region DeleteUser5A
        private bool m_DeleteUser5A;
        public bool ChangedDeleteUser5A { get; set; }
        #endregion DeleteUser5A

        #region PointBusRestore5B
        private bool m_PointBusRestore5B;
        public bool ChangedPointBusRestore5B { get; set; }
        #endregion PointBusRestore5B

        #region Reserved5C
        /// <summary>
        /// The Reserved fields are ordinary bools. They are stored and flagged exactly like the
        /// named settings, and nothing in this declaration treats them differently. Renaming or
        /// removing one affects only code that refers to it by name.
        /// </summary>
        private bool m_Reserved5C;
        public bool ChangedReserved5C { get; set; }
        #endregion Reserved5C

        #region RFBatteryLow5D
        private bool m_RFBatteryLow5D;
        public bool ChangedRFBatteryLow5D { get; set; }
        #endregion RFBatteryLow5D

        #region RFBatteryRestore5E
        private bool m_RFBatteryRestore5E;
        public bool ChangedRFBatteryRestore5E { get; set; }
        #endregion RFBatteryRestore5E

        #region RFTamperRestore5F
        private bool m_RFTamperRestore5F;
        public bool ChangedRFTamperRestore5F { get; set; }
        #endregion RFTamperRestore5F

        #region RFRcvrTrouble60
        /// <summary>
        /// Each RF setting in this run is its own bool with its own flag. A change to one RF value
        /// never marks its neighbours as changed.
        /// </summary>
        private bool m_RFRcvrTrouble60;
        public bool ChangedRFRcvrTrouble60 { get; set; }
        #endregion RFRcvrTrouble60

        #region Reserved61
        private bool m_Reserved61;
        public bool ChangedReserved61 { get; set; }
        #endregion Reserved61

        #region Reserved62
        private bool m_Reserved62;
        public bool ChangedReserved62 { get; set; }
        #endregion Reserved62

        #region Reserved63
        private bool m_Reserved63;
        public bool ChangedReserved63 { get; set; }
        #endregion Reserved63

        #region Reserved64
        private bool m_Reserved64;
        public bool ChangedReserved64 { get; set; }
        #endregion Reserved64

        #region RFExtraPoint65
        private bool m_RFExtraPoint65;
        public bool ChangedRFExtraPoint65 { get; set; }
        #endregion RFExtraPoint65

        #region RFRcvrRestoreFromTrouble66
        private bool m_RFRcvrRestoreFromTrouble66;
        public bool ChangedRFRcvrRestoreFromTrouble66 { get; set; }
        #endregion RFRcvrRestoreFromTrouble66

        #region RFInterference67
        private bool m_RFInterference67;
        public bool ChangedRFInterference67 { get; set; }
        #endregion RFInterference67

        #region Reserved68
        /// <summary>
        /// Reserved68 and Reserved69 follow the same rule as the other Reserved pairs: both start
        /// false with their flags false.
        /// </summary>
        private bool m_Reserved68;
        public bool ChangedReserved68 { get; set; }
        #endregion Reserved68

        #region Reserved69
        private bool m_Reserved69;
        public bool ChangedReserved69 { get; set; }
        #endregion Reserved69

        #region RFTamperAlarm6A
        private bool m_RFTamperAlarm6A;
        public bool ChangedRFTamperAlarm6A { get; set; }
        #endregion RFTamperAlarm6A

        #region RFTamperTrouble6B
        private bool m_RFTamperTrouble6B;
        public bool ChangedRFTamperTrouble6B { get; set; }
        #endregion RFTamperTrouble6B

        #region Reserved6C
        private bool m_Reserved6C;
        public bool ChangedReserved6C { get; set; }
        #endregion Reserved6C

        #region EquipmentRestoration6D
        /// <summary>
        /// Restoration and failure settings, such as this one and m_EquipmentFail79 further down,
        /// are separate bools. Setting both to true at once is allowed, because nothing here makes
        /// them exclusive.
        /// </summary>
        private bool m_EquipmentRestoration6D;
        public bool ChangedEquipmentRestoration6D { get; set; }
        #endregion EquipmentRestoration6D

        #region AssignCard6E
        private bool m_AssignCard6E;
        public bool ChangedAssignCard6E { get; set; }
        #endregion AssignCard6E

        #region DeleteCard6F
        private bool m_DeleteCard6F;
        public bool ChangedDeleteCard6F { get; set; }
        #endregion DeleteCard6F

        #region CycleDoor70
        private bool m_CycleDoor70;
        public bool ChangedCycleDoor70 { get; set; }
        #endregion CycleDoor70

        #region DoorUnlocked71
        private bool m_DoorUnlocked71;
        public bool ChangedDoorUnlocked71 { get; set; }
        #endregion DoorUnlocked71

        #region DoorSecured72
        private bool m_DoorSecured72;
        public bool ChangedDoorSecured72 { get; set; }
        #endregion DoorSecured72

        #region NoEntryAccessDenied73
        private bool m_NoEntryAccessDenied73;
        public bool ChangedNoEntryAccessDenied73 { get; set; }
        #endregion NoEntryAccessDenied73

        #region DoorLeftOpen74
        private bool m_DoorLeftOpen74;
        public bool ChangedDoorLeftOpen74 { get; set; }
        #endregion DoorLeftOpen74

        #region DoorRequest75
        private bool m_DoorRequest75;
        public bool ChangedDoorRequest75 { get; set; }
        #endregion DoorRequest75

        #region NetworkFail76
        /// <summary>
        /// The network fail, restore and condition values are three independent bools. A caller
        /// that updates the group must set each matching Changed flag it wants reported.
        /// </summary>
        private bool m_NetworkFail76;
        public bool ChangedNetworkFail76 { get; set; }
        #endregion NetworkFail76

        #region NetworkRestore77
        private bool m_NetworkRestore77;
        public bool ChangedNetworkRestore77 { get; set; }
        #endregion NetworkRestore77

        #region NetworkCondition78
        private bool m_NetworkCondition78;
        public bool ChangedNetworkCondition78 { get; set; }
        #endregion NetworkCondition78

        #region EquipmentFail79
        private bool m_EquipmentFail79;
        public bool ChangedEquipmentFail79 { get; set; }
        #endregion EquipmentFail79

        #region StatusSupervisory7A
        private bool m_StatusSupervisory7A;
        public bool ChangedStatusSupervisory7A { get; set; }
        #endregion StatusSupervisory7A

        #region FireSupervisoryRestore7B
        private bool m_FireSupervisoryRestore7B;
        public bool ChangedFireSupervisoryRestore7B { get; set; }
        #endregion FireSupervisoryRestore7B

        #region FireSupervisory7C
        private bool m_FireSupervisory7C;
        public bool ChangedFireSupervisory7C { get; set; }
        #endregion FireSupervisory7C

        #region FireSupervisoryTrouble7D
        private bool m_FireSupervisoryTrouble7D;
        public bool ChangedFireSupervisoryTrouble7D { get; set; }
        #endregion FireSupervisoryTrouble7D

        #region FireSupervisoryTroubleRestore7E
        private bool m_FireSupervisoryTroubleRestore7E;
        public bool ChangedFireSupervisoryTroubleRestore7E { get; set; }
        #endregion FireSupervisoryTroubleRestore7E

        #region Undefined7F
        /// <summary>
        /// The Undefined fields hold and flag a bool like any other setting. Their names give no
        /// meaning, and they start false.
        /// </summary>
        private bool m_Undefined7F;
        public bool ChangedUndefined7F { get; set; }
        #endregion Undefined7F

        #region SendVersionText
        /// <summary>
        /// The Send…Text settings have no trailing suffix in their names, unlike most neighbours.
        /// Otherwise they are the same bool-plus-flag pairs that start false.
        /// </summary>
        private bool m_SendVersionText;
        public bool ChangedSendVersionText { get; set; }
        #endregion SendVersionText

        #region SendOutputText
        private bool m_SendOutputText;
        public bool ChangedSendOutputText { get; set; }
        #endregion SendOutputText

        #region SendUserText
        private bool m_SendUserText;
        public bool ChangedSendUserText { get; set; }
        #endregion SendUserText

        #region SendPointText
        private bool m_SendPointText;
        public bool ChangedSendPointText { get; set; }
        #endregion SendPointText

        #region Undefined9B
        /// <summary>
        /// Undefined9B through Undefined9E are declared here, ahead of StatusFireSupervisory80. The
        /// declaration order does not follow the suffixes in the names, so position in the class is
        /// no guide to a setting's suffix.
        /// </summary>
        private bool m_Undefined9B;
        public bool ChangedUndefined9B { get; set; }
        #endregion Undefined9B

        #region Undefined9C
        private bool m_Undefined9C;
        public bool ChangedUndefined9C { get; set; }
        #endregion Undefined9C

        #region Undefined9D
        private bool m_Undefined9D;
        public bool ChangedUndefined9D { get; set; }
        #endregion Undefined9D

        #region Undefined9E
        private bool m_Undefined9E;
        public bool ChangedUndefined9E { get; set; }
        #endregion Undefined9E

        #region StatusFireSupervisory80
        /// <summary>
        /// The Status… settings are plain bools, separate from the matching non-Status ones (for
        /// example StatusFireAlarm85 versus FireAlarm0B). Writing one never changes the other.
        /// </summary>
        private bool m_StatusFireSupervisory80;
        public bool ChangedStatusFireSupervisory80 { get; set; }
        #endregion StatusFireSupervisory80

        #region ExtraAccount81
        private bool m_ExtraAccount81;
        public bool ChangedExtraAccount81 { get; set; }
        #endregion ExtraAccount81

        #region LowSignalStrength82
        private bool m_LowSignalStrength82;
        public bool ChangedLowSignalStrength82 { get; set; }
        #endregion LowSignalStrength82

        #region RFRcvrTamper83
        private bool m_RFRcvrTamper83;
        public bool ChangedRFRcvrTamper83 { get; set; }
        #endregion RFRcvrTamper83

        #region RFRcvrRestoreFromTamper84
        private bool m_RFRcvrRestoreFromTamper84;
        public bool ChangedRFRcvrRestoreFromTamper84 { get; set; }
        #endregion RFRcvrRestoreFromTamper84

        #region StatusFireAlarm85
        private bool m_StatusFireAlarm85;
        public bool ChangedStatusFireAlarm85 { get; set; }
        #endregion StatusFireAlarm85

        #region StatusFireTrouble86
        private bool m_StatusFireTrouble86;
        public bool ChangedStatusFireTrouble86 { get; set; }
        #endregion StatusFireTrouble86

        #region RFInterferenceRestoration87
        private bool m_RFInterferenceRestoration87;
        public bool ChangedRFInterferenceRestoration87 { get; set; }
        #endregion RFInterferenceRestoration87

        #region StatusRFBatteryLow88
        private bool m_StatusRFBatteryLow88;
        public bool ChangedStatusRFBatteryLow88 { get; set; }
        #endregion StatusRFBatteryLow88

        #region StatusRFTamperAlarm89
        private bool m_StatusRFTamperAlarm89;
        public bool ChangedStatusRFTamperAlarm89 { get; set; }
        #endregion StatusRFTamperAlarm89

        #region StatusRFTamperTrouble8A
        private bool m_StatusRFTamperTrouble8A;
        public bool ChangedStatusRFTamperTrouble8A { get; set; }
        #endregion StatusRFTamperTrouble8A

        #region SensorTrouble8B
        private bool m_SensorTrouble8B;
        public bool ChangedSensorTrouble8B { get; set; }
        #endregion SensorTrouble8B

        #region SensorTroubleRestore8C
        private bool m_SensorTroubleRestore8C;
        public bool ChangedSensorTroubleRestore8C { get; set; }
        #endregion SensorTroubleRestore8C

        #region StatusFireMissing8D
        private bool m_StatusFireMissing8D;
        public bool ChangedStatusFireMissing8D { get; set; }
        #endregion StatusFireMissing8D

        #region StatusMissingAlarm8E
        private bool m_StatusMissingAlarm8E;
        public bool ChangedStatusMissingAlarm8E { get; set; }
        #endregion StatusMissingAlarm8E

        #region StatusMissingTrouble8F
        private bool m_StatusMissingTrouble8F;
        public bool ChangedStatusMissingTrouble8F { get; set; }
        #endregion StatusMissingTrouble8F

        #region StatusDoorForced90
        private bool m_StatusDoorForced90;
        public bool ChangedStatusDoorForced90 { get; set; }
        #endregion StatusDoorForced90

        #region DoorLocked91
        private bool m_DoorLocked91;
        public bool ChangedDoorLocked91 { get; set; }
        #endregion DoorLocked91

        #region MissingFireSupervisory92
        /// <summary>
        /// The missing-supervisory values and their Status counterparts at 94 and 95 are four
        /// independent pairs. Each needs its own flag set when changed.
        /// </summary>
        private bool m_MissingFireSupervisory92;
        public bool ChangedMissingFireSupervisory92 { get; set; }
        #endregion MissingFireSupervisory92

        #region MissingSupervisoryNonFire93
        private bool m_MissingSupervisoryNonFire93;
        public bool ChangedMissingSupervisoryNonFire93 { get; set; }
        #endregion MissingSupervisoryNonFire93

        #region StatusMissingFireSupervisory94
        private bool m_StatusMissingFireSupervisory94;
        public bool ChangedStatusMissingFireSupervisory94 { get; set; }
        #endregion StatusMissingFireSupervisory94

        #region StatusMissingSupervisoryNonFire95
        private bool m_StatusMissingSupervisoryNonFire95;
        public bool ChangedStatusMissingSupervisoryNonFire95 { get; set; }
        #endregion StatusMissingSupervisoryNonFire95

        #region StatusDoorLeftOpen96
        private bool m_StatusDoorLeftOpen96;
        public bool ChangedStatusDoorLeftOpen96 { get; set; }
        #endregion StatusDoorLeftOpen96

        #region FailToExecute97
        private bool m_FailToExecute97;
        public bool ChangedFailToExecute97 { get; set; }
        #endregion FailToExecute97

        #region Undefined98
        /// <summary>
        /// Undefined98, Undefined99 and Undefined9A follow FailToExecute97 and precede the personal
        /// notification pairs. They are ordinary bools that start false.
        /// </summary>
        private bool m_Undefined98;
        public bool ChangedUndefined98 { get; set; }
        #endregion Undefined98

        #region Undefined99
        private bool m_Undefined99;
        public bool ChangedUndefined99 { get; set; }
        #endregion Undefined99

        #region Undefined9A
        private bool m_Undefined9A;
        public bool ChangedUndefined9A { get; set; }
        #endregion Undefined9A

        #region PersonalNotificationCommTrouble
        /// <summary>
        /// The personal notification comm trouble and restore bools are separate from the
        /// byte-valued PersonalNotificationRoute settings declared later. Changing these does not
        /// touch those bytes or their flags.
        /// </summary>
        private bool m_PersonalNotificationCommTrouble;
        public bool ChangedPersonalNotificationCommTrouble { get; set; }
        #endregion PersonalNotificationCommTrouble

        #region PersonalNotificationCommRestore
        private bool m_PersonalNotificationCommRestore;
        public bool ChangedPersonalNotificationCommRestore { get; set; }
        #endregion PersonalNotificationCommRestore

        #region Undefined9F
        private bool m_Undefined9F;
        public bool ChangedUndefined9F { get; set; }
        #endregion Undefined9F

        #region AnalogServiceA0
        /// <summary>
        /// The analog service, restore and status settings are three bools with independent flags.
        /// Each defaults to false.
        /// </summary>
        private bool m_AnalogServiceA0;
        public bool ChangedAnalogServiceA0 { get; set; }
        #endregion AnalogServiceA0

        #region AnalogRestoreA1
        private bool m_AnalogRestoreA1;
        public bool ChangedAnalogRestoreA1 { get; set; }
        #endregion AnalogRestoreA1

        #region StatusAnalogServiceA2
        private bool m_StatusAnalogServiceA2;
        public bool ChangedStatusAnalogServiceA2 { get; set; }
        #endregion StatusAnalogServiceA2

        #region TestFailedA3
        private bool m_TestFailedA3;
        public bool ChangedTestFailedA3 { get; set; }
        #endregion TestFailedA3

        #region ExternalDeviceA4
        private bool m_ExternalDeviceA4;
        public bool ChangedExternalDeviceA4 { get; set; }
        #endregion ExternalDeviceA4

        #region CustomFunctionExecutedA5
        private bool m_CustomFunctionExecutedA5;
        public bool ChangedCustomFunctionExecutedA5 { get; set; }
        #endregion CustomFunctionExecutedA5

        #region LowTemperatureA6
        /// <summary>
        /// The low temperature value and its restore are independent bools. Both may be true, or
        /// both false, at the same time.
        /// </summary>
        private bool m_LowTemperatureA6;
        public bool ChangedLowTemperatureA6 { get; set; }
        #endregion LowTemperatureA6

        #region LowTemperatureRestoreA7
        private bool m_LowTemperatureRestoreA7;
        public bool ChangedLowTemperatureRestoreA7 { get; set; }
        #endregion LowTemperatureRestoreA7

        #region UndefinedA8
        private bool m_UndefinedA8;
        public bool ChangedUndefinedA8 { get; set; }
        #endregion UndefinedA8

        #region UnverifiedEventA9
        private bool m_UnverifiedEventA9;
        public bool ChangedUnverifiedEventA9 { get; set; }
        #endregion UnverifiedEventA9

        #region PathDevice
        /// <summary>
        /// The backup path device is a second PathDeviceEnum field, separate from
        /// m_PrimaryPathDevice. Both start at the enum's zero value, so they compare equal until
        /// one is assigned. Assigning one leaves the other and its ChangedPrimaryPathDevice flag as
        /// they were.
        /// </summary>
        private PathDeviceEnum m_BackupPathDevice;
        public bool ChangedBackupPathDevice { get; set; }
        #endregion PathDevice

        #region Skip00
        /// <summary>
        /// Skip00 and the later pairs ending in 01 to 08 appear scattered among settings with much
        /// higher suffixes. For example, ListenIn01 follows GasTroubleB3. Code that needs these
        /// settings in suffix order must sort by name, not rely on where they are declared.
        /// </summary>
        private bool m_Skip00;
        public bool ChangedSkip00 { get; set; }
        #endregion Skip00

        #region PrinterStatusAA
        private bool m_PrinterStatusAA;
        public bool ChangedPrinterStatusAA { get; set; }
        #endregion PrinterStatusAA

        #region AbortAB
        private bool m_AbortAB;
        public bool ChangedAbortAB { get; set; }
        #endregion AbortAB

        #region ServiceRequestAC
        private bool m_ServiceRequestAC;
        public bool ChangedServiceRequestAC { get; set; }
        #endregion ServiceRequestAC

        #region OutputStateAD
        private bool m_OutputStateAD;
        public bool ChangedOutputStateAD { get; set; }
        #endregion OutputStateAD

        #region OutputStateRestoreAE
        private bool m_OutputStateRestoreAE;
        public bool ChangedOutputStateRestoreAE { get; set; }
        #endregion OutputStateRestoreAE

        #region BypassRestoreAF
        private bool m_BypassRestoreAF;
        public bool ChangedBypassRestoreAF { get; set; }
        #endregion BypassRestoreAF

        #region AlarmSilencedB0
        private bool m_AlarmSilencedB0;
        public bool ChangedAlarmSilencedB0 { get; set; }
        #endregion AlarmSilencedB0

        #region AlarmPanelSubstitutionB1
        private bool m_AlarmPanelSubstitutionB1;
        public bool ChangedAlarmPanelSubstitutionB1 { get; set; }
        #endregion AlarmPanelSubstitutionB1

        #region GasAlarmB2
        /// <summary>
        /// The gas settings below, from alarm through status missing, are all separate bools. An
        /// alarm, its restoration and its cancel can each be true independently.
        /// </summary>
        private bool m_GasAlarmB2;
        public bool ChangedGasAlarmB2 { get; set; }
        #endregion GasAlarmB2

        #region GasTroubleB3
        private bool m_GasTroubleB3;
        public bool ChangedGasTroubleB3 { get; set; }
        #endregion GasTroubleB3

        #region ListenIn01
        private bool m_ListenIn01;
        public bool ChangedListenIn01 { get; set; }
        #endregion ListenIn01

        #region GasMissingB4
        private bool m_GasMissingB4;
        public bool ChangedGasMissingB4 { get; set; }
        #endregion GasMissingB4

        #region GasRestorationFromAlarmB5
        private bool m_GasRestorationFromAlarmB5;
        public bool ChangedGasRestorationFromAlarmB5 { get; set; }
        #endregion GasRestorationFromAlarmB5

        #region GasRestorationFromTroubleB6
        private bool m_GasRestorationFromTroubleB6;
        public bool ChangedGasRestorationFromTroubleB6 { get; set; }
        #endregion GasRestorationFromTroubleB6

        #region GasSupervisoryB7
        private bool m_GasSupervisoryB7;
        public bool ChangedGasSupervisoryB7 { get; set; }
        #endregion GasSupervisoryB7

        #region GasSupervisoryRestorationB8
        private bool m_GasSupervisoryRestorationB8;
        public bool ChangedGasSupervisoryRestorationB8 { get; set; }
        #endregion GasSupervisoryRestorationB8

        #region GasAlarmCancelB9
        private bool m_GasAlarmCancelB9;
        public bool ChangedGasAlarmCancelB9 { get; set; }
        #endregion GasAlarmCancelB9

        #region StatusGasAlarmBA
        private bool m_StatusGasAlarmBA;
        public bool ChangedStatusGasAlarmBA { get; set; }
        #endregion StatusGasAlarmBA

        #region StatusGasTroubleBB
        private bool m_StatusGasTroubleBB;
        public bool ChangedStatusGasTroubleBB { get; set; }
        #endregion StatusGasTroubleBB

        #region StatusGasSupervisoryBC
        private bool m_StatusGasSupervisoryBC;
        public bool ChangedStatusGasSupervisoryBC { get; set; }
        #endregion StatusGasSupervisoryBC

        #region StatusGasMissingBD
        private bool m_StatusGasMissingBD;
        public bool ChangedStatusGasMissingBD { get; set; }
        #endregion StatusGasMissingBD

        #region RPSFail02
        private bool m_RPSFail02;
        public bool ChangedRPSFail02 { get; set; }
        #endregion RPSFail02

        #region MedicalAlarmBE
        /// <summary>
        /// The medical alarm and its restoration are two bools. Setting the restoration does not
        /// clear the alarm value or its flag.
        /// </summary>
        private bool m_MedicalAlarmBE;
        public bool ChangedMedicalAlarmBE { get; set; }
        #endregion MedicalAlarmBE

        #region MedicalAlarmRestorationBF
        private bool m_MedicalAlarmRestorationBF;
        public bool ChangedMedicalAlarmRestorationBF { get; set; }
        #endregion MedicalAlarmRestorationBF

        #region HoldUpAlarmC0
        /// <summary>
        /// The hold-up settings follow the same pattern as the gas group: each alarm, trouble,
        /// missing, restoration, supervisory and status value is its own bool with its own flag.
        /// </summary>
        private bool m_HoldUpAlarmC0;
        public bool ChangedHoldUpAlarmC0 { get; set; }
        #endregion HoldUpAlarmC0

        #region HoldUpTroubleC1
        private bool m_HoldUpTroubleC1;
        public bool ChangedHoldUpTroubleC1 { get; set; }
        #endregion HoldUpTroubleC1

        #region HoldUpMissingC2
        private bool m_HoldUpMissingC2;
        public bool ChangedHoldUpMissingC2 { get; set; }
        #endregion HoldUpMissingC2

        #region HoldUpRestorationFromAlarmC3
        private bool m_HoldUpRestorationFromAlarmC3;
        public bool ChangedHoldUpRestorationFromAlarmC3 { get; set; }
        #endregion HoldUpRestorationFromAlarmC3

        #region HoldUpRestorationFromTroubleC4
        private bool m_HoldUpRestorationFromTroubleC4;
        public bool ChangedHoldUpRestorationFromTroubleC4 { get; set; }
        #endregion HoldUpRestorationFromTroubleC4

        #region HoldUpSupervisoryC5
        private bool m_HoldUpSupervisoryC5;
        public bool ChangedHoldUpSupervisoryC5 { get; set; }
        #endregion HoldUpSupervisoryC5

        #region HoldUpSupervisoryRestorationC6
        private bool m_HoldUpSupervisoryRestorationC6;
        public bool ChangedHoldUpSupervisoryRestorationC6 { get; set; }
        #endregion HoldUpSupervisoryRestorationC6

        #region StatusHoldUpAlarmC7
        private bool m_StatusHoldUpAlarmC7;
        public bool ChangedStatusHoldUpAlarmC7 { get; set; }
        #endregion StatusHoldUpAlarmC7

        #region AccessGranted03
        private bool m_AccessGranted03;
        public bool ChangedAccessGranted03 { get; set; }
        #endregion AccessGranted03

        #region StatusHoldUpTroubleC8
        private bool m_StatusHoldUpTroubleC8;
        public bool ChangedStatusHoldUpTroubleC8 { get; set; }
        #endregion StatusHoldUpTroubleC8

        #region StatusHoldUpSupervisoryC9
        private bool m_StatusHoldUpSupervisoryC9;
        public bool ChangedStatusHoldUpSupervisoryC9 { get; set; }
        #endregion StatusHoldUpSupervisoryC9

        #region StatusHoldUpMissingCA
        private bool m_StatusHoldUpMissingCA;
        public bool ChangedStatusHoldUpMissingCA { get; set; }
        #endregion StatusHoldUpMissingCA

        #region HighTempAlarmCB
        /// <summary>
        /// The high temperature and water settings are alarm, restoration and status triples of
        /// independent bools that start false.
        /// </summary>
        private bool m_HighTempAlarmCB;
        public bool ChangedHighTempAlarmCB { get; set; }
        #endregion HighTempAlarmCB

        #region HighTempAlarmRestorationCC
        private bool m_HighTempAlarmRestorationCC;
        public bool ChangedHighTempAlarmRestorationCC { get; set; }
        #endregion HighTempAlarmRestorationCC

        #region StatusHighTempAlarmCD
        private bool m_StatusHighTempAlarmCD;
        public bool ChangedStatusHighTempAlarmCD { get; set; }
        #endregion StatusHighTempAlarmCD

        #region WaterAlarmCE
        private bool m_WaterAlarmCE;
        public bool ChangedWaterAlarmCE { get; set; }
        #endregion WaterAlarmCE

        #region WaterAlarmRestorationCF
        private bool m_WaterAlarmRestorationCF;
        public bool ChangedWaterAlarmRestorationCF { get; set; }
        #endregion WaterAlarmRestorationCF

        #region StatusWaterAlarmD0
        private bool m_StatusWaterAlarmD0;
        public bool ChangedStatusWaterAlarmD0 { get; set; }
        #endregion StatusWaterAlarmD0

        #region BatteryTroubleD1
        private bool m_BatteryTroubleD1;
        public bool ChangedBatteryTroubleD1 { get; set; }
        #endregion BatteryTroubleD1

        #region Duress04
        private bool m_Duress04;
        public bool ChangedDuress04 { get; set; }
        #endregion Duress04

        #region BatteryTroubleRestorationD2
        private bool m_BatteryTroubleRestorationD2;
        public bool ChangedBatteryTroubleRestorationD2 { get; set; }
        #endregion BatteryTroubleRestorationD2

        #region TamperAlarmD3
        /// <summary>
        /// The tamper alarm and its restore are separate bools, as are the panic alarm and its
        /// restoration below.
        /// </summary>
        private bool m_TamperAlarmD3;
        public bool ChangedTamperAlarmD3 { get; set; }
        #endregion TamperAlarmD3

        #region TamperAlarmRestoreD4
        private bool m_TamperAlarmRestoreD4;
        public bool ChangedTamperAlarmRestoreD4 { get; set; }
        #endregion TamperAlarmRestoreD4

        #region PanicAlarmD5
        private bool m_PanicAlarmD5;
        public bool ChangedPanicAlarmD5 { get; set; }
        #endregion PanicAlarmD5

        #region PanicAlarmRestorationD6
        private bool m_PanicAlarmRestorationD6;
        public bool ChangedPanicAlarmRestorationD6 { get; set; }
        #endregion PanicAlarmRestorationD6

        #region MissingGasSupervisoryD7
        private bool m_MissingGasSupervisoryD7;
        public bool ChangedMissingGasSupervisoryD7 { get; set; }
        #endregion MissingGasSupervisoryD7

        #region UndefinedD8
        private bool m_UndefinedD8;
        public bool ChangedUndefinedD8 { get; set; }
        #endregion UndefinedD8

        #region UndefinedD9
        private bool m_UndefinedD9;
        public bool ChangedUndefinedD9 { get; set; }
        #endregion UndefinedD9

        #region UndefinedDA
        private bool m_UndefinedDA;
        public bool ChangedUndefinedDA { get; set; }
        #endregion UndefinedDA

        #region UndefinedDB
        private bool m_UndefinedDB;
        public bool ChangedUndefinedDB { get; set; }
        #endregion UndefinedDB

        #region UserAlarm705
        /// <summary>
        /// UserAlarm705 carries a three-digit suffix, while the pairs around it use two characters.
        /// It is still an ordinary bool pair and starts false.
        /// </summary>
        private bool m_UserAlarm705;
        public bool ChangedUserAlarm705 { get; set; }
        #endregion UserAlarm705

        #region UndefinedDC
        /// <summary>
        /// UndefinedDC through UndefinedEF, split by UserAlarm906, are ordinary bools. Each starts
        /// false with its flag false.
        /// </summary>
        private bool m_UndefinedDC;
        public bool ChangedUndefinedDC { get; set; }
        #endregion UndefinedDC

        #region UndefinedDD
        private bool m_UndefinedDD;
        public bool ChangedUndefinedDD { get; set; }
        #endregion UndefinedDD

        #region UndefinedDE
        private bool m_UndefinedDE;
        public bool ChangedUndefinedDE { get; set; }
        #endregion UndefinedDE

        #region UndefinedDF
        private bool m_UndefinedDF;
        public bool ChangedUndefinedDF { get; set; }
        #endregion UndefinedDF

        #region UndefinedE0
        private bool m_UndefinedE0;
        public bool ChangedUndefinedE0 { get; set; }
        #endregion UndefinedE0

        #region UndefinedE1
        private bool m_UndefinedE1;
        public bool ChangedUndefinedE1 { get; set; }
        #endregion UndefinedE1

        #region UndefinedE2
        private bool m_UndefinedE2;
        public bool ChangedUndefinedE2 { get; set; }
        #endregion UndefinedE2

        #region UndefinedE3
        private bool m_UndefinedE3;
        public bool ChangedUndefinedE3 { get; set; }
        #endregion UndefinedE3

        #region UndefinedE4
        private bool m_UndefinedE4;
        public bool ChangedUndefinedE4 { get; set; }
        #endregion UndefinedE4

        #region UndefinedE5
        private bool m_UndefinedE5;
        public bool ChangedUndefinedE5 { get; set; }
        #endregion UndefinedE5

        #region UserAlarm906
        private bool m_UserAlarm906;
        public bool ChangedUserAlarm906 { get; set; }
        #endregion UserAlarm906

        #region UndefinedE6
        private bool m_UndefinedE6;
        public bool ChangedUndefinedE6 { get; set; }
        #endregion UndefinedE6

        #region UndefinedE7
        private bool m_UndefinedE7;
        public bool ChangedUndefinedE7 { get; set; }
        #endregion UndefinedE7

        #region UndefinedE8
        private bool m_UndefinedE8;
        public bool ChangedUndefinedE8 { get; set; }
        #endregion UndefinedE8

        #region UndefinedE9
        private bool m_UndefinedE9;
        public bool ChangedUndefinedE9 { get; set; }
        #endregion UndefinedE9

        #region UndefinedEA
        private bool m_UndefinedEA;
        public bool ChangedUndefinedEA { get; set; }
        #endregion UndefinedEA

        #region UndefinedEB
        private bool m_UndefinedEB;
        public bool ChangedUndefinedEB { get; set; }
        #endregion UndefinedEB

        #region UndefinedEC
        private bool m_UndefinedEC;
        public bool ChangedUndefinedEC { get; set; }
        #endregion UndefinedEC

        #region UndefinedED
        private bool m_UndefinedED;
        public bool ChangedUndefinedED { get; set; }
        #endregion UndefinedED

        #region UndefinedEE
        private bool m_UndefinedEE;
        public bool ChangedUndefinedEE { get; set; }
        #endregion UndefinedEE

        #region UndefinedEF
        private bool m_UndefinedEF;
        public bool ChangedUndefinedEF { get; set; }
        #endregion UndefinedEF

        #region BypassPoint07
        private bool m_BypassPoint07;
        public bool ChangedBypassPoint07 { get; set; }
        #endregion BypassPoint07

        #region CommFailOutputOnlyRouteGroup1
        /// <summary>
        /// This setting is an int, not a bool. It holds any value from -2,147,483,648 to
        /// 2,147,483,647 and starts at 0. Its Changed flag works the same way as the bool pairs'
        /// flags.
        /// </summary>
        private int m_CommFailOutputOnlyRouteGroup1;
        public bool ChangedCommFailOutputOnlyRouteGroup1 { get; set; }
        #endregion CommFailOutputOnlyRouteGroup1

        #region PersonalNotificationRoute1
        /// <summary>
        /// The personal notification routes are bytes, so each holds 0 to 255 and starts at 0.
        /// Storing a wider number needs an explicit cast, which in an unchecked context keeps only
        /// the low eight bits. For example, 300 becomes 44 (300 − 256), and 256 becomes 0.
        /// </summary>
        private byte m_PersonalNotificationRoute1;
        public bool ChangedPersonalNotificationRoute1 { get; set; }
        #endregion PersonalNotificationRoute1

        #region ForcedPoint08
        private bool m_ForcedPoint08;
        public bool ChangedForcedPoint08 { get; set; }
        #endregion ForcedPoint08

        #region PersonalNotificationRoute2
        /// <summary>
        /// PersonalNotificationRoute2 to Route8 are separate bytes, each with its own flag.
        /// Updating several routes means setting each route's flag. Setting
        /// ChangedPersonalNotificationRoute1 marks none of the others.
        /// </summary>
        private byte m_PersonalNotificationRoute2;
        public bool ChangedPersonalNotificationRoute2 { get; set; }
        #endregion PersonalNotificationRoute2

        #region PersonalNotificationRoute3
        private byte m_PersonalNotificationRoute3;
        public bool ChangedPersonalNotificationRoute3 { get; set; }
        #endregion PersonalNotificationRoute3

        #region PersonalNotificationRoute4
        private byte m_PersonalNotificationRoute4;
        public bool ChangedPersonalNotificationRoute4 { get; set; }
        #endregion PersonalNotificationRoute4

        #region PersonalNotificationRoute5
        private byte m_PersonalNotificationRoute5;
        public bool ChangedPersonalNotificationRoute5 { get; set; }
        #endregion PersonalNotificationRoute5

        #region PersonalNotificationRoute6
        private byte m_PersonalNotificationRoute6;
        public bool ChangedPersonalNotificationRoute6 { get; set; }
        #endregion PersonalNotificationRoute6

        #region PersonalNotificationRoute7
        private byte m_PersonalNotificationRoute7;
        public bool ChangedPersonalNotificationRoute7 { get; set; }
        #endregion PersonalNotificationRoute7

        #region PersonalNotificationRoute8
        private byte m_PersonalNotificationRoute8;
        public bool ChangedPersonalNotificationRoute8 { get; set; }
        #endregion PersonalNotificationRoute8

        #region StatusAlarm09
        /// <summary>
        /// The status alarm and status trouble bools start the run of pairs with suffixes 09 to 4F.
        /// That run continues to the end of the class and is declared in ascending suffix order.
        /// </summary>
        private bool m_StatusAlarm09;
        public bool ChangedStatusAlarm09 { get; set; }
        #endregion StatusAlarm09

        #region StatusTrouble0A
        private bool m_StatusTrouble0A;
        public bool ChangedStatusTrouble0A { get; set; }
        #endregion StatusTrouble0A

        #region FireAlarm0B
        /// <summary>
        /// The fire alarm, trouble, missing and the two fire restorations are five independent
        /// bools. A restoration being true does not imply that the matching alarm or trouble value
        /// is false.
        /// </summary>
        private bool m_FireAlarm0B;
        public bool ChangedFireAlarm0B { get; set; }
        #endregion FireAlarm0B

        #region FireTrouble0C
        private bool m_FireTrouble0C;
        public bool ChangedFireTrouble0C { get; set; }
        #endregion FireTrouble0C

        #region FireMissing0D
        private bool m_FireMissing0D;
        public bool ChangedFireMissing0D { get; set; }
        #endregion FireMissing0D

        #region FireRestorationFromAlarm0E
        private bool m_FireRestorationFromAlarm0E;
        public bool ChangedFireRestorationFromAlarm0E { get; set; }
        #endregion FireRestorationFromAlarm0E

        #region FireRestorationFromTrouble0F
        private bool m_FireRestorationFromTrouble0F;
        public bool ChangedFireRestorationFromTrouble0F { get; set; }
        #endregion FireRestorationFromTrouble0F

        #region Alarm10
        /// <summary>
        /// The general alarm, trouble and restoration pairs here are separate from the
        /// fire-specific ones above. Writing one group never touches the other.
        /// </summary>
        private bool m_Alarm10;
        public bool ChangedAlarm10 { get; set; }
        #endregion Alarm10

        #region Trouble11
        private bool m_Trouble11;
        public bool ChangedTrouble11 { get; set; }
        #endregion Trouble11

        #region RestorationFromTrouble12
        private bool m_RestorationFromTrouble12;
        public bool ChangedRestorationFromTrouble12 { get; set; }
        #endregion RestorationFromTrouble12

        #region MissingAlarm13
        private bool m_MissingAlarm13;
        public bool ChangedMissingAlarm13 { get; set; }
        #endregion MissingAlarm13

        #region MissingTrouble14
        private bool m_MissingTrouble14;
        public bool ChangedMissingTrouble14 { get; set; }
        #endregion MissingTrouble14

        #region PointOpening15
        private bool m_PointOpening15;
        public bool ChangedPointOpening15 { get; set; }
        #endregion PointOpening15

        #region PointClosing16
        private bool m_PointClosing16;
        public bool ChangedPointClosing16 { get; set; }
        #endregion PointClosing16

        #region ExtraPoint17
        private bool m_ExtraPoint17;
        public bool ChangedExtraPoint17 { get; set; }
        #endregion ExtraPoint17

        #region PointBusFail18
        private bool m_PointBusFail18;
        public bool ChangedPointBusFail18 { get; set; }
        #endregion PointBusFail18

        #region AllPointsTested19
        private bool m_AllPointsTested19;
        public bool ChangedAllPointsTested19 { get; set; }
        #endregion AllPointsTested19

        #region RestorationFromAlarm1A
        private bool m_RestorationFromAlarm1A;
        public bool ChangedRestorationFromAlarm1A { get; set; }
        #endregion RestorationFromAlarm1A

        #region FireCancel1B
        private bool m_FireCancel1B;
        public bool ChangedFireCancel1B { get; set; }
        #endregion FireCancel1B

        #region UserCodeAdded1C
        private bool m_UserCodeAdded1C;
        public bool ChangedUserCodeAdded1C { get; set; }
        #endregion UserCodeAdded1C

        #region ServiceStart1D
        private bool m_ServiceStart1D;
        public bool ChangedServiceStart1D { get; set; }
        #endregion ServiceStart1D

        #region ServiceEnd1E
        private bool m_ServiceEnd1E;
        public bool ChangedServiceEnd1E { get; set; }
        #endregion ServiceEnd1E

        #region SensorReset1F
        private bool m_SensorReset1F;
        public bool ChangedSensorReset1F { get; set; }
        #endregion SensorReset1F

        #region OutputSet20
        /// <summary>
        /// The output set and output reset settings are two independent bools, so both may be true
        /// at once.
        /// </summary>
        private bool m_OutputSet20;
        public bool ChangedOutputSet20 { get; set; }
        #endregion OutputSet20

        #region OutputReset21
        private bool m_OutputReset21;
        public bool ChangedOutputReset21 { get; set; }
        #endregion OutputReset21

        #region ForceArm22
        private bool m_ForceArm22;
        public bool ChangedForceArm22 { get; set; }
        #endregion ForceArm22

        #region CreateStatusReport23
        private bool m_CreateStatusReport23;
        public bool ChangedCreateStatusReport23 { get; set; }
        #endregion CreateStatusReport23

        #region FireWalkStart24
        /// <summary>
        /// The fire walk and walk test start/end settings are four separate bools. Nothing here
        /// enforces that an end is set only after its start.
        /// </summary>
        private bool m_FireWalkStart24;
        public bool ChangedFireWalkStart24 { get; set; }
        #endregion FireWalkStart24

        #region FireWalkEnd25
        private bool m_FireWalkEnd25;
        public bool ChangedFireWalkEnd25 { get; set; }
        #endregion FireWalkEnd25

        #region WalkTestStart26
        private bool m_WalkTestStart26;
        public bool ChangedWalkTestStart26 { get; set; }
        #endregion WalkTestStart26

        #region WalkTestEnd27
        private bool m_WalkTestEnd27;
        public bool ChangedWalkTestEnd27 { get; set; }
        #endregion WalkTestEnd27

        #region FailOpen28
        private bool m_FailOpen28;
        public bool ChangedFailOpen28 { get; set; }
        #endregion FailOpen28

        #region FailClose29
        private bool m_FailClose29;
        public bool ChangedFailClose29 { get; set; }
        #endregion FailClose29

        #region AreaWatch2A
        private bool m_AreaWatch2A;
        public bool ChangedAreaWatch2A { get; set; }
        #endregion AreaWatch2A

        #region WalkTestPoint2B
        private bool m_WalkTestPoint2B;
        public bool ChangedWalkTestPoint2B { get; set; }
        #endregion WalkTestPoint2B

        #region ExtendCloseTime2C
        private bool m_ExtendCloseTime2C;
        public bool ChangedExtendCloseTime2C { get; set; }
        #endregion ExtendCloseTime2C

        #region NonFireCancel2D
        private bool m_NonFireCancel2D;
        public bool ChangedNonFireCancel2D { get; set; }
        #endregion NonFireCancel2D

        #region StatusOpen2E
        /// <summary>
        /// The open/close settings (StatusOpen2E, Opening2F, ForcedClose30, StatusClose31,
        /// Closing32) are five independent bool pairs that start false.
        /// </summary>
        private bool m_StatusOpen2E;
        public bool ChangedStatusOpen2E { get; set; }
        #endregion StatusOpen2E

        #region Opening2F
        private bool m_Opening2F;
        public bool ChangedOpening2F { get; set; }
        #endregion Opening2F

        #region ForcedClose30
        private bool m_ForcedClose30;
        public bool ChangedForcedClose30 { get; set; }
        #endregion ForcedClose30

        #region StatusClose31
        private bool m_StatusClose31;
        public bool ChangedStatusClose31 { get; set; }
        #endregion StatusClose31

        #region Closing32
        private bool m_Closing32;
        public bool ChangedClosing32 { get; set; }
        #endregion Closing32

        #region TestReport33
        private bool m_TestReport33;
        public bool ChangedTestReport33 { get; set; }
        #endregion TestReport33

        #region LogThreshold34
        /// <summary>
        /// The log threshold and log overflow settings are separate bools with independent flags.
        /// </summary>
        private bool m_LogThreshold34;
        public bool ChangedLogThreshold34 { get; set; }
        #endregion LogThreshold34

        #region LogOverflow35
        private bool m_LogOverflow35;
        public bool ChangedLogOverflow35 { get; set; }
        #endregion LogOverflow35

        #region ParameterChange36
        private bool m_ParameterChange36;
        public bool ChangedParameterChange36 { get; set; }
        #endregion ParameterChange36

        #region UserCodeTamper37
        private bool m_UserCodeTamper37;
        public bool ChangedUserCodeTamper37 { get; set; }
        #endregion UserCodeTamper37

        #region UserCodeChange38
        private bool m_UserCodeChange38;
        public bool ChangedUserCodeChange38 { get; set; }
        #endregion UserCodeChange38

        #region SkedExecute39
        private bool m_SkedExecute39;
        public bool ChangedSkedExecute39 { get; set; }
        #endregion SkedExecute39

        #region SkedChange3A
        private bool m_SkedChange3A;
        public bool ChangedSkedChange3A { get; set; }
        #endregion SkedChange3A

        #region DateChange3B
        private bool m_DateChange3B;
        public bool ChangedDateChange3B { get; set; }
        #endregion DateChange3B

        #region TimeChange3C
        private bool m_TimeChange3C;
        public bool ChangedTimeChange3C { get; set; }
        #endregion TimeChange3C

        #region UserLevelSet3D
        private bool m_UserLevelSet3D;
        public bool ChangedUserLevelSet3D { get; set; }
        #endregion UserLevelSet3D

        #region ValidAccess3E
        private bool m_ValidAccess3E;
        public bool ChangedValidAccess3E { get; set; }
        #endregion ValidAccess3E

        #region InvalidAccess3F
        private bool m_InvalidAccess3F;
        public bool ChangedInvalidAccess3F { get; set; }
        #endregion InvalidAccess3F

        #region ValidRemote40
        private bool m_ValidRemote40;
        public bool ChangedValidRemote40 { get; set; }
        #endregion ValidRemote40

        #region InvalidRemote41
        private bool m_InvalidRemote41;
        public bool ChangedInvalidRemote41 { get; set; }
        #endregion InvalidRemote41

        #region CommFail42
        /// <summary>
        /// The comm, phone and SDI device settings come as fail/restoration pairs of independent
        /// bools. Each half needs its own Changed flag set when it is written.
        /// </summary>
        private bool m_CommFail42;
        public bool ChangedCommFail42 { get; set; }
        #endregion CommFail42

        #region CommRestoration43
        private bool m_CommRestoration43;
        public bool ChangedCommRestoration43 { get; set; }
        #endregion CommRestoration43

        #region PhoneFail44
        private bool m_PhoneFail44;
        public bool ChangedPhoneFail44 { get; set; }
        #endregion PhoneFail44

        #region PhoneRestoration45
        private bool m_PhoneRestoration45;
        public bool ChangedPhoneRestoration45 { get; set; }
        #endregion PhoneRestoration45

        #region SDIDeviceFail46
        private bool m_SDIDeviceFail46;
        public bool ChangedSDIDeviceFail46 { get; set; }
        #endregion SDIDeviceFail46

        #region SDIDeviceRestoration47
        private bool m_SDIDeviceRestoration47;
        public bool ChangedSDIDeviceRestoration47 { get; set; }
        #endregion SDIDeviceRestoration47

        #region ACFail48
        /// <summary>
        /// The AC and battery settings are separate bools. BatteryMissing4A, BatteryLow4B and
        /// BatteryRestoration4C may each be true regardless of the others.
        /// </summary>
        private bool m_ACFail48;
        public bool ChangedACFail48 { get; set; }
        #endregion ACFail48

        #region ACRestoration49
        private bool m_ACRestoration49;
        public bool ChangedACRestoration49 { get; set; }
        #endregion ACRestoration49

        #region BatteryMissing4A
        private bool m_BatteryMissing4A;
        public bool ChangedBatteryMissing4A { get; set; }
        #endregion BatteryMissing4A

        #region BatteryLow4B
        private bool m_BatteryLow4B;
        public bool ChangedBatteryLow4B { get; set; }
        #endregion BatteryLow4B

        #region BatteryRestoration4C
        private bool m_BatteryRestoration4C;
        public bool ChangedBatteryRestoration4C { get; set; }
        #endregion BatteryRestoration4C

        #region WatchDogReset4D
        private bool m_WatchDogReset4D;
        public bool ChangedWatchDogReset4D { get; set; }
        #endregion WatchDogReset4D

        #region SupervisoryNonFire4E
        private bool m_SupervisoryNonFire4E;
        public bool ChangedSupervisoryNonFire4E { get; set; }
        #endregion SupervisoryNonFire4E

        #region RemoteReset4F
        /// <summary>
        /// This is the last setting in the class. Like every other pair, its value and its Changed
        /// flag start false and change only on assignment.
        /// </summary>
        private bool m_RemoteReset4F;
        public bool ChangedRemoteReset4F { get; set; }
        #endregion RemoteReset4F
    }
}
