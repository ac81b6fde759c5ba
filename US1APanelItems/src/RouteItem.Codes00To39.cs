/*
 * Models one routing entry for a panel. It holds a primary and a backup path device, text-sending
 * and comm notification options, and one on/off setting per numbered event code. Every property
 * setter follows one pattern. If LoadingFromPIF is false, it first raises the matching Changed
 * flag and then stores the value. If LoadingFromPIF is true, it stores the value silently. The
 * constructor starts an item with all of those flags cleared. Callers therefore set LoadingFromPIF
 * before bulk-assigning values, so the flags end up marking only edits made afterwards.
 */
using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.IO;

namespace US1APanel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// Holds the instance exposed by RPSLog.LogSingleton. As a field initializer, this
        /// assignment runs before the base constructor, so the reference is already set while
        /// BaseSubItem is constructing.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Runs the base constructor first and then clears the change flags one by one. A new item
        /// therefore reports no pending edits until a setter runs with LoadingFromPIF false.
        /// </summary>
        public RouteItem()
            : base()
        {
            // The two path-device flags come first. They pair with PrimaryPathDevice and
            // BackupPathDevice, which are the only properties below typed as PathDeviceEnum rather
            // than bool.
            ChangedPrimaryPathDevice = false;
            ChangedBackupPathDevice = false;
            // The four Send...Text flags pair with the SendVersionText, SendOutputText,
            // SendUserText and SendPointText setters further down.
            ChangedSendVersionText = false;
            ChangedSendOutputText = false;
            ChangedSendUserText = false;
            ChangedSendPointText = false;
            // The two personal notification comm flags pair with the CommTrouble and CommRestore
            // properties declared just after the send-text options.
            ChangedPersonalNotificationCommTrouble = false;
            ChangedPersonalNotificationCommRestore = false;
            // From here the flags follow the event codes by hex suffix in ascending order: 00
            // here, 01 next, and so on through EF at the end of this run. The suffix is the number
            // the property name ends in. For example, ChangedFireAlarm0B pairs with the property
            // FireAlarm0B, whose Description label reads "Fire Alarm_0B: ".
            ChangedSkip00 = false;
            ChangedListenIn01 = false;
            ChangedRPSFail02 = false;
            ChangedAccessGranted03 = false;
            ChangedDuress04 = false;
            // The 7 and 9 in these two names are part of the event name, not the code.
            // UserAlarm705 carries code 05 and UserAlarm906 carries code 06, matching their "User
            // Alarm 7_05" and "User Alarm 9_06" labels.
            ChangedUserAlarm705 = false;
            ChangedUserAlarm906 = false;
            ChangedBypassPoint07 = false;
            ChangedForcedPoint08 = false;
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
            ChangedRemoteReset4F = false;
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
            // Flags whose names contain Reserved or Undefined are cleared in the same way as the
            // named codes, so every suffix in the range starts out false regardless of its label.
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
            ChangedUndefined9B = false;
            ChangedUndefined9C = false;
            ChangedUndefined9D = false;
            ChangedUndefined9E = false;
            ChangedUndefined9F = false;
            // Codes A0 and above continue the same pattern as the codes below 9F. Each one is
            // still a single boolean change flag set to false.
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
            ChangedMedicalAlarmBE = false;
            ChangedMedicalAlarmRestorationBF = false;
            ChangedHoldUpAlarmC0 = false;
            ChangedHoldUpTroubleC1 = false;
            ChangedHoldUpMissingC2 = false;
            ChangedHoldUpRestorationFromAlarmC3 = false;
            ChangedHoldUpRestorationFromTroubleC4 = false;
            ChangedHoldUpSupervisoryC5 = false;
            ChangedHoldUpSupervisoryRestorationC6 = false;
            ChangedStatusHoldUpAlarmC7 = false;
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
            // After code EF the sequence leaves the hex numbering. The last nine flags cover the
            // comm-fail output-only route group 1 and personal notification routes 1 through 8.
            ChangedCommFailOutputOnlyRouteGroup1 = false;
            ChangedPersonalNotificationRoute1 = false;
            ChangedPersonalNotificationRoute2 = false;
            ChangedPersonalNotificationRoute3 = false;
            ChangedPersonalNotificationRoute4 = false;
            ChangedPersonalNotificationRoute5 = false;
            ChangedPersonalNotificationRoute6 = false;
            ChangedPersonalNotificationRoute7 = false;
            ChangedPersonalNotificationRoute8 = false;
        }

        /// <summary>
        /// The Description attribute text ends in a colon and a space, like every label in this
        /// class. That keeps the labels uniform wherever the attribute's text is read.
        /// </summary>
        [Description("Primary Path Device: ")]
        public PathDeviceEnum PrimaryPathDevice
        {
            // Returns the stored device directly. Reads never touch LoadingFromPIF or the change
            // flag, so reading during a load is harmless.
            get
            {
                return m_PrimaryPathDevice;
            }
            // Raises the flag before storing the value. No comparison with the old value is made,
            // so assigning the same device again still marks it changed when LoadingFromPIF is
            // false.
            set
            {
                // LoadingFromPIF decides whether this assignment counts as an edit. With it true,
                // the value is stored and ChangedPrimaryPathDevice keeps whatever it had, which is
                // false on a freshly constructed item.
                if (false == LoadingFromPIF)
                {
                    ChangedPrimaryPathDevice = true;
                }
                // The value is stored in both branches, so suppressing the flag during a load
                // never drops the data itself.
                m_PrimaryPathDevice = value;
            }
        }

        /// <summary>
        /// The backup device follows exactly the same rules as the primary device and has its own
        /// independent flag. Changing one never marks the other as changed.
        /// </summary>
        [Description("Backup Path Device: ")]
        public PathDeviceEnum BackupPathDevice
        {
            get
            {
                return m_BackupPathDevice;
            }
            set
            {
                // For example, after construction with LoadingFromPIF false, setting
                // BackupPathDevice turns ChangedBackupPathDevice true while
                // ChangedPrimaryPathDevice stays false.
                if (false == LoadingFromPIF)
                {
                    ChangedBackupPathDevice = true;
                }
                m_BackupPathDevice = value;
            }
        }

        /// <summary>
        /// This is the first of the boolean options. From here on, every property stores a bool and
        /// guards its own Changed flag in the same way.
        /// </summary>
        [Description("Send Version Text: ")]
        public bool SendVersionText
        {
            get
            {
                return m_SendVersionText;
            }
            // Nothing in this setter clears ChangedSendVersionText. Once an edit raises it, it
            // stays true even if the value is later set back to what it was.
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedSendVersionText = true;
                }
                m_SendVersionText = value;
            }
        }

        /// <summary>
        /// An example trace: with LoadingFromPIF true, assigning true stores m_SendOutputText =
        /// true and leaves ChangedSendOutputText false. Assigning false afterwards with
        /// LoadingFromPIF false stores false and raises the flag.
        /// </summary>
        [Description("Send Output Text: ")]
        public bool SendOutputText
        {
            get
            {
                return m_SendOutputText;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedSendOutputText = true;
                }
                m_SendOutputText = value;
            }
        }

        /// <summary>
        /// Each option owns one backing field and one flag. Editing SendUserText affects only
        /// ChangedSendUserText, never the flags of the neighbouring send-text options.
        /// </summary>
        [Description("Send User Text: ")]
        public bool SendUserText
        {
            get
            {
                return m_SendUserText;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedSendUserText = true;
                }
                m_SendUserText = value;
            }
        }

        /// <summary>
        /// SendPointText is the last of the four send-text options whose flags the constructor
        /// clears together.
        /// </summary>
        [Description("Send Point Text: ")]
        public bool SendPointText
        {
            get
            {
                return m_SendPointText;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedSendPointText = true;
                }
                m_SendPointText = value;
            }
        }

        /// <summary>
        /// The comm trouble and comm restore notifications are separate booleans. Either can be set
        /// without the other, and each raises only its own flag.
        /// </summary>
        [Description("Personal Notification Comm Trouble: ")]
        public bool PersonalNotificationCommTrouble
        {
            get
            {
                return m_PersonalNotificationCommTrouble;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedPersonalNotificationCommTrouble = true;
                }
                m_PersonalNotificationCommTrouble = value;
            }
        }

        /// <summary>
        /// The flag is raised before the assignment. By the time the field holds the new value,
        /// ChangedPersonalNotificationCommRestore already reports the edit.
        /// </summary>
        [Description("Personal Notification Comm Restore: ")]
        public bool PersonalNotificationCommRestore
        {
            get
            {
                return m_PersonalNotificationCommRestore;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedPersonalNotificationCommRestore = true;
                }
                m_PersonalNotificationCommRestore = value;
            }
        }

        /// <summary>
        /// From here on, the properties are keyed by event code. The two hex digits at the end of
        /// each name match the suffix after the underscore in its Description label, here 00.
        /// </summary>
        [Description("Skip_00: ")]
        public bool Skip00
        {
            get
            {
                return m_Skip00;
            }
            // Like every code setter, this one stores true or false unconditionally. The only
            // behaviour it controls is whether ChangedSkip00 is raised.
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedSkip00 = true;
                }
                m_Skip00 = value;
            }
        }

        /// <summary>
        /// The label "Listen In_01" maps to the property ListenIn01 once the space and underscore
        /// are dropped, which is the same naming pattern the other code properties use.
        /// </summary>
        [Description("Listen In_01: ")]
        public bool ListenIn01
        {
            get
            {
                return m_ListenIn01;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedListenIn01 = true;
                }
                m_ListenIn01 = value;
            }
        }

        /// <summary>
        /// Code 02 follows the same guarded-setter rule. Reading RPSFail02 never changes
        /// ChangedRPSFail02.
        /// </summary>
        [Description("RPS Fail_02: ")]
        public bool RPSFail02
        {
            get
            {
                return m_RPSFail02;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedRPSFail02 = true;
                }
                m_RPSFail02 = value;
            }
        }

        /// <summary>
        /// For code 03, setting AccessGranted03 during a load leaves ChangedAccessGranted03 false.
        /// The same call after loading raises it.
        /// </summary>
        [Description("Access Granted_03: ")]
        public bool AccessGranted03
        {
            get
            {
                return m_AccessGranted03;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAccessGranted03 = true;
                }
                m_AccessGranted03 = value;
            }
        }

        /// <summary>
        /// Code 04 behaves like its neighbours. Its flag and field are separate from every other
        /// code.
        /// </summary>
        [Description("Duress_04: ")]
        public bool Duress04
        {
            get
            {
                return m_Duress04;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedDuress04 = true;
                }
                m_Duress04 = value;
            }
        }

        /// <summary>
        /// In UserAlarm705 the trailing 05 is the code, and the 7 belongs to the name given in the
        /// label.
        /// </summary>
        [Description("User Alarm 7_05: ")]
        public bool UserAlarm705
        {
            get
            {
                return m_UserAlarm705;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedUserAlarm705 = true;
                }
                m_UserAlarm705 = value;
            }
        }

        /// <summary>
        /// In UserAlarm906 the trailing 06 is the code, and the 9 belongs to the name given in the
        /// label.
        /// </summary>
        [Description("User Alarm 9_06: ")]
        public bool UserAlarm906
        {
            get
            {
                return m_UserAlarm906;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedUserAlarm906 = true;
                }
                m_UserAlarm906 = value;
            }
        }

        /// <summary>
        /// Code 07 follows the same rule: the flag goes up only when the assignment happens with
        /// LoadingFromPIF false.
        /// </summary>
        [Description("Bypass Point_07: ")]
        public bool BypassPoint07
        {
            get
            {
                return m_BypassPoint07;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedBypassPoint07 = true;
                }
                m_BypassPoint07 = value;
            }
        }

        /// <summary>
        /// Code 08. Assigning the same value twice after loading still leaves ChangedForcedPoint08
        /// true, because the setter never compares old and new values.
        /// </summary>
        [Description("Forced Point_08: ")]
        public bool ForcedPoint08
        {
            get
            {
                return m_ForcedPoint08;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedForcedPoint08 = true;
                }
                m_ForcedPoint08 = value;
            }
        }

        /// <summary>
        /// Code 09 is the last suffix with a decimal-looking digit before the hex letters start.
        /// </summary>
        [Description("Status Alarm_09: ")]
        public bool StatusAlarm09
        {
            get
            {
                return m_StatusAlarm09;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedStatusAlarm09 = true;
                }
                m_StatusAlarm09 = value;
            }
        }

        /// <summary>
        /// Code 0A begins the letter suffixes A through F within the 00 to 0F block.
        /// </summary>
        [Description("Status Trouble_0A: ")]
        public bool StatusTrouble0A
        {
            get
            {
                return m_StatusTrouble0A;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedStatusTrouble0A = true;
                }
                m_StatusTrouble0A = value;
            }
        }

        /// <summary>
        /// Code 0B matches ChangedFireAlarm0B, which is cleared in the constructor right after the
        /// 0A flag.
        /// </summary>
        [Description("Fire Alarm_0B: ")]
        public bool FireAlarm0B
        {
            get
            {
                return m_FireAlarm0B;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFireAlarm0B = true;
                }
                m_FireAlarm0B = value;
            }
        }

        /// <summary>
        /// Code 0C pairs with the field m_FireTrouble0C and the flag ChangedFireTrouble0C.
        /// </summary>
        [Description("Fire Trouble_0C: ")]
        public bool FireTrouble0C
        {
            get
            {
                return m_FireTrouble0C;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFireTrouble0C = true;
                }
                m_FireTrouble0C = value;
            }
        }

        /// <summary>
        /// Code 0D uses the same guarded setter. Only ChangedFireMissing0D is affected.
        /// </summary>
        [Description("Fire Missing_0D: ")]
        public bool FireMissing0D
        {
            get
            {
                return m_FireMissing0D;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFireMissing0D = true;
                }
                m_FireMissing0D = value;
            }
        }

        /// <summary>
        /// Code 0E. The label is written in a mixed-case form ("Restoration from Alarm"), while the
        /// property name is plain Pascal case.
        /// </summary>
        [Description("Fire Restoration from Alarm_0E: ")]
        public bool FireRestorationFromAlarm0E
        {
            get
            {
                return m_FireRestorationFromAlarm0E;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFireRestorationFromAlarm0E = true;
                }
                m_FireRestorationFromAlarm0E = value;
            }
        }

        /// <summary>
        /// Code 0F closes the first block of sixteen codes. The next property, Alarm10, starts the
        /// 10 to 1F block.
        /// </summary>
        [Description("Fire Restoration from Trouble_0F: ")]
        public bool FireRestorationFromTrouble0F
        {
            get
            {
                return m_FireRestorationFromTrouble0F;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFireRestorationFromTrouble0F = true;
                }
                m_FireRestorationFromTrouble0F = value;
            }
        }

        /// <summary>
        /// Code 10, the first suffix where the leading hex digit is 1.
        /// </summary>
        [Description("Alarm_10: ")]
        public bool Alarm10
        {
            get
            {
                return m_Alarm10;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAlarm10 = true;
                }
                m_Alarm10 = value;
            }
        }

        /// <summary>
        /// Code 11 follows the same pattern. Its flag lives in ChangedTrouble11.
        /// </summary>
        [Description("Trouble_11: ")]
        public bool Trouble11
        {
            get
            {
                return m_Trouble11;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedTrouble11 = true;
                }
                m_Trouble11 = value;
            }
        }

        /// <summary>
        /// Code 12. The label uses a lower-case "trouble", but this has no effect on behaviour
        /// because the label is only attribute text.
        /// </summary>
        [Description("Restoration from trouble_12: ")]
        public bool RestorationFromTrouble12
        {
            get
            {
                return m_RestorationFromTrouble12;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedRestorationFromTrouble12 = true;
                }
                m_RestorationFromTrouble12 = value;
            }
        }

        /// <summary>
        /// Code 13. Setting MissingAlarm13 with LoadingFromPIF true stores the value without
        /// marking it as edited.
        /// </summary>
        [Description("Missing Alarm_13: ")]
        public bool MissingAlarm13
        {
            get
            {
                return m_MissingAlarm13;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedMissingAlarm13 = true;
                }
                m_MissingAlarm13 = value;
            }
        }

        /// <summary>
        /// Code 14 works the same way and is independent of code 13.
        /// </summary>
        [Description("Missing Trouble_14: ")]
        public bool MissingTrouble14
        {
            get
            {
                return m_MissingTrouble14;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedMissingTrouble14 = true;
                }
                m_MissingTrouble14 = value;
            }
        }

        /// <summary>
        /// Code 15 pairs with ChangedPointOpening15.
        /// </summary>
        [Description("Point Opening_15: ")]
        public bool PointOpening15
        {
            get
            {
                return m_PointOpening15;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedPointOpening15 = true;
                }
                m_PointOpening15 = value;
            }
        }

        /// <summary>
        /// Code 16 pairs with ChangedPointClosing16. As with every code here, opening and closing
        /// are separate settings.
        /// </summary>
        [Description("Point Closing_16: ")]
        public bool PointClosing16
        {
            get
            {
                return m_PointClosing16;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedPointClosing16 = true;
                }
                m_PointClosing16 = value;
            }
        }

        /// <summary>
        /// Code 17 follows the same guarded-setter rule.
        /// </summary>
        [Description("Extra Point_17: ")]
        public bool ExtraPoint17
        {
            get
            {
                return m_ExtraPoint17;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedExtraPoint17 = true;
                }
                m_ExtraPoint17 = value;
            }
        }

        /// <summary>
        /// Code 18. Reads return m_PointBusFail18 unchanged.
        /// </summary>
        [Description("Point Bus Fail_18: ")]
        public bool PointBusFail18
        {
            get
            {
                return m_PointBusFail18;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedPointBusFail18 = true;
                }
                m_PointBusFail18 = value;
            }
        }

        /// <summary>
        /// Code 19. The label's lower-case wording does not change the setter logic.
        /// </summary>
        [Description("All points tested_19: ")]
        public bool AllPointsTested19
        {
            get
            {
                return m_AllPointsTested19;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAllPointsTested19 = true;
                }
                m_AllPointsTested19 = value;
            }
        }

        /// <summary>
        /// Code 1A is separate from code 12. Each restoration code has its own field and flag.
        /// </summary>
        [Description("Restoration from alarm_1A: ")]
        public bool RestorationFromAlarm1A
        {
            get
            {
                return m_RestorationFromAlarm1A;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedRestorationFromAlarm1A = true;
                }
                m_RestorationFromAlarm1A = value;
            }
        }

        /// <summary>
        /// Code 1B follows the same pattern.
        /// </summary>
        [Description("Fire cancel_1B: ")]
        public bool FireCancel1B
        {
            get
            {
                return m_FireCancel1B;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFireCancel1B = true;
                }
                m_FireCancel1B = value;
            }
        }

        /// <summary>
        /// Code 1C pairs with ChangedUserCodeAdded1C.
        /// </summary>
        [Description("User Code Added_1C: ")]
        public bool UserCodeAdded1C
        {
            get
            {
                return m_UserCodeAdded1C;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedUserCodeAdded1C = true;
                }
                m_UserCodeAdded1C = value;
            }
        }

        /// <summary>
        /// Codes 1D and 1E are stored separately, so a start and an end setting can differ.
        /// </summary>
        [Description("Service start_1D: ")]
        public bool ServiceStart1D
        {
            get
            {
                return m_ServiceStart1D;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedServiceStart1D = true;
                }
                m_ServiceStart1D = value;
            }
        }

        /// <summary>
        /// Code 1E raises only ChangedServiceEnd1E.
        /// </summary>
        [Description("Service end_1E: ")]
        public bool ServiceEnd1E
        {
            get
            {
                return m_ServiceEnd1E;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedServiceEnd1E = true;
                }
                m_ServiceEnd1E = value;
            }
        }

        /// <summary>
        /// Code 1F closes the 10 to 1F block.
        /// </summary>
        [Description("Sensor Reset_1F: ")]
        public bool SensorReset1F
        {
            get
            {
                return m_SensorReset1F;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedSensorReset1F = true;
                }
                m_SensorReset1F = value;
            }
        }

        /// <summary>
        /// Code 20 opens the 20 to 2F block and follows the same rule.
        /// </summary>
        [Description("Output Set_20: ")]
        public bool OutputSet20
        {
            get
            {
                return m_OutputSet20;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedOutputSet20 = true;
                }
                m_OutputSet20 = value;
            }
        }

        /// <summary>
        /// Code 21 is separate from code 20, so editing one leaves the other's flag untouched.
        /// </summary>
        [Description("Output Reset_21: ")]
        public bool OutputReset21
        {
            get
            {
                return m_OutputReset21;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedOutputReset21 = true;
                }
                m_OutputReset21 = value;
            }
        }

        /// <summary>
        /// Code 22 follows the same guarded-setter rule.
        /// </summary>
        [Description("Force Arm_22: ")]
        public bool ForceArm22
        {
            get
            {
                return m_ForceArm22;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedForceArm22 = true;
                }
                m_ForceArm22 = value;
            }
        }

        /// <summary>
        /// Code 23 pairs with ChangedCreateStatusReport23.
        /// </summary>
        [Description("Create Status Report_23: ")]
        public bool CreateStatusReport23
        {
            get
            {
                return m_CreateStatusReport23;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedCreateStatusReport23 = true;
                }
                m_CreateStatusReport23 = value;
            }
        }

        /// <summary>
        /// Codes 24 and 25 form a start and end pair, each with its own field and flag.
        /// </summary>
        [Description("Fire Walk Start_24: ")]
        public bool FireWalkStart24
        {
            get
            {
                return m_FireWalkStart24;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFireWalkStart24 = true;
                }
                m_FireWalkStart24 = value;
            }
        }

        /// <summary>
        /// Code 25 raises only ChangedFireWalkEnd25.
        /// </summary>
        [Description("Fire Walk End_25: ")]
        public bool FireWalkEnd25
        {
            get
            {
                return m_FireWalkEnd25;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFireWalkEnd25 = true;
                }
                m_FireWalkEnd25 = value;
            }
        }

        /// <summary>
        /// Codes 26 and 27 form a second start and end pair, kept separate from the 24 and 25 pair.
        /// </summary>
        [Description("Walk Test Start_26: ")]
        public bool WalkTestStart26
        {
            get
            {
                return m_WalkTestStart26;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedWalkTestStart26 = true;
                }
                m_WalkTestStart26 = value;
            }
        }

        /// <summary>
        /// Code 27 follows the same guarded-setter rule.
        /// </summary>
        [Description("Walk Test End_27: ")]
        public bool WalkTestEnd27
        {
            get
            {
                return m_WalkTestEnd27;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedWalkTestEnd27 = true;
                }
                m_WalkTestEnd27 = value;
            }
        }

        /// <summary>
        /// Code 28. From here the labels drop spaces ("FailOpen_28"), but the underscore still
        /// separates the name from the code.
        /// </summary>
        [Description("FailOpen_28: ")]
        public bool FailOpen28
        {
            get
            {
                return m_FailOpen28;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFailOpen28 = true;
                }
                m_FailOpen28 = value;
            }
        }

        /// <summary>
        /// Code 29 pairs with ChangedFailClose29.
        /// </summary>
        [Description("FailClose_29: ")]
        public bool FailClose29
        {
            get
            {
                return m_FailClose29;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedFailClose29 = true;
                }
                m_FailClose29 = value;
            }
        }

        /// <summary>
        /// Code 2A follows the same guarded-setter rule.
        /// </summary>
        [Description("AreaWatch_2A: ")]
        public bool AreaWatch2A
        {
            get
            {
                return m_AreaWatch2A;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAreaWatch2A = true;
                }
                m_AreaWatch2A = value;
            }
        }

        /// <summary>
        /// Code 2B is separate from the walk test start and end codes 26 and 27.
        /// </summary>
        [Description("WalkTestPoint_2B: ")]
        public bool WalkTestPoint2B
        {
            get
            {
                return m_WalkTestPoint2B;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedWalkTestPoint2B = true;
                }
                m_WalkTestPoint2B = value;
            }
        }

        /// <summary>
        /// Code 2C follows the same pattern.
        /// </summary>
        [Description("ExtendCloseTime_2C: ")]
        public bool ExtendCloseTime2C
        {
            get
            {
                return m_ExtendCloseTime2C;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedExtendCloseTime2C = true;
                }
                m_ExtendCloseTime2C = value;
            }
        }

        /// <summary>
        /// Code 2D is independent of code 1B, even though both names describe a cancel.
        /// </summary>
        [Description("NonFireCancel_2D: ")]
        public bool NonFireCancel2D
        {
            get
            {
                return m_NonFireCancel2D;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedNonFireCancel2D = true;
                }
                m_NonFireCancel2D = value;
            }
        }

        /// <summary>
        /// Code 2E pairs with ChangedStatusOpen2E.
        /// </summary>
        [Description("StatusOpen_2E: ")]
        public bool StatusOpen2E
        {
            get
            {
                return m_StatusOpen2E;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedStatusOpen2E = true;
                }
                m_StatusOpen2E = value;
            }
        }

        /// <summary>
        /// Code 2F closes the 20 to 2F block.
        /// </summary>
        [Description("Opening_2F: ")]
        public bool Opening2F
        {
            get
            {
                return m_Opening2F;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedOpening2F = true;
                }
                m_Opening2F = value;
            }
        }

        /// <summary>
        /// Code 30 opens the 30 to 3F block.
        /// </summary>
        [Description("ForcedClose_30: ")]
        public bool ForcedClose30
        {
            get
            {
                return m_ForcedClose30;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedForcedClose30 = true;
                }
                m_ForcedClose30 = value;
            }
        }

        /// <summary>
        /// Code 31 follows the same guarded-setter rule.
        /// </summary>
        [Description("StatusClose_31: ")]
        public bool StatusClose31
        {
            get
            {
                return m_StatusClose31;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedStatusClose31 = true;
                }
                m_StatusClose31 = value;
            }
        }

        /// <summary>
        /// Code 32 is separate from code 2F, so each has its own flag.
        /// </summary>
        [Description("Closing_32: ")]
        public bool Closing32
        {
            get
            {
                return m_Closing32;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedClosing32 = true;
                }
                m_Closing32 = value;
            }
        }

        /// <summary>
        /// Code 33 pairs with ChangedTestReport33.
        /// </summary>
        [Description("TestReport_33: ")]
        public bool TestReport33
        {
            get
            {
                return m_TestReport33;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedTestReport33 = true;
                }
                m_TestReport33 = value;
            }
        }

        /// <summary>
        /// Code 34 follows the same guarded-setter rule.
        /// </summary>
        [Description("LogThreshold_34: ")]
        public bool LogThreshold34
        {
            get
            {
                return m_LogThreshold34;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedLogThreshold34 = true;
                }
                m_LogThreshold34 = value;
            }
        }

        /// <summary>
        /// Code 35 is independent of code 34.
        /// </summary>
        [Description("LogOverflow_35: ")]
        public bool LogOverflow35
        {
            get
            {
                return m_LogOverflow35;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedLogOverflow35 = true;
                }
                m_LogOverflow35 = value;
            }
        }

        /// <summary>
        /// Code 36 follows the same pattern.
        /// </summary>
        [Description("ParameterChange_36: ")]
        public bool ParameterChange36
        {
            get
            {
                return m_ParameterChange36;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedParameterChange36 = true;
                }
                m_ParameterChange36 = value;
            }
        }

        /// <summary>
        /// Code 37 pairs with ChangedUserCodeTamper37.
        /// </summary>
        [Description("UserCodeTamper_37: ")]
        public bool UserCodeTamper37
        {
            get
            {
                return m_UserCodeTamper37;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedUserCodeTamper37 = true;
                }
                m_UserCodeTamper37 = value;
            }
        }

        /// <summary>
        /// Code 38 is separate from code 1C, even though both concern user codes.
        /// </summary>
        [Description("UserCodeChange_38: ")]
        public bool UserCodeChange38
        {
            get
            {
                return m_UserCodeChange38;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedUserCodeChange38 = true;
                }
                m_UserCodeChange38 = value;
            }
        }

        /// <summary>
        /// Code 39 is the highest code given a property here. Its flag, ChangedSkedExecute39, is
        /// followed in the constructor by flags for 3A onward that no property here sets.
        /// </summary>
        [Description("SkedExecute_39: ")]
        public bool SkedExecute39
        {
            get
            {
                return m_SkedExecute39;
            }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedSkedExecute39 = true;
                }
                m_SkedExecute39 = value;
            }
        }
    }
}
