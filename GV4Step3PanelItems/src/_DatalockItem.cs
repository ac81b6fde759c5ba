/*
 * Holds a two-byte data lock code and a PIF layout version, with Changed flags set whenever a
 * field is assigned while LoadingFromPIF is false. XPathGetter and XPathSetter read and write both
 * fields by lowercased name, converting through PIFStringConverter. The Overrides subclass shows
 * the lock code as one decimal string: it packs the two stored bytes low byte first, XORs them
 * with a fixed mask, and reverses both steps on set.
 */
#region GENERATED Source file

namespace GV4Step3Panel.Items {
using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;

	public class _DatalockItem : BaseSubItem {
		private Byte[] m_DataLockCode;
		[Description("data lock code: ")]
		public Byte[] DataLockCode {
			get { return m_DataLockCode; }
			set {
				if ( !LoadingFromPIF ) { //  // setting from the GUI
					ChangedDataLockCode = true;
				}
				m_DataLockCode = value;
			}
		}
		public bool ChangedDataLockCode { get; set; }

		private Byte m_PifVersionNumber;
			public enum PIFVersionEnum : byte {
				[Description("Gv3v80")] Gv3v80 = 0,
				[Description("Gv4v20andus1bv1g")] Gv4v20andus1bv1g = 1,
				[Description("GV4v1")] GV4v1 = 2,
				[Description("GV4v2andUs1bv1")] GV4v2andUs1bv1 = 3,
			}
		[Description("Pif version number: This field is used to identify the PIF layout version. This is available in the GV3 and beyond. When upgrading from GV2 to GV3 the default is used.  ")]
		public PIFVersionEnum PifVersionNumber {
			get { return (PIFVersionEnum)m_PifVersionNumber; }
			set {
				if ( !LoadingFromPIF ) { //  // setting from the GUI
					ChangedPifVersionNumber = true;
				}
				m_PifVersionNumber = (Byte)value;
			}
		}
		public bool ChangedPifVersionNumber { get; set; }

		private RPSLog m_RPSLog = RPSLog.LogSingleton; 

		/// <summary>
		/// The flags are cleared first, and the array assignment goes through the property setter,
		/// so ChangedDataLockCode ends up true if LoadingFromPIF is false at construction.
		/// </summary>
		public _DatalockItem() {
			ChangedDataLockCode = false;
			ChangedPifVersionNumber = false;
			DataLockCode = new Byte[2];
		}

	
	/// <summary>
	/// Any other name returns an empty string; for datalockcode, propertyIndex must be 0 or 1.
	/// </summary>
	public virtual string XPathGetter( string propertyName, int propertyIndex) {
		string results = string.Empty;
		propertyName = propertyName.ToLower();
		
			switch( propertyName ) {
			case "datalockcode": 
				results = PIFStringConverter.ToString(DataLockCode[propertyIndex]); break;
			case "pifversionnumber": 
				results = PIFStringConverter.ToString(PifVersionNumber); break;
		}
		
		return results;
	}
	public virtual void XPathSetter( string propertyName, int propertyIndex, string value ) {
		propertyName = propertyName.ToLower();
			switch( propertyName ) {
			case "datalockcode": 
				// Writes one byte into the existing array without calling the DataLockCode setter,
				// so ChangedDataLockCode is left as it was.
				DataLockCode[propertyIndex] = (byte)PIFStringConverter.FromString(value, DataLockCode[propertyIndex]); break;
			case "pifversionnumber": 
				PifVersionNumber = (_DatalockItem.PIFVersionEnum)PIFStringConverter.FromString(value, PifVersionNumber); break;
		}
	}
	}
}

namespace GV4Step3Panel.Items.Overrides {

using System;
using System.Linq;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using GV4Step3Panel.Items;
using BasePanel.Log;

	public class DatalockItem : _DatalockItem {
		public string DataLockCode {
			get {
				string results = string.Empty;
				int[] vals = new int[] { base.DataLockCode[0], base.DataLockCode[1] };
				// Addition binds tighter than XOR, so the bytes form a 16-bit value before the
				// mask is applied: bytes {1, 2} give 2*256+1 = 513, and 513 XOR 41757 = 41244,
				// returned as "41244".
				results = (Convert.ToUInt16((vals[1] << 8) + (vals[0]) ^ (41757))).ToString();
				return results;
			}
			set {
				// int.Parse throws on non-integer text; XOR with the same mask undoes the getter,
				// so "41244" becomes 513 and is stored as {1, 2}, and the byte masks drop any bits
				// above the low 16.
				int intVal = int.Parse(value);
				intVal = intVal ^ 41757;
				byte[] array = new byte[] { (byte)(intVal & 0xff), (byte)((intVal >> 8) & 0xff), };
				base.DataLockCode = array;
			}
		}

	
	/// <summary>
	/// These hide rather than override the base methods, so they run only through a DatalockItem
	/// reference; here datalockcode yields the decimal string and propertyIndex is ignored.
	/// </summary>
	public string XPathGetter( string propertyName, int propertyIndex) {
		string results = string.Empty;
		propertyName = propertyName.ToLower();
		
			switch( propertyName ) {
			case "datalockcode": 
				results = PIFStringConverter.ToString(DataLockCode); break;
			case "pifversionnumber": 
				results = PIFStringConverter.ToString(PifVersionNumber); break;
		}
		
		return results;
	}
	public void XPathSetter( string propertyName, int propertyIndex, string value ) {
		propertyName = propertyName.ToLower();
			switch( propertyName ) {
			case "datalockcode": 
				// The converted text goes through the decimal DataLockCode setter, which replaces
				// the byte array and can set ChangedDataLockCode.
				string dataLockCode = string.Empty; DataLockCode = (string)PIFStringConverter.FromString(value, dataLockCode); break;
			case "pifversionnumber": 
				PifVersionNumber = (_DatalockItem.PIFVersionEnum)PIFStringConverter.FromString(value, PifVersionNumber); break;
		}
	}
	}
}
#endregion GENERATED Source file
