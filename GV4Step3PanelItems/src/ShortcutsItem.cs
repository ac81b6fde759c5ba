/*
 * Holds one keypad shortcut's settings, a task picked from a fixed byte-valued list plus sixteen
 * per-keypad availability switches, and moves them to and from the text form used for panel import
 * and export. Every public setter stores the new value and, unless the LoadingFromPIF flag is set,
 * raises a matching Changed flag. That flag lets edits be told apart from values read in during
 * import. XPathGetter and XPathSetter route a case-insensitive property name to the matching
 * property and convert through PIFStringConverter in each direction. XPathSetter writes through
 * those same properties, so an import run without LoadingFromPIF set flags every field it touches
 * as changed.
 */
using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Log;
using RPSDatabase.BLL;

namespace GV4Step3Panel.Items
{
    /// <summary>
    /// Sub-item for a single shortcut entry whose only settings are the task and the sixteen keypad
    /// booleans. No code in this class sets a Changed flag back to false after construction, but
    /// callers can, through the public flag setters.
    /// </summary>
    public class ShortcutsItem : BaseSubItem
    {
        /// <summary>
        /// Task assigned to the shortcut. The values run contiguously from 0 to 67 with no gaps. C#
        /// allows any byte value to be held in this enum, so code that reads the task must not
        /// assume it is one of the named members.
        /// </summary>
        public enum UITaskIndexEnum : byte
        {
            /// <summary>
            /// Each Description text repeats its member name exactly, including this all-lowercase
            /// first entry, so a lookup by Description yields the same string as the enum name.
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
            [Description("AKeyAlarmFire")]
            AKeyAlarmFire = 49,
            [Description("BKeyAlarmMedical")]
            BKeyAlarmMedical = 50,
            [Description("CKeyAlarmSilentPanic")]
            CKeyAlarmSilentPanic = 51,
            /// <summary>
            /// The number in these names is not the stored value: CustomFunction128 is 52 and
            /// CustomFunction143 is 67, sixteen consecutive values that end the list.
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
        /// Backing field for UITaskIndex; enum fields start at zero, so a new item holds
        /// skiptonextmenuitem.
        /// </summary>
        private UITaskIndexEnum m_UITaskIndex;
        /// <summary>
        /// Backing fields for the sixteen per-keypad switches, numbered 1 to 16; all start false,
        /// so a new shortcut is offered on no keypad until one is set.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum1;
        private bool m_AvailableOnSDI2KeypadNum2;
        private bool m_AvailableOnSDI2KeypadNum3;
        private bool m_AvailableOnSDI2KeypadNum4;
        private bool m_AvailableOnSDI2KeypadNum5;
        private bool m_AvailableOnSDI2KeypadNum6;
        private bool m_AvailableOnSDI2KeypadNum7;
        private bool m_AvailableOnSDI2KeypadNum8;
        private bool m_AvailableOnSDI2KeypadNum9;
        private bool m_AvailableOnSDI2KeypadNum10;
        private bool m_AvailableOnSDI2KeypadNum11;
        private bool m_AvailableOnSDI2KeypadNum12;
        private bool m_AvailableOnSDI2KeypadNum13;
        private bool m_AvailableOnSDI2KeypadNum14;
        private bool m_AvailableOnSDI2KeypadNum15;
        private bool m_AvailableOnSDI2KeypadNum16;

        #region ChangedXXX


        /// <summary>
        /// Each Changed flag pairs with the property of the same suffix and is raised by that
        /// property's setter outside PIF loading. The flags are public and writable, so resetting
        /// them, for example after a save, is left to the caller.
        /// </summary>
        public bool ChangedUITaskIndex { get; set; }

        /// <summary>
        /// The keypad flags follow the same pattern, one per keypad 1 to 16. A flag stays true even
        /// if the value is later set back to what it was, because the setters never compare old and
        /// new values.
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
        /// <summary>
        /// Shared log instance, taken from the singleton when the field initializer runs, which
        /// happens before the constructor body.
        /// </summary>
        private readonly RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
        /// <summary>
        /// Starts an item with no property marked as changed, so the default task and the all-false
        /// keypad switches do not count as edits.
        /// </summary>
        public ShortcutsItem()
        {
            // These assignments go to the flags themselves, not to the value properties, so no
            // backing value is touched here.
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
        }

        #region Props
        [Description("UI task index: ")]
        public UITaskIndexEnum UITaskIndex
        {
            // Reading returns the stored value with no conversion and never touches a Changed
            // flag.
            get { return m_UITaskIndex; }
            set
            {
                // Marks the task as changed only for edits made outside PIF loading; during
                // loading the value is stored silently, so imported values do not count as user
                // changes.
                if (LoadingFromPIF == false)
                    ChangedUITaskIndex = true;
                // The value is stored whatever the flag state, with no check that it is a named
                // member of the enum.
                m_UITaskIndex = value;
            }
        }
        /// <summary>
        /// Each keypad property below repeats this setter pattern with its own field and flag. The
        /// number must match across field, flag and property, or a setter would mark a different
        /// keypad as changed.
        /// </summary>
        [Description("Available on SDI2 Keypad 1: ")]
        public bool AvailableOnSDI2KeypadNum1
        {
            get { return m_AvailableOnSDI2KeypadNum1; }
            set
            {
                // Example: with LoadingFromPIF false, setting this to true raises
                // ChangedAvailableOnSDI2KeypadNum1; setting it back to false leaves that flag
                // true.
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum1 = true;
                m_AvailableOnSDI2KeypadNum1 = value;
            }
        }
        [Description("Available on SDI2 Keypad 2: ")]
        public bool AvailableOnSDI2KeypadNum2
        {
            get { return m_AvailableOnSDI2KeypadNum2; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum2 = true;
                m_AvailableOnSDI2KeypadNum2 = value;
            }
        }
        [Description("Available on SDI2 Keypad 3: ")]
        public bool AvailableOnSDI2KeypadNum3
        {
            get { return m_AvailableOnSDI2KeypadNum3; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum3 = true;
                m_AvailableOnSDI2KeypadNum3 = value;
            }
        }
        [Description("Available on SDI2 Keypad 4: ")]
        public bool AvailableOnSDI2KeypadNum4
        {
            get { return m_AvailableOnSDI2KeypadNum4; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum4 = true;
                m_AvailableOnSDI2KeypadNum4 = value;
            }
        }
        [Description("Available on SDI2 Keypad 5: ")]
        public bool AvailableOnSDI2KeypadNum5
        {
            get { return m_AvailableOnSDI2KeypadNum5; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum5 = true;
                m_AvailableOnSDI2KeypadNum5 = value;
            }
        }
        [Description("Available on SDI2 Keypad 6: ")]
        public bool AvailableOnSDI2KeypadNum6
        {
            get { return m_AvailableOnSDI2KeypadNum6; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum6 = true;
                m_AvailableOnSDI2KeypadNum6 = value;
            }
        }
        [Description("Available on SDI2 Keypad 7: ")]
        public bool AvailableOnSDI2KeypadNum7
        {
            get { return m_AvailableOnSDI2KeypadNum7; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum7 = true;
                m_AvailableOnSDI2KeypadNum7 = value;
            }
        }
        [Description("Available on SDI2 Keypad 8: ")]
        public bool AvailableOnSDI2KeypadNum8
        {
            get { return m_AvailableOnSDI2KeypadNum8; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum8 = true;
                m_AvailableOnSDI2KeypadNum8 = value;
            }
        }
        [Description("Available on SDI2 Keypad 9: ")]
        public bool AvailableOnSDI2KeypadNum9
        {
            get { return m_AvailableOnSDI2KeypadNum9; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum9 = true;
                m_AvailableOnSDI2KeypadNum9 = value;
            }
        }
        [Description("Available on SDI2 Keypad 10: ")]
        public bool AvailableOnSDI2KeypadNum10
        {
            get { return m_AvailableOnSDI2KeypadNum10; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum10 = true;
                m_AvailableOnSDI2KeypadNum10 = value;
            }
        }
        [Description("Available on SDI2 Keypad 11: ")]
        public bool AvailableOnSDI2KeypadNum11
        {
            get { return m_AvailableOnSDI2KeypadNum11; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum11 = true;
                m_AvailableOnSDI2KeypadNum11 = value;
            }
        }
        [Description("Available on SDI2 Keypad 12: ")]
        public bool AvailableOnSDI2KeypadNum12
        {
            get { return m_AvailableOnSDI2KeypadNum12; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum12 = true;
                m_AvailableOnSDI2KeypadNum12 = value;
            }
        }
        [Description("Available on SDI2 Keypad 13: ")]
        public bool AvailableOnSDI2KeypadNum13
        {
            get { return m_AvailableOnSDI2KeypadNum13; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum13 = true;
                m_AvailableOnSDI2KeypadNum13 = value;
            }
        }
        [Description("Available on SDI2 Keypad 14: ")]
        public bool AvailableOnSDI2KeypadNum14
        {
            get { return m_AvailableOnSDI2KeypadNum14; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum14 = true;
                m_AvailableOnSDI2KeypadNum14 = value;
            }
        }
        [Description("Available on SDI2 Keypad 15: ")]
        public bool AvailableOnSDI2KeypadNum15
        {
            get { return m_AvailableOnSDI2KeypadNum15; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum15 = true;
                m_AvailableOnSDI2KeypadNum15 = value;
            }
        }
        /// <summary>
        /// Last of the sixteen keypad switches. The import and export switches below list these
        /// sixteen names plus the task index and no others.
        /// </summary>
        [Description("Available on SDI2 Keypad 16: ")]
        public bool AvailableOnSDI2KeypadNum16
        {
            get { return m_AvailableOnSDI2KeypadNum16; }
            set
            {
                if (LoadingFromPIF == false)
                    ChangedAvailableOnSDI2KeypadNum16 = true;
                m_AvailableOnSDI2KeypadNum16 = value;
            }
        }
        #endregion

        #region Panel Import & Export Support

        /// <summary>
        /// Returns the PIF text for one property chosen by name. The name is lowered first, so
        /// "UITaskIndex" and "uitaskindex" both match, and a name with no case yields the empty
        /// string instead of an error. A null name throws, because ToLower is called on it. The
        /// method is virtual, so a derived item can handle more names and fall back to this one.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string result = string.Empty;

            // ToLower with no arguments uses the current culture. The lowered name must equal a
            // lowercase case label exactly; no trimming is done, so surrounding spaces make the
            // lookup miss.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "uitaskindex":
                    result = PIFStringConverter.ToString(UITaskIndex);
                    break;
                // Keypad cases map the number in the name to the property with the same number.
                // For example "AvailableOnSDI2KeypadNum10" lowers to "availableonsdi2keypadnum10"
                // and reads keypad 10.
                case "availableonsdi2keypadnum1":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum1);
                    break;
                case "availableonsdi2keypadnum2":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum2);
                    break;
                case "availableonsdi2keypadnum3":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum3);
                    break;
                case "availableonsdi2keypadnum4":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum4);
                    break;
                case "availableonsdi2keypadnum5":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum5);
                    break;
                case "availableonsdi2keypadnum6":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum6);
                    break;
                case "availableonsdi2keypadnum7":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum7);
                    break;
                case "availableonsdi2keypadnum8":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum8);
                    break;
                case "availableonsdi2keypadnum9":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum9);
                    break;
                case "availableonsdi2keypadnum10":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum10);
                    break;
                case "availableonsdi2keypadnum11":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum11);
                    break;
                case "availableonsdi2keypadnum12":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum12);
                    break;
                case "availableonsdi2keypadnum13":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum13);
                    break;
                case "availableonsdi2keypadnum14":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum14);
                    break;
                case "availableonsdi2keypadnum15":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum15);
                    break;
                case "availableonsdi2keypadnum16":
                    result = PIFStringConverter.ToString(AvailableOnSDI2KeypadNum16);
                    break;
            }
            // Every case label is distinct, so at most one property is read per call.
            return result;
        }

        /// <summary>
        /// Writes one property from its PIF text by name, matching names the same way as
        /// XPathGetter. An unknown name is ignored without error and leaves the item as it was.
        /// Each case assigns through the public property, so that property's Changed flag is raised
        /// unless the caller has set LoadingFromPIF beforehand. A null name throws from ToLower.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Lowering here mirrors XPathGetter, so a name is matched the same way whether it is
            // read or written.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "uitaskindex":
                    // The text is passed to the converter together with the current task, and the
                    // result is cast back to the enum before being assigned.
                    UITaskIndex = (UITaskIndexEnum)PIFStringConverter.FromString(value as String, UITaskIndex);
                    break;

                case "availableonsdi2keypadnum1":
                    // Each keypad case has the same shape: the text is converted with that
                    // keypad's current value passed alongside, then cast to bool and assigned. For
                    // example, keypad 1 text applied during an import with LoadingFromPIF false
                    // sets the value and also raises ChangedAvailableOnSDI2KeypadNum1.
                    AvailableOnSDI2KeypadNum1 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum1);
                    break;

                case "availableonsdi2keypadnum2":
                    AvailableOnSDI2KeypadNum2 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum2);
                    break;

                case "availableonsdi2keypadnum3":
                    AvailableOnSDI2KeypadNum3 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum3);
                    break;

                case "availableonsdi2keypadnum4":
                    AvailableOnSDI2KeypadNum4 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum4);
                    break;

                case "availableonsdi2keypadnum5":
                    AvailableOnSDI2KeypadNum5 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum5);
                    break;

                case "availableonsdi2keypadnum6":

                    AvailableOnSDI2KeypadNum6 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum6);
                    break;

                case "availableonsdi2keypadnum7":
                    AvailableOnSDI2KeypadNum7 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum7);
                    break;

                case "availableonsdi2keypadnum8":
                    AvailableOnSDI2KeypadNum8 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum8);
                    break;

                case "availableonsdi2keypadnum9":
                    AvailableOnSDI2KeypadNum9 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum9);
                    break;

                case "availableonsdi2keypadnum10":
                    AvailableOnSDI2KeypadNum10 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum10);
                    break;

                case "availableonsdi2keypadnum11":
                    AvailableOnSDI2KeypadNum11 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum11);
                    break;

                case "availableonsdi2keypadnum12":
                    AvailableOnSDI2KeypadNum12 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum12);
                    break;

                case "availableonsdi2keypadnum13":
                    AvailableOnSDI2KeypadNum13 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum13);
                    break;

                case "availableonsdi2keypadnum14":
                    AvailableOnSDI2KeypadNum14 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum14);
                    break;

                case "availableonsdi2keypadnum15":
                    AvailableOnSDI2KeypadNum15 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum15);
                    break;

                // Keypad 16 is the last name handled. A seventeenth keypad would need a field, a
                // Changed flag, a property, a constructor reset and a case in both switches, all
                // kept in step.
                case "availableonsdi2keypadnum16":
                    AvailableOnSDI2KeypadNum16 = (bool)PIFStringConverter.FromString(value as String, AvailableOnSDI2KeypadNum16);
                    break;
            }
        }

        #endregion
    }
}
