/*
 * Holds per-item settings as properties: boolean flags whose names end in a code from 9C through
 * EF, an integer comm-fail route group, and three byte personal notification routes. Every setter
 * follows one rule. Unless validation throws, the value is stored, but its matching Changed flag
 * is raised only while LoadingFromPIF is false. Values read in from a PIF therefore leave the item
 * looking unedited, and later assignments mark exactly the settings they touch. The three byte
 * setters first pass the value to PIFValidator with a 0-32 range pattern, log any rejection, and
 * throw ValidationException unless IgnoreLoadException is set. A loader therefore has to set
 * LoadingFromPIF, and IgnoreLoadException if bad input should be kept, before assigning
 * properties.
 */
namespace US1APanel.Items
{
    using BasePanel;
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.ComponentModel.DataAnnotations;
    using RPSDatabase.BLL;
    using System.Linq;
    using BasePanel.Utils;

    public partial class RouteItem : BaseSubItem
    {
        #region Fields

        // Notification Route reports
        #endregion Fields

        #region Properties
        [Description("Undefined_9C: ")]
        public bool Undefined9C
        {
            // Reading returns the backing field as it is. Neither LoadingFromPIF nor the Changed
            // flag is consulted, so reads have no side effects.
            get
            {
                return this.m_Undefined9C;
            }

            set
            {
                // With LoadingFromPIF true, assigning true stores m_Undefined9C = true while
                // ChangedUndefined9C keeps its prior value, which is false if it was never edited.
                // With LoadingFromPIF false, the same assignment also sets the flag.
                if (!this.LoadingFromPIF)
                {
                    // No old-versus-new comparison is made, so assigning false to a property that
                    // is already false still marks it changed. The flag is only set to true here,
                    // and nothing in this setter clears it.
                    this.ChangedUndefined9C = true;
                }

                // The store sits outside the check, so the value lands in both the loading and
                // editing cases. A bool setter has no validation step that could stop it.
                this.m_Undefined9C = value;
            }
        }
        /// <summary>
        /// Each property has its own Changed flag. Editing Undefined9D marks only
        /// ChangedUndefined9D and leaves the 9C flag alone.
        /// </summary>
        [Description("Undefined_9D: ")]
        public bool Undefined9D
        {
            get
            {
                return this.m_Undefined9D;
            }

            set
            {
                // Only the state of LoadingFromPIF at the moment of assignment counts. Switching
                // it off after a load does not mark values that were already stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefined9D = true;
                }

                this.m_Undefined9D = value;
            }
        }
        /// <summary>
        /// Both true and false are accepted without logging or exceptions. The byte route setters
        /// further down differ here, because they validate first.
        /// </summary>
        [Description("Undefined_9E: ")]
        public bool Undefined9E
        {
            get
            {
                return this.m_Undefined9E;
            }

            set
            {
                // IgnoreLoadException is not read in this setter; it only affects the validated
                // route properties.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefined9E = true;
                }

                this.m_Undefined9E = value;
            }
        }
        /// <summary>
        /// Each block names its own field and flag by hand. A copied block must have all three
        /// names (property, m_ field and Changed flag) updated together, or edits will be recorded
        /// against the wrong setting.
        /// </summary>
        [Description("Undefined_9F: ")]
        public bool Undefined9F
        {
            get
            {
                return this.m_Undefined9F;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefined9F = true;
                }

                this.m_Undefined9F = value;
            }
        }
        /// <summary>
        /// Names without "Undefined" carry no extra logic. AnalogServiceA0 is stored and tracked
        /// exactly like the Undefined properties around it.
        /// </summary>
        [Description("AnalogService_A0: ")]
        public bool AnalogServiceA0
        {
            get
            {
                return this.m_AnalogServiceA0;
            }

            set
            {
                // Example: a PIF load with LoadingFromPIF true sets AnalogServiceA0 to true,
                // leaving ChangedAnalogServiceA0 false. A later assignment of false with
                // LoadingFromPIF false sets the flag to true while the field holds false.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAnalogServiceA0 = true;
                }

                // Writing the field after the flag has no ordering consequence here, since neither
                // step can throw.
                this.m_AnalogServiceA0 = value;
            }
        }
        /// <summary>
        /// AnalogRestoreA1 keeps a field and flag separate from AnalogServiceA0, so setting one
        /// does not touch the other.
        /// </summary>
        [Description("AnalogRestore_A1: ")]
        public bool AnalogRestoreA1
        {
            get
            {
                return this.m_AnalogRestoreA1;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAnalogRestoreA1 = true;
                }

                this.m_AnalogRestoreA1 = value;
            }
        }
        /// <summary>
        /// The Status prefix in the name changes nothing in how the value is kept or tracked.
        /// </summary>
        [Description("StatusAnalogService_A2: ")]
        public bool StatusAnalogServiceA2
        {
            get
            {
                return this.m_StatusAnalogServiceA2;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusAnalogServiceA2 = true;
                }

                this.m_StatusAnalogServiceA2 = value;
            }
        }
        /// <summary>
        /// Repeated assignments while editing each set ChangedTestFailedA3 to true again. The flag
        /// records that at least one edit happened, not how many.
        /// </summary>
        [Description("TestFailed_A3: ")]
        public bool TestFailedA3
        {
            get
            {
                return this.m_TestFailedA3;
            }

            set
            {
                // This guard is the only difference between a load-time and an edit-time
                // assignment of TestFailedA3.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedTestFailedA3 = true;
                }

                this.m_TestFailedA3 = value;
            }
        }
        /// <summary>
        /// Reading ExternalDeviceA4 before any assignment returns whatever m_ExternalDeviceA4
        /// currently holds, because the getter adds no fallback.
        /// </summary>
        [Description("ExternalDevice_A4: ")]
        public bool ExternalDeviceA4
        {
            get
            {
                return this.m_ExternalDeviceA4;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedExternalDeviceA4 = true;
                }

                this.m_ExternalDeviceA4 = value;
            }
        }
        /// <summary>
        /// A load-time assignment leaves ChangedCustomFunctionExecutedA5 untouched, so the flag
        /// alone cannot tell a loaded true from a value that was never set.
        /// </summary>
        [Description("CustomFunctionExecuted_A5: ")]
        public bool CustomFunctionExecutedA5
        {
            get
            {
                return this.m_CustomFunctionExecutedA5;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCustomFunctionExecutedA5 = true;
                }

                this.m_CustomFunctionExecutedA5 = value;
            }
        }
        /// <summary>
        /// LowTemperatureA6 and LowTemperatureRestoreA7 are independent. Nothing here ties them
        /// together, so both can be true at once.
        /// </summary>
        [Description("LowTemperature_A6: ")]
        public bool LowTemperatureA6
        {
            get
            {
                return this.m_LowTemperatureA6;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedLowTemperatureA6 = true;
                }

                this.m_LowTemperatureA6 = value;
            }
        }
        /// <summary>
        /// As with A6, the setter makes no cross-check against the paired property.
        /// </summary>
        [Description("LowTemperatureRestore_A7: ")]
        public bool LowTemperatureRestoreA7
        {
            get
            {
                return this.m_LowTemperatureRestoreA7;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedLowTemperatureRestoreA7 = true;
                }

                this.m_LowTemperatureRestoreA7 = value;
            }
        }
        /// <summary>
        /// UndefinedA8 sits between named codes and is handled exactly like them.
        /// </summary>
        [Description("Undefined_A8: ")]
        public bool UndefinedA8
        {
            get
            {
                return this.m_UndefinedA8;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedA8 = true;
                }

                this.m_UndefinedA8 = value;
            }
        }
        /// <summary>
        /// Setting UnverifiedEventA9 affects only its own field and flag; no other property is read
        /// or changed.
        /// </summary>
        [Description("UnverifiedEvent_A9: ")]
        public bool UnverifiedEventA9
        {
            get
            {
                return this.m_UnverifiedEventA9;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUnverifiedEventA9 = true;
                }

                this.m_UnverifiedEventA9 = value;
            }
        }
        /// <summary>
        /// The code suffix in the Description matches the ending of the property name, so the
        /// attribute text and the name stay in step.
        /// </summary>
        [Description("PrinterStatus_AA: ")]
        public bool PrinterStatusAA
        {
            get
            {
                return this.m_PrinterStatusAA;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPrinterStatusAA = true;
                }

                this.m_PrinterStatusAA = value;
            }
        }
        /// <summary>
        /// Setting AbortAB only records the choice. The setter triggers no action of its own.
        /// </summary>
        [Description("Abort_AB: ")]
        public bool AbortAB
        {
            get
            {
                return this.m_AbortAB;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAbortAB = true;
                }

                this.m_AbortAB = value;
            }
        }
        /// <summary>
        /// No event or notification is raised on change. Code that must react has to read the
        /// property or its Changed flag.
        /// </summary>
        [Description("ServiceRequest_AC: ")]
        public bool ServiceRequestAC
        {
            get
            {
                return this.m_ServiceRequestAC;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedServiceRequestAC = true;
                }

                this.m_ServiceRequestAC = value;
            }
        }
        /// <summary>
        /// OutputStateAD and OutputStateRestoreAE are stored separately and never adjusted to agree
        /// with each other.
        /// </summary>
        [Description("OutputState_AD: ")]
        public bool OutputStateAD
        {
            get
            {
                return this.m_OutputStateAD;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedOutputStateAD = true;
                }

                this.m_OutputStateAD = value;
            }
        }
        [Description("OutputStateRestore_AE: ")]
        public bool OutputStateRestoreAE
        {
            get
            {
                return this.m_OutputStateRestoreAE;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedOutputStateRestoreAE = true;
                }

                this.m_OutputStateRestoreAE = value;
            }
        }
        /// <summary>
        /// Because only assignments mark the flag, toggling BypassRestoreAF to true and back to
        /// false during editing leaves it marked, even though the final value matches the loaded
        /// one.
        /// </summary>
        [Description("BypassRestore_AF: ")]
        public bool BypassRestoreAF
        {
            get
            {
                return this.m_BypassRestoreAF;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBypassRestoreAF = true;
                }

                this.m_BypassRestoreAF = value;
            }
        }
        /// <summary>
        /// Within this file, calling the setter with LoadingFromPIF false is the only way
        /// ChangedAlarmSilencedB0 becomes true.
        /// </summary>
        [Description("AlarmSilenced_B0: ")]
        public bool AlarmSilencedB0
        {
            get
            {
                return this.m_AlarmSilencedB0;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAlarmSilencedB0 = true;
                }

                this.m_AlarmSilencedB0 = value;
            }
        }
        /// <summary>
        /// AlarmPanelSubstitutionB1 follows the same store-and-flag rule with no validation.
        /// </summary>
        [Description("AlarmPanelSubstitution_B1: ")]
        public bool AlarmPanelSubstitutionB1
        {
            get
            {
                return this.m_AlarmPanelSubstitutionB1;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAlarmPanelSubstitutionB1 = true;
                }

                this.m_AlarmPanelSubstitutionB1 = value;
            }
        }
        /// <summary>
        /// The Gas properties from B2 to BD are separate flags with no grouping logic. Setting
        /// GasAlarmB2 does not set any Status or Restoration counterpart.
        /// </summary>
        [Description("GasAlarm_B2: ")]
        public bool GasAlarmB2
        {
            get
            {
                return this.m_GasAlarmB2;
            }

            set
            {
                // During a load this check is false, so ChangedGasAlarmB2 keeps whatever value it
                // had before the load began.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedGasAlarmB2 = true;
                }

                this.m_GasAlarmB2 = value;
            }
        }
        [Description("GasTrouble_B3: ")]
        public bool GasTroubleB3
        {
            get
            {
                return this.m_GasTroubleB3;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedGasTroubleB3 = true;
                }

                this.m_GasTroubleB3 = value;
            }
        }
        /// <summary>
        /// GasMissingB4 and MissingGasSupervisoryD7 have similar names but separate fields and
        /// flags.
        /// </summary>
        [Description("GasMissing_B4: ")]
        public bool GasMissingB4
        {
            get
            {
                return this.m_GasMissingB4;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedGasMissingB4 = true;
                }

                this.m_GasMissingB4 = value;
            }
        }
        /// <summary>
        /// GasRestorationFromAlarmB5 is not cleared or set when GasAlarmB2 changes; each must be
        /// assigned on its own.
        /// </summary>
        [Description("GasRestorationFromAlarm_B5: ")]
        public bool GasRestorationFromAlarmB5
        {
            get
            {
                return this.m_GasRestorationFromAlarmB5;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedGasRestorationFromAlarmB5 = true;
                }

                this.m_GasRestorationFromAlarmB5 = value;
            }
        }
        [Description("GasRestorationFromTrouble_B6: ")]
        public bool GasRestorationFromTroubleB6
        {
            get
            {
                return this.m_GasRestorationFromTroubleB6;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedGasRestorationFromTroubleB6 = true;
                }

                this.m_GasRestorationFromTroubleB6 = value;
            }
        }
        /// <summary>
        /// GasSupervisoryB7 and GasSupervisoryRestorationB8 can hold any combination of values.
        /// </summary>
        [Description("GasSupervisory_B7: ")]
        public bool GasSupervisoryB7
        {
            get
            {
                return this.m_GasSupervisoryB7;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedGasSupervisoryB7 = true;
                }

                this.m_GasSupervisoryB7 = value;
            }
        }
        [Description("GasSupervisoryRestoration_B8: ")]
        public bool GasSupervisoryRestorationB8
        {
            get
            {
                return this.m_GasSupervisoryRestorationB8;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedGasSupervisoryRestorationB8 = true;
                }

                this.m_GasSupervisoryRestorationB8 = value;
            }
        }
        /// <summary>
        /// GasAlarmCancelB9 is stored as given, with no link to GasAlarmB2.
        /// </summary>
        [Description("GasAlarmCancel_B9: ")]
        public bool GasAlarmCancelB9
        {
            get
            {
                return this.m_GasAlarmCancelB9;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedGasAlarmCancelB9 = true;
                }

                this.m_GasAlarmCancelB9 = value;
            }
        }
        /// <summary>
        /// The four Status Gas entries, BA to BD, each take their own assignment and raise only
        /// their own flag.
        /// </summary>
        [Description("StatusGasAlarm_BA: ")]
        public bool StatusGasAlarmBA
        {
            get
            {
                return this.m_StatusGasAlarmBA;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusGasAlarmBA = true;
                }

                this.m_StatusGasAlarmBA = value;
            }
        }
        [Description("StatusGasTrouble_BB: ")]
        public bool StatusGasTroubleBB
        {
            get
            {
                return this.m_StatusGasTroubleBB;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusGasTroubleBB = true;
                }

                this.m_StatusGasTroubleBB = value;
            }
        }
        [Description("StatusGasSupervisory_BC: ")]
        public bool StatusGasSupervisoryBC
        {
            get
            {
                return this.m_StatusGasSupervisoryBC;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusGasSupervisoryBC = true;
                }

                this.m_StatusGasSupervisoryBC = value;
            }
        }
        [Description("StatusGasMissing_BD: ")]
        public bool StatusGasMissingBD
        {
            get
            {
                return this.m_StatusGasMissingBD;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusGasMissingBD = true;
                }

                this.m_StatusGasMissingBD = value;
            }
        }
        /// <summary>
        /// MedicalAlarmBE and MedicalAlarmRestorationBF are a plain pair of independent flags.
        /// </summary>
        [Description("MedicalAlarm_BE: ")]
        public bool MedicalAlarmBE
        {
            get
            {
                return this.m_MedicalAlarmBE;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedMedicalAlarmBE = true;
                }

                this.m_MedicalAlarmBE = value;
            }
        }
        [Description("MedicalAlarmRestoration_BF: ")]
        public bool MedicalAlarmRestorationBF
        {
            get
            {
                return this.m_MedicalAlarmRestorationBF;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedMedicalAlarmRestorationBF = true;
                }

                this.m_MedicalAlarmRestorationBF = value;
            }
        }
        /// <summary>
        /// The HoldUp entries from C0 to CA mirror the Gas layout, with separate alarm, trouble,
        /// missing, restoration, supervisory and status flags, each stored on its own.
        /// </summary>
        [Description("HoldUpAlarm_C0: ")]
        public bool HoldUpAlarmC0
        {
            get
            {
                return this.m_HoldUpAlarmC0;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHoldUpAlarmC0 = true;
                }

                this.m_HoldUpAlarmC0 = value;
            }
        }
        [Description("HoldUpTrouble_C1: ")]
        public bool HoldUpTroubleC1
        {
            get
            {
                return this.m_HoldUpTroubleC1;
            }

            set
            {
                // As elsewhere, the value is written even when the flag is skipped, so loaded data
                // is never discarded here.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHoldUpTroubleC1 = true;
                }

                this.m_HoldUpTroubleC1 = value;
            }
        }
        [Description("HoldUpMissing_C2: ")]
        public bool HoldUpMissingC2
        {
            get
            {
                return this.m_HoldUpMissingC2;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHoldUpMissingC2 = true;
                }

                this.m_HoldUpMissingC2 = value;
            }
        }
        [Description("HoldUpRestorationFromAlarm_C3: ")]
        public bool HoldUpRestorationFromAlarmC3
        {
            get
            {
                return this.m_HoldUpRestorationFromAlarmC3;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHoldUpRestorationFromAlarmC3 = true;
                }

                this.m_HoldUpRestorationFromAlarmC3 = value;
            }
        }
        [Description("HoldUpRestorationFromTrouble_C4: ")]
        public bool HoldUpRestorationFromTroubleC4
        {
            get
            {
                return this.m_HoldUpRestorationFromTroubleC4;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHoldUpRestorationFromTroubleC4 = true;
                }

                this.m_HoldUpRestorationFromTroubleC4 = value;
            }
        }
        [Description("HoldUpSupervisory_C5: ")]
        public bool HoldUpSupervisoryC5
        {
            get
            {
                return this.m_HoldUpSupervisoryC5;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHoldUpSupervisoryC5 = true;
                }

                this.m_HoldUpSupervisoryC5 = value;
            }
        }
        [Description("HoldUpSupervisoryRestoration_C6: ")]
        public bool HoldUpSupervisoryRestorationC6
        {
            get
            {
                return this.m_HoldUpSupervisoryRestorationC6;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHoldUpSupervisoryRestorationC6 = true;
                }

                this.m_HoldUpSupervisoryRestorationC6 = value;
            }
        }
        /// <summary>
        /// The Status HoldUp entries C7 to CA need individual assignment, like the Status Gas ones.
        /// </summary>
        [Description("StatusHoldUpAlarm_C7: ")]
        public bool StatusHoldUpAlarmC7
        {
            get
            {
                return this.m_StatusHoldUpAlarmC7;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusHoldUpAlarmC7 = true;
                }

                this.m_StatusHoldUpAlarmC7 = value;
            }
        }
        [Description("StatusHoldUpTrouble_C8: ")]
        public bool StatusHoldUpTroubleC8
        {
            get
            {
                return this.m_StatusHoldUpTroubleC8;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusHoldUpTroubleC8 = true;
                }

                this.m_StatusHoldUpTroubleC8 = value;
            }
        }
        [Description("StatusHoldUpSupervisory_C9: ")]
        public bool StatusHoldUpSupervisoryC9
        {
            get
            {
                return this.m_StatusHoldUpSupervisoryC9;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusHoldUpSupervisoryC9 = true;
                }

                this.m_StatusHoldUpSupervisoryC9 = value;
            }
        }
        [Description("StatusHoldUpMissing_CA: ")]
        public bool StatusHoldUpMissingCA
        {
            get
            {
                return this.m_StatusHoldUpMissingCA;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusHoldUpMissingCA = true;
                }

                this.m_StatusHoldUpMissingCA = value;
            }
        }
        /// <summary>
        /// HighTempAlarmCB, its restoration and its status entry are three unrelated flags as far
        /// as this code goes.
        /// </summary>
        [Description("HighTempAlarm_CB: ")]
        public bool HighTempAlarmCB
        {
            get
            {
                return this.m_HighTempAlarmCB;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHighTempAlarmCB = true;
                }

                this.m_HighTempAlarmCB = value;
            }
        }
        [Description("HighTempAlarmRestoration_CC: ")]
        public bool HighTempAlarmRestorationCC
        {
            get
            {
                return this.m_HighTempAlarmRestorationCC;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHighTempAlarmRestorationCC = true;
                }

                this.m_HighTempAlarmRestorationCC = value;
            }
        }
        [Description("StatusHighTempAlarm_CD: ")]
        public bool StatusHighTempAlarmCD
        {
            get
            {
                return this.m_StatusHighTempAlarmCD;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusHighTempAlarmCD = true;
                }

                this.m_StatusHighTempAlarmCD = value;
            }
        }
        /// <summary>
        /// The Water entries CE to D0 follow the same three-way split as the HighTemp ones.
        /// </summary>
        [Description("WaterAlarm_CE: ")]
        public bool WaterAlarmCE
        {
            get
            {
                return this.m_WaterAlarmCE;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedWaterAlarmCE = true;
                }

                this.m_WaterAlarmCE = value;
            }
        }
        [Description("WaterAlarmRestoration_CF: ")]
        public bool WaterAlarmRestorationCF
        {
            get
            {
                return this.m_WaterAlarmRestorationCF;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedWaterAlarmRestorationCF = true;
                }

                this.m_WaterAlarmRestorationCF = value;
            }
        }
        [Description("StatusWaterAlarm_D0: ")]
        public bool StatusWaterAlarmD0
        {
            get
            {
                return this.m_StatusWaterAlarmD0;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedStatusWaterAlarmD0 = true;
                }

                this.m_StatusWaterAlarmD0 = value;
            }
        }
        /// <summary>
        /// BatteryTroubleD1 and BatteryTroubleRestorationD2 are set independently.
        /// </summary>
        [Description("BatteryTrouble_D1: ")]
        public bool BatteryTroubleD1
        {
            get
            {
                return this.m_BatteryTroubleD1;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBatteryTroubleD1 = true;
                }

                this.m_BatteryTroubleD1 = value;
            }
        }
        [Description("BatteryTroubleRestoration_D2: ")]
        public bool BatteryTroubleRestorationD2
        {
            get
            {
                return this.m_BatteryTroubleRestorationD2;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBatteryTroubleRestorationD2 = true;
                }

                this.m_BatteryTroubleRestorationD2 = value;
            }
        }
        /// <summary>
        /// TamperAlarmD3 uses the same rule. Assigning it during a load records the value without
        /// marking it changed.
        /// </summary>
        [Description("TamperAlarm_D3: ")]
        public bool TamperAlarmD3
        {
            get
            {
                return this.m_TamperAlarmD3;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedTamperAlarmD3 = true;
                }

                this.m_TamperAlarmD3 = value;
            }
        }
        [Description("TamperAlarmRestore_D4: ")]
        public bool TamperAlarmRestoreD4
        {
            get
            {
                return this.m_TamperAlarmRestoreD4;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedTamperAlarmRestoreD4 = true;
                }

                this.m_TamperAlarmRestoreD4 = value;
            }
        }
        /// <summary>
        /// PanicAlarmD5 and PanicAlarmRestorationD6 are independent, like the other alarm and
        /// restoration pairs.
        /// </summary>
        [Description("PanicAlarm_D5: ")]
        public bool PanicAlarmD5
        {
            get
            {
                return this.m_PanicAlarmD5;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPanicAlarmD5 = true;
                }

                this.m_PanicAlarmD5 = value;
            }
        }
        [Description("PanicAlarmRestoration_D6: ")]
        public bool PanicAlarmRestorationD6
        {
            get
            {
                return this.m_PanicAlarmRestorationD6;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPanicAlarmRestorationD6 = true;
                }

                this.m_PanicAlarmRestorationD6 = value;
            }
        }
        /// <summary>
        /// MissingGasSupervisoryD7 is a separate setting from GasSupervisoryB7 and GasMissingB4
        /// despite the overlap in names.
        /// </summary>
        [Description("MissingGasSupervisory_D7: ")]
        public bool MissingGasSupervisoryD7
        {
            get
            {
                return this.m_MissingGasSupervisoryD7;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedMissingGasSupervisoryD7 = true;
                }

                this.m_MissingGasSupervisoryD7 = value;
            }
        }
        /// <summary>
        /// The Undefined run from D8 to EF stores and flags values like the named entries. Nothing
        /// here stops them from being set.
        /// </summary>
        [Description("Undefined_D8: ")]
        public bool UndefinedD8
        {
            get
            {
                return this.m_UndefinedD8;
            }

            set
            {
                // The guard behaves the same for Undefined entries: edits mark the flag and loads
                // do not.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedD8 = true;
                }

                this.m_UndefinedD8 = value;
            }
        }
        [Description("Undefined_D9: ")]
        public bool UndefinedD9
        {
            get
            {
                return this.m_UndefinedD9;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedD9 = true;
                }

                this.m_UndefinedD9 = value;
            }
        }
        [Description("Undefined_DA: ")]
        public bool UndefinedDA
        {
            get
            {
                return this.m_UndefinedDA;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedDA = true;
                }

                this.m_UndefinedDA = value;
            }
        }
        [Description("Undefined_DB: ")]
        public bool UndefinedDB
        {
            get
            {
                return this.m_UndefinedDB;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedDB = true;
                }

                this.m_UndefinedDB = value;
            }
        }
        [Description("Undefined_DC: ")]
        public bool UndefinedDC
        {
            get
            {
                return this.m_UndefinedDC;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedDC = true;
                }

                this.m_UndefinedDC = value;
            }
        }
        [Description("Undefined_DD: ")]
        public bool UndefinedDD
        {
            get
            {
                return this.m_UndefinedDD;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedDD = true;
                }

                this.m_UndefinedDD = value;
            }
        }
        [Description("Undefined_DE: ")]
        public bool UndefinedDE
        {
            get
            {
                return this.m_UndefinedDE;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedDE = true;
                }

                this.m_UndefinedDE = value;
            }
        }
        [Description("Undefined_DF: ")]
        public bool UndefinedDF
        {
            get
            {
                return this.m_UndefinedDF;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedDF = true;
                }

                this.m_UndefinedDF = value;
            }
        }
        /// <summary>
        /// UndefinedE0 starts the E-range entries, all of which repeat the plain bool pattern.
        /// </summary>
        [Description("Undefined_E0: ")]
        public bool UndefinedE0
        {
            get
            {
                return this.m_UndefinedE0;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE0 = true;
                }

                this.m_UndefinedE0 = value;
            }
        }
        [Description("Undefined_E1: ")]
        public bool UndefinedE1
        {
            get
            {
                return this.m_UndefinedE1;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE1 = true;
                }

                this.m_UndefinedE1 = value;
            }
        }
        [Description("Undefined_E2: ")]
        public bool UndefinedE2
        {
            get
            {
                return this.m_UndefinedE2;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE2 = true;
                }

                this.m_UndefinedE2 = value;
            }
        }
        [Description("Undefined_E3: ")]
        public bool UndefinedE3
        {
            get
            {
                return this.m_UndefinedE3;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE3 = true;
                }

                this.m_UndefinedE3 = value;
            }
        }
        [Description("Undefined_E4: ")]
        public bool UndefinedE4
        {
            get
            {
                return this.m_UndefinedE4;
            }

            set
            {
                // If LoadingFromPIF stays true after a load, later edits to UndefinedE4 or any
                // other property go unmarked, because nothing here resets it.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE4 = true;
                }

                this.m_UndefinedE4 = value;
            }
        }
        [Description("Undefined_E5: ")]
        public bool UndefinedE5
        {
            get
            {
                return this.m_UndefinedE5;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE5 = true;
                }

                this.m_UndefinedE5 = value;
            }
        }
        [Description("Undefined_E6: ")]
        public bool UndefinedE6
        {
            get
            {
                return this.m_UndefinedE6;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE6 = true;
                }

                this.m_UndefinedE6 = value;
            }
        }
        [Description("Undefined_E7: ")]
        public bool UndefinedE7
        {
            get
            {
                return this.m_UndefinedE7;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE7 = true;
                }

                this.m_UndefinedE7 = value;
            }
        }
        [Description("Undefined_E8: ")]
        public bool UndefinedE8
        {
            get
            {
                return this.m_UndefinedE8;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE8 = true;
                }

                this.m_UndefinedE8 = value;
            }
        }
        [Description("Undefined_E9: ")]
        public bool UndefinedE9
        {
            get
            {
                return this.m_UndefinedE9;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedE9 = true;
                }

                this.m_UndefinedE9 = value;
            }
        }
        /// <summary>
        /// The Description for UndefinedEA spells the suffix in capitals, matching the name.
        /// </summary>
        [Description("Undefined_EA: ")]
        public bool UndefinedEA
        {
            get
            {
                return this.m_UndefinedEA;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedEA = true;
                }

                this.m_UndefinedEA = value;
            }
        }
        [Description("Undefined_EB: ")]
        public bool UndefinedEB
        {
            get
            {
                return this.m_UndefinedEB;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedEB = true;
                }

                this.m_UndefinedEB = value;
            }
        }
        [Description("Undefined_EC: ")]
        public bool UndefinedEC
        {
            get
            {
                return this.m_UndefinedEC;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedEC = true;
                }

                this.m_UndefinedEC = value;
            }
        }
        [Description("Undefined_ED: ")]
        public bool UndefinedED
        {
            get
            {
                return this.m_UndefinedED;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedED = true;
                }

                this.m_UndefinedED = value;
            }
        }
        [Description("Undefined_EE: ")]
        public bool UndefinedEE
        {
            get
            {
                return this.m_UndefinedEE;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedEE = true;
                }

                this.m_UndefinedEE = value;
            }
        }
        /// <summary>
        /// UndefinedEF is the last bool in the run. Adding another code means adding a property, a
        /// field and a flag together.
        /// </summary>
        [Description("Undefined_EF: ")]
        public bool UndefinedEF
        {
            get
            {
                return this.m_UndefinedEF;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedUndefinedEF = true;
                }

                this.m_UndefinedEF = value;
            }
        }

        /// <summary>
        /// Unlike the byte routes below, this int setter runs no range check. Negative values and
        /// values above 32 are stored and flagged like any other.
        /// </summary>
        [Description("Comm Fail Output Only route group 1: ")]
        public int CommFailOutputOnlyRouteGroup1
        {
            get
            {
                return this.m_CommFailOutputOnlyRouteGroup1;
            }

            set
            {                
                // Only edits made with LoadingFromPIF false set
                // ChangedCommFailOutputOnlyRouteGroup1.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCommFailOutputOnlyRouteGroup1 = true;
                }

                this.m_CommFailOutputOnlyRouteGroup1 = value;
            }
        }

        /// <summary>
        /// The byte type already limits values to 0-255. The validator call narrows this to the
        /// 0-32 range named in its pattern and in the error text.
        /// </summary>
        [Description("Personal Notification Route 1: ")]
        public byte PersonalNotificationRoute1
        {
            get
            {
                return this.m_PersonalNotificationRoute1;
            }

            set
            {
                // PIFValidator is given the pattern string and the value. When it returns false,
                // for example for 40, the block below logs and may throw before anything is
                // stored.
                if (!PIFValidator.Validate("Rg{[0-32]}",value))
                {
                    // GetCurrentMethod inside a setter returns the accessor, whose name is
                    // set_PersonalNotificationRoute1.
                    var erProperty = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // Stripping the four characters of "set_" turns set_PersonalNotificationRoute1
                    // into PersonalNotificationRoute1. A name without that prefix is used
                    // unchanged.
                    if (!String.IsNullOrWhiteSpace(erProperty) && erProperty.StartsWith("set_"))
                    {
                        erProperty = erProperty.Substring(4);
                    }

                    // GetType().Name gives the runtime type, so a derived class reports its own
                    // name. For a plain RouteItem and value 40, the text reads "Range exception.
                    // Setting RouteItem.PersonalNotificationRoute1 to 40: Valid range from 0-32."
                    this.m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, erProperty, value.ToString()));

                    // The log entry is written first, so a rejected value is recorded even when
                    // the exception is suppressed.
                    if (!this.IgnoreLoadException)
                    {
                        // Throwing here leaves m_PersonalNotificationRoute1 and its Changed flag
                        // as they were. The message repeats the logged text, so both must be
                        // edited together if the range changes.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, erProperty, value.ToString()));
                    }

                }

                // When IgnoreLoadException is true, execution falls through to here. An
                // out-of-range value such as 40 is then stored and, outside a load, marked
                // changed.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPersonalNotificationRoute1 = true;
                }

                // Reached only when validation passed or the exception was suppressed.
                this.m_PersonalNotificationRoute1 = value;
            }
        }



        /// <summary>
        /// Route 2 has the same validation and tracking as route 1, with its own field and flag.
        /// The error text names PersonalNotificationRoute2 because it comes from the accessor name,
        /// not from a literal.
        /// </summary>
        [Description("Personal Notification Route 2: ")]
        public byte PersonalNotificationRoute2
        {
            get
            {
                return this.m_PersonalNotificationRoute2;
            }

            set
            {
                // The pattern string is repeated in each route setter. A range change has to be
                // made in each pattern and each message.
                if (!PIFValidator.Validate("Rg{[0-32]}", value))
                {
                    var erProperty = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(erProperty) && erProperty.StartsWith("set_"))
                    {
                        erProperty = erProperty.Substring(4);
                    }

                    this.m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, erProperty, value.ToString()));

                    // In a tolerant load, LoadingFromPIF and IgnoreLoadException are both true, so
                    // a bad value is logged and stored but not flagged.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, erProperty, value.ToString()));
                    }

                }

                if (!this.LoadingFromPIF)
                {
                    this.ChangedPersonalNotificationRoute2 = true;
                }

                this.m_PersonalNotificationRoute2 = value;
            }
        }

        /// <summary>
        /// Route 3 matches routes 1 and 2 line for line, apart from the field and flag names.
        /// </summary>
        [Description("Personal Notification Route 3: ")]
        public byte PersonalNotificationRoute3
        {
            get
            {
                return this.m_PersonalNotificationRoute3;
            }

            set
            {
                if (!PIFValidator.Validate("Rg{[0-32]}", value))
                {
                    var erProperty = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(erProperty) && erProperty.StartsWith("set_"))
                    {
                        erProperty = erProperty.Substring(4);
                    }

                    this.m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, erProperty, value.ToString()));

                    // If IgnoreLoadException is false during a load, the first bad route value
                    // throws out of the setter. A loader that assigns properties in sequence stops
                    // at that point unless it catches the exception.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", this.GetType().Name, erProperty, value.ToString()));
                    }

                }

                if (!this.LoadingFromPIF)
                {
                    this.ChangedPersonalNotificationRoute3 = true;
                }

                // As with the other routes, this assignment runs after the flag step, so a stored
                // value and its flag update always happen together here.
                this.m_PersonalNotificationRoute3 = value;
            }
        }

        
        #endregion Properties


        #region Overrides

        #endregion Overrides

        #region Methods

        #endregion Methods



    }
}
