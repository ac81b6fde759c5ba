/*
 * Holds one keypad shortcut: the UI task it runs, chosen from a byte enum, and sixteen bool flags
 * telling on which SDI2 keypads it is available. Each property setter stores its value and, unless
 * the inherited LoadingFromPIF flag is set, raises a matching Changed flag that only something
 * outside the setter clears again. XPathGetter and XPathSetter reach the same seventeen properties
 * by lower-cased name and convert values to and from text with PIFStringConverter. Because
 * XPathSetter assigns through the public setters, values written by name follow the same
 * change-flag rule as direct assignments. The constructor starts every Changed flag at false.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using System;
using System.ComponentModel;

namespace GV4Step4Panel.Items
{
    /// <summary>
    /// Derives from BaseSubItem, which supplies LoadingFromPIF. The class is not partial, so every
    /// member it declares itself is in this file.
    /// </summary>
    public class ShortcutsItem : BaseSubItem
    {
        #region Property UITaskIndex
        /// <summary>
        /// Backing field for UITaskIndex. It starts at 0, skiptonextmenuitem, until a setter or
        /// XPathSetter assigns another value.
        /// </summary>
        private UITaskIndexEnum m_UITaskIndex;
        // RPS can generate events if it thinks the state has changed for all of these properties. In cases where
        // this is not desirable (e.g. display hit-counter), the property Changed* is made available to notify RPS
        // / the client that something / someone actually *did* change the property. Clients would bind to the
        // Changed* flag, not the setter of the property itself.
        // A client has to acknowledge/reset the Changed-flag.
        public bool ChangedUITaskIndex { get; set; }

        /// <summary>
        /// UITaskIndex describes the UI functions that can be mapped on SDI2 Keypad
        /// </summary>
        public enum UITaskIndexEnum : byte
        {
            /// <summary>
            /// The codes are contiguous from 0 to 67, so any byte in that range is a named member
            /// and any byte above it is not.
            /// </summary>
            [Description("skiptonextmenuitem")]
            skiptonextmenuitem = 0,
            [Description("AllOnDelay")]
            AllOnDelay = 1,
            [Description("AllOnInstant")]
            AllOnInstant = 2,
            [Description("AllOnSelectArea")]
            AllOnSelectArea = 3,
            [Description("PartOnDelay")]
            PartOnDelay = 4,
            [Description("PartOnInstant")]
            PartOnInstant = 5,
            [Description("PartOnSelectArea")]
            PartOnSelectArea = 6,
            [Description("Off")]
            Off = 7,
            [Description("OffSelectArea")]
            OffSelectArea = 8,
            [Description("ExtendClose")]
            ExtendClose = 9,
            [Description("BypassaPoint")]
            BypassaPoint = 10,
            [Description("UnbypassaPoint")]
            UnbypassaPoint = 11,
            [Description("ViewAreaStatus")]
            ViewAreaStatus = 12,
            [Description("ViewPointStatus")]
            ViewPointStatus = 13,
            [Description("SendStatusReport")]
            SendStatusReport = 14,
            [Description("ResetSensors")]
            ResetSensors = 15,
            [Description("ChangeOutputState")]
            ChangeOutputState = 16,
            [Description("FireWalkTest")]
            FireWalkTest = 17,
            [Description("IntrusionWalkTest")]
            IntrusionWalkTest = 18,
            [Description("ServiceWalkTest")]
            ServiceWalkTest = 19,
            [Description("InvisibleWalkTest")]
            InvisibleWalkTest = 20,
            [Description("SendTestReport")]
            SendTestReport = 21,
            [Description("DisplayRevisions")]
            DisplayRevisions = 22,
            [Description("RPSAnswer")]
            RPSAnswer = 23,
            [Description("RPSviaNetwork")]
            RPSviaNetwork = 24,
            [Description("RPSviaNetworkChangePort")]
            RPSviaNetworkChangePort = 25,
            [Description("RPSviaPhone")]
            RPSviaPhone = 26,
            [Description("GotoArea")]
            GotoArea = 27,
            [Description("UpdateFirmware")]
            UpdateFirmware = 28,
            [Description("ViewServiceBypassed")]
            ViewServiceBypassed = 29,
            [Description("CycleDoor")]
            CycleDoor = 30,
            [Description("UnlockDoor")]
            UnlockDoor = 31,
            [Description("LockDoor")]
            LockDoor = 32,
            [Description("SecureDoor")]
            SecureDoor = 33,
            [Description("ChangePassCode")]
            ChangePassCode = 34,
            [Description("AddUser")]
            AddUser = 35,
            [Description("EditUser")]
            EditUser = 36,
            [Description("DeleteUser")]
            DeleteUser = 37,
            [Description("ChangeWatchMode")]
            ChangeWatchMode = 38,
            [Description("SetPanelDate")]
            SetPanelDate = 39,
            [Description("SetPanelTime")]
            SetPanelTime = 40,
            [Description("ShowDateTime")]
            ShowDateTime = 41,
            [Description("ChangeSkeds")]
            ChangeSkeds = 42,
            [Description("KeypadBrightness")]
            KeypadBrightness = 43,
            [Description("KeypadVolume")]
            KeypadVolume = 44,
            [Description("SilenceKeyTone")]
            SilenceKeyTone = 45,
            [Description("ViewEventMemory")]
            ViewEventMemory = 46,
            [Description("ClearEventMemory")]
            ClearEventMemory = 47,
            [Description("ViewLog")]
            ViewLog = 48,
            /// <summary>
            /// Codes 49 to 51 pair the A, B and C keys with the alarm type named in each member.
            /// </summary>
            [Description("AKeyAlarmFire")]
            AKeyAlarmFire = 49,
            [Description("BKeyAlarmMedical")]
            BKeyAlarmMedical = 50,
            [Description("CKeyAlarmSilentPanic")]
            CKeyAlarmSilentPanic = 51,
            /// <summary>
            /// The sixteen CustomFunction members, 128 to 143, take codes 52 to 67. Each code is
            /// the number in its name minus 76, so CustomFunction135 is 135 - 76 = 59.
            /// </summary>
            [Description("CustomFunction128")]
            CustomFunction128 = 52,
            [Description("CustomFunction129")]
            CustomFunction129 = 53,
            [Description("CustomFunction130")]
            CustomFunction130 = 54,
            [Description("CustomFunction131")]
            CustomFunction131 = 55,
            [Description("CustomFunction132")]
            CustomFunction132 = 56,
            [Description("CustomFunction133")]
            CustomFunction133 = 57,
            [Description("CustomFunction134")]
            CustomFunction134 = 58,
            [Description("CustomFunction135")]
            CustomFunction135 = 59,
            [Description("CustomFunction136")]
            CustomFunction136 = 60,
            [Description("CustomFunction137")]
            CustomFunction137 = 61,
            [Description("CustomFunction138")]
            CustomFunction138 = 62,
            [Description("CustomFunction139")]
            CustomFunction139 = 63,
            [Description("CustomFunction140")]
            CustomFunction140 = 64,
            [Description("CustomFunction141")]
            CustomFunction141 = 65,
            [Description("CustomFunction142")]
            CustomFunction142 = 66,
            [Description("CustomFunction143")]
            CustomFunction143 = 67,
        }

        /// <summary>
        /// The Description text serves as the property's label, trailing colon and space included.
        /// </summary>
        [Description("UI task index: ")]
        public UITaskIndexEnum UITaskIndex
        {
            // Reading never touches ChangedUITaskIndex, so reads cannot mark the property changed.
            get { return (m_UITaskIndex); }
            set
            {
                // Outside PIF loading the flag is raised on every assignment, even when the new
                // value equals the old one. The setter only ever writes true, so the flag stays
                // raised until something else assigns false.
                if (!LoadingFromPIF) { ChangedUITaskIndex = true; }
                // The value is stored whether or not LoadingFromPIF is set, so loading fills the
                // field without marking it changed.
                m_UITaskIndex = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum1
        /// <summary>
        /// Backing field for keypad 1. The sixteen keypad fields are independent, so enabling one
        /// never alters another.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum1;
        // RPS can generate events if it thinks the state has changed for all of these properties. In cases where
        // this is not desirable (e.g. display hit-counter), the property Changed* is made available to notify RPS
        // / the client that something / someone actually *did* change the property. Clients would bind to the
        // Changed* flag, not the setter of the property itself.
        // A client has to acknowledge/reset the Changed-flag.
        public bool ChangedAvailableOnSDI2KeypadNum1 { get; set; }

        /// <summary>
        /// The keypad number in this label matches the Num suffix of the property, from 1 through
        /// 16.
        /// </summary>
        [Description("Available on SDI2 Keypad 1: ")]
        public bool AvailableOnSDI2KeypadNum1
        {
            get { return (m_AvailableOnSDI2KeypadNum1); }
            set
            {
                // This follows the same rule as UITaskIndex: outside PIF loading, any assignment,
                // including one with the current value, raises this keypad's own Changed flag.
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum1 = true; }
                m_AvailableOnSDI2KeypadNum1 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum2
        /// <summary>
        /// Keypads 2 to 16 repeat the keypad 1 pattern: one bool field, one Changed flag, and one
        /// setter guarded by LoadingFromPIF.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum2;
        /// <summary>
        /// Stays true after a setter raises it until something outside the setter assigns false.
        /// Nothing in this class reads it.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum2 { get; set; }

        [Description("Available on SDI2 Keypad 2: ")]
        public bool AvailableOnSDI2KeypadNum2
        {
            get { return (m_AvailableOnSDI2KeypadNum2); }
            set
            {
                // Setting keypad 2 raises only ChangedAvailableOnSDI2KeypadNum2, so each flag
                // shows exactly which keypad changed.
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum2 = true; }
                m_AvailableOnSDI2KeypadNum2 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum3
        private bool m_AvailableOnSDI2KeypadNum3;
        public bool ChangedAvailableOnSDI2KeypadNum3 { get; set; }

        [Description("Available on SDI2 Keypad 3: ")]
        public bool AvailableOnSDI2KeypadNum3
        {
            get { return (m_AvailableOnSDI2KeypadNum3); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum3 = true; }
                m_AvailableOnSDI2KeypadNum3 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum4
        private bool m_AvailableOnSDI2KeypadNum4;
        public bool ChangedAvailableOnSDI2KeypadNum4 { get; set; }

        [Description("Available on SDI2 Keypad 4: ")]
        public bool AvailableOnSDI2KeypadNum4
        {
            get { return (m_AvailableOnSDI2KeypadNum4); }
            set
            {
                // During PIF loading the flag is left as it was, whether true or false. It is not
                // reset.
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum4 = true; }
                m_AvailableOnSDI2KeypadNum4 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum5
        private bool m_AvailableOnSDI2KeypadNum5;
        public bool ChangedAvailableOnSDI2KeypadNum5 { get; set; }

        [Description("Available on SDI2 Keypad 5: ")]
        public bool AvailableOnSDI2KeypadNum5
        {
            get { return (m_AvailableOnSDI2KeypadNum5); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum5 = true; }
                m_AvailableOnSDI2KeypadNum5 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum6
        private bool m_AvailableOnSDI2KeypadNum6;
        public bool ChangedAvailableOnSDI2KeypadNum6 { get; set; }

        [Description("Available on SDI2 Keypad 6: ")]
        public bool AvailableOnSDI2KeypadNum6
        {
            get { return (m_AvailableOnSDI2KeypadNum6); }
            set
            {
                // Assigning false counts as a change just like assigning true, because the guard
                // tests only LoadingFromPIF and not the value.
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum6 = true; }
                m_AvailableOnSDI2KeypadNum6 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum7
        private bool m_AvailableOnSDI2KeypadNum7;
        public bool ChangedAvailableOnSDI2KeypadNum7 { get; set; }

        [Description("Available on SDI2 Keypad 7: ")]
        public bool AvailableOnSDI2KeypadNum7
        {
            get { return (m_AvailableOnSDI2KeypadNum7); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum7 = true; }
                m_AvailableOnSDI2KeypadNum7 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum8
        private bool m_AvailableOnSDI2KeypadNum8;
        public bool ChangedAvailableOnSDI2KeypadNum8 { get; set; }

        [Description("Available on SDI2 Keypad 8: ")]
        public bool AvailableOnSDI2KeypadNum8
        {
            get { return (m_AvailableOnSDI2KeypadNum8); }
            set
            {
                // The flag is written before the field. Neither step can fail for a bool, so the
                // two always end up updated together.
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum8 = true; }
                m_AvailableOnSDI2KeypadNum8 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum9
        private bool m_AvailableOnSDI2KeypadNum9;
        public bool ChangedAvailableOnSDI2KeypadNum9 { get; set; }

        [Description("Available on SDI2 Keypad 9: ")]
        public bool AvailableOnSDI2KeypadNum9
        {
            get { return (m_AvailableOnSDI2KeypadNum9); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum9 = true; }
                m_AvailableOnSDI2KeypadNum9 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum10
        private bool m_AvailableOnSDI2KeypadNum10;
        public bool ChangedAvailableOnSDI2KeypadNum10 { get; set; }

        [Description("Available on SDI2 Keypad 10: ")]
        public bool AvailableOnSDI2KeypadNum10
        {
            get { return (m_AvailableOnSDI2KeypadNum10); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum10 = true; }
                m_AvailableOnSDI2KeypadNum10 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum11
        private bool m_AvailableOnSDI2KeypadNum11;
        public bool ChangedAvailableOnSDI2KeypadNum11 { get; set; }

        [Description("Available on SDI2 Keypad 11: ")]
        public bool AvailableOnSDI2KeypadNum11
        {
            get { return (m_AvailableOnSDI2KeypadNum11); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum11 = true; }
                m_AvailableOnSDI2KeypadNum11 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum12
        private bool m_AvailableOnSDI2KeypadNum12;
        public bool ChangedAvailableOnSDI2KeypadNum12 { get; set; }

        [Description("Available on SDI2 Keypad 12: ")]
        public bool AvailableOnSDI2KeypadNum12
        {
            get { return (m_AvailableOnSDI2KeypadNum12); }
            set
            {
                // A client that binds to the flag sees the same result whether the value came from
                // direct assignment or from XPathSetter, since both go through this setter.
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum12 = true; }
                m_AvailableOnSDI2KeypadNum12 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum13
        private bool m_AvailableOnSDI2KeypadNum13;
        public bool ChangedAvailableOnSDI2KeypadNum13 { get; set; }

        [Description("Available on SDI2 Keypad 13: ")]
        public bool AvailableOnSDI2KeypadNum13
        {
            get { return (m_AvailableOnSDI2KeypadNum13); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum13 = true; }
                m_AvailableOnSDI2KeypadNum13 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum14
        private bool m_AvailableOnSDI2KeypadNum14;
        public bool ChangedAvailableOnSDI2KeypadNum14 { get; set; }

        [Description("Available on SDI2 Keypad 14: ")]
        public bool AvailableOnSDI2KeypadNum14
        {
            get { return (m_AvailableOnSDI2KeypadNum14); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum14 = true; }
                m_AvailableOnSDI2KeypadNum14 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum15
        private bool m_AvailableOnSDI2KeypadNum15;
        public bool ChangedAvailableOnSDI2KeypadNum15 { get; set; }

        [Description("Available on SDI2 Keypad 15: ")]
        public bool AvailableOnSDI2KeypadNum15
        {
            get { return (m_AvailableOnSDI2KeypadNum15); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum15 = true; }
                m_AvailableOnSDI2KeypadNum15 = value;
            }
        }
        #endregion

        #region Property AvailableOnSDI2KeypadNum16
        /// <summary>
        /// Keypad 16 is the highest number. No field, flag or XPath case exists beyond it.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum16;
        public bool ChangedAvailableOnSDI2KeypadNum16 { get; set; }

        [Description("Available on SDI2 Keypad 16: ")]
        public bool AvailableOnSDI2KeypadNum16
        {
            get { return (m_AvailableOnSDI2KeypadNum16); }
            set
            {
                if (!LoadingFromPIF) { ChangedAvailableOnSDI2KeypadNum16 = true; }
                m_AvailableOnSDI2KeypadNum16 = value;
            }
        }
        #endregion

        /// <summary>
        /// Takes the shared RPSLog.LogSingleton instance when the item is created. Field
        /// initializers run before the constructor body.
        /// </summary>
        BasePanel.Log.RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Starts every Changed flag at false, so a new item reports no pending change until a
        /// setter runs outside PIF loading or a client sets a flag directly.
        /// </summary>
        public ShortcutsItem()
        {
            // Bool auto-properties would also start false, so this line and the sixteen after it
            // make that starting state explicit.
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
            // Only the flags are reset here. The values keep their defaults: task 0 and every
            // keypad false.
            ChangedAvailableOnSDI2KeypadNum16 = false;
        }
        #region Xpath Setter And Getter
        /// <summary>
        /// Returns the text form of the property whose name matches propertyName, ignoring case,
        /// and returns String.Empty for an unknown name. The method is virtual, so a subclass can
        /// override the name-to-property mapping.
        /// </summary>
        public virtual String XPathGetter(String propertyName, Int32 propertyIndex)
        {
            // String.Empty is the result for any name that matches no case.
            String returnValue = String.Empty;
            // propertyName must not be null, because ToLower is called on it directly.
            // Lower-casing lets UITaskIndex and uitaskindex reach the same case, and it follows
            // the current culture's casing rules.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "uitaskindex":
                    // The enum value itself, not a raw byte, is passed to
                    // PIFStringConverter.ToString, which decides its text form.
                    returnValue = PIFStringConverter.ToString(this.UITaskIndex);
                    break;
                case "availableonsdi2keypadnum1":
                    // The keypad cases 1 to 16 follow one pattern, each reading its own bool
                    // property. Each case label is the property name in lower case, for example
                    // availableonsdi2keypadnum16.
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum1);
                    break;
                case "availableonsdi2keypadnum2":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum2);
                    break;
                case "availableonsdi2keypadnum3":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum3);
                    break;
                case "availableonsdi2keypadnum4":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum4);
                    break;
                case "availableonsdi2keypadnum5":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum5);
                    break;
                case "availableonsdi2keypadnum6":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum6);
                    break;
                case "availableonsdi2keypadnum7":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum7);
                    break;
                case "availableonsdi2keypadnum8":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum8);
                    break;
                case "availableonsdi2keypadnum9":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum9);
                    break;
                case "availableonsdi2keypadnum10":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum10);
                    break;
                case "availableonsdi2keypadnum11":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum11);
                    break;
                case "availableonsdi2keypadnum12":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum12);
                    break;
                case "availableonsdi2keypadnum13":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum13);
                    break;
                case "availableonsdi2keypadnum14":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum14);
                    break;
                case "availableonsdi2keypadnum15":
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum15);
                    break;
                case "availableonsdi2keypadnum16":
                    // Matching is exact after lower-casing, so availableonsdi2keypadnum17, or a
                    // name with extra spaces, reaches the default case.
                    returnValue = PIFStringConverter.ToString(this.AvailableOnSDI2KeypadNum16);
                    break;
                // Unknown names fall through here without logging or throwing, leaving returnValue
                // empty.
                default:
                    break;
            }

            return (returnValue);
        }

        /// <summary>
        /// Converts value and assigns it to the property named by propertyName, ignoring case. The
        /// assignment goes through the public setter, so outside PIF loading it also raises that
        /// property's Changed flag. Unknown names are ignored.
        /// </summary>
        public virtual void XPathSetter(String propertyName, Int32 propertyIndex, String value)
        {
            // As in XPathGetter, a null propertyName throws here and casing is folded with
            // ToLower, so both methods accept the same names.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "uitaskindex":
                    // The converter gets the text, the current UITaskIndex as its second argument,
                    // and the enum type to produce. Its result is assigned back through the
                    // setter.
                    this.UITaskIndex = PIFStringConverter.FromString<ShortcutsItem.UITaskIndexEnum>(value, this.UITaskIndex);
                    break;
                case "availableonsdi2keypadnum1":
                    // Keypad flags are converted as Boolean. Since the result goes through the
                    // setter, even a value identical to the current one marks the keypad changed
                    // when not loading from PIF.
                    this.AvailableOnSDI2KeypadNum1 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum1);
                    break;
                case "availableonsdi2keypadnum2":
                    this.AvailableOnSDI2KeypadNum2 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum2);
                    break;
                case "availableonsdi2keypadnum3":
                    this.AvailableOnSDI2KeypadNum3 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum3);
                    break;
                case "availableonsdi2keypadnum4":
                    this.AvailableOnSDI2KeypadNum4 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum4);
                    break;
                case "availableonsdi2keypadnum5":
                    this.AvailableOnSDI2KeypadNum5 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum5);
                    break;
                case "availableonsdi2keypadnum6":
                    this.AvailableOnSDI2KeypadNum6 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum6);
                    break;
                case "availableonsdi2keypadnum7":
                    this.AvailableOnSDI2KeypadNum7 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum7);
                    break;
                case "availableonsdi2keypadnum8":
                    this.AvailableOnSDI2KeypadNum8 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum8);
                    break;
                case "availableonsdi2keypadnum9":
                    this.AvailableOnSDI2KeypadNum9 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum9);
                    break;
                case "availableonsdi2keypadnum10":
                    this.AvailableOnSDI2KeypadNum10 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum10);
                    break;
                case "availableonsdi2keypadnum11":
                    this.AvailableOnSDI2KeypadNum11 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum11);
                    break;
                case "availableonsdi2keypadnum12":
                    this.AvailableOnSDI2KeypadNum12 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum12);
                    break;
                case "availableonsdi2keypadnum13":
                    this.AvailableOnSDI2KeypadNum13 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum13);
                    break;
                case "availableonsdi2keypadnum14":
                    this.AvailableOnSDI2KeypadNum14 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum14);
                    break;
                case "availableonsdi2keypadnum15":
                    this.AvailableOnSDI2KeypadNum15 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum15);
                    break;
                case "availableonsdi2keypadnum16":
                    // This is the last case, so keypad names above 16 reach the default case and
                    // change nothing.
                    this.AvailableOnSDI2KeypadNum16 = PIFStringConverter.FromString<Boolean>(value, this.AvailableOnSDI2KeypadNum16);
                    break;
                // Unknown names leave every property and Changed flag untouched.
                default:
                    break;
            }

        }
        #endregion
    }
}
