/*
 * Holds one shortcut's settings: a task code from UITaskIndexEnum and 64 per-keypad availability
 * flags, each paired with a Changed flag. Each value setter reads the inherited LoadingFromPIF
 * first. A value assigned while it is true arrives without marking anything changed. Any other
 * assignment, even of the same value, raises the matching flag. XPathGetter and XPathSetter map a
 * case-insensitive property name onto these properties and convert to and from text through
 * PIFStringConverter. The setter writes through the properties, so it follows the same flag rule.
 * The constructor starts every Changed flag at false.
 */
using BasePanel;
using BasePanel.Database;
using BasePanel.Log;
using BasePanel.PIF;
using RPSDatabase;
using System;
using System.ComponentModel;

namespace US1APanel.Items
{
    /// <summary>
    /// Derives from BaseSubItem, which supplies LoadingFromPIF. That is the only inherited member
    /// this class reads, and its value at the moment of each assignment decides whether a Changed
    /// flag is raised.
    /// </summary>
    public class ShortcutsItem : BaseSubItem
    {
        #region Properties
        /// <summary>
        /// Stored in one byte. The members carry no explicit values, so each takes its position,
        /// from skiptonextmenuitem = 0 through CustomFunction143 = 67. Inserting or reordering a
        /// member shifts the numeric value of every member after it, so any UITaskIndex kept as a
        /// number would read back as a different member.
        /// </summary>
        public enum UITaskIndexEnum : byte
        {
            /// <summary>
            /// Value 0 and so the default: a new ShortcutsItem reports this task until something
            /// assigns UITaskIndex.
            /// </summary>
            [Description("skiptonextmenuitem")]
            skiptonextmenuitem,
            /// <summary>
            /// Each Description repeats its member name exactly, including case; the entry above is
            /// the only one written all in lower case.
            /// </summary>
            [Description("AllOnDelay")]
            AllOnDelay,
            [Description("AllOnInstant")]
            AllOnInstant,
            [Description("AllOnSelectArea")]
            AllOnSelectArea,
            [Description("PartOnDelay")]
            PartOnDelay,
            [Description("PartOnInstant")]
            PartOnInstant,
            [Description("PartOnSelectArea")]
            PartOnSelectArea,
            [Description("Off")]
            Off,
            [Description("OffSelectArea")]
            OffSelectArea,
            [Description("ExtendClose")]
            ExtendClose,
            [Description("BypassaPoint")]
            BypassaPoint,
            [Description("UnbypassaPoint")]
            UnbypassaPoint,
            [Description("ViewAreaStatus")]
            ViewAreaStatus,
            [Description("ViewPointStatus")]
            ViewPointStatus,
            [Description("SendStatusReport")]
            SendStatusReport,
            [Description("ResetSensors")]
            ResetSensors,
            [Description("ChangeOutputState")]
            ChangeOutputState,
            [Description("FireWalkTest")]
            FireWalkTest,
            [Description("IntrusionWalkTest")]
            IntrusionWalkTest,
            [Description("ServiceWalkTest")]
            ServiceWalkTest,
            [Description("InvisibleWalkTest")]
            InvisibleWalkTest,
            [Description("SendTestReport")]
            SendTestReport,
            [Description("DisplayRevisions")]
            DisplayRevisions,
            [Description("RPSAnswer")]
            RPSAnswer,
            [Description("RPSviaNetwork")]
            RPSviaNetwork,
            [Description("RPSviaNetworkChangePort")]
            RPSviaNetworkChangePort,
            [Description("RPSviaPhone")]
            RPSviaPhone,
            [Description("GotoArea")]
            GotoArea,
            [Description("UpdateFirmware")]
            UpdateFirmware,
            [Description("ViewServiceBypassed")]
            ViewServiceBypassed,
            [Description("CycleDoor")]
            CycleDoor,
            [Description("UnlockDoor")]
            UnlockDoor,
            [Description("LockDoor")]
            LockDoor,
            [Description("SecureDoor")]
            SecureDoor,
            [Description("ChangePassCode")]
            ChangePassCode,
            [Description("AddUser")]
            AddUser,
            [Description("EditUser")]
            EditUser,
            [Description("DeleteUser")]
            DeleteUser,
            [Description("ChangeWatchMode")]
            ChangeWatchMode,
            [Description("SetPanelDate")]
            SetPanelDate,
            [Description("SetPanelTime")]
            SetPanelTime,
            [Description("ShowDateTime")]
            ShowDateTime,
            [Description("ChangeSkeds")]
            ChangeSkeds,
            [Description("KeypadBrightness")]
            KeypadBrightness,
            [Description("KeypadVolume")]
            KeypadVolume,
            [Description("SilenceKeyTone")]
            SilenceKeyTone,
            [Description("ViewEventMemory")]
            ViewEventMemory,
            [Description("ClearEventMemory")]
            ClearEventMemory,
            [Description("ViewLog")]
            ViewLog,
            /// <summary>
            /// These three alarm entries take the values 49, 50 and 51, just before the custom
            /// range begins.
            /// </summary>
            [Description("AKeyAlarmFire")]
            AKeyAlarmFire,
            [Description("BKeyAlarmMedical")]
            BKeyAlarmMedical,
            [Description("CKeyAlarmSilentPanic")]
            CKeyAlarmSilentPanic,
            /// <summary>
            /// The number in a CustomFunction name is not its value: CustomFunction128 is member
            /// 52, and each later one adds 1.
            /// </summary>
            [Description("CustomFunction128")]
            CustomFunction128,
            [Description("CustomFunction129")]
            CustomFunction129,
            [Description("CustomFunction130")]
            CustomFunction130,
            [Description("CustomFunction131")]
            CustomFunction131,
            [Description("CustomFunction132")]
            CustomFunction132,
            [Description("CustomFunction133")]
            CustomFunction133,
            [Description("CustomFunction134")]
            CustomFunction134,
            [Description("CustomFunction135")]
            CustomFunction135,
            [Description("CustomFunction136")]
            CustomFunction136,
            [Description("CustomFunction137")]
            CustomFunction137,
            [Description("CustomFunction138")]
            CustomFunction138,
            [Description("CustomFunction139")]
            CustomFunction139,
            [Description("CustomFunction140")]
            CustomFunction140,
            [Description("CustomFunction141")]
            CustomFunction141,
            [Description("CustomFunction142")]
            CustomFunction142,
            /// <summary>
            /// Last member, value 52 + 15 = 67, which leaves 188 unused values before the byte
            /// limit of 255.
            /// </summary>
            [Description("CustomFunction143")]
            CustomFunction143,
        }

        /// <summary>
        /// Backing store for UITaskIndex. Only the property setter below writes it, so every write
        /// except one made during PIF loading also raises ChangedUITaskIndex.
        /// </summary>
        private UITaskIndexEnum m_UITaskIndex;
        /// <summary>
        /// The label keeps its trailing colon and space; every keypad label below has the same
        /// form.
        /// </summary>
        [Description("UI task index: ")]
        public UITaskIndexEnum UITaskIndex
        {
            get
            {
                return m_UITaskIndex;
            }
            set
            {
                // The flag goes up even when value equals the current one, and no setter lowers
                // it. Only direct assignment to ChangedUITaskIndex or a new instance clears it.
                if (!LoadingFromPIF)
                    ChangedUITaskIndex = true;
                // The value is stored in either case; LoadingFromPIF only decides whether the
                // change is recorded.
                m_UITaskIndex = value;
            }
        }
        /// <summary>
        /// The public setter lets callers clear the flag. Within this class, only the constructor
        /// sets it back to false.
        /// </summary>
        public bool ChangedUITaskIndex { get; set; }

        /// <summary>
        /// Keypad 1's flag. XPathGetter and XPathSetter reach it under the key
        /// availableonsdi2keypadnum1, and because switch keys match whole strings it never collides
        /// with keypads 10 through 19.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum1;
        [Description("Available on SDI2 Keypad 1: ")]
        public bool AvailableOnSDI2KeypadNum1
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum1;
            }
            set
            {
                // Worked case with LoadingFromPIF false: assigning true sets this flag. A second
                // true keeps it set, and a later false still leaves it set, because nothing here
                // lowers it.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum1 = true;
                m_AvailableOnSDI2KeypadNum1 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum1 { get; set; }

        /// <summary>
        /// Keypad 2's backing field. Only its property setter writes it, so the getter always
        /// returns the last assigned value, whether it came from PIF or from an edit.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum2;
        [Description("Available on SDI2 Keypad 2: ")]
        public bool AvailableOnSDI2KeypadNum2
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum2;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum2 = true;
                m_AvailableOnSDI2KeypadNum2 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum2 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum3;
        [Description("Available on SDI2 Keypad 3: ")]
        public bool AvailableOnSDI2KeypadNum3
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum3;
            }
            set
            {
                // Trace: XPathSetter("AvailableOnSDI2KeypadNum3", 0, text) lowers the name and
                // lands on this setter. With LoadingFromPIF false, keypad 3 is marked changed
                // before the converted bool is stored.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum3 = true;
                m_AvailableOnSDI2KeypadNum3 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum3 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum4;
        [Description("Available on SDI2 Keypad 4: ")]
        public bool AvailableOnSDI2KeypadNum4
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum4;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum4 = true;
                m_AvailableOnSDI2KeypadNum4 = value;
            }
        }
        /// <summary>
        /// Independent of the other 63 keypad flags: marking keypad 4 changed leaves every other
        /// Changed flag as it was.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum4 { get; set; }

        /// <summary>
        /// False on a new instance, since a bool field defaults to false and only this property's
        /// setter writes it.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum5;
        [Description("Available on SDI2 Keypad 5: ")]
        public bool AvailableOnSDI2KeypadNum5
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum5;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum5 = true;
                m_AvailableOnSDI2KeypadNum5 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum5 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum6;
        [Description("Available on SDI2 Keypad 6: ")]
        public bool AvailableOnSDI2KeypadNum6
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum6;
            }
            set
            {
                // The check runs on each assignment. A caller that toggles LoadingFromPIF between
                // writes gets a flag only for the writes made while it was false.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum6 = true;
                m_AvailableOnSDI2KeypadNum6 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum6 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum7;
        [Description("Available on SDI2 Keypad 7: ")]
        public bool AvailableOnSDI2KeypadNum7
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum7;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum7 = true;
                m_AvailableOnSDI2KeypadNum7 = value;
            }
        }
        /// <summary>
        /// True when keypad 7's availability was assigned outside PIF loading since construction or
        /// since a caller last cleared this flag.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum7 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum8;
        [Description("Available on SDI2 Keypad 8: ")]
        public bool AvailableOnSDI2KeypadNum8
        {
            // Returns the field directly; no conversion happens between the stored bool and what
            // callers read.
            get
            {
                return m_AvailableOnSDI2KeypadNum8;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum8 = true;
                m_AvailableOnSDI2KeypadNum8 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum8 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum9;
        [Description("Available on SDI2 Keypad 9: ")]
        public bool AvailableOnSDI2KeypadNum9
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum9;
            }
            set
            {
                // During PIF loading this branch is skipped, so keypad 9 can be filled from PIF
                // data without appearing as an edit.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum9 = true;
                m_AvailableOnSDI2KeypadNum9 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum9 { get; set; }

        /// <summary>
        /// Keypad 10 is reached through the key availableonsdi2keypadnum10; across the 64 keys only
        /// the trailing digits differ.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum10;
        [Description("Available on SDI2 Keypad 10: ")]
        public bool AvailableOnSDI2KeypadNum10
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum10;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum10 = true;
                m_AvailableOnSDI2KeypadNum10 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum10 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum11;
        [Description("Available on SDI2 Keypad 11: ")]
        public bool AvailableOnSDI2KeypadNum11
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum11;
            }
            set
            {
                // Same guard as every value setter here: an edit made outside PIF loading is
                // recorded before keypad 11's new value is stored.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum11 = true;
                m_AvailableOnSDI2KeypadNum11 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum11 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum12;
        [Description("Available on SDI2 Keypad 12: ")]
        public bool AvailableOnSDI2KeypadNum12
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum12;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum12 = true;
                m_AvailableOnSDI2KeypadNum12 = value;
            }
        }
        /// <summary>
        /// Cleared by the constructor and otherwise lowered only by outside code, since the
        /// auto-property has a public setter.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum12 { get; set; }

        /// <summary>
        /// Keypad 13's stored availability; the getter and XPathGetter both read it without side
        /// effects.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum13;
        [Description("Available on SDI2 Keypad 13: ")]
        public bool AvailableOnSDI2KeypadNum13
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum13;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum13 = true;
                m_AvailableOnSDI2KeypadNum13 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum13 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum14;
        [Description("Available on SDI2 Keypad 14: ")]
        public bool AvailableOnSDI2KeypadNum14
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum14;
            }
            set
            {
                // LoadingFromPIF is read fresh on every call, never cached, so the result depends
                // on the base item's state at the moment of assignment.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum14 = true;
                m_AvailableOnSDI2KeypadNum14 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum14 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum15;
        [Description("Available on SDI2 Keypad 15: ")]
        public bool AvailableOnSDI2KeypadNum15
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum15;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum15 = true;
                m_AvailableOnSDI2KeypadNum15 = value;
            }
        }
        /// <summary>
        /// Stays true once set: assigning keypad 15 back to its earlier value does not undo the
        /// record of the change.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum15 { get; set; }

        /// <summary>
        /// Keypad 16's field. Its getter is the one XPathGetter calls for the key
        /// availableonsdi2keypadnum16.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum16;
        [Description("Available on SDI2 Keypad 16: ")]
        public bool AvailableOnSDI2KeypadNum16
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum16;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum16 = true;
                m_AvailableOnSDI2KeypadNum16 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum16 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum17;
        [Description("Available on SDI2 Keypad 17: ")]
        public bool AvailableOnSDI2KeypadNum17
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum17;
            }
            set
            {
                // Example: XPathSetter with "AVAILABLEONSDI2KEYPADNUM17" also reaches this setter,
                // because the name is lowered before matching.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum17 = true;
                m_AvailableOnSDI2KeypadNum17 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum17 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum18;
        [Description("Available on SDI2 Keypad 18: ")]
        public bool AvailableOnSDI2KeypadNum18
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum18;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum18 = true;
                m_AvailableOnSDI2KeypadNum18 = value;
            }
        }
        /// <summary>
        /// One of 64 per-keypad change flags; the constructor clears all of them along with
        /// ChangedUITaskIndex.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum18 { get; set; }

        /// <summary>
        /// Keypad 19's stored value; an unmatched name in XPathSetter never touches it.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum19;
        [Description("Available on SDI2 Keypad 19: ")]
        public bool AvailableOnSDI2KeypadNum19
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum19;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum19 = true;
                m_AvailableOnSDI2KeypadNum19 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum19 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum20;
        [Description("Available on SDI2 Keypad 20: ")]
        public bool AvailableOnSDI2KeypadNum20
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum20;
            }
            set
            {
                // Assigning keypad 20 while LoadingFromPIF is true stores the value and leaves
                // this change flag exactly as it was, true or false.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum20 = true;
                m_AvailableOnSDI2KeypadNum20 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum20 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum21;
        [Description("Available on SDI2 Keypad 21: ")]
        public bool AvailableOnSDI2KeypadNum21
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum21;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum21 = true;
                m_AvailableOnSDI2KeypadNum21 = value;
            }
        }
        /// <summary>
        /// Read by callers to tell whether keypad 21 was edited; no code in this class reads it.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum21 { get; set; }

        /// <summary>
        /// Keypad 22's field. The key availableonsdi2keypadnum22 maps to it for both text reading
        /// and text writing.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum22;
        [Description("Available on SDI2 Keypad 22: ")]
        public bool AvailableOnSDI2KeypadNum22
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum22;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum22 = true;
                m_AvailableOnSDI2KeypadNum22 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum22 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum23;
        [Description("Available on SDI2 Keypad 23: ")]
        public bool AvailableOnSDI2KeypadNum23
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum23;
            }
            set
            {
                // Flag first, then value. If LoadingFromPIF is false, keypad 23 is marked changed
                // even when the stored value ends up the same.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum23 = true;
                m_AvailableOnSDI2KeypadNum23 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum23 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum24;
        [Description("Available on SDI2 Keypad 24: ")]
        public bool AvailableOnSDI2KeypadNum24
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum24;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum24 = true;
                m_AvailableOnSDI2KeypadNum24 = value;
            }
        }
        /// <summary>
        /// A new instance reports false here until keypad 24 is assigned outside PIF loading.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum24 { get; set; }

        /// <summary>
        /// Keypad 25's backing field; it holds false until a setter runs.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum25;
        [Description("Available on SDI2 Keypad 25: ")]
        public bool AvailableOnSDI2KeypadNum25
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum25;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum25 = true;
                m_AvailableOnSDI2KeypadNum25 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum25 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum26;
        [Description("Available on SDI2 Keypad 26: ")]
        public bool AvailableOnSDI2KeypadNum26
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum26;
            }
            set
            {
                // The flag for keypad 26 is raised only when the base item is not loading from
                // PIF.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum26 = true;
                m_AvailableOnSDI2KeypadNum26 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum26 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum27;
        [Description("Available on SDI2 Keypad 27: ")]
        public bool AvailableOnSDI2KeypadNum27
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum27;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum27 = true;
                m_AvailableOnSDI2KeypadNum27 = value;
            }
        }
        /// <summary>
        /// Reset to false in the constructor, like each of the 65 change flags.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum27 { get; set; }

        /// <summary>
        /// Keypad 28's stored availability; its getter feeds XPathGetter under
        /// availableonsdi2keypadnum28.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum28;
        [Description("Available on SDI2 Keypad 28: ")]
        public bool AvailableOnSDI2KeypadNum28
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum28;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum28 = true;
                m_AvailableOnSDI2KeypadNum28 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum28 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum29;
        [Description("Available on SDI2 Keypad 29: ")]
        public bool AvailableOnSDI2KeypadNum29
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum29;
            }
            set
            {
                // Keypad 29 follows the same rule as keypads 1 to 64: outside PIF loading, every
                // assignment counts as a change.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum29 = true;
                m_AvailableOnSDI2KeypadNum29 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum29 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum30;
        [Description("Available on SDI2 Keypad 30: ")]
        public bool AvailableOnSDI2KeypadNum30
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum30;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum30 = true;
                m_AvailableOnSDI2KeypadNum30 = value;
            }
        }
        /// <summary>
        /// Remains true across later reads; the getters never alter it.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum30 { get; set; }

        /// <summary>
        /// Keypad 31's field; only the matching property setter below writes to it.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum31;
        [Description("Available on SDI2 Keypad 31: ")]
        public bool AvailableOnSDI2KeypadNum31
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum31;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum31 = true;
                m_AvailableOnSDI2KeypadNum31 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum31 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum32;
        [Description("Available on SDI2 Keypad 32: ")]
        public bool AvailableOnSDI2KeypadNum32
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum32;
            }
            set
            {
                // Worked case with LoadingFromPIF true: assigning true to keypad 32 stores true,
                // and this flag keeps whatever value it had.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum32 = true;
                m_AvailableOnSDI2KeypadNum32 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum32 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum33;
        [Description("Available on SDI2 Keypad 33: ")]
        public bool AvailableOnSDI2KeypadNum33
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum33;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum33 = true;
                m_AvailableOnSDI2KeypadNum33 = value;
            }
        }
        /// <summary>
        /// Public, so code outside this class can both test and clear keypad 33's change record.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum33 { get; set; }

        /// <summary>
        /// Keypad 34's backing field, reached by the lowercase key availableonsdi2keypadnum34.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum34;
        [Description("Available on SDI2 Keypad 34: ")]
        public bool AvailableOnSDI2KeypadNum34
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum34;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum34 = true;
                m_AvailableOnSDI2KeypadNum34 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum34 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum35;
        [Description("Available on SDI2 Keypad 35: ")]
        public bool AvailableOnSDI2KeypadNum35
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum35;
            }
            set
            {
                // An edit to keypad 35 made outside PIF loading is recorded here before the new
                // value replaces the old.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum35 = true;
                m_AvailableOnSDI2KeypadNum35 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum35 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum36;
        [Description("Available on SDI2 Keypad 36: ")]
        public bool AvailableOnSDI2KeypadNum36
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum36;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum36 = true;
                m_AvailableOnSDI2KeypadNum36 = value;
            }
        }
        /// <summary>
        /// Cleared only by construction or by outside assignment; setting the value never lowers
        /// it.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum36 { get; set; }

        /// <summary>
        /// Keypad 37's stored availability, returned unchanged by its getter.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum37;
        [Description("Available on SDI2 Keypad 37: ")]
        public bool AvailableOnSDI2KeypadNum37
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum37;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum37 = true;
                m_AvailableOnSDI2KeypadNum37 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum37 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum38;
        [Description("Available on SDI2 Keypad 38: ")]
        public bool AvailableOnSDI2KeypadNum38
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum38;
            }
            set
            {
                // The same per-assignment check applies to keypad 38; LoadingFromPIF is consulted
                // each time.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum38 = true;
                m_AvailableOnSDI2KeypadNum38 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum38 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum39;
        [Description("Available on SDI2 Keypad 39: ")]
        public bool AvailableOnSDI2KeypadNum39
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum39;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum39 = true;
                m_AvailableOnSDI2KeypadNum39 = value;
            }
        }
        /// <summary>
        /// Tells whether keypad 39 was set outside PIF loading since the last clear.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum39 { get; set; }

        /// <summary>
        /// Keypad 40's field, paired with the key availableonsdi2keypadnum40 in both XPath methods.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum40;
        [Description("Available on SDI2 Keypad 40: ")]
        public bool AvailableOnSDI2KeypadNum40
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum40;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum40 = true;
                m_AvailableOnSDI2KeypadNum40 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum40 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum41;
        [Description("Available on SDI2 Keypad 41: ")]
        public bool AvailableOnSDI2KeypadNum41
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum41;
            }
            set
            {
                // Skipped during PIF loading, so loaded values for keypad 41 do not count as
                // edits.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum41 = true;
                m_AvailableOnSDI2KeypadNum41 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum41 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum42;
        [Description("Available on SDI2 Keypad 42: ")]
        public bool AvailableOnSDI2KeypadNum42
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum42;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum42 = true;
                m_AvailableOnSDI2KeypadNum42 = value;
            }
        }
        /// <summary>
        /// Starts false on a new instance, set explicitly by the constructor.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum42 { get; set; }

        /// <summary>
        /// Keypad 43's stored value; only this property's setter changes it.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum43;
        [Description("Available on SDI2 Keypad 43: ")]
        public bool AvailableOnSDI2KeypadNum43
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum43;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum43 = true;
                m_AvailableOnSDI2KeypadNum43 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum43 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum44;
        [Description("Available on SDI2 Keypad 44: ")]
        public bool AvailableOnSDI2KeypadNum44
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum44;
            }
            set
            {
                // Writing keypad 44 with an unchanged value still raises the flag when not
                // loading.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum44 = true;
                m_AvailableOnSDI2KeypadNum44 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum44 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum45;
        [Description("Available on SDI2 Keypad 45: ")]
        public bool AvailableOnSDI2KeypadNum45
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum45;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum45 = true;
                m_AvailableOnSDI2KeypadNum45 = value;
            }
        }
        /// <summary>
        /// Once raised for keypad 45, it stays raised until outside code or a new instance clears
        /// it.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum45 { get; set; }

        /// <summary>
        /// Keypad 46's backing field, reached through availableonsdi2keypadnum46.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum46;
        [Description("Available on SDI2 Keypad 46: ")]
        public bool AvailableOnSDI2KeypadNum46
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum46;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum46 = true;
                m_AvailableOnSDI2KeypadNum46 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum46 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum47;
        [Description("Available on SDI2 Keypad 47: ")]
        public bool AvailableOnSDI2KeypadNum47
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum47;
            }
            set
            {
                // Keypad 47 obeys the LoadingFromPIF guard like every other value setter here.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum47 = true;
                m_AvailableOnSDI2KeypadNum47 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum47 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum48;
        [Description("Available on SDI2 Keypad 48: ")]
        public bool AvailableOnSDI2KeypadNum48
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum48;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum48 = true;
                m_AvailableOnSDI2KeypadNum48 = value;
            }
        }
        /// <summary>
        /// One flag for keypad 48 alone; other keypads' flags do not affect it.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum48 { get; set; }

        /// <summary>
        /// Keypad 49's stored availability; it defaults to false.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum49;
        [Description("Available on SDI2 Keypad 49: ")]
        public bool AvailableOnSDI2KeypadNum49
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum49;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum49 = true;
                m_AvailableOnSDI2KeypadNum49 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum49 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum50;
        [Description("Available on SDI2 Keypad 50: ")]
        public bool AvailableOnSDI2KeypadNum50
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum50;
            }
            set
            {
                // Loading keypad 50 from PIF stores the value without touching this flag.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum50 = true;
                m_AvailableOnSDI2KeypadNum50 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum50 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum51;
        [Description("Available on SDI2 Keypad 51: ")]
        public bool AvailableOnSDI2KeypadNum51
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum51;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum51 = true;
                m_AvailableOnSDI2KeypadNum51 = value;
            }
        }
        /// <summary>
        /// Raised by any assignment to keypad 51 outside PIF loading.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum51 { get; set; }

        /// <summary>
        /// Keypad 52's field, returned as-is by the getter and converted to text in XPathGetter.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum52;
        [Description("Available on SDI2 Keypad 52: ")]
        public bool AvailableOnSDI2KeypadNum52
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum52;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum52 = true;
                m_AvailableOnSDI2KeypadNum52 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum52 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum53;
        [Description("Available on SDI2 Keypad 53: ")]
        public bool AvailableOnSDI2KeypadNum53
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum53;
            }
            set
            {
                // The guard reads LoadingFromPIF before the store, so a value assigned during
                // loading never marks keypad 53 as changed.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum53 = true;
                m_AvailableOnSDI2KeypadNum53 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum53 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum54;
        [Description("Available on SDI2 Keypad 54: ")]
        public bool AvailableOnSDI2KeypadNum54
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum54;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum54 = true;
                m_AvailableOnSDI2KeypadNum54 = value;
            }
        }
        /// <summary>
        /// Cleared by the constructor; the class never lowers it afterwards.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum54 { get; set; }

        /// <summary>
        /// Keypad 55's backing field; the key availableonsdi2keypadnum55 reaches it.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum55;
        [Description("Available on SDI2 Keypad 55: ")]
        public bool AvailableOnSDI2KeypadNum55
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum55;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum55 = true;
                m_AvailableOnSDI2KeypadNum55 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum55 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum56;
        [Description("Available on SDI2 Keypad 56: ")]
        public bool AvailableOnSDI2KeypadNum56
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum56;
            }
            set
            {
                // Keypad 56 follows the same flag-then-store order as the other value setters.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum56 = true;
                m_AvailableOnSDI2KeypadNum56 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum56 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum57;
        [Description("Available on SDI2 Keypad 57: ")]
        public bool AvailableOnSDI2KeypadNum57
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum57;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum57 = true;
                m_AvailableOnSDI2KeypadNum57 = value;
            }
        }
        /// <summary>
        /// Left untouched while loading from PIF, raised by every other write to keypad 57.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum57 { get; set; }

        /// <summary>
        /// Keypad 58's stored availability, written only by its property setter.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum58;
        [Description("Available on SDI2 Keypad 58: ")]
        public bool AvailableOnSDI2KeypadNum58
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum58;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum58 = true;
                m_AvailableOnSDI2KeypadNum58 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum58 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum59;
        [Description("Available on SDI2 Keypad 59: ")]
        public bool AvailableOnSDI2KeypadNum59
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum59;
            }
            set
            {
                // Outside PIF loading, a write to keypad 59 always raises its flag, whatever the
                // value.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum59 = true;
                m_AvailableOnSDI2KeypadNum59 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum59 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum60;
        [Description("Available on SDI2 Keypad 60: ")]
        public bool AvailableOnSDI2KeypadNum60
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum60;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum60 = true;
                m_AvailableOnSDI2KeypadNum60 = value;
            }
        }
        /// <summary>
        /// Public auto-property: outside code decides when keypad 60's change record is cleared.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum60 { get; set; }

        /// <summary>
        /// Keypad 61's field, paired with availableonsdi2keypadnum61 in both XPath methods.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum61;
        [Description("Available on SDI2 Keypad 61: ")]
        public bool AvailableOnSDI2KeypadNum61
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum61;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum61 = true;
                m_AvailableOnSDI2KeypadNum61 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum61 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum62;
        [Description("Available on SDI2 Keypad 62: ")]
        public bool AvailableOnSDI2KeypadNum62
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum62;
            }
            set
            {
                // During PIF loading, keypad 62 takes the value without being marked changed.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum62 = true;
                m_AvailableOnSDI2KeypadNum62 = value;
            }
        }
        public bool ChangedAvailableOnSDI2KeypadNum62 { get; set; }

        private bool m_AvailableOnSDI2KeypadNum63;
        [Description("Available on SDI2 Keypad 63: ")]
        public bool AvailableOnSDI2KeypadNum63
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum63;
            }
            set
            {
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum63 = true;
                m_AvailableOnSDI2KeypadNum63 = value;
            }
        }
        /// <summary>
        /// Starts false and is raised by the first assignment to keypad 63 outside loading.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum63 { get; set; }

        /// <summary>
        /// Keypad 64 is the highest index; no key such as availableonsdi2keypadnum65 exists, so
        /// XPathGetter returns string.Empty and XPathSetter does nothing for it.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum64;
        [Description("Available on SDI2 Keypad 64: ")]
        public bool AvailableOnSDI2KeypadNum64
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum64;
            }
            set
            {
                // Same guard as the 63 keypads above it.
                if (!LoadingFromPIF)
                    ChangedAvailableOnSDI2KeypadNum64 = true;
                m_AvailableOnSDI2KeypadNum64 = value;
            }
        }
        /// <summary>
        /// The last of the 64 keypad change flags, cleared last in the constructor.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum64 { get; set; }

        #endregion Properties

        #region Methods
        /// <summary>
        /// Takes the shared RPSLog from LogSingleton when the object is created. Field initializers
        /// like this run before the base constructor and the constructor body.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts all 65 change flags at false: ChangedUITaskIndex plus one for each of keypads 1
        /// to 64.
        /// </summary>
        public ShortcutsItem()
        {
            // Assigning the flags directly bypasses the value setters, so LoadingFromPIF is not
            // consulted and no value changes here.
            ChangedUITaskIndex = false;
            ChangedAvailableOnSDI2KeypadNum1 = false;
            ChangedAvailableOnSDI2KeypadNum2 = false;
            ChangedAvailableOnSDI2KeypadNum3 = false;
            ChangedAvailableOnSDI2KeypadNum4 = false;
            ChangedAvailableOnSDI2KeypadNum5 = false;
            ChangedAvailableOnSDI2KeypadNum6 = false;
            ChangedAvailableOnSDI2KeypadNum7 = false;
            ChangedAvailableOnSDI2KeypadNum8 = false;
            ChangedAvailableOnSDI2KeypadNum9 = false;
            ChangedAvailableOnSDI2KeypadNum10 = false;
            ChangedAvailableOnSDI2KeypadNum11 = false;
            ChangedAvailableOnSDI2KeypadNum12 = false;
            ChangedAvailableOnSDI2KeypadNum13 = false;
            ChangedAvailableOnSDI2KeypadNum14 = false;
            ChangedAvailableOnSDI2KeypadNum15 = false;
            ChangedAvailableOnSDI2KeypadNum16 = false;
            ChangedAvailableOnSDI2KeypadNum17 = false;
            ChangedAvailableOnSDI2KeypadNum18 = false;
            ChangedAvailableOnSDI2KeypadNum19 = false;
            ChangedAvailableOnSDI2KeypadNum20 = false;
            ChangedAvailableOnSDI2KeypadNum21 = false;
            ChangedAvailableOnSDI2KeypadNum22 = false;
            ChangedAvailableOnSDI2KeypadNum23 = false;
            ChangedAvailableOnSDI2KeypadNum24 = false;
            ChangedAvailableOnSDI2KeypadNum25 = false;
            ChangedAvailableOnSDI2KeypadNum26 = false;
            ChangedAvailableOnSDI2KeypadNum27 = false;
            ChangedAvailableOnSDI2KeypadNum28 = false;
            ChangedAvailableOnSDI2KeypadNum29 = false;
            ChangedAvailableOnSDI2KeypadNum30 = false;
            ChangedAvailableOnSDI2KeypadNum31 = false;
            ChangedAvailableOnSDI2KeypadNum32 = false;
            // Keypads 33 onward are cleared the same way, in index order.
            ChangedAvailableOnSDI2KeypadNum33 = false;
            ChangedAvailableOnSDI2KeypadNum34 = false;
            ChangedAvailableOnSDI2KeypadNum35 = false;
            ChangedAvailableOnSDI2KeypadNum36 = false;
            ChangedAvailableOnSDI2KeypadNum37 = false;
            ChangedAvailableOnSDI2KeypadNum38 = false;
            ChangedAvailableOnSDI2KeypadNum39 = false;
            ChangedAvailableOnSDI2KeypadNum40 = false;
            ChangedAvailableOnSDI2KeypadNum41 = false;
            ChangedAvailableOnSDI2KeypadNum42 = false;
            ChangedAvailableOnSDI2KeypadNum43 = false;
            ChangedAvailableOnSDI2KeypadNum44 = false;
            ChangedAvailableOnSDI2KeypadNum45 = false;
            ChangedAvailableOnSDI2KeypadNum46 = false;
            ChangedAvailableOnSDI2KeypadNum47 = false;
            ChangedAvailableOnSDI2KeypadNum48 = false;
            ChangedAvailableOnSDI2KeypadNum49 = false;
            ChangedAvailableOnSDI2KeypadNum50 = false;
            ChangedAvailableOnSDI2KeypadNum51 = false;
            ChangedAvailableOnSDI2KeypadNum52 = false;
            ChangedAvailableOnSDI2KeypadNum53 = false;
            ChangedAvailableOnSDI2KeypadNum54 = false;
            ChangedAvailableOnSDI2KeypadNum55 = false;
            ChangedAvailableOnSDI2KeypadNum56 = false;
            ChangedAvailableOnSDI2KeypadNum57 = false;
            ChangedAvailableOnSDI2KeypadNum58 = false;
            ChangedAvailableOnSDI2KeypadNum59 = false;
            ChangedAvailableOnSDI2KeypadNum60 = false;
            ChangedAvailableOnSDI2KeypadNum61 = false;
            ChangedAvailableOnSDI2KeypadNum62 = false;
            ChangedAvailableOnSDI2KeypadNum63 = false;
            // After this line the instance reports no changes until a value setter runs with
            // LoadingFromPIF false.
            ChangedAvailableOnSDI2KeypadNum64 = false;
        }
        /// <summary>
        /// Returns the named property as text, converted with PIFStringConverter.ToString. Matching
        /// ignores case because the name is lowered first. An unknown name, such as
        /// "AvailableOnSDI2KeypadNum65", yields string.Empty. Reading never touches a Changed flag.
        /// The method is virtual, so a derived item can override it.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Result for any name that matches no case.
            string retVal = string.Empty;
            // A null propertyName throws NullReferenceException here, before any lookup.
            propertyName = propertyName.ToLower();

            // Switch on a string compares ordinally against these lowercase literals, so a case
            // label containing an upper-case letter could never match the lowered name.
            switch (propertyName)
            {
                // The only case that converts an enum rather than a bool.
                case "uitaskindex":
                    retVal = PIFStringConverter.ToString(UITaskIndex);
                    break;

                // Trace: XPathGetter("AvailableOnSDI2KeypadNum1", 0) lowers the name to this key,
                // reads keypad 1 through its getter and returns the PIF text for that bool.
                case "availableonsdi2keypadnum1":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum1);
                    break;

                case "availableonsdi2keypadnum2":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum2);
                    break;

                case "availableonsdi2keypadnum3":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum3);
                    break;

                case "availableonsdi2keypadnum4":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum4);
                    break;

                case "availableonsdi2keypadnum5":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum5);
                    break;

                case "availableonsdi2keypadnum6":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum6);
                    break;

                case "availableonsdi2keypadnum7":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum7);
                    break;

                case "availableonsdi2keypadnum8":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum8);
                    break;

                case "availableonsdi2keypadnum9":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum9);
                    break;

                case "availableonsdi2keypadnum10":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum10);
                    break;

                case "availableonsdi2keypadnum11":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum11);
                    break;

                case "availableonsdi2keypadnum12":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum12);
                    break;

                case "availableonsdi2keypadnum13":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum13);
                    break;

                case "availableonsdi2keypadnum14":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum14);
                    break;

                // Cases for keypads 1 to 64 differ only in the digits of the key and the property
                // they read.
                case "availableonsdi2keypadnum15":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum15);
                    break;

                case "availableonsdi2keypadnum16":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum16);
                    break;

                case "availableonsdi2keypadnum17":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum17);
                    break;

                case "availableonsdi2keypadnum18":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum18);
                    break;

                case "availableonsdi2keypadnum19":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum19);
                    break;

                case "availableonsdi2keypadnum20":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum20);
                    break;

                case "availableonsdi2keypadnum21":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum21);
                    break;

                case "availableonsdi2keypadnum22":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum22);
                    break;

                case "availableonsdi2keypadnum23":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum23);
                    break;

                case "availableonsdi2keypadnum24":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum24);
                    break;

                case "availableonsdi2keypadnum25":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum25);
                    break;

                case "availableonsdi2keypadnum26":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum26);
                    break;

                case "availableonsdi2keypadnum27":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum27);
                    break;

                case "availableonsdi2keypadnum28":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum28);
                    break;

                case "availableonsdi2keypadnum29":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum29);
                    break;

                case "availableonsdi2keypadnum30":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum30);
                    break;

                case "availableonsdi2keypadnum31":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum31);
                    break;

                case "availableonsdi2keypadnum32":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum32);
                    break;

                case "availableonsdi2keypadnum33":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum33);
                    break;

                case "availableonsdi2keypadnum34":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum34);
                    break;

                case "availableonsdi2keypadnum35":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum35);
                    break;

                case "availableonsdi2keypadnum36":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum36);
                    break;

                case "availableonsdi2keypadnum37":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum37);
                    break;

                case "availableonsdi2keypadnum38":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum38);
                    break;

                case "availableonsdi2keypadnum39":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum39);
                    break;

                // Each case reads through the public getter, so the text matches what a direct
                // read of the property returns.
                case "availableonsdi2keypadnum40":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum40);
                    break;

                case "availableonsdi2keypadnum41":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum41);
                    break;

                case "availableonsdi2keypadnum42":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum42);
                    break;

                case "availableonsdi2keypadnum43":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum43);
                    break;

                case "availableonsdi2keypadnum44":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum44);
                    break;

                case "availableonsdi2keypadnum45":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum45);
                    break;

                case "availableonsdi2keypadnum46":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum46);
                    break;

                case "availableonsdi2keypadnum47":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum47);
                    break;

                case "availableonsdi2keypadnum48":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum48);
                    break;

                case "availableonsdi2keypadnum49":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum49);
                    break;

                case "availableonsdi2keypadnum50":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum50);
                    break;

                case "availableonsdi2keypadnum51":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum51);
                    break;

                case "availableonsdi2keypadnum52":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum52);
                    break;

                case "availableonsdi2keypadnum53":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum53);
                    break;

                case "availableonsdi2keypadnum54":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum54);
                    break;

                case "availableonsdi2keypadnum55":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum55);
                    break;

                case "availableonsdi2keypadnum56":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum56);
                    break;

                case "availableonsdi2keypadnum57":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum57);
                    break;

                case "availableonsdi2keypadnum58":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum58);
                    break;

                case "availableonsdi2keypadnum59":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum59);
                    break;

                case "availableonsdi2keypadnum60":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum60);
                    break;

                case "availableonsdi2keypadnum61":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum61);
                    break;

                case "availableonsdi2keypadnum62":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum62);
                    break;

                case "availableonsdi2keypadnum63":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum63);
                    break;

                // Highest keypad key; nothing above keypad 64 is matched.
                case "availableonsdi2keypadnum64":
                    retVal = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum64);
                    break;

            }


            // Holds string.Empty unless a case assigned it.
            return retVal;
        }
        /// <summary>
        /// Parses value with PIFStringConverter.FromString and assigns it through the matching
        /// property, so the assignment follows the flag rule. With LoadingFromPIF false, the
        /// matching flag goes up; with it true, only the value changes. Names are matched after
        /// lowering, as in XPathGetter. An unmatched name does nothing, leaving every value and
        /// flag as it was. The method is virtual for derived overrides.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // A null propertyName throws here, before value is examined.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "uitaskindex":
                    // The current UITaskIndex is passed to FromString along with the text. The
                    // returned object is unboxed to UITaskIndexEnum; a null result throws
                    // NullReferenceException and an object of another type throws
                    // InvalidCastException.
                    UITaskIndex = (UITaskIndexEnum)PIFStringConverter.FromString(value, UITaskIndex);
                    break;

                case "availableonsdi2keypadnum1":
                    // (bool) is an unboxing cast, so a null or non-bool result throws before the
                    // property setter runs. In that case neither keypad 1's value nor its flag
                    // changes.
                    AvailableOnSDI2KeypadNum1 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum1);
                    break;

                case "availableonsdi2keypadnum2":
                    AvailableOnSDI2KeypadNum2 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum2);
                    break;

                case "availableonsdi2keypadnum3":
                    AvailableOnSDI2KeypadNum3 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum3);
                    break;

                case "availableonsdi2keypadnum4":
                    AvailableOnSDI2KeypadNum4 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum4);
                    break;

                case "availableonsdi2keypadnum5":
                    AvailableOnSDI2KeypadNum5 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum5);
                    break;

                case "availableonsdi2keypadnum6":
                    AvailableOnSDI2KeypadNum6 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum6);
                    break;

                case "availableonsdi2keypadnum7":
                    AvailableOnSDI2KeypadNum7 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum7);
                    break;

                case "availableonsdi2keypadnum8":
                    AvailableOnSDI2KeypadNum8 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum8);
                    break;

                case "availableonsdi2keypadnum9":
                    AvailableOnSDI2KeypadNum9 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum9);
                    break;

                case "availableonsdi2keypadnum10":
                    AvailableOnSDI2KeypadNum10 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum10);
                    break;

                case "availableonsdi2keypadnum11":
                    AvailableOnSDI2KeypadNum11 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum11);
                    break;

                case "availableonsdi2keypadnum12":
                    AvailableOnSDI2KeypadNum12 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum12);
                    break;

                case "availableonsdi2keypadnum13":
                    AvailableOnSDI2KeypadNum13 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum13);
                    break;

                case "availableonsdi2keypadnum14":
                    AvailableOnSDI2KeypadNum14 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum14);
                    break;

                case "availableonsdi2keypadnum15":
                    AvailableOnSDI2KeypadNum15 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum15);
                    break;

                case "availableonsdi2keypadnum16":
                    AvailableOnSDI2KeypadNum16 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum16);
                    break;

                case "availableonsdi2keypadnum17":
                    AvailableOnSDI2KeypadNum17 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum17);
                    break;

                case "availableonsdi2keypadnum18":
                    AvailableOnSDI2KeypadNum18 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum18);
                    break;

                case "availableonsdi2keypadnum19":
                    AvailableOnSDI2KeypadNum19 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum19);
                    break;

                case "availableonsdi2keypadnum20":
                    AvailableOnSDI2KeypadNum20 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum20);
                    break;

                case "availableonsdi2keypadnum21":
                    AvailableOnSDI2KeypadNum21 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum21);
                    break;

                case "availableonsdi2keypadnum22":
                    // Keypad 22 is written through its property, so this path raises
                    // ChangedAvailableOnSDI2KeypadNum22 whenever LoadingFromPIF is false.
                    AvailableOnSDI2KeypadNum22 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum22);
                    break;

                case "availableonsdi2keypadnum23":
                    AvailableOnSDI2KeypadNum23 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum23);
                    break;

                case "availableonsdi2keypadnum24":
                    AvailableOnSDI2KeypadNum24 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum24);
                    break;

                case "availableonsdi2keypadnum25":
                    AvailableOnSDI2KeypadNum25 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum25);
                    break;

                case "availableonsdi2keypadnum26":
                    AvailableOnSDI2KeypadNum26 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum26);
                    break;

                case "availableonsdi2keypadnum27":
                    AvailableOnSDI2KeypadNum27 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum27);
                    break;

                case "availableonsdi2keypadnum28":
                    AvailableOnSDI2KeypadNum28 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum28);
                    break;

                case "availableonsdi2keypadnum29":
                    AvailableOnSDI2KeypadNum29 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum29);
                    break;

                case "availableonsdi2keypadnum30":
                    AvailableOnSDI2KeypadNum30 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum30);
                    break;

                case "availableonsdi2keypadnum31":
                    AvailableOnSDI2KeypadNum31 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum31);
                    break;

                case "availableonsdi2keypadnum32":
                    AvailableOnSDI2KeypadNum32 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum32);
                    break;

                case "availableonsdi2keypadnum33":
                    AvailableOnSDI2KeypadNum33 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum33);
                    break;

                case "availableonsdi2keypadnum34":
                    AvailableOnSDI2KeypadNum34 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum34);
                    break;

                case "availableonsdi2keypadnum35":
                    AvailableOnSDI2KeypadNum35 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum35);
                    break;

                case "availableonsdi2keypadnum36":
                    AvailableOnSDI2KeypadNum36 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum36);
                    break;

                case "availableonsdi2keypadnum37":
                    AvailableOnSDI2KeypadNum37 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum37);
                    break;

                case "availableonsdi2keypadnum38":
                    AvailableOnSDI2KeypadNum38 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum38);
                    break;

                case "availableonsdi2keypadnum39":
                    AvailableOnSDI2KeypadNum39 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum39);
                    break;

                case "availableonsdi2keypadnum40":
                    AvailableOnSDI2KeypadNum40 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum40);
                    break;

                case "availableonsdi2keypadnum41":
                    AvailableOnSDI2KeypadNum41 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum41);
                    break;

                case "availableonsdi2keypadnum42":
                    AvailableOnSDI2KeypadNum42 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum42);
                    break;

                case "availableonsdi2keypadnum43":
                    AvailableOnSDI2KeypadNum43 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum43);
                    break;

                case "availableonsdi2keypadnum44":
                    AvailableOnSDI2KeypadNum44 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum44);
                    break;

                case "availableonsdi2keypadnum45":
                    AvailableOnSDI2KeypadNum45 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum45);
                    break;

                case "availableonsdi2keypadnum46":
                    AvailableOnSDI2KeypadNum46 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum46);
                    break;

                case "availableonsdi2keypadnum47":
                    // Each keypad case passes that keypad's current value to FromString along with
                    // the text.
                    AvailableOnSDI2KeypadNum47 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum47);
                    break;

                case "availableonsdi2keypadnum48":
                    AvailableOnSDI2KeypadNum48 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum48);
                    break;

                case "availableonsdi2keypadnum49":
                    AvailableOnSDI2KeypadNum49 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum49);
                    break;

                case "availableonsdi2keypadnum50":
                    AvailableOnSDI2KeypadNum50 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum50);
                    break;

                case "availableonsdi2keypadnum51":
                    AvailableOnSDI2KeypadNum51 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum51);
                    break;

                case "availableonsdi2keypadnum52":
                    AvailableOnSDI2KeypadNum52 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum52);
                    break;

                case "availableonsdi2keypadnum53":
                    AvailableOnSDI2KeypadNum53 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum53);
                    break;

                case "availableonsdi2keypadnum54":
                    AvailableOnSDI2KeypadNum54 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum54);
                    break;

                case "availableonsdi2keypadnum55":
                    AvailableOnSDI2KeypadNum55 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum55);
                    break;

                case "availableonsdi2keypadnum56":
                    AvailableOnSDI2KeypadNum56 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum56);
                    break;

                case "availableonsdi2keypadnum57":
                    AvailableOnSDI2KeypadNum57 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum57);
                    break;

                case "availableonsdi2keypadnum58":
                    AvailableOnSDI2KeypadNum58 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum58);
                    break;

                case "availableonsdi2keypadnum59":
                    AvailableOnSDI2KeypadNum59 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum59);
                    break;

                case "availableonsdi2keypadnum60":
                    AvailableOnSDI2KeypadNum60 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum60);
                    break;

                case "availableonsdi2keypadnum61":
                    AvailableOnSDI2KeypadNum61 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum61);
                    break;

                case "availableonsdi2keypadnum62":
                    AvailableOnSDI2KeypadNum62 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum62);
                    break;

                case "availableonsdi2keypadnum63":
                    AvailableOnSDI2KeypadNum63 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum63);
                    break;

                case "availableonsdi2keypadnum64":
                    // Last case; the switch has no default, so any other name falls through
                    // without effect.
                    AvailableOnSDI2KeypadNum64 = (bool)PIFStringConverter.FromString(value, AvailableOnSDI2KeypadNum64);
                    break;

            }


        }
        #endregion Methods
    }
}
