/*
 * Holds a UI task choice from UITaskIndexEnum and 64 boolean AvailableOnSDI2KeypadNum settings,
 * each paired with a public Changed flag. Each property setter raises its flag when written,
 * except while the inherited LoadingFromPIF is true; in that case the value is stored without the
 * write being recorded. XPathGetter and XPathSetter give string-keyed access to the same 65
 * properties. Each lowercases the key, picks a case in a switch and passes the value through the
 * inherited converter member. XPathSetter writes through the property setters, so string-based
 * writes follow the same change-marking rule as direct ones.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Schema;
using BasePanel;
using BasePanel.Log;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Change flags and values are kept in separate members. The flags are public auto-properties
    /// that any caller can set or clear, while each value lives in a private m_ field behind a
    /// property whose setter may raise the flag. Nothing in this class sets a flag back to false
    /// after construction, so once a setter marks one it stays true until outside code clears it.
    /// </summary>
    public class ShortcutsItem: BaseSubItem
    {
        /// <summary>
        /// Change flag for AvailableOnSDI2KeypadNum49; it turns true when that property is written
        /// while LoadingFromPIF is false. The flags for 49 to 64 come first, then
        /// ChangedUITaskIndex, then 1 to 48. The value properties and both switch statements use
        /// that same order.
        /// </summary>
        public bool ChangedAvailableOnSDI2KeypadNum49 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum50 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum51 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum52 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum53 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum54 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum55 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum56 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum57 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum58 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum59 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum60 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum61 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum62 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum63 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum64 { get; set; }
        /// <summary>
        /// Set by the UITaskIndex setter under the same rule as the keypad flags. A write of the
        /// value already held still sets it, since the setter does not compare old and new values.
        /// </summary>
        public bool ChangedUITaskIndex { get; set; }
        /// <summary>
        /// Flags 1 to 48 follow here. Each flag is tied to its property only by the assignment
        /// inside that property's setter, so a new keypad property needs its own flag and its own
        /// assignment.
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
        public bool ChangedAvailableOnSDI2KeypadNum17 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum18 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum19 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum20 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum21 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum22 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum23 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum24 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum25 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum26 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum27 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum28 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum29 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum30 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum31 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum32 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum33 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum34 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum35 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum36 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum37 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum38 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum39 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum40 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum41 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum42 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum43 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum44 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum45 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum46 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum47 { get; set; }
        public bool ChangedAvailableOnSDI2KeypadNum48 { get; set; }

        /// <summary>
        /// Holds the instance from RPSLog.LogSingleton, assigned as part of construction before the
        /// constructor body runs.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Calls the BaseSubItem constructor and then puts all 65 change flags at false, so a new
        /// object reports no changes. The values themselves are not set here and keep their
        /// defaults: every AvailableOnSDI2KeypadNum property reads false, and UITaskIndex reads
        /// skiptonextmenuitem, the enum member with value 0.
        /// </summary>
        public ShortcutsItem(): base() 
        {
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
            ChangedAvailableOnSDI2KeypadNum64 = false;
            // The UITaskIndex flag sits between the 64 and 1 keypad flags, matching the
            // declaration order above.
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
        }       
        
        /// <summary>
        /// Backing field for AvailableOnSDI2KeypadNum49. Assigning the field directly inside the
        /// class bypasses the change flag, so code here that must record a change has to assign
        /// through the property.
        /// </summary>
        private bool m_AvailableOnSDI2KeypadNum49;
        /// <summary>
        /// DescriptionAttribute from System.ComponentModel attaches this label, ending in a colon
        /// and a space, to the property, where reflection or TypeDescriptor can read it. The number
        /// in the label matches the property's suffix, 49.
        /// </summary>
        [Description("Available on SDI2 Keypad 49: ")]
        public bool AvailableOnSDI2KeypadNum49
        {
            // Returns the stored value and never touches the change flag, so reading has no side
            // effects on the object.
            get
            {
                return m_AvailableOnSDI2KeypadNum49;
            }
            // Stores whatever value it receives. A bool has no invalid values, so there is no
            // range check or rejection.
            set
            {
                // LoadingFromPIF is inherited. While it is true, the flag is left as it is,
                // neither set nor cleared, so a flag already true before loading stays true. While
                // it is false, any write, even of the same value, sets
                // ChangedAvailableOnSDI2KeypadNum49.
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum49 = true;
                }

                // The flag is raised before the store. Neither step can fail for a bool, so after
                // the setter returns, both the value and, outside loading, the flag reflect the
                // write.
                m_AvailableOnSDI2KeypadNum49 = value;
            }
        }

        /// <summary>
        /// Property 50 follows the same pattern as 49. XPathGetter and XPathSetter reach it with
        /// the key availableonsdi2keypadnum50, matched after lowercasing.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    // Marks ChangedAvailableOnSDI2KeypadNum50 only; no other flag, including those
                    // of neighbouring keypad numbers, is affected by this write.
                    ChangedAvailableOnSDI2KeypadNum50 = true;
                }

                m_AvailableOnSDI2KeypadNum50 = value;
            }
        }

        /// <summary>
        /// Starts false like every keypad value. A fresh object returns converter.ToString(false)
        /// for the key availableonsdi2keypadnum51 until something writes it.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum51 = true;
                }

                m_AvailableOnSDI2KeypadNum51 = value;
            }
        }

        /// <summary>
        /// On a fresh object, writing AvailableOnSDI2KeypadNum52 = true while LoadingFromPIF is
        /// true stores true and leaves ChangedAvailableOnSDI2KeypadNum52 false.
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
                {
                    ChangedAvailableOnSDI2KeypadNum52 = true;
                }

                m_AvailableOnSDI2KeypadNum52 = value;
            }
        }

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
                if (!LoadingFromPIF)
                {
                    // Assigning false to AvailableOnSDI2KeypadNum53 on a fresh object still flips
                    // its change flag to true outside loading, because the setter has no equality
                    // test.
                    ChangedAvailableOnSDI2KeypadNum53 = true;
                }

                m_AvailableOnSDI2KeypadNum53 = value;
            }
        }

        private bool m_AvailableOnSDI2KeypadNum54;
        /// <summary>
        /// The label here reads Available on SDI2 Keypad 54: and the setter behaves exactly like
        /// 49's, differing only in which field and flag it touches.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum54 = true;
                }

                m_AvailableOnSDI2KeypadNum54 = value;
            }
        }

        /// <summary>
        /// XPathSetter with the name AvailableOnSDI2KeypadNum55 lands on this setter after
        /// lowercasing. It passes the current value of property 55 as the second argument to
        /// converter.FromString.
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
                {
                    ChangedAvailableOnSDI2KeypadNum55 = true;
                }

                m_AvailableOnSDI2KeypadNum55 = value;
            }
        }

        /// <summary>
        /// Reading AvailableOnSDI2KeypadNum56 returns m_AvailableOnSDI2KeypadNum56 unchanged. The
        /// flag tells only whether a write happened; no earlier value is kept.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum56 = true;
                }

                m_AvailableOnSDI2KeypadNum56 = value;
            }
        }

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
                {
                    // Once ChangedAvailableOnSDI2KeypadNum57 is true, later writes, during loading
                    // or not, never make it false again; only a direct assignment to the public
                    // flag does.
                    ChangedAvailableOnSDI2KeypadNum57 = true;
                }

                m_AvailableOnSDI2KeypadNum57 = value;
            }
        }

        /// <summary>
        /// Copying a value into this object through property 58 marks the target's flag 58, unless
        /// LoadingFromPIF is true on the target at that moment.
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
                {
                    ChangedAvailableOnSDI2KeypadNum58 = true;
                }

                m_AvailableOnSDI2KeypadNum58 = value;
            }
        }

        /// <summary>
        /// Only the lowercased name is matched in the XPath switches, so keys such as
        /// AVAILABLEONSDI2KEYPADNUM59 and availableOnSdi2KeypadNum59 both reach this property.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum59 = true;
                }

                m_AvailableOnSDI2KeypadNum59 = value;
            }
        }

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
                // LoadingFromPIF is read at the moment of each write. The same assignment to
                // property 60 can therefore record a change at one time and not at another,
                // depending on that inherited member's state.
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum60 = true;
                }

                m_AvailableOnSDI2KeypadNum60 = value;
            }
        }

        /// <summary>
        /// Property 61 sits between 60 and 62 in numeric order within the 49 to 64 block. The
        /// numeric part of each name is the only difference between these accessors.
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
                {
                    ChangedAvailableOnSDI2KeypadNum61 = true;
                }

                m_AvailableOnSDI2KeypadNum61 = value;
            }
        }

        /// <summary>
        /// Through XPathGetter, the key availableonsdi2keypadnum62 yields
        /// converter.ToString(AvailableOnSDI2KeypadNum62), so the string form is built from what
        /// this getter returns.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum62 = true;
                }

                m_AvailableOnSDI2KeypadNum62 = value;
            }
        }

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
                {
                    // A write to 63 during loading followed by one outside it leaves the flag
                    // true: the first store is silent and the second marks it.
                    ChangedAvailableOnSDI2KeypadNum63 = true;
                }

                m_AvailableOnSDI2KeypadNum63 = value;
            }
        }

        /// <summary>
        /// Property 64 ends the first keypad block. UITaskIndexEnum and UITaskIndex come next, and
        /// keypad properties 1 to 48 follow after them.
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum64 = true;
                }

                m_AvailableOnSDI2KeypadNum64 = value;
            }
        }

        /// <summary>
        /// Values run from 0 to 67 with no gaps, 68 members in all, and each DescriptionAttribute
        /// string equals its member name. C# does not range-check enum casts, so a variable of this
        /// type can still hold a number with no named member, such as 68.
        /// </summary>
        public enum UITaskIndexEnum
        {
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
                /// Nothing in this class links these enum values to the keypad numbers of the
                /// AvailableOnSDI2KeypadNum properties, even where the numbers coincide, as with
                /// 49.
                /// </summary>
                [Description("AKeyAlarmFire")]
                AKeyAlarmFire = 49,
                [Description("BKeyAlarmMedical")]
                BKeyAlarmMedical = 50,
                [Description("CKeyAlarmSilentPanic")]
                CKeyAlarmSilentPanic = 51,
                /// <summary>
                /// The CustomFunction members carry suffixes 128 to 143 while their values are 52
                /// to 67, so the value is the suffix minus 76. CustomFunction128 is 52, and
                /// CustomFunction143 is 143 minus 76, which is 67.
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
                /// <summary>
                /// CustomFunction143 = 67 is the last and highest member. Because the values are
                /// continuous, any integer from 0 to 67 cast to this type names a member.
                /// </summary>
                [Description("CustomFunction143")]
                CustomFunction143 = 67
        };
        /// <summary>
        /// Backing field for UITaskIndex. It has no initializer, so a new object holds
        /// skiptonextmenuitem, value 0.
        /// </summary>
        private UITaskIndexEnum m_UITaskIndex;
        /// <summary>
        /// The only non-keypad label in the class. It uses the same trailing colon and space as the
        /// keypad labels.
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
                // Same rule as the keypad setters. Outside loading, any write sets
                // ChangedUITaskIndex, and the setter stores whatever enum value it is given
                // without checking that it names a member.
                if (!LoadingFromPIF)
                {
                    ChangedUITaskIndex = true;
                }

                m_UITaskIndex = value;
            }
        }

        /// <summary>
        /// Keypad 1 begins the second block of keypad properties, 1 to 48, declared after
        /// UITaskIndex. Its accessors follow the same pattern as 49 to 64: a plain read, and a
        /// write that marks the flag.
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum1 = true;
                }

                m_AvailableOnSDI2KeypadNum1 = value;
            }
        }

        /// <summary>
        /// XPath key: availableonsdi2keypadnum2. A switch on strings matches whole strings, so this
        /// key never catches availableonsdi2keypadnum20 or any other longer key that starts with
        /// it.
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
                    // Writing property 3 outside loading sets ChangedAvailableOnSDI2KeypadNum3 and
                    // nothing else. The UITaskIndex flag and the other 63 keypad flags are
                    // untouched.
                    ChangedAvailableOnSDI2KeypadNum3 = true;
                }

                m_AvailableOnSDI2KeypadNum3 = value;
            }
        }

        /// <summary>
        /// On a fresh object, AvailableOnSDI2KeypadNum4 and ChangedAvailableOnSDI2KeypadNum4 both
        /// read false. After AvailableOnSDI2KeypadNum4 = true with LoadingFromPIF false, both read
        /// true.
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
        /// <summary>
        /// The label on property 5 follows the Available on SDI2 Keypad n: form shared by all 64
        /// keypad properties. UITaskIndex uses UI task index: instead.
        /// </summary>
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

        /// <summary>
        /// Setting property 6 back to its original value after a change does not clear the flag.
        /// The flag records that a write happened, not that the value now differs.
        /// </summary>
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
                    // During loading, writing property 7 stores the value but leaves
                    // ChangedAvailableOnSDI2KeypadNum7 at whatever it was before, which is false
                    // on a fresh object.
                    ChangedAvailableOnSDI2KeypadNum7 = true;
                }

                m_AvailableOnSDI2KeypadNum7 = value;
            }
        }

        /// <summary>
        /// XPathGetter with the key AvailableOnSDI2KeypadNum8 in any letter case returns
        /// converter.ToString of this property's current value.
        /// </summary>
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

        /// <summary>
        /// Property 9 has no link to property 49 or 59 despite the shared digit; each number has
        /// its own field, flag and switch case.
        /// </summary>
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
        /// Two-digit keypad numbers such as 10 follow the single-digit ones directly, in plain
        /// numeric order within the 1 to 48 block.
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

        /// <summary>
        /// For the key availableonsdi2keypadnum11, XPathSetter passes the text and the current
        /// value of property 11 into converter.FromString. It then assigns the cast result back
        /// through this setter.
        /// </summary>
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

        /// <summary>
        /// Only writes made through this property raise its flag. Assigning
        /// m_AvailableOnSDI2KeypadNum12 directly within the class stores the value with no change
        /// recorded.
        /// </summary>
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
                    // Outside loading, writing true twice leaves ChangedAvailableOnSDI2KeypadNum13
                    // true after the first write; the second write changes nothing visible.
                    ChangedAvailableOnSDI2KeypadNum13 = true;
                }

                m_AvailableOnSDI2KeypadNum13 = value;
            }
        }

        /// <summary>
        /// The getter for 14 returns the field directly, with no caching or conversion, so
        /// consecutive reads agree until the next write.
        /// </summary>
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

        /// <summary>
        /// Like every keypad value, property 15 is a bool, so the setter has no invalid input to
        /// reject and no range rule to enforce.
        /// </summary>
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
        /// XPath key: availableonsdi2keypadnum16. A misspelled key, such as availableonsdi2keypad16
        /// without num, matches no case and leaves this property untouched.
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
                if (!LoadingFromPIF)
                {
                    // Reached only when LoadingFromPIF is false. The check is done per write, so
                    // toggling that member between writes changes whether later writes to 17 are
                    // recorded.
                    ChangedAvailableOnSDI2KeypadNum17 = true;
                }

                m_AvailableOnSDI2KeypadNum17 = value;
            }
        }

        /// <summary>
        /// XPathGetter produces a string for property 18 through converter.ToString, while this
        /// getter itself returns the raw bool with no formatting.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum18 = true;
                }

                m_AvailableOnSDI2KeypadNum18 = value;
            }
        }

        private bool m_AvailableOnSDI2KeypadNum19;
        /// <summary>
        /// The label for 19 is metadata only and has no effect on how the getter or setter behave.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum19 = true;
                }

                m_AvailableOnSDI2KeypadNum19 = value;
            }
        }

        /// <summary>
        /// The case label strings in the XPath switches are literals. Renaming this property would
        /// leave availableonsdi2keypadnum20 as its key unless both labels were edited too.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum20 = true;
                }

                m_AvailableOnSDI2KeypadNum20 = value;
            }
        }

        /// <summary>
        /// Writes to 21 through XPathSetter while LoadingFromPIF is true store the converted value
        /// and leave ChangedAvailableOnSDI2KeypadNum21 unchanged.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum21 = true;
                }

                m_AvailableOnSDI2KeypadNum21 = value;
            }
        }

        /// <summary>
        /// Trace for 22: set true outside loading, and the flag is true. Then set false during
        /// loading, and the value is false while the flag stays true from the first write.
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
                {
                    ChangedAvailableOnSDI2KeypadNum22 = true;
                }

                m_AvailableOnSDI2KeypadNum22 = value;
            }
        }

        /// <summary>
        /// The flag for 23 is a public auto-property, so outside code can also reset it to false
        /// independently of this setter.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum23 = true;
                }

                m_AvailableOnSDI2KeypadNum23 = value;
            }
        }

        /// <summary>
        /// The accessors for 24 touch only m_AvailableOnSDI2KeypadNum24 and
        /// ChangedAvailableOnSDI2KeypadNum24; no other member of the object changes when this
        /// property is written.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum24 = true;
                }

                m_AvailableOnSDI2KeypadNum24 = value;
            }
        }

        /// <summary>
        /// The key availableonsdi2keypadnum25 selects this property in both XPath methods. The
        /// getter's case and the setter's case are separate labels that must be kept in step.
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
                {
                    ChangedAvailableOnSDI2KeypadNum25 = true;
                }

                m_AvailableOnSDI2KeypadNum25 = value;
            }
        }

        /// <summary>
        /// The value for 26 defaults to false because the field has no initializer and the
        /// constructor leaves it alone; only the flag is assigned explicitly.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum26 = true;
                }

                m_AvailableOnSDI2KeypadNum26 = value;
            }
        }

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
                {
                    // Writing the same value repeatedly outside loading keeps
                    // ChangedAvailableOnSDI2KeypadNum27 true. The flag counts nothing and holds no
                    // history beyond true or false.
                    ChangedAvailableOnSDI2KeypadNum27 = true;
                }

                m_AvailableOnSDI2KeypadNum27 = value;
            }
        }

        private bool m_AvailableOnSDI2KeypadNum28;
        /// <summary>
        /// The label for 28 differs from those of 2 and 8 only in its number. Each label is a
        /// separate attribute instance with its own fixed text.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum28 = true;
                }

                m_AvailableOnSDI2KeypadNum28 = value;
            }
        }

        /// <summary>
        /// The XPathSetter case for 29 reassigns the property even when the converted value equals
        /// the old one, so a string write of an unchanged value still sets the flag outside
        /// loading.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum29 = true;
                }

                m_AvailableOnSDI2KeypadNum29 = value;
            }
        }

        /// <summary>
        /// Keypad 30 follows 29 in the declarations, in the constructor and in both switch
        /// statements, so the lists can be compared line by line.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum30 = true;
                }

                m_AvailableOnSDI2KeypadNum30 = value;
            }
        }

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
                {
                    // Raises only ChangedAvailableOnSDI2KeypadNum31. No combined flag is kept, so
                    // detecting any change on the object means checking all 65 flags.
                    ChangedAvailableOnSDI2KeypadNum31 = true;
                }

                m_AvailableOnSDI2KeypadNum31 = value;
            }
        }

        /// <summary>
        /// Value 32 starts false, so a read through XPathGetter before any write gives
        /// converter.ToString(false).
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum32 = true;
                }

                m_AvailableOnSDI2KeypadNum32 = value;
            }
        }

        /// <summary>
        /// The key availableonsdi2keypadnum33 must match in full. Its prefix
        /// availableonsdi2keypadnum3 selects property 3 instead, never 33.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum33 = true;
                }

                m_AvailableOnSDI2KeypadNum33 = value;
            }
        }

        /// <summary>
        /// Setting 34 during loading and then reading the flag shows false on a fresh object, even
        /// though the value now differs from its default.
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
                {
                    ChangedAvailableOnSDI2KeypadNum34 = true;
                }

                m_AvailableOnSDI2KeypadNum34 = value;
            }
        }

        /// <summary>
        /// The getter for 35 does not depend on LoadingFromPIF; only writes consult it.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum35 = true;
                }

                m_AvailableOnSDI2KeypadNum35 = value;
            }
        }

        /// <summary>
        /// XPathSetter assigns 36 through this setter, so the flag rule applies equally to
        /// string-based and direct writes.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum36 = true;
                }

                m_AvailableOnSDI2KeypadNum36 = value;
            }
        }

        /// <summary>
        /// Field m_AvailableOnSDI2KeypadNum37 is private, so every outside write goes through the
        /// property and passes the flag check.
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
                {
                    ChangedAvailableOnSDI2KeypadNum37 = true;
                }

                m_AvailableOnSDI2KeypadNum37 = value;
            }
        }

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
                if (!LoadingFromPIF)
                {
                    // For 38, a write with LoadingFromPIF false and a value equal to the stored
                    // one still reaches this line and sets the flag.
                    ChangedAvailableOnSDI2KeypadNum38 = true;
                }

                m_AvailableOnSDI2KeypadNum38 = value;
            }
        }

        /// <summary>
        /// XPathGetter turns property 39 into text with converter.ToString, and XPathSetter turns
        /// text back with converter.FromString. The two directions are handled by separate
        /// converter calls.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum39 = true;
                }

                m_AvailableOnSDI2KeypadNum39 = value;
            }
        }

        /// <summary>
        /// Nothing in the object connects property 40's value to UITaskIndex. The class stores both
        /// independently and leaves any relation between them to callers.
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
                {
                    ChangedAvailableOnSDI2KeypadNum40 = true;
                }

                m_AvailableOnSDI2KeypadNum40 = value;
            }
        }

        /// <summary>
        /// Trace for 41 via strings: XPathSetter("availableonsdi2keypadnum41", 0, s) converts s,
        /// casts it to bool and stores it. XPathGetter("availableonsdi2keypadnum41", 0) then
        /// returns converter.ToString of that bool.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum41 = true;
                }

                m_AvailableOnSDI2KeypadNum41 = value;
            }
        }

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
                {
                    // Sets only this flag; the other 47 flags in the 1 to 48 block keep their
                    // values.
                    ChangedAvailableOnSDI2KeypadNum42 = true;
                }

                m_AvailableOnSDI2KeypadNum42 = value;
            }
        }

        /// <summary>
        /// The default of false for 43 holds until the first write, whether that write comes
        /// directly or through XPathSetter.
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
                {
                    ChangedAvailableOnSDI2KeypadNum43 = true;
                }

                m_AvailableOnSDI2KeypadNum43 = value;
            }
        }

        /// <summary>
        /// Reading 44 consults nothing but its field. Writing it consults LoadingFromPIF and then
        /// updates the flag and the field.
        /// </summary>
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
                if (!LoadingFromPIF)
                {
                    ChangedAvailableOnSDI2KeypadNum44 = true;
                }

                m_AvailableOnSDI2KeypadNum44 = value;
            }
        }

        /// <summary>
        /// The key availableonsdi2keypadnum45 in either XPath method routes here. A key with
        /// surrounding spaces does not match, because only ToLower is applied, not trimming.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum45 = true;
                }

                m_AvailableOnSDI2KeypadNum45 = value;
            }
        }

        /// <summary>
        /// A write to 46 during loading followed by ChangedAvailableOnSDI2KeypadNum46 = true gives
        /// the same state as a single write outside loading.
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
                {
                    ChangedAvailableOnSDI2KeypadNum46 = true;
                }

                m_AvailableOnSDI2KeypadNum46 = value;
            }
        }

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
                if (!LoadingFromPIF)
                {
                    // As with every flag, this setter can only raise
                    // ChangedAvailableOnSDI2KeypadNum47; lowering it takes a direct assignment.
                    ChangedAvailableOnSDI2KeypadNum47 = true;
                }

                m_AvailableOnSDI2KeypadNum47 = value;
            }
        }

        /// <summary>
        /// Property 48 is the last value property and the last case in both XPath switches. A new
        /// keypad property needs a field, a property, a flag, a constructor line and one case in
        /// each switch.
        /// </summary>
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
                {
                    ChangedAvailableOnSDI2KeypadNum48 = true;
                }

                m_AvailableOnSDI2KeypadNum48 = value;
            }
        }

        /// <summary>
        /// Maps a property name to its value as a string. The name is lowercased and matched
        /// against 65 case labels; on a match, the property getter runs and converter.ToString
        /// formats the result. A name with no matching label falls through the switch, and the
        /// method returns string.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Result for names that match no case.
            string returnValue = string.Empty;

            // Lowercasing makes matching case-insensitive: UITaskIndex becomes uitaskindex and
            // hits that case. A null name throws NullReferenceException here, before the switch.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                // Each case reads the public property rather than the m_ field. The result is the
                // same, since the getters only return their fields.
                case "availableonsdi2keypadnum49":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum49);
                    break;
                case "availableonsdi2keypadnum50":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum50);
                    break;
                case "availableonsdi2keypadnum51":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum51);
                    break;
                case "availableonsdi2keypadnum52":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum52);
                    break;
                case "availableonsdi2keypadnum53":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum53);
                    break;
                case "availableonsdi2keypadnum54":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum54);
                    break;
                case "availableonsdi2keypadnum55":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum55);
                    break;
                case "availableonsdi2keypadnum56":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum56);
                    break;
                case "availableonsdi2keypadnum57":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum57);
                    break;
                case "availableonsdi2keypadnum58":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum58);
                    break;
                case "availableonsdi2keypadnum59":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum59);
                    break;
                case "availableonsdi2keypadnum60":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum60);
                    break;
                case "availableonsdi2keypadnum61":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum61);
                    break;
                case "availableonsdi2keypadnum62":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum62);
                    break;
                case "availableonsdi2keypadnum63":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum63);
                    break;
                case "availableonsdi2keypadnum64":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum64);
                    break;
                // Here converter.ToString receives a UITaskIndexEnum, while every other case
                // passes a bool, so the string form depends on how converter handles each type.
                case "uitaskindex":
                    returnValue = converter.ToString(UITaskIndex);
                    break;
                // Cases for 1 to 48 come after uitaskindex, mirroring the declaration order. A
                // switch on strings does not depend on case order.
                case "availableonsdi2keypadnum1":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum1);
                    break;
                case "availableonsdi2keypadnum2":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum2);
                    break;
                case "availableonsdi2keypadnum3":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum3);
                    break;
                case "availableonsdi2keypadnum4":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum4);
                    break;
                case "availableonsdi2keypadnum5":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum5);
                    break;
                case "availableonsdi2keypadnum6":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum6);
                    break;
                case "availableonsdi2keypadnum7":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum7);
                    break;
                case "availableonsdi2keypadnum8":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum8);
                    break;
                case "availableonsdi2keypadnum9":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum9);
                    break;
                case "availableonsdi2keypadnum10":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum10);
                    break;
                case "availableonsdi2keypadnum11":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum11);
                    break;
                case "availableonsdi2keypadnum12":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum12);
                    break;
                case "availableonsdi2keypadnum13":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum13);
                    break;
                case "availableonsdi2keypadnum14":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum14);
                    break;
                case "availableonsdi2keypadnum15":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum15);
                    break;
                case "availableonsdi2keypadnum16":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum16);
                    break;
                case "availableonsdi2keypadnum17":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum17);
                    break;
                case "availableonsdi2keypadnum18":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum18);
                    break;
                case "availableonsdi2keypadnum19":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum19);
                    break;
                case "availableonsdi2keypadnum20":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum20);
                    break;
                case "availableonsdi2keypadnum21":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum21);
                    break;
                case "availableonsdi2keypadnum22":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum22);
                    break;
                case "availableonsdi2keypadnum23":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum23);
                    break;
                case "availableonsdi2keypadnum24":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum24);
                    break;
                case "availableonsdi2keypadnum25":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum25);
                    break;
                case "availableonsdi2keypadnum26":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum26);
                    break;
                case "availableonsdi2keypadnum27":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum27);
                    break;
                case "availableonsdi2keypadnum28":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum28);
                    break;
                case "availableonsdi2keypadnum29":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum29);
                    break;
                case "availableonsdi2keypadnum30":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum30);
                    break;
                case "availableonsdi2keypadnum31":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum31);
                    break;
                case "availableonsdi2keypadnum32":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum32);
                    break;
                case "availableonsdi2keypadnum33":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum33);
                    break;
                case "availableonsdi2keypadnum34":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum34);
                    break;
                case "availableonsdi2keypadnum35":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum35);
                    break;
                case "availableonsdi2keypadnum36":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum36);
                    break;
                case "availableonsdi2keypadnum37":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum37);
                    break;
                case "availableonsdi2keypadnum38":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum38);
                    break;
                case "availableonsdi2keypadnum39":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum39);
                    break;
                case "availableonsdi2keypadnum40":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum40);
                    break;
                case "availableonsdi2keypadnum41":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum41);
                    break;
                case "availableonsdi2keypadnum42":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum42);
                    break;
                case "availableonsdi2keypadnum43":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum43);
                    break;
                case "availableonsdi2keypadnum44":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum44);
                    break;
                case "availableonsdi2keypadnum45":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum45);
                    break;
                case "availableonsdi2keypadnum46":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum46);
                    break;
                case "availableonsdi2keypadnum47":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum47);
                    break;
                case "availableonsdi2keypadnum48":
                    returnValue = converter.ToString(AvailableOnSDI2KeypadNum48);
                    break;
            }

            // Only one case runs per call, and each ends in break, so returnValue is assigned at
            // most once.
            return returnValue;
        }
        /// <summary>
        /// Writes a property from its string form. After lowercasing the name, the matching case
        /// calls converter.FromString with the text and the property's current value, casts the
        /// returned object to the property's type and assigns it through the setter. An unmatched
        /// name leaves every property and flag untouched, and a null name throws at ToLower.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "availableonsdi2keypadnum49":
                    // The returned object is unboxed with a bool cast. If converter.FromString
                    // returns null or an object of another type, the cast throws and the property
                    // keeps its old value, since the assignment never happens.
                    AvailableOnSDI2KeypadNum49 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum49);
                    break;
                case "availableonsdi2keypadnum50":
                    AvailableOnSDI2KeypadNum50 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum50);
                    break;
                case "availableonsdi2keypadnum51":
                    AvailableOnSDI2KeypadNum51 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum51);
                    break;
                case "availableonsdi2keypadnum52":
                    AvailableOnSDI2KeypadNum52 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum52);
                    break;
                case "availableonsdi2keypadnum53":
                    AvailableOnSDI2KeypadNum53 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum53);
                    break;
                case "availableonsdi2keypadnum54":
                    AvailableOnSDI2KeypadNum54 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum54);
                    break;
                case "availableonsdi2keypadnum55":
                    AvailableOnSDI2KeypadNum55 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum55);
                    break;
                case "availableonsdi2keypadnum56":
                    AvailableOnSDI2KeypadNum56 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum56);
                    break;
                case "availableonsdi2keypadnum57":
                    AvailableOnSDI2KeypadNum57 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum57);
                    break;
                case "availableonsdi2keypadnum58":
                    AvailableOnSDI2KeypadNum58 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum58);
                    break;
                case "availableonsdi2keypadnum59":
                    AvailableOnSDI2KeypadNum59 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum59);
                    break;
                case "availableonsdi2keypadnum60":
                    AvailableOnSDI2KeypadNum60 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum60);
                    break;
                case "availableonsdi2keypadnum61":
                    AvailableOnSDI2KeypadNum61 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum61);
                    break;
                case "availableonsdi2keypadnum62":
                    AvailableOnSDI2KeypadNum62 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum62);
                    break;
                case "availableonsdi2keypadnum63":
                    AvailableOnSDI2KeypadNum63 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum63);
                    break;
                case "availableonsdi2keypadnum64":
                    AvailableOnSDI2KeypadNum64 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum64);
                    break;
                case "uitaskindex":
                    // The returned object is cast to UITaskIndexEnum before the UITaskIndex setter
                    // runs. The setter accepts whatever enum value results and marks
                    // ChangedUITaskIndex outside loading.
                    UITaskIndex = (UITaskIndexEnum)converter.FromString(value, UITaskIndex);
                    break;
                case "availableonsdi2keypadnum1":
                    // The keypad 1 case starts the second block of keypad cases. As in every case
                    // here, the change flag is set by the property setter, not by this method.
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
                    AvailableOnSDI2KeypadNum16 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum16);
                    break;
                case "availableonsdi2keypadnum17":
                    AvailableOnSDI2KeypadNum17 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum17);
                    break;
                case "availableonsdi2keypadnum18":
                    AvailableOnSDI2KeypadNum18 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum18);
                    break;
                case "availableonsdi2keypadnum19":
                    AvailableOnSDI2KeypadNum19 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum19);
                    break;
                case "availableonsdi2keypadnum20":
                    AvailableOnSDI2KeypadNum20 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum20);
                    break;
                case "availableonsdi2keypadnum21":
                    AvailableOnSDI2KeypadNum21 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum21);
                    break;
                case "availableonsdi2keypadnum22":
                    AvailableOnSDI2KeypadNum22 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum22);
                    break;
                case "availableonsdi2keypadnum23":
                    AvailableOnSDI2KeypadNum23 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum23);
                    break;
                case "availableonsdi2keypadnum24":
                    AvailableOnSDI2KeypadNum24 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum24);
                    break;
                case "availableonsdi2keypadnum25":
                    AvailableOnSDI2KeypadNum25 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum25);
                    break;
                case "availableonsdi2keypadnum26":
                    AvailableOnSDI2KeypadNum26 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum26);
                    break;
                case "availableonsdi2keypadnum27":
                    AvailableOnSDI2KeypadNum27 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum27);
                    break;
                case "availableonsdi2keypadnum28":
                    AvailableOnSDI2KeypadNum28 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum28);
                    break;
                case "availableonsdi2keypadnum29":
                    AvailableOnSDI2KeypadNum29 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum29);
                    break;
                case "availableonsdi2keypadnum30":
                    AvailableOnSDI2KeypadNum30 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum30);
                    break;
                case "availableonsdi2keypadnum31":
                    AvailableOnSDI2KeypadNum31 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum31);
                    break;
                case "availableonsdi2keypadnum32":
                    AvailableOnSDI2KeypadNum32 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum32);
                    break;
                case "availableonsdi2keypadnum33":
                    AvailableOnSDI2KeypadNum33 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum33);
                    break;
                case "availableonsdi2keypadnum34":
                    AvailableOnSDI2KeypadNum34 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum34);
                    break;
                case "availableonsdi2keypadnum35":
                    AvailableOnSDI2KeypadNum35 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum35);
                    break;
                case "availableonsdi2keypadnum36":
                    AvailableOnSDI2KeypadNum36 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum36);
                    break;
                case "availableonsdi2keypadnum37":
                    AvailableOnSDI2KeypadNum37 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum37);
                    break;
                case "availableonsdi2keypadnum38":
                    AvailableOnSDI2KeypadNum38 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum38);
                    break;
                case "availableonsdi2keypadnum39":
                    AvailableOnSDI2KeypadNum39 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum39);
                    break;
                case "availableonsdi2keypadnum40":
                    AvailableOnSDI2KeypadNum40 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum40);
                    break;
                case "availableonsdi2keypadnum41":
                    AvailableOnSDI2KeypadNum41 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum41);
                    break;
                case "availableonsdi2keypadnum42":
                    AvailableOnSDI2KeypadNum42 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum42);
                    break;
                case "availableonsdi2keypadnum43":
                    AvailableOnSDI2KeypadNum43 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum43);
                    break;
                case "availableonsdi2keypadnum44":
                    AvailableOnSDI2KeypadNum44 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum44);
                    break;
                case "availableonsdi2keypadnum45":
                    AvailableOnSDI2KeypadNum45 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum45);
                    break;
                case "availableonsdi2keypadnum46":
                    AvailableOnSDI2KeypadNum46 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum46);
                    break;
                case "availableonsdi2keypadnum47":
                    AvailableOnSDI2KeypadNum47 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum47);
                    break;
                case "availableonsdi2keypadnum48":
                    AvailableOnSDI2KeypadNum48 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum48);
                    // There is no default case, so a name outside the 65 labels returns without
                    // writing anything, and the caller gets no signal that nothing matched.
                    break;
            }
        }
    }
}
