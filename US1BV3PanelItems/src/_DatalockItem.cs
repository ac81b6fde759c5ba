using System;
using System.Linq;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BV3Panel.Items
{
	/// <summary>
	/// The datalock code and PIF version number.
	/// </summary>
	public class _DatalockItem : BaseSubItem
	{
		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedDataLockCode { get; set; }

		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedPifVersionNumber { get; set; }

		/// <summary>
		/// Contains the RPS Log instance that holds properties to log an exception.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// Initializes a new instance of the DatalockItem class.
		/// </summary>
		public _DatalockItem()
		{
			//Initializes the Changed Flag.
			this.ChangedDataLockCode = false;

			//Initializes the Changed Flag.
			this.ChangedPifVersionNumber = false;

			//Initializes the Offset Length.
			this.DataLockCode = new byte[2];
		}
		/// <summary>
		/// The backing type is byte. For the PIF version, values 0 to 3 are named here, but any
		/// byte can still be stored.
		/// </summary>
		public enum PIFVersionEnum : byte //10A
		{
			[Description("Gv3v80")]
			Gv3v80 = 0x00,
			[Description("Gv4v20andus1bv1g")]
			Gv4v20andus1bv1g = 0x01,
			[Description("GV4v1")]
			GV4v1 = 0x02,
			[Description("GV4v2andUs1bv1")]
			GV4v2andUs1bv1 = 0x03
		}

		#region Declaring Properties
		/// <summary>
		/// Contains the value of 'data lock code'.
		/// </summary>
		private byte[] m_DataLockCode;	//Array 
		/// <summary>
		/// DataLockCode is allocated at 2 bytes, so indexes 0 and 1 are valid.
		/// </summary>
		[Description("data lock code: ")]
		public byte[] DataLockCode //10DC //ArrayProperty
		{
			get
			{
				return m_DataLockCode;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedDataLockCode = true;
				}

				m_DataLockCode = value;
			}
		}

		/// <summary>
		/// Contains the value of 'pif version number'.
		/// </summary>
		private US1BV3Panel.Items._DatalockItem.PIFVersionEnum m_PifVersionNumber;
		/// <summary>
		/// A default instance holds Gv3v80, because that is the enum's zero value.
		/// </summary>
		[Description("Pif version number: This field is used to identify the PIF layout version. This is available in the GV3 and beyond. When upgrading from GV2 to GV3 the default is used.  ")]
		public US1BV3Panel.Items._DatalockItem.PIFVersionEnum PifVersionNumber //10DC
		{
			get
			{
				return m_PifVersionNumber;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedPifVersionNumber = true;
				}

				m_PifVersionNumber = value;
			}
		}

		#endregion //Declaring Properties

		// Retrieves the PanelSettingsConfiguration.PIF value of a particular field. 
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string tempValue = string.Empty;

			propertyName = propertyName.ToLower();
			switch (propertyName)
			{
				case "datalockcode": //Public Array property DataLockCode
					tempValue = converter.ToString(this.DataLockCode[propertyIndex]);
					break;

				case "pifversionnumber":
					// The enum value is passed to converter.ToString as it is.
					tempValue = converter.ToString(this.PifVersionNumber);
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
				case "datalockcode": //Public Array property DataLockCode
					// Changing one byte in place leaves ChangedDataLockCode false.
					this.DataLockCode[propertyIndex] = (byte)converter.FromString(value, this.DataLockCode[propertyIndex]);
					break;

				case "pifversionnumber":
					// The converter must return a PIFVersionEnum or its underlying byte for this
					// cast to succeed.
					this.PifVersionNumber = (US1BV3Panel.Items._DatalockItem.PIFVersionEnum)converter.FromString(value, this.PifVersionNumber);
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
				this.m_DataLockCode = null;
			}

			base.Dispose(disposing);
		}
	} 
}
