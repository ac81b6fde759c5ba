using System;
using System.ComponentModel;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel.DataAnnotations;

namespace US1BV3Panel.Items
{
	/// <summary>
	/// A single byte array for the network map backup, accessed one byte at a time by
	/// propertyIndex.
	/// </summary>
	public class ZrfBackupItem : BaseSubItem
	{
		/// <summary>
		/// Contains the flag to notify if the value of this property has been changed.
		/// </summary>
		public bool ChangedNetworkMapBackup { get; set; }

		/// <summary>
		/// Contains the RPS Log instance that holds properties to log an exception.
		/// </summary>
		private RPSLog m_RPSLog = RPSLog.LogSingleton;

		/// <summary>
		/// Initializes a new instance of the ZrfBackupItem class.
		/// </summary>
		public ZrfBackupItem()
		{
			//Initializes the Changed Flag.
			this.ChangedNetworkMapBackup = false;

			//Initializes the Offset Length.
			this.NetworkMapBackup = new byte[22228];
		}

		#region Declaring Properties
		/// <summary>
		/// Contains the value of 'network map backup'.
		/// </summary>
		private byte[] m_NetworkMapBackup;	//Array 
		/// <summary>
		/// The setter replaces the whole array, and only that sets the change flag. Writing single
		/// bytes through XPathSetter leaves ChangedNetworkMapBackup false.
		/// </summary>
		[Description("Network Map Backup: ")]
		public byte[] NetworkMapBackup //10DC //ArrayProperty
		{
			get
			{
				return m_NetworkMapBackup;//This line is a part of the DO NOT DELETE Block.
			}
			set
			{
				if (!this.LoadingFromPIF)
				{
					this.ChangedNetworkMapBackup = true;
				}

				m_NetworkMapBackup = value;
			}
		}

		#endregion //Declaring Properties

		// Retrieves the PanelSettingsConfiguration.PIF value of a particular field. 
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string tempValue = string.Empty;

			propertyName = propertyName.ToLower();
			if (propertyName == "networkmapbackup") //Public Array property NetworkMapBackup
			{
				// propertyIndex must be between 0 and 22227 for the default array, or an
				// IndexOutOfRangeException is thrown.
				tempValue = converter.ToString(this.NetworkMapBackup[propertyIndex]);
			}
		
			return tempValue;

		}

		//Sets the PanelSettingsConfiguration.PIF value of a particular property. 
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			propertyName = propertyName.ToLower();
			if (propertyName == "networkmapbackup") //Public Array property NetworkMapBackup
			{
				// This writes into the existing array in place, so the length set in the
				// constructor is kept.
				this.NetworkMapBackup[propertyIndex] = (byte)converter.FromString(value, this.NetworkMapBackup[propertyIndex]);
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
				// Only the array field is cleared. Reading it after Dispose throws
				// NullReferenceException.
				this.m_NetworkMapBackup = null;
			}

			base.Dispose(disposing);
		}
	}
}
