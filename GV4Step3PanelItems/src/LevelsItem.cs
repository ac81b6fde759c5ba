/*
 * Holds the on/off values of the "Levels" screen: a command/function enable flag, a
 * passcode-required flag and fifteen numbered authority levels, the last one being Installer. Each
 * value has a private backing field and a public property, paired with a public Changed flag.
 * Writing the property raises that flag unless the inherited LoadingFromPIF is set. XPathGetter
 * and XPathSetter map a lower-cased property name to one of these properties. They turn its value
 * into PIF text through PIFStringConverter and back. XPathSetter writes through the properties, so
 * loading and user edits use the same setters.
 */
using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;

namespace GV4Step3Panel.Items
{
	/// <summary>
	/// Class LevelsItem represents the class of all attributes relate
	/// to Screen “Levels”.
	/// </summary>
	public class LevelsItem : BaseSubItem
    {
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedCommandFunctionEnable { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedPasscodeRequired { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel1 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel2 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel3 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel4 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel5 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel6 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel7 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel8 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel9 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel10 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel11 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel12 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel13 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel14 { get; set; }
		/// <summary>
		/// To inform current property is selected.
		/// </summary>
		public bool ChangedAuthorityLevel15Installer { get; set; }

        /// <summary>
        /// To record and exception information to the log.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// Initialize a new instance of the LevelsItem class.
        /// </summary>
        public LevelsItem()
        {
			// Every Changed flag starts false. Nothing else in this class sets any of them back to
			// false; only the property setters below change them, and only to true.
			ChangedCommandFunctionEnable = false;
			ChangedPasscodeRequired = false;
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

		/// <summary>
		/// default(bool) is false, so a new item reads all seventeen values as false until a setter
		/// or XPathSetter writes them. Every property below repeats this field, attribute and
		/// accessor pattern.
		/// </summary>
		private bool m_CommandFunctionEnable = default(bool);
		/// <summary>
		/// The Description text is the label for this value; it ends in a colon and a space so a
		/// value can follow it.
		/// </summary>
		[Description("Command/Function Enable: ")]
		public bool CommandFunctionEnable
		{
			get
			{
				return m_CommandFunctionEnable;
			}
			set
			{
				// The Changed flag records that the value was written outside a PIF load. While
				// LoadingFromPIF is true, the flag keeps its old value; it is not cleared. So a
				// load into an item that was already edited keeps those edits marked.
				if (!LoadingFromPIF)
					ChangedCommandFunctionEnable = true;
				// The value is stored whether or not the flag was raised. The setter does not
				// compare with the old value, so writing the same value again still marks the
				// property as changed.
				m_CommandFunctionEnable = value;
			}
		}

		private bool m_PasscodeRequired = default(bool);
		[Description("Passcode Required: ")]
		public bool PasscodeRequired
		{
			get
			{
				return m_PasscodeRequired;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedPasscodeRequired = true;
				m_PasscodeRequired = value;
			}
		}

		/// <summary>
		/// AuthorityLevel1 to AuthorityLevel14 and AuthorityLevel15Installer follow the same
		/// pattern. Each setter raises only its own Changed flag, so levels can be marked
		/// independently.
		/// </summary>
		private bool m_AuthorityLevel1 = default(bool);
		[Description("Authority Level 1: ")]
		public bool AuthorityLevel1
		{
			get
			{
				return m_AuthorityLevel1;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel1 = true;
				m_AuthorityLevel1 = value;
			}
		}

		private bool m_AuthorityLevel2 = default(bool);
		[Description("Authority Level 2: ")]
		public bool AuthorityLevel2
		{
			get
			{
				return m_AuthorityLevel2;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel2 = true;
				m_AuthorityLevel2 = value;
			}
		}

		private bool m_AuthorityLevel3 = default(bool);
		[Description("Authority Level 3: ")]
		public bool AuthorityLevel3
		{
			get
			{
				return m_AuthorityLevel3;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel3 = true;
				m_AuthorityLevel3 = value;
			}
		}

		private bool m_AuthorityLevel4 = default(bool);
		[Description("Authority Level 4: ")]
		public bool AuthorityLevel4
		{
			get
			{
				return m_AuthorityLevel4;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel4 = true;
				m_AuthorityLevel4 = value;
			}
		}

		private bool m_AuthorityLevel5 = default(bool);
		[Description("Authority Level 5: ")]
		public bool AuthorityLevel5
		{
			get
			{
				return m_AuthorityLevel5;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel5 = true;
				m_AuthorityLevel5 = value;
			}
		}

		private bool m_AuthorityLevel6 = default(bool);
		[Description("Authority Level 6: ")]
		public bool AuthorityLevel6
		{
			get
			{
				return m_AuthorityLevel6;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel6 = true;
				m_AuthorityLevel6 = value;
			}
		}

		private bool m_AuthorityLevel7 = default(bool);
		[Description("Authority Level 7: ")]
		public bool AuthorityLevel7
		{
			get
			{
				return m_AuthorityLevel7;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel7 = true;
				m_AuthorityLevel7 = value;
			}
		}

		private bool m_AuthorityLevel8 = default(bool);
		[Description("Authority Level 8: ")]
		public bool AuthorityLevel8
		{
			get
			{
				return m_AuthorityLevel8;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel8 = true;
				m_AuthorityLevel8 = value;
			}
		}

		private bool m_AuthorityLevel9 = default(bool);
		[Description("Authority Level 9: ")]
		public bool AuthorityLevel9
		{
			get
			{
				return m_AuthorityLevel9;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel9 = true;
				m_AuthorityLevel9 = value;
			}
		}

		private bool m_AuthorityLevel10 = default(bool);
		[Description("Authority Level 10: ")]
		public bool AuthorityLevel10
		{
			get
			{
				return m_AuthorityLevel10;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel10 = true;
				m_AuthorityLevel10 = value;
			}
		}

		private bool m_AuthorityLevel11 = default(bool);
		[Description("Authority Level 11: ")]
		public bool AuthorityLevel11
		{
			get
			{
				return m_AuthorityLevel11;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel11 = true;
				m_AuthorityLevel11 = value;
			}
		}

		private bool m_AuthorityLevel12 = default(bool);
		[Description("Authority Level 12: ")]
		public bool AuthorityLevel12
		{
			get
			{
				return m_AuthorityLevel12;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel12 = true;
				m_AuthorityLevel12 = value;
			}
		}

		private bool m_AuthorityLevel13 = default(bool);
		[Description("Authority Level 13: ")]
		public bool AuthorityLevel13
		{
			get
			{
				return m_AuthorityLevel13;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel13 = true;
				m_AuthorityLevel13 = value;
			}
		}

		private bool m_AuthorityLevel14 = default(bool);
		[Description("Authority Level 14: ")]
		public bool AuthorityLevel14
		{
			get
			{
				return m_AuthorityLevel14;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel14 = true;
				m_AuthorityLevel14 = value;
			}
		}

		/// <summary>
		/// Only the fifteenth level carries the Installer suffix. Its PIF name in both switches
		/// below is therefore "authoritylevel15installer", not "authoritylevel15".
		/// </summary>
		private bool m_AuthorityLevel15Installer = default(bool);
		[Description("Authority Level 15 Installer: ")]
		public bool AuthorityLevel15Installer
		{
			get
			{
				return m_AuthorityLevel15Installer;
			}
			set
			{
				if (!LoadingFromPIF)
					ChangedAuthorityLevel15Installer = true;
				m_AuthorityLevel15Installer = value;
			}
		}

		/// <summary>
		/// A method to convert current sub-item to PIF's string format.
		/// </summary>
		/// <param name="propertyName">
		/// The specific property name which's value should be read.
		/// </param>
		/// <param name="propertyIndex">
		/// It is prepared for array properties.
		/// </param>
		/// <returns>
		/// A string type data contains only current sub-item 
		/// and its property information.
		/// </returns>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // Stays empty when the name matches no case. Callers get string.Empty rather than an
            // exception for an unknown property.
            string sPIFString = string.Empty;
            // Lower-casing makes the lookup case-insensitive, so "AuthorityLevel3" and
            // "AUTHORITYLEVEL3" reach the same case. A null propertyName throws
            // NullReferenceException here, before the switch.
            propertyName = propertyName.ToLower();

            // For example, propertyName "PasscodeRequired" becomes "passcoderequired". It matches
            // the second case, so the result is PIFStringConverter.ToString applied to the current
            // PasscodeRequired value.
            switch (propertyName)
            {
				case("commandfunctionenable"):
					sPIFString = PIFStringConverter.ToString(CommandFunctionEnable);
					break;

				case("passcoderequired"):
					sPIFString = PIFStringConverter.ToString(PasscodeRequired);
					break;

				case("authoritylevel1"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel1);
					break;

				case("authoritylevel2"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel2);
					break;

				case("authoritylevel3"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel3);
					break;

				case("authoritylevel4"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel4);
					break;

				case("authoritylevel5"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel5);
					break;

				case("authoritylevel6"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel6);
					break;

				case("authoritylevel7"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel7);
					break;

				case("authoritylevel8"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel8);
					break;

				case("authoritylevel9"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel9);
					break;

				case("authoritylevel10"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel10);
					break;

				case("authoritylevel11"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel11);
					break;

				case("authoritylevel12"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel12);
					break;

				case("authoritylevel13"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel13);
					break;

				case("authoritylevel14"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel14);
					break;

				// The case labels must stay entirely lower case, because they are compared with
				// the already lower-cased name. A label with a capital letter would never match.
				case("authoritylevel15installer"):
					sPIFString = PIFStringConverter.ToString(AuthorityLevel15Installer);
					break;

			}
            // Reading never changes any value or Changed flag, because only the getters are used.
            return sPIFString;
        }

		/// <summary>
		/// A method to convert PIF's string format to current sub-item.
		/// </summary>
		/// <param name="propertyName">
		/// The specific property name which's value will be setting.
		/// </param>
		/// <param name="propertyIndex">
		/// It is prepared for array properties.
		/// </param>
		/// <param name="value">
		/// A new value of the specific property.
		/// </param>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // The same lower-casing as in XPathGetter, with the same null behaviour. Names that
            // match no case leave every property and flag untouched.
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
				// The same names are accepted here as in XPathGetter, so a value read out under a
				// name can be written back under that name.
				case("commandfunctionenable"):
					// The assignment goes through the public property setter, not the backing
					// field. A caller loading from a PIF must therefore set LoadingFromPIF first,
					// or every loaded property gets its Changed flag raised. The current value is
					// passed to FromString along with the text. The result is cast to bool, and if
					// FromString returns anything else the cast throws InvalidCastException.
					this.CommandFunctionEnable
						= (bool)PIFStringConverter.FromString(value
							, this.CommandFunctionEnable);
                    break;

				case("passcoderequired"):
					this.PasscodeRequired
						= (bool)PIFStringConverter.FromString(value
							, this.PasscodeRequired);
                    break;

				case("authoritylevel1"):
					this.AuthorityLevel1
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel1);
                    break;

				case("authoritylevel2"):
					this.AuthorityLevel2
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel2);
                    break;

				case("authoritylevel3"):
					this.AuthorityLevel3
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel3);
                    break;

				case("authoritylevel4"):
					this.AuthorityLevel4
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel4);
                    break;

				case("authoritylevel5"):
					this.AuthorityLevel5
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel5);
                    break;

				case("authoritylevel6"):
					this.AuthorityLevel6
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel6);
                    break;

				case("authoritylevel7"):
					this.AuthorityLevel7
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel7);
                    break;

				case("authoritylevel8"):
					this.AuthorityLevel8
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel8);
                    break;

				case("authoritylevel9"):
					this.AuthorityLevel9
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel9);
                    break;

				case("authoritylevel10"):
					this.AuthorityLevel10
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel10);
                    break;

				case("authoritylevel11"):
					this.AuthorityLevel11
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel11);
                    break;

				case("authoritylevel12"):
					this.AuthorityLevel12
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel12);
                    break;

				case("authoritylevel13"):
					this.AuthorityLevel13
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel13);
                    break;

				case("authoritylevel14"):
					this.AuthorityLevel14
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel14);
                    break;

				// The last case handles the Installer level. It follows the same route through its
				// own setter and Changed flag.
				case("authoritylevel15installer"):
					this.AuthorityLevel15Installer
						= (bool)PIFStringConverter.FromString(value
							, this.AuthorityLevel15Installer);
                    break;

			}
		}
    }
}
