/*
 * Holds a route item's on/off selections for output, gas, hold-up, medical, temperature, water,
 * battery, tamper and panic events, a block of Undefined10–Undefined33 flags, four personal
 * notification route numbers, and an AES key size code with its key bytes. Every setter follows
 * one pattern: when LoadingFromPIF is false it raises the matching Changed… flag before storing
 * the value, so values set while loading a PIF leave the flags untouched while later edits mark
 * the item as modified. The four route setters and the key size setter first run PIFValidator on
 * the value, log a range message and throw ValidationException unless IgnoreLoadException is set.
 * Duplicate pulls all these values from another RouteItem through the same setters, so a copy also
 * marks flags and re-validates ranges.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using RPSDatabase.BLL;
using BasePanel;
using BasePanel.Utils;
using System.ComponentModel.DataAnnotations;

namespace GV4Step4Panel.Items
{
    public partial class RouteItem : BaseSubItem
    {
        #region PROGRAMMED ITEMS ROUTE_ITEM
        /// <summary>
        /// Copies configuration from item into this instance and returns this same instance rather
        /// than a new object; when copyProperties is false nothing is copied and the call only
        /// returns this.
        /// </summary>
        public BaseSubItem Duplicate(BaseSubItem item, bool copyProperties, bool checkBounds)
        {
            // The cast requires item to be a RouteItem, so any other BaseSubItem subtype throws
            // InvalidCastException before any property is touched; a null item passes the cast,
            // returns this untouched when copyProperties is false, and fails only when the first
            // ri property is read.
            GV4Step4Panel.Items.RouteItem ri = (GV4Step4Panel.Items.RouteItem)item;
            
            if (copyProperties)
            {
				// Each assignment goes through the public setter rather than the m_ field, so
				// unless LoadingFromPIF is set every copied property raises its Changed flag even
				// when the value is unchanged; for example, copying a false OutputState onto an
				// item already false still sets ChangedOutputState.
				OutputState = ri.OutputState;
				OutputStateRestore = ri.OutputStateRestore;
				// The routes are copied right after the two output flags, so a route value that
				// fails its setter's range check throws here (unless IgnoreLoadException is set)
				// and leaves this item with OutputState and OutputStateRestore already overwritten
				// but everything after them unchanged.
				PersonalNotificationRoute1 = ri.PersonalNotificationRoute1;
				PersonalNotificationRoute2 = ri.PersonalNotificationRoute2;
				PersonalNotificationRoute3 = ri.PersonalNotificationRoute3;
				PersonalNotificationRoute4 = ri.PersonalNotificationRoute4;
				// The remaining bool flags have no range check, so they cannot abort the copy.
				BypassRestore = ri.BypassRestore;
				AlarmSilenced = ri.AlarmSilenced;
				AlarmPanelSubstitution = ri.AlarmPanelSubstitution;
				GasAlarm = ri.GasAlarm;
				GasTrouble = ri.GasTrouble;
				GasMissing = ri.GasMissing;
				GasRestorationFromAlarm = ri.GasRestorationFromAlarm;
				GasRestorationFromTrouble = ri.GasRestorationFromTrouble;
				GasSupervisory = ri.GasSupervisory;
				GasSupervisoryRestoration = ri.GasSupervisoryRestoration;
				GasAlarmCancel = ri.GasAlarmCancel;
				StatusGasAlarm = ri.StatusGasAlarm;
				StatusGasTrouble = ri.StatusGasTrouble;
				StatusGasSupervisory = ri.StatusGasSupervisory;
				StatusGasMissing = ri.StatusGasMissing;
				MedicalAlarm = ri.MedicalAlarm;
				MedicalAlarmRestoration = ri.MedicalAlarmRestoration;
				HoldUpAlarm = ri.HoldUpAlarm;
				HoldUpTrouble = ri.HoldUpTrouble;
				HoldUpMissing = ri.HoldUpMissing;
				HoldUpRestorationFromAlarm = ri.HoldUpRestorationFromAlarm;
				HoldUpRestorationFromTrouble = ri.HoldUpRestorationFromTrouble;
				HoldUpSupervisory = ri.HoldUpSupervisory;
				HoldUpSupervisoryRestoration = ri.HoldUpSupervisoryRestoration;
				StatusHoldUpAlarm = ri.StatusHoldUpAlarm;
				StatusHoldUpTrouble = ri.StatusHoldUpTrouble;
				StatusHoldUpSupervisory = ri.StatusHoldUpSupervisory;
				StatusHoldUpMissing = ri.StatusHoldUpMissing;
				HighTempAlarm = ri.HighTempAlarm;
				HighTempAlarmRestoration = ri.HighTempAlarmRestoration;
				StatusHighTempAlarm = ri.StatusHighTempAlarm;
				WaterAlarm = ri.WaterAlarm;
				WaterAlarmRestoration = ri.WaterAlarmRestoration;
				StatusWaterAlarm = ri.StatusWaterAlarm;
				BatteryTrouble = ri.BatteryTrouble;
				BatteryTroubleRestoration = ri.BatteryTroubleRestoration;
				TamperAlarm = ri.TamperAlarm;
				TamperAlarmRestore = ri.TamperAlarmRestore;
				PanicAlarm = ri.PanicAlarm;
				PanicAlarmRestoration = ri.PanicAlarmRestoration;
				MissingGasSupervisory = ri.MissingGasSupervisory;
				// Undefined10 through Undefined33 are copied like the named flags, so all 24 of
				// these slots carry over to the target too.
				Undefined10 = ri.Undefined10;
				Undefined11 = ri.Undefined11;
				Undefined12 = ri.Undefined12;
				Undefined13 = ri.Undefined13;
				Undefined14 = ri.Undefined14;
				Undefined15 = ri.Undefined15;
				Undefined16 = ri.Undefined16;
				Undefined17 = ri.Undefined17;
				Undefined18 = ri.Undefined18;
				Undefined19 = ri.Undefined19;
				Undefined20 = ri.Undefined20;
				Undefined21 = ri.Undefined21;
				Undefined22 = ri.Undefined22;
				Undefined23 = ri.Undefined23;
				Undefined24 = ri.Undefined24;
				Undefined25 = ri.Undefined25;
				Undefined26 = ri.Undefined26;
				Undefined27 = ri.Undefined27;
				Undefined28 = ri.Undefined28;
				Undefined29 = ri.Undefined29;
				Undefined30 = ri.Undefined30;
				Undefined31 = ri.Undefined31;
				Undefined32 = ri.Undefined32;
				Undefined33 = ri.Undefined33;
				// The size code is copied before the key bytes and passes the 0-3 range check in
				// its setter, so a failing size aborts the copy before AESKeyData is taken.
				AESKeySizeInBits = ri.AESKeySizeInBits;
				// Only the array reference is assigned: source and target then share one byte[]
				// instance, so changing an element of one item's key afterwards also changes the
				// other's, and a null key on the source becomes null here.
				AESKeyData = ri.AESKeyData;
			}

            // The source item is only read through getters, so apart from the shared key array it
            // is left as it was.
            return this;
        }

		/// <summary>
		/// Bool flag pattern used by every property down to Undefined33: these setters only ever
		/// set their Changed flag to true and none clears it, so assigning the original value back
		/// still leaves the property marked changed.
		/// </summary>
		[Description("Output State: ")]
		public bool OutputState
		{
			set 
			{
				// LoadingFromPIF separates bulk loading from edits and copies: while it is true
				// the value is stored without touching the flag, so a freshly loaded item does not
				// look modified.
				if (!LoadingFromPIF)
				{
					ChangedOutputState = true;
				}
				// The value is stored after the flag check whether or not it differs from the
				// current one.
				this.m_OutputState = value;
			}	
			get { return this.m_OutputState;}	
		}

		/// <summary>
		/// Independent of OutputState: setting one does not touch the other's field or Changed
		/// flag.
		/// </summary>
		[Description("Output State Restore: ")]
		public bool OutputStateRestore
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedOutputStateRestore = true;
				}
				this.m_OutputStateRestore = value;
			}	
			get { return this.m_OutputStateRestore;}	
		}

		[Description("Bypass Restore: ")]
		public bool BypassRestore
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedBypassRestore = true;
				}
				this.m_BypassRestore = value;
			}	
			get { return this.m_BypassRestore;}	
		}

		[Description("Alarm Silenced: ")]
		public bool AlarmSilenced
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedAlarmSilenced = true;
				}
				this.m_AlarmSilenced = value;
			}	
			get { return this.m_AlarmSilenced;}	
		}

		[Description("Alarm - Panel Substitution: ")]
		public bool AlarmPanelSubstitution
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedAlarmPanelSubstitution = true;
				}
				this.m_AlarmPanelSubstitution = value;
			}	
			get { return this.m_AlarmPanelSubstitution;}	
		}

		/// <summary>
		/// The gas group keeps one field and one Changed flag per event (alarm, trouble, missing,
		/// both restorations, supervisory, supervisory restoration, cancel), so each can be
		/// selected on its own.
		/// </summary>
		[Description("Gas Alarm: ")]
		public bool GasAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedGasAlarm = true;
				}
				this.m_GasAlarm = value;
			}	
			get { return this.m_GasAlarm;}	
		}

		[Description("Gas Trouble: ")]
		public bool GasTrouble
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedGasTrouble = true;
				}
				this.m_GasTrouble = value;
			}	
			get { return this.m_GasTrouble;}	
		}

		[Description("Gas Missing: ")]
		public bool GasMissing
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedGasMissing = true;
				}
				this.m_GasMissing = value;
			}	
			get { return this.m_GasMissing;}	
		}

		[Description("Gas Restoration from Alarm: ")]
		public bool GasRestorationFromAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedGasRestorationFromAlarm = true;
				}
				this.m_GasRestorationFromAlarm = value;
			}	
			get { return this.m_GasRestorationFromAlarm;}	
		}

		[Description("Gas Restoration from Trouble: ")]
		public bool GasRestorationFromTrouble
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedGasRestorationFromTrouble = true;
				}
				this.m_GasRestorationFromTrouble = value;
			}	
			get { return this.m_GasRestorationFromTrouble;}	
		}

		[Description("Gas Supervisory: ")]
		public bool GasSupervisory
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedGasSupervisory = true;
				}
				this.m_GasSupervisory = value;
			}	
			get { return this.m_GasSupervisory;}	
		}

		[Description("Gas Supervisory Restoration: ")]
		public bool GasSupervisoryRestoration
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedGasSupervisoryRestoration = true;
				}
				this.m_GasSupervisoryRestoration = value;
			}	
			get { return this.m_GasSupervisoryRestoration;}	
		}

		[Description("Gas Alarm Cancel: ")]
		public bool GasAlarmCancel
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedGasAlarmCancel = true;
				}
				this.m_GasAlarmCancel = value;
			}	
			get { return this.m_GasAlarmCancel;}	
		}

		/// <summary>
		/// Status… flags are separate fields from the event flags of similar name, so GasAlarm and
		/// StatusGasAlarm can hold different values and are tracked by different Changed flags.
		/// </summary>
		[Description("Status: Gas Alarm: ")]
		public bool StatusGasAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusGasAlarm = true;
				}
				this.m_StatusGasAlarm = value;
			}	
			get { return this.m_StatusGasAlarm;}	
		}

		[Description("Status: Gas Trouble: ")]
		public bool StatusGasTrouble
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusGasTrouble = true;
				}
				this.m_StatusGasTrouble = value;
			}	
			get { return this.m_StatusGasTrouble;}	
		}

		[Description("Status: Gas Supervisory: ")]
		public bool StatusGasSupervisory
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusGasSupervisory = true;
				}
				this.m_StatusGasSupervisory = value;
			}	
			get { return this.m_StatusGasSupervisory;}	
		}

		[Description("Status: Gas Missing: ")]
		public bool StatusGasMissing
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusGasMissing = true;
				}
				this.m_StatusGasMissing = value;
			}	
			get { return this.m_StatusGasMissing;}	
		}

		[Description("Medical Alarm: ")]
		public bool MedicalAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedMedicalAlarm = true;
				}
				this.m_MedicalAlarm = value;
			}	
			get { return this.m_MedicalAlarm;}	
		}

		[Description("Medical Alarm Restoration: ")]
		public bool MedicalAlarmRestoration
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedMedicalAlarmRestoration = true;
				}
				this.m_MedicalAlarmRestoration = value;
			}	
			get { return this.m_MedicalAlarmRestoration;}	
		}

		/// <summary>
		/// The hold-up properties follow the gas group entry for entry, including the four Status…
		/// flags, except that there is no hold-up counterpart to GasAlarmCancel.
		/// </summary>
		[Description("Hold-Up Alarm: ")]
		public bool HoldUpAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpAlarm = true;
				}
				this.m_HoldUpAlarm = value;
			}	
			get { return this.m_HoldUpAlarm;}	
		}

		[Description("Hold-Up Trouble: ")]
		public bool HoldUpTrouble
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpTrouble = true;
				}
				this.m_HoldUpTrouble = value;
			}	
			get { return this.m_HoldUpTrouble;}	
		}

		[Description("Hold-Up Missing: ")]
		public bool HoldUpMissing
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpMissing = true;
				}
				this.m_HoldUpMissing = value;
			}	
			get { return this.m_HoldUpMissing;}	
		}

		[Description("Hold-Up Restoration from Alarm: ")]
		public bool HoldUpRestorationFromAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpRestorationFromAlarm = true;
				}
				this.m_HoldUpRestorationFromAlarm = value;
			}	
			get { return this.m_HoldUpRestorationFromAlarm;}	
		}

		[Description("Hold-Up Restoration from Trouble: ")]
		public bool HoldUpRestorationFromTrouble
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpRestorationFromTrouble = true;
				}
				this.m_HoldUpRestorationFromTrouble = value;
			}	
			get { return this.m_HoldUpRestorationFromTrouble;}	
		}

		[Description("Hold-Up Supervisory: ")]
		public bool HoldUpSupervisory
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpSupervisory = true;
				}
				this.m_HoldUpSupervisory = value;
			}	
			get { return this.m_HoldUpSupervisory;}	
		}

		[Description("Hold-Up Supervisory Restoration: ")]
		public bool HoldUpSupervisoryRestoration
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedHoldUpSupervisoryRestoration = true;
				}
				this.m_HoldUpSupervisoryRestoration = value;
			}	
			get { return this.m_HoldUpSupervisoryRestoration;}	
		}

		[Description("Status: Hold-Up Alarm: ")]
		public bool StatusHoldUpAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHoldUpAlarm = true;
				}
				this.m_StatusHoldUpAlarm = value;
			}	
			get { return this.m_StatusHoldUpAlarm;}	
		}

		[Description("Status: Hold-Up Trouble: ")]
		public bool StatusHoldUpTrouble
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHoldUpTrouble = true;
				}
				this.m_StatusHoldUpTrouble = value;
			}	
			get { return this.m_StatusHoldUpTrouble;}	
		}

		[Description("Status: Hold-Up Supervisory: ")]
		public bool StatusHoldUpSupervisory
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHoldUpSupervisory = true;
				}
				this.m_StatusHoldUpSupervisory = value;
			}	
			get { return this.m_StatusHoldUpSupervisory;}	
		}

		[Description("Status: Hold-Up Missing: ")]
		public bool StatusHoldUpMissing
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHoldUpMissing = true;
				}
				this.m_StatusHoldUpMissing = value;
			}	
			get { return this.m_StatusHoldUpMissing;}	
		}

		/// <summary>
		/// High temperature and water each have only an alarm, a restoration and a status flag,
		/// with no trouble, missing or supervisory entries.
		/// </summary>
		[Description("High Temp Alarm: ")]
		public bool HighTempAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedHighTempAlarm = true;
				}
				this.m_HighTempAlarm = value;
			}	
			get { return this.m_HighTempAlarm;}	
		}

		[Description("High Temp Alarm Restoration: ")]
		public bool HighTempAlarmRestoration
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedHighTempAlarmRestoration = true;
				}
				this.m_HighTempAlarmRestoration = value;
			}	
			get { return this.m_HighTempAlarmRestoration;}	
		}

		[Description("Status: High Temp Alarm: ")]
		public bool StatusHighTempAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusHighTempAlarm = true;
				}
				this.m_StatusHighTempAlarm = value;
			}	
			get { return this.m_StatusHighTempAlarm;}	
		}

		[Description("Water Alarm: ")]
		public bool WaterAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedWaterAlarm = true;
				}
				this.m_WaterAlarm = value;
			}	
			get { return this.m_WaterAlarm;}	
		}

		[Description("Water Alarm Restoration: ")]
		public bool WaterAlarmRestoration
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedWaterAlarmRestoration = true;
				}
				this.m_WaterAlarmRestoration = value;
			}	
			get { return this.m_WaterAlarmRestoration;}	
		}

		[Description("Status: Water Alarm: ")]
		public bool StatusWaterAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedStatusWaterAlarm = true;
				}
				this.m_StatusWaterAlarm = value;
			}	
			get { return this.m_StatusWaterAlarm;}	
		}

		[Description("Battery Trouble: ")]
		public bool BatteryTrouble
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedBatteryTrouble = true;
				}
				this.m_BatteryTrouble = value;
			}	
			get { return this.m_BatteryTrouble;}	
		}

		[Description("Battery Trouble Restoration: ")]
		public bool BatteryTroubleRestoration
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedBatteryTroubleRestoration = true;
				}
				this.m_BatteryTroubleRestoration = value;
			}	
			get { return this.m_BatteryTroubleRestoration;}	
		}

		[Description("Tamper Alarm: ")]
		public bool TamperAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedTamperAlarm = true;
				}
				this.m_TamperAlarm = value;
			}	
			get { return this.m_TamperAlarm;}	
		}

		[Description("Tamper Alarm Restore: ")]
		public bool TamperAlarmRestore
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedTamperAlarmRestore = true;
				}
				this.m_TamperAlarmRestore = value;
			}	
			get { return this.m_TamperAlarmRestore;}	
		}

		[Description("Panic Alarm: ")]
		public bool PanicAlarm
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedPanicAlarm = true;
				}
				this.m_PanicAlarm = value;
			}	
			get { return this.m_PanicAlarm;}	
		}

		[Description("Panic Alarm Restoration: ")]
		public bool PanicAlarmRestoration
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedPanicAlarmRestoration = true;
				}
				this.m_PanicAlarmRestoration = value;
			}	
			get { return this.m_PanicAlarmRestoration;}	
		}

		/// <summary>
		/// Kept apart from GasMissing and GasSupervisory, with its own field and Changed flag, so
		/// setting it does not affect either of them.
		/// </summary>
		[Description("Missing Gas Supervisory: ")]
		public bool MissingGasSupervisory
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedMissingGasSupervisory = true;
				}
				this.m_MissingGasSupervisory = value;
			}	
			get { return this.m_MissingGasSupervisory;}	
		}

		/// <summary>
		/// The Undefined slots all share the description text "Undefined.: " and behave exactly
		/// like the named flags, including change tracking and copying by Duplicate.
		/// </summary>
		[Description("Undefined.: ")]
		public bool Undefined10
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined10 = true;
				}
				this.m_Undefined10 = value;
			}	
			get { return this.m_Undefined10;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined11
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined11 = true;
				}
				this.m_Undefined11 = value;
			}	
			get { return this.m_Undefined11;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined12
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined12 = true;
				}
				this.m_Undefined12 = value;
			}	
			get { return this.m_Undefined12;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined13
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined13 = true;
				}
				this.m_Undefined13 = value;
			}	
			get { return this.m_Undefined13;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined14
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined14 = true;
				}
				this.m_Undefined14 = value;
			}	
			get { return this.m_Undefined14;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined15
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined15 = true;
				}
				this.m_Undefined15 = value;
			}	
			get { return this.m_Undefined15;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined16
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined16 = true;
				}
				this.m_Undefined16 = value;
			}	
			get { return this.m_Undefined16;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined17
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined17 = true;
				}
				this.m_Undefined17 = value;
			}	
			get { return this.m_Undefined17;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined18
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined18 = true;
				}
				this.m_Undefined18 = value;
			}	
			get { return this.m_Undefined18;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined19
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined19 = true;
				}
				this.m_Undefined19 = value;
			}	
			get { return this.m_Undefined19;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined20
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined20 = true;
				}
				this.m_Undefined20 = value;
			}	
			get { return this.m_Undefined20;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined21
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined21 = true;
				}
				this.m_Undefined21 = value;
			}	
			get { return this.m_Undefined21;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined22
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined22 = true;
				}
				this.m_Undefined22 = value;
			}	
			get { return this.m_Undefined22;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined23
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined23 = true;
				}
				this.m_Undefined23 = value;
			}	
			get { return this.m_Undefined23;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined24
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined24 = true;
				}
				this.m_Undefined24 = value;
			}	
			get { return this.m_Undefined24;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined25
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined25 = true;
				}
				this.m_Undefined25 = value;
			}	
			get { return this.m_Undefined25;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined26
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined26 = true;
				}
				this.m_Undefined26 = value;
			}	
			get { return this.m_Undefined26;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined27
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined27 = true;
				}
				this.m_Undefined27 = value;
			}	
			get { return this.m_Undefined27;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined28
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined28 = true;
				}
				this.m_Undefined28 = value;
			}	
			get { return this.m_Undefined28;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined29
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined29 = true;
				}
				this.m_Undefined29 = value;
			}	
			get { return this.m_Undefined29;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined30
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined30 = true;
				}
				this.m_Undefined30 = value;
			}	
			get { return this.m_Undefined30;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined31
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined31 = true;
				}
				this.m_Undefined31 = value;
			}	
			get { return this.m_Undefined31;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined32
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined32 = true;
				}
				this.m_Undefined32 = value;
			}	
			get { return this.m_Undefined32;}	
		}

		[Description("Undefined.: ")]
		public bool Undefined33
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedUndefined33 = true;
				}
				this.m_Undefined33 = value;
			}	
			get { return this.m_Undefined33;}	
		}

		/// <summary>
		/// Byte setting whose setter validates before storing; the log and exception messages both
		/// state a valid range of 0-16.
		/// </summary>
		[Description("Personal Notification Route 1: ")]
		public byte PersonalNotificationRoute1
		{
			set 
			{
				// On a failed check the setter logs first and throws only when IgnoreLoadException
				// is false; when it is true execution falls through, the out-of-range value is
				// stored and, outside PIF loading, flagged as changed.
				if (!PIFValidator.Validate(@"Rg{[0-16]}", value))
				{
					// Builds the property name for the message from the running accessor:
					// GetCurrentMethod().Name gives "set_PersonalNotificationRoute1", and
					// stripping the four-character "set_" prefix leaves
					// "PersonalNotificationRoute1".
					var propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
						propName = propName.Substring(4);
					// Logged at Info level before the throw decision, so the range problem is
					// recorded even when the exception is suppressed.
					m_RPSLog.Info(
						$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-16.");
					// The exception carries the same text as the log entry; on a RouteItem given
					// 20 it reads "Range exception. Setting RouteItem.PersonalNotificationRoute1
					// to 20: Valid range from 0-16."
					if (!IgnoreLoadException)
						throw new ValidationException(
							$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-16.");
				}
				// The Changed flag is raised only after validation passes or is ignored, so a
				// thrown exception leaves both the flag and the stored value as they were.
				if (!LoadingFromPIF)
				{
					ChangedPersonalNotificationRoute1 = true;
				}
				this.m_PersonalNotificationRoute1 = value;
			}	
			get { return this.m_PersonalNotificationRoute1;}	
		}

		/// <summary>
		/// Same validation, logging and change tracking as route 1; only the field, the Changed
		/// flag and the name in the message differ.
		/// </summary>
		[Description("Personal Notification Route 2: ")]
		public byte PersonalNotificationRoute2
		{
			set 
			{
				if (!PIFValidator.Validate(@"Rg{[0-16]}", value))
				{
					var propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
						propName = propName.Substring(4);
					m_RPSLog.Info(
						$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-16.");
					if (!IgnoreLoadException)
						throw new ValidationException(
							$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-16.");
				}
				if (!LoadingFromPIF)
				{
					ChangedPersonalNotificationRoute2 = true;
				}
				this.m_PersonalNotificationRoute2 = value;
			}	
			get { return this.m_PersonalNotificationRoute2;}	
		}

		[Description("Personal Notification Route 3: ")]
		public byte PersonalNotificationRoute3
		{
			set 
			{
				if (!PIFValidator.Validate(@"Rg{[0-16]}", value))
				{
					var propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
						propName = propName.Substring(4);
					m_RPSLog.Info(
						$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-16.");
					if (!IgnoreLoadException)
						throw new ValidationException(
							$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-16.");
				}
				if (!LoadingFromPIF)
				{
					ChangedPersonalNotificationRoute3 = true;
				}
				this.m_PersonalNotificationRoute3 = value;
			}	
			get { return this.m_PersonalNotificationRoute3;}	
		}

		/// <summary>
		/// Duplicate copies the routes in order 1 to 4, so a failure on an earlier route leaves
		/// this one uncopied.
		/// </summary>
		[Description("Personal Notification Route 4: ")]
		public byte PersonalNotificationRoute4
		{
			set 
			{
				if (!PIFValidator.Validate(@"Rg{[0-16]}", value))
				{
					var propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
						propName = propName.Substring(4);
					m_RPSLog.Info(
						$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-16.");
					if (!IgnoreLoadException)
						throw new ValidationException(
							$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-16.");
				}
				if (!LoadingFromPIF)
				{
					ChangedPersonalNotificationRoute4 = true;
				}
				this.m_PersonalNotificationRoute4 = value;
			}	
			get { return this.m_PersonalNotificationRoute4;}	
		}

		/// <summary>
		/// The range stated in the messages is 0-3, so the stored byte is a small code; a literal
		/// bit count such as 128 lies outside that range and is logged and, unless
		/// IgnoreLoadException is set, rejected.
		/// </summary>
		[Description("AES key size in bits: ")]
		public byte AESKeySizeInBits
		{
			set 
			{
				// The check runs on every assignment, including during PIF loading and inside
				// Duplicate; LoadingFromPIF only decides whether the Changed flag is raised.
				if (!PIFValidator.Validate(@"Rg{[0-3]}", value))
				{
					var propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
					if (!String.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
						propName = propName.Substring(4);
					m_RPSLog.Info(
						$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-3.");
					if (!IgnoreLoadException)
						throw new ValidationException(
							$"Range exception. Setting {GetType().Name}.{propName} to {value}: Valid range from 0-3.");
				}
				if (!LoadingFromPIF)
				{
					ChangedAESKeySizeInBits = true;
				}
				this.m_AESKeySizeInBits = value;
			}	
			get { return this.m_AESKeySizeInBits;}	
		}

		/// <summary>
		/// Stores the array as given with no range or length check: neither null nor a length that
		/// disagrees with AESKeySizeInBits is rejected here, and anyone holding the array can
		/// change its bytes without passing through this setter or raising ChangedAESKeyData.
		/// </summary>
		[Description("AES key data: The raw encryption key as an array of unsigned 8-bit values each may range from 0x00 to 0xFF. The length is based on item AES Key Size in Bits.  128 bit key length is 16 bytes Displayed as 32 ASCII 0-9A-F characters.  192 bit key length is 24 bytes.  256 bit key length is 32 bytes.  ")]
		public byte[] AESKeyData
		{
			set 
			{
				if (!LoadingFromPIF)
				{
					ChangedAESKeyData = true;
				}
				// Only the reference is kept, so the getter returns the very array that was last
				// set.
				this.m_AESKeyData = value;
			}	
			get { return this.m_AESKeyData;}		}

        #endregion

    }
}
