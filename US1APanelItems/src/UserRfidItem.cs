/*
 * Holds the settings of one RFID user entry: a user number and four switches. Each property marks
 * itself changed when assigned outside LoadingFromPIF. None of them validates its value.
 * XPathGetter and XPathSetter expose all five fields as text by lowercase name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using BasePanel;
using BasePanel.Log;

namespace US1APanel.Items
{
    [TypeConverter(typeof(BasePanel.Utils.CustomTypeConverter<UserRfidItem>))]
    public class UserRfidItem : BaseSubItem
    {
        int m_RfidUser;
        public bool ChangedRfidUser { get; set; }
        bool m_SuperviseKeyfob;
        public bool ChangedSuperviseKeyfob { get; set; }
        bool m_Receiver1;
        public bool ChangedReceiver1 { get; set; }
        bool m_Receiver2;
        public bool ChangedReceiver2 { get; set; }
        bool m_RFIDAutoLearnedTrueFalse;
        public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        /// <summary>
        /// The changed flags start false so that a fresh entry reports nothing to save until a
        /// property is assigned outside loading.
        /// </summary>
        public UserRfidItem()
        {
            ChangedRfidUser = false;
            ChangedSuperviseKeyfob = false;
            ChangedReceiver1 = false;
            ChangedReceiver2 = false;
            ChangedRFIDAutoLearnedTrueFalse = false;

        }
        
		[Description("Rfid User: ")]
		public int RfidUser
		{
			get { return m_RfidUser; }
			// Any int is accepted, including zero and negatives, because no range check is made.
			set
			{
				// Loading stores the value but leaves the changed flag alone. Outside loading,
				// every assignment sets the flag, even when the value is the same.
				if (!LoadingFromPIF) {
					this.ChangedRfidUser = true;
				}
				this.m_RfidUser = value;
			}
		}
		[Description("Supervise Keyfob: ")]
		public bool SuperviseKeyfob
		{
			get { return m_SuperviseKeyfob; }
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedSuperviseKeyfob = true;
				}
				this.m_SuperviseKeyfob = value;
			}
		}
		[Description("Receiver 1: ")]
		public bool Receiver1
		{
			get { return m_Receiver1; }
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedReceiver1 = true;
				}
				this.m_Receiver1 = value;
			}
		}
		[Description("Receiver 2: ")]
		public bool Receiver2
		{
			get { return m_Receiver2; }
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedReceiver2 = true;
				}
				this.m_Receiver2 = value;
			}
		}
		[Description("RFID Auto-Learned true/false: ")]
		public bool RFIDAutoLearnedTrueFalse
		{
			get { return m_RFIDAutoLearnedTrueFalse; }
			set
			{
				if (!LoadingFromPIF) {
					this.ChangedRFIDAutoLearnedTrueFalse = true;
				}
				this.m_RFIDAutoLearnedTrueFalse = value;
			}
		}

        /// <summary>
        /// None of the fields is an array, so propertyIndex is ignored. Names are matched after
        /// lowercasing, and an unknown name returns string.Empty.
        /// </summary>
        public virtual string XPathGetter(string propertyName, int propertyIndex)
        {
            string value = string.Empty;
            propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfiduser":
					value = converter.ToString(this.RfidUser);

                    break;
                case "supervisekeyfob":
					value = converter.ToString(this.SuperviseKeyfob);

                    break;
                case "receiver1":
					value = converter.ToString(this.Receiver1);

                    break;
                case "receiver2":
					value = converter.ToString(this.Receiver2);

                    break;
                case "rfidautolearnedtruefalse":
					value = converter.ToString(this.RFIDAutoLearnedTrueFalse);

                    break;
            }

            return value;
        }

        /// <summary>
        /// Each case converts the text and casts the result to the property's type. A result of
        /// another type throws InvalidCastException. Assigning through the properties keeps change
        /// tracking consistent with direct sets.
        /// </summary>
        public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
        {
			propertyName = propertyName.ToLower();
            switch (propertyName)
            {
                case "rfiduser":
					this.RfidUser = (int)converter.FromString(value, this.RfidUser);

                    break;
                case "supervisekeyfob":
					this.SuperviseKeyfob = (bool)converter.FromString(value, this.SuperviseKeyfob);

                    break;
                case "receiver1":
					this.Receiver1 = (bool)converter.FromString(value, this.Receiver1);

                    break;
                case "receiver2":
					this.Receiver2 = (bool)converter.FromString(value, this.Receiver2);

                    break;
                case "rfidautolearnedtruefalse":
					this.RFIDAutoLearnedTrueFalse = (bool)converter.FromString(value, this.RFIDAutoLearnedTrueFalse);

                    break;
            }
        }
    }
}
