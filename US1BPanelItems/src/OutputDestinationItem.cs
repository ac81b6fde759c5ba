/*
 * Holds a single on/off output destination setting with a Changed flag that is set when the value
 * is written outside a PIF load. XPathGetter and XPathSetter reach it by the case-insensitive name
 * destination.
 */
using BasePanel;
using BasePanel.Log;
using RPSDatabase.BLL;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1BPanel.Items
{
    public class OutputDestinationItem : BaseSubItem
    {
        #region members

        bool m_Destination;
        RPSLog m_RPSLog = RPSLog.LogSingleton;

        #endregion

        #region constructors

        public OutputDestinationItem()
        {
            ChangedDestination = false;
        }

        #endregion

        #region properties

public bool ChangedDestination { get; set; }

/// <summary>
/// Setter marks ChangedDestination before storing unless LoadingFromPIF is true, and it does so
/// even if the value is unchanged.
/// </summary>
[Description("Output Destination: ")]
public bool Destination { get {return m_Destination;} set {if(!LoadingFromPIF) ChangedDestination = true; m_Destination = value;} }
        #endregion

        #region Functions

/// <summary>
/// Returns the converted text for "destination" in any casing, and string.Empty for every other
/// name.
/// </summary>
public virtual string XPathGetter(string propertyName, int propertyIndex)
{
	string xPathValueToReturn = string.Empty;
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "destination":
			xPathValueToReturn = converter.ToString(Destination);
			break;
	}
	return xPathValueToReturn;
}

/// <summary>
/// Parses value, casts the result to bool and assigns it through Destination, so change tracking
/// applies. Other names are ignored.
/// </summary>
public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
{
	propertyName = propertyName.ToLower();
	switch(propertyName)
	{
		case "destination":
			Destination = (bool)converter.FromString(value, Destination);
			break;
	}
}
        #endregion
    }
}
