/*
 * Holds four personal notification settings, each behind a property whose setter raises a
 * per-field change flag unless the base item is loading from a PIF. XPathGetter and XPathSetter
 * give string access to the same four properties by case-insensitive name, converting through the
 * inherited converter. XPathSetter assigns through the property setters, so a string write marks
 * the field changed just like a direct assignment. None of the setters in this type checks a value
 * range.
 */
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using AutoMapper.Internal;
using AutoMapper.Configuration;
using AutoMapper.Mappers;
using AutoMapper.Execution;

//Generated On :08/03/2020 08:08:19
namespace US1BPanel.Items
{
	/// <summary>
	/// C# ACCSII PIF Model for PersonalNotificationOptions
	/// </summary>
	public class PersonalNotificationOptionsItem : BaseSubItem
	{

	#region Enums

		/// <summary>
		/// Stored as a byte, numbered from 0 (None_Unused) to 5 (EthernetEmailOnBoard); each
		/// Description text is the member name itself.
		/// </summary>
		public enum PersonalNotificationMethodsEnum : byte
		{
			[Description("None_Unused")]
			None_Unused, 
			[Description("PluginCellularSms_Default_B440")]
			PluginCellularSms_Default_B440, 
			[Description("PluginCellularEmail_B440")]
			PluginCellularEmail_B440, 
			[Description("BusDeviceCellularSms_B450_Version_2_2")]
			BusDeviceCellularSms_B450_Version_2_2, 
			[Description("BusDeviceCellularEmail_B450_Version_2_2")]
			BusDeviceCellularEmail_B450_Version_2_2,
			[Description("EthernetEmailOnBoard")]
			EthernetEmailOnBoard
		}
        public enum LanguageEnum : byte
        {
            [Description("FirstLanguage")]
            FirstLanguage,
            [Description("SecondLanguage")]
            SecondLanguage
        }
        /// <summary>
        /// Numbering starts at 1, so RouteGroup1 is 1 and RouteGroup4 is 4; an item whose property
        /// was never assigned holds the default 0, which names no member.
        /// </summary>
        public enum ReportRouteEnum : byte
		{
			[Description("RouteGroup1")]
			RouteGroup1 = 1, 
			[Description("RouteGroup2")]
			RouteGroup2, 
			[Description("RouteGroup3")]
			RouteGroup3, 
			[Description("RouteGroup4")]
			RouteGroup4
		}

	#endregion

	#region Fields

        /// <summary>
        /// Backing fields, written only by the property setters below; the constructor leaves them
        /// at their defaults.
        /// </summary>
        private PersonalNotificationMethodsEnum m_PersonalNotificationMethod;
		private LanguageEnum m_UserLanguage;
		private ReportRouteEnum m_ReservedForReportRoute;
		private byte m_ReservedForAttempts;
		
	#endregion

	#region Track Item Changes

		// generated code.
		public bool ChangedPersonalNotificationMethod { get; set; }
		// generated code.
		public bool ChangedUserLanguage { get; set; }
		// generated code.
		public bool ChangedReservedForReportRoute { get; set; }
		// generated code.
		public bool ChangedReservedForAttempts { get; set; }

	#endregion

	#region Properties

		/// <summary>
		/// the log file for recording all operations.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

	#endregion

	#region Constructors

		/// <summary>
		/// Initializes the change flags.
		/// </summary>
		public PersonalNotificationOptionsItem()
		{
			// Cleared so a new item starts with no pending changes; only the setters raise them
			// afterwards.
			ChangedPersonalNotificationMethod = false;
			ChangedUserLanguage = false;
			ChangedReservedForReportRoute = false;
			ChangedReservedForAttempts = false;
		}
	#endregion

	#region Properties

		[Description("Personal Notification Method: ")]
		public PersonalNotificationMethodsEnum PersonalNotificationMethod
		{
			get
			{
				return m_PersonalNotificationMethod;

			}
 			set
			{

				// While LoadingFromPIF is true the value is stored without being flagged, so
				// values read from a PIF don't show up as changes; once set, the flag stays true,
				// because no setter clears it.
				if (!LoadingFromPIF)
					ChangedPersonalNotificationMethod = true;

				
				m_PersonalNotificationMethod = value;
			}
		}	
		// generated code.
		[Description("User Language: ")]
		public LanguageEnum UserLanguage
		{
			get
			{
				return m_UserLanguage;

			}
 			set
			{

				if (!LoadingFromPIF)
					ChangedUserLanguage = true;

				
				m_UserLanguage = value;
			}
		}	

		[Description("Reserved for Report Route: ")]
		public ReportRouteEnum ReservedForReportRoute
		{
			get
			{
				return m_ReservedForReportRoute;

			}
 			set
			{

				if (!LoadingFromPIF)
					ChangedReservedForReportRoute = true;

				
				m_ReservedForReportRoute = value;
			}
		}	
		// generated code.
		[Description("Reserved for Attempts: ")]
		public byte ReservedForAttempts
		{
			get
			{
				return m_ReservedForAttempts;

			}
 			set
			{

				// no limits for values with byte type.

				if (!LoadingFromPIF)
					ChangedReservedForAttempts = true;

				m_ReservedForAttempts = value;
			}
		}
	#endregion

	#region XPath Getter and Setter

		/// <summary>
		/// Returns the value of the named property as string.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string ret = string.Empty;
		
			//Normalize to lower to ignore case
			propertyName = propertyName.ToLower();

			// The lowered name, e.g. "UserLanguage" becoming "userlanguage", is what the cases
			// match; propertyIndex is used by no case here, and an unknown name falls to default
			// and returns the empty string.
			switch(propertyName)
			{
				case "personalnotificationmethod": 
					ret = converter.ToString(PersonalNotificationMethod);
					break;
				case "userlanguage": 
					ret = converter.ToString(UserLanguage);
					break;
				case "reservedforreportroute": 
					ret = converter.ToString(ReservedForReportRoute);
					break;
				case "reservedforattempts": 
					ret = converter.ToString(ReservedForAttempts);
					break;
				default:
					break; 
			}
			return ret;
		}

		/// <summary>
		/// Converts the string value and sets the named property.
		/// </summary>
		public virtual void  XPathSetter(string propertyName, int propertyIndex, string value)
		{
			//Normalize to lower to ignore case
			propertyName = propertyName.ToLower();

			// An unmatched name leaves every field and change flag untouched.
			switch(propertyName)
			{
				case "personalnotificationmethod": 
					// The current value is passed along with the string and the result is cast
					// back to the enum; assigning through the property runs its setter, so
					// ChangedPersonalNotificationMethod is raised unless loading from a PIF.
					PersonalNotificationMethod = (PersonalNotificationMethodsEnum)converter.FromString(value, PersonalNotificationMethod);
					break;
				case "userlanguage": 
					UserLanguage = (LanguageEnum)converter.FromString(value, UserLanguage);
					break;
				case "reservedforreportroute": 
					ReservedForReportRoute = (ReportRouteEnum)converter.FromString(value, ReservedForReportRoute);
					break;
				case "reservedforattempts": 
					ReservedForAttempts = (byte)converter.FromString(value, ReservedForAttempts);
					break;
				default:
					break; 
			}
		
		}

	#endregion

	}
}
