namespace US1AV4Panel.Items
{
    using System;
    using System.ComponentModel;
    using BasePanel;
    using BasePanel.Log;
    using BasePanel.Utils;

    /// <summary>
    /// This class is the Door
    /// </summary>
    public class DoorItem : BaseSubItem
    {
        #region Access Card Types

        /// <summary>
        /// CardType
        /// </summary>
        public enum CardTypeEnum
        {
            /// <summary>
            /// Fidelity37Bit
            /// </summary>
            [Description("Fidelity37Bit")]
            Fidelity37Bit = 3,

            /// <summary>
            /// Former37Bit
            /// </summary>
            [Description("Former37Bit")]
            Former37Bit = 9,

            /// <summary>
            /// Wiegand104Bit
            /// </summary>
            [Description("Wiegand104Bit")]
            Wiegand104Bit = 5,

            /// <summary>
            /// Wiegand128Bit
            /// </summary>
            [Description("Wiegand128Bit")]
            Wiegand128Bit = 6,

            /// <summary>
            /// Wiegand200Bit
            /// </summary>
            [Description("Wiegand200Bit")]
            Wiegand200Bit = 7,

            /// <summary>
            /// Wiegand26Bit
            /// </summary>
            [Description("Wiegand26Bit")]
            Wiegand26Bit = 0,

            /// <summary>
            /// Wiegand32Bit0x1
            /// </summary>
            [Description("Wiegand32Bit0x1")]
            Wiegand32Bit0x1 = 1,

            /// <summary>
            /// Wiegand32Bit0x2
            /// </summary>
            [Description("Wiegand32Bit0x2")]
            Wiegand32Bit0x2 = 2,

            /// <summary>
            /// Wiegand75Bit
            /// </summary>
            [Description("Wiegand75Bit")]
            Wiegand75Bit = 4,
        }
        #endregion

        #region properties

        /// <summary>
        /// m_DeactivateStrikeOnOpen holds the value for the DeactivateStrikeOnOpen property
        /// </summary>
        private bool m_DeactivateStrikeOnOpen;

        /// <summary>
        /// m_DoorPointDebounceCount holds the value for the DoorPointDebounceCount property
        /// </summary>
        private byte m_DoorPointDebounceCount;

        /// <summary>
        /// m_DoorStrikePeriod holds the value for the DoorStrikePeriod property
        /// </summary>
        private byte m_DoorStrikePeriod;

        /// <summary>
        /// m_DoorBuzzPeriod holds the value for the DoorBuzzPeriod property
        /// </summary>
        private byte m_DoorBuzzPeriod;

        /// <summary>
        /// m_DoorEntryPeriod holds the value for the DoorEntryPeriod property
        /// </summary>
        private byte m_DoorEntryPeriod;

        /// <summary>
        /// m_DoorWarnEntryPeriod holds the value for the DoorWarnEntryPeriod property
        /// </summary>
        private byte m_DoorWarnEntryPeriod;

        /// <summary>
        /// m_AccessGrantedEvents holds the value for the AccessGrantedEvents property
        /// </summary>
        private bool m_AccessGrantedEvents;

        /// <summary>
        /// m_RTEStrikeShuntEnable holds the value for the RTEStrikeShuntEnable property
        /// </summary>
        private bool m_RTEStrikeShuntEnable;

        /// <summary>
        /// m_RTEEvent holds the value for the RTEEvent property
        /// </summary>
        private bool m_RTEEvent;

        /// <summary>
        /// m_REXEvent holds the value for the REXEvent property
        /// </summary>
        private bool m_REXEvent;

        /// <summary>
        /// m_Reader1AreaEntry holds the value for the Reader1AreaEntry property
        /// </summary>
        private byte m_Reader1AreaEntry;

        /// <summary>
        /// m_AccessDenyEvents holds the value for the AccessDenyEvents property
        /// </summary>
        private bool m_AccessDenyEvents;

        /// <summary>
        /// m_DoorLeftOpenEvents holds the value for the DoorLeftOpenEvents property
        /// </summary>
        private bool m_DoorLeftOpenEvents;

        /// <summary>
        /// m_Reserved1 holds the value for the Reserved1 property
        /// </summary>
        private bool m_Reserved1;

        /// <summary>
        /// m_FireUnlock holds the value for the FireUnlock property
        /// </summary>
        private bool m_FireUnlock;

        /// <summary>
        /// m_RTEShuntOnly holds the value for the RTEShuntOnly property
        /// </summary>
        private bool m_RTEShuntOnly;

        /// <summary>
        /// m_RTXStrikeShuntEnable holds the value for the RTXStrikeShuntEnable property
        /// </summary>
        private bool m_RTXStrikeShuntEnable;

        /// <summary>
        /// m_REXShuntOnly holds the value for the REXShuntOnly property
        /// </summary>
        private bool m_REXShuntOnly;

        /// <summary>
        /// m_FollowKeypadScopeEnable holds the value for the FollowKeypadScopeEnable property
        /// </summary>
        private bool m_FollowKeypadScopeEnable;

        /// <summary>
        /// m_FailureMode holds the value for the FailureMode property
        /// </summary>
        private bool m_FailureMode;

        /// <summary>
        /// m_DoorEnclosureTamper holds the value for the DoorEnclosureTamper property
        /// </summary>
        private bool m_DoorEnclosureTamper;

        /// <summary>
        /// m_DoorContactPointNum holds the value for the DoorContactPointNum property
        /// </summary>
        private int m_DoorContactPointNum;

        /// <summary>
        /// m_InterlockPointNum holds the value for the InterlockPointNum property
        /// </summary>
        private int m_InterlockPointNum;

        /// <summary>
        /// m_WhichKeypadScopeToFollow holds the value for the WhichKeypadScopeToFollow property
        /// </summary>
        private byte m_WhichKeypadScopeToFollow;

        /// <summary>
        /// m_RTEInputDebounceCount holds the value for the RTEInputDebounceCount property
        /// </summary>
        private byte m_RTEInputDebounceCount;

        /// <summary>
        /// m_RTXInputDebounceCount holds the value for the RTXInputDebounceCount property
        /// </summary>
        private byte m_RTXInputDebounceCount;

        /// <summary>
        /// m_CustomFunctionWhenUnlockedLocked holds the value for the CustomFunctionWhenUnlockedLocked property
        /// </summary>
        private byte m_CustomFunctionWhenUnlockedLocked;

        /// <summary>
        /// m_CustomFunctionWhenLockedFromInsideZrfOnly holds the value for the CustomFunctionWhenLockedFromInsideZrfOnly property
        /// </summary>
        private byte m_CustomFunctionWhenLockedFromInsideZrfOnly;

        /// <summary>
        /// m_CustomFunctionWhenLockedFromOutsideZrfOnly holds the value for the CustomFunctionWhenLockedFromOutsideZrfOnly property
        /// </summary>
        private byte m_CustomFunctionWhenLockedFromOutsideZrfOnly;

        /// <summary>
        /// m_DisarmOnOpen holds the value for the DisarmOnOpen property
        /// </summary>
        private byte m_DisarmOnOpen;

        /// <summary>
        /// m_ZrfDeviceId holds the value for the ZrfDeviceId property
        /// </summary>
        private byte m_ZrfDeviceId;

        /// <summary>
        /// m_DoorSource holds the value for the DoorSource property
        /// </summary>
        private byte m_DoorSource;

        /// <summary>
        /// m_DoorReaderCredentialType holds the value for the DoorReaderCredentialType property
        /// </summary>
        private CardTypeEnum m_DoorReaderCredentialType;

        /// <summary>
        /// m_HoldDoorOpenAtDisarmAutoDoor holds the value for the HoldDoorOpenAtDisarmAutoDoor property
        /// </summary>
        private bool m_HoldDoorOpenAtDisarmAutoDoor;

        /// <summary>
        /// m_Reserved holds the value for the Reserved property
        /// </summary>
        private bool m_Reserved;

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DeactivateStrikeOnOpen
        /// </summary>
        public bool ChangedDeactivateStrikeOnOpen
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorPointDebounceCount
        /// </summary>
        public bool ChangedDoorPointDebounceCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorStrikePeriod
        /// </summary>
        public bool ChangedDoorStrikePeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorBuzzPeriod
        /// </summary>
        public bool ChangedDoorBuzzPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorEntryPeriod
        /// </summary>
        public bool ChangedDoorEntryPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorWarnEntryPeriod
        /// </summary>
        public bool ChangedDoorWarnEntryPeriod
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for AccessGrantedEvents
        /// </summary>
        public bool ChangedAccessGrantedEvents
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for RTEStrikeShuntEnable
        /// </summary>
        public bool ChangedRTEStrikeShuntEnable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for RTEEvent
        /// </summary>
        public bool ChangedRTEEvent
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for REXEvent
        /// </summary>
        public bool ChangedREXEvent
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for Reader1AreaEntry
        /// </summary>
        public bool ChangedReader1AreaEntry
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for AccessDenyEvents
        /// </summary>
        public bool ChangedAccessDenyEvents
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorLeftOpenEvents
        /// </summary>
        public bool ChangedDoorLeftOpenEvents
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for Reserved1
        /// </summary>
        public bool ChangedReserved1
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for FireUnlock
        /// </summary>
        public bool ChangedFireUnlock
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for RTEShuntOnly
        /// </summary>
        public bool ChangedRTEShuntOnly
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for RTXStrikeShuntEnable
        /// </summary>
        public bool ChangedRTXStrikeShuntEnable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for REXShuntOnly
        /// </summary>
        public bool ChangedREXShuntOnly
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for FollowKeypadScopeEnable
        /// </summary>
        public bool ChangedFollowKeypadScopeEnable
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for FailureMode
        /// </summary>
        public bool ChangedFailureMode
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorEnclosureTamper
        /// </summary>
        public bool ChangedDoorEnclosureTamper
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorContactPointNum
        /// </summary>
        public bool ChangedDoorContactPointNum
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for InterlockPointNum
        /// </summary>
        public bool ChangedInterlockPointNum
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for WhichKeypadScopeToFollow
        /// </summary>
        public bool ChangedWhichKeypadScopeToFollow
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for RTEInputDebounceCount
        /// </summary>
        public bool ChangedRTEInputDebounceCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for RTXInputDebounceCount
        /// </summary>
        public bool ChangedRTXInputDebounceCount
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for CustomFunctionWhenUnlockedLocked
        /// </summary>
        public bool ChangedCustomFunctionWhenUnlockedLocked
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for CustomFunctionWhenLockedFromInsideZrfOnly
        /// </summary>
        public bool ChangedCustomFunctionWhenLockedFromInsideZrfOnly
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for CustomFunctionWhenLockedFromOutsideZrfOnly
        /// </summary>
        public bool ChangedCustomFunctionWhenLockedFromOutsideZrfOnly
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DisarmOnOpen
        /// </summary>
        public bool ChangedDisarmOnOpen
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for ZrfDeviceId
        /// </summary>
        public bool ChangedZrfDeviceId
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorSource
        /// </summary>
        public bool ChangedDoorSource
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for DoorReaderCredentialType
        /// </summary>
        public bool ChangedDoorReaderCredentialType
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for HoldDoorOpenAtDisarmAutoDoor
        /// </summary>
        public bool ChangedHoldDoorOpenAtDisarmAutoDoor
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets a value indicating whether Changed flag for Reserved
        /// </summary>
        public bool ChangedReserved
        {
            get;
            set;
        }

        #endregion

        /// <summary>
        /// m_RPSLog holds the value for the RPSLog property
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Initializes a new instance of the <see cref="DoorItem"/> class.
        /// </summary>
        public DoorItem()
        {
            // Every changed flag starts false, so a new item reports no user edits. The setting
            // values themselves keep their type defaults: false, 0, and Wiegand26Bit for the enum,
            // since that member is 0.
            this.ChangedDeactivateStrikeOnOpen = false;
            this.ChangedDoorPointDebounceCount = false;
            this.ChangedDoorStrikePeriod = false;
            this.ChangedDoorBuzzPeriod = false;
            this.ChangedDoorEntryPeriod = false;
            this.ChangedDoorWarnEntryPeriod = false;
            this.ChangedAccessGrantedEvents = false;
            this.ChangedRTEStrikeShuntEnable = false;
            this.ChangedRTEEvent = false;
            this.ChangedREXEvent = false;
            this.ChangedReader1AreaEntry = false;
            this.ChangedAccessDenyEvents = false;
            this.ChangedDoorLeftOpenEvents = false;
            this.ChangedReserved1 = false;
            this.ChangedFireUnlock = false;
            this.ChangedRTEShuntOnly = false;
            this.ChangedRTXStrikeShuntEnable = false;
            this.ChangedREXShuntOnly = false;
            this.ChangedFollowKeypadScopeEnable = false;
            this.ChangedFailureMode = false;
            this.ChangedDoorEnclosureTamper = false;
            this.ChangedDoorContactPointNum = false;
            this.ChangedInterlockPointNum = false;
            this.ChangedWhichKeypadScopeToFollow = false;
            this.ChangedRTEInputDebounceCount = false;
            this.ChangedRTXInputDebounceCount = false;
            this.ChangedCustomFunctionWhenUnlockedLocked = false;
            this.ChangedCustomFunctionWhenLockedFromInsideZrfOnly = false;
            this.ChangedCustomFunctionWhenLockedFromOutsideZrfOnly = false;
            this.ChangedDisarmOnOpen = false;
            this.ChangedZrfDeviceId = false;
            this.ChangedDoorSource = false;
            this.ChangedDoorReaderCredentialType = false;
            this.ChangedHoldDoorOpenAtDisarmAutoDoor = false;
            this.ChangedReserved = false;
        }

        /// <summary>
        /// Gets or sets DeactivateStrikeOnOpen
        /// </summary>
        [Description("Deactivate Strike on Open: ")]
        public bool DeactivateStrikeOnOpen
        {
            get
            {
                return this.m_DeactivateStrikeOnOpen;
            }

            set
            {
                // While LoadingFromPIF is true the value is stored without being marked as
                // changed, so values loaded from a PIF are not reported as user edits. Outside a
                // load, the flag is raised on every assignment, even when the value is unchanged,
                // and it is never cleared here.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDeactivateStrikeOnOpen = true;
                }

                // This property has no range check, so any bool is stored.
                this.m_DeactivateStrikeOnOpen = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorPointDebounceCount
        /// </summary>
        [Description("Door point debounce count: ")]
        public byte DoorPointDebounceCount
        {
            get
            {
                return this.m_DoorPointDebounceCount;
            }

            set
            {
                // No range check applies to this count, so all byte values 0 through 255 are
                // stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorPointDebounceCount = true;
                }

                this.m_DoorPointDebounceCount = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorStrikePeriod
        /// </summary>
        [Description("Door strike period: ")]
        public byte DoorStrikePeriod
        {
            get
            {
                return this.m_DoorStrikePeriod;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorStrikePeriod = true;
                }

                this.m_DoorStrikePeriod = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorBuzzPeriod
        /// </summary>
        [Description("Door buzz period: ")]
        public byte DoorBuzzPeriod
        {
            get
            {
                return this.m_DoorBuzzPeriod;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorBuzzPeriod = true;
                }

                this.m_DoorBuzzPeriod = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorEntryPeriod
        /// </summary>
        [Description("Door entry period: ")]
        public byte DoorEntryPeriod
        {
            get
            {
                return this.m_DoorEntryPeriod;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorEntryPeriod = true;
                }

                this.m_DoorEntryPeriod = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorWarnEntryPeriod
        /// </summary>
        [Description("Door warn/entry period: ")]
        public byte DoorWarnEntryPeriod
        {
            get
            {
                return this.m_DoorWarnEntryPeriod;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorWarnEntryPeriod = true;
                }

                this.m_DoorWarnEntryPeriod = value;
            }
        }

        /// <summary>
        /// Gets or sets AccessGrantedEvents
        /// </summary>
        [Description("Access granted events: ")]
        public bool AccessGrantedEvents
        {
            get
            {
                return this.m_AccessGrantedEvents;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAccessGrantedEvents = true;
                }

                this.m_AccessGrantedEvents = value;
            }
        }

        /// <summary>
        /// Gets or sets RTEStrikeShuntEnable
        /// </summary>
        [Description("RTE Strike/Shunt Enable: ")]
        public bool RTEStrikeShuntEnable
        {
            get
            {
                return this.m_RTEStrikeShuntEnable;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRTEStrikeShuntEnable = true;
                }

                this.m_RTEStrikeShuntEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets RTEEvent
        /// </summary>
        [Description("RTE event: ")]
        public bool RTEEvent
        {
            get
            {
                return this.m_RTEEvent;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRTEEvent = true;
                }

                this.m_RTEEvent = value;
            }
        }

        /// <summary>
        /// Gets or sets REXEvent
        /// </summary>
        [Description("REX event: ")]
        public bool REXEvent
        {
            get
            {
                return this.m_REXEvent;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedREXEvent = true;
                }

                this.m_REXEvent = value;
            }
        }

        /// <summary>
        /// Gets or sets Reader1AreaEntry
        /// </summary>
        [Description("Reader 1 Area Entry: ")]
        public byte Reader1AreaEntry
        {
            get
            {
                return this.m_Reader1AreaEntry;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedReader1AreaEntry = true;
                }

                this.m_Reader1AreaEntry = value;
            }
        }

        /// <summary>
        /// Gets or sets AccessDenyEvents
        /// </summary>
        [Description("Access deny events: ")]
        public bool AccessDenyEvents
        {
            get
            {
                return this.m_AccessDenyEvents;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedAccessDenyEvents = true;
                }

                this.m_AccessDenyEvents = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorLeftOpenEvents
        /// </summary>
        [Description("Door left open events: ")]
        public bool DoorLeftOpenEvents
        {
            get
            {
                return this.m_DoorLeftOpenEvents;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorLeftOpenEvents = true;
                }

                this.m_DoorLeftOpenEvents = value;
            }
        }

        /// <summary>
        /// Gets or sets Reserved1
        /// </summary>
        [Description("reserved: ")]
        public bool Reserved1
        {
            get
            {
                return this.m_Reserved1;
            }

            set
            {
                // This setting is handled like every other one, so writing it still raises its
                // changed flag.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedReserved1 = true;
                }

                this.m_Reserved1 = value;
            }
        }

        /// <summary>
        /// Gets or sets FireUnlock
        /// </summary>
        [Description("Fire Unlock: ")]
        public bool FireUnlock
        {
            get
            {
                return this.m_FireUnlock;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFireUnlock = true;
                }

                this.m_FireUnlock = value;
            }
        }

        /// <summary>
        /// Gets or sets RTEShuntOnly
        /// </summary>
        [Description("RTE shunt only: ")]
        public bool RTEShuntOnly
        {
            get
            {
                return this.m_RTEShuntOnly;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRTEShuntOnly = true;
                }

                this.m_RTEShuntOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets RTXStrikeShuntEnable
        /// </summary>
        [Description("RTX Strike/shunt Enable: ")]
        public bool RTXStrikeShuntEnable
        {
            get
            {
                return this.m_RTXStrikeShuntEnable;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedRTXStrikeShuntEnable = true;
                }

                this.m_RTXStrikeShuntEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets REXShuntOnly
        /// </summary>
        [Description("REX shunt only: ")]
        public bool REXShuntOnly
        {
            get
            {
                return this.m_REXShuntOnly;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedREXShuntOnly = true;
                }

                this.m_REXShuntOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets FollowKeypadScopeEnable
        /// </summary>
        [Description("Follow Keypad scope enable: ")]
        public bool FollowKeypadScopeEnable
        {
            get
            {
                return this.m_FollowKeypadScopeEnable;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFollowKeypadScopeEnable = true;
                }

                this.m_FollowKeypadScopeEnable = value;
            }
        }

        /// <summary>
        /// Gets or sets FailureMode
        /// </summary>
        [Description("Failure Mode: ")]
        public bool FailureMode
        {
            get
            {
                return this.m_FailureMode;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedFailureMode = true;
                }

                this.m_FailureMode = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorEnclosureTamper
        /// </summary>
        [Description("Door enclosure tamper: ")]
        public bool DoorEnclosureTamper
        {
            get
            {
                return this.m_DoorEnclosureTamper;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorEnclosureTamper = true;
                }

                this.m_DoorEnclosureTamper = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorContactPointNum
        /// </summary>
        [Description("Door contact point : ")]
        public int DoorContactPointNum
        {
            get
            {
                return this.m_DoorContactPointNum;
            }

            set
            {
                // The range check runs before the LoadingFromPIF test, so values read from a PIF
                // are checked too, not only user edits. The pattern allows 0 through 599 plus the
                // single value 65535. So 600 and 65534 fail, while 0, 599 and 65535 pass. The
                // pattern and both messages below must be kept in step by hand.
                if (!new PIFValidator().Validate(@"Rg{[0-599]|[65535-65535]}", value))
                {
                    // Inside a property setter, reflection gives the accessor name,
                    // "set_DoorContactPointNum", not the property name.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    // The guard keeps Substring from running on a name without the prefix. That
                    // would strip the wrong characters, or throw on a name shorter than four
                    // characters.
                    if ((!string.IsNullOrWhiteSpace(methodName)) && (methodName.StartsWith("set_")))
                    {
                        // Dropping the four characters of "set_" turns "set_DoorContactPointNum"
                        // into "DoorContactPointNum" for the message.
                        methodName = methodName.Substring(4);
                    }

                    // "Range exception. Setting ItemName.PropertyName to Blah: Valid range from x-y."
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-599,65535.", this.GetType().Name, methodName, value.ToString()));

                    // Every out-of-range value is logged first, whether or not it is rejected.
                    // When IgnoreLoadException is set, execution falls through. The out-of-range
                    // value is then stored and may mark the setting as changed.
                    if (!this.IgnoreLoadException)
                    {
                        // Throwing here leaves both the field and the changed flag as they were,
                        // because both assignments come after this point.
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-599,65535.", this.GetType().Name, methodName, value.ToString()));
                    }
                }

                // The changed flag follows the same rule as the plain setters. It is not raised
                // while loading from a PIF, and it is raised even when the new value equals the
                // old one.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorContactPointNum = true;
                }

                // The value is stored last, only after validation has passed or been waived.
                this.m_DoorContactPointNum = value;
            }
        }

        /// <summary>
        /// Gets or sets InterlockPointNum
        /// </summary>
        [Description("Interlock point : ")]
        public int InterlockPointNum
        {
            get
            {
                return this.m_InterlockPointNum;
            }

            set
            {
                // This point number is an int like DoorContactPointNum, but no range is checked
                // here. Any int is stored as given.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedInterlockPointNum = true;
                }

                this.m_InterlockPointNum = value;
            }
        }

        /// <summary>
        /// Gets or sets WhichKeypadScopeToFollow
        /// </summary>
        [Description("Which keypad scope to follow: ")]
        public byte WhichKeypadScopeToFollow
        {
            get
            {
                return this.m_WhichKeypadScopeToFollow;
            }

            set
            {
                // This is a byte, so it can only hold 0 through 255. The pattern allows 0 through
                // 31 plus 255, so 32 through 254 are the values that fail.
                if (!new PIFValidator().Validate(@"Rg{[0-31]|[255-255]}", value))
                {
                    // This works the same way as the DoorContactPointNum setter:
                    // "set_WhichKeypadScopeToFollow" is cut to "WhichKeypadScopeToFollow" for the
                    // message.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName)) && (methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }

                    // "Range exception. Setting ItemName.PropertyName to Blah: Valid range from x-y."
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31,255.", this.GetType().Name, methodName, value.ToString()));

                    // With IgnoreLoadException set, a value such as 100 is logged and still
                    // stored.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-31,255.", this.GetType().Name, methodName, value.ToString()));
                    }
                }

                // The flag is raised only outside a PIF load, after validation has passed or been
                // waived.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedWhichKeypadScopeToFollow = true;
                }

                this.m_WhichKeypadScopeToFollow = value;
            }
        }

        /// <summary>
        /// Gets or sets RTEInputDebounceCount
        /// </summary>
        [Description("RTE input debounce count: ")]
        public byte RTEInputDebounceCount
        {
            get
            {
                return this.m_RTEInputDebounceCount;
            }

            set
            {
                // Only 0 through 15 pass. For example, 16 is logged and, unless errors are
                // ignored, rejected.
                if (!new PIFValidator().Validate(@"Rg{[0-15]}", value))
                {
                    // The accessor name "set_RTEInputDebounceCount" is cut to
                    // "RTEInputDebounceCount" for the message.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName)) && (methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }

                    // "Range exception. Setting ItemName.PropertyName to Blah: Valid range from x-y."
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, methodName, value.ToString()));

                    // When errors are ignored, the out-of-range count is kept as given.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, methodName, value.ToString()));
                    }
                }

                if (!this.LoadingFromPIF)
                {
                    this.ChangedRTEInputDebounceCount = true;
                }

                this.m_RTEInputDebounceCount = value;
            }
        }

        /// <summary>
        /// Gets or sets RTXInputDebounceCount
        /// </summary>
        [Description("RTX input debounce count: ")]
        public byte RTXInputDebounceCount
        {
            get
            {
                return this.m_RTXInputDebounceCount;
            }

            set
            {
                // The upper bound here is 14, one lower than for RTEInputDebounceCount, so 15
                // fails for this setting only.
                if (!new PIFValidator().Validate(@"Rg{[0-14]}", value))
                {
                    // The accessor name "set_RTXInputDebounceCount" is cut to
                    // "RTXInputDebounceCount" for the message.
                    string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                    if ((!string.IsNullOrWhiteSpace(methodName)) && (methodName.StartsWith("set_")))
                    {
                        methodName = methodName.Substring(4);
                    }

                    // "Range exception. Setting ItemName.PropertyName to Blah: Valid range from x-y."
                    this.m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-14.", this.GetType().Name, methodName, value.ToString()));

                    // When errors are ignored, the out-of-range count is kept as given.
                    if (!this.IgnoreLoadException)
                    {
                        throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-14.", this.GetType().Name, methodName, value.ToString()));
                    }
                }

                if (!this.LoadingFromPIF)
                {
                    this.ChangedRTXInputDebounceCount = true;
                }

                this.m_RTXInputDebounceCount = value;
            }
        }

        /// <summary>
        /// Gets or sets CustomFunctionWhenUnlockedLocked
        /// </summary>
        [Description("Custom Function when Unlocked/Locked: ")]
        public byte CustomFunctionWhenUnlockedLocked
        {
            get
            {
                return this.m_CustomFunctionWhenUnlockedLocked;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCustomFunctionWhenUnlockedLocked = true;
                }

                this.m_CustomFunctionWhenUnlockedLocked = value;
            }
        }

        /// <summary>
        /// Gets or sets CustomFunctionWhenLockedFromInsideZrfOnly
        /// </summary>
        [Description("Custom Function when Locked from Inside Zrf only: ")]
        public byte CustomFunctionWhenLockedFromInsideZrfOnly
        {
            get
            {
                return this.m_CustomFunctionWhenLockedFromInsideZrfOnly;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCustomFunctionWhenLockedFromInsideZrfOnly = true;
                }

                this.m_CustomFunctionWhenLockedFromInsideZrfOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets CustomFunctionWhenLockedFromOutsideZrfOnly
        /// </summary>
        [Description("Custom Function when Locked from Outside Zrf only: ")]
        public byte CustomFunctionWhenLockedFromOutsideZrfOnly
        {
            get
            {
                return this.m_CustomFunctionWhenLockedFromOutsideZrfOnly;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedCustomFunctionWhenLockedFromOutsideZrfOnly = true;
                }

                this.m_CustomFunctionWhenLockedFromOutsideZrfOnly = value;
            }
        }

        /// <summary>
        /// Gets or sets DisarmOnOpen
        /// </summary>
        [Description("Disarm on open: ")]
        public byte DisarmOnOpen
        {
            get
            {
                return this.m_DisarmOnOpen;
            }

            set
            {
                // This is a byte, not a bool, and no range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDisarmOnOpen = true;
                }

                this.m_DisarmOnOpen = value;
            }
        }

        /// <summary>
        /// Gets or sets ZrfDeviceId
        /// </summary>
        [Description("Zrf Device Id: ")]
        public byte ZrfDeviceId
        {
            get
            {
                return this.m_ZrfDeviceId;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedZrfDeviceId = true;
                }

                this.m_ZrfDeviceId = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorSource
        /// </summary>
        [Description("Door Source: ")]
        public byte DoorSource
        {
            get
            {
                return this.m_DoorSource;
            }

            set
            {
                // No range check applies, so any byte is stored.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorSource = true;
                }

                this.m_DoorSource = value;
            }
        }

        /// <summary>
        /// Gets or sets DoorReaderCredentialType 
        /// </summary>
        [Description("Door Reader Credential type: ")]
        public CardTypeEnum DoorReaderCredentialType
        {
            get
            {
                return this.m_DoorReaderCredentialType;
            }

            set
            {
                // No check is made that the value is a named CardTypeEnum member. A cast int
                // outside the listed numbers is stored as it is.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedDoorReaderCredentialType = true;
                }

                this.m_DoorReaderCredentialType = value;
            }
        }

        /// <summary>
        /// Gets or sets HoldDoorOpenAtDisarmAutoDoor
        /// </summary>
        [Description("Hold door open at disarm Auto Door: ")]
        public bool HoldDoorOpenAtDisarmAutoDoor
        {
            get
            {
                return this.m_HoldDoorOpenAtDisarmAutoDoor;
            }

            set
            {
                if (!this.LoadingFromPIF)
                {
                    this.ChangedHoldDoorOpenAtDisarmAutoDoor = true;
                }

                this.m_HoldDoorOpenAtDisarmAutoDoor = value;
            }
        }

        /// <summary>
        /// Gets or sets Reserved
        /// </summary>
        [Description("reserved: ")]
        public bool Reserved
        {
            get
            {
                return this.m_Reserved;
            }

            set
            {
                // This setting is handled like every other one, so writing it still raises its
                // changed flag.
                if (!this.LoadingFromPIF)
                {
                    this.ChangedReserved = true;
                }

                this.m_Reserved = value;
            }
        }

        /// <summary>
        /// Getter by xpathnav
        /// </summary>
        /// <param name="propertyName">property name</param>
        /// <param name="propertyIndex">property index</param>
        /// <returns>value</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Any name that matches no case returns this empty string. Callers cannot tell that
            // apart from an empty converted value.
            string value = string.Empty;
            // Lowering the case makes matching ignore case, so "DoorSource" and "doorsource" both
            // hit the same case. A null name throws NullReferenceException here.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "deactivatestrikeonopen":
                    // Each case reads through the public getter, not the field, so any logic added
                    // to a getter also applies here. Bools, bytes, ints and the enum all go
                    // through the same converter.ToString overloads.
                    value = converter.ToString(this.DeactivateStrikeOnOpen);
                    break;

                case "doorpointdebouncecount":
                    value = converter.ToString(this.DoorPointDebounceCount);
                    break;

                case "doorstrikeperiod":
                    value = converter.ToString(this.DoorStrikePeriod);
                    break;

                case "doorbuzzperiod":
                    value = converter.ToString(this.DoorBuzzPeriod);
                    break;

                case "doorentryperiod":
                    value = converter.ToString(this.DoorEntryPeriod);
                    break;

                case "doorwarnentryperiod":
                    value = converter.ToString(this.DoorWarnEntryPeriod);
                    break;

                case "accessgrantedevents":
                    value = converter.ToString(this.AccessGrantedEvents);
                    break;

                case "rtestrikeshuntenable":
                    value = converter.ToString(this.RTEStrikeShuntEnable);
                    break;

                case "rteevent":
                    value = converter.ToString(this.RTEEvent);
                    break;

                case "rexevent":
                    value = converter.ToString(this.REXEvent);
                    break;

                case "reader1areaentry":
                    value = converter.ToString(this.Reader1AreaEntry);
                    break;

                case "accessdenyevents":
                    value = converter.ToString(this.AccessDenyEvents);
                    break;

                case "doorleftopenevents":
                    value = converter.ToString(this.DoorLeftOpenEvents);
                    break;

                case "reserved1":
                    value = converter.ToString(this.Reserved1);
                    break;

                case "fireunlock":
                    value = converter.ToString(this.FireUnlock);
                    break;

                case "rteshuntonly":
                    value = converter.ToString(this.RTEShuntOnly);
                    break;

                case "rtxstrikeshuntenable":
                    value = converter.ToString(this.RTXStrikeShuntEnable);
                    break;

                case "rexshuntonly":
                    value = converter.ToString(this.REXShuntOnly);
                    break;

                case "followkeypadscopeenable":
                    value = converter.ToString(this.FollowKeypadScopeEnable);
                    break;

                case "failuremode":
                    value = converter.ToString(this.FailureMode);
                    break;

                case "doorenclosuretamper":
                    value = converter.ToString(this.DoorEnclosureTamper);
                    break;

                case "doorcontactpointnum":
                    // The stored int is returned as text, including the 65535 value, or any
                    // out-of-range value kept while errors were ignored.
                    value = converter.ToString(this.DoorContactPointNum);
                    break;

                case "interlockpointnum":
                    value = converter.ToString(this.InterlockPointNum);
                    break;

                case "whichkeypadscopetofollow":
                    value = converter.ToString(this.WhichKeypadScopeToFollow);
                    break;

                case "rteinputdebouncecount":
                    value = converter.ToString(this.RTEInputDebounceCount);
                    break;

                case "rtxinputdebouncecount":
                    value = converter.ToString(this.RTXInputDebounceCount);
                    break;

                case "customfunctionwhenunlockedlocked":
                    value = converter.ToString(this.CustomFunctionWhenUnlockedLocked);
                    break;

                case "customfunctionwhenlockedfrominsidezrfonly":
                    value = converter.ToString(this.CustomFunctionWhenLockedFromInsideZrfOnly);
                    break;

                case "customfunctionwhenlockedfromoutsidezrfonly":
                    value = converter.ToString(this.CustomFunctionWhenLockedFromOutsideZrfOnly);
                    break;

                case "disarmonopen":
                    value = converter.ToString(this.DisarmOnOpen);
                    break;

                case "zrfdeviceid":
                    value = converter.ToString(this.ZrfDeviceId);
                    break;

                case "doorsource":
                    value = converter.ToString(this.DoorSource);
                    break;

                case "doorreadercredentialtype":
                    // The enum is passed to the converter as CardTypeEnum. The text form therefore
                    // depends on how the converter handles enums, not on the numeric values in
                    // CardTypeEnum.
                    value = converter.ToString(this.DoorReaderCredentialType);
                    break;

                case "holddooropenatdisarmautodoor":
                    value = converter.ToString(this.HoldDoorOpenAtDisarmAutoDoor);
                    break;

                case "reserved":
                    value = converter.ToString(this.Reserved);
                    break;

            }

            return value;
        }

        /// <summary>
        /// Setter for xpathnavigator
        /// </summary>
        /// <param name="propertyName">property name</param>
        /// <param name="propertyIndex">property index</param>
        /// <param name="value">value</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Matching works as in XPathGetter: it ignores case, and a null name throws
            // NullReferenceException.
            propertyName = propertyName.ToLower();
            // A name that matches no case does nothing and raises no error, so a misspelt name is
            // silently ignored.
            switch (propertyName)
            {
                case "deactivatestrikeonopen":
                    // The current value goes to the converter along with the text. The result is
                    // cast back by unboxing, which throws InvalidCastException unless the returned
                    // object is a boxed bool. Assigning through the property, not the field, means
                    // the changed flag and the LoadingFromPIF rule apply to text input too.
                    this.DeactivateStrikeOnOpen = (bool)converter.FromString(value, this.DeactivateStrikeOnOpen);
                    break;

                case "doorpointdebouncecount":
                    // The unboxing cast needs a boxed byte. A boxed int, even a small one, throws
                    // InvalidCastException.
                    this.DoorPointDebounceCount = (byte)converter.FromString(value, this.DoorPointDebounceCount);
                    break;

                case "doorstrikeperiod":
                    this.DoorStrikePeriod = (byte)converter.FromString(value, this.DoorStrikePeriod);
                    break;

                case "doorbuzzperiod":
                    this.DoorBuzzPeriod = (byte)converter.FromString(value, this.DoorBuzzPeriod);
                    break;

                case "doorentryperiod":
                    this.DoorEntryPeriod = (byte)converter.FromString(value, this.DoorEntryPeriod);
                    break;

                case "doorwarnentryperiod":
                    this.DoorWarnEntryPeriod = (byte)converter.FromString(value, this.DoorWarnEntryPeriod);
                    break;

                case "accessgrantedevents":
                    this.AccessGrantedEvents = (bool)converter.FromString(value, this.AccessGrantedEvents);
                    break;

                case "rtestrikeshuntenable":
                    this.RTEStrikeShuntEnable = (bool)converter.FromString(value, this.RTEStrikeShuntEnable);
                    break;

                case "rteevent":
                    this.RTEEvent = (bool)converter.FromString(value, this.RTEEvent);
                    break;

                case "rexevent":
                    this.REXEvent = (bool)converter.FromString(value, this.REXEvent);
                    break;

                case "reader1areaentry":
                    this.Reader1AreaEntry = (byte)converter.FromString(value, this.Reader1AreaEntry);
                    break;

                case "accessdenyevents":
                    this.AccessDenyEvents = (bool)converter.FromString(value, this.AccessDenyEvents);
                    break;

                case "doorleftopenevents":
                    this.DoorLeftOpenEvents = (bool)converter.FromString(value, this.DoorLeftOpenEvents);
                    break;

                case "reserved1":
                    this.Reserved1 = (bool)converter.FromString(value, this.Reserved1);
                    break;

                case "fireunlock":
                    this.FireUnlock = (bool)converter.FromString(value, this.FireUnlock);
                    break;

                case "rteshuntonly":
                    this.RTEShuntOnly = (bool)converter.FromString(value, this.RTEShuntOnly);
                    break;

                case "rtxstrikeshuntenable":
                    this.RTXStrikeShuntEnable = (bool)converter.FromString(value, this.RTXStrikeShuntEnable);
                    break;

                case "rexshuntonly":
                    this.REXShuntOnly = (bool)converter.FromString(value, this.REXShuntOnly);
                    break;

                case "followkeypadscopeenable":
                    this.FollowKeypadScopeEnable = (bool)converter.FromString(value, this.FollowKeypadScopeEnable);
                    break;

                case "failuremode":
                    this.FailureMode = (bool)converter.FromString(value, this.FailureMode);
                    break;

                case "doorenclosuretamper":
                    this.DoorEnclosureTamper = (bool)converter.FromString(value, this.DoorEnclosureTamper);
                    break;

                case "doorcontactpointnum":
                    // Going through the property applies the 0-599,65535 range check. Bad text
                    // that converts to an out-of-range int is logged, and is thrown on unless
                    // IgnoreLoadException is set.
                    this.DoorContactPointNum = (int)converter.FromString(value, this.DoorContactPointNum);
                    break;

                case "interlockpointnum":
                    // No range check follows, so any int the converter returns is stored.
                    this.InterlockPointNum = (int)converter.FromString(value, this.InterlockPointNum);
                    break;

                case "whichkeypadscopetofollow":
                    // The 0-31,255 range check in the property runs on the converted byte.
                    this.WhichKeypadScopeToFollow = (byte)converter.FromString(value, this.WhichKeypadScopeToFollow);
                    break;

                case "rteinputdebouncecount":
                    // The 0-15 range check in the property runs on the converted byte.
                    this.RTEInputDebounceCount = (byte)converter.FromString(value, this.RTEInputDebounceCount);
                    break;

                case "rtxinputdebouncecount":
                    // The 0-14 range check in the property runs on the converted byte.
                    this.RTXInputDebounceCount = (byte)converter.FromString(value, this.RTXInputDebounceCount);
                    break;

                case "customfunctionwhenunlockedlocked":
                    this.CustomFunctionWhenUnlockedLocked = (byte)converter.FromString(value, this.CustomFunctionWhenUnlockedLocked);
                    break;

                case "customfunctionwhenlockedfrominsidezrfonly":
                    this.CustomFunctionWhenLockedFromInsideZrfOnly = (byte)converter.FromString(value, this.CustomFunctionWhenLockedFromInsideZrfOnly);
                    break;

                case "customfunctionwhenlockedfromoutsidezrfonly":
                    this.CustomFunctionWhenLockedFromOutsideZrfOnly = (byte)converter.FromString(value, this.CustomFunctionWhenLockedFromOutsideZrfOnly);
                    break;

                case "disarmonopen":
                    this.DisarmOnOpen = (byte)converter.FromString(value, this.DisarmOnOpen);
                    break;

                case "zrfdeviceid":
                    this.ZrfDeviceId = (byte)converter.FromString(value, this.ZrfDeviceId);
                    break;

                case "doorsource":
                    this.DoorSource = (byte)converter.FromString(value, this.DoorSource);
                    break;

                case "doorreadercredentialtype":
                    // The unboxing cast to CardTypeEnum succeeds for a boxed CardTypeEnum or a
                    // boxed int, since int is the underlying type. Any int is accepted, even one
                    // not named in CardTypeEnum, because the setter does not check it.
                    this.DoorReaderCredentialType = (CardTypeEnum)converter.FromString(value, this.DoorReaderCredentialType);
                    break;

                case "holddooropenatdisarmautodoor":
                    this.HoldDoorOpenAtDisarmAutoDoor = (bool)converter.FromString(value, this.HoldDoorOpenAtDisarmAutoDoor);
                    break;

                case "reserved":
                    this.Reserved = (bool)converter.FromString(value, this.Reserved);
                    break;

            }
        }
    }
}
