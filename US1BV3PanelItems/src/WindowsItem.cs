using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BV3Panel.Items
{
	/// <summary>
	/// One open/close window value, kept as an int with no range check.
	/// </summary>
	public class WindowsItem : BaseSubItem
	{
		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedOpenCloseWindow { get; set; }

		/// <summary>
		/// Contains the RPS Log instance that holds properties to log an exception.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// Initializes a new instance of the WindowsItem class.
		/// </summary>
		public WindowsItem()
		{
			//Initializes the Changed Flag.
			this.ChangedOpenCloseWindow = false;
		}

		#region Declaring Properties
		/// <summary>
		/// Contains the value of 'open/close window'.
		/// </summary>
		private int m_OpenCloseWindow;
		[Description("Open/Close Window: ")]
		public int OpenCloseWindow //10DC
		{
			get
			{
				return m_OpenCloseWindow;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				// Values loaded from the PIF do not set ChangedOpenCloseWindow.
				if (!this.LoadingFromPIF)
				{
					this.ChangedOpenCloseWindow = true;
				}

				m_OpenCloseWindow = value;
			}
		}

		#endregion //Declaring Properties

		// Retrieves the PanelSettingsConfiguration.PIF value of a particular field. 
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string tempValue = string.Empty;

			propertyName = propertyName.ToLower();
			// The name is lowered first, so "OpenCloseWindow" in any casing matches. Any other
			// name returns an empty string.
			if (propertyName == "openclosewindow") //Public property OpenCloseWindow
			{
				tempValue = converter.ToString(this.OpenCloseWindow);
			}

			return tempValue;

		}

		//Sets the PanelSettingsConfiguration.PIF value of a particular property. 
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			if (propertyName == "openclosewindow") //Public property OpenCloseWindow
			{
				this.OpenCloseWindow = (int)converter.FromString(value, this.OpenCloseWindow);
			}
		}

	}
}
