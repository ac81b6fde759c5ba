/*
 * Keeps one route's settings as bool switches, each named with a hex suffix, plus a primary path
 * device choice, and pairs every setting with a Changed flag. The constructor clears every Changed
 * flag, including flags for settings that appear nowhere else in this file. Each setter always
 * writes its backing field, and raises the matching Changed flag only when the base item's
 * LoadingFromPIF is false. Values filled in during a PIF load therefore stay unmarked, while later
 * edits are marked. In this file, the constructor is the only code that sets a flag back to false.
 */
using System;
using System.ComponentModel;
using System.Drawing;


using BasePanel;
using BasePanel.Log;


namespace US1AV4Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Holds the object returned by RPSLog.LogSingleton at creation time. In C#, a field
        /// initializer runs before the base constructor and before the constructor body, so this
        /// field is set before any flag is cleared.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// A new item starts with every listed Changed flag false, so it reports no edits. The
        /// constructor does not touch the setting values themselves. The list is not in code order
        /// and mixes ranges: path devices, personal notification routes, and codes from 00 up to
        /// EF. A flag added to the class must be added here by hand, because a flag left out of
        /// this list gets no reset in this constructor.
        /// </summary>
        public RouteItem()
        {
            // The flags are assigned directly rather than through the value setters. As a result,
            // LoadingFromPIF plays no part in this reset and no setter logic runs.
            ChangedPrimaryPathDevice = false;
            ChangedChecksumFail50 = false;
            ChangedMemoryFail51 = false;
            ChangedReBoot52 = false;
            ChangedParameterChecksumFail53 = false;
            ChangedForcePerimeterInstant54 = false;
            ChangedForcePerimeterDelay55 = false;
            ChangedStatusPerimeterInstantArmed56 = false;
            ChangedStatusPerimeterDelayArmed57 = false;
            ChangedPerimeterInstant58 = false;
            ChangedPerimeterDelay59 = false;
            ChangedDeleteUser5A = false;
            ChangedPointBusRestore5B = false;
            ChangedReserved5C = false;
            ChangedRFBatteryLow5D = false;
            ChangedRFBatteryRestore5E = false;
            ChangedRFTamperRestore5F = false;
            ChangedRFRcvrTrouble60 = false;
            ChangedReserved61 = false;
            ChangedReserved62 = false;
            ChangedReserved63 = false;
            ChangedReserved64 = false;
            ChangedRFExtraPoint65 = false;
            ChangedRFRcvrRestoreFromTrouble66 = false;
            ChangedRFInterference67 = false;
            ChangedReserved68 = false;
            ChangedReserved69 = false;
            ChangedRFTamperAlarm6A = false;
            ChangedRFTamperTrouble6B = false;
            ChangedReserved6C = false;
            ChangedEquipmentRestoration6D = false;
            ChangedAssignCard6E = false;
            ChangedDeleteCard6F = false;
            ChangedCycleDoor70 = false;
            ChangedDoorUnlocked71 = false;
            ChangedDoorSecured72 = false;
            ChangedNoEntryAccessDenied73 = false;
            ChangedDoorLeftOpen74 = false;
            ChangedDoorRequest75 = false;
            ChangedNetworkFail76 = false;
            ChangedNetworkRestore77 = false;
            ChangedNetworkCondition78 = false;
            ChangedEquipmentFail79 = false;
            ChangedStatusSupervisory7A = false;
            ChangedFireSupervisoryRestore7B = false;
            ChangedFireSupervisory7C = false;
            ChangedFireSupervisoryTrouble7D = false;
            ChangedFireSupervisoryTroubleRestore7E = false;
            ChangedUndefined7F = false;
            ChangedSendVersionText = false;
            ChangedSendOutputText = false;
            ChangedSendUserText = false;
            ChangedSendPointText = false;
            ChangedUndefined9B = false;
            ChangedUndefined9C = false;
            ChangedUndefined9D = false;
            ChangedUndefined9E = false;
            ChangedStatusFireSupervisory80 = false;
            ChangedExtraAccount81 = false;
            ChangedLowSignalStrength82 = false;
            ChangedRFRcvrTamper83 = false;
            ChangedRFRcvrRestoreFromTamper84 = false;
            ChangedStatusFireAlarm85 = false;
            ChangedStatusFireTrouble86 = false;
            ChangedRFInterferenceRestoration87 = false;
            ChangedStatusRFBatteryLow88 = false;
            ChangedStatusRFTamperAlarm89 = false;
            ChangedStatusRFTamperTrouble8A = false;
            ChangedSensorTrouble8B = false;
            ChangedSensorTroubleRestore8C = false;
            ChangedStatusFireMissing8D = false;
            ChangedStatusMissingAlarm8E = false;
            ChangedStatusMissingTrouble8F = false;
            ChangedStatusDoorForced90 = false;
            ChangedDoorLocked91 = false;
            ChangedMissingFireSupervisory92 = false;
            ChangedMissingSupervisoryNonFire93 = false;
            ChangedStatusMissingFireSupervisory94 = false;
            ChangedStatusMissingSupervisoryNonFire95 = false;
            ChangedStatusDoorLeftOpen96 = false;
            ChangedFailToExecute97 = false;
            ChangedUndefined98 = false;
            ChangedUndefined99 = false;
            ChangedUndefined9A = false;
            ChangedPersonalNotificationCommTrouble = false;
            ChangedPersonalNotificationCommRestore = false;
            ChangedUndefined9F = false;
            ChangedAnalogServiceA0 = false;
            ChangedAnalogRestoreA1 = false;
            ChangedStatusAnalogServiceA2 = false;
            ChangedTestFailedA3 = false;
            ChangedExternalDeviceA4 = false;
            ChangedCustomFunctionExecutedA5 = false;
            ChangedLowTemperatureA6 = false;
            ChangedLowTemperatureRestoreA7 = false;
            ChangedUndefinedA8 = false;
            ChangedUnverifiedEventA9 = false;
            ChangedBackupPathDevice = false;
            ChangedSkip00 = false;
            ChangedPrinterStatusAA = false;
            ChangedAbortAB = false;
            ChangedServiceRequestAC = false;
            ChangedOutputStateAD = false;
            ChangedOutputStateRestoreAE = false;
            ChangedBypassRestoreAF = false;
            ChangedAlarmSilencedB0 = false;
            ChangedAlarmPanelSubstitutionB1 = false;
            ChangedGasAlarmB2 = false;
            ChangedGasTroubleB3 = false;
            ChangedListenIn01 = false;
            ChangedGasMissingB4 = false;
            ChangedGasRestorationFromAlarmB5 = false;
            ChangedGasRestorationFromTroubleB6 = false;
            ChangedGasSupervisoryB7 = false;
            ChangedGasSupervisoryRestorationB8 = false;
            ChangedGasAlarmCancelB9 = false;
            ChangedStatusGasAlarmBA = false;
            ChangedStatusGasTroubleBB = false;
            ChangedStatusGasSupervisoryBC = false;
            ChangedStatusGasMissingBD = false;
            ChangedRPSFail02 = false;
            ChangedMedicalAlarmBE = false;
            ChangedMedicalAlarmRestorationBF = false;

            // The blank lines only group the assignments visually. Each line sets a different flag
            // to the same constant, so the groups can be rearranged freely.
            ChangedHoldUpAlarmC0 = false;
            ChangedHoldUpTroubleC1 = false;
            ChangedHoldUpMissingC2 = false;
            ChangedHoldUpRestorationFromAlarmC3 = false;
            ChangedHoldUpRestorationFromTroubleC4 = false;
            ChangedHoldUpSupervisoryC5 = false;
            ChangedHoldUpSupervisoryRestorationC6 = false;
            ChangedStatusHoldUpAlarmC7 = false;
            ChangedAccessGranted03 = false;
            ChangedStatusHoldUpTroubleC8 = false;
            ChangedStatusHoldUpSupervisoryC9 = false;
            ChangedStatusHoldUpMissingCA = false;
            ChangedHighTempAlarmCB = false;
            ChangedHighTempAlarmRestorationCC = false;
            ChangedStatusHighTempAlarmCD = false;
            ChangedWaterAlarmCE = false;
            ChangedWaterAlarmRestorationCF = false;
            ChangedStatusWaterAlarmD0 = false;
            ChangedBatteryTroubleD1 = false;

            // This group also mixes low codes such as Duress04 with codes in the D0 range. Only
            // the presence of each flag in the list matters, not its position.
            ChangedDuress04 = false;
            ChangedBatteryTroubleRestorationD2 = false;
            ChangedTamperAlarmD3 = false;
            ChangedTamperAlarmRestoreD4 = false;
            ChangedPanicAlarmD5 = false;
            ChangedPanicAlarmRestorationD6 = false;
            ChangedMissingGasSupervisoryD7 = false;
            ChangedUndefinedD8 = false;
            ChangedUndefinedD9 = false;
            ChangedUndefinedDA = false;
            ChangedUndefinedDB = false;
            ChangedUserAlarm705 = false;
            ChangedUndefinedDC = false;
            ChangedUndefinedDD = false;
            ChangedUndefinedDE = false;
            ChangedUndefinedDF = false;
            ChangedUndefinedE0 = false;
            ChangedUndefinedE1 = false;
            ChangedUndefinedE2 = false;
            ChangedUndefinedE3 = false;
            ChangedUndefinedE4 = false;
            ChangedUndefinedE5 = false;
            ChangedUserAlarm906 = false;
            ChangedUndefinedE6 = false;
            ChangedUndefinedE7 = false;
            ChangedUndefinedE8 = false;
            ChangedUndefinedE9 = false;
            ChangedUndefinedEA = false;
            ChangedUndefinedEB = false;
            ChangedUndefinedEC = false;
            ChangedUndefinedED = false;
            ChangedUndefinedEE = false;
            ChangedUndefinedEF = false;
            ChangedBypassPoint07 = false;
            ChangedCommFailOutputOnlyRouteGroup1 = false;
            ChangedPersonalNotificationRoute1 = false;
            ChangedForcedPoint08 = false;
            ChangedPersonalNotificationRoute2 = false;
            ChangedPersonalNotificationRoute3 = false;
            ChangedPersonalNotificationRoute4 = false;
            ChangedPersonalNotificationRoute5 = false;
            ChangedPersonalNotificationRoute6 = false;
            ChangedPersonalNotificationRoute7 = false;
            ChangedPersonalNotificationRoute8 = false;
            ChangedStatusAlarm09 = false;
            ChangedStatusTrouble0A = false;
            ChangedFireAlarm0B = false;
            ChangedFireTrouble0C = false;
            ChangedFireMissing0D = false;
            ChangedFireRestorationFromAlarm0E = false;
            ChangedFireRestorationFromTrouble0F = false;
            ChangedAlarm10 = false;
            ChangedTrouble11 = false;
            ChangedRestorationFromTrouble12 = false;
            ChangedMissingAlarm13 = false;
            ChangedMissingTrouble14 = false;
            ChangedPointOpening15 = false;
            ChangedPointClosing16 = false;
            ChangedExtraPoint17 = false;
            ChangedPointBusFail18 = false;
            ChangedAllPointsTested19 = false;
            ChangedRestorationFromAlarm1A = false;
            ChangedFireCancel1B = false;
            ChangedUserCodeAdded1C = false;
            ChangedServiceStart1D = false;
            ChangedServiceEnd1E = false;
            ChangedSensorReset1F = false;
            ChangedOutputSet20 = false;
            ChangedOutputReset21 = false;
            ChangedForceArm22 = false;
            ChangedCreateStatusReport23 = false;
            ChangedFireWalkStart24 = false;
            ChangedFireWalkEnd25 = false;
            ChangedWalkTestStart26 = false;
            ChangedWalkTestEnd27 = false;
            ChangedFailOpen28 = false;
            ChangedFailClose29 = false;
            ChangedAreaWatch2A = false;
            ChangedWalkTestPoint2B = false;
            ChangedExtendCloseTime2C = false;
            ChangedNonFireCancel2D = false;
            ChangedStatusOpen2E = false;
            ChangedOpening2F = false;
            ChangedForcedClose30 = false;
            ChangedStatusClose31 = false;
            ChangedClosing32 = false;
            ChangedTestReport33 = false;
            ChangedLogThreshold34 = false;
            ChangedLogOverflow35 = false;
            ChangedParameterChange36 = false;
            ChangedUserCodeTamper37 = false;
            ChangedUserCodeChange38 = false;
            ChangedSkedExecute39 = false;
            ChangedSkedChange3A = false;
            ChangedDateChange3B = false;
            ChangedTimeChange3C = false;
            ChangedUserLevelSet3D = false;
            ChangedValidAccess3E = false;
            ChangedInvalidAccess3F = false;
            ChangedValidRemote40 = false;
            ChangedInvalidRemote41 = false;
            ChangedCommFail42 = false;
            ChangedCommRestoration43 = false;
            ChangedPhoneFail44 = false;
            ChangedPhoneRestoration45 = false;
            ChangedSDIDeviceFail46 = false;
            ChangedSDIDeviceRestoration47 = false;
            ChangedACFail48 = false;
            ChangedACRestoration49 = false;
            ChangedBatteryMissing4A = false;
            ChangedBatteryLow4B = false;
            ChangedBatteryRestoration4C = false;
            ChangedWatchDogReset4D = false;
            ChangedSupervisoryNonFire4E = false;
            // This is the last reset in the constructor. Any Changed flag not named somewhere
            // above is not cleared by this constructor.
            ChangedRemoteReset4F = false;


        }

        /// <summary>
        /// Chooses the primary path device for the route. The setter stores any PathDeviceEnum
        /// value without checking it, so a numeric value cast to the enum with no named member is
        /// kept as it is.
        /// </summary>
        [Description("Primary Path Device: ")]
        public RouteItem.PathDeviceEnum PrimaryPathDevice
        {
            // Reading returns the stored device and never changes ChangedPrimaryPathDevice.
            get { return m_PrimaryPathDevice; }
            set
            {
                // Worked case: while the base item is loading from a PIF, assigning a device
                // stores it and leaves ChangedPrimaryPathDevice false. The same assignment made
                // after the load sets the flag to true.
                if (!base.LoadingFromPIF)
                {
                    ChangedPrimaryPathDevice = true;
                }
                // The value is written in both branches, so a PIF load fills in the setting even
                // though the setting is not marked as changed.
                m_PrimaryPathDevice = value;
            }
        }

        /// <summary>
        /// The Description text, including its hex suffix, colon and trailing space, is what
        /// components that read DescriptionAttribute, such as a property grid, show for this
        /// switch.
        /// </summary>
        [Description("ChecksumFail_50: ")]
        public bool ChecksumFail50
        {
            get { return m_ChecksumFail50; }
            set
            {
                // The setter does not compare the new value with the current one. Writing false to
                // ChecksumFail50 when it is already false still sets ChangedChecksumFail50 outside
                // a PIF load.
                if (!base.LoadingFromPIF)
                {
                    ChangedChecksumFail50 = true;
                }
                m_ChecksumFail50 = value;
            }
        }

        /// <summary>
        /// Follows the pattern shared by every bool switch in this file. A read returns the stored
        /// value as is. A write stores the value and marks it changed only when not loading from a
        /// PIF.
        /// </summary>
        [Description("MemoryFail_51: ")]
        public bool MemoryFail51
        {
            get { return m_MemoryFail51; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    // Once ChangedMemoryFail51 is true, it stays true through later writes, even a
                    // write that puts back the original value. Only the constructor clears it.
                    ChangedMemoryFail51 = true;
                }
                m_MemoryFail51 = value;
            }
        }

        /// <summary>
        /// Reading ReBoot52 has no side effects. The getter touches neither the flag nor
        /// LoadingFromPIF.
        /// </summary>
        [Description("ReBoot_52: ")]
        public bool ReBoot52
        {
            get { return m_ReBoot52; }
            set
            {
                // LoadingFromPIF is read from the base item at each write. A write made after
                // loading has finished is marked, even when the same item was earlier filled from
                // a PIF.
                if (!base.LoadingFromPIF)
                {
                    ChangedReBoot52 = true;
                }
                m_ReBoot52 = value;
            }
        }

        /// <summary>
        /// Trace: on a new item the flag is false. A PIF load writes true, and the flag is still
        /// false. A user then writes false, so the flag becomes true and the value is false.
        /// </summary>
        [Description("ParameterChecksumFail_53: ")]
        public bool ParameterChecksumFail53
        {
            get { return m_ParameterChecksumFail53; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedParameterChecksumFail53 = true;
                }
                m_ParameterChecksumFail53 = value;
            }
        }

        /// <summary>
        /// The instant and delay forcing switches (54 and 55) are separate settings with separate
        /// flags. Setting one leaves the other and its flag untouched.
        /// </summary>
        [Description("ForcePerimeterInstant_54: ")]
        public bool ForcePerimeterInstant54
        {
            get { return m_ForcePerimeterInstant54; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedForcePerimeterInstant54 = true;
                }
                m_ForcePerimeterInstant54 = value;
            }
        }

        /// <summary>
        /// The write here affects only ForcePerimeterDelay55 and ChangedForcePerimeterDelay55,
        /// regardless of the state of ForcePerimeterInstant54.
        /// </summary>
        [Description("ForcePerimeterDelay_55: ")]
        public bool ForcePerimeterDelay55
        {
            get { return m_ForcePerimeterDelay55; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedForcePerimeterDelay55 = true;
                }
                m_ForcePerimeterDelay55 = value;
            }
        }

        /// <summary>
        /// The armed-status switches for instant (56) and delay (57) are tracked independently of
        /// the non-status switches 58 and 59.
        /// </summary>
        [Description("StatusPerimeterInstantArmed_56: ")]
        public bool StatusPerimeterInstantArmed56
        {
            get { return m_StatusPerimeterInstantArmed56; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusPerimeterInstantArmed56 = true;
                }
                // The backing field is written last and unconditionally. After any assignment, the
                // getter returns exactly the value just passed in, whichever branch was taken.
                m_StatusPerimeterInstantArmed56 = value;
            }
        }

        [Description("StatusPerimeterDelayArmed_57: ")]
        public bool StatusPerimeterDelayArmed57
        {
            get { return m_StatusPerimeterDelayArmed57; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusPerimeterDelayArmed57 = true;
                }
                m_StatusPerimeterDelayArmed57 = value;
            }
        }

        /// <summary>
        /// PerimeterInstant58 follows the same rules. A write during a PIF load keeps its value,
        /// but ChangedPerimeterInstant58 stays as it was.
        /// </summary>
        [Description("PerimeterInstant_58: ")]
        public bool PerimeterInstant58
        {
            get { return m_PerimeterInstant58; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedPerimeterInstant58 = true;
                }
                m_PerimeterInstant58 = value;
            }
        }

        /// <summary>
        /// PerimeterDelay59 has its own flag. Marking 58 as changed does not mark 59.
        /// </summary>
        [Description("PerimeterDelay_59: ")]
        public bool PerimeterDelay59
        {
            get { return m_PerimeterDelay59; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedPerimeterDelay59 = true;
                }
                m_PerimeterDelay59 = value;
            }
        }

        /// <summary>
        /// DeleteUser5A is a plain switch with change tracking. The setter only records the bool
        /// and its flag, and performs no deletion of any kind.
        /// </summary>
        [Description("DeleteUser_5A: ")]
        public bool DeleteUser5A
        {
            get { return m_DeleteUser5A; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDeleteUser5A = true;
                }
                m_DeleteUser5A = value;
            }
        }

        /// <summary>
        /// If PointBusRestore5B is assigned several times outside a PIF load, the flag is set each
        /// time. It ends up true, and the value is the last one written.
        /// </summary>
        [Description("PointBusRestore_5B: ")]
        public bool PointBusRestore5B
        {
            get { return m_PointBusRestore5B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedPointBusRestore5B = true;
                }
                m_PointBusRestore5B = value;
            }
        }

        /// <summary>
        /// Reserved switches are tracked exactly like named ones. Writing Reserved5C outside a PIF
        /// load sets ChangedReserved5C to true.
        /// </summary>
        [Description("Reserved_5C: ")]
        public bool Reserved5C
        {
            get { return m_Reserved5C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved5C = true;
                }
                m_Reserved5C = value;
            }
        }

        /// <summary>
        /// The low-battery switch (5D) and the restore switch (5E) are unrelated in code. Setting
        /// one does not set, clear or mark the other.
        /// </summary>
        [Description("RFBatteryLow_5D: ")]
        public bool RFBatteryLow5D
        {
            get { return m_RFBatteryLow5D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFBatteryLow5D = true;
                }
                m_RFBatteryLow5D = value;
            }
        }

        /// <summary>
        /// A write during a PIF load leaves ChangedRFBatteryRestore5E at false, as the constructor
        /// set it, unless an earlier edit already raised it.
        /// </summary>
        [Description("RFBatteryRestore_5E: ")]
        public bool RFBatteryRestore5E
        {
            get { return m_RFBatteryRestore5E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFBatteryRestore5E = true;
                }
                m_RFBatteryRestore5E = value;
            }
        }

        /// <summary>
        /// RFTamperRestore5F has no matching tamper-alarm logic in its setter. It stores only its
        /// own value and flag.
        /// </summary>
        [Description("RFTamperRestore_5F: ")]
        public bool RFTamperRestore5F
        {
            get { return m_RFTamperRestore5F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFTamperRestore5F = true;
                }
                m_RFTamperRestore5F = value;
            }
        }

        /// <summary>
        /// The code moves into the 60 range here. RFRcvrTrouble60 has the same getter and setter
        /// shape as the 50-range switches.
        /// </summary>
        [Description("RFRcvrTrouble_60: ")]
        public bool RFRcvrTrouble60
        {
            get { return m_RFRcvrTrouble60; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFRcvrTrouble60 = true;
                }
                m_RFRcvrTrouble60 = value;
            }
        }

        /// <summary>
        /// Reserved61 through Reserved64 are four consecutive codes with four independent flags.
        /// Editing any one of them marks only its own flag.
        /// </summary>
        [Description("Reserved_61: ")]
        public bool Reserved61
        {
            get { return m_Reserved61; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved61 = true;
                }
                m_Reserved61 = value;
            }
        }

        /// <summary>
        /// Like every setter here, this one has no validation step, because a bool admits only two
        /// values and both are stored.
        /// </summary>
        [Description("Reserved_62: ")]
        public bool Reserved62
        {
            get { return m_Reserved62; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved62 = true;
                }
                m_Reserved62 = value;
            }
        }

        /// <summary>
        /// Reading Reserved63 before any write returns its backing field's initial value. The
        /// constructor does not assign the value, only the flag.
        /// </summary>
        [Description("Reserved_63: ")]
        public bool Reserved63
        {
            get { return m_Reserved63; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved63 = true;
                }
                m_Reserved63 = value;
            }
        }

        /// <summary>
        /// Reserved64 ends the reserved run in the 60 range. The next switch, 65, starts named
        /// codes again.
        /// </summary>
        [Description("Reserved_64: ")]
        public bool Reserved64
        {
            get { return m_Reserved64; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved64 = true;
                }
                m_Reserved64 = value;
            }
        }

        /// <summary>
        /// A true written here during a PIF load is kept in the backing field, yet
        /// ChangedRFExtraPoint65 does not record it as an edit.
        /// </summary>
        [Description("RFExtraPoint_65: ")]
        public bool RFExtraPoint65
        {
            get { return m_RFExtraPoint65; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFExtraPoint65 = true;
                }
                m_RFExtraPoint65 = value;
            }
        }

        /// <summary>
        /// The restore-from-trouble switch (66) stands apart from the receiver trouble switch (60).
        /// Each has its own flag.
        /// </summary>
        [Description("RFRcvrRestoreFromTrouble_66: ")]
        public bool RFRcvrRestoreFromTrouble66
        {
            get { return m_RFRcvrRestoreFromTrouble66; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFRcvrRestoreFromTrouble66 = true;
                }
                m_RFRcvrRestoreFromTrouble66 = value;
            }
        }

        /// <summary>
        /// RFInterference67 follows the shared pattern. Its flag becomes true on the first write
        /// made outside a PIF load and is not lowered again here.
        /// </summary>
        [Description("RFInterference_67: ")]
        public bool RFInterference67
        {
            get { return m_RFInterference67; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFInterference67 = true;
                }
                m_RFInterference67 = value;
            }
        }

        /// <summary>
        /// Reserved68 and Reserved69 are two more reserved codes. Each one is still stored and
        /// tracked on its own.
        /// </summary>
        [Description("Reserved_68: ")]
        public bool Reserved68
        {
            get { return m_Reserved68; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved68 = true;
                }
                m_Reserved68 = value;
            }
        }

        [Description("Reserved_69: ")]
        public bool Reserved69
        {
            get { return m_Reserved69; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved69 = true;
                }
                m_Reserved69 = value;
            }
        }

        /// <summary>
        /// The RF tamper alarm (6A) and RF tamper trouble (6B) are separate switches. A route can
        /// hold either one true, both, or neither.
        /// </summary>
        [Description("RFTamperAlarm_6A: ")]
        public bool RFTamperAlarm6A
        {
            get { return m_RFTamperAlarm6A; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFTamperAlarm6A = true;
                }
                m_RFTamperAlarm6A = value;
            }
        }

        /// <summary>
        /// Example: with LoadingFromPIF false, writing true here sets ChangedRFTamperTrouble6B to
        /// true. ChangedRFTamperAlarm6A keeps whatever value it had.
        /// </summary>
        [Description("RFTamperTrouble_6B: ")]
        public bool RFTamperTrouble6B
        {
            get { return m_RFTamperTrouble6B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFTamperTrouble6B = true;
                }
                m_RFTamperTrouble6B = value;
            }
        }

        /// <summary>
        /// Reserved6C sits between the tamper switches and EquipmentRestoration6D. It carries a
        /// flag like every other code.
        /// </summary>
        [Description("Reserved_6C: ")]
        public bool Reserved6C
        {
            get { return m_Reserved6C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedReserved6C = true;
                }
                m_Reserved6C = value;
            }
        }

        /// <summary>
        /// EquipmentRestoration6D does not depend on EquipmentFail79 in this code. Each keeps its
        /// own value and flag.
        /// </summary>
        [Description("EquipmentRestoration_6D: ")]
        public bool EquipmentRestoration6D
        {
            get { return m_EquipmentRestoration6D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedEquipmentRestoration6D = true;
                }
                m_EquipmentRestoration6D = value;
            }
        }

        /// <summary>
        /// The card assignment switch (6E) and card deletion switch (6F) are only route settings.
        /// The setters store bools and flags and take no other action.
        /// </summary>
        [Description("AssignCard_6E: ")]
        public bool AssignCard6E
        {
            get { return m_AssignCard6E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedAssignCard6E = true;
                }
                m_AssignCard6E = value;
            }
        }

        /// <summary>
        /// Writing false to DeleteCard6F outside a PIF load still marks it changed, because the
        /// flag logic ignores the value written.
        /// </summary>
        [Description("DeleteCard_6F: ")]
        public bool DeleteCard6F
        {
            get { return m_DeleteCard6F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDeleteCard6F = true;
                }
                m_DeleteCard6F = value;
            }
        }

        /// <summary>
        /// The door-related codes run from 70 through 75. Each is a separate switch, and no setter
        /// here reads another door switch.
        /// </summary>
        [Description("CycleDoor_70: ")]
        public bool CycleDoor70
        {
            get { return m_CycleDoor70; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedCycleDoor70 = true;
                }
                m_CycleDoor70 = value;
            }
        }

        /// <summary>
        /// DoorUnlocked71 is marked changed on any write made while the base item is not loading
        /// from a PIF.
        /// </summary>
        [Description("DoorUnlocked_71: ")]
        public bool DoorUnlocked71
        {
            get { return m_DoorUnlocked71; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDoorUnlocked71 = true;
                }
                m_DoorUnlocked71 = value;
            }
        }

        /// <summary>
        /// DoorSecured72 is tracked independently of DoorUnlocked71. Both can be true at once,
        /// because nothing here enforces exclusivity.
        /// </summary>
        [Description("DoorSecured_72: ")]
        public bool DoorSecured72
        {
            get { return m_DoorSecured72; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDoorSecured72 = true;
                }
                m_DoorSecured72 = value;
            }
        }

        /// <summary>
        /// The property name NoEntryAccessDenied73 and its label text differ only in the underscore
        /// before the code.
        /// </summary>
        [Description("NoEntryAccessDenied_73: ")]
        public bool NoEntryAccessDenied73
        {
            get { return m_NoEntryAccessDenied73; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedNoEntryAccessDenied73 = true;
                }
                m_NoEntryAccessDenied73 = value;
            }
        }

        /// <summary>
        /// DoorLeftOpen74 follows the shared pattern of an unconditional store plus a flag raised
        /// only outside a PIF load.
        /// </summary>
        [Description("DoorLeftOpen_74: ")]
        public bool DoorLeftOpen74
        {
            get { return m_DoorLeftOpen74; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDoorLeftOpen74 = true;
                }
                m_DoorLeftOpen74 = value;
            }
        }

        /// <summary>
        /// DoorRequest75 is the last of the door run in this range before the network codes.
        /// </summary>
        [Description("DoorRequest_75: ")]
        public bool DoorRequest75
        {
            get { return m_DoorRequest75; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedDoorRequest75 = true;
                }
                m_DoorRequest75 = value;
            }
        }

        /// <summary>
        /// The network fail (76), restore (77) and condition (78) switches each hold a separate
        /// value and flag. None of them sets another.
        /// </summary>
        [Description("NetworkFail_76: ")]
        public bool NetworkFail76
        {
            get { return m_NetworkFail76; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedNetworkFail76 = true;
                }
                m_NetworkFail76 = value;
            }
        }

        /// <summary>
        /// A PIF load that writes NetworkRestore77 leaves ChangedNetworkRestore77 false. A later
        /// user write raises it for good.
        /// </summary>
        [Description("NetworkRestore_77: ")]
        public bool NetworkRestore77
        {
            get { return m_NetworkRestore77; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedNetworkRestore77 = true;
                }
                m_NetworkRestore77 = value;
            }
        }

        /// <summary>
        /// Reading NetworkCondition78 returns the raw stored bool and never derives it from 76 or
        /// 77.
        /// </summary>
        [Description("NetworkCondition_78: ")]
        public bool NetworkCondition78
        {
            get { return m_NetworkCondition78; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedNetworkCondition78 = true;
                }
                m_NetworkCondition78 = value;
            }
        }

        /// <summary>
        /// EquipmentFail79 is stored independently of EquipmentRestoration6D, so both can be set
        /// true together.
        /// </summary>
        [Description("EquipmentFail_79: ")]
        public bool EquipmentFail79
        {
            get { return m_EquipmentFail79; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedEquipmentFail79 = true;
                }
                m_EquipmentFail79 = value;
            }
        }

        /// <summary>
        /// StatusSupervisory7A is tracked like the others. Its status counterpart for fire,
        /// StatusFireSupervisory80, has its own flag.
        /// </summary>
        [Description("StatusSupervisory_7A: ")]
        public bool StatusSupervisory7A
        {
            get { return m_StatusSupervisory7A; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusSupervisory7A = true;
                }
                m_StatusSupervisory7A = value;
            }
        }

        /// <summary>
        /// The fire supervisory codes 7B through 7E are four independent switches. Their order here
        /// does not link them.
        /// </summary>
        [Description("FireSupervisoryRestore_7B: ")]
        public bool FireSupervisoryRestore7B
        {
            get { return m_FireSupervisoryRestore7B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedFireSupervisoryRestore7B = true;
                }
                m_FireSupervisoryRestore7B = value;
            }
        }

        /// <summary>
        /// FireSupervisory7C keeps its value even when written during a PIF load. Only the flag is
        /// skipped during that load.
        /// </summary>
        [Description("FireSupervisory_7C: ")]
        public bool FireSupervisory7C
        {
            get { return m_FireSupervisory7C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedFireSupervisory7C = true;
                }
                m_FireSupervisory7C = value;
            }
        }

        /// <summary>
        /// The trouble switch (7D) and the trouble-restore switch (7E) are unrelated in code, and
        /// setting one never clears the other.
        /// </summary>
        [Description("FireSupervisoryTrouble_7D: ")]
        public bool FireSupervisoryTrouble7D
        {
            get { return m_FireSupervisoryTrouble7D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedFireSupervisoryTrouble7D = true;
                }
                m_FireSupervisoryTrouble7D = value;
            }
        }

        /// <summary>
        /// Writing true and then false here outside a PIF load leaves the value false and
        /// ChangedFireSupervisoryTroubleRestore7E true.
        /// </summary>
        [Description("FireSupervisoryTroubleRestore_7E: ")]
        public bool FireSupervisoryTroubleRestore7E
        {
            get { return m_FireSupervisoryTroubleRestore7E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedFireSupervisoryTroubleRestore7E = true;
                }
                m_FireSupervisoryTroubleRestore7E = value;
            }
        }

        /// <summary>
        /// Undefined7F still stores a value and flag even though it is named undefined. Writes to
        /// it are tracked like any defined code.
        /// </summary>
        [Description("Undefined_7F: ")]
        public bool Undefined7F
        {
            get { return m_Undefined7F; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedUndefined7F = true;
                }
                m_Undefined7F = value;
            }
        }

        /// <summary>
        /// The four Send Text switches have no hex code in their name or label, but each pairs with
        /// its own Changed flag in the same way as the coded switches.
        /// </summary>
        [Description("Send Version Text: ")]
        public bool SendVersionText
        {
            get { return m_SendVersionText; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedSendVersionText = true;
                }
                m_SendVersionText = value;
            }
        }

        /// <summary>
        /// SendOutputText is independent of the other three Send Text switches.
        /// </summary>
        [Description("Send Output Text: ")]
        public bool SendOutputText
        {
            get { return m_SendOutputText; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedSendOutputText = true;
                }
                m_SendOutputText = value;
            }
        }

        /// <summary>
        /// A write to SendUserText during a PIF load stores the value and leaves its flag alone.
        /// </summary>
        [Description("Send User Text: ")]
        public bool SendUserText
        {
            get { return m_SendUserText; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedSendUserText = true;
                }
                m_SendUserText = value;
            }
        }

        /// <summary>
        /// SendPointText closes the Send Text group. Its getter and setter match the coded switches
        /// exactly.
        /// </summary>
        [Description("Send Point Text: ")]
        public bool SendPointText
        {
            get { return m_SendPointText; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedSendPointText = true;
                }
                m_SendPointText = value;
            }
        }

        /// <summary>
        /// Undefined9B through Undefined9E each keep their own value and flag.
        /// </summary>
        [Description("Undefined_9B: ")]
        public bool Undefined9B
        {
            get { return m_Undefined9B; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedUndefined9B = true;
                }
                m_Undefined9B = value;
            }
        }

        /// <summary>
        /// Undefined9C follows the same store-then-maybe-mark rule. It has no code path that
        /// differs from the named switches.
        /// </summary>
        [Description("Undefined_9C: ")]
        public bool Undefined9C
        {
            get { return m_Undefined9C; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedUndefined9C = true;
                }
                m_Undefined9C = value;
            }
        }

        /// <summary>
        /// The flag ChangedUndefined9D is cleared only in the constructor, not on any later write.
        /// </summary>
        [Description("Undefined_9D: ")]
        public bool Undefined9D
        {
            get { return m_Undefined9D; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedUndefined9D = true;
                }
                m_Undefined9D = value;
            }
        }

        /// <summary>
        /// Undefined9E ends the run of undefined switches in this file.
        /// </summary>
        [Description("Undefined_9E: ")]
        public bool Undefined9E
        {
            get { return m_Undefined9E; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedUndefined9E = true;
                }
                m_Undefined9E = value;
            }
        }

        /// <summary>
        /// StatusFireSupervisory80 is separate from FireSupervisory7C and StatusSupervisory7A, and
        /// writing it affects only its own flag.
        /// </summary>
        [Description("StatusFireSupervisory_80: ")]
        public bool StatusFireSupervisory80
        {
            get { return m_StatusFireSupervisory80; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusFireSupervisory80 = true;
                }
                m_StatusFireSupervisory80 = value;
            }
        }

        /// <summary>
        /// ExtraAccount81 is a bool switch here. The setter records only on or off, plus the flag.
        /// </summary>
        [Description("ExtraAccount_81: ")]
        public bool ExtraAccount81
        {
            get { return m_ExtraAccount81; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedExtraAccount81 = true;
                }
                m_ExtraAccount81 = value;
            }
        }

        /// <summary>
        /// LowSignalStrength82 is marked changed on the first write made outside a PIF load, and
        /// the mark persists afterward.
        /// </summary>
        [Description("LowSignalStrength_82: ")]
        public bool LowSignalStrength82
        {
            get { return m_LowSignalStrength82; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedLowSignalStrength82 = true;
                }
                m_LowSignalStrength82 = value;
            }
        }

        /// <summary>
        /// The receiver tamper switch (83) and the restore-from-tamper switch (84) are independent.
        /// Setting 83 never clears 84.
        /// </summary>
        [Description("RFRcvrTamper_83: ")]
        public bool RFRcvrTamper83
        {
            get { return m_RFRcvrTamper83; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFRcvrTamper83 = true;
                }
                m_RFRcvrTamper83 = value;
            }
        }

        /// <summary>
        /// Example: during a PIF load, writing true stores true with the flag still false. Writing
        /// true again after the load raises ChangedRFRcvrRestoreFromTamper84 even though the value
        /// is unchanged.
        /// </summary>
        [Description("RFRcvrRestoreFromTamper_84: ")]
        public bool RFRcvrRestoreFromTamper84
        {
            get { return m_RFRcvrRestoreFromTamper84; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedRFRcvrRestoreFromTamper84 = true;
                }
                m_RFRcvrRestoreFromTamper84 = value;
            }
        }

        /// <summary>
        /// StatusFireAlarm85 follows the same pattern as every switch in this file. A read returns
        /// the stored bool, and a write always stores the value and raises ChangedStatusFireAlarm85
        /// unless the base item is loading from a PIF.
        /// </summary>
        [Description("StatusFireAlarm_85: ")]
        public bool StatusFireAlarm85
        {
            get { return m_StatusFireAlarm85; }
            set
            {
                if (!base.LoadingFromPIF)
                {
                    ChangedStatusFireAlarm85 = true;
                }
                m_StatusFireAlarm85 = value;
            }
        }

    }

}
