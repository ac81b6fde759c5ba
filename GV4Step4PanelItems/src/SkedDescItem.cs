/*
 * Holds one schedule description string and rejects text longer than 24 characters unless the
 * inherited IgnoreLoadException flag is set. Assignments made outside PIF loading raise
 * ChangedSkedDescription. XPathGetter and XPathSetter reach the same property by lower-cased name,
 * so text written by name also passes through the length check.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace GV4Step4Panel.Items
{
    public class SkedDescItem : BaseSubItem
    {
        #region Property SkedDescription
        string m_SkedDescription;
        public bool ChangedSkedDescription { get; set; }

        [Description("Description only: ")]
        public string SkedDescription
        {
            get { return (m_SkedDescription); }
            set
            {
                string skedDescription = value;
                // Null, empty and whitespace-only strings skip the check whatever their length. A
                // non-blank text of 25 characters fails the check, while one of 24 passes.
                if (!string.IsNullOrWhiteSpace(skedDescription) && skedDescription.Length > 24)
                {
                    // Inside this setter the runtime method name is set_SkedDescription. Removing
                    // the four-character prefix leaves SkedDescription for the message.
                    String methodName = MethodBase.GetCurrentMethod().Name;
                    if (!String.IsNullOrWhiteSpace(methodName) && methodName.StartsWith("set_"))
                    {
                        methodName = methodName.Substring(4);
                    }
                    // The message is logged before the decision to throw, so over-length input is
                    // recorded even when it is then accepted. GetType() gives the runtime type, so
                    // a subclass would show its own name.
                    m_RPSLog.Info($"Input length exception. {GetType().Name}.{methodName} length must not exceed 24 characters : ");
                    // When IgnoreLoadException is true, the over-length text is stored as given,
                    // without trimming. Otherwise the throw leaves both the field and the Changed
                    // flag as they were.
                    if (!this.IgnoreLoadException)
                    {
                        throw new ValidationException($"Input length exception. {GetType().Name}.{methodName} length must not exceed 24 characters : ");
                    }
                }
                if (!LoadingFromPIF) { ChangedSkedDescription = true; }
                m_SkedDescription = value;
            }
        }
        #endregion

        RPSLog m_RPSLog = RPSLog.LogSingleton;

        public SkedDescItem()
        {
            ChangedSkedDescription = false;
        }
        #region Xpath Setter And Getter
        public virtual String XPathGetter(String propertyName, Int32 propertyIndex)
        {
            String returnValue = String.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "skeddescription":
                    returnValue = PIFStringConverter.ToString(this.SkedDescription);
                    break;
                default:
                    break;
            }

            return (returnValue);
        }

        public virtual void XPathSetter(String propertyName, Int32 propertyIndex, String value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "skeddescription":
                    // The converted text goes through the SkedDescription setter, so an
                    // over-length value can throw ValidationException out of XPathSetter.
                    this.SkedDescription = PIFStringConverter.FromString<String>(value, this.SkedDescription);
                    break;
                default:
                    break;
            }

        }
        #endregion
    }
}
