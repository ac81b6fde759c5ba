/*
 * Keeps one user's passcode, user group and 32 area level entries, each with a Changed flag set
 * when assigned while LoadingFromPIF is false. The UserGroup and AreaLevels setters check values
 * with PIFValidator against 0-8 and 0-15 and log each failure. They then throw ValidationException
 * unless IgnoreLoadException is set, in which case the value is stored anyway. XPathGetter and
 * XPathSetter reach the properties by lowercased name, with propertyIndex picking one area level.
 * The Overrides subclass returns only as many area levels as the current panel model uses.
 */
#region GENERATED Source file

namespace GV4Step3Panel.Items {
using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using BasePanel.Log;

	public class _UserClassItem : BaseSubItem {
		private String m_Passcode;
		[Description("Passcode: ")]
		public String Passcode {
			get { return m_Passcode; }
			set {
				if ( !LoadingFromPIF ) { //  // setting from the GUI
					ChangedPasscode = true;
				}
				m_Passcode = value;
			}
		}
		public bool ChangedPasscode { get; set; }

		private Byte m_UserGroup;
			public enum LanguageEnum : byte {
				[Description("English")] English = 0,
				[Description("SecondLanguage")] SecondLanguage = 1,
			}
		[Description("User Group 0  blank: ")]
		public byte UserGroup {
			get { return m_UserGroup; }
			set {
				if ( !PIFValidator.Validate("Rg{[0-8]}", value) ) {	
					// The reflected accessor name is set_UserGroup, so trimming set_ gives a
					// message such as "Setting UserClassItem.UserGroup to 9: Valid range from
					// 0-8." for a UserClassItem instance.
					string propertyName = MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
					m_RPSLog.Info( string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-8.", this.GetType().Name, propertyName, value.ToString() ) );
					if ( !IgnoreLoadException ) {
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1} to {2}: Valid range from 0-8.", this.GetType().Name, propertyName, value.ToString() ) );
					}
				}
				if ( !LoadingFromPIF ) { //  // setting from the GUI
					ChangedUserGroup = true;
				}
				m_UserGroup = value;
			}
		}
		public bool ChangedUserGroup { get; set; }

		private Int32[] m_AreaLevels;
		[Description("Array of nibbles to represent Area Levels: ")]
		public Int32[] AreaLevels {
			get { return m_AreaLevels; }
			set {
				// Every element is checked before the array is stored, and index names the failing
				// slot; with IgnoreLoadException set, out-of-range entries are kept.
				int index = 0; foreach(int val in value) { if ( !PIFValidator.Validate("Rg{[0-15]}", val) ) {	
					string propertyName = MethodBase.GetCurrentMethod().Name; if (!string.IsNullOrWhiteSpace(propertyName) && propertyName.StartsWith("set_")) { propertyName = propertyName.Substring(4); }
					m_RPSLog.Info( string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, propertyName, index, val.ToString() ) );
					if ( !IgnoreLoadException ) {
						throw new ValidationException(string.Format("Range exception. Setting {0}.{1}[{2}] to {3}: ", this.GetType().Name, propertyName, index, val.ToString() ) );
					}
				} index++; }
				if ( !LoadingFromPIF ) { //  // setting from the GUI
					ChangedAreaLevels = true;
				}
				m_AreaLevels = value;
			}
		}
		public bool ChangedAreaLevels { get; set; }

		private RPSLog m_RPSLog = RPSLog.LogSingleton; 

		public _UserClassItem() {
			ChangedPasscode = false;
			ChangedUserGroup = false;
			ChangedAreaLevels = false;
			// The 32 zero entries pass the 0-15 check; whether this assignment sets
			// ChangedAreaLevels depends on LoadingFromPIF.
			AreaLevels = new Int32[32];
		}

	
	public virtual string XPathGetter( string propertyName, int propertyIndex) {
		string results = string.Empty;
		propertyName = propertyName.ToLower();
		
			switch( propertyName ) {
			case "passcode": 
				results = PIFStringConverter.ToString(Passcode); break;
			case "usergroup": 
				results = PIFStringConverter.ToString(UserGroup); break;
			case "arealevels": 
				results = PIFStringConverter.ToString(AreaLevels[propertyIndex]); break;
		}
		
		return results;
	}
	public virtual void XPathSetter( string propertyName, int propertyIndex, string value ) {
		propertyName = propertyName.ToLower();
			switch( propertyName ) {
			case "passcode": 
				Passcode = (string)PIFStringConverter.FromString(value, Passcode); break;
			case "usergroup": 
				UserGroup = (byte)PIFStringConverter.FromString(value, UserGroup); break;
			case "arealevels": 
				// Writes straight into the stored array, so neither the 0-15 check nor
				// ChangedAreaLevels applies; because this binds to the base AreaLevels, all 32
				// slots are reachable whatever the panel model.
				AreaLevels[propertyIndex] = (int)PIFStringConverter.FromString(value, AreaLevels[propertyIndex]); break;
		}
	}
	}
}

namespace GV4Step3Panel.Items.Overrides {

using System;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BasePanel;
using BasePanel.PIF;
using BasePanel.Utils;
using GV4Step3Panel.Items;
using BasePanel.Log;

	public class UserClassItem : _UserClassItem {
		/// <summary>
		/// Hides the base property: the getter returns a new array of the first 32, 8 or 4 entries
		/// by panel model, e.g. GV4Step3_7412 gives entries 0-7, and any other PanelType gives an
		/// empty array.
		/// </summary>
		public Int32[] AreaLevels {
			get {
				int maxNumAreaLevelNibbles = 0;
				switch( PanelType ) {
					case (int)DBPanelTypes.GV4Step3_9412 :
						maxNumAreaLevelNibbles = 32; break; // 32 * 4 = 128 bits
					case (int)DBPanelTypes.GV4Step3_7412 :
						maxNumAreaLevelNibbles = 8; break; // 8 * 4 = 32 bits
					case (int)DBPanelTypes.GV4Step3_7212 :
						maxNumAreaLevelNibbles = 4; break; // 4 * 4 = 16 bits
				}
				
				Int32[] newAreaLevels = new Int32[maxNumAreaLevelNibbles];
				// Array.Copy throws if the stored array is shorter than the count, and edits to
				// the returned copy do not reach the stored values.
				Array.Copy(base.AreaLevels, newAreaLevels, maxNumAreaLevelNibbles);
				return newAreaLevels;
			}
			set {
				// Assigning goes through the base setter, so its range check and Changed flag
				// still apply.
				base.AreaLevels = value;
			}
		}

	
	}
}
#endregion GENERATED Source file
