/*
 * Holds one point's configuration as typed properties that are read from and written back to PIF
 * data by property name. Every property setter raises a matching Changed flag unless the inherited
 * LoadingFromPIF switch is on, so values filled in during a load look untouched while later edits
 * are marked. XPathSetter parses text into a property through its public setter, and XPathGetter
 * turns a property back into text, both through PIFStringConverter and both matching the name
 * without regard to case. Only OptionEntryDelay checks its range; a failure is logged and, unless
 * IgnoreLoadException is set, thrown. The nested enums supply the byte codes behind the four
 * enum-typed properties.
 */
using System;
using System.Linq;
using BasePanel;
using BasePanel.PIF;
using System.ComponentModel;
using System.Xml.Serialization;
using BasePanel.Utils;

namespace GV4Step3Panel.Items
{
    /// <summary>
    /// Reads LoadingFromPIF and IgnoreLoadException from BaseSubItem but never sets them, so the
    /// code that drives a load decides both. If LoadingFromPIF is false while XPathSetter runs,
    /// every loaded value is flagged as changed, exactly like a user edit.
    /// </summary>
    public class PointIndexCodeItem : BaseSubItem
    {
        /// <summary>
        /// Each property below has one Changed flag with the same suffix. A flag becomes true on
        /// any assignment made while LoadingFromPIF is false, even when the new value equals the
        /// old one, because no setter compares values. Within this class only the constructor sets
        /// them to false; the public setters let other code clear them.
        /// </summary>
        public bool ChangedFire { get; set; }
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
        public bool ChangedOptionEntryDelay { get; set; }
        public bool ChangedArmedShortResponse { get; set; }
        public bool ChangedArmedOpenResponse { get; set; }
        public bool ChangedArmedMissingResponse { get; set; }
        public bool ChangedDisarmedShortResponse { get; set; }
        public bool ChangedDisarmedOpenResponse { get; set; }
        public bool ChangedDisarmedMissingResponse { get; set; }
        public bool ChangedOutputResponseCode { get; set; }
        public bool ChangedRestorals { get; set; }
        public bool ChangedAlarmAbortSIA { get; set; }
        public bool ChangedBuzzOnFaultResponse { get; set; }
        public bool ChangedRfPointSupervisionTime { get; set; }

        /// <summary>
        /// Log instance taken from the shared singleton when the item is constructed; in this class
        /// only the OptionEntryDelay range check writes to it.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        /// <summary>
        /// Starts the item with no pending changes by setting every flag to false. The backing
        /// fields keep their type defaults (false, 0, and the zero member of each enum such as
        /// NoBuzz, NoEffect, TwentyFourHourArmedResponse and None), and those defaults raise no
        /// flag because no setter runs.
        /// </summary>
        public PointIndexCodeItem()
        {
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
            ChangedRfPointSupervisionTime = false;
        }
        #region properties

        /// <summary>
        /// Backing fields are private and are written only by their property setters, so every
        /// change to stored data passes through the flag logic.
        /// </summary>
        private bool m_Fire;

        /// <summary>
        /// DescriptionAttribute from System.ComponentModel attaches a label text that can be read
        /// through reflection or TypeDescriptor; nothing in this class reads it.
        /// </summary>
        [DescriptionAttribute("Fire: ")]
        public bool Fire
        {
            get { return this.m_Fire; }
            // Setter pattern shared by every property here: mark the flag only outside a PIF load,
            // then store the value unconditionally. A repeated assignment of the same value still
            // marks the flag.
            set
            {
                // While LoadingFromPIF is true the value is stored but ChangedFire keeps whatever
                // it held, so a load neither raises nor clears a flag that was already true.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFire = true;
                }

                this.m_Fire = value;
            }
        }

        private bool m_LocalArmed;

        [DescriptionAttribute("Local Armed: ")]
        public bool LocalArmed
        {
            get { return this.m_LocalArmed; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedLocalArmed = true;
                }

                this.m_LocalArmed = value;
            }
        }

        private bool m_LocalDisarmed;

        [DescriptionAttribute("Local Disarmed: ")]
        public bool LocalDisarmed
        {
            get { return this.m_LocalDisarmed; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedLocalDisarmed = true;
                }

                this.m_LocalDisarmed = value;
            }
        }

        private bool m_FollowerSeeNotes;

        [DescriptionAttribute("Follower see notes: ")]
        public bool FollowerSeeNotes
        {
            get { return this.m_FollowerSeeNotes; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFollowerSeeNotes = true;
                }

                this.m_FollowerSeeNotes = value;
            }
        }

        /// <summary>
        /// Holds a PointTypeEnum code; the setter does no range check, so a byte cast to the enum
        /// outside 0-15 is stored as given.
        /// </summary>
        private PointTypeEnum m_PointType;

        [DescriptionAttribute("Point Type: ")]
        public PointTypeEnum PointType
        {
            get { return this.m_PointType; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedPointType = true;
                }

                this.m_PointType = value;
            }
        }

        /// <summary>
        /// The boolean options from here to CrossZoneEnable follow the same store-and-flag pattern
        /// with no validation; true and false are both always accepted.
        /// </summary>
        private bool m_SwingerBypass;

        [DescriptionAttribute("Swinger Bypass: ")]
        public bool SwingerBypass
        {
            get { return this.m_SwingerBypass; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedSwingerBypass = true;
                }

                this.m_SwingerBypass = value;
            }
        }

        private bool m_ForceReturnable;

        [DescriptionAttribute("Force Returnable: ")]
        public bool ForceReturnable
        {
            get { return this.m_ForceReturnable; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedForceReturnable = true;
                }

                this.m_ForceReturnable = value;
            }
        }

        private bool m_AudibleAfterFail;

        [DescriptionAttribute("Audible After Fail: ")]
        public bool AudibleAfterFail
        {
            get { return this.m_AudibleAfterFail; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAudibleAfterFail = true;
                }

                this.m_AudibleAfterFail = value;
            }
        }

        private bool m_RingUntilRestored;

        [DescriptionAttribute("Ring Until Restored: ")]
        public bool RingUntilRestored
        {
            get { return this.m_RingUntilRestored; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRingUntilRestored = true;
                }

                this.m_RingUntilRestored = value;
            }
        }

        private bool m_DisplayOnFault;

        [DescriptionAttribute("Display on Fault: ")]
        public bool DisplayOnFault
        {
            get { return this.m_DisplayOnFault; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDisplayOnFault = true;
                }

                this.m_DisplayOnFault = value;
            }
        }

        private bool m_BypassReturnable;

        [DescriptionAttribute("Bypass Returnable: ")]
        public bool BypassReturnable
        {
            get { return this.m_BypassReturnable; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBypassReturnable = true;
                }

                this.m_BypassReturnable = value;
            }
        }

        private bool m_Resetable;

        [DescriptionAttribute("Resetable: ")]
        public bool Resetable
        {
            get { return this.m_Resetable; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedResetable = true;
                }

                this.m_Resetable = value;
            }
        }

        private bool m_AlarmVerification;

        [DescriptionAttribute("Alarm Verification: ")]
        public bool AlarmVerification
        {
            get { return this.m_AlarmVerification; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAlarmVerification = true;
                }

                this.m_AlarmVerification = value;
            }
        }

        private bool m_Invisible;

        [DescriptionAttribute("Invisible: ")]
        public bool Invisible
        {
            get { return this.m_Invisible; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedInvisible = true;
                }

                this.m_Invisible = value;
            }
        }

        /// <summary>
        /// BypassablePoint, BypassReportAtClose and BypassReportAtOccurrence are independent flags;
        /// no setter here keeps them consistent with one another.
        /// </summary>
        private bool m_BypassablePoint;

        [DescriptionAttribute("Bypassable Point: ")]
        public bool BypassablePoint
        {
            get { return this.m_BypassablePoint; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBypassablePoint = true;
                }

                this.m_BypassablePoint = value;
            }
        }

        private bool m_BypassReportAtClose;

        [DescriptionAttribute("Bypass Report at Close: ")]
        public bool BypassReportAtClose
        {
            get { return this.m_BypassReportAtClose; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBypassReportAtClose = true;
                }

                this.m_BypassReportAtClose = value;
            }
        }

        private bool m_BypassReportAtOccurrence;

        [DescriptionAttribute("Bypass Report at Occurrence: ")]
        public bool BypassReportAtOccurrence
        {
            get { return this.m_BypassReportAtOccurrence; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBypassReportAtOccurrence = true;
                }

                this.m_BypassReportAtOccurrence = value;
            }
        }

        private bool m_EntryTone;

        [DescriptionAttribute("Entry Tone: ")]
        public bool EntryTone
        {
            get { return this.m_EntryTone; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedEntryTone = true;
                }

                this.m_EntryTone = value;
            }
        }

        private bool m_WatchPoint;

        [DescriptionAttribute("Watch Point: ")]
        public bool WatchPoint
        {
            get { return this.m_WatchPoint; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedWatchPoint = true;
                }

                this.m_WatchPoint = value;
            }
        }

        private bool m_BellPowerAkaSilentBell;

        [DescriptionAttribute("Bell Power  aka Silent Bell: ")]
        public bool BellPowerAkaSilentBell
        {
            get { return this.m_BellPowerAkaSilentBell; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBellPowerAkaSilentBell = true;
                }

                this.m_BellPowerAkaSilentBell = value;
            }
        }

        private bool m_CrossZoneEnable;

        [DescriptionAttribute("Cross Zone Enable: ")]
        public bool CrossZoneEnable
        {
            get { return this.m_CrossZoneEnable; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCrossZoneEnable = true;
                }

                this.m_CrossZoneEnable = value;
            }
        }

        /// <summary>
        /// Starts at 0, which is outside the 1-120 range checked below, because field
        /// initialization does not pass through the setter.
        /// </summary>
        private byte m_OptionEntryDelay;

        [DescriptionAttribute("Option entry delay: ")]
        public byte OptionEntryDelay
        {
            get { return this.m_OptionEntryDelay; }
            set
            {
                // The range check runs before the LoadingFromPIF test, so it applies to values
                // loaded through XPathSetter as well as to edits. The pattern and the messages
                // both give 1 to 120, so of the byte range 0-255, 0 and 121 to 255 are the values
                // outside it.
                if (!PIFValidator.Validate("Rg{[1-120]}", value))
                {
                    // Inside a property setter the current method is named set_OptionEntryDelay;
                    // removing the first four characters leaves OptionEntryDelay. With
                    // GetType().Name, setting 150 logs "Range exception. Setting
                    // PointIndexCodeItem.OptionEntryDelay to 150: Valid range from 1-120." A
                    // derived type would show its own name in that message.
                    string propertyName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(propertyName)) && (propertyName.StartsWith("set_")))
                    { propertyName = propertyName.Substring(4); }
                    // Logged at Info level before the throw decision, so a suppressed range error
                    // still leaves an entry.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-120.", this.GetType().Name, propertyName, value.ToString()));
                    // With IgnoreLoadException true, control falls through: outside a load the
                    // flag is marked, and the out-of-range value is stored. Otherwise the throw
                    // leaves both the field and the flag as they were.
                    if (!this.IgnoreLoadException)
                    { throw new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 1-120.", this.GetType().Name, propertyName, value.ToString())); }
                }
                // Reached only when the value passed the check or the exception was suppressed.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedOptionEntryDelay = true;
                }

                this.m_OptionEntryDelay = value;
            }
        }

        /// <summary>
        /// The six armed and disarmed response bytes have no range check, unlike OptionEntryDelay;
        /// any value from 0 to 255 is stored as given.
        /// </summary>
        private byte m_ArmedShortResponse;

        [DescriptionAttribute("armed short response: ")]
        public byte ArmedShortResponse
        {
            get { return this.m_ArmedShortResponse; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedArmedShortResponse = true;
                }

                this.m_ArmedShortResponse = value;
            }
        }

        private byte m_ArmedOpenResponse;

        [DescriptionAttribute("armed open response: ")]
        public byte ArmedOpenResponse
        {
            get { return this.m_ArmedOpenResponse; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedArmedOpenResponse = true;
                }

                this.m_ArmedOpenResponse = value;
            }
        }

        private byte m_ArmedMissingResponse;

        [DescriptionAttribute("armed missing response: ")]
        public byte ArmedMissingResponse
        {
            get { return this.m_ArmedMissingResponse; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedArmedMissingResponse = true;
                }

                this.m_ArmedMissingResponse = value;
            }
        }

        private byte m_DisarmedShortResponse;

        [DescriptionAttribute("disarmed short response: ")]
        public byte DisarmedShortResponse
        {
            get { return this.m_DisarmedShortResponse; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDisarmedShortResponse = true;
                }

                this.m_DisarmedShortResponse = value;
            }
        }

        private byte m_DisarmedOpenResponse;

        [DescriptionAttribute("disarmed open  response: ")]
        public byte DisarmedOpenResponse
        {
            get { return this.m_DisarmedOpenResponse; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDisarmedOpenResponse = true;
                }

                this.m_DisarmedOpenResponse = value;
            }
        }

        private byte m_DisarmedMissingResponse;

        [DescriptionAttribute("disarmed missing response: ")]
        public byte DisarmedMissingResponse
        {
            get { return this.m_DisarmedMissingResponse; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDisarmedMissingResponse = true;
                }

                this.m_DisarmedMissingResponse = value;
            }
        }

        /// <summary>
        /// Holds a PointOutputResponseEnum code, 0 to 2 for the named members; it is not validated.
        /// </summary>
        private PointOutputResponseEnum m_OutputResponseCode;

        [DescriptionAttribute("Output Response Code: ")]
        public PointOutputResponseEnum OutputResponseCode
        {
            get { return this.m_OutputResponseCode; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedOutputResponseCode = true;
                }

                this.m_OutputResponseCode = value;
            }
        }

        /// <summary>
        /// Restorals and AlarmAbortSIA are plain booleans with the same store-and-flag pattern.
        /// </summary>
        private bool m_Restorals;

        [DescriptionAttribute("Restorals: ")]
        public bool Restorals
        {
            get { return this.m_Restorals; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRestorals = true;
                }

                this.m_Restorals = value;
            }
        }

        private bool m_AlarmAbortSIA;

        [DescriptionAttribute("Alarm Abort SIA: ")]
        public bool AlarmAbortSIA
        {
            get { return this.m_AlarmAbortSIA; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAlarmAbortSIA = true;
                }

                this.m_AlarmAbortSIA = value;
            }
        }

        /// <summary>
        /// Holds a PointBuzzOnFaultEnum code, 0 to 3 for the named members; it is not validated.
        /// </summary>
        private PointBuzzOnFaultEnum m_BuzzOnFaultResponse;

        [DescriptionAttribute("Buzz on Fault Response: ")]
        public PointBuzzOnFaultEnum BuzzOnFaultResponse
        {
            get { return this.m_BuzzOnFaultResponse; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedBuzzOnFaultResponse = true;
                }

                this.m_BuzzOnFaultResponse = value;
            }
        }

        /// <summary>
        /// The stored value is the enum code, not a count of hours: Hours24 is kept as 3, and
        /// Hours72 as 5.
        /// </summary>
        private RFPointSupervisionTimeEnum m_RfPointSupervisionTime;

        [DescriptionAttribute("Rf Point Supervision Time: ")]
        public RFPointSupervisionTimeEnum RfPointSupervisionTime
        {
            get { return this.m_RfPointSupervisionTime; }
            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRfPointSupervisionTime = true;
                }

                this.m_RfPointSupervisionTime = value;
            }
        }

        #endregion
        #region Xml Getter & Setter
        /// <summary>
        /// Returns the text form of the property whose name matches propertyName, ignoring case, so
        /// "OptionEntryDelay" and "optionentrydelay" reach the same case. A name with no matching
        /// case returns String.Empty, and a null propertyName throws NullReferenceException at
        /// ToLower. The case labels are the same as XPathSetter's, so any name read here can be
        /// written back there.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string ret = String.Empty;
            // Lowercasing makes the match case-insensitive, so each case label is written in
            // lowercase only; a new property needs its label in lowercase here and in XPathSetter.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
				// Each case passes the property's typed value (bool, byte or a nested enum) to
				// PIFStringConverter.ToString, so the text format is decided there and not in this
				// class.
				case "fire": 
				{
					ret = PIFStringConverter.ToString(this.Fire);
					break;
				}
				case "localarmed": 
				{
					ret = PIFStringConverter.ToString(this.LocalArmed);
					break;
				}
				case "localdisarmed": 
				{
					ret = PIFStringConverter.ToString(this.LocalDisarmed);
					break;
				}
				case "followerseenotes": 
				{
					ret = PIFStringConverter.ToString(this.FollowerSeeNotes);
					break;
				}
				// Reads the enum value through the property, so the converter receives a
				// PointTypeEnum and not its raw byte.
				case "pointtype": 
				{
					ret = PIFStringConverter.ToString(this.PointType);
					break;
				}
				case "swingerbypass": 
				{
					ret = PIFStringConverter.ToString(this.SwingerBypass);
					break;
				}
				case "forcereturnable": 
				{
					ret = PIFStringConverter.ToString(this.ForceReturnable);
					break;
				}
				case "audibleafterfail": 
				{
					ret = PIFStringConverter.ToString(this.AudibleAfterFail);
					break;
				}
				case "ringuntilrestored": 
				{
					ret = PIFStringConverter.ToString(this.RingUntilRestored);
					break;
				}
				case "displayonfault": 
				{
					ret = PIFStringConverter.ToString(this.DisplayOnFault);
					break;
				}
				case "bypassreturnable": 
				{
					ret = PIFStringConverter.ToString(this.BypassReturnable);
					break;
				}
				case "resetable": 
				{
					ret = PIFStringConverter.ToString(this.Resetable);
					break;
				}
				case "alarmverification": 
				{
					ret = PIFStringConverter.ToString(this.AlarmVerification);
					break;
				}
				case "invisible": 
				{
					ret = PIFStringConverter.ToString(this.Invisible);
					break;
				}
				case "bypassablepoint": 
				{
					ret = PIFStringConverter.ToString(this.BypassablePoint);
					break;
				}
				case "bypassreportatclose": 
				{
					ret = PIFStringConverter.ToString(this.BypassReportAtClose);
					break;
				}
				case "bypassreportatoccurrence": 
				{
					ret = PIFStringConverter.ToString(this.BypassReportAtOccurrence);
					break;
				}
				case "entrytone": 
				{
					ret = PIFStringConverter.ToString(this.EntryTone);
					break;
				}
				case "watchpoint": 
				{
					ret = PIFStringConverter.ToString(this.WatchPoint);
					break;
				}
				case "bellpowerakasilentbell": 
				{
					ret = PIFStringConverter.ToString(this.BellPowerAkaSilentBell);
					break;
				}
				case "crosszoneenable": 
				{
					ret = PIFStringConverter.ToString(this.CrossZoneEnable);
					break;
				}
				// Returns the stored byte as it is, including an out-of-range value kept after a
				// suppressed range error.
				case "optionentrydelay": 
				{
					ret = PIFStringConverter.ToString(this.OptionEntryDelay);
					break;
				}
				case "armedshortresponse": 
				{
					ret = PIFStringConverter.ToString(this.ArmedShortResponse);
					break;
				}
				case "armedopenresponse": 
				{
					ret = PIFStringConverter.ToString(this.ArmedOpenResponse);
					break;
				}
				case "armedmissingresponse": 
				{
					ret = PIFStringConverter.ToString(this.ArmedMissingResponse);
					break;
				}
				case "disarmedshortresponse": 
				{
					ret = PIFStringConverter.ToString(this.DisarmedShortResponse);
					break;
				}
				case "disarmedopenresponse": 
				{
					ret = PIFStringConverter.ToString(this.DisarmedOpenResponse);
					break;
				}
				case "disarmedmissingresponse": 
				{
					ret = PIFStringConverter.ToString(this.DisarmedMissingResponse);
					break;
				}
				case "outputresponsecode": 
				{
					ret = PIFStringConverter.ToString(this.OutputResponseCode);
					break;
				}
				case "restorals": 
				{
					ret = PIFStringConverter.ToString(this.Restorals);
					break;
				}
				case "alarmabortsia": 
				{
					ret = PIFStringConverter.ToString(this.AlarmAbortSIA);
					break;
				}
				case "buzzonfaultresponse": 
				{
					ret = PIFStringConverter.ToString(this.BuzzOnFaultResponse);
					break;
				}
				case "rfpointsupervisiontime": 
				{
					ret = PIFStringConverter.ToString(this.RfPointSupervisionTime);
					break;
				}
            }
            // ret is still String.Empty here when no case matched.
            return ret;
        }

        /// <summary>
        /// Parses value into the property named by propertyName, ignoring case, and assigns it
        /// through the public setter, so the Changed flags and the OptionEntryDelay check apply
        /// just as for a direct assignment. A name with no matching case changes nothing, and a
        /// null propertyName throws at ToLower. Each case passes the current value along with the
        /// text and casts the returned object to the property's type; if the converter returns a
        /// different type, that unboxing cast throws InvalidCastException.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
				case "fire": 
				{
					// The object from FromString is unboxed to bool; the current value of Fire
					// goes in with the text.
					this.Fire = (bool)PIFStringConverter.FromString(value, this.Fire);
					break;
				}
				case "localarmed": 
				{
					this.LocalArmed = (bool)PIFStringConverter.FromString(value, this.LocalArmed);
					break;
				}
				case "localdisarmed": 
				{
					this.LocalDisarmed = (bool)PIFStringConverter.FromString(value, this.LocalDisarmed);
					break;
				}
				case "followerseenotes": 
				{
					this.FollowerSeeNotes = (bool)PIFStringConverter.FromString(value, this.FollowerSeeNotes);
					break;
				}
				case "pointtype": 
				{
					// The result is cast to the nested enum type, so the converter has to return a
					// PointTypeEnum for the unboxing to succeed.
					this.PointType = (PointTypeEnum) PIFStringConverter.FromString(value, this.PointType);
					break;
				}
				case "swingerbypass": 
				{
					this.SwingerBypass = (bool)PIFStringConverter.FromString(value, this.SwingerBypass);
					break;
				}
				case "forcereturnable": 
				{
					this.ForceReturnable = (bool)PIFStringConverter.FromString(value, this.ForceReturnable);
					break;
				}
				case "audibleafterfail": 
				{
					this.AudibleAfterFail = (bool)PIFStringConverter.FromString(value, this.AudibleAfterFail);
					break;
				}
				case "ringuntilrestored": 
				{
					this.RingUntilRestored = (bool)PIFStringConverter.FromString(value, this.RingUntilRestored);
					break;
				}
				case "displayonfault": 
				{
					this.DisplayOnFault = (bool)PIFStringConverter.FromString(value, this.DisplayOnFault);
					break;
				}
				case "bypassreturnable": 
				{
					this.BypassReturnable = (bool)PIFStringConverter.FromString(value, this.BypassReturnable);
					break;
				}
				case "resetable": 
				{
					this.Resetable = (bool)PIFStringConverter.FromString(value, this.Resetable);
					break;
				}
				case "alarmverification": 
				{
					this.AlarmVerification = (bool)PIFStringConverter.FromString(value, this.AlarmVerification);
					break;
				}
				case "invisible": 
				{
					this.Invisible = (bool)PIFStringConverter.FromString(value, this.Invisible);
					break;
				}
				case "bypassablepoint": 
				{
					this.BypassablePoint = (bool)PIFStringConverter.FromString(value, this.BypassablePoint);
					break;
				}
				case "bypassreportatclose": 
				{
					this.BypassReportAtClose = (bool)PIFStringConverter.FromString(value, this.BypassReportAtClose);
					break;
				}
				case "bypassreportatoccurrence": 
				{
					this.BypassReportAtOccurrence = (bool)PIFStringConverter.FromString(value, this.BypassReportAtOccurrence);
					break;
				}
				case "entrytone": 
				{
					this.EntryTone = (bool)PIFStringConverter.FromString(value, this.EntryTone);
					break;
				}
				case "watchpoint": 
				{
					this.WatchPoint = (bool)PIFStringConverter.FromString(value, this.WatchPoint);
					break;
				}
				case "bellpowerakasilentbell": 
				{
					this.BellPowerAkaSilentBell = (bool)PIFStringConverter.FromString(value, this.BellPowerAkaSilentBell);
					break;
				}
				case "crosszoneenable": 
				{
					this.CrossZoneEnable = (bool)PIFStringConverter.FromString(value, this.CrossZoneEnable);
					break;
				}
				case "optionentrydelay": 
				{
					// Assigning through OptionEntryDelay means a loaded value outside 1-120 is
					// logged and, unless IgnoreLoadException is set, the ValidationException
					// propagates out of XPathSetter to its caller.
					this.OptionEntryDelay = (byte)PIFStringConverter.FromString(value, this.OptionEntryDelay);
					break;
				}
				case "armedshortresponse": 
				{
					// The response bytes are assigned without any check, so whatever byte the
					// converter yields is stored.
					this.ArmedShortResponse = (byte)PIFStringConverter.FromString(value, this.ArmedShortResponse);
					break;
				}
				case "armedopenresponse": 
				{
					this.ArmedOpenResponse = (byte)PIFStringConverter.FromString(value, this.ArmedOpenResponse);
					break;
				}
				case "armedmissingresponse": 
				{
					this.ArmedMissingResponse = (byte)PIFStringConverter.FromString(value, this.ArmedMissingResponse);
					break;
				}
				case "disarmedshortresponse": 
				{
					this.DisarmedShortResponse = (byte)PIFStringConverter.FromString(value, this.DisarmedShortResponse);
					break;
				}
				case "disarmedopenresponse": 
				{
					this.DisarmedOpenResponse = (byte)PIFStringConverter.FromString(value, this.DisarmedOpenResponse);
					break;
				}
				case "disarmedmissingresponse": 
				{
					this.DisarmedMissingResponse = (byte)PIFStringConverter.FromString(value, this.DisarmedMissingResponse);
					break;
				}
				case "outputresponsecode": 
				{
					// Cast to PointOutputResponseEnum; a code outside 0-2 is stored as given
					// because the setter does not check it.
					this.OutputResponseCode = (PointOutputResponseEnum) PIFStringConverter.FromString(value, this.OutputResponseCode);
					break;
				}
				case "restorals": 
				{
					this.Restorals = (bool)PIFStringConverter.FromString(value, this.Restorals);
					break;
				}
				case "alarmabortsia": 
				{
					this.AlarmAbortSIA = (bool)PIFStringConverter.FromString(value, this.AlarmAbortSIA);
					break;
				}
				case "buzzonfaultresponse": 
				{
					this.BuzzOnFaultResponse = (PointBuzzOnFaultEnum) PIFStringConverter.FromString(value, this.BuzzOnFaultResponse);
					break;
				}
				case "rfpointsupervisiontime": 
				{
					// Cast to the nested enum, so the byte code and not an hour count ends up in
					// the field.
					this.RfPointSupervisionTime = (RFPointSupervisionTimeEnum) PIFStringConverter.FromString(value, this.RfPointSupervisionTime);
					break;
				}
            }

        }
        #endregion
				#region Enumerations
		/// <summary>
		/// Byte-backed codes for BuzzOnFaultResponse. Each DescriptionAttribute repeats its member
		/// name, so the description text and the enum's ToString give the same words.
		/// </summary>
		public enum PointBuzzOnFaultEnum : byte
        {
            [DescriptionAttribute("NoBuzz")]
			NoBuzz = 0,
            [DescriptionAttribute("BuzzCannotSilence")]
			BuzzCannotSilence = 1,
            [DescriptionAttribute("BuzzSilenceWithCMD4")]
			BuzzSilenceWithCMD4 = 2,
            [DescriptionAttribute("BuzzSilenceOnRestore")]
			BuzzSilenceOnRestore = 3,
        }

        /// <summary>
        /// Byte-backed codes 0 to 2 for OutputResponseCode; NoEffect is 0 and is the value a new
        /// item starts with.
        /// </summary>
        public enum PointOutputResponseEnum : byte
        {
            [DescriptionAttribute("NoEffect")]
			NoEffect = 0,
            [DescriptionAttribute("OutputFollowsPoint")]
			OutputFollowsPoint = 1,
            [DescriptionAttribute("OutputLatches")]
			OutputLatches = 2,
        }

        /// <summary>
        /// Byte-backed codes 0 to 15 for PointType, with no gaps; codes 7 to 9, 14 and 15 carry the
        /// names Unused1 to Unused5. The member Fire = 10 belongs to this enum and is separate from
        /// the bool Fire property of the class.
        /// </summary>
        public enum PointTypeEnum : byte
        {
            [DescriptionAttribute("TwentyFourHourArmedResponse")]
			TwentyFourHourArmedResponse = 0,
            [DescriptionAttribute("PerimeterArmedAndDisarmedResponse")]
			PerimeterArmedAndDisarmedResponse = 1,
            [DescriptionAttribute("InteriorArmedAndDisarmedResponse")]
			InteriorArmedAndDisarmedResponse = 2,
            [DescriptionAttribute("InteriorFollowerArmedAndDisarmedResponse")]
			InteriorFollowerArmedAndDisarmedResponse = 3,
            [DescriptionAttribute("KeySwitchMaintained")]
			KeySwitchMaintained = 4,
            [DescriptionAttribute("KeySwitchMomentary")]
			KeySwitchMomentary = 5,
            [DescriptionAttribute("OpenClosePoint")]
			OpenClosePoint = 6,
            [DescriptionAttribute("Unused1")]
			Unused1 = 7,
            [DescriptionAttribute("Unused2")]
			Unused2 = 8,
            [DescriptionAttribute("Unused3")]
			Unused3 = 9,
            [DescriptionAttribute("Fire")]
			Fire = 10,
            [DescriptionAttribute("AuxPowerSupplyACSupervision")]
			AuxPowerSupplyACSupervision = 11,
            [DescriptionAttribute("GasPoint")]
			GasPoint = 12,
            [DescriptionAttribute("CustomFunction")]
			CustomFunction = 13,
            [DescriptionAttribute("Unused4")]
			Unused4 = 14,
            [DescriptionAttribute("Unused5")]
			Unused5 = 15,
        }

        /// <summary>
        /// Byte-backed codes 0 to 5 for RfPointSupervisionTime, rising with the hours in the member
        /// names; None is 0, the value a new item starts with.
        /// </summary>
        public enum RFPointSupervisionTimeEnum : byte
        {
            [DescriptionAttribute("None")]
			None = 0,
            [DescriptionAttribute("Hours4")]
			Hours4 = 1,
            [DescriptionAttribute("Hours12")]
			Hours12 = 2,
            [DescriptionAttribute("Hours24")]
			Hours24 = 3,
            [DescriptionAttribute("Hours48")]
			Hours48 = 4,
            [DescriptionAttribute("Hours72")]
			Hours72 = 5,
        }

		#endregion
    }

}
