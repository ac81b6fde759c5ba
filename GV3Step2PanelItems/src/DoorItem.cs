/*
 * Holds one door's configuration as a set of on/off switches, timing values, point numbers and a
 * card format, and records which of them were changed outside a load. Every property setter raises
 * its paired Changed flag unless the inherited LoadingFromPIF is set, so values applied during a
 * load stay unmarked while later edits are flagged. Byte settings with a range are checked by
 * PIFValidator first; a failure is logged, then thrown as ValidationException unless the inherited
 * IgnoreLoadException is set, in which case the value is stored anyway. XPathGetter and
 * XPathSetter map lowercased property names onto these properties through the inherited converter,
 * and the setter path goes through the same property setters, so it gets the same checks and
 * flagging.
 */
using AutoMapper;
using BasePanel;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Configuration;
using System.Linq;
using System.Reflection;
using BasePanel.Utils;
using GV3Step2Panel;
using BasePanel.Log;

namespace GV3Step2Panel.Items
{
    /// <summary>
    /// Inherits LoadingFromPIF, IgnoreLoadException and converter from BaseSubItem. Every setter
    /// here reads LoadingFromPIF, and the range-checked ones also read IgnoreLoadException. So the
    /// state of those two members at the moment of a set decides whether a change is flagged and
    /// whether a bad value throws or is kept.
    /// </summary>
    public class DoorItem : BaseSubItem
    {
        /// <summary>
        /// Shared logger taken from RPSLog.LogSingleton when the item is built. The only calls made
        /// on it here are the Info messages that range-checked setters write before they decide
        /// whether to throw.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Card formats stored as a byte with values 0 through 3. Because fields start at zero, a
        /// new item reports Wiegand26Bit until CardFormat is set. Each Description attribute
        /// repeats its member name.
        /// </summary>
        public enum CardTypeEnum : byte
        {
            [Description("Wiegand26Bit")]
            Wiegand26Bit = 0,
            [Description("Wiegand32Bit0x1")]
            Wiegand32Bit0x1 = 1,
            [Description("Wiegand32Bit0x2")]
            Wiegand32Bit0x2 = 2,
            [Description("Fidelity37Bit")]
            Fidelity37Bit = 3
        }

        /// <summary>
        /// Clears all thirty Changed flags, so a fresh item reports nothing as edited. The setting
        /// values themselves are not touched. Bool fields start false, byte fields start at 0, and
        /// CardFormat starts at Wiegand26Bit. The first range in every validator pattern below
        /// begins at 0, so no default sits outside a listed range even though the defaults never
        /// pass through the checks.
        /// </summary>
        public DoorItem()
        {
            ChangedSupervised = false;
            ChangedRTEStrikeShuntEnable = false;
            ChangedHoldDoorOpenAtDisarm = false;
            ChangedReserved = false;
            ChangedDeactivateStrikeOnOpen = false;
            ChangedDisarmOnOpen = false;
            ChangedRTXStrikeShuntEnable = false;
            ChangedFireUnlock = false;
            ChangedAccessGrantedEvents = false;
            ChangedAccessDenyEvents = false;
            ChangedDoorLeftOpenEvents = false;
            ChangedReserved1 = false;
            ChangedRTEShuntOnly = false;
            ChangedRTEEvent = false;
            ChangedREXEvent = false;
            ChangedREXShuntOnly = false;
            ChangedCardFormat = false;
            ChangedCloseDebounceCount = false;
            ChangedReader1AreaEntry = false;
            ChangedReader2EnterArea = false;
            ChangedDoorStrikePeriod = false;
            ChangedDoorBuzzPeriod = false;
            ChangedDoorEntryPeriod = false;
            ChangedDoorWarnEntryPeriod = false;
            ChangedDoorContactPointNum = false;
            ChangedInterlockPointNum = false;
            ChangedCustomFunction = false;
            ChangedCustomFunctionIndex = false;
            ChangedWhichKeypadScopeToFollow = false;
            ChangedOpenDebounceCount = false;
        }

        /// <summary>
        /// One change flag per setting, named after it. A flag turns true when its property is set
        /// while LoadingFromPIF is false. Nothing in this class sets a flag back to false except
        /// the constructor, so once raised, a flag stays raised until code outside these setters
        /// clears it.
        /// </summary>
        public bool ChangedSupervised { get; set; }
        public bool ChangedRTEStrikeShuntEnable { get; set; }
        public bool ChangedHoldDoorOpenAtDisarm { get; set; }
        public bool ChangedReserved { get; set; }
        public bool ChangedDeactivateStrikeOnOpen { get; set; }
        public bool ChangedDisarmOnOpen { get; set; }
        public bool ChangedRTXStrikeShuntEnable { get; set; }
        public bool ChangedFireUnlock { get; set; }
        public bool ChangedAccessGrantedEvents { get; set; }
        public bool ChangedAccessDenyEvents { get; set; }
        public bool ChangedDoorLeftOpenEvents { get; set; }
        public bool ChangedReserved1 { get; set; }
        public bool ChangedRTEShuntOnly { get; set; }
        public bool ChangedRTEEvent { get; set; }
        public bool ChangedREXEvent { get; set; }
        public bool ChangedREXShuntOnly { get; set; }
        public bool ChangedCardFormat { get; set; }
        public bool ChangedCloseDebounceCount { get; set; }
        public bool ChangedReader1AreaEntry { get; set; }
        public bool ChangedReader2EnterArea { get; set; }
        public bool ChangedDoorStrikePeriod { get; set; }
        public bool ChangedDoorBuzzPeriod { get; set; }
        public bool ChangedDoorEntryPeriod { get; set; }
        public bool ChangedDoorWarnEntryPeriod { get; set; }
        public bool ChangedDoorContactPointNum { get; set; }
        public bool ChangedInterlockPointNum { get; set; }
        public bool ChangedCustomFunction { get; set; }
        public bool ChangedCustomFunctionIndex { get; set; }
        public bool ChangedWhichKeypadScopeToFollow { get; set; }
        public bool ChangedOpenDebounceCount { get; set; }

        /// <summary>
        /// Pattern shared by every boolean setting below: the Changed flag is raised before the
        /// field is written, and only when LoadingFromPIF is false. The old value is never
        /// compared, so setting the same value again still raises the flag. Example: with
        /// LoadingFromPIF false, setting Supervised from false to false leaves Supervised false but
        /// turns ChangedSupervised true.
        /// </summary>
        [Description("Enable Door: ")]
        public bool Supervised
        {
            get { return m_Supervised; }
            set
            {
                // During a load the flag is left alone, so values read in do not count as edits;
                // the field itself is still written just below in both cases.
                if (!LoadingFromPIF)
                {
                    ChangedSupervised = true;
                }
                m_Supervised = value;
            }
        }
        private bool m_Supervised;

        /// <summary>
        /// RTEStrikeShuntEnable here and RTXStrikeShuntEnable further down are separate settings,
        /// each with its own flag and its own XPath name; setting one has no effect on the other.
        /// </summary>
        [Description("RTE Strike/Shunt Enable: ")]
        public bool RTEStrikeShuntEnable
        {
            get { return m_RTEStrikeShuntEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRTEStrikeShuntEnable = true;
                }
                m_RTEStrikeShuntEnable = value;
            }
        }
        private bool m_RTEStrikeShuntEnable;
        [Description("Hold door open at disarm: ")]
        public bool HoldDoorOpenAtDisarm
        {
            get { return m_HoldDoorOpenAtDisarm; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedHoldDoorOpenAtDisarm = true;
                }
                m_HoldDoorOpenAtDisarm = value;
            }
        }
        private bool m_HoldDoorOpenAtDisarm;
        /// <summary>
        /// Kept as an ordinary read/write setting with its own flag and XPath name even though its
        /// label only says reserved. Whatever value XPathSetter loads into it is held and returned
        /// by XPathGetter like any other setting. Reserved1 below works the same way.
        /// </summary>
        [Description("reserved: ")]
        public bool Reserved
        {
            get { return m_Reserved; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved = true;
                }
                m_Reserved = value;
            }
        }
        private bool m_Reserved;
        [Description("Deactivate Strike on Open: ")]
        public bool DeactivateStrikeOnOpen
        {
            get { return m_DeactivateStrikeOnOpen; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDeactivateStrikeOnOpen = true;
                }
                m_DeactivateStrikeOnOpen = value;
            }
        }
        private bool m_DeactivateStrikeOnOpen;
        [Description("Disarm on Open: ")]
        public bool DisarmOnOpen
        {
            get { return m_DisarmOnOpen; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDisarmOnOpen = true;
                }
                m_DisarmOnOpen = value;
            }
        }
        private bool m_DisarmOnOpen;
        [Description("RTX Strike/shunt Enable: ")]
        public bool RTXStrikeShuntEnable
        {
            get { return m_RTXStrikeShuntEnable; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRTXStrikeShuntEnable = true;
                }
                m_RTXStrikeShuntEnable = value;
            }
        }
        private bool m_RTXStrikeShuntEnable;
        /// <summary>
        /// Stored and flagged like the other switches; no other setting in this class reads
        /// FireUnlock or changes because of it.
        /// </summary>
        [Description("Fire Unlock: ")]
        public bool FireUnlock
        {
            get { return m_FireUnlock; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedFireUnlock = true;
                }
                m_FireUnlock = value;
            }
        }
        private bool m_FireUnlock;
        /// <summary>
        /// AccessGrantedEvents, AccessDenyEvents and DoorLeftOpenEvents follow one another and use
        /// the same flag-then-store pattern. None of them depends on another's value.
        /// </summary>
        [Description("Access granted events: ")]
        public bool AccessGrantedEvents
        {
            get { return m_AccessGrantedEvents; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAccessGrantedEvents = true;
                }
                m_AccessGrantedEvents = value;
            }
        }
        private bool m_AccessGrantedEvents;
        [Description("Access deny events: ")]
        public bool AccessDenyEvents
        {
            get { return m_AccessDenyEvents; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAccessDenyEvents = true;
                }
                m_AccessDenyEvents = value;
            }
        }
        private bool m_AccessDenyEvents;
        [Description("Door left open events: ")]
        public bool DoorLeftOpenEvents
        {
            get { return m_DoorLeftOpenEvents; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedDoorLeftOpenEvents = true;
                }
                m_DoorLeftOpenEvents = value;
            }
        }
        private bool m_DoorLeftOpenEvents;
        [Description("reserved: ")]
        public bool Reserved1
        {
            get { return m_Reserved1; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedReserved1 = true;
                }
                m_Reserved1 = value;
            }
        }
        private bool m_Reserved1;
        /// <summary>
        /// RTEShuntOnly and RTEEvent, and REXEvent and REXShuntOnly further down, are independent
        /// bools. Nothing here stops both members of a pair from being true at the same time.
        /// </summary>
        [Description("RTE shunt only: ")]
        public bool RTEShuntOnly
        {
            get { return m_RTEShuntOnly; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRTEShuntOnly = true;
                }
                m_RTEShuntOnly = value;
            }
        }
        private bool m_RTEShuntOnly;
        [Description("RTE event: ")]
        public bool RTEEvent
        {
            get { return m_RTEEvent; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedRTEEvent = true;
                }
                m_RTEEvent = value;
            }
        }
        private bool m_RTEEvent;
        [Description("REX event: ")]
        public bool REXEvent
        {
            get { return m_REXEvent; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedREXEvent = true;
                }
                m_REXEvent = value;
            }
        }
        private bool m_REXEvent;
        [Description("REX shunt only: ")]
        public bool REXShuntOnly
        {
            get { return m_REXShuntOnly; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedREXShuntOnly = true;
                }
                m_REXShuntOnly = value;
            }
        }
        private bool m_REXShuntOnly;
        /// <summary>
        /// No range check here. The setter accepts any CardTypeEnum value, including a byte cast to
        /// the enum that lies outside 0-3, and only flags and stores it.
        /// </summary>
        [Description("card format: ")]
        public CardTypeEnum CardFormat
        {
            get { return m_CardFormat; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCardFormat = true;
                }
                m_CardFormat = value;
            }
        }
        private CardTypeEnum m_CardFormat;
        [Description("close debounce count: INVISIBLE SMASHED TO 2 This is the number of 300ms periods that will debounce the door contact in a door open sequence during an open door to a closed door transition. It is in units of 300ms. That is 5.1 seconds. If a D9210 is connected then the debounce should happen in that device. Thus the point debounce should be zero. If no D9210 then this number is used for the number that is in the point index when closing the door in a door open sequence. ")]
        public byte CloseDebounceCount
        {
            get { return m_CloseDebounceCount; }
            set {
                // Validation runs before flagging and storing. When it fails and
                // IgnoreLoadException is false, the throw leaves both m_CloseDebounceCount and
                // ChangedCloseDebounceCount as they were. When IgnoreLoadException is true, the
                // message is still logged, control falls through, and the value is stored and,
                // outside a load, flagged. The pattern and message both name 0-15.
                if (!(new PIFValidator()).Validate(@"Rg{[0-15]}", value))
                {
                    // Inside a property setter, GetCurrentMethod returns the accessor, whose name
                    // is set_ followed by the property name, for example set_CloseDebounceCount.
                    // The four-character prefix is stripped so the message names the property
                    // itself.
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    // GetType() gives the runtime type, so a subclass shows its own name. Example:
                    // setting 20 produces the text "Range exception. Setting
                    // DoorItem.CloseDebounceCount to 20: Valid range from 0-15." That text is
                    // logged first and then built again for the exception, so both copies need to
                    // change together.
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, caller, value.ToString()));
                    // Logging happens in either case; this check only decides between throwing and
                    // accepting the value.
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, caller, value.ToString()));
                    }
                }

                // Reached only when the value passed validation or when its failure was ignored.
                if (!LoadingFromPIF)
                {
                    ChangedCloseDebounceCount = true;
                }
                m_CloseDebounceCount = value;
            }
        }
        private byte m_CloseDebounceCount;
        [Description("Reader 1 Area Entry: ")]
        public byte Reader1AreaEntry
        {
            get { return m_Reader1AreaEntry; }
            set {
                // Same check, log and throw sequence as CloseDebounceCount, with this setting's
                // own pattern and message text. The message is built twice, once for the log and
                // once for the exception, so any wording change must be made in both places.
                if (!(new PIFValidator()).Validate(@"Rg{[0-7]|[15-15]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31, 0xFF", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31, 0xFF", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedReader1AreaEntry = true;
                }
                m_Reader1AreaEntry = value;
            }
        }
        private byte m_Reader1AreaEntry;
        [Description("Reader 2 enter Area: ")]
        public byte Reader2EnterArea
        {
            get { return m_Reader2EnterArea; }
            set {
                // Uses the same pattern and message as Reader1AreaEntry, so the two reader
                // settings accept the same values.
                if (!(new PIFValidator()).Validate(@"Rg{[0-7]|[15-15]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31, 0xFF", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31, 0xFF", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedReader2EnterArea = true;
                }
                m_Reader2EnterArea = value;
            }
        }
        private byte m_Reader2EnterArea;
        [Description("Door strike period: ")]
        public byte DoorStrikePeriod
        {
            get { return m_DoorStrikePeriod; }
            set {
                // The pattern lists [0-240] and [255-255], and the message names 0-240 and 0xFF.
                // By those ranges, 240 and 255 are accepted and 250 is refused, which leads to a
                // log entry and then a ValidationException unless IgnoreLoadException is set.
                if (!(new PIFValidator()).Validate(@"Rg{[0-240]|[255-255]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDoorStrikePeriod = true;
                }
                m_DoorStrikePeriod = value;
            }
        }
        private byte m_DoorStrikePeriod;
        [Description("Door buzz period: ")]
        public byte DoorBuzzPeriod
        {
            get { return m_DoorBuzzPeriod; }
            set {
                // Same ranges as DoorStrikePeriod. As in every checked setter, a new PIFValidator
                // is created on each set.
                if (!(new PIFValidator()).Validate(@"Rg{[0-240]|[255-255]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDoorBuzzPeriod = true;
                }
                m_DoorBuzzPeriod = value;
            }
        }
        private byte m_DoorBuzzPeriod;
        [Description("Door entry period: ")]
        public byte DoorEntryPeriod
        {
            get { return m_DoorEntryPeriod; }
            set {
                // Same ranges and message as DoorStrikePeriod and DoorBuzzPeriod.
                if (!(new PIFValidator()).Validate(@"Rg{[0-240]|[255-255]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDoorEntryPeriod = true;
                }
                m_DoorEntryPeriod = value;
            }
        }
        private byte m_DoorEntryPeriod;
        [Description("Door warn/entry period: ")]
        public byte DoorWarnEntryPeriod
        {
            get { return m_DoorWarnEntryPeriod; }
            set {
                // Narrower than the other periods: the pattern lists [0-30] and [255-255], and the
                // message names 0-30 and 0xFF. So 31 through 254 fall outside both ranges.
                if (!(new PIFValidator()).Validate(@"Rg{[0-30]|[255-255]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-30, 0xFF", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-30, 0xFF", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDoorWarnEntryPeriod = true;
                }
                m_DoorWarnEntryPeriod = value;
            }
        }
        private byte m_DoorWarnEntryPeriod;
        [Description("Door contact point : ")]
        public byte DoorContactPointNum
        {
            get { return m_DoorContactPointNum; }
            set {
                // Pattern lists [0-247] and [255-255], and the message names 0-247 and 0xFF;
                // InterlockPointNum below uses the same pair.
                if (!(new PIFValidator()).Validate(@"Rg{[0-247]|[255-255]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-247, 0xFF", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-247, 0xFF", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedDoorContactPointNum = true;
                }
                m_DoorContactPointNum = value;
            }
        }
        private byte m_DoorContactPointNum;
        [Description("Interlock point : ")]
        public byte InterlockPointNum
        {
            get { return m_InterlockPointNum; }
            set {
                // Same ranges and message as DoorContactPointNum. The two point numbers are
                // checked separately, and nothing compares one with the other.
                if (!(new PIFValidator()).Validate(@"Rg{[0-247]|[255-255]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-247, 0xFF", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-247, 0xFF", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedInterlockPointNum = true;
                }
                m_InterlockPointNum = value;
            }
        }
        private byte m_InterlockPointNum;
        /// <summary>
        /// Plain switch with no check. CustomFunctionIndex below is a separate setting and is
        /// stored whether or not this one is true.
        /// </summary>
        [Description("Custom Function: ")]
        public bool CustomFunction
        {
            get { return m_CustomFunction; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCustomFunction = true;
                }
                m_CustomFunction = value;
            }
        }
        private bool m_CustomFunction;
        /// <summary>
        /// Unlike the other byte settings, this one has no range check: any byte from 0 to 255 is
        /// stored and, outside a load, flagged.
        /// </summary>
        [Description("Custom Function Index: ")]
        public byte CustomFunctionIndex
        {
            get { return m_CustomFunctionIndex; }
            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedCustomFunctionIndex = true;
                }
                m_CustomFunctionIndex = value;
            }
        }
        private byte m_CustomFunctionIndex;
        [Description("Which keypad scope to follow: ")]
        public byte WhichKeypadScopeToFollow
        {
            get { return m_WhichKeypadScopeToFollow; }
            set {
                // Same 0-15 pattern and message as CloseDebounceCount and OpenDebounceCount.
                if (!(new PIFValidator()).Validate(@"Rg{[0-15]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedWhichKeypadScopeToFollow = true;
                }
                m_WhichKeypadScopeToFollow = value;
            }
        }
        private byte m_WhichKeypadScopeToFollow;
        [Description("Open debounce count: INVISIBLE SMASHED TO 2 In units of 300ms. A count of zero is the maximum debounce time of 17 times 300ms. That is 5.1 seconds. If a D9210 is connected then the debounce should happen in that device. Thus the point debounce should be zero. If no D9210 then this number is used for the number that is in the point index. ")]
        public byte OpenDebounceCount
        {
            get { return m_OpenDebounceCount; }
            set {
                // Same 0-15 pattern and message as CloseDebounceCount. The sequence is the same
                // too: validate, log, throw unless ignored, then flag unless loading, then store.
                if (!(new PIFValidator()).Validate(@"Rg{[0-15]}", value))
                {
                    String caller = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(caller) && caller.StartsWith("set_")) {
                        caller = caller.Substring(4);
                    }
                    m_RPSLog.Info(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, caller, value.ToString()));
                    if (!IgnoreLoadException)
                    {
                        throw new ValidationException(String.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", GetType().Name, caller, value.ToString()));
                    }
                }

                if (!LoadingFromPIF)
                {
                    ChangedOpenDebounceCount = true;
                }
                m_OpenDebounceCount = value;
            }
        }
        private byte m_OpenDebounceCount;

        /// <summary>
        /// Returns the converter's string form of the property whose lowercased name equals
        /// propertyName after ToLower, so DoorStrikePeriod, doorstrikeperiod and DOORSTRIKEPERIOD
        /// all reach the same case. A name that matches no case returns the empty string set at the
        /// start, so a caller cannot tell an unknown name from a value the converter renders as
        /// empty. A null propertyName throws NullReferenceException at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;

            // Case labels are the property names in lowercase. A new setting needs a matching
            // lowercase label here and in XPathSetter; without one, it is skipped without any
            // error.
            switch (propertyName.ToLower())
            {
                case "supervised":
                    value = converter.ToString(Supervised);
                    break;
                case "rtestrikeshuntenable":
                    value = converter.ToString(RTEStrikeShuntEnable);
                    break;
                case "holddooropenatdisarm":
                    value = converter.ToString(HoldDoorOpenAtDisarm);
                    break;
                case "reserved":
                    value = converter.ToString(Reserved);
                    break;
                case "deactivatestrikeonopen":
                    value = converter.ToString(DeactivateStrikeOnOpen);
                    break;
                case "disarmonopen":
                    value = converter.ToString(DisarmOnOpen);
                    break;
                case "rtxstrikeshuntenable":
                    value = converter.ToString(RTXStrikeShuntEnable);
                    break;
                case "fireunlock":
                    value = converter.ToString(FireUnlock);
                    break;
                case "accessgrantedevents":
                    value = converter.ToString(AccessGrantedEvents);
                    break;
                case "accessdenyevents":
                    value = converter.ToString(AccessDenyEvents);
                    break;
                case "doorleftopenevents":
                    value = converter.ToString(DoorLeftOpenEvents);
                    break;
                case "reserved1":
                    value = converter.ToString(Reserved1);
                    break;
                case "rteshuntonly":
                    value = converter.ToString(RTEShuntOnly);
                    break;
                case "rteevent":
                    value = converter.ToString(RTEEvent);
                    break;
                case "rexevent":
                    value = converter.ToString(REXEvent);
                    break;
                case "rexshuntonly":
                    value = converter.ToString(REXShuntOnly);
                    break;
                case "cardformat":
                    // The value is passed as a CardTypeEnum, not as its underlying byte, so the
                    // text produced depends on how converter handles an enum.
                    value = converter.ToString(CardFormat);
                    break;
                case "closedebouncecount":
                    value = converter.ToString(CloseDebounceCount);
                    break;
                case "reader1areaentry":
                    value = converter.ToString(Reader1AreaEntry);
                    break;
                case "reader2enterarea":
                    value = converter.ToString(Reader2EnterArea);
                    break;
                case "doorstrikeperiod":
                    value = converter.ToString(DoorStrikePeriod);
                    break;
                case "doorbuzzperiod":
                    value = converter.ToString(DoorBuzzPeriod);
                    break;
                case "doorentryperiod":
                    value = converter.ToString(DoorEntryPeriod);
                    break;
                case "doorwarnentryperiod":
                    value = converter.ToString(DoorWarnEntryPeriod);
                    break;
                case "doorcontactpointnum":
                    value = converter.ToString(DoorContactPointNum);
                    break;
                case "interlockpointnum":
                    value = converter.ToString(InterlockPointNum);
                    break;
                case "customfunction":
                    value = converter.ToString(CustomFunction);
                    break;
                case "customfunctionindex":
                    value = converter.ToString(CustomFunctionIndex);
                    break;
                case "whichkeypadscopetofollow":
                    value = converter.ToString(WhichKeypadScopeToFollow);
                    break;
                case "opendebouncecount":
                    value = converter.ToString(OpenDebounceCount);
                    break;
                // Unmatched names fall through here, and the method returns the empty string.
                default:
                    break;
            }

            return value;
                }

        /// <summary>
        /// Parses value with converter.FromString, passing the property's current value as the
        /// second argument, and assigns the result through the public property. Range checks,
        /// logging, a possible ValidationException and Changed flag marking therefore apply exactly
        /// as they would for a direct set. Whether the assignment is flagged depends on
        /// LoadingFromPIF at the time of the call. An unmatched name does nothing and raises no
        /// error.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            switch (propertyName.ToLower())
            {
                case "supervised":
                    // FromString returns object. The cast unboxes it and needs a boxed bool,
                    // otherwise InvalidCastException is thrown before the property is touched.
                    // Every bool case below has the same requirement.
                    Supervised = (bool)converter.FromString(value, Supervised);
                    break;
                case "rtestrikeshuntenable":
                    RTEStrikeShuntEnable = (bool)converter.FromString(value, RTEStrikeShuntEnable);
                    break;
                case "holddooropenatdisarm":
                    HoldDoorOpenAtDisarm = (bool)converter.FromString(value, HoldDoorOpenAtDisarm);
                    break;
                case "reserved":
                    Reserved = (bool)converter.FromString(value, Reserved);
                    break;
                case "deactivatestrikeonopen":
                    DeactivateStrikeOnOpen = (bool)converter.FromString(value, DeactivateStrikeOnOpen);
                    break;
                case "disarmonopen":
                    DisarmOnOpen = (bool)converter.FromString(value, DisarmOnOpen);
                    break;
                case "rtxstrikeshuntenable":
                    RTXStrikeShuntEnable = (bool)converter.FromString(value, RTXStrikeShuntEnable);
                    break;
                case "fireunlock":
                    FireUnlock = (bool)converter.FromString(value, FireUnlock);
                    break;
                case "accessgrantedevents":
                    AccessGrantedEvents = (bool)converter.FromString(value, AccessGrantedEvents);
                    break;
                case "accessdenyevents":
                    AccessDenyEvents = (bool)converter.FromString(value, AccessDenyEvents);
                    break;
                case "doorleftopenevents":
                    DoorLeftOpenEvents = (bool)converter.FromString(value, DoorLeftOpenEvents);
                    break;
                case "reserved1":
                    Reserved1 = (bool)converter.FromString(value, Reserved1);
                    break;
                case "rteshuntonly":
                    RTEShuntOnly = (bool)converter.FromString(value, RTEShuntOnly);
                    break;
                case "rteevent":
                    RTEEvent = (bool)converter.FromString(value, RTEEvent);
                    break;
                case "rexevent":
                    REXEvent = (bool)converter.FromString(value, REXEvent);
                    break;
                case "rexshuntonly":
                    REXShuntOnly = (bool)converter.FromString(value, REXShuntOnly);
                    break;
                case "cardformat":
                    // Unboxing to CardTypeEnum accepts a boxed CardTypeEnum or a boxed byte,
                    // because unboxing to an enum permits its underlying type. The setter has no
                    // range check, so the parsed value is stored as given.
                    CardFormat = (CardTypeEnum)converter.FromString(value, CardFormat);
                    break;
                case "closedebouncecount":
                    // A parsed value outside 0-15 reaches the setter's check, so bad text supplied
                    // here raises ValidationException unless IgnoreLoadException is set. The byte
                    // cast likewise needs the converter to return a boxed byte.
                    CloseDebounceCount = (byte)converter.FromString(value, CloseDebounceCount);
                    break;
                case "reader1areaentry":
                    Reader1AreaEntry = (byte)converter.FromString(value, Reader1AreaEntry);
                    break;
                case "reader2enterarea":
                    Reader2EnterArea = (byte)converter.FromString(value, Reader2EnterArea);
                    break;
                case "doorstrikeperiod":
                    DoorStrikePeriod = (byte)converter.FromString(value, DoorStrikePeriod);
                    break;
                case "doorbuzzperiod":
                    DoorBuzzPeriod = (byte)converter.FromString(value, DoorBuzzPeriod);
                    break;
                case "doorentryperiod":
                    DoorEntryPeriod = (byte)converter.FromString(value, DoorEntryPeriod);
                    break;
                case "doorwarnentryperiod":
                    DoorWarnEntryPeriod = (byte)converter.FromString(value, DoorWarnEntryPeriod);
                    break;
                case "doorcontactpointnum":
                    DoorContactPointNum = (byte)converter.FromString(value, DoorContactPointNum);
                    break;
                case "interlockpointnum":
                    InterlockPointNum = (byte)converter.FromString(value, InterlockPointNum);
                    break;
                case "customfunction":
                    CustomFunction = (bool)converter.FromString(value, CustomFunction);
                    break;
                case "customfunctionindex":
                    // No range check follows for this setting, so any byte the converter returns
                    // is kept and, outside a load, flagged.
                    CustomFunctionIndex = (byte)converter.FromString(value, CustomFunctionIndex);
                    break;
                case "whichkeypadscopetofollow":
                    WhichKeypadScopeToFollow = (byte)converter.FromString(value, WhichKeypadScopeToFollow);
                    break;
                case "opendebouncecount":
                    OpenDebounceCount = (byte)converter.FromString(value, OpenDebounceCount);
                    break;
                // Unknown names are ignored: no property changes and no flag is raised.
                default:
                    break;
                }
            }
        }
    }
