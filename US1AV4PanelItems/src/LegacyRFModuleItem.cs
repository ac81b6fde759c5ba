/*
 * Holds four settings of a legacy RF module as a panel sub-item, each paired with a flag that
 * records an assignment made outside a PIF load. Every setter stores its value and raises the
 * matching Changed flag only when base.LoadingFromPIF is false. The sensitivity setter first asks
 * a PIFValidator about the byte, then either throws or only logs, depending on
 * base.IgnoreLoadException. XPathGetter and XPathSetter map a case-insensitive property name to
 * these properties through the base converter. XPathSetter assigns through the properties, so
 * validation and change flags apply to it as well.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.Reflection;

namespace US1AV4Panel.Items
{
    public class LegacyRFModuleItem : BaseSubItem
    {

        private bool m_JammingDetection;
        private bool m_RfEnclosureTamperEnable;
        private byte m_RfAntiJammingSensitivity;
        private SystemSupervisionTimeEnum m_RfSystemSupervisionTime;
        /// <summary>
        /// The flags start false and only the setters below change them, always to true; nothing in
        /// this class clears them, so a flag stays set even if the original value is later
        /// restored.
        /// </summary>
        public bool ChangedJammingDetection { get; set; }
        public bool ChangedRfEnclosureTamperEnable { get; set; }
        public bool ChangedRfAntiJammingSensitivity { get; set; }
        public bool ChangedRfSystemSupervisionTime { get; set; }
        
        /// <summary>
        /// Shared log instance; in this class it is written only by the sensitivity setter, to
        /// record a range failure before any throw.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        public LegacyRFModuleItem()
        {
			ChangedJammingDetection = false;
			ChangedRfEnclosureTamperEnable = false;
			ChangedRfAntiJammingSensitivity = false;
			ChangedRfSystemSupervisionTime = false;
		}
    
        [DescriptionAttribute("Jamming Detection: ")]
        public bool JammingDetection
        {
            get { return this.m_JammingDetection; }
            set 
			{
				// The flag is raised even when the new value equals the old one; during a PIF load
				// the flag is left alone but the value is still stored.
				if (false == base.LoadingFromPIF)
				{
					this.ChangedJammingDetection = true;
				}
				// Set the new value for the property
                this.m_JammingDetection = value; 
			}
        }

        [DescriptionAttribute("Rf Enclosure Tamper Enable: ")]
        public bool RfEnclosureTamperEnable
        {
            get { return this.m_RfEnclosureTamperEnable; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedRfEnclosureTamperEnable = true;
				}
				// Set the new value for the property
                this.m_RfEnclosureTamperEnable = value; 
			}
        }

        [DescriptionAttribute("Rf Anti-jamming Sensitivity: ")]
        public byte RfAntiJammingSensitivity
        {
            get { return this.m_RfAntiJammingSensitivity; }
            set 
			{
				// A new validator is built on every assignment; its boolean result alone decides
				// whether the range branch runs.
				PIFValidator validator = new PIFValidator();
				bool isValidNumeric = validator.Validate("Rg{[0-15]}", value);
				if (false == isValidNumeric)
				{
					// Inside a property setter GetCurrentMethod returns the accessor name, e.g.
					// set_RfAntiJammingSensitivity; cutting the four-character set_ prefix leaves
					// RfAntiJammingSensitivity for the message.
					string memberName = MethodInfo.GetCurrentMethod().Name;
					if (false == string.IsNullOrWhiteSpace(memberName) && memberName.StartsWith("set_"))
					{
						memberName = memberName.Substring(4);
					}
					m_RPSLog.Info(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, memberName, value.ToString()));
					// With IgnoreLoadException true the rejected value is only logged and
					// execution falls through, so it is still stored and may raise the flag;
					// otherwise the ValidationException leaves both field and flag unchanged.
					if (false == base.IgnoreLoadException)
					{
						throw new System.ComponentModel.DataAnnotations.ValidationException(
							string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-15.", this.GetType().Name, memberName, value.ToString())
							);
					}
				}
				if (false == base.LoadingFromPIF)
				{
					this.ChangedRfAntiJammingSensitivity = true;
				}
				// Set the new value for the property
                this.m_RfAntiJammingSensitivity = value; 
			}
        }

        [DescriptionAttribute("Rf System Supervision Time: ")]
        public SystemSupervisionTimeEnum RfSystemSupervisionTime
        {
            get { return this.m_RfSystemSupervisionTime; }
            set 
			{
				if (false == base.LoadingFromPIF)
				{
					this.ChangedRfSystemSupervisionTime = true;
				}
				// Set the new value for the property
                this.m_RfSystemSupervisionTime = value; 
			}
        }

        #region " XPath Support Methods & Helper "

        /// <summary>
        /// Matching ignores case because the name is lower-cased first, so JammingDetection and
        /// JAMMINGDETECTION both reach the first case; an unknown name returns String.Empty, and a
        /// null name throws NullReferenceException from ToLower.
        /// </summary>
        public virtual String XPathGetter(String propertyName, int propertyIndex)
        {
            String returnValue = String.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "jammingdetection":
                    returnValue = converter.ToString(this.JammingDetection);
                    break;
                case "rfenclosuretamperenable":
                    returnValue = converter.ToString(this.RfEnclosureTamperEnable);
                    break;
                case "rfantijammingsensitivity":
                    returnValue = converter.ToString(this.RfAntiJammingSensitivity);
                    break;
                case "rfsystemsupervisiontime":
                    returnValue = converter.ToString(this.RfSystemSupervisionTime);
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// The numbers are explicit, so the declaration order does not decide them: None is 0, and
        /// Hours4, Hours12, Hours24, Hours48 and Hours72 run from 1 to 5.
        /// </summary>
        public enum SystemSupervisionTimeEnum
        {

            [DescriptionAttribute("Hours12")]
            Hours12 = 2,
            [DescriptionAttribute("Hours24")]
            Hours24 = 3,
            [DescriptionAttribute("Hours4")]
            Hours4 = 1,
            [DescriptionAttribute("Hours48")]
            Hours48 = 4,
            [DescriptionAttribute("Hours72")]
            Hours72 = 5,
            [DescriptionAttribute("None")]
            None = 0
        }

        /// <summary>
        /// Unknown names are ignored. Each case passes the text and the current value to
        /// converter.FromString and casts the result to the property type, so a result of another
        /// type throws InvalidCastException before any assignment.
        /// </summary>
        public virtual void XPathSetter(String propertyName, int propertyIndex, String value)
        {
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "jammingdetection":
                    this.JammingDetection = (System.Boolean)converter.FromString(value, this.JammingDetection);
                    break;
                case "rfenclosuretamperenable":
                    this.RfEnclosureTamperEnable = (System.Boolean)converter.FromString(value, this.RfEnclosureTamperEnable);
                    break;
                case "rfantijammingsensitivity":
                    this.RfAntiJammingSensitivity = (System.Byte)converter.FromString(value, this.RfAntiJammingSensitivity);
                    break;
                case "rfsystemsupervisiontime":
                    this.RfSystemSupervisionTime = (US1AV4Panel.Items.LegacyRFModuleItem.SystemSupervisionTimeEnum)converter.FromString(value, this.RfSystemSupervisionTime);
                    break;
            }
        }

        #endregion"

	}

}
