using BasePanel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BV3Panel.Items
{
	/// <summary>
	/// An item with no properties. The getter always returns an empty string and the setter does
	/// nothing, for any name or index.
	/// </summary>
	public class WindowsDeprecatedReplacedBy51Item : BaseSubItem
	{
		/// <summary>
		/// Contains the RPS Log instance that holds properties to log an exception.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// Initializes a new instance of the WindowsDeprecatedReplacedBy51Item class.
		/// </summary>
		public WindowsDeprecatedReplacedBy51Item()
		{
		}

		#region Declaring Properties
		#endregion //Declaring Properties

		// Retrieves the PanelSettingsConfiguration.PIF value of a particular field. 
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string tempValue = string.Empty;

			return tempValue;

		}

		//Sets the PanelSettingsConfiguration.PIF value of a particular property. 
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
		}

	}
}
