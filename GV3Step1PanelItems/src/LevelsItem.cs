/*
 * Holds 31 boolean panel settings in three groups: eight area-enabled flags, eight area-passcode
 * flags and fifteen authority-level flags. Each setting has a private field, a public property and
 * a public Changed flag. A property setter marks its Changed flag only when the inherited
 * LoadingFromPIF is false, so values read from a PIF leave the flags as they were, while other
 * edits mark them. XPathGetter and XPathSetter match a property name case-insensitively and
 * convert through PIFStringConverter. XPathSetter writes through the same properties, so it goes
 * through the same change tracking.
 */
using System;
using System.ComponentModel;


using BasePanel;
using BasePanel.PIF;
using BasePanel.Log;

namespace GV3Step1Panel.Items
{
    /// <summary>
    /// A settings item with one boolean for each area and authority level. Each value has a Changed
    /// twin that records whether it was edited outside a PIF load. LoadingFromPIF, which every
    /// setter checks, comes from BaseSubItem.
    /// </summary>
    public class LevelsItem : BaseSubItem
    {
        /// <summary>
        /// Backing fields for the eight area-enabled properties, indexed 0 to 7. They start at the
        /// C# default of false and are written only through the Area*Enabled properties. Writing a
        /// field directly would skip the Changed flag.
        /// </summary>
        private bool m_Area0Enabled;
        private bool m_Area1Enabled;
        private bool m_Area2Enabled;
        private bool m_Area3Enabled;
        private bool m_Area4Enabled;
        private bool m_Area5Enabled;
        private bool m_Area6Enabled;
        private bool m_Area7Enabled;

        /// <summary>
        /// Backing fields for the eight area-passcode properties, also indexed 0 to 7 to match the
        /// area-enabled group. Like the fields above, they are written only by their properties.
        /// </summary>
        private bool m_Area0Passcode;
        private bool m_Area1Passcode;
        private bool m_Area2Passcode;
        private bool m_Area3Passcode;
        private bool m_Area4Passcode;
        private bool m_Area5Passcode;
        private bool m_Area6Passcode;
        private bool m_Area7Passcode;

        /// <summary>
        /// Backing fields for the authority levels. These are numbered 1 to 15 rather than from 0,
        /// and the fifteenth carries the Installer suffix. The XPath name for that level is
        /// therefore "authoritylevel15installer", not "authoritylevel15".
        /// </summary>
        private bool m_AuthorityLevel1;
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
        /// Change flags for the area-enabled group. A property setter sets its flag to true
        /// whenever LoadingFromPIF is false. Within this class, only the constructor sets the flags
        /// back to false. Because the setters are public, clearing the flags after the changes have
        /// been handled is left to callers.
        /// </summary>
        public bool ChangedArea0Enabled { get; set; }
        public bool ChangedArea1Enabled { get; set; }
        public bool ChangedArea2Enabled { get; set; }
        public bool ChangedArea3Enabled { get; set; }
        public bool ChangedArea4Enabled { get; set; }
        public bool ChangedArea5Enabled { get; set; }
        public bool ChangedArea6Enabled { get; set; }
        public bool ChangedArea7Enabled { get; set; }

        /// <summary>
        /// Change flags for the passcode group. They follow the same rule as the area-enabled
        /// flags: they are set only by edits made while not loading from a PIF.
        /// </summary>
        public bool ChangedArea0Passcode { get; set; }
        public bool ChangedArea1Passcode { get; set; }
        public bool ChangedArea2Passcode { get; set; }
        public bool ChangedArea3Passcode { get; set; }
        public bool ChangedArea4Passcode { get; set; }
        public bool ChangedArea5Passcode { get; set; }
        public bool ChangedArea6Passcode { get; set; }
        public bool ChangedArea7Passcode { get; set; }


        /// <summary>
        /// Change flags for authority levels 1 to 15, each paired with the property of the same
        /// number. The last one pairs with AuthorityLevel15Installer.
        /// </summary>
        public bool ChangedAuthorityLevel1 { get; set; }
        public bool ChangedAuthorityLevel2 { get; set; }
        public bool ChangedAuthorityLevel3 { get; set; }
        public bool ChangedAuthorityLevel4 { get; set; }
        public bool ChangedAuthorityLevel5 { get; set; }
        public bool ChangedAuthorityLevel6 { get; set; }
        public bool ChangedAuthorityLevel7 { get; set; }
        public bool ChangedAuthorityLevel8 { get; set; }
        public bool ChangedAuthorityLevel9 { get; set; }
        public bool ChangedAuthorityLevel10 { get; set; }
        public bool ChangedAuthorityLevel11 { get; set; }
        public bool ChangedAuthorityLevel12 { get; set; }
        public bool ChangedAuthorityLevel13 { get; set; }
        public bool ChangedAuthorityLevel14 { get; set; }
        public bool ChangedAuthorityLevel15Installer { get; set; }

        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// The constructor.
        /// </summary>
        public LevelsItem()
            : base()
        {
            //----------------------------------------------------------
            ChangedArea0Enabled = false;
            // These assignments, together with the one before them, put all 31 Changed flags in a
            // known false state. Auto-properties of type bool already default to false, so the
            // result is the same as the default. The assignments make the starting state explicit:
            // a freshly built item reports nothing changed.
            ChangedArea1Enabled = false;
            ChangedArea2Enabled = false;
            ChangedArea3Enabled = false;
            ChangedArea4Enabled = false;
            ChangedArea5Enabled = false;
            ChangedArea6Enabled = false;
            ChangedArea7Enabled = false;

            //----------------------------------------------------------
            ChangedArea0Passcode = false;
            ChangedArea1Passcode = false;
            ChangedArea2Passcode = false;
            ChangedArea3Passcode = false;
            ChangedArea4Passcode = false;
            ChangedArea5Passcode = false;
            ChangedArea6Passcode = false;
            ChangedArea7Passcode = false;
            
            //----------------------------------------------------------
            ChangedAuthorityLevel1 = false;
            ChangedAuthorityLevel2 = false;
            ChangedAuthorityLevel3 = false;
            ChangedAuthorityLevel4 = false;
            ChangedAuthorityLevel5 = false;
            ChangedAuthorityLevel6 = false;
            ChangedAuthorityLevel7 = false;
            ChangedAuthorityLevel8 = false;
            ChangedAuthorityLevel9 = false;
            ChangedAuthorityLevel10 = false;
            ChangedAuthorityLevel11 = false;
            ChangedAuthorityLevel12 = false;
            ChangedAuthorityLevel13 = false;
            ChangedAuthorityLevel14 = false;
            ChangedAuthorityLevel15Installer = false;
        }
        #region Properties
        //--------------------------------------------------------------
        [Description("Area 0 Enabled: ")]
        public bool Area0Enabled
        {
            // The getter returns the stored field with no conversion. XPathGetter and XPathSetter
            // read the current value through this getter.
            get { return m_Area0Enabled; }
            set
            {
                // The flag is set whenever LoadingFromPIF is false, even if the new value equals
                // the old one. For example, assigning false to an already-false Area0Enabled still
                // makes ChangedArea0Enabled true. A caller that wants to avoid this must compare
                // values before assigning.
                if (false == LoadingFromPIF)
                {
                    ChangedArea0Enabled = true;
                }

                // The field is written whatever LoadingFromPIF is, so a PIF load still updates the
                // value; it just leaves ChangedArea0Enabled untouched. Once the flag is true,
                // later loads do not reset it.
                m_Area0Enabled = value;
            }

        }

        /// <summary>
        /// Same pattern as Area0Enabled: a plain getter, and a setter that marks
        /// ChangedArea1Enabled outside a PIF load before storing the value.
        /// </summary>
        [Description("Area 1 Enabled: ")]
        public bool Area1Enabled
        {
            get { return m_Area1Enabled; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea1Enabled = true;
                }

                m_Area1Enabled = value;
            }

        }
        [Description("Area 2 Enabled: ")]
        public bool Area2Enabled
        {
            get { return m_Area2Enabled; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea2Enabled = true;
                }

                m_Area2Enabled = value;
            }

        }
        [Description("Area 3 Enabled: ")]
        public bool Area3Enabled
        {
            get { return m_Area3Enabled; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea3Enabled = true;
                }

                m_Area3Enabled = value;
            }

        }
        [Description("Area 4 Enabled: ")]
        public bool Area4Enabled
        {
            get { return m_Area4Enabled; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea4Enabled = true;
                }

                m_Area4Enabled = value;
            }

        }
        [Description("Area 5 Enabled: ")]
        public bool Area5Enabled
        {
            get { return m_Area5Enabled; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea5Enabled = true;
                }

                m_Area5Enabled = value;
            }

        }
        [Description("Area 6 Enabled: ")]
        public bool Area6Enabled
        {
            get { return m_Area6Enabled; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea6Enabled = true;
                }

                m_Area6Enabled = value;
            }

        }
        /// <summary>
        /// Last of the area-enabled properties. Any new area index would need a field, a Changed
        /// flag, a property of this form, a constructor reset and a case in both XPath methods.
        /// </summary>
        [Description("Area 7 Enabled: ")]
        public bool Area7Enabled
        {
            get { return m_Area7Enabled; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea7Enabled = true;
                }

                m_Area7Enabled = value;
            }

        }
        //--------------------------------------------------------------
        [Description("Area 0 Passcode: ")]
        public bool Area0Passcode
        {
            // The passcode properties use the same setter logic as the enabled ones but their own
            // flags. Setting Area0Passcode marks only ChangedArea0Passcode, never
            // ChangedArea0Enabled.
            get { return m_Area0Passcode; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    // The passcode and enabled flags for one area are independent. Editing one
                    // does not mark the other as changed.
                    ChangedArea0Passcode = true;
                }

                m_Area0Passcode = value;
            }

        }
        [Description("Area 1 Passcode: ")]
        public bool Area1Passcode
        {
            get { return m_Area1Passcode; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea1Passcode = true;
                }

                m_Area1Passcode = value;
            }

        }
        [Description("Area 2 Passcode: ")]
        public bool Area2Passcode
        {
            get { return m_Area2Passcode; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea2Passcode = true;
                }

                m_Area2Passcode = value;
            }

        }
        [Description("Area 3 Passcode: ")]
        public bool Area3Passcode
        {
            get { return m_Area3Passcode; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea3Passcode = true;
                }

                m_Area3Passcode = value;
            }

        }
        [Description("Area 4 Passcode: ")]
        public bool Area4Passcode
        {
            get { return m_Area4Passcode; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea4Passcode = true;
                }

                m_Area4Passcode = value;
            }

        }
        [Description("Area 5 Passcode: ")]
        public bool Area5Passcode
        {
            get { return m_Area5Passcode; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea5Passcode = true;
                }

                m_Area5Passcode = value;
            }

        }
        [Description("Area 6 Passcode: ")]
        public bool Area6Passcode
        {
            get { return m_Area6Passcode; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea6Passcode = true;
                }

                m_Area6Passcode = value;
            }

        }
        /// <summary>
        /// Last passcode property. It pairs with m_Area7Passcode and ChangedArea7Passcode.
        /// </summary>
        [Description("Area 7 Passcode: ")]
        public bool Area7Passcode
        {
            get { return m_Area7Passcode; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedArea7Passcode = true;
                }

                m_Area7Passcode = value;
            }

        }
        //--------------------------------------------------------------
        [Description("Authority Level 1: ")]
        public bool AuthorityLevel1
        {
            // The authority-level properties repeat the same getter and setter shape. Each one
            // marks only its own numbered Changed flag.
            get { return m_AuthorityLevel1; }
            set
            {
                // As with the area properties, a write during a PIF load stores the value but
                // leaves ChangedAuthorityLevel1 as it was.
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel1 = true;
                }

                m_AuthorityLevel1 = value;
            }

        }
        [Description("Authority Level 2: ")]
        public bool AuthorityLevel2
        {
            get { return m_AuthorityLevel2; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel2 = true;
                }

                m_AuthorityLevel2 = value;
            }

        }
        [Description("Authority Level 3: ")]
        public bool AuthorityLevel3
        {
            get { return m_AuthorityLevel3; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel3 = true;
                }

                m_AuthorityLevel3 = value;
            }

        }
        [Description("Authority Level 4: ")]
        public bool AuthorityLevel4
        {
            get { return m_AuthorityLevel4; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel4 = true;
                }

                m_AuthorityLevel4 = value;
            }

        }
        [Description("Authority Level 5: ")]
        public bool AuthorityLevel5
        {
            get { return m_AuthorityLevel5; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel5 = true;
                }

                m_AuthorityLevel5 = value;
            }

        }
        [Description("Authority Level 6: ")]
        public bool AuthorityLevel6
        {
            get { return m_AuthorityLevel6; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel6 = true;
                }

                m_AuthorityLevel6 = value;
            }

        }
        [Description("Authority Level 7: ")]
        public bool AuthorityLevel7
        {
            get { return m_AuthorityLevel7; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel7 = true;
                }

                m_AuthorityLevel7 = value;
            }

        }
        [Description("Authority Level 8: ")]
        public bool AuthorityLevel8
        {
            get { return m_AuthorityLevel8; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel8 = true;
                }

                m_AuthorityLevel8 = value;
            }

        }
        [Description("Authority Level 9: ")]
        public bool AuthorityLevel9
        {
            get { return m_AuthorityLevel9; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel9 = true;
                }

                m_AuthorityLevel9 = value;
            }

        }
        /// <summary>
        /// From level 10 up, the names have two digits. The XPath cases spell them out in full, so
        /// "authoritylevel10" does not collide with "authoritylevel1", because the switch compares
        /// whole strings.
        /// </summary>
        [Description("Authority Level 10: ")]
        public bool AuthorityLevel10
        {
            get { return m_AuthorityLevel10; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel10 = true;
                }

                m_AuthorityLevel10 = value;
            }

        }
        [Description("Authority Level 11: ")]
        public bool AuthorityLevel11
        {
            get { return m_AuthorityLevel11; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel11 = true;
                }

                m_AuthorityLevel11 = value;
            }

        }
        [Description("Authority Level 12: ")]
        public bool AuthorityLevel12
        {
            get { return m_AuthorityLevel12; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel12 = true;
                }

                m_AuthorityLevel12 = value;
            }

        }
        [Description("Authority Level 13: ")]
        public bool AuthorityLevel13
        {
            get { return m_AuthorityLevel13; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel13 = true;
                }

                m_AuthorityLevel13 = value;
            }

        }
        [Description("Authority Level 14: ")]
        public bool AuthorityLevel14
        {
            get { return m_AuthorityLevel14; }
            set
            {
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel14 = true;
                }

                m_AuthorityLevel14 = value;
            }

        }
        /// <summary>
        /// The fifteenth level stands apart from levels 1 to 14 only by name. Its setter follows
        /// the same change rule, marking ChangedAuthorityLevel15Installer.
        /// </summary>
        [Description("Authority Level 15 Installer: ")]
        public bool AuthorityLevel15Installer
        {
            get { return m_AuthorityLevel15Installer; }
            set
            {
                // Same LoadingFromPIF check as the other setters. An installer-level change made
                // outside a load is recorded the same way as any other level.
                if (false == LoadingFromPIF)
                {
                    ChangedAuthorityLevel15Installer = true;
                }

                m_AuthorityLevel15Installer = value;
            }

        }

        #endregion Properties

        #region XPath, part of IPIFItem
        // -------------------------------------------------
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Starts as empty, so a name that matches no case returns an empty string. An empty
            // result does not by itself show that the name was unknown.
            string outValue = string.Empty;

            // Make sure names are lower case for selection.
            propertyName = propertyName.ToLower();

            // Dispatch on the lowercased name: "Area0Enabled", "AREA0ENABLED" and "area0enabled"
            // all reach the same case. A null propertyName throws NullReferenceException at the
            // ToLower call above, before any case is tried.
            switch (propertyName)
            {
                case "area0enabled":
                    // Reads through the property getter, so the returned text reflects the current
                    // field value. PIFStringConverter.ToString decides the text format for a bool.
                    outValue = PIFStringConverter.ToString(Area0Enabled);
                    break;

                case "area1enabled":
                    outValue = PIFStringConverter.ToString(Area1Enabled);
                    break;

                case "area2enabled":
                    outValue = PIFStringConverter.ToString(Area2Enabled);
                    break;

                case "area3enabled":
                    outValue = PIFStringConverter.ToString(Area3Enabled);
                    break;

                case "area4enabled":
                    outValue = PIFStringConverter.ToString(Area4Enabled);
                    break;

                case "area5enabled":
                    outValue = PIFStringConverter.ToString(Area5Enabled);
                    break;

                case "area6enabled":
                    outValue = PIFStringConverter.ToString(Area6Enabled);
                    break;

                case "area7enabled":
                    outValue = PIFStringConverter.ToString(Area7Enabled);
                    break;

                //---------------------------------------

                case "area0passcode":
                    // The passcode cases mirror the enabled cases. The names differ only in the
                    // suffix "passcode" versus "enabled".
                    outValue = PIFStringConverter.ToString(Area0Passcode);
                    break;

                case "area1passcode":
                    outValue = PIFStringConverter.ToString(Area1Passcode);
                    break;

                case "area2passcode":
                    outValue = PIFStringConverter.ToString(Area2Passcode);
                    break;

                case "area3passcode":
                    outValue = PIFStringConverter.ToString(Area3Passcode);
                    break;

                case "area4passcode":
                    outValue = PIFStringConverter.ToString(Area4Passcode);
                    break;

                case "area5passcode":
                    outValue = PIFStringConverter.ToString(Area5Passcode);
                    break;

                case "area6passcode":
                    outValue = PIFStringConverter.ToString(Area6Passcode);
                    break;

                case "area7passcode":
                    outValue = PIFStringConverter.ToString(Area7Passcode);
                    break;

                //---------------------------------------
                case "authoritylevel1":
                    // The authority names start at "authoritylevel1", matching the numbering of
                    // the properties. There is no "authoritylevel0" case, so that name returns an
                    // empty string.
                    outValue = PIFStringConverter.ToString(AuthorityLevel1);
                    break;

                case "authoritylevel2":
                    outValue = PIFStringConverter.ToString(AuthorityLevel2);
                    break;

                case "authoritylevel3":
                    outValue = PIFStringConverter.ToString(AuthorityLevel3);
                    break;

                case "authoritylevel4":
                    outValue = PIFStringConverter.ToString(AuthorityLevel4);
                    break;

                case "authoritylevel5":
                    outValue = PIFStringConverter.ToString(AuthorityLevel5);
                    break;

                case "authoritylevel6":
                    outValue = PIFStringConverter.ToString(AuthorityLevel6);
                    break;

                case "authoritylevel7":
                    outValue = PIFStringConverter.ToString(AuthorityLevel7);
                    break;

                case "authoritylevel8":
                    outValue = PIFStringConverter.ToString(AuthorityLevel8);
                    break;

                case "authoritylevel9":
                    outValue = PIFStringConverter.ToString(AuthorityLevel9);
                    break;

                case "authoritylevel10":
                    outValue = PIFStringConverter.ToString(AuthorityLevel10);
                    break;

                case "authoritylevel11":
                    outValue = PIFStringConverter.ToString(AuthorityLevel11);
                    break;

                case "authoritylevel12":
                    outValue = PIFStringConverter.ToString(AuthorityLevel12);
                    break;

                case "authoritylevel13":
                    outValue = PIFStringConverter.ToString(AuthorityLevel13);
                    break;

                case "authoritylevel14":
                    outValue = PIFStringConverter.ToString(AuthorityLevel14);
                    break;

                case "authoritylevel15installer":
                    // The installer level must be asked for by its full name. For example,
                    // "AuthorityLevel15" matches no case and returns an empty string.
                    outValue = PIFStringConverter.ToString(AuthorityLevel15Installer);
                    break;

            }

            // Reading has no side effects: no Changed flag is touched, whatever name is given.
            return outValue;
        }

        // -------------------------------------------------
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Make sure names are lower case for selection.
            propertyName = propertyName.ToLower();

            // Uses the same lowercased matching as XPathGetter, so the names both methods accept
            // are the same. A name that matches no case falls through the switch: nothing is
            // assigned and no Changed flag moves.
            switch (propertyName)
             {
                case "area0enabled":
                    // The current value is passed to PIFStringConverter.FromString along with the
                    // text. The object it returns is unboxed to bool, so the cast succeeds only
                    // for a boxed bool; a null or another type throws. The result is assigned
                    // through the property. For example, XPathSetter("Area0Enabled", 0, v) while
                    // LoadingFromPIF is false stores the converted value and sets
                    // ChangedArea0Enabled to true.
                    Area0Enabled = (bool)PIFStringConverter.FromString(value, Area0Enabled);
                    break;

                case "area1enabled":
                    Area1Enabled = (bool)PIFStringConverter.FromString(value, Area1Enabled);
                    break;

                case "area2enabled":
                    Area2Enabled = (bool)PIFStringConverter.FromString(value, Area2Enabled);
                    break;

                case "area3enabled":
                    Area3Enabled = (bool)PIFStringConverter.FromString(value, Area3Enabled);
                    break;

                case "area4enabled":
                    Area4Enabled = (bool)PIFStringConverter.FromString(value, Area4Enabled);
                    break;

                case "area5enabled":
                    Area5Enabled = (bool)PIFStringConverter.FromString(value, Area5Enabled);
                    break;

                case "area6enabled":
                    Area6Enabled = (bool)PIFStringConverter.FromString(value, Area6Enabled);
                    break;

                case "area7enabled":
                    Area7Enabled = (bool)PIFStringConverter.FromString(value, Area7Enabled);
                    break;

                //---------------------------------------

                case "area0passcode":
                    // Writes to the passcode properties go through their setters as well, so a PIF
                    // load leaves ChangedArea0Passcode unset while other callers mark it.
                    Area0Passcode = (bool)PIFStringConverter.FromString(value, Area0Passcode);
                    break;

                case "area1passcode":
                    Area1Passcode = (bool)PIFStringConverter.FromString(value, Area1Passcode);
                    break;

                case "area2passcode":
                    Area2Passcode = (bool)PIFStringConverter.FromString(value, Area2Passcode);
                    break;

                case "area3passcode":
                    Area3Passcode = (bool)PIFStringConverter.FromString(value, Area3Passcode);
                    break;

                case "area4passcode":
                    Area4Passcode = (bool)PIFStringConverter.FromString(value, Area4Passcode);
                    break;

                case "area5passcode":
                    Area5Passcode = (bool)PIFStringConverter.FromString(value, Area5Passcode);
                    break;

                case "area6passcode":
                    Area6Passcode = (bool)PIFStringConverter.FromString(value, Area6Passcode);
                    break;

                case "area7passcode":
                    Area7Passcode = (bool)PIFStringConverter.FromString(value, Area7Passcode);
                    break;

                //---------------------------------------
                case "authoritylevel1":
                    // Each authority case reads the property's current value, hands it to the
                    // converter with the incoming text, and writes the result back through the
                    // setter. The setter then applies the LoadingFromPIF rule for
                    // ChangedAuthorityLevel1.
                    AuthorityLevel1 = (bool)PIFStringConverter.FromString(value, AuthorityLevel1);
                    break;

                case "authoritylevel2":
                    AuthorityLevel2 = (bool)PIFStringConverter.FromString(value, AuthorityLevel2);
                    break;

                case "authoritylevel3":
                    AuthorityLevel3 = (bool)PIFStringConverter.FromString(value, AuthorityLevel3);
                    break;

                case "authoritylevel4":
                    AuthorityLevel4 = (bool)PIFStringConverter.FromString(value, AuthorityLevel4);
                    break;

                case "authoritylevel5":
                    AuthorityLevel5 = (bool)PIFStringConverter.FromString(value, AuthorityLevel5);
                    break;

                case "authoritylevel6":
                    AuthorityLevel6 = (bool)PIFStringConverter.FromString(value, AuthorityLevel6);
                    break;

                case "authoritylevel7":
                    AuthorityLevel7 = (bool)PIFStringConverter.FromString(value, AuthorityLevel7);
                    break;

                case "authoritylevel8":
                    AuthorityLevel8 = (bool)PIFStringConverter.FromString(value, AuthorityLevel8);
                    break;

                case "authoritylevel9":
                    AuthorityLevel9 = (bool)PIFStringConverter.FromString(value, AuthorityLevel9);
                    break;

                case "authoritylevel10":
                    // The double-digit levels follow the same read, convert and assign steps. Only
                    // the exact full name selects each one.
                    AuthorityLevel10 = (bool)PIFStringConverter.FromString(value, AuthorityLevel10);
                    break;

                case "authoritylevel11":
                    AuthorityLevel11 = (bool)PIFStringConverter.FromString(value, AuthorityLevel11);
                    break;

                case "authoritylevel12":
                    AuthorityLevel12 = (bool)PIFStringConverter.FromString(value, AuthorityLevel12);
                    break;

                case "authoritylevel13":
                    AuthorityLevel13 = (bool)PIFStringConverter.FromString(value, AuthorityLevel13);
                    break;

                case "authoritylevel14":
                    AuthorityLevel14 = (bool)PIFStringConverter.FromString(value, AuthorityLevel14);
                    break;

                case "authoritylevel15installer":
                    // Last case. Because the setter applies the same change rule, a value set here
                    // outside a PIF load makes ChangedAuthorityLevel15Installer true, just as a
                    // direct assignment to AuthorityLevel15Installer would.
                    AuthorityLevel15Installer = (bool)PIFStringConverter.FromString(value, AuthorityLevel15Installer);
                    break;
            }
        }


        #endregion XPath
    }

}
