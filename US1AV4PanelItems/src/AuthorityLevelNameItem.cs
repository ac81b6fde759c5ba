/*
 * Holds an authority level name in two languages, each capped at 32 characters. Both setters
 * follow one pattern: an over-long value is logged and, unless IgnoreLoadException is set,
 * rejected with a ValidationException. Otherwise the value is stored, and its Changed flag is
 * raised unless LoadingFromPIF is set. XPathGetter and XPathSetter match a property name without
 * regard to case and pass values through converter, so string-based access gets the same
 * validation and change tracking as direct assignment.
 */
using BasePanel;
using BasePanel.Log;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace US1AV4Panel.Items
{
    public class AuthorityLevelNameItem : BaseSubItem
    {               
        private string m_AuthorityLevelNameTextFirstLanguage ;
        private string m_AuthorityLevelNameTextSecondLanguage ;

		/// <summary>
		/// Constructor
		/// </summary>
		public AuthorityLevelNameItem()  
		{
			ChangedAuthorityLevelNameTextFirstLanguage = false;
			ChangedAuthorityLevelNameTextSecondLanguage = false;

		}

        /// <summary>
        /// The matching setter sets this to true on any assignment made while LoadingFromPIF is
        /// false, even when the new value equals the old one; nothing here clears it after
        /// construction.
        /// </summary>
        public bool ChangedAuthorityLevelNameTextFirstLanguage { get; set; }
        public bool ChangedAuthorityLevelNameTextSecondLanguage { get; set; }

        /// <summary>
        /// Shared logger that records length violations before any exception is thrown.
        /// </summary>
        private BasePanel.Log.RPSLog m_RPSLog = global::BasePanel.Log.RPSLog.LogSingleton;
          

        [Description("Authority Level Name Text First Language : ")]
        public string AuthorityLevelNameTextFirstLanguage
        {
            get
            {
                return m_AuthorityLevelNameTextFirstLanguage ;
            }
            set
            {
                // Null or whitespace-only values skip the check whatever their length; a
                // 33-character name fails, 32 passes.
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    // Here the reflected name is "set_AuthorityLevelNameTextFirstLanguage";
                    // dropping the four-character prefix leaves the bare property name, which is
                    // joined to the runtime type name in the message.
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                    // With IgnoreLoadException set, the over-long value is only logged and is
                    // still stored below, untruncated.
                    if (! IgnoreLoadException)
                    {
                        throw (new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName)));
                    }
                }
                // Assignments made during a PIF load leave the flag untouched, so only later edits
                // count as changes.
                if (!LoadingFromPIF)
                {
                    ChangedAuthorityLevelNameTextFirstLanguage = true;
                }
                m_AuthorityLevelNameTextFirstLanguage = value;
            }
        }
       
        [Description("Authority Level Name Text Second Language: ")]
        public string AuthorityLevelNameTextSecondLanguage
        {
            get
            {
                return m_AuthorityLevelNameTextSecondLanguage ;
            }
            set
            {
                // Same order as the first-language setter: validate, then flag, then store.
                if (!string.IsNullOrWhiteSpace(value) && value.Length > 32)
                {
                    string methodName = MethodBase.GetCurrentMethod().Name;
                    if (!string.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    m_RPSLog.Info(string.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName));
                    if (! IgnoreLoadException)
                    {
                        throw (new System.ComponentModel.DataAnnotations.ValidationException(String.Format("Input length exception. {0}.{1} length must not exceed 32 characters : ", this.GetType().Name, methodName)));
                    }
                }
                if (!LoadingFromPIF)
                {
                    ChangedAuthorityLevelNameTextSecondLanguage = true;
                }
                m_AuthorityLevelNameTextSecondLanguage = value;
            }
        }


        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string returnValue = string.Empty;
            // An unknown name matches no case and returns string.Empty.
            propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "authoritylevelnametextfirstlanguage":
				 returnValue = converter.ToString(AuthorityLevelNameTextFirstLanguage);
				 break;
				case "authoritylevelnametextsecondlanguage":
				 returnValue = converter.ToString(AuthorityLevelNameTextSecondLanguage);
				 break;

			}
            return returnValue;
        }

        /// <summary>
        /// Assigns through the public properties, so an over-long value can throw here as with
        /// direct assignment; unknown names are ignored.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {

			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "authoritylevelnametextfirstlanguage":
				  AuthorityLevelNameTextFirstLanguage = (String)converter.FromString(value, AuthorityLevelNameTextFirstLanguage);
				  break;
				case "authoritylevelnametextsecondlanguage":
				  AuthorityLevelNameTextSecondLanguage = (String)converter.FromString(value, AuthorityLevelNameTextSecondLanguage);
				  break;
			}
		}
    }
}
