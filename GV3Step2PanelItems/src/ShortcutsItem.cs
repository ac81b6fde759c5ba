/*
 * Stores eighteen settings: the CustomCommand flag, the CustomCommandIndex task choice and sixteen
 * per-keypad availability flags, each kept in a private field and paired with a Changed flag.
 * Every setter writes its field and, unless the inherited LoadingFromPIF flag is true, also sets
 * the matching Changed flag, so values assigned during a load stay unmarked while later edits are
 * marked. XPathGetter and XPathSetter match a lower-cased property name to one of these properties
 * and convert between its value and a string through the inherited converter. Because the setter
 * assigns through the same properties, text-based writes follow the same change tracking, and
 * names matching no case are ignored.
 */
using System.ComponentModel;
using BasePanel.Log;

namespace GV3Step2Panel.Items
{
    /// <summary>
    /// One settings item built on BasePanel.BaseSubItem, which supplies the LoadingFromPIF flag and
    /// the converter used by the XPath methods; this class adds only the properties, their change
    /// flags and the name-based access.
    /// </summary>
    public class ShortcutsItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Takes the shared log object from RPSLog.LogSingleton when each item is created, so every
        /// item holds the same instance.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        #region ctor

        /// <summary>
        /// Clears all eighteen Changed flags so a new item starts with nothing marked as edited;
        /// bool auto-properties already default to false, so these assignments make that starting
        /// point explicit without changing it.
        /// </summary>
        public ShortcutsItem()
        {
            ChangedCustomCommand = false;
            ChangedCustomCommandIndex = false;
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
        }
        #endregion

        #region public property to see if it was changed

        /// <summary>
        /// Change flags for outside readers: inside this class they are only ever set to true, by
        /// the matching setter, and nothing here sets them back to false after the constructor.
        /// </summary>
        public bool ChangedCustomCommand { get; set; }
        public bool ChangedCustomCommandIndex { get; set; }
        /// <summary>
        /// One flag per keypad property, 1 through 16; the digit in each name ties the flag to the
        /// property and to the XPath case with the same digit.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum1 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum2 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum3 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum4 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum5 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum6 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum7 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum8 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum9 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum10 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum11 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum12 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum13 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum14 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum15 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum16 { get; set; }
        #endregion

        #region public properties

        /// <summary>
        /// Backing field for CustomCommand; only the setter writes it, so every write passes the
        /// LoadingFromPIF check.
        /// </summary>
        private bool m_CustomCommand;

        /// <summary>
        /// Task choices for CustomCommandIndex, stored as a byte. Only the first member has an
        /// explicit value, so each later member takes the previous value plus one, and adding,
        /// removing or reordering a member shifts every number after it.
        /// </summary>
        public enum UITaskIndexEnum : byte
        {
            /// <summary>
            /// Its explicit 0 is also default(UITaskIndexEnum), so a new item's CustomCommandIndex
            /// holds this member until something assigns another.
            /// </summary>
            [Description("skiptonextmenuitem")]
            skiptonextmenuitem = 0,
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
            [Description("AKeyAlarmFire")]
            AKeyAlarmFire,
            [Description("BKeyAlarmMedical")]
            BKeyAlarmMedical,
            [Description("CKeyAlarmSilentPanic")]
            CKeyAlarmSilentPanic,
            /// <summary>
            /// Numbering runs on from CKeyAlarmSilentPanic at 51, so CustomFunction128 is 52 and
            /// CustomFunction143 is 67; the number in these names is not the member's numeric
            /// value.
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
            /// Last member, 67, well inside the byte range of 0 to 255, so the underlying type
            /// leaves room for more members.
            /// </summary>
            [Description("CustomFunction143")]
            CustomFunction143,
        }

        /// <summary>
        /// The setter stores the value even when it equals the current one, and outside a load it
        /// still sets ChangedCustomCommand in that case; every setter below behaves the same way.
        /// </summary>
        [Description("Custom Command: ")]
        public bool CustomCommand
        {
            get
            {
                return m_CustomCommand;
            }

            set
            {
                // While LoadingFromPIF is true, assignments update the value without marking it
                // changed, so it has to be true during a load and false afterwards for later edits
                // to be tracked.
                if (!LoadingFromPIF)
                {
                    ChangedCustomCommand = true;
                }
                // The field is written after the check in both branches, so the new value is kept
                // whether or not it counts as a change.
                m_CustomCommand = value;
            }
        }

        /// <summary>
        /// Backing field for CustomCommandIndex; it starts at skiptonextmenuitem because that
        /// member is the enum's zero value.
        /// </summary>
        private UITaskIndexEnum m_CustomCommandIndex;
        [Description("UI task index: ")]
        public UITaskIndexEnum CustomCommandIndex
        {
            get
            {
                return m_CustomCommandIndex;
            }

            set
            {
                if (!LoadingFromPIF)
                {
                    // Marks the task choice as edited; nothing in this class reads the flag back.
                    ChangedCustomCommandIndex = true;
                }
                m_CustomCommandIndex = value;
            }   
        }

        /// <summary>
        /// Backing field for keypad 1's availability; this pair and the fifteen keypad pairs after
        /// it repeat the CustomCommand pattern, each tied to its own Changed flag.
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
                // For example, assigning true while LoadingFromPIF is false stores true and sets
                // ChangedAvailableOnSDI2KeypadNum1; the same assignment while it is true stores
                // true and leaves that flag as it was.
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum1 = true;
                }
                m_AvailableOnSDI2KeypadNum1 = value;
            }   
        }

        /// <summary>
        /// Keypad 2 pair; its setter touches only ChangedAvailableOnSDI2KeypadNum2, so flags of
        /// other keypads never change here.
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
                {
                    ChangedAvailableOnSDI2KeypadNum2 = true;
                }
                m_AvailableOnSDI2KeypadNum2 = value;
            }   
        }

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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum3 = true;
                }
                m_AvailableOnSDI2KeypadNum3 = value;
            }   
        }

        /// <summary>
        /// Keypad 4 pair; like the others it starts false and stays false until a setter or
        /// XPathSetter writes it.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum4 = true;
                }
                m_AvailableOnSDI2KeypadNum4 = value;
            }   
        }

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
                {
                    ChangedAvailableOnSDI2KeypadNum5 = true;
                }
                m_AvailableOnSDI2KeypadNum5 = value;
            }   
        }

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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum6 = true;
                }
                m_AvailableOnSDI2KeypadNum6 = value;
            }   
        }

        /// <summary>
        /// Keypad 7 pair, following the same rule: value always stored, flag set only outside a
        /// load.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum7 = true;
                }
                m_AvailableOnSDI2KeypadNum7 = value;
            }   
        }

        private bool m_AvailableOnSDI2KeypadNum8;
        [Description("Available on SDI2 Keypad 8: ")]
        public bool AvailableOnSDI2KeypadNum8
        {
            get
            {
                return m_AvailableOnSDI2KeypadNum8;
            }

            set
            {
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum8 = true;
                }
                m_AvailableOnSDI2KeypadNum8 = value;
            }   
        }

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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum9 = true;
                }
                m_AvailableOnSDI2KeypadNum9 = value;
            }   
        }

        /// <summary>
        /// Keypad 10 pair; the two-digit names are matched whole in the XPath switches, so
        /// "availableonsdi2keypadnum10" never falls into the case for keypad 1.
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
                {
                    ChangedAvailableOnSDI2KeypadNum10 = true;
                }
                m_AvailableOnSDI2KeypadNum10 = value;
            }   
        }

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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum11 = true;
                }
                m_AvailableOnSDI2KeypadNum11 = value;
            }   
        }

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
                {
                    ChangedAvailableOnSDI2KeypadNum12 = true;
                }
                m_AvailableOnSDI2KeypadNum12 = value;
            }   
        }

        /// <summary>
        /// Keypad 13 pair, same get and set behaviour as keypad 1.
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
                {
                    ChangedAvailableOnSDI2KeypadNum13 = true;
                }
                m_AvailableOnSDI2KeypadNum13 = value;
            }   
        }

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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum14 = true;
                }
                m_AvailableOnSDI2KeypadNum14 = value;
            }   
        }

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
                {
                    ChangedAvailableOnSDI2KeypadNum15 = true;
                }
                m_AvailableOnSDI2KeypadNum15 = value;
            }   
        }

        /// <summary>
        /// Sixteenth and last keypad pair; the XPath methods have a case for each of keypads 1 to
        /// 16 and none beyond, so a name for keypad 17 would match nothing.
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
                {
                    ChangedAvailableOnSDI2KeypadNum16 = true;
                }
                m_AvailableOnSDI2KeypadNum16 = value;
            }   
        }

        #endregion

        #region XPathGetter and XPathSetter methods

        /// <summary>
        /// Returns the string form of the property named by propertyName, ignoring case, by
        /// lower-casing the name and matching it against the lower-case cases below; a null
        /// propertyName throws NullReferenceException at ToLower.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays empty when no case matches, so an unknown name yields string.Empty instead of
            // an error.
            string xpathvalue = string.Empty;
            // Lower-casing is what makes the match case-insensitive: "CustomCommand" and
            // "CUSTOMCOMMAND" both become "customcommand".
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "customcommand":
                    // Values are read through the property getters, which have no side effects, so
                    // reading never alters a Changed flag.
                    xpathvalue = converter.ToString(CustomCommand);
                    break;
                case "customcommandindex":
                    // The enum value goes to the same converter as the bool values, so its text
                    // form is whatever that converter produces for a UITaskIndexEnum.
                    xpathvalue = converter.ToString(CustomCommandIndex);
                    break;
                // Each keypad case returns the matching numbered property; for example
                // "AvailableOnSDI2KeypadNum3" lower-cases to this group's third case and returns
                // keypad 3's value as text.
                case "availableonsdi2keypadnum1":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum1);
                    break;
                case "availableonsdi2keypadnum2":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum2);
                    break;
                case "availableonsdi2keypadnum3":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum3);
                    break;
                case "availableonsdi2keypadnum4":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum4);
                    break;
                case "availableonsdi2keypadnum5":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum5);
                    break;
                case "availableonsdi2keypadnum6":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum6);
                    break;
                case "availableonsdi2keypadnum7":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum7);
                    break;
                case "availableonsdi2keypadnum8":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum8);
                    break;
                case "availableonsdi2keypadnum9":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum9);
                    break;
                case "availableonsdi2keypadnum10":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum10);
                    break;
                case "availableonsdi2keypadnum11":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum11);
                    break;
                case "availableonsdi2keypadnum12":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum12);
                    break;
                case "availableonsdi2keypadnum13":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum13);
                    break;
                case "availableonsdi2keypadnum14":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum14);
                    break;
                case "availableonsdi2keypadnum15":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum15);
                    break;
                case "availableonsdi2keypadnum16":
                    xpathvalue = converter.ToString(AvailableOnSDI2KeypadNum16);
                    break;
            }
            // One value per call: every case ends in break, so exactly one property is converted
            // or none.
            return xpathvalue;
        }

        /// <summary>
        /// Assigns through the public property setters rather than the fields, so each write
        /// follows the LoadingFromPIF rule and, outside a load, sets the matching Changed flag; an
        /// unmatched name leaves every value and flag untouched.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Same case-insensitive matching as XPathGetter, so a name that reads a property also
            // writes it.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "customcommand":
                    // FromString gets the text together with the current value and returns an
                    // object that is unboxed by the cast; if that result is not a boxed bool the
                    // cast throws before the assignment, so the old value and flag stay as they
                    // were.
                    CustomCommand = (bool)converter.FromString(value, CustomCommand);
                    break;
                case "customcommandindex":
                    // Here the cast needs a boxed UITaskIndexEnum; a boxed byte or int would fail
                    // the unboxing even with the right number, since unboxing requires the exact
                    // type.
                    CustomCommandIndex = (UITaskIndexEnum)converter.FromString(value, CustomCommandIndex);
                    break;
                // For example, propertyName "AvailableOnSDI2KeypadNum1" with text the converter
                // reads as true sets keypad 1 to true and, outside a load, marks
                // ChangedAvailableOnSDI2KeypadNum1.
                case "availableonsdi2keypadnum1":
                    AvailableOnSDI2KeypadNum1 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum1);
                    break;
                case "availableonsdi2keypadnum2":
                    AvailableOnSDI2KeypadNum2 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum2);
                    break;
                case "availableonsdi2keypadnum3":
                    AvailableOnSDI2KeypadNum3 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum3);
                    break;
                case "availableonsdi2keypadnum4":
                    AvailableOnSDI2KeypadNum4 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum4);
                    break;
                case "availableonsdi2keypadnum5":
                    AvailableOnSDI2KeypadNum5 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum5);
                    break;
                case "availableonsdi2keypadnum6":
                    AvailableOnSDI2KeypadNum6 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum6);
                    break;
                case "availableonsdi2keypadnum7":
                    AvailableOnSDI2KeypadNum7 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum7);
                    break;
                case "availableonsdi2keypadnum8":
                    // Keypad 8 passes its own current value to FromString and writes back to the
                    // same property, as every keypad case does.
                    AvailableOnSDI2KeypadNum8 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum8);
                    break;
                case "availableonsdi2keypadnum9":
                    AvailableOnSDI2KeypadNum9 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum9);
                    break;
                case "availableonsdi2keypadnum10":
                    AvailableOnSDI2KeypadNum10 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum10);
                    break;
                case "availableonsdi2keypadnum11":
                    AvailableOnSDI2KeypadNum11 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum11);
                    break;
                case "availableonsdi2keypadnum12":
                    AvailableOnSDI2KeypadNum12 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum12);
                    break;
                case "availableonsdi2keypadnum13":
                    AvailableOnSDI2KeypadNum13 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum13);
                    break;
                case "availableonsdi2keypadnum14":
                    AvailableOnSDI2KeypadNum14 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum14);
                    break;
                case "availableonsdi2keypadnum15":
                    AvailableOnSDI2KeypadNum15 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum15);
                    break;
                case "availableonsdi2keypadnum16":
                    // Last case; names beyond keypad 16 fall through the switch and change
                    // nothing.
                    AvailableOnSDI2KeypadNum16 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum16);
                    break;
            }
        }
        #endregion
    }
}
