// ReSharper disable RedundantTypeDeclarationBody

namespace US1BPanel.Items
{
	// ReSharper disable once UnusedMember.Global
	public partial class RouteItem : BasePanel.BaseSubItem
	{
		/// <summary>
		/// Abort
		/// </summary>
		[System.ComponentModel.Description("Abort: ")]
		public bool Abort
		{
			// The getter returns the backing field directly and has no side effects, so reading
			// Abort never sets ChangedAbort or marks the item as modified.
			get => m_Abort;

			// The setter runs two steps in a fixed order: the change-tracking check, then the
			// store. Neither step can fail for a bool. The order matters only for the validated
			// byte properties further down, where a throw has to come before either step.
			set
			{
				// Only assignments made outside a PIF load mark the item as changed. While
				// LoadingFromPIF is true the value is still stored, but ChangedAbort keeps
				// whatever value it already had, so values read in during loading are not flagged
				// as edits.
				if (!LoadingFromPIF)
				{
					// The setter never compares the old and new values, so the flag is set on
					// every assignment outside loading, even when the value is unchanged. This
					// setter only ever sets the flag to true and never clears it.
					ChangedAbort = true;
				}

				// The value is stored whether or not loading is in progress. No check is made on
				// it, because every bool is accepted.
				m_Abort = value;
			}
		}

		/// <summary>
		/// Service Request
		/// </summary>
		[System.ComponentModel.Description("Service Request: ")]
		public bool ServiceRequest
		{
			// ServiceRequest and the bool properties after it copy Abort's pattern exactly. Each
			// has its own private field and its own Changed flag, so an edit to one property never
			// marks another as changed.
			get => m_ServiceRequest;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedServiceRequest = true;
				}

				m_ServiceRequest = value;
			}
		}

		/// <summary>
		/// Output State
		/// </summary>
		[System.ComponentModel.Description("Output State: ")]
		public bool OutputState
		{
			get => m_OutputState;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedOutputState = true;
				}

				// OutputState and OutputStateRestore live in separate fields. Setting either one
				// never changes or clears the other, so both can be true at the same time.
				m_OutputState = value;
			}
		}

		/// <summary>
		/// Output State Restore
		/// </summary>
		[System.ComponentModel.Description("Output State Restore: ")]
		public bool OutputStateRestore
		{
			get => m_OutputStateRestore;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedOutputStateRestore = true;
				}

				m_OutputStateRestore = value;
			}
		}

		/// <summary>
		/// Bypass Restore
		/// </summary>
		[System.ComponentModel.Description("Bypass Restore: ")]
		public bool BypassRestore
		{
			get => m_BypassRestore;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBypassRestore = true;
				}

				m_BypassRestore = value;
			}
		}

		/// <summary>
		/// Alarm Silenced
		/// </summary>
		[System.ComponentModel.Description("Alarm Silenced: ")]
		public bool AlarmSilenced
		{
			get => m_AlarmSilenced;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedAlarmSilenced = true;
				}

				// Only m_AlarmSilenced is written here. Alarm flags such as GasAlarm or PanicAlarm
				// keep their values when this one changes.
				m_AlarmSilenced = value;
			}
		}

		/// <summary>
		/// Alarm - Panel Substitution
		/// </summary>
		[System.ComponentModel.Description("Alarm - Panel Substitution: ")]
		public bool AlarmPanelSubstitution
		{
			get => m_AlarmPanelSubstitution;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedAlarmPanelSubstitution = true;
				}

				m_AlarmPanelSubstitution = value;
			}
		}

		/// <summary>
		/// Gas Alarm
		/// </summary>
		[System.ComponentModel.Description("Gas Alarm: ")]
		public bool GasAlarm
		{
			// The Gas group, GasAlarm through StatusGasMissing, is a set of independent flags. No
			// setter derives one flag from another, so setting GasAlarm to true leaves
			// StatusGasAlarm and every restoration flag unchanged. Keeping them consistent takes a
			// separate assignment to each.
			get => m_GasAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedGasAlarm = true;
				}

				m_GasAlarm = value;
			}
		}

		/// <summary>
		/// Gas Trouble
		/// </summary>
		[System.ComponentModel.Description("Gas Trouble: ")]
		public bool GasTrouble
		{
			get => m_GasTrouble;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedGasTrouble = true;
				}

				m_GasTrouble = value;
			}
		}

		/// <summary>
		/// Gas Missing
		/// </summary>
		[System.ComponentModel.Description("Gas Missing: ")]
		public bool GasMissing
		{
			get => m_GasMissing;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedGasMissing = true;
				}

				m_GasMissing = value;
			}
		}

		/// <summary>
		/// Gas Restoration from Alarm
		/// </summary>
		[System.ComponentModel.Description("Gas Restoration from Alarm: ")]
		public bool GasRestorationFromAlarm
		{
			// Setting this to true does not reset GasAlarm. Change tracking is per property, so
			// this assignment marks only ChangedGasRestorationFromAlarm.
			get => m_GasRestorationFromAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedGasRestorationFromAlarm = true;
				}

				m_GasRestorationFromAlarm = value;
			}
		}

		/// <summary>
		/// Gas Restoration from Trouble
		/// </summary>
		[System.ComponentModel.Description("Gas Restoration from Trouble: ")]
		public bool GasRestorationFromTrouble
		{
			get => m_GasRestorationFromTrouble;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedGasRestorationFromTrouble = true;
				}

				m_GasRestorationFromTrouble = value;
			}
		}

		/// <summary>
		/// Gas Supervisory
		/// </summary>
		[System.ComponentModel.Description("Gas Supervisory: ")]
		public bool GasSupervisory
		{
			get => m_GasSupervisory;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedGasSupervisory = true;
				}

				m_GasSupervisory = value;
			}
		}

		/// <summary>
		/// Gas Supervisory Restoration
		/// </summary>
		[System.ComponentModel.Description("Gas Supervisory Restoration: ")]
		public bool GasSupervisoryRestoration
		{
			get => m_GasSupervisoryRestoration;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedGasSupervisoryRestoration = true;
				}

				m_GasSupervisoryRestoration = value;
			}
		}

		/// <summary>
		/// Gas Alarm Cancel
		/// </summary>
		[System.ComponentModel.Description("Gas Alarm Cancel: ")]
		public bool GasAlarmCancel
		{
			get => m_GasAlarmCancel;

			set
			{
				if (!LoadingFromPIF)
				{
					// GasAlarmCancel is also only a stored flag. Setting it to true does not clear
					// GasAlarm or StatusGasAlarm, which keep whatever values they hold.
					ChangedGasAlarmCancel = true;
				}

				m_GasAlarmCancel = value;
			}
		}

		/// <summary>
		/// Status: Gas Alarm
		/// </summary>
		[System.ComponentModel.Description("Status: Gas Alarm: ")]
		public bool StatusGasAlarm
		{
			// The Status flags have their own Changed flags. Editing both StatusGasAlarm and
			// GasAlarm therefore marks two separate entries rather than one.
			get => m_StatusGasAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusGasAlarm = true;
				}

				m_StatusGasAlarm = value;
			}
		}

		/// <summary>
		/// Status: Gas Trouble
		/// </summary>
		[System.ComponentModel.Description("Status: Gas Trouble: ")]
		public bool StatusGasTrouble
		{
			get => m_StatusGasTrouble;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusGasTrouble = true;
				}

				m_StatusGasTrouble = value;
			}
		}

		/// <summary>
		/// Status: Gas Supervisory
		/// </summary>
		[System.ComponentModel.Description("Status: Gas Supervisory: ")]
		public bool StatusGasSupervisory
		{
			get => m_StatusGasSupervisory;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusGasSupervisory = true;
				}

				m_StatusGasSupervisory = value;
			}
		}

		/// <summary>
		/// Status: Gas Missing
		/// </summary>
		[System.ComponentModel.Description("Status: Gas Missing: ")]
		public bool StatusGasMissing
		{
			get => m_StatusGasMissing;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusGasMissing = true;
				}

				m_StatusGasMissing = value;
			}
		}

		/// <summary>
		/// Medical Alarm
		/// </summary>
		[System.ComponentModel.Description("Medical Alarm: ")]
		public bool MedicalAlarm
		{
			// Medical, high-temperature, water, battery, tamper and panic each have an event flag
			// plus a restore-named flag, and only high temperature and water also have a status
			// flag. All of them use the same unvalidated bool setter.
			get => m_MedicalAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedMedicalAlarm = true;
				}

				m_MedicalAlarm = value;
			}
		}

		/// <summary>
		/// Medical Alarm Restoration
		/// </summary>
		[System.ComponentModel.Description("Medical Alarm Restoration: ")]
		public bool MedicalAlarmRestoration
		{
			get => m_MedicalAlarmRestoration;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedMedicalAlarmRestoration = true;
				}

				m_MedicalAlarmRestoration = value;
			}
		}

		/// <summary>
		/// Hold-Up Alarm
		/// </summary>
		[System.ComponentModel.Description("Hold-Up Alarm: ")]
		public bool HoldUpAlarm
		{
			// The Hold-Up group mirrors the Gas group flag for flag, from the alarm through
			// StatusHoldUpMissing, with the same independent fields and Changed flags. It has no
			// counterpart to GasAlarmCancel, so it holds eleven properties where the Gas group
			// holds twelve.
			get => m_HoldUpAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpAlarm = true;
				}

				m_HoldUpAlarm = value;
			}
		}

		/// <summary>
		/// Hold-Up Trouble
		/// </summary>
		[System.ComponentModel.Description("Hold-Up Trouble: ")]
		public bool HoldUpTrouble
		{
			get => m_HoldUpTrouble;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpTrouble = true;
				}

				m_HoldUpTrouble = value;
			}
		}

		/// <summary>
		/// Hold-Up Missing
		/// </summary>
		[System.ComponentModel.Description("Hold-Up Missing: ")]
		public bool HoldUpMissing
		{
			get => m_HoldUpMissing;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpMissing = true;
				}

				m_HoldUpMissing = value;
			}
		}

		/// <summary>
		/// Hold-Up Restoration from Alarm
		/// </summary>
		[System.ComponentModel.Description("Hold-Up Restoration from Alarm: ")]
		public bool HoldUpRestorationFromAlarm
		{
			get => m_HoldUpRestorationFromAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpRestorationFromAlarm = true;
				}

				m_HoldUpRestorationFromAlarm = value;
			}
		}

		/// <summary>
		/// Hold-Up Restoration from Trouble
		/// </summary>
		[System.ComponentModel.Description("Hold-Up Restoration from Trouble: ")]
		public bool HoldUpRestorationFromTrouble
		{
			get => m_HoldUpRestorationFromTrouble;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpRestorationFromTrouble = true;
				}

				m_HoldUpRestorationFromTrouble = value;
			}
		}

		/// <summary>
		/// Hold-Up Supervisory
		/// </summary>
		[System.ComponentModel.Description("Hold-Up Supervisory: ")]
		public bool HoldUpSupervisory
		{
			get => m_HoldUpSupervisory;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpSupervisory = true;
				}

				m_HoldUpSupervisory = value;
			}
		}

		/// <summary>
		/// Hold-Up Supervisory Restoration
		/// </summary>
		[System.ComponentModel.Description("Hold-Up Supervisory Restoration: ")]
		public bool HoldUpSupervisoryRestoration
		{
			get => m_HoldUpSupervisoryRestoration;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpSupervisoryRestoration = true;
				}

				m_HoldUpSupervisoryRestoration = value;
			}
		}

		/// <summary>
		/// Status: Hold-Up Alarm
		/// </summary>
		[System.ComponentModel.Description("Status: Hold-Up Alarm: ")]
		public bool StatusHoldUpAlarm
		{
			get => m_StatusHoldUpAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHoldUpAlarm = true;
				}

				m_StatusHoldUpAlarm = value;
			}
		}

		/// <summary>
		/// Status: Hold-Up Trouble
		/// </summary>
		[System.ComponentModel.Description("Status: Hold-Up Trouble: ")]
		public bool StatusHoldUpTrouble
		{
			get => m_StatusHoldUpTrouble;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHoldUpTrouble = true;
				}

				m_StatusHoldUpTrouble = value;
			}
		}

		/// <summary>
		/// Status: Hold-Up Supervisory
		/// </summary>
		[System.ComponentModel.Description("Status: Hold-Up Supervisory: ")]
		public bool StatusHoldUpSupervisory
		{
			get => m_StatusHoldUpSupervisory;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHoldUpSupervisory = true;
				}

				m_StatusHoldUpSupervisory = value;
			}
		}

		/// <summary>
		/// Status: Hold-Up Missing
		/// </summary>
		[System.ComponentModel.Description("Status: Hold-Up Missing: ")]
		public bool StatusHoldUpMissing
		{
			get => m_StatusHoldUpMissing;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHoldUpMissing = true;
				}

				m_StatusHoldUpMissing = value;
			}
		}

		/// <summary>
		/// High Temp Alarm
		/// </summary>
		[System.ComponentModel.Description("High Temp Alarm: ")]
		public bool HighTempAlarm
		{
			get => m_HighTempAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedHighTempAlarm = true;
				}

				m_HighTempAlarm = value;
			}
		}

		/// <summary>
		/// High Temp Alarm Restoration
		/// </summary>
		[System.ComponentModel.Description("High Temp Alarm Restoration: ")]
		public bool HighTempAlarmRestoration
		{
			get => m_HighTempAlarmRestoration;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedHighTempAlarmRestoration = true;
				}

				m_HighTempAlarmRestoration = value;
			}
		}

		/// <summary>
		/// Status: High Temp Alarm
		/// </summary>
		[System.ComponentModel.Description("Status: High Temp Alarm: ")]
		public bool StatusHighTempAlarm
		{
			get => m_StatusHighTempAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHighTempAlarm = true;
				}

				m_StatusHighTempAlarm = value;
			}
		}

		/// <summary>
		/// Water Alarm
		/// </summary>
		[System.ComponentModel.Description("Water Alarm: ")]
		public bool WaterAlarm
		{
			get => m_WaterAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedWaterAlarm = true;
				}

				m_WaterAlarm = value;
			}
		}

		/// <summary>
		/// Water Alarm Restoration
		/// </summary>
		[System.ComponentModel.Description("Water Alarm Restoration: ")]
		public bool WaterAlarmRestoration
		{
			get => m_WaterAlarmRestoration;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedWaterAlarmRestoration = true;
				}

				m_WaterAlarmRestoration = value;
			}
		}

		/// <summary>
		/// Status: Water Alarm
		/// </summary>
		[System.ComponentModel.Description("Status: Water Alarm: ")]
		public bool StatusWaterAlarm
		{
			get => m_StatusWaterAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusWaterAlarm = true;
				}

				m_StatusWaterAlarm = value;
			}
		}

		/// <summary>
		/// Battery Trouble
		/// </summary>
		[System.ComponentModel.Description("Battery Trouble: ")]
		public bool BatteryTrouble
		{
			get => m_BatteryTrouble;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBatteryTrouble = true;
				}

				m_BatteryTrouble = value;
			}
		}

		/// <summary>
		/// Battery Trouble Restoration
		/// </summary>
		[System.ComponentModel.Description("Battery Trouble Restoration: ")]
		public bool BatteryTroubleRestoration
		{
			get => m_BatteryTroubleRestoration;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedBatteryTroubleRestoration = true;
				}

				m_BatteryTroubleRestoration = value;
			}
		}

		/// <summary>
		/// Tamper Alarm
		/// </summary>
		[System.ComponentModel.Description("Tamper Alarm: ")]
		public bool TamperAlarm
		{
			get => m_TamperAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedTamperAlarm = true;
				}

				m_TamperAlarm = value;
			}
		}

		/// <summary>
		/// Tamper Alarm Restore
		/// </summary>
		[System.ComponentModel.Description("Tamper Alarm Restore: ")]
		public bool TamperAlarmRestore
		{
			get => m_TamperAlarmRestore;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedTamperAlarmRestore = true;
				}

				m_TamperAlarmRestore = value;
			}
		}

		/// <summary>
		/// Panic Alarm
		/// </summary>
		[System.ComponentModel.Description("Panic Alarm: ")]
		public bool PanicAlarm
		{
			get => m_PanicAlarm;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedPanicAlarm = true;
				}

				m_PanicAlarm = value;
			}
		}

		/// <summary>
		/// Panic Alarm Restoration
		/// </summary>
		[System.ComponentModel.Description("Panic Alarm Restoration: ")]
		public bool PanicAlarmRestoration
		{
			get => m_PanicAlarmRestoration;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedPanicAlarmRestoration = true;
				}

				m_PanicAlarmRestoration = value;
			}
		}

		/// <summary>
		/// Missing Gas Supervisory
		/// </summary>
		[System.ComponentModel.Description("Missing Gas Supervisory: ")]
		public bool MissingGasSupervisory
		{
			// MissingGasSupervisory has its own field and its own Changed flag. It is separate
			// from GasMissing, GasSupervisory and StatusGasMissing, and setting it affects none of
			// them.
			get => m_MissingGasSupervisory;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedMissingGasSupervisory = true;
				}

				m_MissingGasSupervisory = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined10
		{
			// Undefined10 through Undefined33 are 24 bool properties named only by number, each
			// with the same getter and setter pattern. They all share the Description text
			// "Undefined.: ", so anything that lists descriptions can tell them apart only by
			// property name.
			get => m_Undefined10;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined10 = true;
				}

				m_Undefined10 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined11
		{
			get => m_Undefined11;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined11 = true;
				}

				m_Undefined11 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined12
		{
			get => m_Undefined12;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined12 = true;
				}

				m_Undefined12 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined13
		{
			get => m_Undefined13;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined13 = true;
				}

				m_Undefined13 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined14
		{
			get => m_Undefined14;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined14 = true;
				}

				m_Undefined14 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined15
		{
			get => m_Undefined15;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined15 = true;
				}

				m_Undefined15 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined16
		{
			get => m_Undefined16;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined16 = true;
				}

				m_Undefined16 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined17
		{
			get => m_Undefined17;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined17 = true;
				}

				m_Undefined17 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined18
		{
			get => m_Undefined18;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined18 = true;
				}

				m_Undefined18 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined19
		{
			get => m_Undefined19;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined19 = true;
				}

				m_Undefined19 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined20
		{
			get => m_Undefined20;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined20 = true;
				}

				m_Undefined20 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined21
		{
			get => m_Undefined21;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined21 = true;
				}

				m_Undefined21 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined22
		{
			get => m_Undefined22;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined22 = true;
				}

				m_Undefined22 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined23
		{
			get => m_Undefined23;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined23 = true;
				}

				m_Undefined23 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined24
		{
			get => m_Undefined24;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined24 = true;
				}

				m_Undefined24 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined25
		{
			get => m_Undefined25;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined25 = true;
				}

				m_Undefined25 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined26
		{
			get => m_Undefined26;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined26 = true;
				}

				m_Undefined26 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined27
		{
			get => m_Undefined27;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined27 = true;
				}

				m_Undefined27 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined28
		{
			get => m_Undefined28;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined28 = true;
				}

				m_Undefined28 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined29
		{
			get => m_Undefined29;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined29 = true;
				}

				m_Undefined29 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined30
		{
			get => m_Undefined30;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined30 = true;
				}

				m_Undefined30 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined31
		{
			get => m_Undefined31;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined31 = true;
				}

				m_Undefined31 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined32
		{
			get => m_Undefined32;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined32 = true;
				}

				m_Undefined32 = value;
			}
		}

		/// <summary>
		/// Undefined
		/// </summary>
		[System.ComponentModel.Description("Undefined.: ")]
		public bool Undefined33
		{
			get => m_Undefined33;

			set
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined33 = true;
				}

				// Undefined33 is the last of the numbered series. The byte properties that follow
				// add range validation in front of the same track-then-store pattern.
				m_Undefined33 = value;
			}
		}

		/// <summary>
		/// Personal Notification Route 1
		/// </summary>
		[System.ComponentModel.Description("Personal Notification Route 1: ")]
		public byte PersonalNotificationRoute1
		{
			// The byte getters also return the field directly. A value stored while
			// IgnoreLoadException was true can therefore be read back here even if it lies outside
			// the 0-16 range that the message names.
			get => m_PersonalNotificationRoute1;

			set
			{
				// A new PIFValidator is created on each assignment and asked whether the value
				// fits the pattern "Rg{[0-16]}", and the message below names 0-16 as the valid
				// range. Validation runs before anything is stored, so a rejected value that
				// throws leaves both the field and ChangedPersonalNotificationRoute1 untouched.
				if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-16]}", value))
				{
					// Inside a property setter, GetCurrentMethod() returns the accessor, whose
					// name is set_ followed by the property name, for example
					// set_PersonalNotificationRoute1. Removing the four-character prefix leaves
					// PersonalNotificationRoute1 for the message.
					var nm = System.Reflection.MethodBase.GetCurrentMethod().Name;

					if (!string.IsNullOrWhiteSpace(nm) && nm.StartsWith("set_"))
					{
						nm = nm.Substring(4);
					}

					// The range problem is logged at Info level before the throw decision, so it
					// is recorded whether or not an exception follows. GetType().Name gives the
					// runtime type, so a derived class would report its own name instead of
					// RouteItem.
					m_RPSLog.Info(
						             $"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-16.");

					// When IgnoreLoadException is true, execution falls through: the value is
					// stored below and, outside loading, the property is still marked changed. For
					// example, if 20 is rejected as the 0-16 message implies, the log reads "Range
					// exception. Setting RouteItem.PersonalNotificationRoute1 to 20: Valid range
					// from 0-16." and 20 is then stored.
					if (!IgnoreLoadException)
					{
						// The thrown ValidationException comes from
						// System.ComponentModel.DataAnnotations and carries the same text as the
						// log line. Code that assigns this property while IgnoreLoadException is
						// false has to be ready to catch it.
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							$"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-16.");
					}
				}

				// Reaching this point means the value either passed validation or the failure was
				// ignored. The loading check from here on is the same one the bool properties use.
				if (!LoadingFromPIF)
				{
					ChangedPersonalNotificationRoute1 = true;
				}

				// A byte cannot be negative, so the only values outside the 0-16 range in the
				// message are 17 to 255.
				m_PersonalNotificationRoute1 = value;
			}
		}

		/// <summary>
		/// Personal Notification Route 2
		/// </summary>
		[System.ComponentModel.Description("Personal Notification Route 2: ")]
		public byte PersonalNotificationRoute2
		{
			get => m_PersonalNotificationRoute2;

			set
			{
				// Routes 2 to 4 repeat Route1's setter exactly, with the same pattern string and
				// the same message; only the backing field and the Changed flag differ. A change
				// to the range rule has to be made in all four setters.
				if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-16]}", value))
				{
					var nm = System.Reflection.MethodBase.GetCurrentMethod().Name;

					if (!string.IsNullOrWhiteSpace(nm) && nm.StartsWith("set_"))
					{
						nm = nm.Substring(4);
					}

					m_RPSLog.Info(
						             $"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-16.");

					if (!IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							$"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-16.");
					}
				}

				if (!LoadingFromPIF)
				{
					ChangedPersonalNotificationRoute2 = true;
				}

				m_PersonalNotificationRoute2 = value;
			}
		}

		/// <summary>
		/// Personal Notification Route 3
		/// </summary>
		[System.ComponentModel.Description("Personal Notification Route 3: ")]
		public byte PersonalNotificationRoute3
		{
			get => m_PersonalNotificationRoute3;

			set
			{
				// The steps are the same as for Route1. Because the name is derived from the
				// accessor, the log line here reads PersonalNotificationRoute3.
				if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-16]}", value))
				{
					var nm = System.Reflection.MethodBase.GetCurrentMethod().Name;

					if (!string.IsNullOrWhiteSpace(nm) && nm.StartsWith("set_"))
					{
						nm = nm.Substring(4);
					}

					m_RPSLog.Info(
						             $"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-16.");

					if (!IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							$"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-16.");
					}
				}

				if (!LoadingFromPIF)
				{
					ChangedPersonalNotificationRoute3 = true;
				}

				m_PersonalNotificationRoute3 = value;
			}
		}

		/// <summary>
		/// Personal Notification Route 4
		/// </summary>
		[System.ComponentModel.Description("Personal Notification Route 4: ")]
		public byte PersonalNotificationRoute4
		{
			get => m_PersonalNotificationRoute4;

			set
			{
				if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-16]}", value))
				{
					var nm = System.Reflection.MethodBase.GetCurrentMethod().Name;

					if (!string.IsNullOrWhiteSpace(nm) && nm.StartsWith("set_"))
					{
						nm = nm.Substring(4);
					}

					m_RPSLog.Info(
						             $"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-16.");

					if (!IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							$"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-16.");
					}
				}

				if (!LoadingFromPIF)
				{
					ChangedPersonalNotificationRoute4 = true;
				}

				m_PersonalNotificationRoute4 = value;
			}
		}

		/// <summary>
		/// AES key size in bits
		/// </summary>
		[System.ComponentModel.Description("AES key size in bits: ")]
		public byte AESKeySizeInBits
		{
			get => m_AESKeySizeInBits;

			set
			{
				// This uses the same validation steps as the routes, but against "Rg{[0-3]}", and
				// the message names 0-3. A literal bit count such as 128 is outside that range and
				// would be reported.
				if (!new BasePanel.Utils.PIFValidator().Validate("Rg{[0-3]}", value))
				{
					// As in the route setters, the reported name is set_AESKeySizeInBits with its
					// four-character prefix removed.
					var nm = System.Reflection.MethodBase.GetCurrentMethod().Name;

					if (!string.IsNullOrWhiteSpace(nm) && nm.StartsWith("set_"))
					{
						nm = nm.Substring(4);
					}

					m_RPSLog.Info(
						             $"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-3.");

					// With IgnoreLoadException true, a value outside 0-3 is still stored and can
					// be read back later next to whatever AESKeyData holds.
					if (!IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							$"Range exception. Setting {GetType().Name}.{nm} to {value.ToString()}: Valid range from 0-3.");
					}
				}

				// Changing the key size touches neither AESKeyData nor ChangedAESKeyData. The size
				// and the key data are set independently, each with its own Changed flag.
				if (!LoadingFromPIF)
				{
					ChangedAESKeySizeInBits = true;
				}

				m_AESKeySizeInBits = value;
			}
		}

		/// <summary>
		/// AES key data:  The raw encryption key as an array of unsigned 8-bit values each may range from 0x00 to 0xFF.  The length is based on item AES Key Size in Bits.  128 bit key length is 16 bytes Displayed as 32 ASCII 0-9A-F characters.  192 bit key length is 24 bytes.  256 bit key length is 32 bytes.  
		/// </summary>
		[System.ComponentModel.Description(
			"AES key data: The raw encryption key as an array of unsigned 8-bit values each may range from 0x00 to 0xFF. The length is based on item AES Key Size in Bits.  128 bit key length is 16 bytes Displayed as 32 ASCII 0-9A-F characters.  192 bit key length is 24 bytes.  256 bit key length is 32 bytes.  ")
		]
		public byte[] AESKeyData
		{
			// The getter returns the stored array itself, not a copy. Writing into its elements
			// changes this item's key without going through the setter and without setting
			// ChangedAESKeyData.
			get => m_AESKeyData;

			set
			{
				// Unlike the byte properties above, the key goes through no validation. Null, an
				// empty array or an array of any length is stored as given, and nothing here
				// compares its length with AESKeySizeInBits.
				if (!LoadingFromPIF)
				{
					ChangedAESKeyData = true;
				}

				// The caller's array reference is kept as is. Later writes the caller makes to
				// that same array also change this item's key, again without setting
				// ChangedAESKeyData.
				m_AESKeyData = value;
			}
		}
	}
}
