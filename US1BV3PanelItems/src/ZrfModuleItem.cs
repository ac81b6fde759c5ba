using System;
using System.Reflection;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BV3Panel.Items
{
	/// <summary>
	/// ZRF module settings: a tamper flag, a module type and two fixed-size byte arrays.
	/// </summary>
	public class ZrfModuleItem : BaseSubItem
	{
		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedEnclosureTamperEnable { get; set; }

		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedNetworkId { get; set; }

		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedDeviceInfo { get; set; }

		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedZrfModuleType { get; set; }

		/// <summary>
		/// Contains the RPS Log instance that holds properties to log an exception.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// Initializes a new instance of the ZrfModuleItem class.
		/// </summary>
		public ZrfModuleItem()
		{
			//Initializes the Changed Flag.
			this.ChangedEnclosureTamperEnable = false;

			//Initializes the Changed Flag.
			this.ChangedNetworkId = false;

			//Initializes the Changed Flag.
			this.ChangedDeviceInfo = false;

			//Initializes the Changed Flag.
			this.ChangedZrfModuleType = false;

			//Initializes the Offset Length.
			this.NetworkId = new byte[8];

			//Initializes the Offset Length.
			this.DeviceInfo = new byte[4080];
		}

		#region Declaring Properties
		/// <summary>
		/// Contains the value of 'enclosure tamper enable'.
		/// </summary>
		private bool m_EnclosureTamperEnable;
		[Description("Enclosure tamper enable: ")]
		public bool EnclosureTamperEnable //10DC
		{
			get
			{
				return m_EnclosureTamperEnable;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedEnclosureTamperEnable = true;
				}

				m_EnclosureTamperEnable = value;
			}
		}

		/// <summary>
		/// Contains the value of 'network id'.
		/// </summary>
		private byte[] m_NetworkId;	//Array 
		/// <summary>
		/// NetworkId is allocated at 8 bytes, so valid indexes are 0 to 7. A replacement array may
		/// change that size.
		/// </summary>
		[Description("Network Id: ")]
		public byte[] NetworkId //10DC //ArrayProperty
		{
			get
			{
				return m_NetworkId;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedNetworkId = true;
				}

				m_NetworkId = value;
			}
		}

		/// <summary>
		/// Contains the value of 'device info'.
		/// </summary>
		private byte[] m_DeviceInfo;	//Array 
		/// <summary>
		/// DeviceInfo holds 4080 bytes, with valid indexes 0 to 4079.
		/// </summary>
		[Description("Device Info: ")]
		public byte[] DeviceInfo //10DC //ArrayProperty
		{
			get
			{
				return m_DeviceInfo;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedDeviceInfo = true;
				}

				m_DeviceInfo = value;
			}
		}

		/// <summary>
		/// Contains the value of 'Zrf module type'.
		/// </summary>
		private byte m_ZrfModuleType;
		[Description("Zrf Module Type: ")]
		public byte ZrfModuleType //10DC
		{
			get
			{
				return m_ZrfModuleType;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedZrfModuleType = true;
				}

				m_ZrfModuleType = value;
			}
		}

		#endregion //Declaring Properties

		// Retrieves the PanelSettingsConfiguration.PIF value of a particular field. 
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string tempValue = string.Empty;

			propertyName = propertyName.ToLower();
			// propertyIndex is used only by the two array cases and ignored by the scalar ones.
			switch (propertyName)
			{
				case "enclosuretamperenable":
					tempValue = converter.ToString(this.EnclosureTamperEnable);
					break;

				case "networkid": //Public Array property NetworkId
					tempValue = converter.ToString(this.NetworkId[propertyIndex]);
					break;

				case "deviceinfo": //Public Array property DeviceInfo
					tempValue = converter.ToString(this.DeviceInfo[propertyIndex]);
					break;

				case "zrfmoduletype":
					tempValue = converter.ToString(this.ZrfModuleType);
					break;

			}
			return tempValue;

		}

		//Sets the PanelSettingsConfiguration.PIF value of a particular property. 
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "enclosuretamperenable":
					this.EnclosureTamperEnable = (bool)converter.FromString(value, this.EnclosureTamperEnable);
					break;

				case "networkid": //Public Array property NetworkId
					// Changing a single byte edits the array in place and does not set
					// ChangedNetworkId. Only replacing the whole array through the property sets
					// it.
					this.NetworkId[propertyIndex] = (byte)converter.FromString(value, this.NetworkId[propertyIndex]);
					break;

				case "deviceinfo": //Public Array property DeviceInfo
					this.DeviceInfo[propertyIndex] = (byte)converter.FromString(value, this.DeviceInfo[propertyIndex]);
					break;

				case "zrfmoduletype":
					// The result of converter.FromString is cast to byte, so the converter must
					// return a boxed byte.
					this.ZrfModuleType = (byte)converter.FromString(value, this.ZrfModuleType);
					break;

			}
		}

		/// <summary>  
		/// Implements the logic to cleanup the managed resources for the class. 
		/// </summary>  
		/// <param name="disposing">true if executed through the Dispose() method; false if executed through the finalizer.</param>  
		public override void Dispose(bool disposing)
		{
			if (!this.disposed)
			{
				// Both arrays are cleared, so any later XPathGetter or XPathSetter call on them
				// throws.
				this.m_NetworkId = null;

				this.m_DeviceInfo = null;
			}

			base.Dispose(disposing);
		}
	}
}
