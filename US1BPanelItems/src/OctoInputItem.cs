/*
 * Holds one setting, an enclosure tamper enable for Octo Input, with a Changed flag set when it is
 * written outside a PIF load. XPathGetter and XPathSetter reach it by the case-insensitive name
 * octoinputenclosuretamperenable and convert it through the inherited converter.
 */
using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1BPanel.Items
{
    public class OctoInputItem : BaseSubItem
    {
        #region members

        bool m_OctoInputEnclosureTamperEnable;
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion

        #region constructors

        public OctoInputItem()
        {
            ChangedOctoInputEnclosureTamperEnable = false;
        }

        #endregion

        #region properties

public bool ChangedOctoInputEnclosureTamperEnable { get; set; }

/// <summary>
/// Writes made while LoadingFromPIF is true store the value without marking it changed. Any other
/// write marks it, even when the value is the same.
/// </summary>
[Description("Octo Input enclosure tamper enable: ")]
public bool OctoInputEnclosureTamperEnable { get {return m_OctoInputEnclosureTamperEnable;} set {if(!LoadingFromPIF) ChangedOctoInputEnclosureTamperEnable = true; m_OctoInputEnclosureTamperEnable = value;} }
        #endregion

        #region Functions

/// <summary>
/// Any name other than octoinputenclosuretamperenable, in any casing, returns string.Empty.
/// </summary>
public virtual string XPathGetter(string propertyName, int propertyIndex)
{
	string xPathValueToReturn = string.Empty;
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "octoinputenclosuretamperenable":
			xPathValueToReturn = converter.ToString(OctoInputEnclosureTamperEnable);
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
		case "octoinputenclosuretamperenable":
			OctoInputEnclosureTamperEnable = (bool)converter.FromString(value, OctoInputEnclosureTamperEnable);
			break;
	}
}
        #endregion
    }
}
