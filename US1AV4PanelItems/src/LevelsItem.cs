/*
 * Stores seventeen boolean settings for a panel sub-item: an enable switch, a passcode
 * requirement, and one switch for each of authority levels 1 to 15, with level 15 named Installer.
 * Every property follows the same pattern: its setter stores the value and sets its Changed twin
 * whenever base.LoadingFromPIF is false. This lets callers tell edits apart from values read in
 * during a PIF load. XPathGetter and XPathSetter let a name-driven caller read and write the same
 * seventeen properties as text via the base converter. No setter here checks a range or reads
 * another field.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel;

namespace US1AV4Panel.Items
{
    public class LevelsItem : BaseSubItem
    {

        /// <summary>
        /// Backing fields for the seventeen properties; levels 5 to 15 and the passcode flag are
        /// declared before levels 1 to 4, and the XPath switches list them in the same order, which
        /// has no effect on how names are matched.
        /// </summary>
        private bool m_CommandFunctionEnable;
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
        private bool m_PasscodeRequired;
        private bool m_AuthorityLevel1;
        private bool m_AuthorityLevel2;
        private bool m_AuthorityLevel3;
        private bool m_AuthorityLevel4;
        /// <summary>
        /// One flag per property, named Changed plus the property name; each must stay in step with
        /// the setter that raises it and with the reset in the constructor.
        /// </summary>
        public bool ChangedCommandFunctionEnable { get; set; }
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
        public bool ChangedPasscodeRequired { get; set; }
        public bool ChangedAuthorityLevel1 { get; set; }
        public bool ChangedAuthorityLevel2 { get; set; }
        public bool ChangedAuthorityLevel3 { get; set; }
        public bool ChangedAuthorityLevel4 { get; set; }
        
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Clears all seventeen flags, the same state bool defaults would give, so a new item
        /// reports no changes until a setter runs outside a PIF load.
        /// </summary>
        public LevelsItem()
        {
			ChangedCommandFunctionEnable = false;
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
			ChangedPasscodeRequired = false;
			ChangedAuthorityLevel1 = false;
			ChangedAuthorityLevel2 = false;
			ChangedAuthorityLevel3 = false;
			ChangedAuthorityLevel4 = false;
		}
    
        /// <summary>
        /// This enable switch is stored independently of the authority levels; setting it neither
        /// reads nor changes any other field.
        /// </summary>
        [DescriptionAttribute("Command/Function Enable: ")]
        public bool CommandFunctionEnable
        {
            get { return this.m_CommandFunctionEnable; }
            set 
			{
				// Because LoadingFromPIF is checked before the assignment, a PIF load fills the
				// field without marking it, while any later assignment, even of the same value,
				// marks it changed.
				if (false == base.LoadingFromPIF)
				{
					this.ChangedCommandFunctionEnable = true;
				}
				// Set the new value for the property
                this.m_CommandFunctionEnable = value; 
			}
        }

        /// <summary>
        /// Levels 5 to 14 share this exact pattern; each setter writes only its own field and flag,
        /// so setting one level never alters another.
        /// </summary>
        [DescriptionAttribute("Authority Level 5: ")]
        public bool AuthorityLevel5
        {
            get { return this.m_AuthorityLevel5; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel5 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel5 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 6: ")]
        public bool AuthorityLevel6
        {
            get { return this.m_AuthorityLevel6; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel6 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel6 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 7: ")]
        public bool AuthorityLevel7
        {
            get { return this.m_AuthorityLevel7; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel7 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel7 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 8: ")]
        public bool AuthorityLevel8
        {
            get { return this.m_AuthorityLevel8; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel8 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel8 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 9: ")]
        public bool AuthorityLevel9
        {
            get { return this.m_AuthorityLevel9; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel9 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel9 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 10: ")]
        public bool AuthorityLevel10
        {
            get { return this.m_AuthorityLevel10; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel10 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel10 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 11: ")]
        public bool AuthorityLevel11
        {
            get { return this.m_AuthorityLevel11; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel11 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel11 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 12: ")]
        public bool AuthorityLevel12
        {
            get { return this.m_AuthorityLevel12; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel12 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel12 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 13: ")]
        public bool AuthorityLevel13
        {
            get { return this.m_AuthorityLevel13; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel13 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel13 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 14: ")]
        public bool AuthorityLevel14
        {
            get { return this.m_AuthorityLevel14; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel14 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel14 = value; 
			}
        }

        /// <summary>
        /// Level 15 carries the Installer suffix in its field, property, flag and XPath key alike,
        /// so a caller must use authoritylevel15installer; the name authoritylevel15 matches no
        /// case in either switch.
        /// </summary>
        [DescriptionAttribute("Authority Level 15 Installer: ")]
        public bool AuthorityLevel15Installer
        {
            get { return this.m_AuthorityLevel15Installer; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel15Installer = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel15Installer = value; 
			}
        }

        /// <summary>
        /// The passcode requirement is stored like the level switches and is not consulted when any
        /// level is set.
        /// </summary>
        [DescriptionAttribute("Passcode Required: ")]
        public bool PasscodeRequired
        {
            get { return this.m_PasscodeRequired; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedPasscodeRequired = true;
				}
				// Set the new value for the property
                this.m_PasscodeRequired = value; 
			}
        }

        /// <summary>
        /// Levels 1 to 4 are declared last but behave exactly like levels 5 to 14.
        /// </summary>
        [DescriptionAttribute("Authority Level 1: ")]
        public bool AuthorityLevel1
        {
            get { return this.m_AuthorityLevel1; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel1 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel1 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 2: ")]
        public bool AuthorityLevel2
        {
            get { return this.m_AuthorityLevel2; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel2 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel2 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 3: ")]
        public bool AuthorityLevel3
        {
            get { return this.m_AuthorityLevel3; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel3 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel3 = value; 
			}
        }

        [DescriptionAttribute("Authority Level 4: ")]
        public bool AuthorityLevel4
        {
            get { return this.m_AuthorityLevel4; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedAuthorityLevel4 = true;
				}
				// Set the new value for the property
                this.m_AuthorityLevel4 = value; 
			}
        }

        #region " XPath Support Methods & Helper "

        /// <summary>
        /// Returns the named property's value as text. For example, AuthorityLevel10 lowers to
        /// authoritylevel10 and returns converter.ToString of that property, while authoritylevel1
        /// reaches level 1 only, because a switch compares whole strings, not prefixes.
        /// </summary>
        public virtual String XPathGetter(String propertyName, int propertyIndex)
        {
            String returnValue = String.Empty;
            // A null name throws NullReferenceException here, before any case is tried.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                // Both switches must list the same seventeen keys; a key present in only one of
                // them would make that property readable but not writable, or the reverse, through
                // the XPath methods.
                case "commandfunctionenable":
                    returnValue = converter.ToString(this.CommandFunctionEnable);
                    break;
                case "authoritylevel5":
                    returnValue = converter.ToString(this.AuthorityLevel5);
                    break;
                case "authoritylevel6":
                    returnValue = converter.ToString(this.AuthorityLevel6);
                    break;
                case "authoritylevel7":
                    returnValue = converter.ToString(this.AuthorityLevel7);
                    break;
                case "authoritylevel8":
                    returnValue = converter.ToString(this.AuthorityLevel8);
                    break;
                case "authoritylevel9":
                    returnValue = converter.ToString(this.AuthorityLevel9);
                    break;
                case "authoritylevel10":
                    returnValue = converter.ToString(this.AuthorityLevel10);
                    break;
                case "authoritylevel11":
                    returnValue = converter.ToString(this.AuthorityLevel11);
                    break;
                case "authoritylevel12":
                    returnValue = converter.ToString(this.AuthorityLevel12);
                    break;
                case "authoritylevel13":
                    returnValue = converter.ToString(this.AuthorityLevel13);
                    break;
                case "authoritylevel14":
                    returnValue = converter.ToString(this.AuthorityLevel14);
                    break;
                case "authoritylevel15installer":
                    returnValue = converter.ToString(this.AuthorityLevel15Installer);
                    break;
                case "passcoderequired":
                    returnValue = converter.ToString(this.PasscodeRequired);
                    break;
                case "authoritylevel1":
                    returnValue = converter.ToString(this.AuthorityLevel1);
                    break;
                case "authoritylevel2":
                    returnValue = converter.ToString(this.AuthorityLevel2);
                    break;
                case "authoritylevel3":
                    returnValue = converter.ToString(this.AuthorityLevel3);
                    break;
                case "authoritylevel4":
                    returnValue = converter.ToString(this.AuthorityLevel4);
                    break;
            }
            // An unmatched name reaches this point still holding the String.Empty assigned at the
            // start.
            return returnValue;
        }

        /// <summary>
        /// Parses text into the named property. For example, ("PasscodeRequired", 0, text) lowers
        /// to passcoderequired and converts the text with the current PasscodeRequired as the
        /// second argument. The result is cast to Boolean and assigned through the setter, which
        /// sets ChangedPasscodeRequired unless a PIF load is running.
        /// </summary>
        public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "commandfunctionenable":
                    // Assigning through the property rather than the backing field keeps the
                    // change flag in step; writing the m_ field directly would skip it.
                    this.CommandFunctionEnable = (System.Boolean)converter.FromString(value, this.CommandFunctionEnable);
                    break;
                case "authoritylevel5":
                    this.AuthorityLevel5 = (System.Boolean)converter.FromString(value, this.AuthorityLevel5);
                    break;
                case "authoritylevel6":
                    this.AuthorityLevel6 = (System.Boolean)converter.FromString(value, this.AuthorityLevel6);
                    break;
                case "authoritylevel7":
                    this.AuthorityLevel7 = (System.Boolean)converter.FromString(value, this.AuthorityLevel7);
                    break;
                case "authoritylevel8":
                    this.AuthorityLevel8 = (System.Boolean)converter.FromString(value, this.AuthorityLevel8);
                    break;
                case "authoritylevel9":
                    this.AuthorityLevel9 = (System.Boolean)converter.FromString(value, this.AuthorityLevel9);
                    break;
                case "authoritylevel10":
                    this.AuthorityLevel10 = (System.Boolean)converter.FromString(value, this.AuthorityLevel10);
                    break;
                case "authoritylevel11":
                    this.AuthorityLevel11 = (System.Boolean)converter.FromString(value, this.AuthorityLevel11);
                    break;
                case "authoritylevel12":
                    this.AuthorityLevel12 = (System.Boolean)converter.FromString(value, this.AuthorityLevel12);
                    break;
                case "authoritylevel13":
                    this.AuthorityLevel13 = (System.Boolean)converter.FromString(value, this.AuthorityLevel13);
                    break;
                case "authoritylevel14":
                    this.AuthorityLevel14 = (System.Boolean)converter.FromString(value, this.AuthorityLevel14);
                    break;
                // A new property needs a field, a flag, a constructor reset and a case in both
                // methods; without a case here, XPath writes to it are silently dropped.
                case "authoritylevel15installer":
                    this.AuthorityLevel15Installer = (System.Boolean)converter.FromString(value, this.AuthorityLevel15Installer);
                    break;
                case "passcoderequired":
                    this.PasscodeRequired = (System.Boolean)converter.FromString(value, this.PasscodeRequired);
                    break;
                case "authoritylevel1":
                    this.AuthorityLevel1 = (System.Boolean)converter.FromString(value, this.AuthorityLevel1);
                    break;
                case "authoritylevel2":
                    this.AuthorityLevel2 = (System.Boolean)converter.FromString(value, this.AuthorityLevel2);
                    break;
                case "authoritylevel3":
                    this.AuthorityLevel3 = (System.Boolean)converter.FromString(value, this.AuthorityLevel3);
                    break;
                case "authoritylevel4":
                    this.AuthorityLevel4 = (System.Boolean)converter.FromString(value, this.AuthorityLevel4);
                    break;
            }
        }

        #endregion"

	}

}
