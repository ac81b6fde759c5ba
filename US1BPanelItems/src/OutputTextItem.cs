/*
 * Stores two output name strings, each with a flag that records whether it was assigned outside a
 * PIF load. Each setter checks a 32-character limit. XPathGetter and XPathSetter read and write
 * the values by property name, converting through converter. XPathSetter assigns through the
 * property setters, so the same length check and flag updates apply there.
 */
using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1BPanel.Items
{
    /// <summary>
    /// Output names in two languages, each limited to 32 characters, with Changed flags.
    /// </summary>
    public class OutputTextItem : BaseSubItem
    {
        #region members

        string m_OutputNameTextFirstLanguage;
        string m_OutputNameTextSecondLanguage;
        /// <summary>
        /// Shared log instance that records over-length input before any exception is thrown.
        /// </summary>
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion

        #region constructors

        public OutputTextItem()
        {
            // Both flags start false so that a new item reports nothing changed.
            ChangedOutputNameTextFirstLanguage = false;
            ChangedOutputNameTextSecondLanguage = false;
        }

        #endregion

        #region properties

public bool ChangedOutputNameTextFirstLanguage { get; set; }

/// <summary>
/// Null or whitespace values skip the length check and are stored as given. A 33-character value
/// logs an Info message naming OutputTextItem.OutputNameTextFirstLanguage, with the "set_" prefix
/// cut from the method name. It then throws ValidationException unless IgnoreLoadException is true,
/// in which case the long value is still stored. The flag is set on every assignment, even of an
/// equal value, unless LoadingFromPIF is true.
/// </summary>
[Description("Output Name Text First Language : ")]
public string OutputNameTextFirstLanguage { get {return m_OutputNameTextFirstLanguage;} set { if(!string.IsNullOrWhiteSpace(value)) { if(value.Length > 32) { string pn = MethodBase.GetCurrentMethod().Name; if(!string.IsNullOrWhiteSpace(pn) && pn.StartsWith("set_")) { pn = pn.Substring(4); } m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, pn)); if(!IgnoreLoadException) { throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, pn)); } }  } if(!LoadingFromPIF) ChangedOutputNameTextFirstLanguage = true; m_OutputNameTextFirstLanguage = value;}}

public bool ChangedOutputNameTextSecondLanguage { get; set; }

/// <summary>
/// Same rules as the first-language setter, applied to this field and its own flag.
/// </summary>
[Description("Output Name Text Second Language: ")]
public string OutputNameTextSecondLanguage { get {return m_OutputNameTextSecondLanguage;} set { if(!string.IsNullOrWhiteSpace(value)) { if(value.Length > 32) { string pn = MethodBase.GetCurrentMethod().Name; if(!string.IsNullOrWhiteSpace(pn) && pn.StartsWith("set_")) { pn = pn.Substring(4); } m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, pn)); if(!IgnoreLoadException) { throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, pn)); } }  } if(!LoadingFromPIF) ChangedOutputNameTextSecondLanguage = true; m_OutputNameTextSecondLanguage = value;}}
        #endregion

        #region Functions

public virtual string XPathGetter(string propertyName, int propertyIndex)
{
	string xPathValueToReturn = string.Empty;
	// Lowercasing makes the match case-insensitive, so "OutputNameTextFirstLanguage" hits the
	// first case. propertyIndex is not used, and an unknown name returns an empty string.
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "outputnametextfirstlanguage":
			xPathValueToReturn = converter.ToString(OutputNameTextFirstLanguage);
			break;
		case "outputnametextsecondlanguage":
			xPathValueToReturn = converter.ToString(OutputNameTextSecondLanguage);
			break;
	}
	return xPathValueToReturn;
}

/// <summary>
/// Writes go through the setters, so the 32-character limit can throw here. Unknown names are
/// ignored.
/// </summary>
public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
{
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "outputnametextfirstlanguage":
			// FromString also receives the current value, and its result is cast to string before
			// the setter runs.
			OutputNameTextFirstLanguage = (string)converter.FromString(value, OutputNameTextFirstLanguage);
			break;
		case "outputnametextsecondlanguage":
			OutputNameTextSecondLanguage = (string)converter.FromString(value, OutputNameTextSecondLanguage);
			break;
	}
}
        #endregion
    }
}
