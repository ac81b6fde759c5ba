/*
 * Holds a panel item's on/off settings: eight areas numbered 0 to 7, each with an enabled flag and
 * a passcode flag, and fifteen authority level flags numbered 1 to 15, the last named for the
 * installer. Every setting is a bool kept in a private field and paired with a public Changed
 * flag. A setter raises that flag only while the inherited LoadingFromPIF is false, so values
 * restored during a load stay unmarked. XPathGetter and XPathSetter give name-based text access to
 * the same settings: they lower-case the name, pick the matching property through a switch, and
 * use the inherited converter to turn a bool into text or text back into a bool. Because
 * XPathSetter assigns through the public setters, its writes follow the same change-marking rule
 * as direct assignment.
 */
using System;
using System.ComponentModel;
using BasePanel;

namespace GV3Step1Panel.Items
{
    /// <summary>
    /// Inherits from BasePanel.BaseSubItem, which supplies the LoadingFromPIF flag and the
    /// converter object that every setter and both XPath methods depend on; the class itself only
    /// stores the flags and records which ones were changed.
    /// </summary>
    public class LevelsItem : BasePanel.BaseSubItem
    {
        /// <summary>
        /// Keeps the log object exposed by RPSLog.LogSingleton, read once for each item when the
        /// field initializer runs, before the constructor body.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;

        // Area
        private bool m_Area0Enabled;
        /// <summary>
        /// The area fields run in index order 0 to 7; in this class each one is read and written
        /// only through its matching AreaNEnabled property, and it starts as false, the C# default
        /// for bool.
        /// </summary>
        private bool m_Area1Enabled;
        private bool m_Area2Enabled;
        private bool m_Area3Enabled;
        private bool m_Area4Enabled;
        private bool m_Area5Enabled;
        private bool m_Area6Enabled;
        private bool m_Area7Enabled;
        /// <summary>
        /// Passcode flags use the same 0 to 7 numbering as the enabled flags, so AreaNPasscode and
        /// AreaNEnabled with equal N refer to the same area; nothing in this class ties the two
        /// values together or checks one against the other.
        /// </summary>
        private bool m_Area0Passcode;
        private bool m_Area1Passcode;
        private bool m_Area2Passcode;
        private bool m_Area3Passcode;
        private bool m_Area4Passcode;
        private bool m_Area5Passcode;
        private bool m_Area6Passcode;
        private bool m_Area7Passcode;

        // Authority Level
        private bool m_AuthorityLevel1;
        /// <summary>
        /// Authority level fields start at 1 rather than 0, unlike the areas, and run to 15; the
        /// fifteenth carries the Installer suffix, which every name that refers to it must repeat,
        /// including the lowered XPath key.
        /// </summary>
        private bool m_AuthorityLevel2;
        private bool m_AuthorityLevel3;
        private bool m_AuthorityLevel4;
        private bool m_AuthorityLevel5;
        private bool m_AuthorityLevel6;
        private bool m_AuthorityLevel7;
        private bool m_AuthorityLevel8;
        private bool m_AuthorityLevel9;
        private bool m_AuthorityLevel10;
        private bool m_AuthorityLevel11;
        private bool m_AuthorityLevel12;
        private bool m_AuthorityLevel13;
        private bool m_AuthorityLevel14;
        private bool m_AuthorityLevel15Installer;

        /// <summary>
        /// Calls the base constructor first, then clears all thirty-one Changed flags, so a new
        /// item reports no edits until a setter runs outside a PIF load.
        /// </summary>
        public LevelsItem() : base()
        {
            // Only the Changed flags are reset here; the value fields are not assigned and keep
            // the bool default of false, so a fresh item reads as every area disabled, no
            // passcodes and no authority levels.
            this.ChangedArea0Enabled = false;
            this.ChangedArea1Enabled = false;
            this.ChangedArea2Enabled = false;
            this.ChangedArea3Enabled = false;
            this.ChangedArea4Enabled = false;
            this.ChangedArea5Enabled = false;
            this.ChangedArea6Enabled = false;
            this.ChangedArea7Enabled = false;
            this.ChangedArea0Passcode = false;
            this.ChangedArea1Passcode = false;
            this.ChangedArea2Passcode = false;
            this.ChangedArea3Passcode = false;
            this.ChangedArea4Passcode = false;
            this.ChangedArea5Passcode = false;
            this.ChangedArea6Passcode = false;
            this.ChangedArea7Passcode = false;

            // The authority list has fifteen entries, 1 through 15Installer; a new setting needs
            // its field, property, Changed flag, a reset line here and a case in each XPath
            // switch, or name-based access will not reach it.
            this.ChangedAuthorityLevel1 = false;
            this.ChangedAuthorityLevel2 = false;
            this.ChangedAuthorityLevel3 = false;
            this.ChangedAuthorityLevel4 = false;
            this.ChangedAuthorityLevel5 = false;
            this.ChangedAuthorityLevel6 = false;
            this.ChangedAuthorityLevel7 = false;
            this.ChangedAuthorityLevel8 = false;
            this.ChangedAuthorityLevel9 = false;
            this.ChangedAuthorityLevel10 = false;
            this.ChangedAuthorityLevel11 = false;
            this.ChangedAuthorityLevel12 = false;
            this.ChangedAuthorityLevel13 = false;
            this.ChangedAuthorityLevel14 = false;
            this.ChangedAuthorityLevel15Installer = false;
        }

        ///////////////////////////////////////////////////////////////////////
        // Input Options
        ///////////////////////////////////////////////////////////////////////
        #region "Input Options"

        // Area

        [Description("Area 0 Enabled: ")]
        public bool Area0Enabled
        {
            // The getter returns the stored field directly and never touches the Changed flag, so
            // reading a value, including through XPathGetter, leaves change tracking as it was.
            get { return this.m_Area0Enabled; }
            set
            {
                // For example, while LoadingFromPIF is true, Area0Enabled = true stores true but
                // leaves ChangedArea0Enabled false; the same assignment after the load sets the
                // flag to true. The check reads the base flag at the moment of each assignment, so
                // LoadingFromPIF has to be set before values are restored and cleared afterwards
                // for later edits to be recorded.
                if (!LoadingFromPIF)
                    this.ChangedArea0Enabled = true;
                // The flag is raised whether or not the new value differs from the old one, so
                // assigning false over false still counts as a change.
                this.m_Area0Enabled = value;
            }
        }

        /// <summary>
        /// The setter only ever sets this flag to true and nothing in this class clears it after
        /// construction, so once raised it stays raised until outside code resets it, even if the
        /// area value is later set back to what it was.
        /// </summary>
        public bool ChangedArea0Enabled { get; set; }

        [Description("Area 1 Enabled: ")]
        public bool Area1Enabled
        {
            get { return this.m_Area1Enabled; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea1Enabled = true;
                this.m_Area1Enabled = value;
            }
        }

        public bool ChangedArea1Enabled { get; set; }

        [Description("Area 2 Enabled: ")]
        public bool Area2Enabled
        {
            get { return this.m_Area2Enabled; }
            set
            {
                // Each AreaN setter from 1 to 7 follows the Area0 pattern and differs only in
                // which field and which Changed flag it touches; when editing, keep every setter
                // paired with the Changed flag of its own number, since nothing else checks that
                // pairing.
                if (!LoadingFromPIF)
                    this.ChangedArea2Enabled = true;
                this.m_Area2Enabled = value;
            }
        }

        public bool ChangedArea2Enabled { get; set; }

        [Description("Area 3 Enabled: ")]
        public bool Area3Enabled
        {
            get { return this.m_Area3Enabled; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea3Enabled = true;
                this.m_Area3Enabled = value;
            }
        }

        public bool ChangedArea3Enabled { get; set; }

        [Description("Area 4 Enabled: ")]
        public bool Area4Enabled
        {
            get { return this.m_Area4Enabled; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea4Enabled = true;
                this.m_Area4Enabled = value;
            }
        }

        public bool ChangedArea4Enabled { get; set; }

        [Description("Area 5 Enabled: ")]
        public bool Area5Enabled
        {
            get { return this.m_Area5Enabled; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea5Enabled = true;
                this.m_Area5Enabled = value;
            }
        }

        public bool ChangedArea5Enabled { get; set; }

        [Description("Area 6 Enabled: ")]
        public bool Area6Enabled
        {
            get { return this.m_Area6Enabled; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea6Enabled = true;
                this.m_Area6Enabled = value;
            }
        }

        public bool ChangedArea6Enabled { get; set; }

        [Description("Area 7 Enabled: ")]
        public bool Area7Enabled
        {
            get { return this.m_Area7Enabled; }
            set
            {
                // Area7Enabled is the highest area; a name such as area8enabled matches neither
                // XPath switch, so reading it yields empty text and writing it does nothing.
                if (!LoadingFromPIF)
                    this.ChangedArea7Enabled = true;
                this.m_Area7Enabled = value;
            }
        }

        public bool ChangedArea7Enabled { get; set; }

        /// <summary>
        /// Each passcode setting holds only a bool, and it is converted and tracked for changes
        /// exactly like the enabled flags.
        /// </summary>
        [Description("Area 0 Passcode: ")]
        public bool Area0Passcode
        {
            get { return this.m_Area0Passcode; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea0Passcode = true;
                this.m_Area0Passcode = value;
            }
        }

        /// <summary>
        /// Like the other Changed flags this is a public auto-property, so outside code can also
        /// set or clear it directly without going through Area0Passcode.
        /// </summary>
        public bool ChangedArea0Passcode { get; set; }

        [Description("Area 1 Passcode: ")]
        public bool Area1Passcode
        {
            get { return this.m_Area1Passcode; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea1Passcode = true;
                this.m_Area1Passcode = value;
            }
        }

        public bool ChangedArea1Passcode { get; set; }

        [Description("Area 2 Passcode: ")]
        public bool Area2Passcode
        {
            get { return this.m_Area2Passcode; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea2Passcode = true;
                this.m_Area2Passcode = value;
            }
        }

        public bool ChangedArea2Passcode { get; set; }

        [Description("Area 3 Passcode: ")]
        public bool Area3Passcode
        {
            get { return this.m_Area3Passcode; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea3Passcode = true;
                this.m_Area3Passcode = value;
            }
        }

        public bool ChangedArea3Passcode { get; set; }

        [Description("Area 4 Passcode: ")]
        public bool Area4Passcode
        {
            get { return this.m_Area4Passcode; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea4Passcode = true;
                this.m_Area4Passcode = value;
            }
        }

        public bool ChangedArea4Passcode { get; set; }

        [Description("Area 5 Passcode: ")]
        public bool Area5Passcode
        {
            get { return this.m_Area5Passcode; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea5Passcode = true;
                this.m_Area5Passcode = value;
            }
        }

        public bool ChangedArea5Passcode { get; set; }

        [Description("Area 6 Passcode: ")]
        public bool Area6Passcode
        {
            get { return this.m_Area6Passcode; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea6Passcode = true;
                this.m_Area6Passcode = value;
            }
        }

        public bool ChangedArea6Passcode { get; set; }

        [Description("Area 7 Passcode: ")]
        public bool Area7Passcode
        {
            get { return this.m_Area7Passcode; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedArea7Passcode = true;
                this.m_Area7Passcode = value;
            }
        }

        public bool ChangedArea7Passcode { get; set; }

        // Authority Level
        [Description("Authority Level 1: ")]
        public bool AuthorityLevel1
        {
            get { return this.m_AuthorityLevel1; }
            set
            {
                // Authority levels follow the same rule as the areas: with LoadingFromPIF false,
                // setting AuthorityLevel1 to true or false marks ChangedAuthorityLevel1; during a
                // load only the value changes.
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel1 = true;
                this.m_AuthorityLevel1 = value;
            }
        }

        public bool ChangedAuthorityLevel1 { get; set; }

        [Description("Authority Level 2: ")]
        public bool AuthorityLevel2
        {
            get { return this.m_AuthorityLevel2; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel2 = true;
                this.m_AuthorityLevel2 = value;
            }
        }

        public bool ChangedAuthorityLevel2 { get; set; }

        [Description("Authority Level 3: ")]
        public bool AuthorityLevel3
        {
            get { return this.m_AuthorityLevel3; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel3 = true;
                this.m_AuthorityLevel3 = value;
            }
        }

        public bool ChangedAuthorityLevel3 { get; set; }

        [Description("Authority Level 4: ")]
        public bool AuthorityLevel4
        {
            get { return this.m_AuthorityLevel4; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel4 = true;
                this.m_AuthorityLevel4 = value;
            }
        }

        public bool ChangedAuthorityLevel4 { get; set; }

        [Description("Authority Level 5: ")]
        public bool AuthorityLevel5
        {
            get { return this.m_AuthorityLevel5; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel5 = true;
                this.m_AuthorityLevel5 = value;
            }
        }

        public bool ChangedAuthorityLevel5 { get; set; }

        [Description("Authority Level 6: ")]
        public bool AuthorityLevel6
        {
            get { return this.m_AuthorityLevel6; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel6 = true;
                this.m_AuthorityLevel6 = value;
            }
        }

        public bool ChangedAuthorityLevel6 { get; set; }

        [Description("Authority Level 7: ")]
        public bool AuthorityLevel7
        {
            get { return this.m_AuthorityLevel7; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel7 = true;
                this.m_AuthorityLevel7 = value;
            }
        }

        /// <summary>
        /// Each authority level is an independent flag; setting AuthorityLevel7 does not set or
        /// clear any lower or higher level, so this class imposes no ordering between levels.
        /// </summary>
        public bool ChangedAuthorityLevel7 { get; set; }

        [Description("Authority Level 8: ")]
        public bool AuthorityLevel8
        {
            get { return this.m_AuthorityLevel8; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel8 = true;
                this.m_AuthorityLevel8 = value;
            }
        }

        public bool ChangedAuthorityLevel8 { get; set; }

        [Description("Authority Level 9: ")]
        public bool AuthorityLevel9
        {
            get { return this.m_AuthorityLevel9; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel9 = true;
                this.m_AuthorityLevel9 = value;
            }
        }

        public bool ChangedAuthorityLevel9 { get; set; }

        [Description("Authority Level 10: ")]
        public bool AuthorityLevel10
        {
            get { return this.m_AuthorityLevel10; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel10 = true;
                this.m_AuthorityLevel10 = value;
            }
        }

        public bool ChangedAuthorityLevel10 { get; set; }

        [Description("Authority Level 11: ")]
        public bool AuthorityLevel11
        {
            get { return this.m_AuthorityLevel11; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel11 = true;
                this.m_AuthorityLevel11 = value;
            }
        }

        public bool ChangedAuthorityLevel11 { get; set; }

        [Description("Authority Level 12: ")]
        public bool AuthorityLevel12
        {
            get { return this.m_AuthorityLevel12; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel12 = true;
                this.m_AuthorityLevel12 = value;
            }
        }

        public bool ChangedAuthorityLevel12 { get; set; }

        [Description("Authority Level 13: ")]
        public bool AuthorityLevel13
        {
            get { return this.m_AuthorityLevel13; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel13 = true;
                this.m_AuthorityLevel13 = value;
            }
        }

        public bool ChangedAuthorityLevel13 { get; set; }

        [Description("Authority Level 14: ")]
        public bool AuthorityLevel14
        {
            get { return this.m_AuthorityLevel14; }
            set
            {
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel14 = true;
                this.m_AuthorityLevel14 = value;
            }
        }

        public bool ChangedAuthorityLevel14 { get; set; }

        [Description("Authority Level 15 Installer: ")]
        public bool AuthorityLevel15Installer
        {
            get { return this.m_AuthorityLevel15Installer; }
            set
            {
                // The installer level uses the same change rule as levels 1 to 14; only its name
                // differs, which is why its switch keys below end in installer.
                if (!LoadingFromPIF)
                    this.ChangedAuthorityLevel15Installer = true;
                this.m_AuthorityLevel15Installer = value;
            }
        }

        public bool ChangedAuthorityLevel15Installer { get; set; }

        #endregion

        /// <summary>
        /// Returns the text form of the named setting, matched without regard to letter case, or an
        /// empty string when the name matches none of the thirty-one cases. The method is virtual,
        /// so a derived item can override it to add names of its own.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Starting from string.Empty means an unknown name yields an empty string instead of
            // throwing an exception.
            string ReturnValue = string.Empty;

            // Lower-casing lets Area0Enabled, AREA0ENABLED and area0enabled all reach the same
            // case; a null name throws a NullReferenceException here, before any lookup.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "area0enabled":
                    // The value is read through the public property rather than the field, and
                    // converter.ToString decides the text format; with Area0Enabled true, asking
                    // for area0enabled returns whatever text converter produces for true.
                    ReturnValue = converter.ToString(this.Area0Enabled);
                    break;
                case "area1enabled":
                    ReturnValue = converter.ToString(this.Area1Enabled);
                    break;
                case "area2enabled":
                    ReturnValue = converter.ToString(this.Area2Enabled);
                    break;
                case "area3enabled":
                    ReturnValue = converter.ToString(this.Area3Enabled);
                    break;
                case "area4enabled":
                    ReturnValue = converter.ToString(this.Area4Enabled);
                    break;
                case "area5enabled":
                    ReturnValue = converter.ToString(this.Area5Enabled);
                    break;
                case "area6enabled":
                    ReturnValue = converter.ToString(this.Area6Enabled);
                    break;
                // Each case calls the property getter, so any change made to a getter also changes
                // what XPathGetter returns.
                case "area7enabled":
                    ReturnValue = converter.ToString(this.Area7Enabled);
                    break;
                case "area0passcode":
                    ReturnValue = converter.ToString(this.Area0Passcode);
                    break;
                case "area1passcode":
                    ReturnValue = converter.ToString(this.Area1Passcode);
                    break;
                case "area2passcode":
                    ReturnValue = converter.ToString(this.Area2Passcode);
                    break;
                case "area3passcode":
                    ReturnValue = converter.ToString(this.Area3Passcode);
                    break;
                case "area4passcode":
                    ReturnValue = converter.ToString(this.Area4Passcode);
                    break;
                case "area5passcode":
                    ReturnValue = converter.ToString(this.Area5Passcode);
                    break;
                case "area6passcode":
                    ReturnValue = converter.ToString(this.Area6Passcode);
                    break;
                case "area7passcode":
                    ReturnValue = converter.ToString(this.Area7Passcode);
                    break;

                // Authority keys are the property names lowered, so authoritylevel1 and
                // authoritylevel10 through authoritylevel14 are whole, distinct strings, and an
                // exact-text switch never confuses them.
                case "authoritylevel1":
                    ReturnValue = converter.ToString(this.AuthorityLevel1);
                    break;
                case "authoritylevel2":
                    ReturnValue = converter.ToString(this.AuthorityLevel2);
                    break;
                case "authoritylevel3":
                    ReturnValue = converter.ToString(this.AuthorityLevel3);
                    break;
                case "authoritylevel4":
                    ReturnValue = converter.ToString(this.AuthorityLevel4);
                    break;
                case "authoritylevel5":
                    ReturnValue = converter.ToString(this.AuthorityLevel5);
                    break;
                case "authoritylevel6":
                    ReturnValue = converter.ToString(this.AuthorityLevel6);
                    break;
                case "authoritylevel7":
                    ReturnValue = converter.ToString(this.AuthorityLevel7);
                    break;
                case "authoritylevel8":
                    ReturnValue = converter.ToString(this.AuthorityLevel8);
                    break;
                case "authoritylevel9":
                    ReturnValue = converter.ToString(this.AuthorityLevel9);
                    break;
                case "authoritylevel10":
                    ReturnValue = converter.ToString(this.AuthorityLevel10);
                    break;
                case "authoritylevel11":
                    ReturnValue = converter.ToString(this.AuthorityLevel11);
                    break;
                case "authoritylevel12":
                    ReturnValue = converter.ToString(this.AuthorityLevel12);
                    break;
                case "authoritylevel13":
                    ReturnValue = converter.ToString(this.AuthorityLevel13);
                    break;
                case "authoritylevel14":
                    ReturnValue = converter.ToString(this.AuthorityLevel14);
                    break;
                // The installer key must include installer; a caller asking for authoritylevel15
                // alone falls through every case and gets the empty string.
                case "authoritylevel15installer":
                    ReturnValue = converter.ToString(this.AuthorityLevel15Installer);
                    break;
            }

            // Holds the converted text, or the initial empty string when no case matched.
            return ReturnValue;
        }

        /// <summary>
        /// Parses value into the named setting, matching the name without regard to case as
        /// XPathGetter does; an unknown name changes nothing and raises no error. Because each case
        /// assigns through the public property, a write made while LoadingFromPIF is false also
        /// raises that setting's Changed flag, while a write made during a load does not.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // The name is lowered the same way as in XPathGetter, so a name that works with one
            // method also works with the other; a null name throws here.
            propertyName = propertyName.ToLower();

            switch (propertyName)
            {
                case "area0enabled":
                    // converter.FromString receives the text together with the current value and
                    // returns an object that is unboxed to bool. If it returns anything but a
                    // boxed bool, the cast throws, an InvalidCastException or a
                    // NullReferenceException for null, before the setter runs, so the setting and
                    // its Changed flag are left as they were.
                    this.Area0Enabled = (bool)converter.FromString(
                        value,
                        this.Area0Enabled);
                    break;
                case "area1enabled":
                    this.Area1Enabled = (bool)converter.FromString(
                        value,
                        this.Area1Enabled);
                    break;
                case "area2enabled":
                    this.Area2Enabled = (bool)converter.FromString(
                        value,
                        this.Area2Enabled);
                    break;
                case "area3enabled":
                    this.Area3Enabled = (bool)converter.FromString(
                        value,
                        this.Area3Enabled);
                    break;
                case "area4enabled":
                    this.Area4Enabled = (bool)converter.FromString(
                        value,
                        this.Area4Enabled);
                    break;
                case "area5enabled":
                    this.Area5Enabled = (bool)converter.FromString(
                        value,
                        this.Area5Enabled);
                    break;
                case "area6enabled":
                    this.Area6Enabled = (bool)converter.FromString(
                        value,
                        this.Area6Enabled);
                    break;
                case "area7enabled":
                    this.Area7Enabled = (bool)converter.FromString(
                        value,
                        this.Area7Enabled);
                    break;
                // The passcode cases mirror the enabled cases one for one; for example,
                // XPathSetter("Area0Passcode", 0, text) lowers the name to area0passcode, lands
                // here and assigns Area0Passcode.
                case "area0passcode":
                    this.Area0Passcode = (bool)converter.FromString(
                        value,
                        this.Area0Passcode);
                    break;
                case "area1passcode":
                    this.Area1Passcode = (bool)converter.FromString(
                        value,
                        this.Area1Passcode);
                    break;
                case "area2passcode":
                    this.Area2Passcode = (bool)converter.FromString(
                        value,
                        this.Area2Passcode);
                    break;
                case "area3passcode":
                    this.Area3Passcode = (bool)converter.FromString(
                        value,
                        this.Area3Passcode);
                    break;
                case "area4passcode":
                    this.Area4Passcode = (bool)converter.FromString(
                        value,
                        this.Area4Passcode);
                    break;
                case "area5passcode":
                    this.Area5Passcode = (bool)converter.FromString(
                        value,
                        this.Area5Passcode);
                    break;
                case "area6passcode":
                    this.Area6Passcode = (bool)converter.FromString(
                        value,
                        this.Area6Passcode);
                    break;
                case "area7passcode":
                    this.Area7Passcode = (bool)converter.FromString(
                        value,
                        this.Area7Passcode);
                    break;

                // Even when the parsed value equals the current one, the assignment still goes
                // through the setter, so ChangedAuthorityLevel1 is raised whenever this runs
                // outside a load.
                case "authoritylevel1":
                    this.AuthorityLevel1 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel1);
                    break;
                case "authoritylevel2":
                    this.AuthorityLevel2 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel2);
                    break;
                case "authoritylevel3":
                    this.AuthorityLevel3 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel3);
                    break;
                case "authoritylevel4":
                    this.AuthorityLevel4 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel4);
                    break;
                case "authoritylevel5":
                    this.AuthorityLevel5 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel5);
                    break;
                case "authoritylevel6":
                    this.AuthorityLevel6 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel6);
                    break;
                case "authoritylevel7":
                    this.AuthorityLevel7 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel7);
                    break;
                case "authoritylevel8":
                    this.AuthorityLevel8 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel8);
                    break;
                case "authoritylevel9":
                    this.AuthorityLevel9 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel9);
                    break;
                case "authoritylevel10":
                    this.AuthorityLevel10 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel10);
                    break;
                case "authoritylevel11":
                    this.AuthorityLevel11 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel11);
                    break;
                case "authoritylevel12":
                    this.AuthorityLevel12 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel12);
                    break;
                case "authoritylevel13":
                    this.AuthorityLevel13 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel13);
                    break;
                case "authoritylevel14":
                    this.AuthorityLevel14 = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel14);
                    break;
                // Like the matching case in XPathGetter, this last case answers only to the full
                // lowered name authoritylevel15installer.
                case "authoritylevel15installer":
                    this.AuthorityLevel15Installer = (bool)converter.FromString(
                        value,
                        this.AuthorityLevel15Installer);
                    break;
            }

        }

    }

}
