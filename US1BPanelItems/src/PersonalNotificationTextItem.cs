using System.Linq;
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using AutoMapper.Internal;
using AutoMapper.Configuration;
using AutoMapper.Mappers;
using AutoMapper.Execution;
using System.ComponentModel.DataAnnotations;

//Generated On :08/04/2020 08:08:19
namespace US1BPanel.Items
{
	/// <summary>
	/// C# ACCSII PIF Model for PersonalNotificationText
	/// </summary>
	public class PersonalNotificationTextItem : BaseSubItem
	{

	#region Fields

		private string m_PersonalNotificationText;
		
	#endregion

	#region Track Item Changes

		// generated code.
		public bool ChangedPersonalNotificationText { get; set; }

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
		public PersonalNotificationTextItem()
		{
			ChangedPersonalNotificationText = false;
		}
	#endregion

	#region Properties

		/// <summary>
		/// Text of at most 24 characters.
		/// </summary>
		public string PersonalNotificationText
		{
			get
			{
				return m_PersonalNotificationText;

			}
 			set
			{
				string val = value;
				// Null or whitespace-only text skips the length check, so it is always accepted; a
				// 25-character string fails.
				if(!(string.IsNullOrWhiteSpace(val)) && (val.Length > 24))
				{
					//Get the current method name
					string methName = System.Reflection.MethodInfo.GetCurrentMethod().Name;
					
					//remove the set_ from the beginning of the method name and log the exception
					if(!string.IsNullOrWhiteSpace(methName) && methName.StartsWith("set_"))
						methName = methName.Substring(4);
					// The failure is logged before anything else, so it is recorded even when
					// IgnoreLoadException lets the value through.
					m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, methName));
					
					// When IgnoreLoadException is set, text that is too long is still stored in
					// full after the log entry.
					if(!IgnoreLoadException)
						throw new ValidationException(string.Format("Input length exception. {0}.{1} length must not exceed 24 characters : ", this.GetType().Name, methName));
				}

				if (!LoadingFromPIF)
					ChangedPersonalNotificationText = true;

				
				// The change flag is set before the value is stored; when the setter throws,
				// neither the flag nor the value changes.
				m_PersonalNotificationText = value;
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

			// Only "personalnotificationtext" is recognised, after lower-casing; any other name
			// returns an empty string.
			switch(propertyName)
			{
				case "personalnotificationtext": 
					ret = converter.ToString(PersonalNotificationText);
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

			// Any other name is ignored, and the 24-character check runs only because the value
			// goes through the property.
			switch(propertyName)
			{
				case "personalnotificationtext": 
					// The current text goes to FromString along with the new text, and the result
					// is cast to string.
					PersonalNotificationText = (string)converter.FromString(value, PersonalNotificationText);
					break;
				default:
					break; 
			}
		
		}

	#endregion
	}
}
