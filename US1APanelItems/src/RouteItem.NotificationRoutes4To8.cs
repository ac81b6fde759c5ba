/*
 * Five byte settings, personal notification routes 4 to 8, are held on the route item, and each is
 * checked against the 0-32 range before it is stored. Every setter works the same way. An
 * out-of-range value is logged, then rejected with a ValidationException unless
 * IgnoreLoadException is set, in which case it is kept. A stored value is flagged as changed only
 * when LoadingFromPIF is false, so values loaded from a PIF are not marked as edits.
 */
using System;
using System.Linq;
using BasePanel;
using BasePanel.Database;
using BasePanel.PIF;
using System.ComponentModel;
using BasePanel.Utils;
using RPSDatabase.BLL;
using BasePanel.Log;

namespace US1APanel.Items
{
    public partial class RouteItem : BaseSubItem
    {

        /// <summary>
        /// Route 4 setting; the getter returns the stored byte as is, and the setter validates,
        /// logs, optionally throws, flags and stores.
        /// </summary>
        [Description("Personal Notification Route 4: ")]
        public byte PersonalNotificationRoute4
        {
        	get { return m_PersonalNotificationRoute4; }
        	set
        	{
            // The range rule is checked on every set, whatever the load state; for example, 40
            // fails it while 0 and 32 pass.
            if (!PIFValidator.Validate("Rg{[0-32]}", value))// Validation Rule
            {
                // Inside a setter the current method is named "set_PersonalNotificationRoute4", so
                // removing the first four characters gives the property name used in the message.
                string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    propName = propName.Substring(4);
                // The failure is logged at Info level before any throw, so it is recorded even
                // when the exception is suppressed.
                m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32." , GetType().Name, propName, value.ToString()));
                // With IgnoreLoadException true, no exception is raised and the out-of-range
                // value, such as 40, goes on to be stored below.
                if (!IgnoreLoadException)
                {                        
                    throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propName, value.ToString()));
                }

            }
	
				// The if covers only the Changed flag; the field assignment after it runs on every
				// set that does not throw, including during a PIF load.
				if (!LoadingFromPIF)
					ChangedPersonalNotificationRoute4 = true;
					m_PersonalNotificationRoute4 = value; 
        		  }
        		}
        	
        		        /// <summary>
        		        /// Route 5 setting, with the same 0-32 check, logging, optional throw and
        		        /// change flag as route 4.
        		        /// </summary>
        		        [Description("Personal Notification Route 5: ")]
        public byte PersonalNotificationRoute5
        {
        	get { return m_PersonalNotificationRoute5; }
        	set
        	{
            if (!PIFValidator.Validate("Rg{[0-32]}", value))// Validation Rule
            {
                string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    propName = propName.Substring(4);
                // GetType().Name is the runtime type, so a subclass instance shows its own class
                // name in the message.
                m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32." , GetType().Name, propName, value.ToString()));
                if (!IgnoreLoadException)
                {                        
                    throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propName, value.ToString()));
                }

            }
	
				// Changes made while loading from a PIF are stored without raising
				// ChangedPersonalNotificationRoute5.
				if (!LoadingFromPIF)
					ChangedPersonalNotificationRoute5 = true;
					m_PersonalNotificationRoute5 = value; 
        		  }
        		}
        	
        		        /// <summary>
        		        /// Route 6 setting, following the same validate, log, optional throw, flag
        		        /// and store order.
        		        /// </summary>
        		        [Description("Personal Notification Route 6: ")]
        public byte PersonalNotificationRoute6
        {
        	get { return m_PersonalNotificationRoute6; }
        	set
        	{
            if (!PIFValidator.Validate("Rg{[0-32]}", value))// Validation Rule
            {
                string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    propName = propName.Substring(4);
                m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32." , GetType().Name, propName, value.ToString()));
                if (!IgnoreLoadException)
                {                        
                    throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propName, value.ToString()));
                }

            }
	
				// Only edits made outside PIF loading set ChangedPersonalNotificationRoute6.
				if (!LoadingFromPIF)
					ChangedPersonalNotificationRoute6 = true;
					m_PersonalNotificationRoute6 = value; 
        		  }
        		}
        	
        		        /// <summary>
        		        /// Route 7 setting, with the same 0-32 rule; since byte is unsigned, only
        		        /// values from 33 to 255 can fail.
        		        /// </summary>
        		        [Description("Personal Notification Route 7: ")]
        public byte PersonalNotificationRoute7
        {
        	get { return m_PersonalNotificationRoute7; }
        	set
        	{
            if (!PIFValidator.Validate("Rg{[0-32]}", value))// Validation Rule
            {
                string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    propName = propName.Substring(4);
                m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32." , GetType().Name, propName, value.ToString()));
                if (!IgnoreLoadException)
                {                        
                    // The thrown message matches the logged one, so the caller sees the type,
                    // property and rejected value.
                    throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propName, value.ToString()));
                }

            }
	
				if (!LoadingFromPIF)
					ChangedPersonalNotificationRoute7 = true;
					m_PersonalNotificationRoute7 = value; 
        		  }
        		}
        	
        		        /// <summary>
        		        /// Route 8 setting, the last in this group, validated and flagged exactly
        		        /// like routes 4 to 7.
        		        /// </summary>
        		        [Description("Personal Notification Route 8: ")]
        public byte PersonalNotificationRoute8
        {
        	get { return m_PersonalNotificationRoute8; }
        	set
        	{
            if (!PIFValidator.Validate("Rg{[0-32]}", value))// Validation Rule
            {
                string propName = System.Reflection.MethodBase.GetCurrentMethod().Name;
                if (!string.IsNullOrWhiteSpace(propName) && propName.StartsWith("set_"))
                    propName = propName.Substring(4);
                m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32." , GetType().Name, propName, value.ToString()));
                if (!IgnoreLoadException)
                {                        
                    throw new System.ComponentModel.DataAnnotations.ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-32.", GetType().Name, propName, value.ToString()));
                }

            }
	
				// ChangedPersonalNotificationRoute8 stays as it was during a PIF load, but the new
				// value is still written.
				if (!LoadingFromPIF)
					ChangedPersonalNotificationRoute8 = true;
					m_PersonalNotificationRoute8 = value; 
        		  }
        		}
        	
    }
}
