using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BV3Panel.Items
{
	/// <summary>
	/// RFID user settings: a user number, supervision and receiver flags, and the auto-learned
	/// flag. None of these properties is validated.
	/// </summary>
	public class UserRfidItem : BaseSubItem
	{
		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedRfidUser { get; set; }

		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedSuperviseKeyfob { get; set; }

		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedReceiver1 { get; set; }

		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedReceiver2 { get; set; }

		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedRFIDAutoLearnedTrueFalse { get; set; }

		/// <summary>
		/// Contains the RPS Log instance that holds properties to log an exception.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// Initializes a new instance of the UserRfidItem class.
		/// </summary>
		public UserRfidItem()
		{
			//Initializes the Changed Flag.
			this.ChangedRfidUser = false;

			//Initializes the Changed Flag.
			this.ChangedSuperviseKeyfob = false;

			//Initializes the Changed Flag.
			this.ChangedReceiver1 = false;

			//Initializes the Changed Flag.
			this.ChangedReceiver2 = false;

			//Initializes the Changed Flag.
			this.ChangedRFIDAutoLearnedTrueFalse = false;
		}

		#region Declaring Properties
		/// <summary>
		/// Contains the value of 'rfid user'.
		/// </summary>
		private int m_RfidUser;
		[Description("Rfid User: ")]
		public int RfidUser //10DC
		{
			get
			{
				return m_RfidUser;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				// Assignments made while LoadingFromPIF leave the flag false, so loading does not
				// count as a change.
				if (!this.LoadingFromPIF)
				{
					this.ChangedRfidUser = true;
				}

				// Any int is accepted, including negative values.
				m_RfidUser = value;
			}
		}

		/// <summary>
		/// Contains the value of 'supervise keyfob'.
		/// </summary>
		private bool m_SuperviseKeyfob;
		[Description("Supervise Keyfob: ")]
		public bool SuperviseKeyfob //10DC
		{
			get
			{
				return m_SuperviseKeyfob;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedSuperviseKeyfob = true;
				}

				m_SuperviseKeyfob = value;
			}
		}

		/// <summary>
		/// Contains the value of 'receiver1'.
		/// </summary>
		private bool m_Receiver1;
		[Description("Receiver 1: ")]
		public bool Receiver1 //10DC
		{
			get
			{
				return m_Receiver1;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedReceiver1 = true;
				}

				m_Receiver1 = value;
			}
		}

		/// <summary>
		/// Contains the value of 'receiver2'.
		/// </summary>
		private bool m_Receiver2;
		[Description("Receiver 2: ")]
		public bool Receiver2 //10DC
		{
			get
			{
				return m_Receiver2;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedReceiver2 = true;
				}

				m_Receiver2 = value;
			}
		}

		/// <summary>
		/// Contains the value of 'rfid auto-learned true/false'.
		/// </summary>
		private bool m_RFIDAutoLearnedTrueFalse;
		[Description("RFID Auto-Learned true/false: ")]
		public bool RFIDAutoLearnedTrueFalse //10DC
		{
			get
			{
				return m_RFIDAutoLearnedTrueFalse;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedRFIDAutoLearnedTrueFalse = true;
				}

				m_RFIDAutoLearnedTrueFalse = value;
			}
		}

		#endregion //Declaring Properties

		// Retrieves the PanelSettingsConfiguration.PIF value of a particular field. 
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			// Unknown property names return an empty string. propertyIndex is ignored, because
			// every property is scalar.
			string tempValue = string.Empty;

			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "rfiduser":
					tempValue = converter.ToString(this.RfidUser);
					break;

				case "supervisekeyfob":
					tempValue = converter.ToString(this.SuperviseKeyfob);
					break;

				case "receiver1":
					tempValue = converter.ToString(this.Receiver1);
					break;

				case "receiver2":
					tempValue = converter.ToString(this.Receiver2);
					break;

				case "rfidautolearnedtruefalse":
					tempValue = converter.ToString(this.RFIDAutoLearnedTrueFalse);
					break;

			}
			return tempValue;

		}

		//Sets the PanelSettingsConfiguration.PIF value of a particular property. 
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			// Each case casts the result of converter.FromString to the property's type. An object
			// of any other type throws InvalidCastException.
			switch (propertyName)
			{
				case "rfiduser":
					// The value is assigned through the property, so a PIF load still leaves
					// ChangedRfidUser false.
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
