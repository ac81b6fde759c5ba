using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace US1AV4Panel.Items
{
    /// <summary>
    /// Class representing elements of the User Notification record for a Personal Users.
    /// </summary>
    public class PersonalNotificationItem : BaseSubItem
    {
        /// <summary>
        /// Every changed flag starts false, so a new item reports no edits until a setter runs
        /// outside a PIF load.
        /// </summary>
        public PersonalNotificationItem()
        {
            this.ChangedPersonalNotificationDestination1To32 = false;
        }

        #region Variables

        /// <summary>
        /// Raw backing value. The property setter does the length check and sets the changed flag.
        /// </summary>
        private string m_PersonalNotificationDestination1To32;

        /// <summary>
        /// Personal Notification Destination 1 to 32
        /// All phone numbers must be prefixed with '1'. If the Initial Notification Method requires a local phone number, for instance 7231, use @10000007231 as destination.
        /// "There may be times when a zero is required to "access" an outside line when building a phone number. POTS and PP use special characters to deal with this:
        /// 'W' or 'w' (to make the DGA pause for a second) and '$' to make the DGA wait for dial tone before dialing further.Microcode does not act for zero or 'w' or
        /// '$'. These all get passed to the DGA, which deals with then as special default characters if they are programmed into the device. But if the digits are specified
        /// in the record then they would be passed onto the DGA."
        /// </summary>
        public bool ChangedPersonalNotificationDestination1To32 { get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Every instance uses the one shared log instance.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        [Description("Personal Notification Destination 1 to 32: ")]
        public string PersonalNotificationDestination1To32
        {
            get
            {
                return this.m_PersonalNotificationDestination1To32;
            }

            set
            {
                // A null, empty or whitespace-only value skips the length check, so whitespace of
                // any length is accepted. The limit is 256 characters, so 256 passes and 257
                // fails.
                if (!String.IsNullOrWhiteSpace(value) && value.Length > 256)
                    {
                        // Inside a setter the reflected method name is
                        // "set_PersonalNotificationDestination1To32". Dropping the first four
                        // characters leaves the property name for the message.
                        string current = System.Reflection.MethodBase.GetCurrentMethod().Name;
                        if (!String.IsNullOrWhiteSpace(current) && current.StartsWith("set_")) { current = current.Substring(4); }
                        m_RPSLog.Info($"Input length exception. {this.GetType().Name}.{current} length must not exceed 256 characters : ");

                        // With IgnoreLoadException set, the too-long value is only logged and is
                        // still stored below.
                        if (!IgnoreLoadException)
                        {
                            throw new ValidationException($"Input length exception. {this.GetType().Name}.{current} length must not exceed 256 characters : ");
                        }
                    }

                // Values set while loading from a PIF are not edits. Only other assignments mark
                // the field as changed, even when the new value equals the old one.
                if (!LoadingFromPIF)
                {
                    this.ChangedPersonalNotificationDestination1To32 = true;
                }
                this.m_PersonalNotificationDestination1To32 = value;
            }
        }

        #endregion

        #region XPath Support Methods

        /// <summary>
        /// Names are lower-cased first, so matching ignores case. An unknown name returns an empty
        /// string.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string ret = String.Empty;
            propertyName = propertyName.ToLower();

            if (propertyName == "personalnotificationdestination1to32")
            {
                ret = this.converter.ToString(this.PersonalNotificationDestination1To32);
            }

            return ret;
        }

        /// <summary>
        /// Assigns through the property, so the length check and the changed flag apply here too.
        /// An unknown name is ignored.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            propertyName = propertyName.ToLower();

            if (propertyName == "personalnotificationdestination1to32")
            {
                // The current value is passed to the converter along with the text.
                this.PersonalNotificationDestination1To32 = (string)this.converter.FromString(value, this.PersonalNotificationDestination1To32);
                return;
            }
        }

        #endregion
    }
}
