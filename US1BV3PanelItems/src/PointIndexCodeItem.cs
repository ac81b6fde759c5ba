/*
 * Holds the settings of one point index code as typed properties and reads or writes any of them
 * by name as text through XPathGetter and XPathSetter. Each property has a private backing field
 * and a public Changed flag. Every setter raises its flag before storing, except while the
 * inherited LoadingFromPIF is true, so values applied during a load leave the flags as the
 * constructor cleared them. Six numeric setters first check a range with PIFValidator. On a miss
 * they log to the RPSLog instance and throw a ValidationException unless IgnoreLoadException is
 * true. XPathSetter assigns through these same properties, so text passes the same range checks
 * and change tracking as a direct assignment.
 */
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace US1BV3Panel.Items
{
    /// <summary>
    /// LoadingFromPIF, IgnoreLoadException and converter are not declared in this class, which is
    /// not partial, so they come from BasePanel.BaseSubItem. This class only reads them:
    /// LoadingFromPIF decides change tracking, IgnoreLoadException decides whether a range failure
    /// throws, and converter turns values to and from text for the XPath methods.
    /// </summary>
    public class PointIndexCodeItem : BasePanel.BaseSubItem
    {
        #region Enums

        /// <summary>
        /// Byte-backed, and every number from 0 to 15 has a named member, Unused1 to Unused5
        /// included, so any byte in that range cast to this type matches a name. Each Description
        /// text repeats its member name exactly.
        /// </summary>
        public enum PointTypeEnum : byte
        {
            [Description("TwentyFourHourArmedResponse")]TwentyFourHourArmedResponse            = 0,
            [Description("PerimeterArmedAndDisarmedResponse")]PerimeterArmedAndDisarmedResponse = 1,
            [Description("InteriorArmedAndDisarmedResponse")]InteriorArmedAndDisarmedResponse   = 2,
            [Description("InteriorFollowerArmedAndDisarmedResponse")]InteriorFollowerArmedAndDisarmedResponse = 3,
            [Description("KeySwitchMaintained")]KeySwitchMaintained = 4,
            [Description("KeySwitchMomentary")]KeySwitchMomentary   = 5,
            [Description("OpenClosePoint")]OpenClosePoint           = 6,
            /// <summary>
            /// Unused1 to Unused3 take 7 to 9, and Unused4 and Unused5 take 14 and 15, so the
            /// numbering has no gaps.
            /// </summary>
            [Description("Unused1")]Unused1                         = 7,
            [Description("Unused2")]Unused2                         = 8,
            [Description("Unused3")]Unused3                         = 9,
            [Description("Fire")]Fire                               = 10,
            [Description("AuxPowerSupplyACSupervision")]AuxPowerSupplyACSupervision = 11,
            [Description("GasPoint")]GasPoint       = 12,
            [Description("CustomFunction")]CustomFunction       = 13,
            [Description("Unused4")]Unused4 = 14,
            [Description("Unused5")]Unused5 = 15
        }

        /// <summary>
        /// Five circuit styles numbered 0 to 4. A new item's m_CircuitStyle holds 0,
        /// SingleEOL_1K_Ohm, because nothing assigns it before a setter runs.
        /// </summary>
        public enum CircuitStyleEnum : byte
        {
            [Description("SingleEOL_1K_Ohm")]SingleEOL_1K_Ohm = 0,
            [Description("DualEOL")]DualEOL                   = 1,
            /// <summary>
            /// Still a selectable value: the CircuitStyle setter checks nothing, so it stores 2
            /// like any other member.
            /// </summary>
            [Description("TripleEOL_Not_Supported")]TripleEOL_Not_Supported = 2,
            [Description("NoEOL")]NoEOL           = 3,
            [Description("SingleEOL_2K_Ohm")]SingleEOL_2K_Ohm = 4
        }

        /// <summary>
        /// Members 0 to 2 carry a DescriptionAttribute and 3 to 8 carry none, so a reflection
        /// lookup of that attribute on Panel through OnRestoral finds nothing.
        /// </summary>
        public enum PointOutputResponseEnum : byte
        {
            [Description("NoEffect")]NoEffect                     = 0,
            [Description("OutputFollowsPoint")]OutputFollowsPoint = 1,
            [Description("OutputLatches")]OutputLatches           = 2,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            Panel = 3,
            Area = 4,
            Point = 5,
            Immediate = 6,
            OnClosing = 7,
            OnRestoral = 8,
        }

        /// <summary>
        /// Members 0 to 3 carry Description attributes and 4 to 11 carry none. OnClosing and
        /// OnRestoral are 9 and 10 here but 7 and 8 in PointOutputResponseEnum, so the same name
        /// stands for different numbers in the two enums and the stored byte alone does not say
        /// which name is meant.
        /// </summary>
        public enum PointBuzzOnFaultEnum : byte
        {
            [Description("NoBuzz")]NoBuzz                   = 0,
            [Description("BuzzCannotSilence")]BuzzCannotSilence = 1,
            [Description("BuzzSilenceWithCMD4")]BuzzSilenceWithCMD4 = 2,
            [Description("BuzzSilenceOnRestore")]BuzzSilenceOnRestore = 3,
            // Names the configuration code uses: aliases where this enum has the same setting, else values of their own.
            AreaSounder = 4,
            PanelSounder = 5,
            PointFaultBuzzer = 6,
            PointSounder = 7,
            Never = 8,
            OnClosing = 9,
            OnRestoral = 10,
            Always = 11,
        }

        /// <summary>
        /// Six settings numbered 0 to 5 in the order None, 4, 12, 24, 48 and 72 hours. The stored
        /// number is a position in this list, not an hour count: Hours24 is stored as 3 and Hours72
        /// as 5.
        /// </summary>
        public enum RFPointSupervisionTimeEnum : byte
        {
            [Description("None")]None = 0,
            [Description("Hours4")]Hours4 = 1,
            [Description("Hours12")]Hours12 = 2,
            [Description("Hours24")]Hours24 = 3,
            [Description("Hours48")]Hours48 = 4,
            [Description("Hours72")]Hours72 = 5
        }

        #endregion
        #region Priaveate Fields

        /// <summary>
        /// Backing stores, one for each public property below. Only the property setters write
        /// them, so a direct write to a field from inside this class would skip both the range
        /// check and the change flag.
        /// </summary>
        private bool                       m_LocalArmed;
        private bool                       m_LocalDisarmed;
        private bool                       m_FollowerSeeNotes;
        private PointTypeEnum              m_PointType;
        private bool                       m_SwingerBypass;
        private bool                       m_ForceReturnable;
        private bool                       m_AudibleAfterFail;
        private bool                       m_RingUntilRestored;
        private bool                       m_DisplayOnFault;
        private bool                       m_BypassReturnable;
        private bool                       m_Resetable;
        private bool                       m_AlarmVerification;
        private bool                       m_Invisible;
        private bool                       m_BypassablePoint;
        private bool                       m_BypassReportAtClose;
        private bool                       m_BypassReportAtOccurrence;
        private bool                       m_EntryTone;
        private bool                       m_WatchPoint;
        private bool                       m_BellPowerAkaSilentBell;
        private bool                       m_CrossZoneEnable;
        /// <summary>
        /// Holds 0 on a new item because no initializer or constructor sets it, which is below the
        /// 1 to 120 range the EntryDelay setter enforces. It stays 0 until a passing value, or a
        /// failing one let through by IgnoreLoadException, is assigned.
        /// </summary>
        private byte                       m_EntryDelay;
        private byte                       m_ArmedShortResponse;
        private byte                       m_ArmedOpenResponse;
        private byte                       m_ArmedMissingResponse;
        private byte                       m_DisarmedShortResponse;
        private byte                       m_DisarmedOpenResponse;
        private byte                       m_DisarmedMissingResponse;
        private PointOutputResponseEnum    m_OutputResponseCode;
        private bool                       m_Restorals;
        private bool                       m_AlarmAbortSIA;
        private byte                       m_FireSupervisoryClearning;
        private PointBuzzOnFaultEnum       m_BuzzOnFaultResponse;
        private CircuitStyleEnum           m_CircuitStyle;
        private RFPointSupervisionTimeEnum m_RfPointSupervisionTime;
        private byte                       m_CustomFunctionNumber;
        /// <summary>
        /// Typed int rather than byte because the accepted range reaches 3600, well past a byte's
        /// 255. The same holds for the two fields after it.
        /// </summary>
        private int                        m_DelayResponseArmed;
        private int                        m_DelayResponseDisarmed;
        private int                        m_MonitorDelay;
        /// <summary>
        /// None of these seven fields has a range check in its setter, and none of their properties
        /// carries a Description attribute.
        /// </summary>
        private byte                       m_ArmedFaultResponseDualEOL;
        private byte                       m_DisarmedFaultResponseDualEOL;
        private byte                       m_ArmedResponseNoEOL;
        private byte                       m_DisarmedResponseNoEOL;
        private byte                       m_DefinedNormalState;
        private byte                       m_Reserved_IdlePointMonitor;
        private byte                       m_PointTamperOption;

        #endregion

        #region Public Properties

        #region Change tracking

        /// <summary>
        /// One flag for each property. Its setter sets the flag to true whenever LoadingFromPIF is
        /// false, even if the new value equals the old one: assigning true to a LocalArmed that is
        /// already true still marks it changed. Inside this class only the constructor sets flags
        /// to false. Their public setters let outside code clear them. None of them can be reached
        /// through the XPath methods.
        /// </summary>
        public bool ChangedLocalArmed { get; set; }
        public bool ChangedLocalDisarmed { get; set; }
        public bool ChangedFollowerSeeNotes { get; set; }
        public bool ChangedPointType { get; set; }
        public bool ChangedSwingerBypass { get; set; }
        public bool ChangedForceReturnable { get; set; }
        public bool ChangedAudibleAfterFail { get; set; }
        public bool ChangedRingUntilRestored { get; set; }
        public bool ChangedDisplayOnFault { get; set; }
        public bool ChangedBypassReturnable { get; set; }
        public bool ChangedResetable { get; set; }
        public bool ChangedAlarmVerification { get; set; }
        public bool ChangedInvisible { get; set; }
        public bool ChangedBypassablePoint { get; set; }
        public bool ChangedBypassReportAtClose { get; set; }
        public bool ChangedBypassReportAtOccurrence { get; set; }
        public bool ChangedEntryTone { get; set; }
        public bool ChangedWatchPoint { get; set; }
        public bool ChangedBellPowerAkaSilentBell { get; set; }
        public bool ChangedCrossZoneEnable { get; set; }
        public bool ChangedEntryDelay { get; set; }
        public bool ChangedArmedShortResponse { get; set; }
        public bool ChangedArmedOpenResponse { get; set; }
        public bool ChangedArmedMissingResponse { get; set; }
        public bool ChangedDisarmedShortResponse { get; set; }
        public bool ChangedDisarmedOpenResponse { get; set; }
        public bool ChangedDisarmedMissingResponse { get; set; }
        public bool ChangedOutputResponseCode { get; set; }
        public bool ChangedRestorals { get; set; }
        public bool ChangedAlarmAbortSIA { get; set; }
        public bool ChangedFireSupervisoryClearning { get; set; }
        public bool ChangedBuzzOnFaultResponse { get; set; }
        public bool ChangedCircuitStyle { get; set; }
        public bool ChangedRfPointSupervisionTime { get; set; }
        public bool ChangedCustomFunctionNumber { get; set; }
        public bool ChangedDelayResponseArmed { get; set; }
        public bool ChangedDelayResponseDisarmed { get; set; }
        public bool ChangedMonitorDelay { get; set; }
        public bool ChangedArmedFaultResponseDualEOL { get; set; }
        public bool ChangedDisarmedFaultResponseDualEOL { get; set; }
        public bool ChangedArmedResponseNoEOL { get; set; }
        public bool ChangedDisarmedResponseNoEOL { get; set; }
        public bool ChangedDefinedNormalState { get; set; }
        public bool ChangedReserved_IdlePointMonitor { get; set; }
        public bool ChangedPointTamperOption { get; set; }
        #endregion

        #region actual properties
        /// <summary>
        /// First of the plain properties, which all follow this pattern. The flag test comes first
        /// and the field write second, with no check on the value. A load never marks the property
        /// changed, while any later assignment always does.
        /// </summary>
        [Description("Local Armed: ")]
        public bool LocalArmed
        {
            get { return m_LocalArmed; }
            set
            {
                // During a load the value is still stored below, but the flag keeps whatever state
                // it had, so loaded values are not reported as edits.
                if (!LoadingFromPIF)
                {
                    ChangedLocalArmed = true;
                }

                m_LocalArmed = value;
            }
        }

        [Description("Local Disarmed: ")]
        public bool LocalDisarmed
        {
            get { return m_LocalDisarmed; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedLocalDisarmed = true;
                }

                m_LocalDisarmed = value;
            }
        }

        [Description("Follower see notes: ")]
        public bool FollowerSeeNotes
        {
            get { return m_FollowerSeeNotes; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFollowerSeeNotes = true;
                }

                m_FollowerSeeNotes = value;
            }
        }

        /// <summary>
        /// Takes any PointTypeEnum value without testing it, so a number outside 0 to 15 cast to
        /// the enum, such as 20, is stored as is.
        /// </summary>
        [Description("Point Type: ")]
        public PointTypeEnum PointType
        {
            get { return m_PointType; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPointType = true;
                }

                m_PointType = value;
            }
        }

        [Description("Swinger Bypass: ")]
        public bool SwingerBypass
        {
            get { return m_SwingerBypass; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedSwingerBypass = true;
                }

                m_SwingerBypass = value;
            }
        }

        [Description("Force Returnable: ")]
        public bool ForceReturnable
        {
            get { return m_ForceReturnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedForceReturnable = true;
                }

                m_ForceReturnable = value;
            }
        }

        [Description("Audible After Fail: ")]
        public bool AudibleAfterFail
        {
            get { return m_AudibleAfterFail; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAudibleAfterFail = true;
                }

                m_AudibleAfterFail = value;
            }
        }

        [Description("Ring Until Restored: ")]
        public bool RingUntilRestored
        {
            get { return m_RingUntilRestored; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRingUntilRestored = true;
                }

                m_RingUntilRestored = value;
            }
        }

        [Description("Display on Fault: ")]
        public bool DisplayOnFault
        {
            get { return m_DisplayOnFault; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDisplayOnFault = true;
                }

                m_DisplayOnFault = value;
            }
        }

        [Description("Bypass Returnable: ")]
        public bool BypassReturnable
        {
            get { return m_BypassReturnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBypassReturnable = true;
                }

                m_BypassReturnable = value;
            }
        }

        [Description("Resetable: ")]
        public bool Resetable
        {
            get { return m_Resetable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedResetable = true;
                }

                m_Resetable = value;
            }
        }

        [Description("Alarm Verification: ")]
        public bool AlarmVerification
        {
            get { return m_AlarmVerification; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAlarmVerification = true;
                }

                m_AlarmVerification = value;
            }
        }

        [Description("Invisible: ")]
        public bool Invisible
        {
            get { return m_Invisible; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedInvisible = true;
                }

                m_Invisible = value;
            }
        }

        [Description("Bypassable Point: ")]
        public bool BypassablePoint
        {
            get { return m_BypassablePoint; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBypassablePoint = true;
                }

                m_BypassablePoint = value;
            }
        }

        [Description("Bypass Report at Close: ")]
        public bool BypassReportAtClose
        {
            get { return m_BypassReportAtClose; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBypassReportAtClose = true;
                }

                m_BypassReportAtClose = value;
            }
        }

        [Description("Bypass Report at Occurrence: ")]
        public bool BypassReportAtOccurrence
        {
            get { return m_BypassReportAtOccurrence; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBypassReportAtOccurrence = true;
                }

                m_BypassReportAtOccurrence = value;
            }
        }

        [Description("Entry Tone: ")]
        public bool EntryTone
        {
            get { return m_EntryTone; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedEntryTone = true;
                }

                m_EntryTone = value;
            }
        }

        [Description("Watch Point: ")]
        public bool WatchPoint
        {
            get { return m_WatchPoint; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedWatchPoint = true;
                }

                m_WatchPoint = value;
            }
        }

        [Description("Bell Power  aka Silent Bell: ")]
        public bool BellPowerAkaSilentBell
        {
            get { return m_BellPowerAkaSilentBell; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBellPowerAkaSilentBell = true;
                }

                m_BellPowerAkaSilentBell = value;
            }
        }

        [Description("Cross Zone Enable: ")]
        public bool CrossZoneEnable
        {
            get { return m_CrossZoneEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCrossZoneEnable = true;
                }

                m_CrossZoneEnable = value;
            }
        }

        /// <summary>
        /// First of six properties that check a range before storing. A passing value then follows
        /// the same flag-then-store steps as the plain properties. The accepted range is 1 to 120,
        /// so 0 is refused even though a byte allows it and the field starts there.
        /// </summary>
        [Description("Entry Delay: ")]
        public byte EntryDelay
        {
            get { return m_EntryDelay; }
            set
            {
                // A new validator is built on every assignment. The rule string it is given has
                // the same bounds as the range quoted in the messages below.
                var pifValidator = new PIFValidator();
                if (!pifValidator.Validate("Rg{[1-120]}", value))
                {
                    // Inside a property setter the running method is named set_ followed by the
                    // property name, here set_EntryDelay. Dropping the first four characters
                    // leaves EntryDelay for the message.
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    // Logged before any throw, so the failure is recorded whether or not it is
                    // raised. With value 0 the text reads: Range exception. Setting
                    // PointIndexCodeItem.EntryDelay to 0: Valid range from 1-120. GetType()
                    // returns the runtime type, so a derived class would show its own name.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-120.",
                                                GetType().Name, propName, value.ToString()));
                    // When IgnoreLoadException is true nothing is thrown and execution falls
                    // through. The out-of-range value is then stored and, outside a load, its flag
                    // is raised.
                    if (!IgnoreLoadException)
                    {
                        // Thrown before the flag and field are touched, so after a refused value
                        // both keep their previous state.
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-120.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedEntryDelay = true;
                }

                // Written last. With 60 the check passes, the flag is raised outside a load, and
                // 60 is stored. With 121 and IgnoreLoadException false, this line is never
                // reached.
                m_EntryDelay = value;
            }
        }

        /// <summary>
        /// The six short, open and missing responses, armed and disarmed, are plain bytes with no
        /// range check. Each takes any value from 0 to 255 and has its own flag.
        /// </summary>
        [Description("armed short response: ")]
        public byte ArmedShortResponse
        {
            get { return m_ArmedShortResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArmedShortResponse = true;
                }

                m_ArmedShortResponse = value;
            }
        }

        [Description("armed open response: ")]
        public byte ArmedOpenResponse
        {
            get { return m_ArmedOpenResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArmedOpenResponse = true;
                }

                m_ArmedOpenResponse = value;
            }
        }

        [Description("armed missing response: ")]
        public byte ArmedMissingResponse
        {
            get { return m_ArmedMissingResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArmedMissingResponse = true;
                }

                m_ArmedMissingResponse = value;
            }
        }

        [Description("disarmed short response: ")]
        public byte DisarmedShortResponse
        {
            get { return m_DisarmedShortResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDisarmedShortResponse = true;
                }

                m_DisarmedShortResponse = value;
            }
        }

        [Description("disarmed open  response: ")]
        public byte DisarmedOpenResponse
        {
            get { return m_DisarmedOpenResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDisarmedOpenResponse = true;
                }

                m_DisarmedOpenResponse = value;
            }
        }

        [Description("disarmed missing response: ")]
        public byte DisarmedMissingResponse
        {
            get { return m_DisarmedMissingResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDisarmedMissingResponse = true;
                }

                m_DisarmedMissingResponse = value;
            }
        }

        /// <summary>
        /// Accepts all nine members 0 to 8, with or without a Description. The setter does not read
        /// PointType or any other property.
        /// </summary>
        [Description("Output Response Code: ")]
        public PointOutputResponseEnum OutputResponseCode
        {
            get { return m_OutputResponseCode; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedOutputResponseCode = true;
                }

                m_OutputResponseCode = value;
            }
        }

        [Description("Restorals: ")]
        public bool Restorals
        {
            get { return m_Restorals; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRestorals = true;
                }

                m_Restorals = value;
            }
        }

        [Description("Alarm Abort SIA: ")]
        public bool AlarmAbortSIA
        {
            get { return m_AlarmAbortSIA; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAlarmAbortSIA = true;
                }

                m_AlarmAbortSIA = value;
            }
        }

        /// <summary>
        /// Same check pattern with a range of 0 to 3. The field's starting 0 is inside it, unlike
        /// EntryDelay. Any byte from 4 to 255 takes the failure path: 4 logs Setting
        /// PointIndexCodeItem.FireSupervisoryClearning to 4 with a valid range of 0-3.
        /// </summary>
        [Description("Fire Supervisory Clearning: ")]
        public byte FireSupervisoryClearning
        {
            get { return m_FireSupervisoryClearning; }
            set
            {
                var pifValidator = new PIFValidator();
                if (!pifValidator.Validate("Rg{[0-3]}", value))
                {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.",
                                                GetType().Name, propName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedFireSupervisoryClearning = true;
                }

                m_FireSupervisoryClearning = value;
            }
        }

        /// <summary>
        /// Accepts members 0 to 11, including those without a Description, and checks nothing.
        /// </summary>
        [Description("Buzz on Fault Response: ")]
        public PointBuzzOnFaultEnum BuzzOnFaultResponse
        {
            get { return m_BuzzOnFaultResponse; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedBuzzOnFaultResponse = true;
                }

                m_BuzzOnFaultResponse = value;
            }
        }

        /// <summary>
        /// Stores any member, TripleEOL_Not_Supported included. The DualEOL and NoEOL response
        /// bytes further down are separate properties, and this setter leaves them unchanged.
        /// </summary>
        [Description("CircuitStyle: ")]
        public CircuitStyleEnum CircuitStyle
        {
            get { return m_CircuitStyle; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCircuitStyle = true;
                }

                m_CircuitStyle = value;
            }
        }

        [Description("Rf Point Supervision Time: ")]
        public RFPointSupervisionTimeEnum RfPointSupervisionTime
        {
            get { return m_RfPointSupervisionTime; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRfPointSupervisionTime = true;
                }

                m_RfPointSupervisionTime = value;
            }
        }

        /// <summary>
        /// The range is 0 to 31, which gives 32 possible numbers: 31 passes and 32 fails. The
        /// setter does not look at PointType, so the number can be set whatever the point type is.
        /// </summary>
        [Description("Custom Function Number: ")]
        public byte CustomFunctionNumber
        {
            get { return m_CustomFunctionNumber; }
            set
            {
                var pifValidator = new PIFValidator();
                if (!pifValidator.Validate("Rg{[0-31]}", value))
                {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                                                GetType().Name, propName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedCustomFunctionNumber = true;
                }

                m_CustomFunctionNumber = value;
            }
        }

        /// <summary>
        /// The range is 0 to 3600. Unlike the byte properties, this int can receive a negative
        /// number. Both -1 and 3601 fail the check, while 0 and 3600 pass.
        /// </summary>
        [Description("Delay Response Armed: ")]
        public int DelayResponseArmed
        {
            get { return m_DelayResponseArmed; }
            set
            {
                var pifValidator = new PIFValidator();
                // The int value goes to the same Validate call the byte properties use. Only the
                // bounds in the rule string differ.
                if (!pifValidator.Validate("Rg{[0-3600]}", value))
                {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                GetType().Name, propName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDelayResponseArmed = true;
                }

                m_DelayResponseArmed = value;
            }
        }

        /// <summary>
        /// Same 0 to 3600 check as DelayResponseArmed, with its own flag. The message names
        /// DelayResponseDisarmed because the name is taken from the running setter, not written as
        /// a literal.
        /// </summary>
        [Description("Delay Response Disarmed: ")]
        public int DelayResponseDisarmed
        {
            get { return m_DelayResponseDisarmed; }
            set
            {
                var pifValidator = new PIFValidator();
                if (!pifValidator.Validate("Rg{[0-3600]}", value))
                {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                GetType().Name, propName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDelayResponseDisarmed = true;
                }

                m_DelayResponseDisarmed = value;
            }
        }

        /// <summary>
        /// Third int property with the 0 to 3600 range. Assigning 3600 stores it. Assigning 3601
        /// logs and, unless IgnoreLoadException is true, throws with m_MonitorDelay unchanged.
        /// </summary>
        [Description("Monitor Delay: ")]
        public int MonitorDelay
        {
            get { return m_MonitorDelay; }
            set
            {
                var pifValidator = new PIFValidator();
                if (!pifValidator.Validate("Rg{[0-3600]}", value))
                {
                    var propName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(propName) &&
                        propName.StartsWith("set_"))
                    {
                        propName = propName.Substring(4);
                    }

                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                GetType().Name, propName, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-3600.",
                                                                    GetType().Name, propName,
                                                                    value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedMonitorDelay = true;
                }

                m_MonitorDelay = value;
            }
        }

        /// <summary>
        /// This property and the six after it have no range check, so any byte from 0 to 255 is
        /// stored. Only the LoadingFromPIF test decides whether the flag is raised.
        /// </summary>
        public byte ArmedFaultResponseDualEOL
        {
            get { return m_ArmedFaultResponseDualEOL; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArmedFaultResponseDualEOL = true;
                }

                m_ArmedFaultResponseDualEOL = value;
            }
        }

        public byte DisarmedFaultResponseDualEOL
        {
            get { return m_DisarmedFaultResponseDualEOL; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDisarmedFaultResponseDualEOL = true;
                }

                m_DisarmedFaultResponseDualEOL = value;
            }
        }

        public byte ArmedResponseNoEOL
        {
            get { return m_ArmedResponseNoEOL; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedArmedResponseNoEOL = true;
                }

                m_ArmedResponseNoEOL = value;
            }
        }

        public byte DisarmedResponseNoEOL
        {
            get { return m_DisarmedResponseNoEOL; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDisarmedResponseNoEOL = true;
                }

                m_DisarmedResponseNoEOL = value;
            }
        }

        public byte DefinedNormalState
        {
            get { return m_DefinedNormalState; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDefinedNormalState = true;
                }

                m_DefinedNormalState = value;
            }
        }

        /// <summary>
        /// Stored and tracked like the other plain bytes. Through the XPath methods it is reached
        /// as reserved_idlepointmonitor, with the underscore kept.
        /// </summary>
        public byte Reserved_IdlePointMonitor
        {
            get { return m_Reserved_IdlePointMonitor; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved_IdlePointMonitor = true;
                }

                m_Reserved_IdlePointMonitor = value;
            }
        }

        public byte PointTamperOption
        {
            get { return m_PointTamperOption; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedPointTamperOption = true;
                }

                m_PointTamperOption = value;
            }
        }
        #endregion

        #endregion
        #region Private Fields

        /// <summary>
        /// Taken from the static RPSLog.LogSingleton when each instance is built. Field
        /// initializers run before the constructor body, so the logger is in place before any
        /// setter can log a range failure.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        #endregion
        #region Constructors

        /// <summary>
        /// Clears every change flag but assigns no settings, so fields keep their type defaults:
        /// booleans false, numbers 0, and each enum field at its 0 member. PointType starts as
        /// TwentyFourHourArmedResponse and RfPointSupervisionTime as None. Auto-properties already
        /// start false, so these assignments set out the starting state rather than change it.
        /// </summary>
        public PointIndexCodeItem()
        {
            ChangedLocalArmed = false;
            ChangedLocalDisarmed = false;
            ChangedFollowerSeeNotes = false;
            ChangedPointType = false;
            ChangedSwingerBypass = false;
            ChangedForceReturnable = false;
            ChangedAudibleAfterFail = false;
            ChangedRingUntilRestored = false;
            ChangedDisplayOnFault = false;
            ChangedBypassReturnable = false;
            ChangedResetable = false;
            ChangedAlarmVerification = false;
            ChangedInvisible = false;
            ChangedBypassablePoint = false;
            ChangedBypassReportAtClose = false;
            ChangedBypassReportAtOccurrence = false;
            ChangedEntryTone = false;
            ChangedWatchPoint = false;
            ChangedBellPowerAkaSilentBell = false;
            ChangedCrossZoneEnable = false;
            ChangedEntryDelay = false;
            ChangedArmedShortResponse = false;
            ChangedArmedOpenResponse = false;
            ChangedArmedMissingResponse = false;
            ChangedDisarmedShortResponse = false;
            ChangedDisarmedOpenResponse = false;
            ChangedDisarmedMissingResponse = false;
            ChangedOutputResponseCode = false;
            ChangedRestorals = false;
            ChangedAlarmAbortSIA = false;
            ChangedFireSupervisoryClearning = false;
            ChangedBuzzOnFaultResponse = false;
            ChangedCircuitStyle = false;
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
            ChangedReserved_IdlePointMonitor = false;
            ChangedPointTamperOption = false;

        }

        #endregion
        #region Public Methods

        #region XPath

        /// <summary>
        /// Returns one property as text, found by name without regard to case. The name is
        /// lowercased and matched against labels that are the property names in lower case. A name
        /// that matches nothing, such as any Changed flag, returns string.Empty. A null name fails
        /// at ToLower with a NullReferenceException.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string retVal = string.Empty;
            // Lowercasing once lets every label be written in lower case, so LocalArmed,
            // localarmed and LOCALARMED all reach the same branch.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "localarmed":

                    // Each branch reads through the public getter and hands the typed value to the
                    // inherited converter. Bool, byte, int and enum values all go through the same
                    // ToString call.
                    retVal = converter.ToString(LocalArmed);
                    break;

                case "localdisarmed":

                    retVal = converter.ToString(LocalDisarmed);
                    break;

                case "followerseenotes":

                    retVal = converter.ToString(FollowerSeeNotes);
                    break;

                case "pointtype":

                    retVal = converter.ToString(PointType);
                    break;

                case "swingerbypass":

                    retVal = converter.ToString(SwingerBypass);
                    break;

                case "forcereturnable":

                    retVal = converter.ToString(ForceReturnable);
                    break;

                case "audibleafterfail":

                    retVal = converter.ToString(AudibleAfterFail);
                    break;

                case "ringuntilrestored":

                    retVal = converter.ToString(RingUntilRestored);
                    break;

                case "displayonfault":

                    retVal = converter.ToString(DisplayOnFault);
                    break;

                case "bypassreturnable":

                    retVal = converter.ToString(BypassReturnable);
                    break;

                case "resetable":

                    retVal = converter.ToString(Resetable);
                    break;

                case "alarmverification":

                    retVal = converter.ToString(AlarmVerification);
                    break;

                case "invisible":

                    retVal = converter.ToString(Invisible);
                    break;

                case "bypassablepoint":

                    retVal = converter.ToString(BypassablePoint);
                    break;

                case "bypassreportatclose":

                    retVal = converter.ToString(BypassReportAtClose);
                    break;

                case "bypassreportatoccurrence":

                    retVal = converter.ToString(BypassReportAtOccurrence);
                    break;

                case "entrytone":

                    retVal = converter.ToString(EntryTone);
                    break;

                case "watchpoint":

                    retVal = converter.ToString(WatchPoint);
                    break;

                case "bellpowerakasilentbell":

                    retVal = converter.ToString(BellPowerAkaSilentBell);
                    break;

                case "crosszoneenable":

                    retVal = converter.ToString(CrossZoneEnable);
                    break;

                // Returns the stored number as is. After a range failure let through by
                // IgnoreLoadException, that can be a value outside 1 to 120, such as 0.
                case "entrydelay":

                    retVal = converter.ToString(EntryDelay);
                    break;

                case "armedshortresponse":

                    retVal = converter.ToString(ArmedShortResponse);
                    break;

                case "armedopenresponse":

                    retVal = converter.ToString(ArmedOpenResponse);
                    break;

                case "armedmissingresponse":

                    retVal = converter.ToString(ArmedMissingResponse);
                    break;

                case "disarmedshortresponse":

                    retVal = converter.ToString(DisarmedShortResponse);
                    break;

                case "disarmedopenresponse":

                    retVal = converter.ToString(DisarmedOpenResponse);
                    break;

                case "disarmedmissingresponse":

                    retVal = converter.ToString(DisarmedMissingResponse);
                    break;

                case "outputresponsecode":

                    retVal = converter.ToString(OutputResponseCode);
                    break;

                case "restorals":

                    retVal = converter.ToString(Restorals);
                    break;

                case "alarmabortsia":

                    retVal = converter.ToString(AlarmAbortSIA);
                    break;

                case "firesupervisoryclearning":

                    retVal = converter.ToString(FireSupervisoryClearning);
                    break;

                case "buzzonfaultresponse":

                    retVal = converter.ToString(BuzzOnFaultResponse);
                    break;

                case "circuitstyle":

                    retVal = converter.ToString(CircuitStyle);
                    break;

                case "rfpointsupervisiontime":

                    retVal = converter.ToString(RfPointSupervisionTime);
                    break;

                case "customfunctionnumber":

                    retVal = converter.ToString(CustomFunctionNumber);
                    break;

                case "delayresponsearmed":

                    retVal = converter.ToString(DelayResponseArmed);
                    break;

                case "delayresponsedisarmed":

                    retVal = converter.ToString(DelayResponseDisarmed);
                    break;

                case "monitordelay":

                    retVal = converter.ToString(MonitorDelay);
                    break;

                case "armedfaultresponsedualeol":

                    retVal = converter.ToString(ArmedFaultResponseDualEOL);
                    break;

                case "disarmedfaultresponsedualeol":

                    retVal = converter.ToString(DisarmedFaultResponseDualEOL);
                    break;

                case "armedresponsenoeol":

                    retVal = converter.ToString(ArmedResponseNoEOL);
                    break;

                case "disarmedresponsenoeol":

                    retVal = converter.ToString(DisarmedResponseNoEOL);
                    break;

                case "definednormalstate":

                    retVal = converter.ToString(DefinedNormalState);
                    break;

                // The label keeps the underscore of the property name, so callers must pass
                // reserved_idlepointmonitor with it.
                case "reserved_idlepointmonitor":

                    retVal = converter.ToString(Reserved_IdlePointMonitor);
                    break;

                case "pointtamperoption":

                    retVal = converter.ToString(PointTamperOption);
                    break;
            }

            // Still string.Empty if no case matched, since no branch ran.
            return retVal;
        }

        /// <summary>
        /// Writes one property from text. Names are matched the same way as in XPathGetter, and the
        /// method does nothing when no name matches. Each assignment goes through the public
        /// setter, so range checks, logging, the IgnoreLoadException choice and change tracking all
        /// apply. For example, entrydelay with text that converts to 0 logs and, unless ignored,
        /// throws before anything is stored.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "localarmed":

                    // The current value is passed along with the text. The result comes back as
                    // object and the cast unboxes it, so here the converter must return exactly a
                    // bool. The other branches likewise need their property's own type.
                    LocalArmed = (bool)converter.FromString(value, LocalArmed);
                    break;

                case "localdisarmed":

                    LocalDisarmed = (bool)converter.FromString(value, LocalDisarmed);
                    break;

                case "followerseenotes":

                    FollowerSeeNotes = (bool)converter.FromString(value, FollowerSeeNotes);
                    break;

                case "pointtype":

                    // Enum branches cast the converter's result to the enum type. The property
                    // then stores it without checking that it names a member.
                    PointType = (PointTypeEnum)converter.FromString(value, PointType);
                    break;

                case "swingerbypass":

                    SwingerBypass = (bool)converter.FromString(value, SwingerBypass);
                    break;

                case "forcereturnable":

                    ForceReturnable = (bool)converter.FromString(value, ForceReturnable);
                    break;

                case "audibleafterfail":

                    AudibleAfterFail = (bool)converter.FromString(value, AudibleAfterFail);
                    break;

                case "ringuntilrestored":

                    RingUntilRestored = (bool)converter.FromString(value, RingUntilRestored);
                    break;

                case "displayonfault":

                    DisplayOnFault = (bool)converter.FromString(value, DisplayOnFault);
                    break;

                case "bypassreturnable":

                    BypassReturnable = (bool)converter.FromString(value, BypassReturnable);
                    break;

                case "resetable":

                    Resetable = (bool)converter.FromString(value, Resetable);
                    break;

                case "alarmverification":

                    AlarmVerification = (bool)converter.FromString(value, AlarmVerification);
                    break;

                case "invisible":

                    Invisible = (bool)converter.FromString(value, Invisible);
                    break;

                case "bypassablepoint":

                    BypassablePoint = (bool)converter.FromString(value, BypassablePoint);
                    break;

                case "bypassreportatclose":

                    BypassReportAtClose = (bool)converter.FromString(value, BypassReportAtClose);
                    break;

                case "bypassreportatoccurrence":

                    BypassReportAtOccurrence = (bool)converter.FromString(value, BypassReportAtOccurrence);
                    break;

                case "entrytone":

                    EntryTone = (bool)converter.FromString(value, EntryTone);
                    break;

                case "watchpoint":

                    WatchPoint = (bool)converter.FromString(value, WatchPoint);
                    break;

                case "bellpowerakasilentbell":

                    BellPowerAkaSilentBell = (bool)converter.FromString(value, BellPowerAkaSilentBell);
                    break;

                case "crosszoneenable":

                    CrossZoneEnable = (bool)converter.FromString(value, CrossZoneEnable);
                    break;

                case "entrydelay":

                    // The first of six branches whose value a range check can refuse. The others
                    // are firesupervisoryclearning, customfunctionnumber, delayresponsearmed,
                    // delayresponsedisarmed and monitordelay. A refusal thrown here leaves this
                    // call with nothing stored.
                    EntryDelay = (byte)converter.FromString(value, EntryDelay);
                    break;

                case "armedshortresponse":

                    ArmedShortResponse = (byte)converter.FromString(value, ArmedShortResponse);
                    break;

                case "armedopenresponse":

                    ArmedOpenResponse = (byte)converter.FromString(value, ArmedOpenResponse);
                    break;

                case "armedmissingresponse":

                    ArmedMissingResponse = (byte)converter.FromString(value, ArmedMissingResponse);
                    break;

                case "disarmedshortresponse":

                    DisarmedShortResponse = (byte)converter.FromString(value, DisarmedShortResponse);
                    break;

                case "disarmedopenresponse":

                    DisarmedOpenResponse = (byte)converter.FromString(value, DisarmedOpenResponse);
                    break;

                case "disarmedmissingresponse":

                    DisarmedMissingResponse = (byte)converter.FromString(value, DisarmedMissingResponse);
                    break;

                case "outputresponsecode":

                    OutputResponseCode = (PointOutputResponseEnum)converter.FromString(value, OutputResponseCode);
                    break;

                case "restorals":

                    Restorals = (bool)converter.FromString(value, Restorals);
                    break;

                case "alarmabortsia":

                    AlarmAbortSIA = (bool)converter.FromString(value, AlarmAbortSIA);
                    break;

                case "firesupervisoryclearning":

                    FireSupervisoryClearning = (byte)converter.FromString(value, FireSupervisoryClearning);
                    break;

                case "buzzonfaultresponse":

                    BuzzOnFaultResponse = (PointBuzzOnFaultEnum)converter.FromString(value, BuzzOnFaultResponse);
                    break;

                case "circuitstyle":

                    CircuitStyle = (CircuitStyleEnum)converter.FromString(value, CircuitStyle);
                    break;

                case "rfpointsupervisiontime":

                    RfPointSupervisionTime = (RFPointSupervisionTimeEnum)converter.FromString(value, RfPointSupervisionTime);
                    break;

                case "customfunctionnumber":

                    CustomFunctionNumber = (byte)converter.FromString(value, CustomFunctionNumber);
                    break;

                case "delayresponsearmed":

                    // Unboxed as int, matching the property, since the three delay properties are
                    // int rather than byte.
                    DelayResponseArmed = (int)converter.FromString(value, DelayResponseArmed);
                    break;

                case "delayresponsedisarmed":

                    DelayResponseDisarmed = (int)converter.FromString(value, DelayResponseDisarmed);
                    break;

                case "monitordelay":

                    MonitorDelay = (int)converter.FromString(value, MonitorDelay);
                    break;

                case "armedfaultresponsedualeol":

                    ArmedFaultResponseDualEOL = (byte)converter.FromString(value, ArmedFaultResponseDualEOL);
                    break;

                case "disarmedfaultresponsedualeol":

                    DisarmedFaultResponseDualEOL = (byte)converter.FromString(value, DisarmedFaultResponseDualEOL);
                    break;

                case "armedresponsenoeol":

                    ArmedResponseNoEOL = (byte)converter.FromString(value, ArmedResponseNoEOL);
                    break;

                case "disarmedresponsenoeol":

                    DisarmedResponseNoEOL = (byte)converter.FromString(value, DisarmedResponseNoEOL);
                    break;

                case "definednormalstate":

                    DefinedNormalState = (byte)converter.FromString(value, DefinedNormalState);
                    break;

                case "reserved_idlepointmonitor":

                    Reserved_IdlePointMonitor = (byte)converter.FromString(value, Reserved_IdlePointMonitor);
                    break;

                case "pointtamperoption":

                    // Last branch. A new property needs a field, a Changed flag, a reset in the
                    // constructor, and matching lowercase cases in both this switch and the one in
                    // XPathGetter. Without the cases it cannot be read or written by name.
                    PointTamperOption = (byte)converter.FromString(value, PointTamperOption);
                    break;

            }
        }

        #endregion

        #endregion
    }
}
