/*
 * Holds one setting, an enclosure tamper enable for Octo Output, with a Changed flag set when it
 * is written outside a PIF load. XPathGetter and XPathSetter reach it by the case-insensitive name
 * octooutputenclosuretamperenable and convert it through the inherited converter.
 */
using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1BPanel.Items
{
    public class OctoOutputItem : BaseSubItem
    {
        #region members

        bool m_OctoOutputEnclosureTamperEnable;
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion

        #region constructors

        public OctoOutputItem()
        {
            ChangedOctoOutputEnclosureTamperEnable = false;
        }

        #endregion

        #region properties

public bool ChangedOctoOutputEnclosureTamperEnable { get; set; }

/// <summary>
/// Writes made while LoadingFromPIF is true store the value without marking it changed. Any other
/// write marks it, even when the value is the same.
/// </summary>
[Description("Octo Output enclosure tamper enable: ")]
public bool OctoOutputEnclosureTamperEnable { get {return m_OctoOutputEnclosureTamperEnable;} set {if(!LoadingFromPIF) ChangedOctoOutputEnclosureTamperEnable = true; m_OctoOutputEnclosureTamperEnable = value;} }
        #endregion

        #region Functions

/// <summary>
/// Any name other than octooutputenclosuretamperenable, in any casing, returns string.Empty.
/// </summary>
public virtual string XPathGetter(string propertyName, int propertyIndex)
{
	string xPathValueToReturn = string.Empty;
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "octooutputenclosuretamperenable":
			xPathValueToReturn = converter.ToString(OctoOutputEnclosureTamperEnable);
			break;
	}
	return xPathValueToReturn;
}

/// <summary>
/// A matching name is parsed, cast to bool and assigned through the property, so change tracking
/// applies. Any other name is ignored.
/// </summary>
public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
{
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "octooutputenclosuretamperenable":
			OctoOutputEnclosureTamperEnable = (bool)converter.FromString(value, OctoOutputEnclosureTamperEnable);
			break;
	}
}
        #endregion
    }
}
