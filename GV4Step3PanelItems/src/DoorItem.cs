/*
 * Holds one door's settings as typed properties over private fields, and reads or writes any of
 * them as a string by name. Each setter raises its matching Changed flag unless the base class's
 * LoadingFromPIF is true, so values read from a PIF leave the flags false and later edits mark
 * them. Byte settings with a documented range go through PIFValidator first. A value outside the
 * range is logged and then thrown as ValidationException, unless IgnoreLoadException is true, in
 * which case it is stored anyway. XPathGetter and XPathSetter map a lowercased name onto these
 * same properties, so string access gets the same checks and flagging.
 */
using System;
using System.Linq;

using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;

namespace GV4Step3Panel.Items
{
    /// <summary>
    /// Door record built on BaseSubItem; LoadingFromPIF and IgnoreLoadException, which steer every
    /// setter here, are not declared in this class and come from that base.
    /// </summary>
    public class DoorItem : BaseSubItem
    {

        //Fields
        #region Non Config DB Fields
        //Changed Validators for Config Clon
        public bool ChangedEnableDoor { get; set; }
        /// <summary>
        /// Each Changed flag pairs with the property whose name follows the prefix. Here a flag
        /// only ever goes from false to true. Writing a property's current value again still sets
        /// its flag, because no setter compares the old value with the new one.
        /// </summary>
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
        /// <summary>
        /// For range-checked settings such as CloseDebounceCount, the flag is raised only after the
        /// check passes or IgnoreLoadException lets the value through; a thrown ValidationException
        /// leaves the flag as it was.
        /// </summary>
        public bool ChangedCloseDebounceCount { get; set; }
        public bool ChangedReader1AreaEntry { get; set; }
        public bool ChangedDoorStrikePeriod { get; set; }
        public bool ChangedDoorBuzzPeriod { get; set; }
        public bool ChangedDoorEntryPeriod { get; set; }
        public bool ChangedDoorWarnEntryPeriod { get; set; }
        public bool ChangedDoorContactPointNum { get; set; }
        public bool ChangedInterlockPointNum { get; set; }
        public bool ChangedCustomFunction { get; set; }
        /// <summary>
        /// CustomFunctionIndex has no range check, so its flag is raised for any byte written
        /// outside PIF loading.
        /// </summary>
        public bool ChangedCustomFunctionIndex { get; set; }
        public bool ChangedWhichKeypadScopeToFollow { get; set; }
        public bool ChangedOpenDebounceCount { get; set; }
        /// <summary>
        /// This is the last of thirty flags, one for each settable property, and the constructor
        /// clears them in the same order.
        /// </summary>
        public bool ChangedFollowKeypadScopeEnable { get; set; }

        /// <summary>
        /// Logger taken from RPSLog.LogSingleton when the object is built. The range-checked
        /// setters write an Info entry through it before deciding whether to throw, so a rejected
        /// value is logged even when a caller catches the exception.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;
        
        /// <summary>
        /// Starts every Changed flag at false, so a new item reports no edits. The setting fields
        /// keep their type defaults (false, 0 and Wiegand26Bit) until a setter or XPathSetter
        /// writes them.
        /// </summary>
        public DoorItem()
        {
            // Flags are cleared only here. Nothing else in this class resets them, so a caller
            // that wants a fresh change set must build a new item or clear the public flags
            // itself.
            ChangedEnableDoor = false;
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
            ChangedFollowKeypadScopeEnable = false;


        }
        #endregion

        #region Private Fields
        /// <summary>
        /// Backing fields for the settings. Each is assigned only inside its own property setter,
        /// which keeps the Changed flags and range checks in step with the stored values.
        /// </summary>
        private Boolean m_EnableDoor;
        private Boolean m_RTEStrikeShuntEnable;
        private Boolean m_HoldDoorOpenAtDisarm;
        /// <summary>
        /// Reserved and Reserved1 round-trip like any other bit, under the names reserved and
        /// reserved1 in XPathGetter and XPathSetter.
        /// </summary>
        private Boolean m_Reserved;                       //reserved
        private Boolean m_DeactivateStrikeOnOpen;
        private Boolean m_DisarmOnOpen;

        private Boolean m_RTXStrikeShuntEnable;           //*New
        private Boolean m_FireUnlock;                     //*New
        private Boolean m_AccessGrantedEvents;            //*New
        private Boolean m_AccessDenyEvents;               //*New
        private Boolean m_DoorLeftOpenEvents;             //*New
        private Boolean m_Reserved1;                      //*New
        private Boolean m_RTEShuntOnly;                    //*New
        private Boolean m_RTEEvent;                       //*New
        private Boolean m_REXEvent;                       //*New
        private Boolean m_REXShuntOnly;                   //*New
        /// <summary>
        /// Card format stored as a byte-sized enum. The numbering jumps from 3 to 15, so casting a
        /// byte such as 4 to this type gives an unnamed value, which the CardFormat setter still
        /// accepts without a check.
        /// </summary>
        public enum CardTypeEnum : byte
        {
            /// <summary>
            /// Each Description string matches its member name, so code that reads the attribute
            /// gets the same text as the member name.
            /// </summary>
            [System.ComponentModel.Description("Wiegand26Bit")]
            Wiegand26Bit = 0,
            [System.ComponentModel.Description("Wiegand32Bit0x1")]
            Wiegand32Bit0x1 = 1,
            [System.ComponentModel.Description("Wiegand32Bit0x2")]
            Wiegand32Bit0x2 = 2,
            [System.ComponentModel.Description("Fidelity37Bit")]
            Fidelity37Bit = 3,
            // The US1B and GV4 Step4 panel classes read this name as "no card reader"; no layout in the
            // repository numbers it, so it takes the 4-bit field's all-ones value.
            [System.ComponentModel.Description("Disabled")]
            Disabled = 15,
        }
        /// <summary>
        /// Starts as Wiegand26Bit (value 0) on a new item, because an enum field defaults to zero.
        /// </summary>
        private CardTypeEnum m_CardFormat;
        /// <summary>
        /// Holds a count, not milliseconds. By the rule in the comment below, a stored 4 means 4 ×
        /// 300 ms = 1200 ms. The setter accepts 0 through 15.
        /// </summary>
        private byte m_CloseDebounceCount;
        // number of times point condition needs to be true
        // time period is poolingclosed x 300ms, 0 = 5300ms
        // for global point facom communicates back
        /*Range Check 0-15*/
        private byte m_Reader1AreaEntry;
        // 0-0d31, 0xff = no default area entry for reader1
        /*Range Check 0-31, 0xFF*/
        private byte m_DoorStrikePeriod;
        // units of 250ms, max period 60s, zero=none, 0xff - cont. 0-0d240, 0xff = cont. period
        /*Range Check 0-240, 0xFF*/
        private byte m_DoorBuzzPeriod;
        // units of 250ms, max period 60s, zero=none, 0xff - cont. 0-0d240, 0xff = cont. period
        /*Range Check 0-240, 0xFF*/
        private byte m_DoorEntryPeriod;
        // units of 250ms, max period 60s, zero=none, 0xff - cont. 0-0d240, 0xff = cont. period
        /*Range Check 0-240, 0xFF*/
        private byte m_DoorWarnEntryPeriod;
        // units of 2s, max period 60s, zero=none, 0xff - cont. (up to 30 units usable, no cont.)
        /*Range Check 0-30, 0xFF*/
        private byte m_DoorContactPointNum;
        // 0-0d247, 0xff = none
        /*Range Check 0-247, 0xFF*/
        private byte m_InterlockPointNum;
        // 0-0d247, 0xff = none
        /*Range Check 0-247, 0xFF*/
        private Boolean m_CustomFunction;
        // 0 = custommaps 1-8 according to next field, 1 = customFunction index below
        private byte m_CustomFunctionIndex;
        // if custom maps are not used then this function can be used
        // if command.customFunction = 1 then index below can be used
        private byte m_WhichKeypadScopeToFollow;
        // 0-15, 0xff = original door scope
        /*Range check 0-15*/
        private byte m_OpenDebounceCount;
        // number of times point condition needs to be true
        // time period is poolingopen x 300ms, 0 = 5300ms
        // for global point facom communicates back
        /*Range check 0-15*/
        private Boolean m_FollowKeypadScopeEnable;
        #endregion

        #region Public Properties
        /// <summary>
        /// The Description text, including its trailing colon and space, is attached to the
        /// property as metadata. The getter returns the field unchanged.
        /// </summary>
        [System.ComponentModel.Description("Enable Door: ")]
        public Boolean EnableDoor
        {
            get { return m_EnableDoor; }
            set 
            {
                // Writes made while LoadingFromPIF is true are stored but not flagged, which keeps
                // a newly loaded item's change set empty; any other write marks the flag.
                if (!LoadingFromPIF) { ChangedEnableDoor = true; }
                // Stored after flagging. Plain Boolean settings have no validation, so every write
                // succeeds.
                m_EnableDoor = value; 
            }
        }
        [System.ComponentModel.Description("RTE Strike/Shunt Enable: ")]
        public Boolean RTEStrikeShuntEnable
        {
            get { return m_RTEStrikeShuntEnable; }
            set 
            {
                if (!LoadingFromPIF) { ChangedRTEStrikeShuntEnable = true; }
                m_RTEStrikeShuntEnable = value; 
            }
        }
        [System.ComponentModel.Description("Hold door open at disarm: ")]
        public Boolean HoldDoorOpenAtDisarm
        {
            get { return m_HoldDoorOpenAtDisarm; }
            set 
            {
                if (!LoadingFromPIF) { ChangedHoldDoorOpenAtDisarm = true; }
                m_HoldDoorOpenAtDisarm = value; 
            }
        }
        [System.ComponentModel.Description("reserved: ")]
        public Boolean Reserved
        {
            get { return m_Reserved; }
            set 
            {
                if (!LoadingFromPIF) { ChangedReserved = true; }
                m_Reserved = value; 
            }
        }
        [System.ComponentModel.Description("Deactivate Strike on Open: ")]
        public Boolean DeactivateStrikeOnOpen
        {
            get { return m_DeactivateStrikeOnOpen; }
            set 
            {
                if (!LoadingFromPIF) { ChangedDeactivateStrikeOnOpen = true; }
                m_DeactivateStrikeOnOpen = value; 
            }
        }
        /// <summary>
        /// DisarmOnOpen is stored apart from HoldDoorOpenAtDisarm; no setter here reads or adjusts
        /// another setting.
        /// </summary>
        [System.ComponentModel.Description("Disarm on Open: ")]
        public Boolean DisarmOnOpen
        {
            get { return m_DisarmOnOpen; }
            set 
            {
                if (!LoadingFromPIF) { ChangedDisarmOnOpen = true; }
                m_DisarmOnOpen = value; 
            }
        }
        /// <summary>
        /// The RTX setting is separate from the RTE one above. Each has its own field and flag, and
        /// neither setter touches the other.
        /// </summary>
        [System.ComponentModel.Description("RTX Strike/shunt Enable: ")]
        public Boolean RTXStrikeShuntEnable
        {
            get { return m_RTXStrikeShuntEnable; }
            set 
            {
                if (!LoadingFromPIF) { ChangedRTXStrikeShuntEnable = true; }
                m_RTXStrikeShuntEnable = value; 
            }
        }
        [System.ComponentModel.Description("Fire Unlock: ")]
        public Boolean FireUnlock
        {
            get { return m_FireUnlock; }
            set 
            {
                if (!LoadingFromPIF) { ChangedFireUnlock = true; }
                m_FireUnlock = value; 
            }
        }
        [System.ComponentModel.Description("Access granted events: ")]
        public Boolean AccessGrantedEvents
        {
            get { return m_AccessGrantedEvents; }
            set 
            {
                if (!LoadingFromPIF) { ChangedAccessGrantedEvents = true; }
                m_AccessGrantedEvents = value; 
            }
        }
        [System.ComponentModel.Description("Access deny events: ")]
        public Boolean AccessDenyEvents
        {
            get { return m_AccessDenyEvents; }
            set 
            {
                if (!LoadingFromPIF) { ChangedAccessDenyEvents = true; }
                m_AccessDenyEvents = value; 
            }
        }
        [System.ComponentModel.Description("Door left open events: ")]
        public Boolean DoorLeftOpenEvents
        {
            get { return m_DoorLeftOpenEvents; }
            set 
            {
                if (!LoadingFromPIF) { ChangedDoorLeftOpenEvents = true; }
                m_DoorLeftOpenEvents = value; 
            }
        }
        [System.ComponentModel.Description("reserved: ")]
        public Boolean Reserved1
        {
            get { return m_Reserved1; }
            set 
            {
                if (!LoadingFromPIF) { ChangedReserved1 = true; }
                m_Reserved1 = value; 
            }
        }
        /// <summary>
        /// RTEShuntOnly and RTEStrikeShuntEnable are stored separately, and nothing here stops both
        /// from being true at once; the same holds for REXShuntOnly.
        /// </summary>
        [System.ComponentModel.Description("RTE shunt only: ")]
        public Boolean RTEShuntOnly
        {
            get { return m_RTEShuntOnly; }
            set 
            {
                if (!LoadingFromPIF) { ChangedRTEShuntOnly = true; }
                m_RTEShuntOnly = value; 
            }
        }
        [System.ComponentModel.Description("RTE event: ")]
        public Boolean RTEEvent
        {
            get { return m_RTEEvent; }
            set 
            {
                if (!LoadingFromPIF) { ChangedRTEEvent = true; }
                m_RTEEvent = value; 
            }
        }
        [System.ComponentModel.Description("REX event: ")]
        public Boolean REXEvent
        {
            get { return m_REXEvent; }
            set 
            {
                if (!LoadingFromPIF) { ChangedREXEvent = true; }
                m_REXEvent = value; 
            }
        }
        [System.ComponentModel.Description("REX shunt only: ")]
        public Boolean REXShuntOnly
        {
            get { return m_REXShuntOnly; }
            set 
            {
                if (!LoadingFromPIF) { ChangedREXShuntOnly = true; }
                m_REXShuntOnly = value; 
            }
        }
        /// <summary>
        /// Unlike the byte settings below, this has no range check: any CardTypeEnum value, named
        /// or not, is stored and flagged.
        /// </summary>
        [System.ComponentModel.Description("card format: ")]
        public CardTypeEnum CardFormat
        {
            get { return m_CardFormat; }
            set 
            {
                if (!LoadingFromPIF) { ChangedCardFormat = true; }
                m_CardFormat = value; 
            }
        }
        /// <summary>
        /// The Description holds long help text for this setting. This setter is the first of
        /// several that check a byte with PIFValidator before flagging and storing it.
        /// </summary>
        [System.ComponentModel.Description("close debounce count: INVISIBLE SMASHED TO 2 This is the number of 300ms periods that will debounce the door contact in a door open sequence during an open door to a closed door transition. It is in units of 300ms. That is 5.1 seconds. If a D9210 is connected then the debounce should happen in that device. Thus the point debounce should be zero. If no D9210 then this number is used for the number that is in the point index when closing the door in a door open sequence. ")]
        public byte CloseDebounceCount
        {
            // Can return a value outside 0-15 if IgnoreLoadException let one through earlier.
            get { return m_CloseDebounceCount; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-15]}", value))
                {
                    // Inside a property setter the current method is named set_CloseDebounceCount,
                    // so the name is read by reflection rather than written out. The next lines
                    // strip the prefix, leaving CloseDebounceCount for the message.
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The guard keeps Substring(4) from running on a name without the prefix; such
                    // a name is used whole.
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    // Worked example: writing 20 logs "Range exception. Setting
                    // DoorItem.CloseDebounceCount to 20: Valid range from 0-15." GetType() gives
                    // the runtime type, so a subclass would show its own name instead of DoorItem.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                        this.GetType().Name, stackMethod, value.ToString()));

                    // When IgnoreLoadException is true, the bad value falls through to the lines
                    // below and is stored. After a tolerant load, this field can hold 20 even
                    // though the range is 0-15.
                    if (!IgnoreLoadException)
                    {
                        // The throw happens before the flag and field are touched, so a rejected
                        // write leaves both the old value and the Changed flag as they were.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                // Reached for every in-range value, and for out-of-range values let through by
                // IgnoreLoadException.
                if (!LoadingFromPIF) { ChangedCloseDebounceCount = true; }
                m_CloseDebounceCount = value; 
            }
        }
        /// <summary>
        /// Accepts 0-31 plus 255, which the field comment calls no default area entry; the second
        /// range in the pattern, [255-255], is that single value. So 31 and 255 pass, while 32
        /// through 254 take the exception path.
        /// </summary>
        [System.ComponentModel.Description("Reader 1 Area Entry: ")]
        public byte Reader1AreaEntry
        {
            get { return m_Reader1AreaEntry; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-31]|[255-255]}", value))
                {
                    // Same reflection step as in CloseDebounceCount: set_Reader1AreaEntry becomes
                    // Reader1AreaEntry.
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    // Writing 40 logs "Range exception. Setting DoorItem.Reader1AreaEntry to 40:
                    // Valid range from 0-31, 0xFF", with no closing period, unlike the 0-15
                    // messages.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));

                    // A tolerant load keeps the value, so an entry of 40 can end up stored here.
                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                if (!LoadingFromPIF) { ChangedReader1AreaEntry = true; }
                m_Reader1AreaEntry = value; 
            }
        }
        /// <summary>
        /// Stored in 250 ms units, following the field comment. A value of 8 means 8 × 250 = 2000
        /// ms, 240 is the 60 s ceiling, 0 is none and 255 is continuous. Values 241-254 are
        /// rejected.
        /// </summary>
        [System.ComponentModel.Description("Door strike period: ")]
        public byte DoorStrikePeriod
        {
            get { return m_DoorStrikePeriod; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-240]|[255-255]}", value))
                {
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    // The range text in both the log line and the exception is written by hand, so
                    // it must be changed together with the pattern above.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                // Flagged only after the range check has passed or been bypassed.
                if (!LoadingFromPIF) { ChangedDoorStrikePeriod = true; }
                m_DoorStrikePeriod = value; 
            }
        }
        /// <summary>
        /// Same 0-240 or 255 rule and 250 ms unit as DoorStrikePeriod, in its own copy of the code.
        /// Changing the range means editing this property's pattern and both of its message
        /// strings.
        /// </summary>
        [System.ComponentModel.Description("Door buzz period: ")]
        public byte DoorBuzzPeriod
        {
            get { return m_DoorBuzzPeriod; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-240]|[255-255]}", value))
                {
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                if (!LoadingFromPIF) { ChangedDoorBuzzPeriod = true; }
                m_DoorBuzzPeriod = value; 
            }
        }
        /// <summary>
        /// For example, 20 is 20 × 250 ms = 5 s. Values are accepted on the same terms as the
        /// strike and buzz periods.
        /// </summary>
        [System.ComponentModel.Description("Door entry period: ")]
        public byte DoorEntryPeriod
        {
            get { return m_DoorEntryPeriod; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-240]|[255-255]}", value))
                {
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-240, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                if (!LoadingFromPIF) { ChangedDoorEntryPeriod = true; }
                m_DoorEntryPeriod = value; 
            }
        }
        /// <summary>
        /// Uses 2 s units instead of 250 ms, so the accepted maximum of 30 reaches 30 × 2 = 60 s.
        /// 255 also passes the check, and 31-254 take the exception path.
        /// </summary>
        [System.ComponentModel.Description("Door warn/entry period: ")]
        public byte DoorWarnEntryPeriod
        {
            get { return m_DoorWarnEntryPeriod; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-30]|[255-255]}", value))
                {
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    // The message range reads 0-30, 0xFF, matching this property's pattern rather
                    // than the 0-240 of the other periods.
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-30, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-30, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                if (!LoadingFromPIF) { ChangedDoorWarnEntryPeriod = true; }
                m_DoorWarnEntryPeriod = value; 
            }
        }
        /// <summary>
        /// Point numbers run 0-247, with 255 meaning none per the field comment; 248-254 are
        /// refused.
        /// </summary>
        [System.ComponentModel.Description("Door contact point : ")]
        public byte DoorContactPointNum
        {
            get { return m_DoorContactPointNum; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-247]|[255-255]}", value))
                {
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-247, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-247, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                if (!LoadingFromPIF) { ChangedDoorContactPointNum = true; }
                m_DoorContactPointNum = value; 
            }
        }
        /// <summary>
        /// Checked with the same 0-247 or 255 pattern as DoorContactPointNum. The two are never
        /// compared, so both can name the same point.
        /// </summary>
        [System.ComponentModel.Description("Interlock point : ")]
        public byte InterlockPointNum
        {
            get { return m_InterlockPointNum; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-247]|[255-255]}", value))
                {
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-247, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-247, 0xFF",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                if (!LoadingFromPIF) { ChangedInterlockPointNum = true; }
                m_InterlockPointNum = value; 
            }
        }
        /// <summary>
        /// Per the field comment, false selects custom maps and true puts CustomFunctionIndex in
        /// use. This setter leaves the index unchanged when it switches.
        /// </summary>
        [System.ComponentModel.Description("Custom Function: ")]
        public Boolean CustomFunction
        {
            get { return m_CustomFunction; }
            set 
            {
                if (!LoadingFromPIF) { ChangedCustomFunction = true; }
                m_CustomFunction = value; 
            }
        }
        /// <summary>
        /// Unlike the other byte settings, this has no PIFValidator call, so any value from 0 to
        /// 255 is stored and flagged.
        /// </summary>
        [System.ComponentModel.Description("Custom Function Index: ")]
        public byte CustomFunctionIndex
        {
            get { return m_CustomFunctionIndex; }
            set 
            {
                if (!LoadingFromPIF) { ChangedCustomFunctionIndex = true; }
                m_CustomFunctionIndex = value; 
            }
        }
        /// <summary>
        /// The pattern allows 0-15 only. The value is kept whether or not FollowKeypadScopeEnable
        /// is set, since neither setter reads the other.
        /// </summary>
        [System.ComponentModel.Description("Which keypad scope to follow: ")]
        public byte WhichKeypadScopeToFollow
        {
            get { return m_WhichKeypadScopeToFollow; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-15]}", value))
                {
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                        this.GetType().Name, stackMethod, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                if (!LoadingFromPIF) { ChangedWhichKeypadScopeToFollow = true; }
                m_WhichKeypadScopeToFollow = value; 
            }
        }
        /// <summary>
        /// Counterpart of CloseDebounceCount for the opening transition, with the same 0-15 check.
        /// For example, 3 means 3 × 300 ms = 900 ms by the field comment's rule.
        /// </summary>
        [System.ComponentModel.Description("Open debounce count: INVISIBLE SMASHED TO 2 In units of 300ms. A count of zero is the maximum debounce time of 17 times 300ms. That is 5.1 seconds. If a D9210 is connected then the debounce should happen in that device. Thus the point debounce should be zero. If no D9210 then this number is used for the number that is in the point index. ")]
        public byte OpenDebounceCount
        {
            get { return m_OpenDebounceCount; }
            set
            {
                // Range check
                if (!PIFValidator.Validate("Rg{[0-15]}", value))
                {
                    string stackMethod = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(stackMethod) && (stackMethod.StartsWith("set_")))
                    {
                        stackMethod = stackMethod.Substring(4);        // Remove preceding set_
                    }
                    m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                        this.GetType().Name, stackMethod, value.ToString()));

                    if (!IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(
                        string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.",
                        this.GetType().Name, stackMethod, value.ToString()));
                    }
                }
                // As with the other checked bytes, this is reached only when the value passes or
                // IgnoreLoadException is true.
                if (!LoadingFromPIF) { ChangedOpenDebounceCount = true; }
                m_OpenDebounceCount = value; 
            }
        }
        /// <summary>
        /// Plain flag with no check; it is the last setting handled by both XPathGetter and
        /// XPathSetter.
        /// </summary>
        [System.ComponentModel.Description("Follow Keypad scope enable: ")]
        public Boolean FollowKeypadScopeEnable
        {
            get { return m_FollowKeypadScopeEnable; }
            set 
            {
                if (!LoadingFromPIF) { ChangedFollowKeypadScopeEnable = true; }
                m_FollowKeypadScopeEnable = value; 
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Returns one setting as a string by name. The name is lowercased, so EnableDoor,
        /// ENABLEDOOR and enabledoor all match the first case. Each case reads through the public
        /// getter and passes the value to PIFStringConverter.ToString. An unknown name returns
        /// String.Empty rather than throwing.
        /// </summary>
        public virtual String XPathGetter(string propertyName, int propertyIndex)
        {
            // String.Empty stays the result when no case matches.
            String retval = String.Empty;
            // A null propertyName throws NullReferenceException here, before the switch is
            // reached.
            propertyName = propertyName.ToLower();
            // Case labels are the property names in lower case. A new setting needs a label here
            // and one in XPathSetter, each spelled as its lowercased name.
            switch (propertyName)
            {
                case "enabledoor":
                    // Boolean settings are passed as bool, and the converter decides the text for
                    // true and false.
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.EnableDoor);
                    break;
                case "rtestrikeshuntenable":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.RTEStrikeShuntEnable);
                    break;
                case "holddooropenatdisarm":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.HoldDoorOpenAtDisarm);
                    break;
                case "reserved":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.Reserved);
                    break;
                case "deactivatestrikeonopen":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.DeactivateStrikeOnOpen);
                    break;
                case "disarmonopen":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.DisarmOnOpen);
                    break;
                case "rtxstrikeshuntenable":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.RTXStrikeShuntEnable);
                    break;
                case "fireunlock":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.FireUnlock);
                    break;
                case "accessgrantedevents":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.AccessGrantedEvents);
                    break;
                case "accessdenyevents":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.AccessDenyEvents);
                    break;
                case "doorleftopenevents":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.DoorLeftOpenEvents);
                    break;
                case "reserved1":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.Reserved1);
                    break;
                case "rteshuntonly":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.RTEShuntOnly);
                    break;
                case "rteevent":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.RTEEvent);
                    break;
                case "rexevent":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.REXEvent);
                    break;
                case "rexshuntonly":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.REXShuntOnly);
                    break;
                case "cardformat":
                    // CardFormat is passed as the enum itself, not as its byte value.
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.CardFormat);
                    break;
                case "closedebouncecount":
                    // Byte settings are returned as stored, so a value of 20 let in by
                    // IgnoreLoadException comes back here as is.
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.CloseDebounceCount);
                    break;
                case "reader1areaentry":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.Reader1AreaEntry);
                    break;
                case "doorstrikeperiod":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.DoorStrikePeriod);
                    break;
                case "doorbuzzperiod":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.DoorBuzzPeriod);
                    break;
                case "doorentryperiod":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.DoorEntryPeriod);
                    break;
                case "doorwarnentryperiod":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.DoorWarnEntryPeriod);
                    break;
                case "doorcontactpointnum":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.DoorContactPointNum);
                    break;
                case "interlockpointnum":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.InterlockPointNum);
                    break;
                case "customfunction":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.CustomFunction);
                    break;
                case "customfunctionindex":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.CustomFunctionIndex);
                    break;
                case "whichkeypadscopetofollow":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.WhichKeypadScopeToFollow);
                    break;
                case "opendebouncecount":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.OpenDebounceCount);
                    break;
                case "followkeypadscopeenable":
                    retval = BasePanel.PIF.PIFStringConverter.ToString(this.FollowKeypadScopeEnable);
                    break;
                // Unknown names fall through to the empty result.
                default:
                    break;
            }
            return retval;
        }

        /// <summary>
        /// Writes one setting from a string by name, following XPathGetter's case list. Each case
        /// calls PIFStringConverter.FromString with the current value as the second argument, casts
        /// the result to the property's type and assigns it through the public setter. Range
        /// checks, logging and Changed flags therefore apply exactly as for a direct write.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // As in XPathGetter, a null name throws NullReferenceException here, and letter case
            // does not matter.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "enabledoor":
                    // The cast unboxes the object FromString returns, so it must come back as a
                    // boxed Boolean. Any other type makes the cast throw InvalidCastException
                    // before the property is touched.
                    this.EnableDoor = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.EnableDoor);
                    break;
                case "rtestrikeshuntenable":
                    this.RTEStrikeShuntEnable = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.RTEStrikeShuntEnable);
                    break;
                case "holddooropenatdisarm":
                    this.HoldDoorOpenAtDisarm = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.HoldDoorOpenAtDisarm);
                    break;
                case "reserved":
                    this.Reserved = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.Reserved);
                    break;
                case "deactivatestrikeonopen":
                    this.DeactivateStrikeOnOpen = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.DeactivateStrikeOnOpen);
                    break;
                case "disarmonopen":
                    this.DisarmOnOpen = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.DisarmOnOpen);
                    break;
                case "rtxstrikeshuntenable":
                    this.RTXStrikeShuntEnable = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.RTXStrikeShuntEnable);
                    break;
                case "fireunlock":
                    this.FireUnlock = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.FireUnlock);
                    break;
                case "accessgrantedevents":
                    this.AccessGrantedEvents = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.AccessGrantedEvents);
                    break;
                case "accessdenyevents":
                    this.AccessDenyEvents = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.AccessDenyEvents);
                    break;
                case "doorleftopenevents":
                    this.DoorLeftOpenEvents = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.DoorLeftOpenEvents);
                    break;
                case "reserved1":
                    this.Reserved1 = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.Reserved1);
                    break;
                case "rteshuntonly":
                    this.RTEShuntOnly = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.RTEShuntOnly);
                    break;
                case "rteevent":
                    this.RTEEvent = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.RTEEvent);
                    break;
                case "rexevent":
                    this.REXEvent = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.REXEvent);
                    break;
                case "rexshuntonly":
                    this.REXShuntOnly = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.REXShuntOnly);
                    break;
                case "cardformat":
                    // Cast to CardTypeEnum; the setter stores whatever enum value results, named
                    // or not.
                    this.CardFormat = (CardTypeEnum)BasePanel.PIF.PIFStringConverter.FromString(value, this.CardFormat);
                    break;
                case "closedebouncecount":
                    // Assigns through CloseDebounceCount's setter, so a string that converts to 20
                    // throws ValidationException here unless IgnoreLoadException is true. While
                    // LoadingFromPIF is true, the write is not flagged.
                    this.CloseDebounceCount = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.CloseDebounceCount);
                    break;
                case "reader1areaentry":
                    this.Reader1AreaEntry = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.Reader1AreaEntry);
                    break;
                case "doorstrikeperiod":
                    this.DoorStrikePeriod = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.DoorStrikePeriod);
                    break;
                case "doorbuzzperiod":
                    this.DoorBuzzPeriod = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.DoorBuzzPeriod);
                    break;
                case "doorentryperiod":
                    this.DoorEntryPeriod = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.DoorEntryPeriod);
                    break;
                case "doorwarnentryperiod":
                    this.DoorWarnEntryPeriod = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.DoorWarnEntryPeriod);
                    break;
                case "doorcontactpointnum":
                    this.DoorContactPointNum = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.DoorContactPointNum);
                    break;
                case "interlockpointnum":
                    this.InterlockPointNum = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.InterlockPointNum);
                    break;
                case "customfunction":
                    this.CustomFunction = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.CustomFunction);
                    break;
                case "customfunctionindex":
                    // No range check follows for this one, so every byte that FromString yields is
                    // accepted.
                    this.CustomFunctionIndex = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.CustomFunctionIndex);
                    break;
                case "whichkeypadscopetofollow":
                    this.WhichKeypadScopeToFollow = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.WhichKeypadScopeToFollow);
                    break;
                case "opendebouncecount":
                    this.OpenDebounceCount = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, this.OpenDebounceCount);
                    break;
                case "followkeypadscopeenable":
                    this.FollowKeypadScopeEnable = (Boolean)BasePanel.PIF.PIFStringConverter.FromString(value, this.FollowKeypadScopeEnable);
                    break;
                // An unknown name is ignored: nothing is written and no flag is set.
                default:
                    break;
            } 
        }
        #endregion
    }
}
