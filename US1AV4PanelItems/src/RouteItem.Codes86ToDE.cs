/*
 * Exposes one settable property per flag of a route item, each backed by an m_ field and paired
 * with a Changed flag of the same name. Every setter follows one rule: unless LoadingFromPIF is
 * true, it raises the matching Changed flag and then stores the new value. Values assigned during
 * a load are therefore kept without being marked, while assignments made at any other time are
 * marked. Changed flags are only ever set to true here; nothing in this file clears them or
 * compares old and new values. All properties are bool except BackupPathDevice, which holds a
 * PathDeviceEnum under the same pattern.
 */
using System.ComponentModel;
using BasePanel;
namespace US1AV4Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        /// <summary>
        /// The Description text is the label followed by a colon and a space, as on every property
        /// here. DescriptionAttribute only attaches metadata that reflection or TypeDescriptor can
        /// read, so editing the text changes nothing about how the value is stored or flagged.
        /// </summary>
        [Description("StatusFireTrouble_86: ")]
        public bool StatusFireTrouble86
        {
            // The getter returns the stored field directly and never touches the Changed flag, so
            // reading any of these properties, even in the middle of a load, never marks it.
            get => m_StatusFireTrouble86;
            // The setter does not compare the incoming value with m_StatusFireTrouble86. Outside a
            // load, assigning false when the field is already false still raises
            // ChangedStatusFireTrouble86.
            set
            {
                // LoadingFromPIF is one gate shared by every setter in this type. While it is
                // true, values are stored silently, so state restored from a load does not appear
                // as edits. It must be true before the load assigns values and false afterwards,
                // or later edits will go unrecorded.
                if (!LoadingFromPIF)
                    ChangedStatusFireTrouble86 = true;
                // The field is written in both branches, and only the flag depends on
                // LoadingFromPIF. With LoadingFromPIF false, assigning true sets
                // ChangedStatusFireTrouble86 and then m_StatusFireTrouble86. With it true, only
                // m_StatusFireTrouble86 becomes true.
                m_StatusFireTrouble86 = value;
            }
        }

        /// <summary>
        /// Restoration properties like this one are separate from the conditions they pair with by
        /// name. Setting RFInterferenceRestoration87 touches only its own field and flag, never any
        /// alarm or trouble value.
        /// </summary>
        [Description("RFInterferenceRestoration_87: ")]
        public bool RFInterferenceRestoration87
        {
            get => m_RFInterferenceRestoration87;
            set
            {
                // Outside a load, setting this true and then false leaves
                // m_RFInterferenceRestoration87 false, but ChangedRFInterferenceRestoration87
                // stays true because no setter lowers it.
                if (!LoadingFromPIF)
                    ChangedRFInterferenceRestoration87 = true;
                m_RFInterferenceRestoration87 = value;
            }
        }

        /// <summary>
        /// None of these properties validates or derives its value, so any bool the caller passes
        /// is stored as given.
        /// </summary>
        [Description("StatusRFBatteryLow_88: ")]
        public bool StatusRFBatteryLow88
        {
            get => m_StatusRFBatteryLow88;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusRFBatteryLow88 = true;
                m_StatusRFBatteryLow88 = value;
            }
        }

        /// <summary>
        /// StatusRFTamperAlarm89 and StatusRFTamperTrouble8A are independent. Raising one during a
        /// load and the other outside it leaves only the second one's Changed flag true.
        /// </summary>
        [Description("StatusRFTamperAlarm_89: ")]
        public bool StatusRFTamperAlarm89
        {
            get => m_StatusRFTamperAlarm89;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusRFTamperAlarm89 = true;
                m_StatusRFTamperAlarm89 = value;
            }
        }

        /// <summary>
        /// The 8A suffix is part of the identifier only. Nothing in this code parses or sorts by
        /// it, so the value and flag behave the same as on a property without a suffix.
        /// </summary>
        [Description("StatusRFTamperTrouble_8A: ")]
        public bool StatusRFTamperTrouble8A
        {
            get => m_StatusRFTamperTrouble8A;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusRFTamperTrouble8A = true;
                m_StatusRFTamperTrouble8A = value;
            }
        }

        [Description("SensorTrouble_8B: ")]
        public bool SensorTrouble8B
        {
            get => m_SensorTrouble8B;
            set
            {
                if (!LoadingFromPIF)
                    ChangedSensorTrouble8B = true;
                m_SensorTrouble8B = value;
            }
        }

        /// <summary>
        /// Setting SensorTroubleRestore8C to true does not clear SensorTrouble8B. The two hold
        /// separate values and separate Changed flags, so a caller who wants both updated must
        /// assign both.
        /// </summary>
        [Description("SensorTroubleRestore_8C: ")]
        public bool SensorTroubleRestore8C
        {
            get => m_SensorTroubleRestore8C;
            set
            {
                if (!LoadingFromPIF)
                    ChangedSensorTroubleRestore8C = true;
                m_SensorTroubleRestore8C = value;
            }
        }

        /// <summary>
        /// StatusFireMissing8D follows the same gate. Assigning it while LoadingFromPIF is true
        /// stores the value and leaves any earlier true in ChangedStatusFireMissing8D unchanged,
        /// neither raised nor cleared.
        /// </summary>
        [Description("StatusFireMissing_8D: ")]
        public bool StatusFireMissing8D
        {
            get => m_StatusFireMissing8D;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusFireMissing8D = true;
                m_StatusFireMissing8D = value;
            }
        }

        /// <summary>
        /// StatusMissingAlarm8E and StatusMissingTrouble8F are separate properties. A Changed flag
        /// raised on one says nothing about the other.
        /// </summary>
        [Description("StatusMissingAlarm_8E: ")]
        public bool StatusMissingAlarm8E
        {
            get => m_StatusMissingAlarm8E;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusMissingAlarm8E = true;
                m_StatusMissingAlarm8E = value;
            }
        }

        [Description("StatusMissingTrouble_8F: ")]
        public bool StatusMissingTrouble8F
        {
            get => m_StatusMissingTrouble8F;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusMissingTrouble8F = true;
                m_StatusMissingTrouble8F = value;
            }
        }

        /// <summary>
        /// No setter in this file reads or adjusts another property. StatusDoorForced90 and the
        /// DoorLocked91 property that follows have no link beyond their position in the file.
        /// </summary>
        [Description("StatusDoorForced_90: ")]
        public bool StatusDoorForced90
        {
            get => m_StatusDoorForced90;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusDoorForced90 = true;
                m_StatusDoorForced90 = value;
            }
        }

        [Description("DoorLocked_91: ")]
        public bool DoorLocked91
        {
            get => m_DoorLocked91;
            set
            {
                if (!LoadingFromPIF)
                    ChangedDoorLocked91 = true;
                m_DoorLocked91 = value;
            }
        }

        /// <summary>
        /// MissingFireSupervisory92 and StatusMissingFireSupervisory94 look alike but have distinct
        /// backing fields and flags. Setting one leaves the other as it was.
        /// </summary>
        [Description("MissingFireSupervisory_92: ")]
        public bool MissingFireSupervisory92
        {
            get => m_MissingFireSupervisory92;
            set
            {
                if (!LoadingFromPIF)
                    ChangedMissingFireSupervisory92 = true;
                m_MissingFireSupervisory92 = value;
            }
        }

        /// <summary>
        /// MissingSupervisoryNonFire93 and StatusMissingSupervisoryNonFire95 pair the same way as
        /// the fire variants above: two values, two flags, no shared state.
        /// </summary>
        [Description("MissingSupervisoryNonFire_93: ")]
        public bool MissingSupervisoryNonFire93
        {
            get => m_MissingSupervisoryNonFire93;
            set
            {
                if (!LoadingFromPIF)
                    ChangedMissingSupervisoryNonFire93 = true;
                m_MissingSupervisoryNonFire93 = value;
            }
        }

        [Description("StatusMissingFireSupervisory_94: ")]
        public bool StatusMissingFireSupervisory94
        {
            get => m_StatusMissingFireSupervisory94;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusMissingFireSupervisory94 = true;
                m_StatusMissingFireSupervisory94 = value;
            }
        }

        [Description("StatusMissingSupervisoryNonFire_95: ")]
        public bool StatusMissingSupervisoryNonFire95
        {
            get => m_StatusMissingSupervisoryNonFire95;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusMissingSupervisoryNonFire95 = true;
                m_StatusMissingSupervisoryNonFire95 = value;
            }
        }

        /// <summary>
        /// StatusDoorLeftOpen96 is stored in its own field and is unaffected by StatusDoorForced90
        /// or DoorLocked91.
        /// </summary>
        [Description("StatusDoorLeftOpen_96: ")]
        public bool StatusDoorLeftOpen96
        {
            get => m_StatusDoorLeftOpen96;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusDoorLeftOpen96 = true;
                m_StatusDoorLeftOpen96 = value;
            }
        }

        /// <summary>
        /// FailToExecute97 only records a bool. Its setter runs nothing; it stores the value and,
        /// outside a load, raises ChangedFailToExecute97.
        /// </summary>
        [Description("FailToExecute_97: ")]
        public bool FailToExecute97
        {
            get => m_FailToExecute97;
            set
            {
                if (!LoadingFromPIF)
                    ChangedFailToExecute97 = true;
                m_FailToExecute97 = value;
            }
        }

        /// <summary>
        /// Properties labelled Undefined are stored and flagged exactly like the named ones. The
        /// setter gives them no special handling, so an assignment outside a load marks them
        /// changed too.
        /// </summary>
        [Description("Undefined_98: ")]
        public bool Undefined98
        {
            get => m_Undefined98;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefined98 = true;
                m_Undefined98 = value;
            }
        }

        [Description("Undefined_99: ")]
        public bool Undefined99
        {
            get => m_Undefined99;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefined99 = true;
                m_Undefined99 = value;
            }
        }

        /// <summary>
        /// Undefined9A is followed by the two Personal Notification properties and then
        /// Undefined9F, so the suffixes skip from 9A to 9F in this file.
        /// </summary>
        [Description("Undefined_9A: ")]
        public bool Undefined9A
        {
            get => m_Undefined9A;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefined9A = true;
                m_Undefined9A = value;
            }
        }

        /// <summary>
        /// PersonalNotificationCommTrouble and the Restore property after it have no suffix in
        /// their names or Description text, unlike their neighbours. They still use the same
        /// LoadingFromPIF gate and Changed flag pattern.
        /// </summary>
        [Description("Personal Notification Comm Trouble: ")]
        public bool PersonalNotificationCommTrouble
        {
            get => m_PersonalNotificationCommTrouble;
            set
            {
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationCommTrouble = true;
                m_PersonalNotificationCommTrouble = value;
            }
        }

        /// <summary>
        /// Setting PersonalNotificationCommRestore does not reset PersonalNotificationCommTrouble;
        /// each holds whatever was last assigned to it.
        /// </summary>
        [Description("Personal Notification Comm Restore: ")]
        public bool PersonalNotificationCommRestore
        {
            get => m_PersonalNotificationCommRestore;
            set
            {
                if (!LoadingFromPIF)
                    ChangedPersonalNotificationCommRestore = true;
                m_PersonalNotificationCommRestore = value;
            }
        }

        [Description("Undefined_9F: ")]
        public bool Undefined9F
        {
            get => m_Undefined9F;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefined9F = true;
                m_Undefined9F = value;
            }
        }

        /// <summary>
        /// AnalogServiceA0, AnalogRestoreA1 and StatusAnalogServiceA2 are three independent flags.
        /// Nothing here keeps them consistent, so if a restore should clear the service flag, the
        /// caller must assign that flag as well.
        /// </summary>
        [Description("AnalogService_A0: ")]
        public bool AnalogServiceA0
        {
            get => m_AnalogServiceA0;
            set
            {
                if (!LoadingFromPIF)
                    ChangedAnalogServiceA0 = true;
                m_AnalogServiceA0 = value;
            }
        }

        [Description("AnalogRestore_A1: ")]
        public bool AnalogRestoreA1
        {
            get => m_AnalogRestoreA1;
            set
            {
                if (!LoadingFromPIF)
                    ChangedAnalogRestoreA1 = true;
                m_AnalogRestoreA1 = value;
            }
        }

        [Description("StatusAnalogService_A2: ")]
        public bool StatusAnalogServiceA2
        {
            get => m_StatusAnalogServiceA2;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusAnalogServiceA2 = true;
                m_StatusAnalogServiceA2 = value;
            }
        }

        /// <summary>
        /// TestFailedA3 has the same semantics as the others. Outside a load, true then true again
        /// leaves both m_TestFailedA3 and ChangedTestFailedA3 true after the first assignment, and
        /// the second assignment changes nothing visible.
        /// </summary>
        [Description("TestFailed_A3: ")]
        public bool TestFailedA3
        {
            get => m_TestFailedA3;
            set
            {
                if (!LoadingFromPIF)
                    ChangedTestFailedA3 = true;
                m_TestFailedA3 = value;
            }
        }

        [Description("ExternalDevice_A4: ")]
        public bool ExternalDeviceA4
        {
            get => m_ExternalDeviceA4;
            set
            {
                if (!LoadingFromPIF)
                    ChangedExternalDeviceA4 = true;
                m_ExternalDeviceA4 = value;
            }
        }

        /// <summary>
        /// CustomFunctionExecutedA5 only stores the bool. Its setter does not execute anything.
        /// </summary>
        [Description("CustomFunctionExecuted_A5: ")]
        public bool CustomFunctionExecutedA5
        {
            get => m_CustomFunctionExecutedA5;
            set
            {
                if (!LoadingFromPIF)
                    ChangedCustomFunctionExecutedA5 = true;
                m_CustomFunctionExecutedA5 = value;
            }
        }

        /// <summary>
        /// LowTemperatureA6 and LowTemperatureRestoreA7 can both be true at once, because neither
        /// setter touches the other's field.
        /// </summary>
        [Description("LowTemperature_A6: ")]
        public bool LowTemperatureA6
        {
            get => m_LowTemperatureA6;
            set
            {
                if (!LoadingFromPIF)
                    ChangedLowTemperatureA6 = true;
                m_LowTemperatureA6 = value;
            }
        }

        [Description("LowTemperatureRestore_A7: ")]
        public bool LowTemperatureRestoreA7
        {
            get => m_LowTemperatureRestoreA7;
            set
            {
                if (!LoadingFromPIF)
                    ChangedLowTemperatureRestoreA7 = true;
                m_LowTemperatureRestoreA7 = value;
            }
        }

        [Description("Undefined_A8: ")]
        public bool UndefinedA8
        {
            get => m_UndefinedA8;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefinedA8 = true;
                m_UndefinedA8 = value;
            }
        }

        /// <summary>
        /// UnverifiedEventA9 is the last suffixed property before BackupPathDevice. Its setter
        /// behaves exactly like the earlier bool setters.
        /// </summary>
        [Description("UnverifiedEvent_A9: ")]
        public bool UnverifiedEventA9
        {
            get => m_UnverifiedEventA9;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUnverifiedEventA9 = true;
                m_UnverifiedEventA9 = value;
            }
        }

        /// <summary>
        /// BackupPathDevice is the only property here whose type is not bool. The setter does not
        /// check that the value is a defined PathDeviceEnum member, so a cast integer such as
        /// (PathDeviceEnum)99 would be stored and flagged like any other value.
        /// </summary>
        [Description("Backup Path Device: ")]
        public PathDeviceEnum BackupPathDevice
        {
            get => m_BackupPathDevice;
            set
            {
                if (!LoadingFromPIF)
                    ChangedBackupPathDevice = true;
                // An enum is a value type, so m_BackupPathDevice receives a copy, and later
                // changes to the caller's variable do not reach it.
                m_BackupPathDevice = value;
            }
        }

        /// <summary>
        /// Skip00 sits among the hex-suffixed properties with a 00 suffix, as do ListenIn01,
        /// RPSFail02, AccessGranted03, Duress04 and UserAlarm705 further down. Their position in
        /// the file does not change how they are stored or flagged.
        /// </summary>
        [Description("Skip_00: ")]
        public bool Skip00
        {
            get => m_Skip00;
            set
            {
                if (!LoadingFromPIF)
                    ChangedSkip00 = true;
                m_Skip00 = value;
            }
        }

        [Description("PrinterStatus_AA: ")]
        public bool PrinterStatusAA
        {
            get => m_PrinterStatusAA;
            set
            {
                if (!LoadingFromPIF)
                    ChangedPrinterStatusAA = true;
                m_PrinterStatusAA = value;
            }
        }

        /// <summary>
        /// AbortAB stores a bool like the rest. Its setter aborts nothing; it only records the
        /// value and, outside a load, raises the change flag.
        /// </summary>
        [Description("Abort_AB: ")]
        public bool AbortAB
        {
            get => m_AbortAB;
            set
            {
                if (!LoadingFromPIF)
                    ChangedAbortAB = true;
                m_AbortAB = value;
            }
        }

        [Description("ServiceRequest_AC: ")]
        public bool ServiceRequestAC
        {
            get => m_ServiceRequestAC;
            set
            {
                if (!LoadingFromPIF)
                    ChangedServiceRequestAC = true;
                m_ServiceRequestAC = value;
            }
        }

        /// <summary>
        /// OutputStateAD and OutputStateRestoreAE are unlinked. Assigning the restore leaves
        /// m_OutputStateAD holding its last value.
        /// </summary>
        [Description("OutputState_AD: ")]
        public bool OutputStateAD
        {
            get => m_OutputStateAD;
            set
            {
                if (!LoadingFromPIF)
                    ChangedOutputStateAD = true;
                m_OutputStateAD = value;
            }
        }

        [Description("OutputStateRestore_AE: ")]
        public bool OutputStateRestoreAE
        {
            get => m_OutputStateRestoreAE;
            set
            {
                if (!LoadingFromPIF)
                    ChangedOutputStateRestoreAE = true;
                m_OutputStateRestoreAE = value;
            }
        }

        /// <summary>
        /// BypassRestoreAF has no bypass counterpart in this file to clear. It is simply one more
        /// independently tracked bool.
        /// </summary>
        [Description("BypassRestore_AF: ")]
        public bool BypassRestoreAF
        {
            get => m_BypassRestoreAF;
            set
            {
                if (!LoadingFromPIF)
                    ChangedBypassRestoreAF = true;
                m_BypassRestoreAF = value;
            }
        }

        [Description("AlarmSilenced_B0: ")]
        public bool AlarmSilencedB0
        {
            get => m_AlarmSilencedB0;
            set
            {
                if (!LoadingFromPIF)
                    ChangedAlarmSilencedB0 = true;
                m_AlarmSilencedB0 = value;
            }
        }

        [Description("AlarmPanelSubstitution_B1: ")]
        public bool AlarmPanelSubstitutionB1
        {
            get => m_AlarmPanelSubstitutionB1;
            set
            {
                if (!LoadingFromPIF)
                    ChangedAlarmPanelSubstitutionB1 = true;
                m_AlarmPanelSubstitutionB1 = value;
            }
        }

        /// <summary>
        /// The gas group runs from GasAlarmB2 to StatusGasMissingBD, with ListenIn01 and RPSFail02
        /// among them. Its alarm, restoration, cancel and status variants are not linked, so
        /// setting GasAlarmCancelB9 leaves GasAlarmB2 as it was.
        /// </summary>
        [Description("GasAlarm_B2: ")]
        public bool GasAlarmB2
        {
            get => m_GasAlarmB2;
            set
            {
                if (!LoadingFromPIF)
                    ChangedGasAlarmB2 = true;
                m_GasAlarmB2 = value;
            }
        }

        [Description("GasTrouble_B3: ")]
        public bool GasTroubleB3
        {
            get => m_GasTroubleB3;
            set
            {
                if (!LoadingFromPIF)
                    ChangedGasTroubleB3 = true;
                m_GasTroubleB3 = value;
            }
        }

        [Description("Listen In_01: ")]
        public bool ListenIn01
        {
            get => m_ListenIn01;
            set
            {
                if (!LoadingFromPIF)
                    ChangedListenIn01 = true;
                m_ListenIn01 = value;
            }
        }

        [Description("GasMissing_B4: ")]
        public bool GasMissingB4
        {
            get => m_GasMissingB4;
            set
            {
                if (!LoadingFromPIF)
                    ChangedGasMissingB4 = true;
                m_GasMissingB4 = value;
            }
        }

        /// <summary>
        /// GasRestorationFromAlarmB5 and GasRestorationFromTroubleB6 are two separate restoration
        /// flags. Setting one during a load and the other outside it leaves only
        /// ChangedGasRestorationFromTroubleB6 raised.
        /// </summary>
        [Description("GasRestorationFromAlarm_B5: ")]
        public bool GasRestorationFromAlarmB5
        {
            get => m_GasRestorationFromAlarmB5;
            set
            {
                if (!LoadingFromPIF)
                    ChangedGasRestorationFromAlarmB5 = true;
                m_GasRestorationFromAlarmB5 = value;
            }
        }

        [Description("GasRestorationFromTrouble_B6: ")]
        public bool GasRestorationFromTroubleB6
        {
            get => m_GasRestorationFromTroubleB6;
            set
            {
                if (!LoadingFromPIF)
                    ChangedGasRestorationFromTroubleB6 = true;
                m_GasRestorationFromTroubleB6 = value;
            }
        }

        [Description("GasSupervisory_B7: ")]
        public bool GasSupervisoryB7
        {
            get => m_GasSupervisoryB7;
            set
            {
                if (!LoadingFromPIF)
                    ChangedGasSupervisoryB7 = true;
                m_GasSupervisoryB7 = value;
            }
        }

        [Description("GasSupervisoryRestoration_B8: ")]
        public bool GasSupervisoryRestorationB8
        {
            get => m_GasSupervisoryRestorationB8;
            set
            {
                if (!LoadingFromPIF)
                    ChangedGasSupervisoryRestorationB8 = true;
                m_GasSupervisoryRestorationB8 = value;
            }
        }

        [Description("GasAlarmCancel_B9: ")]
        public bool GasAlarmCancelB9
        {
            get => m_GasAlarmCancelB9;
            set
            {
                if (!LoadingFromPIF)
                    ChangedGasAlarmCancelB9 = true;
                m_GasAlarmCancelB9 = value;
            }
        }

        /// <summary>
        /// The four Status gas properties from here to StatusGasMissingBD do not mirror the
        /// non-status gas properties. Each must be assigned on its own.
        /// </summary>
        [Description("StatusGasAlarm_BA: ")]
        public bool StatusGasAlarmBA
        {
            get => m_StatusGasAlarmBA;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusGasAlarmBA = true;
                m_StatusGasAlarmBA = value;
            }
        }

        [Description("StatusGasTrouble_BB: ")]
        public bool StatusGasTroubleBB
        {
            get => m_StatusGasTroubleBB;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusGasTroubleBB = true;
                m_StatusGasTroubleBB = value;
            }
        }

        [Description("StatusGasSupervisory_BC: ")]
        public bool StatusGasSupervisoryBC
        {
            get => m_StatusGasSupervisoryBC;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusGasSupervisoryBC = true;
                m_StatusGasSupervisoryBC = value;
            }
        }

        [Description("StatusGasMissing_BD: ")]
        public bool StatusGasMissingBD
        {
            get => m_StatusGasMissingBD;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusGasMissingBD = true;
                m_StatusGasMissingBD = value;
            }
        }

        /// <summary>
        /// The Description label "RPS Fail_02: " keeps a space that the identifier RPSFail02 drops.
        /// The attribute text and the property name are independent, so either can change without
        /// affecting the other.
        /// </summary>
        [Description("RPS Fail_02: ")]
        public bool RPSFail02
        {
            get => m_RPSFail02;
            set
            {
                if (!LoadingFromPIF)
                    ChangedRPSFail02 = true;
                m_RPSFail02 = value;
            }
        }

        /// <summary>
        /// MedicalAlarmBE and MedicalAlarmRestorationBF hold separate values. Outside a load,
        /// assigning the restoration raises only ChangedMedicalAlarmRestorationBF.
        /// </summary>
        [Description("MedicalAlarm_BE: ")]
        public bool MedicalAlarmBE
        {
            get => m_MedicalAlarmBE;
            set
            {
                if (!LoadingFromPIF)
                    ChangedMedicalAlarmBE = true;
                m_MedicalAlarmBE = value;
            }
        }

        [Description("MedicalAlarmRestoration_BF: ")]
        public bool MedicalAlarmRestorationBF
        {
            get => m_MedicalAlarmRestorationBF;
            set
            {
                if (!LoadingFromPIF)
                    ChangedMedicalAlarmRestorationBF = true;
                m_MedicalAlarmRestorationBF = value;
            }
        }

        /// <summary>
        /// HoldUpAlarmC0 through StatusHoldUpMissingCA form another run of unlinked flags, with
        /// AccessGranted03 in the middle. Each has its own m_ field and Changed flag.
        /// </summary>
        [Description("HoldUpAlarm_C0: ")]
        public bool HoldUpAlarmC0
        {
            get => m_HoldUpAlarmC0;
            set
            {
                if (!LoadingFromPIF)
                    ChangedHoldUpAlarmC0 = true;
                m_HoldUpAlarmC0 = value;
            }
        }

        [Description("HoldUpTrouble_C1: ")]
        public bool HoldUpTroubleC1
        {
            get => m_HoldUpTroubleC1;
            set
            {
                if (!LoadingFromPIF)
                    ChangedHoldUpTroubleC1 = true;
                m_HoldUpTroubleC1 = value;
            }
        }

        [Description("HoldUpMissing_C2: ")]
        public bool HoldUpMissingC2
        {
            get => m_HoldUpMissingC2;
            set
            {
                if (!LoadingFromPIF)
                    ChangedHoldUpMissingC2 = true;
                m_HoldUpMissingC2 = value;
            }
        }

        /// <summary>
        /// HoldUpRestorationFromAlarmC3 does not clear HoldUpAlarmC0, and
        /// HoldUpRestorationFromTroubleC4 does not clear HoldUpTroubleC1. Both pairs are
        /// independent.
        /// </summary>
        [Description("HoldUpRestorationFromAlarm_C3: ")]
        public bool HoldUpRestorationFromAlarmC3
        {
            get => m_HoldUpRestorationFromAlarmC3;
            set
            {
                if (!LoadingFromPIF)
                    ChangedHoldUpRestorationFromAlarmC3 = true;
                m_HoldUpRestorationFromAlarmC3 = value;
            }
        }

        [Description("HoldUpRestorationFromTrouble_C4: ")]
        public bool HoldUpRestorationFromTroubleC4
        {
            get => m_HoldUpRestorationFromTroubleC4;
            set
            {
                if (!LoadingFromPIF)
                    ChangedHoldUpRestorationFromTroubleC4 = true;
                m_HoldUpRestorationFromTroubleC4 = value;
            }
        }

        [Description("HoldUpSupervisory_C5: ")]
        public bool HoldUpSupervisoryC5
        {
            get => m_HoldUpSupervisoryC5;
            set
            {
                if (!LoadingFromPIF)
                    ChangedHoldUpSupervisoryC5 = true;
                m_HoldUpSupervisoryC5 = value;
            }
        }

        [Description("HoldUpSupervisoryRestoration_C6: ")]
        public bool HoldUpSupervisoryRestorationC6
        {
            get => m_HoldUpSupervisoryRestorationC6;
            set
            {
                if (!LoadingFromPIF)
                    ChangedHoldUpSupervisoryRestorationC6 = true;
                m_HoldUpSupervisoryRestorationC6 = value;
            }
        }

        [Description("StatusHoldUpAlarm_C7: ")]
        public bool StatusHoldUpAlarmC7
        {
            get => m_StatusHoldUpAlarmC7;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusHoldUpAlarmC7 = true;
                m_StatusHoldUpAlarmC7 = value;
            }
        }

        /// <summary>
        /// AccessGranted03 is ordered after StatusHoldUpAlarmC7 but shares nothing with the hold-up
        /// group.
        /// </summary>
        [Description("Access Granted_03: ")]
        public bool AccessGranted03
        {
            get => m_AccessGranted03;
            set
            {
                if (!LoadingFromPIF)
                    ChangedAccessGranted03 = true;
                m_AccessGranted03 = value;
            }
        }

        [Description("StatusHoldUpTrouble_C8: ")]
        public bool StatusHoldUpTroubleC8
        {
            get => m_StatusHoldUpTroubleC8;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusHoldUpTroubleC8 = true;
                m_StatusHoldUpTroubleC8 = value;
            }
        }

        [Description("StatusHoldUpSupervisory_C9: ")]
        public bool StatusHoldUpSupervisoryC9
        {
            get => m_StatusHoldUpSupervisoryC9;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusHoldUpSupervisoryC9 = true;
                m_StatusHoldUpSupervisoryC9 = value;
            }
        }

        [Description("StatusHoldUpMissing_CA: ")]
        public bool StatusHoldUpMissingCA
        {
            get => m_StatusHoldUpMissingCA;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusHoldUpMissingCA = true;
                m_StatusHoldUpMissingCA = value;
            }
        }

        /// <summary>
        /// HighTempAlarmCB, HighTempAlarmRestorationCC and StatusHighTempAlarmCD follow the alarm,
        /// restoration and status pattern with no link between the three.
        /// </summary>
        [Description("HighTempAlarm_CB: ")]
        public bool HighTempAlarmCB
        {
            get => m_HighTempAlarmCB;
            set
            {
                if (!LoadingFromPIF)
                    ChangedHighTempAlarmCB = true;
                m_HighTempAlarmCB = value;
            }
        }

        [Description("HighTempAlarmRestoration_CC: ")]
        public bool HighTempAlarmRestorationCC
        {
            get => m_HighTempAlarmRestorationCC;
            set
            {
                if (!LoadingFromPIF)
                    ChangedHighTempAlarmRestorationCC = true;
                m_HighTempAlarmRestorationCC = value;
            }
        }

        [Description("StatusHighTempAlarm_CD: ")]
        public bool StatusHighTempAlarmCD
        {
            get => m_StatusHighTempAlarmCD;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusHighTempAlarmCD = true;
                m_StatusHighTempAlarmCD = value;
            }
        }

        /// <summary>
        /// The water trio that starts here mirrors the high-temperature trio above: three
        /// independent values, each gated by LoadingFromPIF.
        /// </summary>
        [Description("WaterAlarm_CE: ")]
        public bool WaterAlarmCE
        {
            get => m_WaterAlarmCE;
            set
            {
                if (!LoadingFromPIF)
                    ChangedWaterAlarmCE = true;
                m_WaterAlarmCE = value;
            }
        }

        [Description("WaterAlarmRestoration_CF: ")]
        public bool WaterAlarmRestorationCF
        {
            get => m_WaterAlarmRestorationCF;
            set
            {
                if (!LoadingFromPIF)
                    ChangedWaterAlarmRestorationCF = true;
                m_WaterAlarmRestorationCF = value;
            }
        }

        [Description("StatusWaterAlarm_D0: ")]
        public bool StatusWaterAlarmD0
        {
            get => m_StatusWaterAlarmD0;
            set
            {
                if (!LoadingFromPIF)
                    ChangedStatusWaterAlarmD0 = true;
                m_StatusWaterAlarmD0 = value;
            }
        }

        /// <summary>
        /// BatteryTroubleD1 and BatteryTroubleRestorationD2 are separated in the file by Duress04.
        /// They behave like any other pair, with independent values and independent flags.
        /// </summary>
        [Description("BatteryTrouble_D1: ")]
        public bool BatteryTroubleD1
        {
            get => m_BatteryTroubleD1;
            set
            {
                if (!LoadingFromPIF)
                    ChangedBatteryTroubleD1 = true;
                m_BatteryTroubleD1 = value;
            }
        }

        [Description("Duress_04: ")]
        public bool Duress04
        {
            get => m_Duress04;
            set
            {
                if (!LoadingFromPIF)
                    ChangedDuress04 = true;
                m_Duress04 = value;
            }
        }

        [Description("BatteryTroubleRestoration_D2: ")]
        public bool BatteryTroubleRestorationD2
        {
            get => m_BatteryTroubleRestorationD2;
            set
            {
                if (!LoadingFromPIF)
                    ChangedBatteryTroubleRestorationD2 = true;
                m_BatteryTroubleRestorationD2 = value;
            }
        }

        /// <summary>
        /// TamperAlarmD3 is a different property from StatusRFTamperAlarm89 near the top. They
        /// share no field, so keeping them in step is left to the callers.
        /// </summary>
        [Description("TamperAlarm_D3: ")]
        public bool TamperAlarmD3
        {
            get => m_TamperAlarmD3;
            set
            {
                if (!LoadingFromPIF)
                    ChangedTamperAlarmD3 = true;
                m_TamperAlarmD3 = value;
            }
        }

        [Description("TamperAlarmRestore_D4: ")]
        public bool TamperAlarmRestoreD4
        {
            get => m_TamperAlarmRestoreD4;
            set
            {
                if (!LoadingFromPIF)
                    ChangedTamperAlarmRestoreD4 = true;
                m_TamperAlarmRestoreD4 = value;
            }
        }

        /// <summary>
        /// PanicAlarmD5 and PanicAlarmRestorationD6 are stored separately. Setting the restoration
        /// true leaves m_PanicAlarmD5 at its last value.
        /// </summary>
        [Description("PanicAlarm_D5: ")]
        public bool PanicAlarmD5
        {
            get => m_PanicAlarmD5;
            set
            {
                if (!LoadingFromPIF)
                    ChangedPanicAlarmD5 = true;
                m_PanicAlarmD5 = value;
            }
        }

        [Description("PanicAlarmRestoration_D6: ")]
        public bool PanicAlarmRestorationD6
        {
            get => m_PanicAlarmRestorationD6;
            set
            {
                if (!LoadingFromPIF)
                    ChangedPanicAlarmRestorationD6 = true;
                m_PanicAlarmRestorationD6 = value;
            }
        }

        /// <summary>
        /// MissingGasSupervisoryD7 is distinct from the gas group above, including
        /// StatusGasSupervisoryBC, and has its own field and flag.
        /// </summary>
        [Description("MissingGasSupervisory_D7: ")]
        public bool MissingGasSupervisoryD7
        {
            get => m_MissingGasSupervisoryD7;
            set
            {
                if (!LoadingFromPIF)
                    ChangedMissingGasSupervisoryD7 = true;
                m_MissingGasSupervisoryD7 = value;
            }
        }

        /// <summary>
        /// UndefinedD8 through UndefinedDE, with UserAlarm705 among them, close the file as
        /// ordinary tracked bools. A new property in this pattern needs an m_ field, a Changed flag
        /// and this same LoadingFromPIF check in its setter.
        /// </summary>
        [Description("Undefined_D8: ")]
        public bool UndefinedD8
        {
            get => m_UndefinedD8;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefinedD8 = true;
                m_UndefinedD8 = value;
            }
        }

        [Description("Undefined_D9: ")]
        public bool UndefinedD9
        {
            get => m_UndefinedD9;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefinedD9 = true;
                m_UndefinedD9 = value;
            }
        }

        [Description("Undefined_DA: ")]
        public bool UndefinedDA
        {
            get => m_UndefinedDA;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefinedDA = true;
                m_UndefinedDA = value;
            }
        }

        [Description("Undefined_DB: ")]
        public bool UndefinedDB
        {
            get => m_UndefinedDB;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefinedDB = true;
                m_UndefinedDB = value;
            }
        }

        /// <summary>
        /// The label "User Alarm 7_05" keeps spaces that the identifier drops, and the name
        /// UserAlarm705 runs the 7 and the 05 together. Search for the full identifier rather than
        /// the suffix alone.
        /// </summary>
        [Description("User Alarm 7_05: ")]
        public bool UserAlarm705
        {
            get => m_UserAlarm705;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUserAlarm705 = true;
                m_UserAlarm705 = value;
            }
        }

        /// <summary>
        /// UndefinedDC and UndefinedDD are tracked like every other bool. Outside a load, each
        /// assignment raises its own Changed flag.
        /// </summary>
        [Description("Undefined_DC: ")]
        public bool UndefinedDC
        {
            get => m_UndefinedDC;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefinedDC = true;
                m_UndefinedDC = value;
            }
        }

        [Description("Undefined_DD: ")]
        public bool UndefinedDD
        {
            get => m_UndefinedDD;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefinedDD = true;
                m_UndefinedDD = value;
            }
        }

        [Description("Undefined_DE: ")]
        public bool UndefinedDE
        {
            get => m_UndefinedDE;
            set
            {
                if (!LoadingFromPIF)
                    ChangedUndefinedDE = true;
                // Whatever LoadingFromPIF holds, m_UndefinedDE ends up equal to the assigned
                // value. A later assignment during a load overwrites it without touching
                // ChangedUndefinedDE, which keeps any earlier true.
                m_UndefinedDE = value;
            }
        }
    }
}
