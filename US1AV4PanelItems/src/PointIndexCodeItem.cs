/*
 * Holds the settings of one point index as typed properties, and records for each property whether
 * it was assigned outside a PIF load. Every setter checks the inherited LoadingFromPIF flag,
 * raises the matching Changed flag only when that flag is false, and then stores the backing
 * field. Five numeric setters and one string setter first check their input. On a failed check
 * they log a message through the shared RPSLog and throw ValidationException unless
 * IgnoreLoadException is set. XPathGetter and XPathSetter reach these properties by lower-cased
 * name and convert through the inherited converter, so writes by name get the same checks and
 * change tracking. Writes made while LoadingFromPIF is true leave every Changed flag as it was.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;

namespace US1AV4Panel.Items {
    /// <summary>
    /// Derives from BaseSubItem. The LoadingFromPIF, IgnoreLoadException and converter members used
    /// below are not declared in this class, so they come from that base hierarchy.
    /// </summary>
    public class PointIndexCodeItem: BaseSubItem {
        #region Properties
        /// <summary>
        /// Each Changed flag is raised by its property's setter whenever LoadingFromPIF is false,
        /// even when the new value equals the old one. After the constructor, nothing in this class
        /// lowers a flag again.
        /// </summary>
        public bool ChangedLocalArmed { get; set; }
        public bool ChangedEntryTone { get; set; }
        public bool ChangedCrossZoneEnable { get; set; }
        public bool ChangedInvisible { get; set; }
        public bool ChangedPointType { get; set; }
        public bool ChangedForceReturnable { get; set; }
        public bool ChangedRingUntilRestored { get; set; }
        public bool ChangedResetable { get; set; }
        public bool ChangedAlarmVerification { get; set; }
        public bool ChangedBellPowerAkaSilentBell { get; set; }
        public bool ChangedEntryDelay { get; set; }
        public bool ChangedBypassReportAtClose { get; set; }
        public bool ChangedBypassReportAtOccurrence { get; set; }
        public bool ChangedLocalDisarmed { get; set; }
        public bool ChangedAudibleAfterFail { get; set; }
        public bool ChangedWatchPoint { get; set; }
        public bool ChangedFollowerSeeNotes { get; set; }
        public bool ChangedRestorals { get; set; }
        public bool ChangedBypassReturnable { get; set; }
        public bool ChangedArmedShortResponse { get; set; }
        public bool ChangedArmedOpenResponse { get; set; }
        public bool ChangedDisarmedShortResponse { get; set; }
        public bool ChangedDisarmedOpenResponse { get; set; }
        public bool ChangedBypassablePoint { get; set; }
        public bool ChangedDisarmedMissingResponse { get; set; }
        public bool ChangedArmedMissingResponse { get; set; }
        public bool ChangedDisplayOnFault { get; set; }
        public bool ChangedOutputResponseCode { get; set; }
        public bool ChangedAlarmAbortSIA { get; set; }
        public bool ChangedBuzzOnFaultResponse { get; set; }
        public bool ChangedCircuitStyle { get; set; }
        public bool ChangedSwingerBypass { get; set; }
        public bool ChangedRfPointSupervisionTime { get; set; }
        public bool ChangedCustomFunctionNumber { get; set; }
        public bool ChangedDelayResponseArmed { get; set; }
        public bool ChangedDelayResponseDisarmed { get; set; }
        public bool ChangedMonitorDelay { get; set; }
        /// <summary>
        /// The flags from here down belong to properties that carry no Description attribute. Their
        /// setters still raise them in the same way.
        /// </summary>
        public bool ChangedArmedFaultResponseDualEOL { get; set; }
        public bool ChangedDisarmedFaultResponseDualEOL { get; set; }
        public bool ChangedArmedResponseNoEOL { get; set; }
        public bool ChangedDisarmedResponseNoEOL { get; set; }
        /// <summary>
        /// This is the last of 42 flags, one per settable property. Each is named Changed followed
        /// by the property name, which is how the setters below pair with them.
        /// </summary>
        public bool ChangedDefinedNormalState { get; set; }
        #endregion Properties
        #region Logging Member
        /// <summary>
        /// Shared logger taken from RPSLog.LogSingleton. The validating setters write their Info
        /// messages to it before deciding whether to throw. Because it is a field initializer, it
        /// is assigned before the base constructor body runs.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #endregion Logging Member
        /// <summary>
        /// Sets all 42 Changed flags to false, so a new item reports no edits. The backing fields
        /// keep their type defaults: false, 0, null, and the member numbered 0 of each enum.
        /// </summary>
        public PointIndexCodeItem() {
			ChangedLocalArmed = false;
			ChangedEntryTone = false;
			ChangedCrossZoneEnable = false;
			ChangedInvisible = false;
			ChangedPointType = false;
			ChangedForceReturnable = false;
			ChangedRingUntilRestored = false;
			ChangedResetable = false;
			ChangedAlarmVerification = false;
			ChangedBellPowerAkaSilentBell = false;
			ChangedEntryDelay = false;
			ChangedBypassReportAtClose = false;
			ChangedBypassReportAtOccurrence = false;
			ChangedLocalDisarmed = false;
			ChangedAudibleAfterFail = false;
			ChangedWatchPoint = false;
			ChangedFollowerSeeNotes = false;
			ChangedRestorals = false;
			ChangedBypassReturnable = false;
			ChangedArmedShortResponse = false;
			ChangedArmedOpenResponse = false;
			ChangedDisarmedShortResponse = false;
			ChangedDisarmedOpenResponse = false;
			ChangedBypassablePoint = false;
			ChangedDisarmedMissingResponse = false;
			ChangedArmedMissingResponse = false;
			ChangedDisplayOnFault = false;
			ChangedOutputResponseCode = false;
			ChangedAlarmAbortSIA = false;
			ChangedBuzzOnFaultResponse = false;
			ChangedCircuitStyle = false;
			ChangedSwingerBypass = false;
			ChangedRfPointSupervisionTime = false;
			ChangedCustomFunctionNumber = false;
			ChangedDelayResponseArmed = false;
			ChangedDelayResponseDisarmed = false;
			ChangedMonitorDelay = false;
			ChangedArmedFaultResponseDualEOL = false;
			ChangedDisarmedFaultResponseDualEOL = false;
			ChangedArmedResponseNoEOL = false;
			ChangedDisarmedResponseNoEOL = false;
			ChangedDefinedNormalState = false;
        } // PointIndexCodeItem constructor
		/// <summary>
		/// Sixteen point types with implicit values 0 to 15 in declaration order:
		/// TwentyFourHourArmedResponse is 0, Fire is 10, CustomFunction is 13 and Unused5 is 15.
		/// Inserting or reordering members shifts the number of every member after the change. Each
		/// Description repeats its member name.
		/// </summary>
		public enum PointTypeEnum {
			[Description("TwentyFourHourArmedResponse")]
			TwentyFourHourArmedResponse,
			[Description("PerimeterArmedAndDisarmedResponse")]
			PerimeterArmedAndDisarmedResponse,
			[Description("InteriorArmedAndDisarmedResponse")]
			InteriorArmedAndDisarmedResponse,
			[Description("InteriorFollowerArmedAndDisarmedResponse")]
			InteriorFollowerArmedAndDisarmedResponse,
			[Description("KeySwitchMaintained")]
			KeySwitchMaintained,
			[Description("KeySwitchMomentary")]
			KeySwitchMomentary,
			[Description("OpenClosePoint")]
			OpenClosePoint,
			/// <summary>
			/// Unused1 to Unused3 take values 7 to 9, which puts Fire at 10. Removing them would
			/// renumber Fire and every member after it.
			/// </summary>
			[Description("Unused1")]
			Unused1,
			[Description("Unused2")]
			Unused2,
			[Description("Unused3")]
			Unused3,
			[Description("Fire")]
			Fire,
			[Description("AuxPowerSupplyACSupervision")]
			AuxPowerSupplyACSupervision,
			[Description("GasPoint")]
			GasPoint,
			[Description("CustomFunction")]
			CustomFunction,
			/// <summary>
			/// Unused4 and Unused5 take the last two values, 14 and 15.
			/// </summary>
			[Description("Unused4")]
			Unused4,
			[Description("Unused5")]
			Unused5,
			}
		/// <summary>
		/// Three output behaviours numbered 0 to 2. NoEffect, at 0, is the value of
		/// OutputResponseCode on a new item.
		/// </summary>
		public enum PointOutputResponseEnum {
			[Description("NoEffect")]
			NoEffect,
			[Description("OutputFollowsPoint")]
			OutputFollowsPoint,
			[Description("OutputLatches")]
			OutputLatches,
			}
		/// <summary>
		/// Four buzz modes numbered 0 to 3. NoBuzz, at 0, is the value of BuzzOnFaultResponse on a
		/// new item.
		/// </summary>
		public enum PointBuzzOnFaultEnum {
			[Description("NoBuzz")]
			NoBuzz,
			[Description("BuzzCannotSilence")]
			BuzzCannotSilence,
			[Description("BuzzSilenceWithCMD4")]
			BuzzSilenceWithCMD4,
			[Description("BuzzSilenceOnRestore")]
			BuzzSilenceOnRestore,
			}
		/// <summary>
		/// Five circuit styles: SingleEOL_1K_Ohm 0, DualEOL 1, TripleEOL_Not_Supported 2, NoEOL 3
		/// and SingleEOL_2K_Ohm 4. The 2K style is declared after NoEOL, so it is 4, not 1.
		/// CircuitStyle accepts every member, TripleEOL_Not_Supported included, without a check.
		/// </summary>
		public enum CircuitStyleEnum {
			[Description("SingleEOL_1K_Ohm")]
			SingleEOL_1K_Ohm,
			[Description("DualEOL")]
			DualEOL,
			[Description("TripleEOL_Not_Supported")]
			TripleEOL_Not_Supported,
			[Description("NoEOL")]
			NoEOL,
			[Description("SingleEOL_2K_Ohm")]
			SingleEOL_2K_Ohm,
			}
		/// <summary>
		/// Six supervision settings numbered 0 to 5. The value is a position, not an hour count:
		/// Hours4 is 1, Hours24 is 3 and Hours72 is 5. None, at 0, is the value on a new item.
		/// </summary>
		public enum RFPointSupervisionTimeEnum {
			[Description("None")]
			None,
			[Description("Hours4")]
			Hours4,
			[Description("Hours12")]
			Hours12,
			[Description("Hours24")]
			Hours24,
			[Description("Hours48")]
			Hours48,
			[Description("Hours72")]
			Hours72,
			}

        #region GET/SET
        #region GET/SET - LocalArmed Property
        /// <summary>
        /// Backing field. Assigning it directly bypasses the setter, so ChangedLocalArmed is not
        /// raised. The same holds for every m_ field in this class.
        /// </summary>
        private bool m_LocalArmed;

        /// <summary>
        /// The Description text, trailing colon and space included, reads as a display label.
        /// XPathGetter and XPathSetter do not use it; they match lower-cased property names
        /// instead.
        /// </summary>
        [Description("Local Armed: ")]
        public bool LocalArmed {
            // Raises the flag before storing, and only outside a PIF load, so values applied while
            // LoadingFromPIF is true do not count as edits. No validation: either bool is
            // accepted.
            set {
                if(!this.LoadingFromPIF) {
                    ChangedLocalArmed = true;
                }
                m_LocalArmed = value;
            } // LocalArmed.set
            get { return m_LocalArmed; }
        } // LocalArmed
        #endregion GET/SET - LocalArmed Property

        #region GET/SET - EntryTone Property
        /// <summary>
        /// Starts false. Only an assignment through EntryTone raises ChangedEntryTone.
        /// </summary>
        private bool m_EntryTone;

        [Description("Entry Tone: ")]
        public bool EntryTone {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedEntryTone = true;
                }
                m_EntryTone = value;
            } // EntryTone.set
            get { return m_EntryTone; }
        } // EntryTone
        #endregion GET/SET - EntryTone Property

        #region GET/SET - CrossZoneEnable Property
        private bool m_CrossZoneEnable;

        [Description("Cross Zone Enable: ")]
        public bool CrossZoneEnable {
            // Assigning the current value again still raises ChangedCrossZoneEnable when not
            // loading, because the setter does not compare old and new values.
            set {
                if(!this.LoadingFromPIF) {
                    ChangedCrossZoneEnable = true;
                }
                m_CrossZoneEnable = value;
            } // CrossZoneEnable.set
            get { return m_CrossZoneEnable; }
        } // CrossZoneEnable
        #endregion GET/SET - CrossZoneEnable Property

        #region GET/SET - Invisible Property
        private bool m_Invisible;

        [Description("Invisible: ")]
        public bool Invisible {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedInvisible = true;
                }
                m_Invisible = value;
            } // Invisible.set
            get { return m_Invisible; }
        } // Invisible
        #endregion GET/SET - Invisible Property

        #region GET/SET - PointType Property
		/// <summary>
		/// A new item holds TwentyFourHourArmedResponse, value 0, until PointType is assigned.
		/// </summary>
		private PointTypeEnum m_PointType;

        [Description("Point Type: ")]
        public PointTypeEnum PointType {
            // No range check. A C# enum variable can hold any int, so an integer cast to
            // PointTypeEnum outside 0 to 15 would still be stored and flagged.
            set {
                if(!this.LoadingFromPIF) {
                    ChangedPointType = true;
                }
                m_PointType = value;
            } // PointType.set
            get { return m_PointType; }
        } // PointType
        #endregion GET/SET - PointType Property

        #region GET/SET - ForceReturnable Property
        private bool m_ForceReturnable;

        [Description("Force Returnable: ")]
        public bool ForceReturnable {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedForceReturnable = true;
                }
                m_ForceReturnable = value;
            } // ForceReturnable.set
            get { return m_ForceReturnable; }
        } // ForceReturnable
        #endregion GET/SET - ForceReturnable Property

        #region GET/SET - RingUntilRestored Property
        private bool m_RingUntilRestored;

        [Description("Ring Until Restored: ")]
        public bool RingUntilRestored {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedRingUntilRestored = true;
                }
                m_RingUntilRestored = value;
            } // RingUntilRestored.set
            get { return m_RingUntilRestored; }
        } // RingUntilRestored
        #endregion GET/SET - RingUntilRestored Property

        #region GET/SET - Resetable Property
        private bool m_Resetable;

        /// <summary>
        /// Spelled Resetable as it stands. XPathGetter and XPathSetter reach it only through the
        /// key resetable.
        /// </summary>
        [Description("Resetable: ")]
        public bool Resetable {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedResetable = true;
                }
                m_Resetable = value;
            } // Resetable.set
            get { return m_Resetable; }
        } // Resetable
        #endregion GET/SET - Resetable Property

        #region GET/SET - AlarmVerification Property
        private bool m_AlarmVerification;

        [Description("Alarm Verification: ")]
        public bool AlarmVerification {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedAlarmVerification = true;
                }
                m_AlarmVerification = value;
            } // AlarmVerification.set
            get { return m_AlarmVerification; }
        } // AlarmVerification
        #endregion GET/SET - AlarmVerification Property

        #region GET/SET - BellPowerAkaSilentBell Property
        private bool m_BellPowerAkaSilentBell;

        /// <summary>
        /// The XPath key is bellpowerakasilentbell, the whole property name lower-cased, not the
        /// label in the Description.
        /// </summary>
        [Description("Bell Power aka Silent Bell: ")]
        public bool BellPowerAkaSilentBell {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedBellPowerAkaSilentBell = true;
                }
                m_BellPowerAkaSilentBell = value;
            } // BellPowerAkaSilentBell.set
            get { return m_BellPowerAkaSilentBell; }
        } // BellPowerAkaSilentBell
        #endregion GET/SET - BellPowerAkaSilentBell Property

        #region GET/SET - EntryDelay Property
        /// <summary>
        /// Starts at 0. The field is not set through the property, so this default never passes the
        /// 1-120 check below.
        /// </summary>
        private byte m_EntryDelay;

        [Description("Entry Delay: ")]
        public byte EntryDelay {
            // Validation runs first. If PIFValidator rejects the value, a message is logged, and
            // unless IgnoreLoadException is set a ValidationException is thrown before the flag
            // and field are touched, so both keep their earlier values.
            set {
                // The pattern carries the same 1-120 bounds that the log and exception texts
                // quote. PIFValidator interprets the pattern; this setter only acts on its true or
                // false result.
                const string rg = @"Rg{[1-120]}";
                // A new validator is created on every assignment, including every write made by
                // XPathSetter.
                PIFValidator pv = new PIFValidator();
                if (!pv.Validate(rg, value)) {
                    // Inside a property setter, GetCurrentMethod reports the accessor name, for
                    // example set_EntryDelay. Stripping the four-character prefix makes the
                    // messages name EntryDelay.
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) {
                        methodName = methodName.Substring(4);
                    }
                    // For a rejected value of 0 on a PointIndexCodeItem, the log reads "Range
                    // exception. Setting PointIndexCodeItem.EntryDelay to 0: Valid range from
                    // 1-120." GetType gives the runtime type, so a subclass would show its own
                    // name.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-120.", this.GetType().Name, methodName,  value.ToString()));
                    // With IgnoreLoadException set, nothing is thrown and execution falls through.
                    // The rejected value is then stored and, outside a PIF load, flagged as
                    // changed like any other.
                    if (!this.IgnoreLoadException) {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-120.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                // Reached only by values that passed the check or whose failure was ignored. The
                // flag therefore never marks a value that raised an exception.
                if(!this.LoadingFromPIF) {
                    ChangedEntryDelay = true;
                }
                m_EntryDelay = value;
            } // EntryDelay.set
            get { return m_EntryDelay; }
        } // EntryDelay
        #endregion GET/SET - EntryDelay Property

        #region GET/SET - BypassReportAtClose Property
        private bool m_BypassReportAtClose;

        /// <summary>
        /// Independent of BypassReportAtOccurrence. Each has its own field and flag, and nothing
        /// here ties one to the other.
        /// </summary>
        [Description("Bypass Report at Close: ")]
        public bool BypassReportAtClose {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedBypassReportAtClose = true;
                }
                m_BypassReportAtClose = value;
            } // BypassReportAtClose.set
            get { return m_BypassReportAtClose; }
        } // BypassReportAtClose
        #endregion GET/SET - BypassReportAtClose Property

        #region GET/SET - BypassReportAtOccurrence Property
        private bool m_BypassReportAtOccurrence;

        [Description("Bypass Report at Occurrence: ")]
        public bool BypassReportAtOccurrence {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedBypassReportAtOccurrence = true;
                }
                m_BypassReportAtOccurrence = value;
            } // BypassReportAtOccurrence.set
            get { return m_BypassReportAtOccurrence; }
        } // BypassReportAtOccurrence
        #endregion GET/SET - BypassReportAtOccurrence Property

        #region GET/SET - LocalDisarmed Property
        private bool m_LocalDisarmed;

        /// <summary>
        /// Separate from LocalArmed. Each has its own field, Changed flag and XPath key.
        /// </summary>
        [Description("Local Disarmed: ")]
        public bool LocalDisarmed {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedLocalDisarmed = true;
                }
                m_LocalDisarmed = value;
            } // LocalDisarmed.set
            get { return m_LocalDisarmed; }
        } // LocalDisarmed
        #endregion GET/SET - LocalDisarmed Property

        #region GET/SET - AudibleAfterFail Property
        private bool m_AudibleAfterFail;

        [Description("Audible After Fail: ")]
        public bool AudibleAfterFail {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedAudibleAfterFail = true;
                }
                m_AudibleAfterFail = value;
            } // AudibleAfterFail.set
            get { return m_AudibleAfterFail; }
        } // AudibleAfterFail
        #endregion GET/SET - AudibleAfterFail Property

        #region GET/SET - WatchPoint Property
        private bool m_WatchPoint;

        [Description("Watch Point: ")]
        public bool WatchPoint {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedWatchPoint = true;
                }
                m_WatchPoint = value;
            } // WatchPoint.set
            get { return m_WatchPoint; }
        } // WatchPoint
        #endregion GET/SET - WatchPoint Property

        #region GET/SET - FollowerSeeNotes Property
        private bool m_FollowerSeeNotes;

        [Description("Follower see notes: ")]
        public bool FollowerSeeNotes {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedFollowerSeeNotes = true;
                }
                m_FollowerSeeNotes = value;
            } // FollowerSeeNotes.set
            get { return m_FollowerSeeNotes; }
        } // FollowerSeeNotes
        #endregion GET/SET - FollowerSeeNotes Property

        #region GET/SET - Restorals Property
        private bool m_Restorals;

        [Description("Restorals: ")]
        public bool Restorals {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedRestorals = true;
                }
                m_Restorals = value;
            } // Restorals.set
            get { return m_Restorals; }
        } // Restorals
        #endregion GET/SET - Restorals Property

        #region GET/SET - BypassReturnable Property
        private bool m_BypassReturnable;

        [Description("Bypass Returnable: ")]
        public bool BypassReturnable {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedBypassReturnable = true;
                }
                m_BypassReturnable = value;
            } // BypassReturnable.set
            get { return m_BypassReturnable; }
        } // BypassReturnable
        #endregion GET/SET - BypassReturnable Property

        #region GET/SET - ArmedShortResponse Property
        /// <summary>
        /// Stored as a raw byte with no check, so any value from 0 to 255 is kept. The other armed
        /// and disarmed open, short and missing response properties follow the same rule.
        /// </summary>
        private byte m_ArmedShortResponse;

        [Description("armed short response: ")]
        public byte ArmedShortResponse {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedArmedShortResponse = true;
                }
                m_ArmedShortResponse = value;
            } // ArmedShortResponse.set
            get { return m_ArmedShortResponse; }
        } // ArmedShortResponse
        #endregion GET/SET - ArmedShortResponse Property

        #region GET/SET - ArmedOpenResponse Property
        private byte m_ArmedOpenResponse;

        [Description("armed open response: ")]
        public byte ArmedOpenResponse {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedArmedOpenResponse = true;
                }
                m_ArmedOpenResponse = value;
            } // ArmedOpenResponse.set
            get { return m_ArmedOpenResponse; }
        } // ArmedOpenResponse
        #endregion GET/SET - ArmedOpenResponse Property

        #region GET/SET - DisarmedShortResponse Property
        private byte m_DisarmedShortResponse;

        [Description("disarmed short response: ")]
        public byte DisarmedShortResponse {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedDisarmedShortResponse = true;
                }
                m_DisarmedShortResponse = value;
            } // DisarmedShortResponse.set
            get { return m_DisarmedShortResponse; }
        } // DisarmedShortResponse
        #endregion GET/SET - DisarmedShortResponse Property

        #region GET/SET - DisarmedOpenResponse Property
        private byte m_DisarmedOpenResponse;

        [Description("disarmed open response: ")]
        public byte DisarmedOpenResponse {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedDisarmedOpenResponse = true;
                }
                m_DisarmedOpenResponse = value;
            } // DisarmedOpenResponse.set
            get { return m_DisarmedOpenResponse; }
        } // DisarmedOpenResponse
        #endregion GET/SET - DisarmedOpenResponse Property

        #region GET/SET - BypassablePoint Property
        private bool m_BypassablePoint;

        [Description("Bypassable Point: ")]
        public bool BypassablePoint {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedBypassablePoint = true;
                }
                m_BypassablePoint = value;
            } // BypassablePoint.set
            get { return m_BypassablePoint; }
        } // BypassablePoint
        #endregion GET/SET - BypassablePoint Property

        #region GET/SET - DisarmedMissingResponse Property
        private byte m_DisarmedMissingResponse;

        [Description("disarmed missing response: ")]
        public byte DisarmedMissingResponse {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedDisarmedMissingResponse = true;
                }
                m_DisarmedMissingResponse = value;
            } // DisarmedMissingResponse.set
            get { return m_DisarmedMissingResponse; }
        } // DisarmedMissingResponse
        #endregion GET/SET - DisarmedMissingResponse Property

        #region GET/SET - ArmedMissingResponse Property
        /// <summary>
        /// Like DisarmedMissingResponse, it takes any byte. XPathSetter casts the converted object
        /// to byte before assigning it here.
        /// </summary>
        private byte m_ArmedMissingResponse;

        [Description("armed missing response: ")]
        public byte ArmedMissingResponse {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedArmedMissingResponse = true;
                }
                m_ArmedMissingResponse = value;
            } // ArmedMissingResponse.set
            get { return m_ArmedMissingResponse; }
        } // ArmedMissingResponse
        #endregion GET/SET - ArmedMissingResponse Property

        #region GET/SET - DisplayOnFault Property
        private bool m_DisplayOnFault;

        [Description("Display on Fault: ")]
        public bool DisplayOnFault {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedDisplayOnFault = true;
                }
                m_DisplayOnFault = value;
            } // DisplayOnFault.set
            get { return m_DisplayOnFault; }
        } // DisplayOnFault
        #endregion GET/SET - DisplayOnFault Property

        #region GET/SET - OutputResponseCode Property
		/// <summary>
		/// A new item holds NoEffect, value 0.
		/// </summary>
		private PointOutputResponseEnum m_OutputResponseCode;

        [Description("Output Response Code: ")]
        public PointOutputResponseEnum OutputResponseCode {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedOutputResponseCode = true;
                }
                m_OutputResponseCode = value;
            } // OutputResponseCode.set
            get { return m_OutputResponseCode; }
        } // OutputResponseCode
        #endregion GET/SET - OutputResponseCode Property

        #region GET/SET - AlarmAbortSIA Property
        private bool m_AlarmAbortSIA;

        [Description("Alarm Abort SIA: ")]
        public bool AlarmAbortSIA {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedAlarmAbortSIA = true;
                }
                m_AlarmAbortSIA = value;
            } // AlarmAbortSIA.set
            get { return m_AlarmAbortSIA; }
        } // AlarmAbortSIA
        #endregion GET/SET - AlarmAbortSIA Property

        #region GET/SET - BuzzOnFaultResponse Property
		/// <summary>
		/// A new item holds NoBuzz, value 0.
		/// </summary>
		private PointBuzzOnFaultEnum m_BuzzOnFaultResponse;

        [Description("Buzz on Fault Response: ")]
        public PointBuzzOnFaultEnum BuzzOnFaultResponse {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedBuzzOnFaultResponse = true;
                }
                m_BuzzOnFaultResponse = value;
            } // BuzzOnFaultResponse.set
            get { return m_BuzzOnFaultResponse; }
        } // BuzzOnFaultResponse
        #endregion GET/SET - BuzzOnFaultResponse Property

        #region GET/SET - CircuitStyle Property
		/// <summary>
		/// A new item holds SingleEOL_1K_Ohm, value 0.
		/// </summary>
		private CircuitStyleEnum m_CircuitStyle;

        [Description("CircuitStyle: ")]
        public CircuitStyleEnum CircuitStyle {
            // Changing the style does not touch the DualEOL or NoEOL response properties. Each of
            // them keeps its own value and flag.
            set {
                if(!this.LoadingFromPIF) {
                    ChangedCircuitStyle = true;
                }
                m_CircuitStyle = value;
            } // CircuitStyle.set
            get { return m_CircuitStyle; }
        } // CircuitStyle
        #endregion GET/SET - CircuitStyle Property

        #region GET/SET - SwingerBypass Property
        private bool m_SwingerBypass;

        [Description("Swinger Bypass: ")]
        public bool SwingerBypass {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedSwingerBypass = true;
                }
                m_SwingerBypass = value;
            } // SwingerBypass.set
            get { return m_SwingerBypass; }
        } // SwingerBypass
        #endregion GET/SET - SwingerBypass Property

        #region GET/SET - RfPointSupervisionTime Property
		/// <summary>
		/// A new item holds None, value 0.
		/// </summary>
		private RFPointSupervisionTimeEnum m_RfPointSupervisionTime;

        [Description("Rf Point Supervision Time: ")]
        public RFPointSupervisionTimeEnum RfPointSupervisionTime {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedRfPointSupervisionTime = true;
                }
                m_RfPointSupervisionTime = value;
            } // RfPointSupervisionTime.set
            get { return m_RfPointSupervisionTime; }
        } // RfPointSupervisionTime
        #endregion GET/SET - RfPointSupervisionTime Property

        #region GET/SET - CustomFunctionNumber Property
        /// <summary>
        /// Starts at 0, the lower bound quoted by its setter's messages.
        /// </summary>
        private byte m_CustomFunctionNumber;

        [Description("Custom Function Number: ")]
        public byte CustomFunctionNumber {
            set {
                // Bounds 0-31, as quoted in the messages. A byte cannot be negative, so only
                // values from 32 to 255 can fall outside them.
                const string rg = @"Rg{[0-31]}";
                PIFValidator pv = new PIFValidator();
                if (!pv.Validate(rg, value)) {
                    // Same prefix stripping as in EntryDelay: set_CustomFunctionNumber becomes
                    // CustomFunctionNumber in the logged and thrown texts.
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, methodName,  value.ToString()));
                    // When the exception is suppressed, an out-of-range number such as 40 is still
                    // stored and flagged.
                    if (!this.IgnoreLoadException) {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if(!this.LoadingFromPIF) {
                    ChangedCustomFunctionNumber = true;
                }
                m_CustomFunctionNumber = value;
            } // CustomFunctionNumber.set
            get { return m_CustomFunctionNumber; }
        } // CustomFunctionNumber
        #endregion GET/SET - CustomFunctionNumber Property

        #region GET/SET - DelayResponseArmed Property
		/// <summary>
		/// An int, unlike the byte properties, so negative numbers and values above 255 can reach
		/// its check.
		/// </summary>
		private int m_DelayResponseArmed;

        [Description("Delay Response Armed: ")]
        public int DelayResponseArmed {
            set {
                // Bounds 0-3600, the same as DelayResponseDisarmed and MonitorDelay.
                const string rg = @"Rg{[0-3600]}";
                PIFValidator pv = new PIFValidator();
                if (!pv.Validate(rg, value)) {
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) {
                        methodName = methodName.Substring(4);
                    }
                    // A rejected 4000 is logged as "Range exception. Setting
                    // PointIndexCodeItem.DelayResponseArmed to 4000: Valid range from 0-3600." The
                    // same text goes into the exception when one is thrown.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName,  value.ToString()));
                    if (!this.IgnoreLoadException) {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if(!this.LoadingFromPIF) {
                    ChangedDelayResponseArmed = true;
                }
                m_DelayResponseArmed = value;
            } // DelayResponseArmed.set
            get { return m_DelayResponseArmed; }
        } // DelayResponseArmed
        #endregion GET/SET - DelayResponseArmed Property

        #region GET/SET - DelayResponseDisarmed Property
        /// <summary>
        /// Same type, range and handling as DelayResponseArmed, but it keeps its own field and
        /// Changed flag.
        /// </summary>
        private int m_DelayResponseDisarmed;

        [Description("Delay Response Disarmed: ")]
        public int DelayResponseDisarmed {
            set {
                const string rg = @"Rg{[0-3600]}";
                PIFValidator pv = new PIFValidator();
                // On a rejected value, the log comes first and the throw second, so a log entry
                // exists even when the caller catches the exception.
                if (!pv.Validate(rg, value)) {
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName,  value.ToString()));
                    if (!this.IgnoreLoadException) {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if(!this.LoadingFromPIF) {
                    ChangedDelayResponseDisarmed = true;
                }
                m_DelayResponseDisarmed = value;
            } // DelayResponseDisarmed.set
            get { return m_DelayResponseDisarmed; }
        } // DelayResponseDisarmed
        #endregion GET/SET - DelayResponseDisarmed Property

        #region GET/SET - MonitorDelay Property
		/// <summary>
		/// An int starting at 0, the lower end of its 0-3600 range.
		/// </summary>
		private int m_MonitorDelay;

        [Description("Monitor Delay: ")]
        public int MonitorDelay {
            set {
                const string rg = @"Rg{[0-3600]}";
                PIFValidator pv = new PIFValidator();
                // Checked with the same pattern as the two response delays. A value that fails is
                // stored only when IgnoreLoadException is set.
                if (!pv.Validate(rg, value)) {
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName,  value.ToString()));
                    if (!this.IgnoreLoadException) {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.", this.GetType().Name, methodName, value.ToString()));
                    }
                }
                if(!this.LoadingFromPIF) {
                    ChangedMonitorDelay = true;
                }
                m_MonitorDelay = value;
            } // MonitorDelay.set
            get { return m_MonitorDelay; }
        } // MonitorDelay
        #endregion GET/SET - MonitorDelay Property

        #region GET/SET - ArmedFaultResponseDualEOL Property
        private byte m_ArmedFaultResponseDualEOL;

        /// <summary>
        /// Stores any byte without a check. The same holds for DisarmedFaultResponseDualEOL,
        /// DisarmedResponseNoEOL and DefinedNormalState.
        /// </summary>
        public byte ArmedFaultResponseDualEOL {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedArmedFaultResponseDualEOL = true;
                }
                m_ArmedFaultResponseDualEOL = value;
            } // ArmedFaultResponseDualEOL.set
            get { return m_ArmedFaultResponseDualEOL; }
        } // ArmedFaultResponseDualEOL
        #endregion GET/SET - ArmedFaultResponseDualEOL Property

        #region GET/SET - DisarmedFaultResponseDualEOL Property
		private byte m_DisarmedFaultResponseDualEOL;

        public byte DisarmedFaultResponseDualEOL {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedDisarmedFaultResponseDualEOL = true;
                }
                m_DisarmedFaultResponseDualEOL = value;
            } // DisarmedFaultResponseDualEOL.set
            get { return m_DisarmedFaultResponseDualEOL; }
        } // DisarmedFaultResponseDualEOL
        #endregion GET/SET - DisarmedFaultResponseDualEOL Property

        #region GET/SET - ArmedResponseNoEOL Property
        /// <summary>
        /// A string, unlike its byte counterpart DisarmedResponseNoEOL, so a new item holds null
        /// here.
        /// </summary>
        private string m_ArmedResponseNoEOL;

        public string ArmedResponseNoEOL {
            set {
                string val = value;
                
                // Any value containing a non-whitespace character fails the zero-character limit.
                // Null, empty and whitespace-only strings pass, and a whitespace-only string is
                // stored as given, not trimmed.
                if (!String.IsNullOrWhiteSpace(val) && val.Length > 0) {
                    String methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_")) {
                        methodName = methodName.Substring(4);
                    }
                    // The message names the class and property but not the rejected text.
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 0 characters : ", this.GetType().Name, methodName));
                    // When IgnoreLoadException is set, the non-blank string is kept and flagged
                    // exactly as an accepted one would be.
                    if (!this.IgnoreLoadException) {
                        throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 0 characters : ", this.GetType().Name, methodName));
                    }
                }
                if(!this.LoadingFromPIF) {
                    ChangedArmedResponseNoEOL = true;
                }
                m_ArmedResponseNoEOL = value;
            } // ArmedResponseNoEOL.set
            get { return m_ArmedResponseNoEOL; }
        } // ArmedResponseNoEOL
        #endregion GET/SET - ArmedResponseNoEOL Property

        #region GET/SET - DisarmedResponseNoEOL Property
		/// <summary>
		/// A byte that accepts any value. It has no length or range check, unlike
		/// ArmedResponseNoEOL.
		/// </summary>
		private byte m_DisarmedResponseNoEOL;

        public byte DisarmedResponseNoEOL {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedDisarmedResponseNoEOL = true;
                }
                m_DisarmedResponseNoEOL = value;
            } // DisarmedResponseNoEOL.set
            get { return m_DisarmedResponseNoEOL; }
        } // DisarmedResponseNoEOL
        #endregion GET/SET - DisarmedResponseNoEOL Property

        #region GET/SET - DefinedNormalState Property
		private byte m_DefinedNormalState;

        /// <summary>
        /// Accepts and stores any byte from 0 to 255.
        /// </summary>
        public byte DefinedNormalState {
            set {
                if(!this.LoadingFromPIF) {
                    ChangedDefinedNormalState = true;
                }
                m_DefinedNormalState = value;
            } // DefinedNormalState.set
            get { return m_DefinedNormalState; }
        } // DefinedNormalState
        #endregion GET/SET - DefinedNormalState Property

        #endregion GET/SET

        #region XML Helpers
		/// <summary>
		/// Lower-cases the name, matches it against one case per property, and returns that
		/// property's value as text from converter.ToString. Matching is exact after lower-casing,
		/// so EntryDelay and entrydelay reach the same case, but Entry Delay reaches none and
		/// returns string.Empty.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex) {
            string sValue=string.Empty;
			// ToLower uses the current culture. A null propertyName throws NullReferenceException
			// here, before the switch.
			propertyName = propertyName.ToLower();
            switch (propertyName) {
				case "localarmed":
					sValue = converter.ToString(LocalArmed);
					break;
				case "entrytone":
					sValue = converter.ToString(EntryTone);
					break;
				case "crosszoneenable":
					sValue = converter.ToString(CrossZoneEnable);
					break;
				case "invisible":
					sValue = converter.ToString(Invisible);
					break;
				case "pointtype":
					// Enum properties pass their enum value, for example PointTypeEnum.Fire, to
					// the same converter as the bool and numeric ones.
					sValue = converter.ToString(PointType);
					break;
				case "forcereturnable":
					sValue = converter.ToString(ForceReturnable);
					break;
				case "ringuntilrestored":
					sValue = converter.ToString(RingUntilRestored);
					break;
				case "resetable":
					sValue = converter.ToString(Resetable);
					break;
				case "alarmverification":
					sValue = converter.ToString(AlarmVerification);
					break;
				case "bellpowerakasilentbell":
					sValue = converter.ToString(BellPowerAkaSilentBell);
					break;
				case "entrydelay":
					// The getter reads the stored value as is. A value kept after a suppressed
					// range failure is returned here like any other.
					sValue = converter.ToString(EntryDelay);
					break;
				case "bypassreportatclose":
					sValue = converter.ToString(BypassReportAtClose);
					break;
				case "bypassreportatoccurrence":
					sValue = converter.ToString(BypassReportAtOccurrence);
					break;
				case "localdisarmed":
					sValue = converter.ToString(LocalDisarmed);
					break;
				case "audibleafterfail":
					sValue = converter.ToString(AudibleAfterFail);
					break;
				case "watchpoint":
					sValue = converter.ToString(WatchPoint);
					break;
				case "followerseenotes":
					sValue = converter.ToString(FollowerSeeNotes);
					break;
				case "restorals":
					sValue = converter.ToString(Restorals);
					break;
				case "bypassreturnable":
					sValue = converter.ToString(BypassReturnable);
					break;
				case "armedshortresponse":
					sValue = converter.ToString(ArmedShortResponse);
					break;
				case "armedopenresponse":
					sValue = converter.ToString(ArmedOpenResponse);
					break;
				case "disarmedshortresponse":
					sValue = converter.ToString(DisarmedShortResponse);
					break;
				case "disarmedopenresponse":
					sValue = converter.ToString(DisarmedOpenResponse);
					break;
				case "bypassablepoint":
					sValue = converter.ToString(BypassablePoint);
					break;
				case "disarmedmissingresponse":
					sValue = converter.ToString(DisarmedMissingResponse);
					break;
				case "armedmissingresponse":
					sValue = converter.ToString(ArmedMissingResponse);
					break;
				case "displayonfault":
					sValue = converter.ToString(DisplayOnFault);
					break;
				case "outputresponsecode":
					sValue = converter.ToString(OutputResponseCode);
					break;
				case "alarmabortsia":
					sValue = converter.ToString(AlarmAbortSIA);
					break;
				case "buzzonfaultresponse":
					sValue = converter.ToString(BuzzOnFaultResponse);
					break;
				case "circuitstyle":
					sValue = converter.ToString(CircuitStyle);
					break;
				case "swingerbypass":
					sValue = converter.ToString(SwingerBypass);
					break;
				case "rfpointsupervisiontime":
					sValue = converter.ToString(RfPointSupervisionTime);
					break;
				case "customfunctionnumber":
					sValue = converter.ToString(CustomFunctionNumber);
					break;
				case "delayresponsearmed":
					sValue = converter.ToString(DelayResponseArmed);
					break;
				case "delayresponsedisarmed":
					sValue = converter.ToString(DelayResponseDisarmed);
					break;
				case "monitordelay":
					sValue = converter.ToString(MonitorDelay);
					break;
				case "armedfaultresponsedualeol":
					sValue = converter.ToString(ArmedFaultResponseDualEOL);
					break;
				case "disarmedfaultresponsedualeol":
					sValue = converter.ToString(DisarmedFaultResponseDualEOL);
					break;
				case "armedresponsenoeol":
					// ArmedResponseNoEOL may still be null on a new item, and that null is what
					// reaches converter.ToString.
					sValue = converter.ToString(ArmedResponseNoEOL);
					break;
				case "disarmedresponsenoeol":
					sValue = converter.ToString(DisarmedResponseNoEOL);
					break;
				case "definednormalstate":
					sValue = converter.ToString(DefinedNormalState);
					break;
            } // switch
            // An unmatched name also returns string.Empty, so the result alone cannot tell an
            // unknown name from a property whose text form is empty.
            return sValue;
        } // XpathGetter
        /// <summary>
        /// Parses value with converter.FromString, passing the property's current value as the
        /// second argument. It casts the result to the property's type and assigns through the
        /// property, so validation, logging and Changed flags all apply. A name matching no case is
        /// ignored without an error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value) {
            // The same culture-sensitive lower-casing as in XPathGetter, so a null name throws
            // here too.
            propertyName = propertyName.ToLower();
            switch (propertyName) {
				case "localarmed":
                    // The cast unboxes the object returned by FromString, so it must hold exactly
                    // a bool. Any other boxed type throws InvalidCastException before LocalArmed
                    // is assigned.
                    LocalArmed = (bool) converter.FromString(value, LocalArmed);
                    break;
				case "entrytone":
                    EntryTone = (bool) converter.FromString(value, EntryTone);
                    break;
				case "crosszoneenable":
                    CrossZoneEnable = (bool) converter.FromString(value, CrossZoneEnable);
                    break;
				case "invisible":
                    Invisible = (bool) converter.FromString(value, Invisible);
                    break;
				case "pointtype":
                    // The object must unbox to PointTypeEnum. The PointType setter then stores it
                    // without a range check.
                    PointType = (PointTypeEnum) converter.FromString(value, PointType);
                    break;
				case "forcereturnable":
                    ForceReturnable = (bool) converter.FromString(value, ForceReturnable);
                    break;
				case "ringuntilrestored":
                    RingUntilRestored = (bool) converter.FromString(value, RingUntilRestored);
                    break;
				case "resetable":
                    Resetable = (bool) converter.FromString(value, Resetable);
                    break;
				case "alarmverification":
                    AlarmVerification = (bool) converter.FromString(value, AlarmVerification);
                    break;
				case "bellpowerakasilentbell":
                    BellPowerAkaSilentBell = (bool) converter.FromString(value, BellPowerAkaSilentBell);
                    break;
				case "entrydelay":
                    // Goes through the validating setter, so a parsed value the validator rejects
                    // throws ValidationException out of XPathSetter unless IgnoreLoadException is
                    // set.
                    EntryDelay = (byte) converter.FromString(value, EntryDelay);
                    break;
				case "bypassreportatclose":
                    BypassReportAtClose = (bool) converter.FromString(value, BypassReportAtClose);
                    break;
				case "bypassreportatoccurrence":
                    BypassReportAtOccurrence = (bool) converter.FromString(value, BypassReportAtOccurrence);
                    break;
				case "localdisarmed":
                    LocalDisarmed = (bool) converter.FromString(value, LocalDisarmed);
                    break;
				case "audibleafterfail":
                    AudibleAfterFail = (bool) converter.FromString(value, AudibleAfterFail);
                    break;
				case "watchpoint":
                    WatchPoint = (bool) converter.FromString(value, WatchPoint);
                    break;
				case "followerseenotes":
                    FollowerSeeNotes = (bool) converter.FromString(value, FollowerSeeNotes);
                    break;
				case "restorals":
                    Restorals = (bool) converter.FromString(value, Restorals);
                    break;
				case "bypassreturnable":
                    BypassReturnable = (bool) converter.FromString(value, BypassReturnable);
                    break;
				case "armedshortresponse":
                    ArmedShortResponse = (byte) converter.FromString(value, ArmedShortResponse);
                    break;
				case "armedopenresponse":
                    ArmedOpenResponse = (byte) converter.FromString(value, ArmedOpenResponse);
                    break;
				case "disarmedshortresponse":
                    DisarmedShortResponse = (byte) converter.FromString(value, DisarmedShortResponse);
                    break;
				case "disarmedopenresponse":
                    DisarmedOpenResponse = (byte) converter.FromString(value, DisarmedOpenResponse);
                    break;
				case "bypassablepoint":
                    BypassablePoint = (bool) converter.FromString(value, BypassablePoint);
                    break;
				case "disarmedmissingresponse":
                    DisarmedMissingResponse = (byte) converter.FromString(value, DisarmedMissingResponse);
                    break;
				case "armedmissingresponse":
                    ArmedMissingResponse = (byte) converter.FromString(value, ArmedMissingResponse);
                    break;
				case "displayonfault":
                    DisplayOnFault = (bool) converter.FromString(value, DisplayOnFault);
                    break;
				case "outputresponsecode":
                    // OutputResponseCode is reached only through the key outputresponsecode. The
                    // Description label plays no part in the match.
                    OutputResponseCode = (PointOutputResponseEnum) converter.FromString(value, OutputResponseCode);
                    break;
				case "alarmabortsia":
                    AlarmAbortSIA = (bool) converter.FromString(value, AlarmAbortSIA);
                    break;
				case "buzzonfaultresponse":
                    BuzzOnFaultResponse = (PointBuzzOnFaultEnum) converter.FromString(value, BuzzOnFaultResponse);
                    break;
				case "circuitstyle":
                    // Any CircuitStyleEnum the converter returns is accepted,
                    // TripleEOL_Not_Supported included.
                    CircuitStyle = (CircuitStyleEnum) converter.FromString(value, CircuitStyle);
                    break;
				case "swingerbypass":
                    SwingerBypass = (bool) converter.FromString(value, SwingerBypass);
                    break;
				case "rfpointsupervisiontime":
                    RfPointSupervisionTime = (RFPointSupervisionTimeEnum) converter.FromString(value, RfPointSupervisionTime);
                    break;
				case "customfunctionnumber":
                    // The object must unbox to byte. The setter then applies its 0-31 check.
                    CustomFunctionNumber = (byte) converter.FromString(value, CustomFunctionNumber);
                    break;
				case "delayresponsearmed":
                    // Cast to int, so the converter must return a boxed int, not a byte or long.
                    // The 0-3600 check follows in the setter.
                    DelayResponseArmed = (int) converter.FromString(value, DelayResponseArmed);
                    break;
				case "delayresponsedisarmed":
                    DelayResponseDisarmed = (int) converter.FromString(value, DelayResponseDisarmed);
                    break;
				case "monitordelay":
                    // MonitorDelay gets the same int cast and 0-3600 check as the two response
                    // delays.
                    MonitorDelay = (int) converter.FromString(value, MonitorDelay);
                    break;
				case "armedfaultresponsedualeol":
                    ArmedFaultResponseDualEOL = (byte) converter.FromString(value, ArmedFaultResponseDualEOL);
                    break;
				case "disarmedfaultresponsedualeol":
                    DisarmedFaultResponseDualEOL = (byte) converter.FromString(value, DisarmedFaultResponseDualEOL);
                    break;
				case "armedresponsenoeol":
                    // A non-blank string that reaches this setter fails its zero-character limit.
                    // Null, empty or whitespace-only text is stored.
                    ArmedResponseNoEOL = (string) converter.FromString(value, ArmedResponseNoEOL);
                    break;
				case "disarmedresponsenoeol":
                    DisarmedResponseNoEOL = (byte) converter.FromString(value, DisarmedResponseNoEOL);
                    break;
				case "definednormalstate":
                    // The byte cast is the only constraint here, since DefinedNormalState performs
                    // no range check.
                    DefinedNormalState = (byte) converter.FromString(value, DefinedNormalState);
                    break;
            } // switch
        } // XPathSetter
        #endregion XML Helpers

	} // PointIndexCodeItem
} // US1AV4Panel.Items
