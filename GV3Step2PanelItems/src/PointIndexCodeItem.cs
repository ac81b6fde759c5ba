/*
 * Holds one set of point-index options for a panel as typed properties, and converts them to and
 * from text by lower-cased property name. Every property setter raises its own Changed flag unless
 * the inherited LoadingFromPIF switch is on. That way values assigned during a load stay unmarked,
 * while later edits are marked. XPathGetter turns a named property into text through the inherited
 * converter. XPathSetter does the reverse by assigning through the same public setters, so change
 * tracking and the OptionEntryDelay range check apply to text input too. The constructor starts
 * every Changed flag at false, and no other member here lowers a flag afterwards.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel.DataAnnotations;

namespace GV3Step2Panel.Items
{
    using BasePanel.Utils;
    using BasePanel.Log;

    /// <summary>
    /// Derives from BasePanel.BaseSubItem; LoadingFromPIF, IgnoreLoadException and converter are
    /// inherited, since none of them is declared in this class. Assignments made while
    /// LoadingFromPIF is false mark their property as changed, so a load that leaves it false flags
    /// every property it touches.
    /// </summary>
    public class PointIndexCodeItem : BasePanel.BaseSubItem
    {
        #region Changed Properties
        /// <summary>
        /// One flag per property, raised by that property's setter whenever it runs outside a load,
        /// even if the new value equals the old one. The setters never lower these flags, and
        /// because they are public auto-properties any caller can set or clear them directly.
        /// </summary>
        public Boolean ChangedFire { get; set; }
        public Boolean ChangedLocalArmed { get; set; }
        public Boolean ChangedLocalDisarmed { get; set; }
        public Boolean ChangedFollowerSeeNotes { get; set; }
        public Boolean ChangedPointType { get; set; }
        public Boolean ChangedSwingerBypass { get; set; }
        public Boolean ChangedForceReturnable { get; set; }
        public Boolean ChangedAudibleAfterFail { get; set; }
        public Boolean ChangedRingUntilRestored { get; set; }
        public Boolean ChangedDisplayOnFault { get; set; }
        public Boolean ChangedBypassReturnable { get; set; }
        public Boolean ChangedResetable { get; set; }
        public Boolean ChangedAlarmVerification { get; set; }
        public Boolean ChangedInvisible { get; set; }
        public Boolean ChangedBypassablePoint { get; set; }
        public Boolean ChangedBypassReportAtClose { get; set; }
        public Boolean ChangedBypassReportAtOccurrence { get; set; }
        public Boolean ChangedEntryTone { get; set; }
        public Boolean ChangedWatchPoint { get; set; }
        public Boolean ChangedBellPowerAkaSilentBell { get; set; }
        public Boolean ChangedCrossZoneEnable { get; set; }
        public Boolean ChangedOptionEntryDelay { get; set; }
        public Boolean ChangedArmedShortResponse { get; set; }
        public Boolean ChangedArmedOpenResponse { get; set; }
        public Boolean ChangedArmedMissingResponse { get; set; }
        public Boolean ChangedDisarmedShortResponse { get; set; }
        public Boolean ChangedDisarmedOpenResponse { get; set; }
        public Boolean ChangedDisarmedMissingResponse { get; set; }
        public Boolean ChangedOutputResponseCode { get; set; }
        public Boolean ChangedRestorals { get; set; }
        public Boolean ChangedAlarmAbortSIA { get; set; }
        public Boolean ChangedBuzzOnFaultResponse { get; set; }
        #endregion


        /// <summary>
        /// Byte-backed point type codes 0 to 15, and each Description text repeats the member name.
        /// Because the backing type is byte, a PointTypeEnum variable can hold any value 0 to 255,
        /// including ones with no named member, and the PointType setter does not reject them.
        /// </summary>
        public enum PointTypeEnum : byte
        {
            [System.ComponentModel.Description("TwentyFourHourArmedResponse")] TwentyFourHourArmedResponse = 0,
            [System.ComponentModel.Description("PerimeterArmedAndDisarmedResponse")] PerimeterArmedAndDisarmedResponse = 1,
            [System.ComponentModel.Description("InteriorArmedAndDisarmedResponse")] InteriorArmedAndDisarmedResponse = 2,
            [System.ComponentModel.Description("InteriorFollowerArmedAndDisarmedResponse")] InteriorFollowerArmedAndDisarmedResponse = 3,
            [System.ComponentModel.Description("KeySwitchMaintained")] KeySwitchMaintained = 4,
            [System.ComponentModel.Description("KeySwitchMomentary")] KeySwitchMomentary = 5,
            [System.ComponentModel.Description("OpenClosePoint")] OpenClosePoint = 6,
            [System.ComponentModel.Description("Unused1")] Unused1 = 7,
            [System.ComponentModel.Description("Unused2")] Unused2 = 8,
            [System.ComponentModel.Description("Unused3")] Unused3 = 9,
            [System.ComponentModel.Description("Fire")] Fire = 10,
            [System.ComponentModel.Description("AuxPowerSupplyACSupervision")] AuxPowerSupplyACSupervision = 11,
            [System.ComponentModel.Description("GasPoint")] GasPoint = 12,
            [System.ComponentModel.Description("CustomFunction")] CustomFunction = 13,
            [System.ComponentModel.Description("Unused4")] Unused4 = 14,
            [System.ComponentModel.Description("Unused5")] Unused5 = 15
        }

        /// <summary>
        /// Byte-backed codes 0 to 5 in declared order, from None through Hours72; as with the other
        /// enums here, each Description repeats the member name.
        /// </summary>
        public enum RFPointSupervisionTimeEnum : byte
        {
            [System.ComponentModel.Description("None")] None = 0,
            [System.ComponentModel.Description("Hours4")] Hours4 = 1,
            [System.ComponentModel.Description("Hours12")] Hours12 = 2,
            [System.ComponentModel.Description("Hours24")] Hours24 = 3,
            [System.ComponentModel.Description("Hours48")] Hours48 = 4,
            [System.ComponentModel.Description("Hours72")] Hours72 = 5
        }

        /// <summary>
        /// Byte-backed output response codes 0 to 2, stored by OutputResponseCode and turned into
        /// text by the converter in XPathGetter.
        /// </summary>
        public enum PointOutputResponseEnum : byte
        {
            [System.ComponentModel.Description("NoEffect")] NoEffect = 0,
            [System.ComponentModel.Description("OutputFollowsPoint")] OutputFollowsPoint = 1,
            [System.ComponentModel.Description("OutputLatches")] OutputLatches = 2
        }

        /// <summary>
        /// Byte-backed buzz-on-fault codes 0 to 3, stored by BuzzOnFaultResponse, whose setter
        /// keeps any value of this type, named or not.
        /// </summary>
        public enum PointBuzzOnFaultEnum : byte
        {
            [System.ComponentModel.Description("NoBuzz")] NoBuzz = 0,
            [System.ComponentModel.Description("BuzzCannotSilence")] BuzzCannotSilence = 1,
            [System.ComponentModel.Description("BuzzSilenceWithCMD4")] BuzzSilenceWithCMD4 = 2,
            [System.ComponentModel.Description("BuzzSilenceOnRestore")] BuzzSilenceOnRestore = 3
        }

        /// <summary>
        /// Backing field for Fire. Every property from here to BuzzOnFaultResponse has the same
        /// shape: a private field, a Description label ending in a colon and space, a plain getter,
        /// and a setter that raises the matching Changed flag before storing. OptionEntryDelay
        /// alone adds a range check.
        /// </summary>
        private Boolean m_Fire;
        [System.ComponentModel.Description("Fire: ")]
        public Boolean Fire
        {
            get { return m_Fire; }
            set
            {
                // Example: with LoadingFromPIF false, Fire = false on a new item sets ChangedFire
                // to true even though m_Fire was already false. With LoadingFromPIF true the flag
                // stays as it was and only the value is stored.
                if (!LoadingFromPIF)
                    ChangedFire = true;
                m_Fire = value;
            }
        }

        /// <summary>
        /// LocalArmed and LocalDisarmed are independent Booleans; nothing here keeps them
        /// consistent with each other or with PointType.
        /// </summary>
        private Boolean m_LocalArmed;
        [System.ComponentModel.Description("Local Armed: ")]
        public Boolean LocalArmed
        {
            get { return m_LocalArmed; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedLocalArmed = true;
                m_LocalArmed = value;
            }
        }

        private Boolean m_LocalDisarmed;
        [System.ComponentModel.Description("Local Disarmed: ")]
        public Boolean LocalDisarmed
        {
            get { return m_LocalDisarmed; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedLocalDisarmed = true;
                m_LocalDisarmed = value;
            }
        }

        private Boolean m_FollowerSeeNotes;
        [System.ComponentModel.Description("Follower see notes: ")]
        public Boolean FollowerSeeNotes
        {
            get { return m_FollowerSeeNotes; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedFollowerSeeNotes = true;
                m_FollowerSeeNotes = value;
            }
        }

        private PointTypeEnum m_PointType;
        [System.ComponentModel.Description("Point Type: ")]
        public PointTypeEnum PointType
        {
            get { return m_PointType; }
            // The flag is raised before the store, and nothing between them can throw. Only in
            // OptionEntryDelay does a rejected value leave both the flag and the field untouched.
            set
            {
                if (!LoadingFromPIF)
                    ChangedPointType = true;
                m_PointType = value;
            }
        }

        /// <summary>
        /// SwingerBypass through CrossZoneEnable are all Boolean options with no checks beyond
        /// change tracking, and assigning any of them marks only its own flag.
        /// </summary>
        private Boolean m_SwingerBypass;
        [System.ComponentModel.Description("Swinger Bypass: ")]
        public Boolean SwingerBypass
        {
            get { return m_SwingerBypass; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedSwingerBypass = true;
                m_SwingerBypass = value;
            }
        }

        private Boolean m_ForceReturnable;
        [System.ComponentModel.Description("Force Returnable: ")]
        public Boolean ForceReturnable
        {
            get { return m_ForceReturnable; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedForceReturnable = true;
                m_ForceReturnable = value;
            }
        }

        private Boolean m_AudibleAfterFail;
        [System.ComponentModel.Description("Audible After Fail: ")]
        public Boolean AudibleAfterFail
        {
            get { return m_AudibleAfterFail; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAudibleAfterFail = true;
                m_AudibleAfterFail = value;
            }
        }

        private Boolean m_RingUntilRestored;
        [System.ComponentModel.Description("Ring Until Restored: ")]
        public Boolean RingUntilRestored
        {
            get { return m_RingUntilRestored; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedRingUntilRestored = true;
                m_RingUntilRestored = value;
            }
        }

        private Boolean m_DisplayOnFault;
        [System.ComponentModel.Description("Display on Fault: ")]
        public Boolean DisplayOnFault
        {
            get { return m_DisplayOnFault; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedDisplayOnFault = true;
                m_DisplayOnFault = value;
            }
        }

        private Boolean m_BypassReturnable;
        [System.ComponentModel.Description("Bypass Returnable: ")]
        public Boolean BypassReturnable
        {
            get { return m_BypassReturnable; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBypassReturnable = true;
                m_BypassReturnable = value;
            }
        }

        private Boolean m_Resetable;
        [System.ComponentModel.Description("Resetable: ")]
        public Boolean Resetable
        {
            get { return m_Resetable; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedResetable = true;
                m_Resetable = value;
            }
        }

        private Boolean m_AlarmVerification;
        [System.ComponentModel.Description("Alarm Verification: ")]
        public Boolean AlarmVerification
        {
            get { return m_AlarmVerification; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAlarmVerification = true;
                m_AlarmVerification = value;
            }
        }

        private Boolean m_Invisible;
        [System.ComponentModel.Description("Invisible: ")]
        public Boolean Invisible
        {
            get { return m_Invisible; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedInvisible = true;
                m_Invisible = value;
            }
        }

        private Boolean m_BypassablePoint;
        [System.ComponentModel.Description("Bypassable Point: ")]
        public Boolean BypassablePoint
        {
            get { return m_BypassablePoint; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBypassablePoint = true;
                m_BypassablePoint = value;
            }
        }

        /// <summary>
        /// BypassReportAtClose and BypassReportAtOccurrence are separate values with separate
        /// flags; setting one never touches the other.
        /// </summary>
        private Boolean m_BypassReportAtClose;
        [System.ComponentModel.Description("Bypass Report at Close: ")]
        public Boolean BypassReportAtClose
        {
            get { return m_BypassReportAtClose; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBypassReportAtClose = true;
                m_BypassReportAtClose = value;
            }
        }

        private Boolean m_BypassReportAtOccurrence;
        [System.ComponentModel.Description("Bypass Report at Occurrence: ")]
        public Boolean BypassReportAtOccurrence
        {
            get { return m_BypassReportAtOccurrence; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBypassReportAtOccurrence = true;
                m_BypassReportAtOccurrence = value;
            }
        }

        private Boolean m_EntryTone;
        [System.ComponentModel.Description("Entry Tone: ")]
        public Boolean EntryTone
        {
            get { return m_EntryTone; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedEntryTone = true;
                m_EntryTone = value;
            }
        }

        private Boolean m_WatchPoint;
        [System.ComponentModel.Description("Watch Point: ")]
        public Boolean WatchPoint
        {
            get { return m_WatchPoint; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedWatchPoint = true;
                m_WatchPoint = value;
            }
        }

        /// <summary>
        /// Its key in XPathGetter and XPathSetter is the whole lower-cased name,
        /// bellpowerakasilentbell, so text lookups must spell out the full property name.
        /// </summary>
        private Boolean m_BellPowerAkaSilentBell;
        [System.ComponentModel.Description("Bell Power  aka Silent Bell: ")]
        public Boolean BellPowerAkaSilentBell
        {
            get { return m_BellPowerAkaSilentBell; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBellPowerAkaSilentBell = true;
                m_BellPowerAkaSilentBell = value;
            }
        }

        private Boolean m_CrossZoneEnable;
        [System.ComponentModel.Description("Cross Zone Enable: ")]
        public Boolean CrossZoneEnable
        {
            get { return m_CrossZoneEnable; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedCrossZoneEnable = true;
                m_CrossZoneEnable = value;
            }
        }

        /// <summary>
        /// Backing field for OptionEntryDelay, the only property here whose setter validates its
        /// input before storing. A new item starts at 0, the byte default, because the check runs
        /// only on assignment and the constructor never assigns this property.
        /// </summary>
        private Byte m_OptionEntryDelay;
        [System.ComponentModel.Description("Option entry delay: ")]
        public Byte OptionEntryDelay
        {
            get { return m_OptionEntryDelay; }
            set
            {
                // A new PIFValidator is built on every assignment and given the rule string
                // together with the value. The messages below describe the accepted range as 1 to
                // 120.
                var validator = new PIFValidator();
                string attribute = "Rg{[1-120]}";
                // On a failed check the property name is recovered and the failure is logged. Then
                // either an exception is thrown, or, with IgnoreLoadException on, execution falls
                // through and the out-of-range value is still flagged and stored.
                if (!validator.Validate(attribute, value)) {
                  // Inside a setter, GetCurrentMethod returns the accessor named
                  // set_OptionEntryDelay; dropping the first four characters leaves
                  // OptionEntryDelay for the message.
                  string name = MethodBase.GetCurrentMethod().Name;
                  if( !String.IsNullOrWhiteSpace(name) && name.StartsWith("set_") ) {
                    name = name.Substring(4);
                  }
                  // Logged at Info level before any throw, so the record exists even when the
                  // exception is suppressed. Example: if assigning 0 fails the check, the log
                  // reads "Range exception. Setting PointIndexCodeItem.OptionEntryDelay to 0:
                  // Valid range from 1-120." GetType gives the runtime type, so a derived class
                  // would show its own name.
                  m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-120.", this.GetType().Name, name, value.ToString()));
                  // A thrown ValidationException leaves m_OptionEntryDelay and
                  // ChangedOptionEntryDelay as they were. When the value arrived as text, the
                  // exception also propagates out of XPathSetter.
                  if( !IgnoreLoadException )
                    throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-120.", this.GetType().Name, name, value.ToString()));
                }
                if (!LoadingFromPIF)
                    ChangedOptionEntryDelay = true;
                m_OptionEntryDelay = value;
            }
        }

        /// <summary>
        /// The armed and disarmed short, open and missing responses are plain bytes with no range
        /// check, so any value 0 to 255 is stored and flagged.
        /// </summary>
        private Byte m_ArmedShortResponse;
        [System.ComponentModel.Description("armed short response: ")]
        public Byte ArmedShortResponse
        {
            get { return m_ArmedShortResponse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArmedShortResponse = true;
                m_ArmedShortResponse = value;
            }
        }

        private Byte m_ArmedOpenResponse;
        [System.ComponentModel.Description("armed open response: ")]
        public Byte ArmedOpenResponse
        {
            get { return m_ArmedOpenResponse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArmedOpenResponse = true;
                m_ArmedOpenResponse = value;
            }
        }

        private Byte m_ArmedMissingResponse;
        [System.ComponentModel.Description("armed missing response: ")]
        public Byte ArmedMissingResponse
        {
            get { return m_ArmedMissingResponse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedArmedMissingResponse = true;
                m_ArmedMissingResponse = value;
            }
        }

        private Byte m_DisarmedShortResponse;
        [System.ComponentModel.Description("disarmed short response: ")]
        public Byte DisarmedShortResponse
        {
            get { return m_DisarmedShortResponse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedDisarmedShortResponse = true;
                m_DisarmedShortResponse = value;
            }
        }

        private Byte m_DisarmedOpenResponse;
        [System.ComponentModel.Description("disarmed open  response: ")]
        public Byte DisarmedOpenResponse
        {
            get { return m_DisarmedOpenResponse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedDisarmedOpenResponse = true;
                m_DisarmedOpenResponse = value;
            }
        }

        private Byte m_DisarmedMissingResponse;
        [System.ComponentModel.Description("disarmed missing response: ")]
        public Byte DisarmedMissingResponse
        {
            get { return m_DisarmedMissingResponse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedDisarmedMissingResponse = true;
                m_DisarmedMissingResponse = value;
            }
        }

        /// <summary>
        /// Holds the output response as PointOutputResponseEnum; XPathSetter casts the converter's
        /// result straight to this enum type before assigning it here.
        /// </summary>
        private PointOutputResponseEnum m_OutputResponseCode;
        [System.ComponentModel.Description("Output Response Code: ")]
        public PointOutputResponseEnum OutputResponseCode
        {
            get { return m_OutputResponseCode; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedOutputResponseCode = true;
                m_OutputResponseCode = value;
            }
        }

        private Boolean m_Restorals;
        [System.ComponentModel.Description("Restorals: ")]
        public Boolean Restorals
        {
            get { return m_Restorals; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedRestorals = true;
                m_Restorals = value;
            }
        }

        private Boolean m_AlarmAbortSIA;
        [System.ComponentModel.Description("Alarm Abort SIA: ")]
        public Boolean AlarmAbortSIA
        {
            get { return m_AlarmAbortSIA; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAlarmAbortSIA = true;
                m_AlarmAbortSIA = value;
            }
        }

        private PointBuzzOnFaultEnum m_BuzzOnFaultResponse;
        [System.ComponentModel.Description("Buzz on Fault Response: ")]
        public PointBuzzOnFaultEnum BuzzOnFaultResponse
        {
            get { return m_BuzzOnFaultResponse; }
            set
            {
                if (!LoadingFromPIF)
                    ChangedBuzzOnFaultResponse = true;
                m_BuzzOnFaultResponse = value;
            }
        }

        #region log and constructor info
        /// <summary>
        /// Log obtained from RPSLog.LogSingleton. Field initializers run before the base
        /// constructor and the constructor body, so the log is available to every setter, including
        /// those reached through XPathSetter.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// Calls the base constructor, then sets all 32 Changed flags to false, so a freshly built
        /// item reports no property as changed. The stored values keep their type defaults: false,
        /// 0, and each enum's zero member, such as TwentyFourHourArmedResponse, NoEffect and
        /// NoBuzz.
        /// </summary>
        public PointIndexCodeItem()
            : base()
        {
            #region Changed Variables
            ChangedFire = false;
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
            ChangedOptionEntryDelay = false;
            ChangedArmedShortResponse = false;
            ChangedArmedOpenResponse = false;
            ChangedArmedMissingResponse = false;
            ChangedDisarmedShortResponse = false;
            ChangedDisarmedOpenResponse = false;
            ChangedDisarmedMissingResponse = false;
            ChangedOutputResponseCode = false;
            ChangedRestorals = false;
            ChangedAlarmAbortSIA = false;
            ChangedBuzzOnFaultResponse = false;
            #endregion
        }
        #endregion

        #region xpath getter

        /// <summary>
        /// Returns the named property's value as text from the inherited converter. A null name
        /// throws NullReferenceException at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // An empty string is the result for any name not listed in the switch.
            string retVal = string.Empty;
            // Lower-casing first makes the match ignore case, so "LocalArmed" and "localarmed"
            // reach the same case.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "fire":
                    retVal = converter.ToString(Fire);
                    break;
                case "localarmed":
                    retVal = converter.ToString(LocalArmed);
                    break;
                case "localdisarmed":
                    retVal = converter.ToString(LocalDisarmed);
                    break;
                case "followerseenotes":
                    retVal = converter.ToString(FollowerSeeNotes);
                    break;
                case "pointtype":
                    // Booleans, bytes and enum values all go through converter.ToString, so the
                    // text form of each type is decided by the converter, not here.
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
                case "optionentrydelay":
                    // Read back with no range check, so a value stored while IgnoreLoadException
                    // was on comes out as is.
                    retVal = converter.ToString(OptionEntryDelay);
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
                case "buzzonfaultresponse":
                    retVal = converter.ToString(BuzzOnFaultResponse);
                    break;
            }
            return retVal;
        }

        #endregion

        #region xpath setter

        /// <summary>
        /// Assigns a property from text, matching the name by lower case exactly as XPathGetter
        /// does; an unknown name is ignored without error. Each case assigns through the public
        /// property, not the field. As a result, the Changed flag logic and OptionEntryDelay's
        /// validation both run, and LoadingFromPIF decides whether the write counts as a change.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "fire":
                    // converter.FromString receives the text and the property's current value, and
                    // its object result is unboxed by the cast. A result of another type throws
                    // InvalidCastException, and a null result throws NullReferenceException; in
                    // both cases the property is left unchanged.
                    Fire = (Boolean)converter.FromString(value, Fire);
                    break;
                case "localarmed":
                    LocalArmed = (Boolean)converter.FromString(value, LocalArmed);
                    break;
                case "localdisarmed":
                    LocalDisarmed = (Boolean)converter.FromString(value, LocalDisarmed);
                    break;
                case "followerseenotes":
                    FollowerSeeNotes = (Boolean)converter.FromString(value, FollowerSeeNotes);
                    break;
                case "pointtype":
                    // Unboxing to an enum also accepts a boxed value of its underlying byte type,
                    // so whatever numeric code comes back is stored, named member or not.
                    PointType = (PointTypeEnum)converter.FromString(value, PointType);
                    break;
                case "swingerbypass":
                    SwingerBypass = (Boolean)converter.FromString(value, SwingerBypass);
                    break;
                case "forcereturnable":
                    ForceReturnable = (Boolean)converter.FromString(value, ForceReturnable);
                    break;
                case "audibleafterfail":
                    AudibleAfterFail = (Boolean)converter.FromString(value, AudibleAfterFail);
                    break;
                case "ringuntilrestored":
                    RingUntilRestored = (Boolean)converter.FromString(value, RingUntilRestored);
                    break;
                case "displayonfault":
                    DisplayOnFault = (Boolean)converter.FromString(value, DisplayOnFault);
                    break;
                case "bypassreturnable":
                    BypassReturnable = (Boolean)converter.FromString(value, BypassReturnable);
                    break;
                case "resetable":
                    Resetable = (Boolean)converter.FromString(value, Resetable);
                    break;
                case "alarmverification":
                    AlarmVerification = (Boolean)converter.FromString(value, AlarmVerification);
                    break;
                case "invisible":
                    Invisible = (Boolean)converter.FromString(value, Invisible);
                    break;
                case "bypassablepoint":
                    BypassablePoint = (Boolean)converter.FromString(value, BypassablePoint);
                    break;
                case "bypassreportatclose":
                    BypassReportAtClose = (Boolean)converter.FromString(value, BypassReportAtClose);
                    break;
                case "bypassreportatoccurrence":
                    BypassReportAtOccurrence = (Boolean)converter.FromString(value, BypassReportAtOccurrence);
                    break;
                case "entrytone":
                    EntryTone = (Boolean)converter.FromString(value, EntryTone);
                    break;
                case "watchpoint":
                    WatchPoint = (Boolean)converter.FromString(value, WatchPoint);
                    break;
                case "bellpowerakasilentbell":
                    BellPowerAkaSilentBell = (Boolean)converter.FromString(value, BellPowerAkaSilentBell);
                    break;
                case "crosszoneenable":
                    CrossZoneEnable = (Boolean)converter.FromString(value, CrossZoneEnable);
                    break;
                case "optionentrydelay":
                    // Example: XPathSetter("OptionEntryDelay", 0, "50") lower-cases the name,
                    // reaches this case, and hands the converted byte to the OptionEntryDelay
                    // setter, which validates it before storing. A value the validator rejects
                    // throws from here unless IgnoreLoadException is on.
                    OptionEntryDelay = (Byte)converter.FromString(value, OptionEntryDelay);
                    break;
                case "armedshortresponse":
                    ArmedShortResponse = (Byte)converter.FromString(value, ArmedShortResponse);
                    break;
                case "armedopenresponse":
                    ArmedOpenResponse = (Byte)converter.FromString(value, ArmedOpenResponse);
                    break;
                case "armedmissingresponse":
                    ArmedMissingResponse = (Byte)converter.FromString(value, ArmedMissingResponse);
                    break;
                case "disarmedshortresponse":
                    DisarmedShortResponse = (Byte)converter.FromString(value, DisarmedShortResponse);
                    break;
                case "disarmedopenresponse":
                    DisarmedOpenResponse = (Byte)converter.FromString(value, DisarmedOpenResponse);
                    break;
                case "disarmedmissingresponse":
                    DisarmedMissingResponse = (Byte)converter.FromString(value, DisarmedMissingResponse);
                    break;
                case "outputresponsecode":
                    OutputResponseCode = (PointOutputResponseEnum)converter.FromString(value, OutputResponseCode);
                    break;
                case "restorals":
                    Restorals = (Boolean)converter.FromString(value, Restorals);
                    break;
                case "alarmabortsia":
                    AlarmAbortSIA = (Boolean)converter.FromString(value, AlarmAbortSIA);
                    break;
                case "buzzonfaultresponse":
                    // Last case; a name that matches none of the labels leaves the switch without
                    // assigning anything.
                    BuzzOnFaultResponse = (PointBuzzOnFaultEnum)converter.FromString(value, BuzzOnFaultResponse);
                    break;
            }
        }

        #endregion
    }
}
