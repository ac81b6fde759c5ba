/*
 * Holds the settings of one route as private fields: two path-device selections, four text-sending
 * switches, two personal-notification switches, one switch per report code (240 of them, named
 * with hex suffixes 00 through EF in ascending order), an int route-group value and eight byte
 * route slots. Beside every field sits a public Changed flag with the same base name, an
 * auto-property that starts false and that nothing in this declaration writes. A caller that
 * changes a value and wants it marked must set the matching flag itself. The class derives from
 * BaseSubItem and is declared partial, and it has no initializers, so every value begins at its
 * type's default.
 */
using System.ComponentModel.DataAnnotations;
using BasePanel;

namespace US1APanel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        #region Fields

        /// <summary>
        /// Path device selections are stored as PathDeviceEnum. With no initializer each starts at
        /// default(PathDeviceEnum), which is the enum's zero value whether or not a named member
        /// has that value.
        /// </summary>
        PathDeviceEnum m_PrimaryPathDevice;
        /// <summary>
        /// Backup counterpart of the primary selection, with its own flag, ChangedBackupPathDevice.
        /// The two fields are independent, so nothing here prevents both from holding the same
        /// device.
        /// </summary>
        PathDeviceEnum m_BackupPathDevice;

        /// <summary>
        /// Four independent on/off switches for sending version, output, user and point text. Each
        /// is a plain bool defaulting to false, so a freshly created route starts with all four
        /// off.
        /// </summary>
        bool m_SendVersionText;
        bool m_SendOutputText;
        bool m_SendUserText;
        bool m_SendPointText;

        /// <summary>
        /// Two switches for personal notification on comm trouble and comm restore. They are
        /// separate from the per-code switches below and from the eight route bytes at the end, and
        /// each has its own Changed flag.
        /// </summary>
        bool m_PersonalNotificationCommTrouble;
        bool m_PersonalNotificationCommRestore;

        /// <summary>
        /// One bool per report code follows, 240 in all, in strictly ascending order of the two hex
        /// digits at the end of each name, from 00 to EF with no gaps or repeats. The suffix
        /// therefore equals the field's zero-based position in this run: m_Skip00 is position 0,
        /// m_Alarm10 is hex 10 = 16 and so the seventeenth field, and m_BatteryLow4B is hex 4B =
        /// 75, the seventy-sixth. Inserting, deleting or reordering a field breaks that match, so
        /// keep the sequence intact.
        /// </summary>
        bool m_Skip00;
        bool m_ListenIn01;
        bool m_RPSFail02;
        bool m_AccessGranted03;
        bool m_Duress04;
        bool m_UserAlarm705;
        bool m_UserAlarm906;
        bool m_BypassPoint07;
        bool m_ForcedPoint08;
        bool m_StatusAlarm09;
        bool m_StatusTrouble0A;
        bool m_FireAlarm0B;
        bool m_FireTrouble0C;
        bool m_FireMissing0D;
        bool m_FireRestorationFromAlarm0E;
        bool m_FireRestorationFromTrouble0F;
        bool m_Alarm10;
        bool m_Trouble11;
        bool m_RestorationFromTrouble12;
        bool m_MissingAlarm13;
        bool m_MissingTrouble14;
        bool m_PointOpening15;
        bool m_PointClosing16;
        bool m_ExtraPoint17;
        bool m_PointBusFail18;
        bool m_AllPointsTested19;
        bool m_RestorationFromAlarm1A;
        bool m_FireCancel1B;
        bool m_UserCodeAdded1C;
        bool m_ServiceStart1D;
        bool m_ServiceEnd1E;
        bool m_SensorReset1F;
        bool m_OutputSet20;
        bool m_OutputReset21;
        bool m_ForceArm22;
        bool m_CreateStatusReport23;
        bool m_FireWalkStart24;
        bool m_FireWalkEnd25;
        bool m_WalkTestStart26;
        bool m_WalkTestEnd27;
        bool m_FailOpen28;
        bool m_FailClose29;
        bool m_AreaWatch2A;
        bool m_WalkTestPoint2B;
        bool m_ExtendCloseTime2C;
        bool m_NonFireCancel2D;
        bool m_StatusOpen2E;
        bool m_Opening2F;
        bool m_ForcedClose30;
        bool m_StatusClose31;
        bool m_Closing32;
        bool m_TestReport33;
        bool m_LogThreshold34;
        bool m_LogOverflow35;
        bool m_ParameterChange36;
        bool m_UserCodeTamper37;
        bool m_UserCodeChange38;
        bool m_SkedExecute39;
        bool m_SkedChange3A;
        bool m_DateChange3B;
        bool m_TimeChange3C;
        bool m_UserLevelSet3D;
        bool m_ValidAccess3E;
        bool m_InvalidAccess3F;
        bool m_ValidRemote40;
        bool m_InvalidRemote41;
        bool m_CommFail42;
        bool m_CommRestoration43;
        bool m_PhoneFail44;
        bool m_PhoneRestoration45;
        bool m_SDIDeviceFail46;
        bool m_SDIDeviceRestoration47;
        bool m_ACFail48;
        bool m_ACRestoration49;
        bool m_BatteryMissing4A;
        bool m_BatteryLow4B;
        bool m_BatteryRestoration4C;
        bool m_WatchDogReset4D;
        bool m_SupervisoryNonFire4E;
        bool m_RemoteReset4F;
        bool m_ChecksumFail50;
        bool m_MemoryFail51;
        bool m_ReBoot52;
        bool m_ParameterChecksumFail53;
        bool m_ForcePerimeterInstant54;
        bool m_ForcePerimeterDelay55;
        bool m_StatusPerimeterInstantArmed56;
        bool m_StatusPerimeterDelayArmed57;
        bool m_PerimeterInstant58;
        bool m_PerimeterDelay59;
        bool m_DeleteUser5A;
        bool m_PointBusRestore5B;
        /// <summary>
        /// Reserved slots (5C, 61 through 64, 68, 69 and 6C) stay in the sequence as ordinary
        /// bools, so the fields after them keep their hex positions. Removing one would leave every
        /// later suffix one off from its position.
        /// </summary>
        bool m_Reserved5C;
        bool m_RFBatteryLow5D;
        bool m_RFBatteryRestore5E;
        bool m_RFTamperRestore5F;
        bool m_RFRcvrTrouble60;
        bool m_Reserved61;
        bool m_Reserved62;
        bool m_Reserved63;
        bool m_Reserved64;
        bool m_RFExtraPoint65;
        bool m_RFRcvrRestoreFromTrouble66;
        bool m_RFInterference67;
        bool m_Reserved68;
        bool m_Reserved69;
        bool m_RFTamperAlarm6A;
        bool m_RFTamperTrouble6B;
        bool m_Reserved6C;
        bool m_EquipmentRestoration6D;
        bool m_AssignCard6E;
        bool m_DeleteCard6F;
        bool m_CycleDoor70;
        bool m_DoorUnlocked71;
        bool m_DoorSecured72;
        bool m_NoEntryAccessDenied73;
        bool m_DoorLeftOpen74;
        bool m_DoorRequest75;
        bool m_NetworkFail76;
        bool m_NetworkRestore77;
        bool m_NetworkCondition78;
        bool m_EquipmentFail79;
        bool m_StatusSupervisory7A;
        bool m_FireSupervisoryRestore7B;
        bool m_FireSupervisory7C;
        bool m_FireSupervisoryTrouble7D;
        bool m_FireSupervisoryTroubleRestore7E;
        /// <summary>
        /// Undefined slots such as 7F, 98 through 9F and A8 are kept for the same reason as the
        /// reserved ones. Each holds a place in the hex run, has its own flag and defaults to false
        /// like every other code switch.
        /// </summary>
        bool m_Undefined7F;
        bool m_StatusFireSupervisory80;
        bool m_ExtraAccount81;
        bool m_LowSignalStrength82;
        bool m_RFRcvrTamper83;
        bool m_RFRcvrRestoreFromTamper84;
        bool m_StatusFireAlarm85;
        bool m_StatusFireTrouble86;
        bool m_RFInterferenceRestoration87;
        bool m_StatusRFBatteryLow88;
        bool m_StatusRFTamperAlarm89;
        bool m_StatusRFTamperTrouble8A;
        bool m_SensorTrouble8B;
        bool m_SensorTroubleRestore8C;
        bool m_StatusFireMissing8D;
        bool m_StatusMissingAlarm8E;
        bool m_StatusMissingTrouble8F;
        bool m_StatusDoorForced90;
        bool m_DoorLocked91;
        bool m_MissingFireSupervisory92;
        bool m_MissingSupervisoryNonFire93;
        bool m_StatusMissingFireSupervisory94;
        bool m_StatusMissingSupervisoryNonFire95;
        bool m_StatusDoorLeftOpen96;
        bool m_FailToExecute97;
        bool m_Undefined98;
        bool m_Undefined99;
        bool m_Undefined9A;
        bool m_Undefined9B;
        bool m_Undefined9C;
        bool m_Undefined9D;
        bool m_Undefined9E;
        bool m_Undefined9F;
        bool m_AnalogServiceA0;
        bool m_AnalogRestoreA1;
        bool m_StatusAnalogServiceA2;
        bool m_TestFailedA3;
        bool m_ExternalDeviceA4;
        bool m_CustomFunctionExecutedA5;
        bool m_LowTemperatureA6;
        bool m_LowTemperatureRestoreA7;
        bool m_UndefinedA8;
        bool m_UnverifiedEventA9;
        bool m_PrinterStatusAA;
        bool m_AbortAB;
        bool m_ServiceRequestAC;
        bool m_OutputStateAD;
        bool m_OutputStateRestoreAE;
        bool m_BypassRestoreAF;
        bool m_AlarmSilencedB0;
        bool m_AlarmPanelSubstitutionB1;
        bool m_GasAlarmB2;
        bool m_GasTroubleB3;
        bool m_GasMissingB4;
        bool m_GasRestorationFromAlarmB5;
        bool m_GasRestorationFromTroubleB6;
        bool m_GasSupervisoryB7;
        bool m_GasSupervisoryRestorationB8;
        bool m_GasAlarmCancelB9;
        bool m_StatusGasAlarmBA;
        bool m_StatusGasTroubleBB;
        bool m_StatusGasSupervisoryBC;
        bool m_StatusGasMissingBD;
        bool m_MedicalAlarmBE;
        bool m_MedicalAlarmRestorationBF;
        bool m_HoldUpAlarmC0;
        bool m_HoldUpTroubleC1;
        bool m_HoldUpMissingC2;
        bool m_HoldUpRestorationFromAlarmC3;
        bool m_HoldUpRestorationFromTroubleC4;
        bool m_HoldUpSupervisoryC5;
        bool m_HoldUpSupervisoryRestorationC6;
        bool m_StatusHoldUpAlarmC7;
        bool m_StatusHoldUpTroubleC8;
        bool m_StatusHoldUpSupervisoryC9;
        bool m_StatusHoldUpMissingCA;
        bool m_HighTempAlarmCB;
        bool m_HighTempAlarmRestorationCC;
        bool m_StatusHighTempAlarmCD;
        bool m_WaterAlarmCE;
        bool m_WaterAlarmRestorationCF;
        bool m_StatusWaterAlarmD0;
        bool m_BatteryTroubleD1;
        bool m_BatteryTroubleRestorationD2;
        bool m_TamperAlarmD3;
        bool m_TamperAlarmRestoreD4;
        bool m_PanicAlarmD5;
        bool m_PanicAlarmRestorationD6;
        bool m_MissingGasSupervisoryD7;
        /// <summary>
        /// From D8 to EF the run consists only of undefined slots, 24 fields. The highest named
        /// code in the sequence is therefore m_MissingGasSupervisoryD7, at position hex D7 = 215.
        /// </summary>
        bool m_UndefinedD8;
        bool m_UndefinedD9;
        bool m_UndefinedDA;
        bool m_UndefinedDB;
        bool m_UndefinedDC;
        bool m_UndefinedDD;
        bool m_UndefinedDE;
        bool m_UndefinedDF;
        bool m_UndefinedE0;
        bool m_UndefinedE1;
        bool m_UndefinedE2;
        bool m_UndefinedE3;
        bool m_UndefinedE4;
        bool m_UndefinedE5;
        bool m_UndefinedE6;
        bool m_UndefinedE7;
        bool m_UndefinedE8;
        bool m_UndefinedE9;
        bool m_UndefinedEA;
        bool m_UndefinedEB;
        bool m_UndefinedEC;
        bool m_UndefinedED;
        bool m_UndefinedEE;
        /// <summary>
        /// m_UndefinedEF closes the run at hex EF = 239, the 240th report code field. A code past
        /// EF has no field or flag here, so extending the range means adding both a field and its
        /// Changed property at the end of each list.
        /// </summary>
        bool m_UndefinedEF;

        /// <summary>
        /// Unlike the route bytes below, this value is an int, so its range is not limited to
        /// 0–255. It begins at 0 and has its own change flag.
        /// </summary>
        int m_CommFailOutputOnlyRouteGroup1;
        /// <summary>
        /// Eight byte-sized route values numbered 1 through 8, each limited to 0–255 by its type.
        /// Assigning a larger int needs an explicit cast, and an unchecked cast keeps only the low
        /// eight bits, so 260 would become 4.
        /// </summary>
        byte m_PersonalNotificationRoute1;
        byte m_PersonalNotificationRoute2;
        byte m_PersonalNotificationRoute3;
        byte m_PersonalNotificationRoute4;
        byte m_PersonalNotificationRoute5;
        byte m_PersonalNotificationRoute6;
        byte m_PersonalNotificationRoute7;
        /// <summary>
        /// The eighth and last route byte. There is no array here, so code that walks the eight
        /// slots must name each field, and its matching flag, one by one.
        /// </summary>
        byte m_PersonalNotificationRoute8;

        #endregion Fields

        #region Properties

        #region Path device changes

        /// <summary>
        /// Change flags start here. Each is an auto-property with public get and set, false when an
        /// instance is created. Nothing in this declaration sets a flag when its field is assigned,
        /// and no flag clears itself, so a flag stays true until a caller sets it false.
        /// </summary>
        public bool ChangedPrimaryPathDevice { get; set; }
        /// <summary>
        /// The backup and primary flags are independent; marking one leaves the other as it was.
        /// </summary>
        public bool ChangedBackupPathDevice { get; set; }

        #endregion Path device changes

        #region Text changes

        /// <summary>
        /// The text flags mirror the four send-text fields one to one by name, in the same order as
        /// the fields.
        /// </summary>
        public bool ChangedSendVersionText { get; set; }
        public bool ChangedSendOutputText { get; set; }
        public bool ChangedSendUserText { get; set; }
        public bool ChangedSendPointText { get; set; }

        #endregion Text changes

        #region Personal notification changes

        /// <summary>
        /// Flags for the two personal-notification switches. Their names are the field names
        /// without the m_ prefix and with Changed in front, the naming rule that every flag in this
        /// class follows.
        /// </summary>
        public bool ChangedPersonalNotificationCommTrouble { get; set; }
        public bool ChangedPersonalNotificationCommRestore { get; set; }

        #endregion Personal notification changes

        #region Report code changes

        /// <summary>
        /// Report code flags run in the same 00 to EF order as the fields, 240 of them, so the flag
        /// at a given position belongs to the field at the same position. ChangedAlarm10 is again
        /// position 16 and pairs with m_Alarm10. Keep the two lists aligned when editing either
        /// one.
        /// </summary>
        public bool ChangedSkip00 { get; set; }
        public bool ChangedListenIn01 { get; set; }
        public bool ChangedRPSFail02 { get; set; }
        public bool ChangedAccessGranted03 { get; set; }
        public bool ChangedDuress04 { get; set; }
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
        /// ChangedReserved5C and the other reserved and undefined flags are declared just like the
        /// named ones, so any slot in the run can be marked as changed whether or not its code has
        /// a meaningful name.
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
        /// <summary>
        /// Flags D8 through EF cover the 24 undefined trailing slots, matching those fields one for
        /// one.
        /// </summary>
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
        /// Last report code flag, EF. The number of flags in this region equals the number of
        /// report code fields, 240.
        /// </summary>
        public bool ChangedUndefinedEF { get; set; }

        #endregion Report code changes

        /// <summary>
        /// Flag for the int route-group field, kept outside the report code region. Its name
        /// matches the field like every other flag.
        /// </summary>
        public bool ChangedCommFailOutputOnlyRouteGroup1 { get; set; }

        /// <summary>
        /// Flags for the eight route bytes, one per slot. Like the fields, they are separate
        /// members rather than an indexed collection, so slot n is reached only through the name
        /// ending in n.
        /// </summary>
        public bool ChangedPersonalNotificationRoute1 { get; set; }
        public bool ChangedPersonalNotificationRoute2 { get; set; }
        public bool ChangedPersonalNotificationRoute3 { get; set; }
        public bool ChangedPersonalNotificationRoute4 { get; set; }
        public bool ChangedPersonalNotificationRoute5 { get; set; }
        public bool ChangedPersonalNotificationRoute6 { get; set; }
        public bool ChangedPersonalNotificationRoute7 { get; set; }
        /// <summary>
        /// Flag for the eighth route byte and the last member of the class body. Adding a setting
        /// means adding both a private field and a matching Changed property, since neither is
        /// derived from the other.
        /// </summary>
        public bool ChangedPersonalNotificationRoute8 { get; set; }

        #endregion Properties
    }
}
