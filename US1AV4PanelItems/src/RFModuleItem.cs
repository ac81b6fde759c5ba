using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Linq;

using BasePanel;
using BasePanel.Log;



namespace US1AV4Panel.Items

{
    /// <summary>
    /// Panel specific <see cref="BaseSubItem"/> class holding the RF module settings.
    /// </summary>
	public class RFModuleItem : BaseSubItem
	{
        /// <summary>
        /// NetworkID is an int, while the type and technology fields are single bytes.
        /// </summary>
        private int m_NetworkID;
        private bool m_EnclosureTamperEnable;
        private bool m_ReportMissing;
        private byte m_RFModuleType;
        private byte m_SupportedRFTechnologies;


        public bool ChangedNetworkID
        {
            get;
            set;
        }
        public bool ChangedEnclosureTamperEnable
        {
            get;
            set;
        }
        public bool ChangedReportMissing
        {
            get;
            set;
        }
        public bool ChangedRFModuleType
        {
            get;
            set;
        }
        public bool ChangedSupportedRFTechnologies
        {
            get;
            set;
        }
        
        /// <summary>
        /// This class never logs through this field, since none of its setters perform validation.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;

        /// <summary>
        /// RFModuleItem Constructor
        /// Note that ChangedXxx denotes change of Xxx from disk to GUI.
        /// If the user changed such field in GUI, ChangedXxx would be true during save.
        /// </summary>
        public RFModuleItem()
        {
            // All flags start false, so a fresh item reports no changes until a field is assigned
            // outside a load.
            this.ChangedNetworkID = false;
            this.ChangedEnclosureTamperEnable = false;
            this.ChangedReportMissing = false;
            this.ChangedRFModuleType = false;
            this.ChangedSupportedRFTechnologies = false;
        }




        [Description("Network ID: ")]
        public int NetworkID
        {
            get { return m_NetworkID; }
            set
            {
            // Assignments made while LoadingFromPIF is set come from disk and leave the flag
            // alone; any other write sets it, even with an unchanged value.
            if (!this.LoadingFromPIF)
            {
                this.ChangedNetworkID = true;
            }
            // No range check is made, so any int value is accepted and stored.
            m_NetworkID = value;
        }
        }
        [Description("Enclosure Tamper Enable: ")]
        public bool EnclosureTamperEnable
        {
            get { return m_EnclosureTamperEnable; }
            set
            {
            if (!this.LoadingFromPIF)
            {
                this.ChangedEnclosureTamperEnable = true;
            }
            m_EnclosureTamperEnable = value;
        }
        }
        [Description("Report Missing: ")]
        public bool ReportMissing
        {
            get { return m_ReportMissing; }
            set
            {
            if (!this.LoadingFromPIF)
            {
                this.ChangedReportMissing = true;
            }
            m_ReportMissing = value;
        }
        }
        [Description("RF Module Type Unass Onboard B830B840: ")]
        public byte RFModuleType
        {
            get { return m_RFModuleType; }
            set
            {
            // Any byte value is accepted without checking.
            if (!this.LoadingFromPIF)
            {
                this.ChangedRFModuleType = true;
            }
            m_RFModuleType = value;
        }
        }
        [Description("Supported RF Technologies: ")]
        public byte SupportedRFTechnologies
        {
            get { return m_SupportedRFTechnologies; }
            set
            {
            if (!this.LoadingFromPIF)
            {
                this.ChangedSupportedRFTechnologies = true;
            }
            m_SupportedRFTechnologies = value;
        }
        }

        /// <summary>
        /// Returns the value of a property of this subitem by name.
        /// </summary>
        /// <param name="propertyName">property name defined in json and yml file</param>
        /// <param name="propertyIndex">property index if it is a list</param>
        /// <returns>value of the loaded property in string</returns>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            // A property name that matches no case returns this empty string.
            string returnValue = string.Empty;
            // Support Case-Insensitive
            propertyName = propertyName.ToLower();
            // Case labels are lowercase to match the name lowered above, so callers may use any
            // casing.
            switch (propertyName)
            {
                case "networkid":
                    returnValue = converter.ToString(this.NetworkID);
                    break;
                case "enclosuretamperenable":
                    returnValue = converter.ToString(this.EnclosureTamperEnable);
                    break;
                case "reportmissing":
                    returnValue = converter.ToString(this.ReportMissing);
                    break;
                case "rfmoduletype":
                    returnValue = converter.ToString(this.RFModuleType);
                    break;
                case "supportedrftechnologies":
                    returnValue = converter.ToString(this.SupportedRFTechnologies);
                    break;
                default:
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Sets the value of a property of this subitem by name.
        /// </summary>
        /// <param name="propertyName">property name defined in json and yml file</param>
        /// <param name="propertyIndex">property index if it is a list</param>
        /// <param name="value">value of the loaded property in string. Setter should convert this string to inner data type themselves</param>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
            // Support Case-Insensitive
            propertyName = propertyName.ToLower();
            // Each write goes through its property setter, so ChangedXxx is set unless
            // LoadingFromPIF is true.
            switch (propertyName)
            {
                case "networkid":
                    // The current value is passed to FromString along with the text, and the
                    // result is cast to the matching field type.
                    this.NetworkID = (System.Int32)converter.FromString(value, NetworkID);
                    break;
                case "enclosuretamperenable":
                    this.EnclosureTamperEnable = (System.Boolean)converter.FromString(value, EnclosureTamperEnable);
                    break;
                case "reportmissing":
                    this.ReportMissing = (System.Boolean)converter.FromString(value, ReportMissing);
                    break;
                case "rfmoduletype":
                    this.RFModuleType = (System.Byte)converter.FromString(value, RFModuleType);
                    break;
                case "supportedrftechnologies":
                    this.SupportedRFTechnologies = (System.Byte)converter.FromString(value, SupportedRFTechnologies);
                    break;
                // Unknown property names are ignored and change nothing.
                default:
                    break;
            }
        }


    }

}
