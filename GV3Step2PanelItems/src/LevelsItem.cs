using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GV3Step2Panel.Items
{
    /// <summary>
    /// One record of command/function, passcode and authority level 1 to 15 enables. Each value has
    /// a Changed flag that is raised by a set outside a PIF load and is otherwise cleared only by
    /// the caller.
    /// </summary>
    public class LevelsItem : BaseSubItem
    {
        #region members

        bool m_CommandFunctionEnable;
        bool m_PasscodeRequired;
        bool m_AuthorityLevel1;
        bool m_AuthorityLevel2;
        bool m_AuthorityLevel3;
        bool m_AuthorityLevel4;
        bool m_AuthorityLevel5;
        bool m_AuthorityLevel6;
        bool m_AuthorityLevel7;
        bool m_AuthorityLevel8;
        bool m_AuthorityLevel9;
        bool m_AuthorityLevel10;
        bool m_AuthorityLevel11;
        bool m_AuthorityLevel12;
        bool m_AuthorityLevel13;
        bool m_AuthorityLevel14;
        bool m_AuthorityLevel15Installer;
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion

        #region constructors

        public LevelsItem()
        {
            // Every Changed flag starts false, so a fresh item reports nothing changed until a
            // property is set outside a PIF load.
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

        #endregion

        #region properties

/// <summary>
/// Set to true by the CommandFunctionEnable setter whenever LoadingFromPIF is false, even when the
/// new value equals the old one.
/// </summary>
public bool ChangedCommandFunctionEnable { get; set; }

/// <summary>
/// Setting the same value still marks the field changed. While LoadingFromPIF is true the value is
/// stored but the flag is left as it was.
/// </summary>
[Description("Command/Function Enable: ")]
public bool CommandFunctionEnable { get {return m_CommandFunctionEnable;} set {if(!LoadingFromPIF) ChangedCommandFunctionEnable = true; m_CommandFunctionEnable = value;} }

public bool ChangedPasscodeRequired { get; set; }

[Description("Passcode Required: ")]
public bool PasscodeRequired { get {return m_PasscodeRequired;} set {if(!LoadingFromPIF) ChangedPasscodeRequired = true; m_PasscodeRequired = value;} }

/// <summary>
/// The Changed flags for authority levels 1 to 15 follow the same rule: a set outside a PIF load
/// raises the flag, and nothing in this class lowers it again.
/// </summary>
public bool ChangedAuthorityLevel1 { get; set; }

[Description("Authority Level 1: ")]
public bool AuthorityLevel1 { get {return m_AuthorityLevel1;} set {if(!LoadingFromPIF) ChangedAuthorityLevel1 = true; m_AuthorityLevel1 = value;} }

public bool ChangedAuthorityLevel2 { get; set; }

[Description("Authority Level 2: ")]
public bool AuthorityLevel2 { get {return m_AuthorityLevel2;} set {if(!LoadingFromPIF) ChangedAuthorityLevel2 = true; m_AuthorityLevel2 = value;} }

public bool ChangedAuthorityLevel3 { get; set; }

[Description("Authority Level 3: ")]
public bool AuthorityLevel3 { get {return m_AuthorityLevel3;} set {if(!LoadingFromPIF) ChangedAuthorityLevel3 = true; m_AuthorityLevel3 = value;} }

public bool ChangedAuthorityLevel4 { get; set; }

[Description("Authority Level 4: ")]
public bool AuthorityLevel4 { get {return m_AuthorityLevel4;} set {if(!LoadingFromPIF) ChangedAuthorityLevel4 = true; m_AuthorityLevel4 = value;} }

public bool ChangedAuthorityLevel5 { get; set; }

[Description("Authority Level 5: ")]
public bool AuthorityLevel5 { get {return m_AuthorityLevel5;} set {if(!LoadingFromPIF) ChangedAuthorityLevel5 = true; m_AuthorityLevel5 = value;} }

public bool ChangedAuthorityLevel6 { get; set; }

[Description("Authority Level 6: ")]
public bool AuthorityLevel6 { get {return m_AuthorityLevel6;} set {if(!LoadingFromPIF) ChangedAuthorityLevel6 = true; m_AuthorityLevel6 = value;} }

public bool ChangedAuthorityLevel7 { get; set; }

[Description("Authority Level 7: ")]
public bool AuthorityLevel7 { get {return m_AuthorityLevel7;} set {if(!LoadingFromPIF) ChangedAuthorityLevel7 = true; m_AuthorityLevel7 = value;} }

public bool ChangedAuthorityLevel8 { get; set; }

[Description("Authority Level 8: ")]
public bool AuthorityLevel8 { get {return m_AuthorityLevel8;} set {if(!LoadingFromPIF) ChangedAuthorityLevel8 = true; m_AuthorityLevel8 = value;} }

public bool ChangedAuthorityLevel9 { get; set; }

[Description("Authority Level 9: ")]
public bool AuthorityLevel9 { get {return m_AuthorityLevel9;} set {if(!LoadingFromPIF) ChangedAuthorityLevel9 = true; m_AuthorityLevel9 = value;} }

public bool ChangedAuthorityLevel10 { get; set; }

[Description("Authority Level 10: ")]
public bool AuthorityLevel10 { get {return m_AuthorityLevel10;} set {if(!LoadingFromPIF) ChangedAuthorityLevel10 = true; m_AuthorityLevel10 = value;} }

public bool ChangedAuthorityLevel11 { get; set; }

[Description("Authority Level 11: ")]
public bool AuthorityLevel11 { get {return m_AuthorityLevel11;} set {if(!LoadingFromPIF) ChangedAuthorityLevel11 = true; m_AuthorityLevel11 = value;} }

public bool ChangedAuthorityLevel12 { get; set; }

[Description("Authority Level 12: ")]
public bool AuthorityLevel12 { get {return m_AuthorityLevel12;} set {if(!LoadingFromPIF) ChangedAuthorityLevel12 = true; m_AuthorityLevel12 = value;} }

public bool ChangedAuthorityLevel13 { get; set; }

[Description("Authority Level 13: ")]
public bool AuthorityLevel13 { get {return m_AuthorityLevel13;} set {if(!LoadingFromPIF) ChangedAuthorityLevel13 = true; m_AuthorityLevel13 = value;} }

public bool ChangedAuthorityLevel14 { get; set; }

[Description("Authority Level 14: ")]
public bool AuthorityLevel14 { get {return m_AuthorityLevel14;} set {if(!LoadingFromPIF) ChangedAuthorityLevel14 = true; m_AuthorityLevel14 = value;} }

public bool ChangedAuthorityLevel15Installer { get; set; }

/// <summary>
/// Level 15 carries the Installer suffix, so its lookup key is "authoritylevel15installer" rather
/// than "authoritylevel15".
/// </summary>
[Description("Authority Level 15 Installer: ")]
public bool AuthorityLevel15Installer { get {return m_AuthorityLevel15Installer;} set {if(!LoadingFromPIF) ChangedAuthorityLevel15Installer = true; m_AuthorityLevel15Installer = value;} }
        #endregion

        #region Functions

/// <summary>
/// Returns the named property as text through converter. The name is matched without regard to
/// case, and propertyIndex is ignored here. An unknown name gives an empty string, and a null name
/// throws at ToLower.
/// </summary>
public virtual string XPathGetter(string propertyName, int propertyIndex)
{
	string xPathValueToReturn = string.Empty;
	// Lowercasing lets "AuthorityLevel1" and "authoritylevel1" both match the lowercase case
	// labels below.
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "commandfunctionenable":
			xPathValueToReturn = converter.ToString(CommandFunctionEnable);
			break;
		case "passcoderequired":
			xPathValueToReturn = converter.ToString(PasscodeRequired);
			break;
		case "authoritylevel1":
			xPathValueToReturn = converter.ToString(AuthorityLevel1);
			break;
		case "authoritylevel2":
			xPathValueToReturn = converter.ToString(AuthorityLevel2);
			break;
		case "authoritylevel3":
			xPathValueToReturn = converter.ToString(AuthorityLevel3);
			break;
		case "authoritylevel4":
			xPathValueToReturn = converter.ToString(AuthorityLevel4);
			break;
		case "authoritylevel5":
			xPathValueToReturn = converter.ToString(AuthorityLevel5);
			break;
		case "authoritylevel6":
			xPathValueToReturn = converter.ToString(AuthorityLevel6);
			break;
		case "authoritylevel7":
			xPathValueToReturn = converter.ToString(AuthorityLevel7);
			break;
		case "authoritylevel8":
			xPathValueToReturn = converter.ToString(AuthorityLevel8);
			break;
		case "authoritylevel9":
			xPathValueToReturn = converter.ToString(AuthorityLevel9);
			break;
		case "authoritylevel10":
			xPathValueToReturn = converter.ToString(AuthorityLevel10);
			break;
		case "authoritylevel11":
			xPathValueToReturn = converter.ToString(AuthorityLevel11);
			break;
		case "authoritylevel12":
			xPathValueToReturn = converter.ToString(AuthorityLevel12);
			break;
		case "authoritylevel13":
			xPathValueToReturn = converter.ToString(AuthorityLevel13);
			break;
		case "authoritylevel14":
			xPathValueToReturn = converter.ToString(AuthorityLevel14);
			break;
		case "authoritylevel15installer":
			xPathValueToReturn = converter.ToString(AuthorityLevel15Installer);
			break;
	}
	return xPathValueToReturn;
}

/// <summary>
/// Writes the named property from text through converter, passing the current value as the second
/// argument. An unknown name is silently ignored and a null name throws at ToLower. Because each
/// write goes through the property setter, it raises the matching Changed flag unless
/// LoadingFromPIF is set.
/// </summary>
public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
{
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "commandfunctionenable":
			// The cast to bool assumes converter.FromString returns a boxed bool for this
			// argument, and it throws InvalidCastException otherwise.
			CommandFunctionEnable = (bool)converter.FromString(value, CommandFunctionEnable);
			break;
		case "passcoderequired":
			PasscodeRequired = (bool)converter.FromString(value, PasscodeRequired);
			break;
		case "authoritylevel1":
			AuthorityLevel1 = (bool)converter.FromString(value, AuthorityLevel1);
			break;
		case "authoritylevel2":
			AuthorityLevel2 = (bool)converter.FromString(value, AuthorityLevel2);
			break;
		case "authoritylevel3":
			AuthorityLevel3 = (bool)converter.FromString(value, AuthorityLevel3);
			break;
		case "authoritylevel4":
			AuthorityLevel4 = (bool)converter.FromString(value, AuthorityLevel4);
			break;
		case "authoritylevel5":
			AuthorityLevel5 = (bool)converter.FromString(value, AuthorityLevel5);
			break;
		case "authoritylevel6":
			AuthorityLevel6 = (bool)converter.FromString(value, AuthorityLevel6);
			break;
		case "authoritylevel7":
			AuthorityLevel7 = (bool)converter.FromString(value, AuthorityLevel7);
			break;
		case "authoritylevel8":
			AuthorityLevel8 = (bool)converter.FromString(value, AuthorityLevel8);
			break;
		case "authoritylevel9":
			AuthorityLevel9 = (bool)converter.FromString(value, AuthorityLevel9);
			break;
		case "authoritylevel10":
			AuthorityLevel10 = (bool)converter.FromString(value, AuthorityLevel10);
			break;
		case "authoritylevel11":
			AuthorityLevel11 = (bool)converter.FromString(value, AuthorityLevel11);
			break;
		case "authoritylevel12":
			AuthorityLevel12 = (bool)converter.FromString(value, AuthorityLevel12);
			break;
		case "authoritylevel13":
			AuthorityLevel13 = (bool)converter.FromString(value, AuthorityLevel13);
			break;
		case "authoritylevel14":
			AuthorityLevel14 = (bool)converter.FromString(value, AuthorityLevel14);
			break;
		case "authoritylevel15installer":
			AuthorityLevel15Installer = (bool)converter.FromString(value, AuthorityLevel15Installer);
			break;
	}
}
        #endregion
    }
}
