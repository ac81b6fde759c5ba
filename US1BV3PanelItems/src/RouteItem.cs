/*
 * Holds one route's settings as private fields: four path-device choices, text and
 * personal-notification switches, 240 per-suffix bool flags, one int group value and eight byte
 * route numbers. Each of those 259 fields has a matching public bool Changed property. The class
 * derives from BaseSubItem and is declared partial. No field has an initializer and no property
 * has logic, so a new instance starts with every flag false, every number zero and every path
 * device at its enum's zero value. Each Changed property is an independent auto-property: writing
 * a field does not set it, and nothing here clears it.
 */
using BasePanel;

namespace US1BV3Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Primary and backup path devices. Neither is initialized, so both hold
        /// default(PathDeviceEnum) until assigned. That is the enum value whose number is zero,
        /// whether or not the enum names a member for it.
        /// </summary>
        private PathDeviceEnum m_PrimaryPathDevice;
        private PathDeviceEnum m_BackupPathDevice;
        /// <summary>
        /// Four independent send-text switches for version, output, user and point text. Each is a
        /// plain bool and nothing here ties one to another, so any combination can be stored,
        /// including all four off.
        /// </summary>
        private bool m_SendVersionText;
        private bool m_SendOutputText;
        private bool m_SendUserText;
        private bool m_SendPointText;
        /// <summary>
        /// Personal-notification switches for comm trouble and comm restore. They are declared
        /// apart from the eight byte route numbers further down. Nothing in these declarations
        /// requires a route number to be nonzero when a switch is true.
        /// </summary>
        private bool m_PersonalNotificationCommTrouble;
        private bool m_PersonalNotificationCommRestore;
        /// <summary>
        /// Start of a contiguous run of 240 bool flags. Each name ends in a two-digit hex suffix,
        /// counting up by one from 00 here to EF on the last. Declaration order matches suffix
        /// order, so the flag with suffix n is the (n+1)th in the run. For example, Alarm10 has
        /// suffix 0x10 = 16 and is the 17th flag, sixteen places after Skip00.
        /// </summary>
        private bool m_Skip00;
        private bool m_ListenIn01;
        private bool m_RPSFail02;
        private bool m_AccessGranted03;
        private bool m_Duress04;
        /// <summary>
        /// The suffix is always the last two characters, even when a digit comes just before it.
        /// UserAlarm705 carries 05 and UserAlarm906 carries 06, which fits their places right after
        /// Duress04 and before BypassPoint07.
        /// </summary>
        private bool m_UserAlarm705;
        private bool m_UserAlarm906;
        private bool m_BypassPoint07;
        private bool m_ForcedPoint08;
        private bool m_StatusAlarm09;
        private bool m_StatusTrouble0A;
        private bool m_FireAlarm0B;
        private bool m_FireTrouble0C;
        private bool m_FireMissing0D;
        private bool m_FireRestorationFromAlarm0E;
        private bool m_FireRestorationFromTrouble0F;
        private bool m_Alarm10;
        private bool m_Trouble11;
        /// <summary>
        /// RestorationFromTrouble12 sits at 0x12 = 18, but RestorationFromAlarm1A sits eight places
        /// later at 0x1A = 26. Related names are not grouped; a flag's place in the run is set only
        /// by its suffix. Any flag added or moved must keep suffix order, not name order.
        /// </summary>
        private bool m_RestorationFromTrouble12;
        private bool m_MissingAlarm13;
        private bool m_MissingTrouble14;
        private bool m_PointOpening15;
        private bool m_PointClosing16;
        private bool m_ExtraPoint17;
        private bool m_PointBusFail18;
        private bool m_AllPointsTested19;
        private bool m_RestorationFromAlarm1A;
        private bool m_FireCancel1B;
        private bool m_UserCodeAdded1C;
        private bool m_ServiceStart1D;
        private bool m_ServiceEnd1E;
        private bool m_SensorReset1F;
        private bool m_OutputSet20;
        private bool m_OutputReset21;
        private bool m_ForceArm22;
        private bool m_CreateStatusReport23;
        private bool m_FireWalkStart24;
        private bool m_FireWalkEnd25;
        private bool m_WalkTestStart26;
        private bool m_WalkTestEnd27;
        private bool m_FailOpen28;
        private bool m_FailClose29;
        private bool m_AreaWatch2A;
        private bool m_WalkTestPoint2B;
        private bool m_ExtendCloseTime2C;
        private bool m_NonFireCancel2D;
        private bool m_StatusOpen2E;
        private bool m_Opening2F;
        /// <summary>
        /// ForcedClose30 opens the 0x30 row at position 48. Each row of sixteen spans suffixes x0
        /// to xF, and every row from 00 to E0 is full.
        /// </summary>
        private bool m_ForcedClose30;
        private bool m_StatusClose31;
        private bool m_Closing32;
        private bool m_TestReport33;
        private bool m_LogThreshold34;
        private bool m_LogOverflow35;
        private bool m_ParameterChange36;
        private bool m_UserCodeTamper37;
        private bool m_UserCodeChange38;
        private bool m_SkedExecute39;
        private bool m_SkedChange3A;
        private bool m_DateChange3B;
        private bool m_TimeChange3C;
        private bool m_UserLevelSet3D;
        private bool m_ValidAccess3E;
        private bool m_InvalidAccess3F;
        private bool m_ValidRemote40;
        private bool m_InvalidRemote41;
        private bool m_CommFail42;
        private bool m_CommRestoration43;
        private bool m_PhoneFail44;
        private bool m_PhoneRestoration45;
        private bool m_SDIDeviceFail46;
        private bool m_SDIDeviceRestoration47;
        private bool m_ACFail48;
        private bool m_ACRestoration49;
        private bool m_BatteryMissing4A;
        private bool m_BatteryLow4B;
        private bool m_BatteryRestoration4C;
        private bool m_WatchDogReset4D;
        private bool m_SupervisoryNonFire4E;
        private bool m_RemoteReset4F;
        /// <summary>
        /// ChecksumFail50 sits 80 places after Skip00, and 0x50 = 80. This shows the run has no gap
        /// or duplicate between 00 and 50.
        /// </summary>
        private bool m_ChecksumFail50;
        private bool m_MemoryFail51;
        private bool m_ReBoot52;
        private bool m_ParameterChecksumFail53;
        private bool m_ForcePerimeterInstant54;
        private bool m_ForcePerimeterDelay55;
        private bool m_StatusPerimeterInstantArmed56;
        private bool m_StatusPerimeterDelayArmed57;
        private bool m_PerimeterInstant58;
        private bool m_PerimeterDelay59;
        private bool m_DeleteUser5A;
        private bool m_PointBusRestore5B;
        /// <summary>
        /// Reserved and Undefined flags are ordinary bool fields, just like their neighbours.
        /// Keeping them holds every suffix from 00 to EF in place. Deleting Reserved5C, for
        /// example, would put RFBatteryLow5D directly after PointBusRestore5B and leave a hole at
        /// 5C.
        /// </summary>
        private bool m_Reserved5C;
        private bool m_RFBatteryLow5D;
        private bool m_RFBatteryRestore5E;
        private bool m_RFTamperRestore5F;
        private bool m_RFRcvrTrouble60;
        /// <summary>
        /// Reserved61 through Reserved64 are four consecutive placeholders between RFRcvrTrouble60
        /// and RFExtraPoint65. Each has its own Changed property below, the same as any other flag.
        /// </summary>
        private bool m_Reserved61;
        private bool m_Reserved62;
        private bool m_Reserved63;
        private bool m_Reserved64;
        private bool m_RFExtraPoint65;
        private bool m_RFRcvrRestoreFromTrouble66;
        private bool m_RFInterference67;
        private bool m_Reserved68;
        private bool m_Reserved69;
        private bool m_RFTamperAlarm6A;
        private bool m_RFTamperTrouble6B;
        private bool m_Reserved6C;
        private bool m_EquipmentRestoration6D;
        private bool m_AssignCard6E;
        private bool m_DeleteCard6F;
        private bool m_CycleDoor70;
        private bool m_DoorUnlocked71;
        private bool m_DoorSecured72;
        private bool m_NoEntryAccessDenied73;
        private bool m_DoorLeftOpen74;
        private bool m_DoorRequest75;
        private bool m_NetworkFail76;
        private bool m_NetworkRestore77;
        private bool m_NetworkCondition78;
        private bool m_EquipmentFail79;
        private bool m_StatusSupervisory7A;
        private bool m_FireSupervisoryRestore7B;
        private bool m_FireSupervisory7C;
        private bool m_FireSupervisoryTrouble7D;
        private bool m_FireSupervisoryTroubleRestore7E;
        /// <summary>
        /// Undefined7F closes the 0x70 row, so StatusFireSupervisory80 starts the next row at
        /// position 128.
        /// </summary>
        private bool m_Undefined7F;
        private bool m_StatusFireSupervisory80;
        private bool m_ExtraAccount81;
        private bool m_LowSignalStrength82;
        private bool m_RFRcvrTamper83;
        private bool m_RFRcvrRestoreFromTamper84;
        private bool m_StatusFireAlarm85;
        private bool m_StatusFireTrouble86;
        private bool m_RFInterferenceRestoration87;
        private bool m_StatusRFBatteryLow88;
        private bool m_StatusRFTamperAlarm89;
        private bool m_StatusRFTamperTrouble8A;
        private bool m_SensorTrouble8B;
        private bool m_SensorTroubleRestore8C;
        private bool m_StatusFireMissing8D;
        private bool m_StatusMissingAlarm8E;
        private bool m_StatusMissingTrouble8F;
        private bool m_StatusDoorForced90;
        private bool m_DoorLocked91;
        private bool m_MissingFireSupervisory92;
        private bool m_MissingSupervisoryNonFire93;
        private bool m_StatusMissingFireSupervisory94;
        private bool m_StatusMissingSupervisoryNonFire95;
        private bool m_StatusDoorLeftOpen96;
        private bool m_FailToExecute97;
        /// <summary>
        /// Undefined98 through Undefined9F are eight placeholders that fill the 0x90 row after
        /// FailToExecute97. They keep AnalogServiceA0 as the 161st flag, since 0xA0 = 160 and
        /// counting starts at 00.
        /// </summary>
        private bool m_Undefined98;
        private bool m_Undefined99;
        private bool m_Undefined9A;
        private bool m_Undefined9B;
        private bool m_Undefined9C;
        private bool m_Undefined9D;
        private bool m_Undefined9E;
        private bool m_Undefined9F;
        private bool m_AnalogServiceA0;
        private bool m_AnalogRestoreA1;
        private bool m_StatusAnalogServiceA2;
        private bool m_TestFailedA3;
        private bool m_ExternalDeviceA4;
        private bool m_CustomFunctionExecutedA5;
        private bool m_LowTemperatureA6;
        private bool m_LowTemperatureRestoreA7;
        /// <summary>
        /// UndefinedA8 is a single placeholder between two named flags. Removing it would shift
        /// UnverifiedEventA9 out of line with its suffix.
        /// </summary>
        private bool m_UndefinedA8;
        private bool m_UnverifiedEventA9;
        private bool m_PrinterStatusAA;
        private bool m_AbortAB;
        private bool m_ServiceRequestAC;
        private bool m_OutputStateAD;
        private bool m_OutputStateRestoreAE;
        private bool m_BypassRestoreAF;
        private bool m_AlarmSilencedB0;
        private bool m_AlarmPanelSubstitutionB1;
        private bool m_GasAlarmB2;
        private bool m_GasTroubleB3;
        private bool m_GasMissingB4;
        private bool m_GasRestorationFromAlarmB5;
        private bool m_GasRestorationFromTroubleB6;
        private bool m_GasSupervisoryB7;
        private bool m_GasSupervisoryRestorationB8;
        private bool m_GasAlarmCancelB9;
        private bool m_StatusGasAlarmBA;
        private bool m_StatusGasTroubleBB;
        private bool m_StatusGasSupervisoryBC;
        private bool m_StatusGasMissingBD;
        private bool m_MedicalAlarmBE;
        private bool m_MedicalAlarmRestorationBF;
        private bool m_HoldUpAlarmC0;
        private bool m_HoldUpTroubleC1;
        private bool m_HoldUpMissingC2;
        private bool m_HoldUpRestorationFromAlarmC3;
        private bool m_HoldUpRestorationFromTroubleC4;
        private bool m_HoldUpSupervisoryC5;
        private bool m_HoldUpSupervisoryRestorationC6;
        private bool m_StatusHoldUpAlarmC7;
        private bool m_StatusHoldUpTroubleC8;
        private bool m_StatusHoldUpSupervisoryC9;
        private bool m_StatusHoldUpMissingCA;
        private bool m_HighTempAlarmCB;
        private bool m_HighTempAlarmRestorationCC;
        private bool m_StatusHighTempAlarmCD;
        private bool m_WaterAlarmCE;
        private bool m_WaterAlarmRestorationCF;
        private bool m_StatusWaterAlarmD0;
        private bool m_BatteryTroubleD1;
        private bool m_BatteryTroubleRestorationD2;
        private bool m_TamperAlarmD3;
        private bool m_TamperAlarmRestoreD4;
        private bool m_PanicAlarmD5;
        private bool m_PanicAlarmRestorationD6;
        private bool m_MissingGasSupervisoryD7;
        /// <summary>
        /// UndefinedD8 through UndefinedEF are 24 trailing placeholders after
        /// MissingGasSupervisoryD7 (0xEF − 0xD8 + 1 = 24). The last named flag sits at 0xD7 = 215,
        /// and the run still ends at 0xEF = 239, giving 240 flags in total.
        /// </summary>
        private bool m_UndefinedD8;
        private bool m_UndefinedD9;
        private bool m_UndefinedDA;
        private bool m_UndefinedDB;
        private bool m_UndefinedDC;
        private bool m_UndefinedDD;
        private bool m_UndefinedDE;
        private bool m_UndefinedDF;
        private bool m_UndefinedE0;
        private bool m_UndefinedE1;
        private bool m_UndefinedE2;
        private bool m_UndefinedE3;
        private bool m_UndefinedE4;
        private bool m_UndefinedE5;
        private bool m_UndefinedE6;
        private bool m_UndefinedE7;
        private bool m_UndefinedE8;
        private bool m_UndefinedE9;
        private bool m_UndefinedEA;
        private bool m_UndefinedEB;
        private bool m_UndefinedEC;
        private bool m_UndefinedED;
        private bool m_UndefinedEE;
        private bool m_UndefinedEF;
        /// <summary>
        /// The only int among the settings. Unlike the byte route numbers below, it accepts
        /// negative values and values above 255, and it starts at 0.
        /// </summary>
        private int m_CommFailOutputOnlyRouteGroup1;
        /// <summary>
        /// Eight personal-notification route numbers held as byte, so each ranges from 0 to 255 and
        /// starts at 0. Assigning an int to one needs an explicit cast. In an unchecked context,
        /// 256 wraps to 0 and 300 wraps to 44 (300 − 256).
        /// </summary>
        private byte m_PersonalNotificationRoute1;
        private byte m_PersonalNotificationRoute2;
        private byte m_PersonalNotificationRoute3;
        private byte m_PersonalNotificationRoute4;
        private byte m_PersonalNotificationRoute5;
        private byte m_PersonalNotificationRoute6;
        private byte m_PersonalNotificationRoute7;
        private byte m_PersonalNotificationRoute8;
        /// <summary>
        /// Second and third backup path devices, with the same type and zero default as the primary
        /// and backup pair at the top. Placing them after the route bytes has no effect on
        /// behaviour, because none of these fields has an initializer whose order could matter.
        /// </summary>
        private PathDeviceEnum m_SecondBackupPathDevice;
        private PathDeviceEnum m_ThirdBackupPathDevice;

        /// <summary>
        /// Start of 259 public Changed auto-properties, one per private field above and in the same
        /// order. They cover 2 path devices, 4 send-text switches, 2 personal-notification
        /// switches, 240 flags, 1 int, 8 route bytes and 2 more path devices (2+4+2+240+1+8+2 =
        /// 259). Each one defaults to false.
        /// </summary>
        public bool ChangedPrimaryPathDevice { get; set; }

        /// <summary>
        /// A Changed property is not linked to its field. Writing m_BackupPathDevice leaves this
        /// false, and setting this to true leaves the field untouched. The two match only when both
        /// are written.
        /// </summary>
        public bool ChangedBackupPathDevice { get; set; }

        public bool ChangedSendVersionText { get; set; }

        public bool ChangedSendOutputText { get; set; }

        public bool ChangedSendUserText { get; set; }

        public bool ChangedSendPointText { get; set; }

        public bool ChangedPersonalNotificationCommTrouble { get; set; }

        public bool ChangedPersonalNotificationCommRestore { get; set; }

        /// <summary>
        /// From here the Changed properties follow the 240-flag run with the same hex suffixes.
        /// ChangedSkip00 pairs with m_Skip00, and the run ends with ChangedUndefinedEF pairing with
        /// m_UndefinedEF.
        /// </summary>
        public bool ChangedSkip00 { get; set; }

        public bool ChangedListenIn01 { get; set; }

        public bool ChangedRPSFail02 { get; set; }

        public bool ChangedAccessGranted03 { get; set; }

        public bool ChangedDuress04 { get; set; }

        /// <summary>
        /// ChangedUserAlarm705 and ChangedUserAlarm906 keep the exact names of their fields.
        /// Renaming one member of a pair without the other breaks the name match between field and
        /// flag.
        /// </summary>
        public bool ChangedUserAlarm705 { get; set; }

        public bool ChangedUserAlarm906 { get; set; }

        public bool ChangedBypassPoint07 { get; set; }

        public bool ChangedForcedPoint08 { get; set; }

        public bool ChangedStatusAlarm09 { get; set; }

        public bool ChangedStatusTrouble0A { get; set; }

        public bool ChangedFireAlarm0B { get; set; }

        public bool ChangedFireTrouble0C { get; set; }

        public bool ChangedFireMissing0D { get; set; }

        public bool ChangedFireRestorationFromAlarm0E { get; set; }

        public bool ChangedFireRestorationFromTrouble0F { get; set; }

        public bool ChangedAlarm10 { get; set; }

        public bool ChangedTrouble11 { get; set; }

        public bool ChangedRestorationFromTrouble12 { get; set; }

        public bool ChangedMissingAlarm13 { get; set; }

        public bool ChangedMissingTrouble14 { get; set; }

        public bool ChangedPointOpening15 { get; set; }

        public bool ChangedPointClosing16 { get; set; }

        public bool ChangedExtraPoint17 { get; set; }

        public bool ChangedPointBusFail18 { get; set; }

        public bool ChangedAllPointsTested19 { get; set; }

        public bool ChangedRestorationFromAlarm1A { get; set; }

        public bool ChangedFireCancel1B { get; set; }

        public bool ChangedUserCodeAdded1C { get; set; }

        public bool ChangedServiceStart1D { get; set; }

        public bool ChangedServiceEnd1E { get; set; }

        public bool ChangedSensorReset1F { get; set; }

        public bool ChangedOutputSet20 { get; set; }

        public bool ChangedOutputReset21 { get; set; }

        public bool ChangedForceArm22 { get; set; }

        public bool ChangedCreateStatusReport23 { get; set; }

        public bool ChangedFireWalkStart24 { get; set; }

        public bool ChangedFireWalkEnd25 { get; set; }

        public bool ChangedWalkTestStart26 { get; set; }

        public bool ChangedWalkTestEnd27 { get; set; }

        public bool ChangedFailOpen28 { get; set; }

        public bool ChangedFailClose29 { get; set; }

        public bool ChangedAreaWatch2A { get; set; }

        public bool ChangedWalkTestPoint2B { get; set; }

        public bool ChangedExtendCloseTime2C { get; set; }

        public bool ChangedNonFireCancel2D { get; set; }

        public bool ChangedStatusOpen2E { get; set; }

        public bool ChangedOpening2F { get; set; }

        public bool ChangedForcedClose30 { get; set; }

        public bool ChangedStatusClose31 { get; set; }

        public bool ChangedClosing32 { get; set; }

        public bool ChangedTestReport33 { get; set; }

        public bool ChangedLogThreshold34 { get; set; }

        public bool ChangedLogOverflow35 { get; set; }

        public bool ChangedParameterChange36 { get; set; }

        public bool ChangedUserCodeTamper37 { get; set; }

        public bool ChangedUserCodeChange38 { get; set; }

        public bool ChangedSkedExecute39 { get; set; }

        public bool ChangedSkedChange3A { get; set; }

        public bool ChangedDateChange3B { get; set; }

        public bool ChangedTimeChange3C { get; set; }

        public bool ChangedUserLevelSet3D { get; set; }

        public bool ChangedValidAccess3E { get; set; }

        public bool ChangedInvalidAccess3F { get; set; }

        public bool ChangedValidRemote40 { get; set; }

        public bool ChangedInvalidRemote41 { get; set; }

        public bool ChangedCommFail42 { get; set; }

        public bool ChangedCommRestoration43 { get; set; }

        public bool ChangedPhoneFail44 { get; set; }

        public bool ChangedPhoneRestoration45 { get; set; }

        public bool ChangedSDIDeviceFail46 { get; set; }

        public bool ChangedSDIDeviceRestoration47 { get; set; }

        public bool ChangedACFail48 { get; set; }

        public bool ChangedACRestoration49 { get; set; }

        public bool ChangedBatteryMissing4A { get; set; }

        public bool ChangedBatteryLow4B { get; set; }

        public bool ChangedBatteryRestoration4C { get; set; }

        public bool ChangedWatchDogReset4D { get; set; }

        public bool ChangedSupervisoryNonFire4E { get; set; }

        public bool ChangedRemoteReset4F { get; set; }

        public bool ChangedChecksumFail50 { get; set; }

        public bool ChangedMemoryFail51 { get; set; }

        public bool ChangedReBoot52 { get; set; }

        public bool ChangedParameterChecksumFail53 { get; set; }

        public bool ChangedForcePerimeterInstant54 { get; set; }

        public bool ChangedForcePerimeterDelay55 { get; set; }

        public bool ChangedStatusPerimeterInstantArmed56 { get; set; }

        public bool ChangedStatusPerimeterDelayArmed57 { get; set; }

        public bool ChangedPerimeterInstant58 { get; set; }

        public bool ChangedPerimeterDelay59 { get; set; }

        public bool ChangedDeleteUser5A { get; set; }

        public bool ChangedPointBusRestore5B { get; set; }

        /// <summary>
        /// Change properties for Reserved and Undefined fields have ordinary public setters, so a
        /// placeholder can be marked true just like a named flag.
        /// </summary>
        public bool ChangedReserved5C { get; set; }

        public bool ChangedRFBatteryLow5D { get; set; }

        public bool ChangedRFBatteryRestore5E { get; set; }

        public bool ChangedRFTamperRestore5F { get; set; }

        public bool ChangedRFRcvrTrouble60 { get; set; }

        public bool ChangedReserved61 { get; set; }

        public bool ChangedReserved62 { get; set; }

        public bool ChangedReserved63 { get; set; }

        public bool ChangedReserved64 { get; set; }

        public bool ChangedRFExtraPoint65 { get; set; }

        public bool ChangedRFRcvrRestoreFromTrouble66 { get; set; }

        public bool ChangedRFInterference67 { get; set; }

        public bool ChangedReserved68 { get; set; }

        public bool ChangedReserved69 { get; set; }

        public bool ChangedRFTamperAlarm6A { get; set; }

        public bool ChangedRFTamperTrouble6B { get; set; }

        public bool ChangedReserved6C { get; set; }

        public bool ChangedEquipmentRestoration6D { get; set; }

        public bool ChangedAssignCard6E { get; set; }

        public bool ChangedDeleteCard6F { get; set; }

        public bool ChangedCycleDoor70 { get; set; }

        public bool ChangedDoorUnlocked71 { get; set; }

        public bool ChangedDoorSecured72 { get; set; }

        public bool ChangedNoEntryAccessDenied73 { get; set; }

        public bool ChangedDoorLeftOpen74 { get; set; }

        public bool ChangedDoorRequest75 { get; set; }

        public bool ChangedNetworkFail76 { get; set; }

        public bool ChangedNetworkRestore77 { get; set; }

        public bool ChangedNetworkCondition78 { get; set; }

        public bool ChangedEquipmentFail79 { get; set; }

        public bool ChangedStatusSupervisory7A { get; set; }

        public bool ChangedFireSupervisoryRestore7B { get; set; }

        public bool ChangedFireSupervisory7C { get; set; }

        public bool ChangedFireSupervisoryTrouble7D { get; set; }

        public bool ChangedFireSupervisoryTroubleRestore7E { get; set; }

        /// <summary>
        /// ChangedUndefined7F sits between the 0x7E and 0x80 properties, following the field run,
        /// so the property list has no suffix gaps either.
        /// </summary>
        public bool ChangedUndefined7F { get; set; }

        public bool ChangedStatusFireSupervisory80 { get; set; }

        public bool ChangedExtraAccount81 { get; set; }

        public bool ChangedLowSignalStrength82 { get; set; }

        public bool ChangedRFRcvrTamper83 { get; set; }

        public bool ChangedRFRcvrRestoreFromTamper84 { get; set; }

        public bool ChangedStatusFireAlarm85 { get; set; }

        public bool ChangedStatusFireTrouble86 { get; set; }

        public bool ChangedRFInterferenceRestoration87 { get; set; }

        public bool ChangedStatusRFBatteryLow88 { get; set; }

        public bool ChangedStatusRFTamperAlarm89 { get; set; }

        public bool ChangedStatusRFTamperTrouble8A { get; set; }

        public bool ChangedSensorTrouble8B { get; set; }

        public bool ChangedSensorTroubleRestore8C { get; set; }

        public bool ChangedStatusFireMissing8D { get; set; }

        public bool ChangedStatusMissingAlarm8E { get; set; }

        public bool ChangedStatusMissingTrouble8F { get; set; }

        public bool ChangedStatusDoorForced90 { get; set; }

        public bool ChangedDoorLocked91 { get; set; }

        public bool ChangedMissingFireSupervisory92 { get; set; }

        public bool ChangedMissingSupervisoryNonFire93 { get; set; }

        public bool ChangedStatusMissingFireSupervisory94 { get; set; }

        public bool ChangedStatusMissingSupervisoryNonFire95 { get; set; }

        public bool ChangedStatusDoorLeftOpen96 { get; set; }

        public bool ChangedFailToExecute97 { get; set; }

        public bool ChangedUndefined98 { get; set; }

        public bool ChangedUndefined99 { get; set; }

        public bool ChangedUndefined9A { get; set; }

        public bool ChangedUndefined9B { get; set; }

        public bool ChangedUndefined9C { get; set; }

        public bool ChangedUndefined9D { get; set; }

        public bool ChangedUndefined9E { get; set; }

        public bool ChangedUndefined9F { get; set; }

        public bool ChangedAnalogServiceA0 { get; set; }

        public bool ChangedAnalogRestoreA1 { get; set; }

        public bool ChangedStatusAnalogServiceA2 { get; set; }

        public bool ChangedTestFailedA3 { get; set; }

        public bool ChangedExternalDeviceA4 { get; set; }

        public bool ChangedCustomFunctionExecutedA5 { get; set; }

        public bool ChangedLowTemperatureA6 { get; set; }

        public bool ChangedLowTemperatureRestoreA7 { get; set; }

        public bool ChangedUndefinedA8 { get; set; }

        public bool ChangedUnverifiedEventA9 { get; set; }

        public bool ChangedPrinterStatusAA { get; set; }

        public bool ChangedAbortAB { get; set; }

        public bool ChangedServiceRequestAC { get; set; }

        public bool ChangedOutputStateAD { get; set; }

        public bool ChangedOutputStateRestoreAE { get; set; }

        public bool ChangedBypassRestoreAF { get; set; }

        public bool ChangedAlarmSilencedB0 { get; set; }

        public bool ChangedAlarmPanelSubstitutionB1 { get; set; }

        public bool ChangedGasAlarmB2 { get; set; }

        public bool ChangedGasTroubleB3 { get; set; }

        public bool ChangedGasMissingB4 { get; set; }

        public bool ChangedGasRestorationFromAlarmB5 { get; set; }

        public bool ChangedGasRestorationFromTroubleB6 { get; set; }

        public bool ChangedGasSupervisoryB7 { get; set; }

        public bool ChangedGasSupervisoryRestorationB8 { get; set; }

        public bool ChangedGasAlarmCancelB9 { get; set; }

        public bool ChangedStatusGasAlarmBA { get; set; }

        public bool ChangedStatusGasTroubleBB { get; set; }

        public bool ChangedStatusGasSupervisoryBC { get; set; }

        public bool ChangedStatusGasMissingBD { get; set; }

        public bool ChangedMedicalAlarmBE { get; set; }

        public bool ChangedMedicalAlarmRestorationBF { get; set; }

        public bool ChangedHoldUpAlarmC0 { get; set; }

        public bool ChangedHoldUpTroubleC1 { get; set; }

        public bool ChangedHoldUpMissingC2 { get; set; }

        public bool ChangedHoldUpRestorationFromAlarmC3 { get; set; }

        public bool ChangedHoldUpRestorationFromTroubleC4 { get; set; }

        public bool ChangedHoldUpSupervisoryC5 { get; set; }

        public bool ChangedHoldUpSupervisoryRestorationC6 { get; set; }

        public bool ChangedStatusHoldUpAlarmC7 { get; set; }

        public bool ChangedStatusHoldUpTroubleC8 { get; set; }

        public bool ChangedStatusHoldUpSupervisoryC9 { get; set; }

        public bool ChangedStatusHoldUpMissingCA { get; set; }

        public bool ChangedHighTempAlarmCB { get; set; }

        public bool ChangedHighTempAlarmRestorationCC { get; set; }

        public bool ChangedStatusHighTempAlarmCD { get; set; }

        public bool ChangedWaterAlarmCE { get; set; }

        public bool ChangedWaterAlarmRestorationCF { get; set; }

        public bool ChangedStatusWaterAlarmD0 { get; set; }

        public bool ChangedBatteryTroubleD1 { get; set; }

        public bool ChangedBatteryTroubleRestorationD2 { get; set; }

        public bool ChangedTamperAlarmD3 { get; set; }

        public bool ChangedTamperAlarmRestoreD4 { get; set; }

        public bool ChangedPanicAlarmD5 { get; set; }

        public bool ChangedPanicAlarmRestorationD6 { get; set; }

        public bool ChangedMissingGasSupervisoryD7 { get; set; }

        public bool ChangedUndefinedD8 { get; set; }

        public bool ChangedUndefinedD9 { get; set; }

        public bool ChangedUndefinedDA { get; set; }

        public bool ChangedUndefinedDB { get; set; }

        public bool ChangedUndefinedDC { get; set; }

        public bool ChangedUndefinedDD { get; set; }

        public bool ChangedUndefinedDE { get; set; }

        public bool ChangedUndefinedDF { get; set; }

        public bool ChangedUndefinedE0 { get; set; }

        public bool ChangedUndefinedE1 { get; set; }

        public bool ChangedUndefinedE2 { get; set; }

        public bool ChangedUndefinedE3 { get; set; }

        public bool ChangedUndefinedE4 { get; set; }

        public bool ChangedUndefinedE5 { get; set; }

        public bool ChangedUndefinedE6 { get; set; }

        public bool ChangedUndefinedE7 { get; set; }

        public bool ChangedUndefinedE8 { get; set; }

        public bool ChangedUndefinedE9 { get; set; }

        public bool ChangedUndefinedEA { get; set; }

        public bool ChangedUndefinedEB { get; set; }

        public bool ChangedUndefinedEC { get; set; }

        public bool ChangedUndefinedED { get; set; }

        public bool ChangedUndefinedEE { get; set; }

        /// <summary>
        /// Last of the 240 flag-change properties. The eleven that follow cover the int group
        /// value, the eight route bytes and the two later path devices (1 + 8 + 2 = 11).
        /// </summary>
        public bool ChangedUndefinedEF { get; set; }

        /// <summary>
        /// A bool change marker for an int value. It records only whether the value changed, not
        /// the old or new value.
        /// </summary>
        public bool ChangedCommFailOutputOnlyRouteGroup1 { get; set; }

        /// <summary>
        /// Eight route-number change properties, one per byte field. Each has its own property, so
        /// marking route 3 without route 5 is possible.
        /// </summary>
        public bool ChangedPersonalNotificationRoute1 { get; set; }

        public bool ChangedPersonalNotificationRoute2 { get; set; }

        public bool ChangedPersonalNotificationRoute3 { get; set; }

        public bool ChangedPersonalNotificationRoute4 { get; set; }

        public bool ChangedPersonalNotificationRoute5 { get; set; }

        public bool ChangedPersonalNotificationRoute6 { get; set; }

        public bool ChangedPersonalNotificationRoute7 { get; set; }

        public bool ChangedPersonalNotificationRoute8 { get; set; }

        /// <summary>
        /// Change properties for the second and third backup path devices come last, matching where
        /// their fields sit after the route bytes rather than beside ChangedBackupPathDevice.
        /// </summary>
        public bool ChangedSecondBackupPathDevice { get; set; }

        /// <summary>
        /// Final member of the class. With it the Changed properties total 259, one for each of the
        /// 259 private fields.
        /// </summary>
        public bool ChangedThirdBackupPathDevice { get; set; }
    }
}
