/*
 * Keeps one shortcut entry's three settings (a custom-command flag, a UI task from a byte-backed
 * enum, and a keypad mask byte) and tracks which of them were edited. Each setter raises its own
 * Changed flag unless LoadingFromPIF is true, so values written while loading leave the flags
 * false. XPathGetter and XPathSetter reach the three properties by a case-insensitive name and
 * convert through converter. XPathSetter writes through the same setters, so edits made by name
 * are tracked the same way as direct assignments.
 */
using RPSDatabase.BLL.Utilities;
using BasePanel;
using BasePanel.Data;
using BasePanel.EqualityComparers;
using BasePanel.Log;
using BasePanel.Utils;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GV3Step1Panel.Items
{
	/// <summary>
	/// Each Changed flag pairs with one backing field. The flags start false and only the setters
	/// below turn them true; nothing in this class sets them back to false after construction.
	/// </summary>
	public class ShortcutsItem : BaseSubItem
	{
		/// <summary>
		/// Backed by byte, with members numbered without gaps from 0 to 67 and each Description
		/// text equal to the member name. CustomFunction128 through CustomFunction143 take the
		/// values 52 through 67. Casting a byte outside 0-67 to this enum does not fail; it yields
		/// an unnamed enum value.
		/// </summary>
		public enum UITaskIndexEnum : byte
		{
			[Description("skiptonextmenuitem")] skiptonextmenuitem = 0,
			[Description("AllOnDelay")] AllOnDelay = 1,
			[Description("AllOnInstant")] AllOnInstant = 2,
			[Description("AllOnSelectArea")] AllOnSelectArea = 3,
			[Description("PartOnDelay")] PartOnDelay = 4,
			[Description("PartOnInstant")] PartOnInstant = 5,
			[Description("PartOnSelectArea")] PartOnSelectArea = 6,
			[Description("Off")] Off = 7,
			[Description("OffSelectArea")] OffSelectArea = 8,
			[Description("ExtendClose")] ExtendClose = 9,
			[Description("BypassaPoint")] BypassaPoint = 10,
			[Description("UnbypassaPoint")] UnbypassaPoint = 11,
			[Description("ViewAreaStatus")] ViewAreaStatus = 12,
			[Description("ViewPointStatus")] ViewPointStatus = 13,
			[Description("SendStatusReport")] SendStatusReport = 14,
			[Description("ResetSensors")] ResetSensors = 15,
			[Description("ChangeOutputState")] ChangeOutputState = 16,
			[Description("FireWalkTest")] FireWalkTest = 17,
			[Description("IntrusionWalkTest")] IntrusionWalkTest = 18,
			[Description("ServiceWalkTest")] ServiceWalkTest = 19,
			[Description("InvisibleWalkTest")] InvisibleWalkTest = 20,
			[Description("SendTestReport")] SendTestReport = 21,
			[Description("DisplayRevisions")] DisplayRevisions = 22,
			[Description("RPSAnswer")] RPSAnswer = 23,
			[Description("RPSviaNetwork")] RPSviaNetwork = 24,
			[Description("RPSviaNetworkChangePort")] RPSviaNetworkChangePort = 25,
			[Description("RPSviaPhone")] RPSviaPhone = 26,
			[Description("GotoArea")] GotoArea = 27,
			[Description("UpdateFirmware")] UpdateFirmware = 28,
			[Description("ViewServiceBypassed")] ViewServiceBypassed = 29,
			[Description("CycleDoor")] CycleDoor = 30,
			[Description("UnlockDoor")] UnlockDoor = 31,
			[Description("LockDoor")] LockDoor = 32,
			[Description("SecureDoor")] SecureDoor = 33,
			[Description("ChangePassCode")] ChangePassCode = 34,
			[Description("AddUser")] AddUser = 35,
			[Description("EditUser")] EditUser = 36,
			[Description("DeleteUser")] DeleteUser = 37,
			[Description("ChangeWatchMode")] ChangeWatchMode = 38,
			[Description("SetPanelDate")] SetPanelDate = 39,
			[Description("SetPanelTime")] SetPanelTime = 40,
			[Description("ShowDateTime")] ShowDateTime = 41,
			[Description("ChangeSkeds")] ChangeSkeds = 42,
			[Description("KeypadBrightness")] KeypadBrightness = 43,
			[Description("KeypadVolume")] KeypadVolume = 44,
			[Description("SilenceKeyTone")] SilenceKeyTone = 45,
			[Description("ViewEventMemory")] ViewEventMemory = 46,
			[Description("ClearEventMemory")] ClearEventMemory = 47,
			[Description("ViewLog")] ViewLog = 48,
			[Description("AKeyAlarmFire")] AKeyAlarmFire = 49,
			[Description("BKeyAlarmMedical")] BKeyAlarmMedical = 50,
			[Description("CKeyAlarmSilentPanic")] CKeyAlarmSilentPanic = 51,
			[Description("CustomFunction128")] CustomFunction128 = 52,
			[Description("CustomFunction129")] CustomFunction129 = 53,
			[Description("CustomFunction130")] CustomFunction130 = 54,
			[Description("CustomFunction131")] CustomFunction131 = 55,
			[Description("CustomFunction132")] CustomFunction132 = 56,
			[Description("CustomFunction133")] CustomFunction133 = 57,
			[Description("CustomFunction134")] CustomFunction134 = 58,
			[Description("CustomFunction135")] CustomFunction135 = 59,
			[Description("CustomFunction136")] CustomFunction136 = 60,
			[Description("CustomFunction137")] CustomFunction137 = 61,
			[Description("CustomFunction138")] CustomFunction138 = 62,
			[Description("CustomFunction139")] CustomFunction139 = 63,
			[Description("CustomFunction140")] CustomFunction140 = 64,
			[Description("CustomFunction141")] CustomFunction141 = 65,
			[Description("CustomFunction142")] CustomFunction142 = 66,
			[Description("CustomFunction143")] CustomFunction143 = 67
		}
		private RPSLog m_RPSLog = RPSLog.LogSingleton;
		
		public bool ChangedCustomCommand { get; set; }
		private bool m_CustomCommand;
		public bool ChangedCustomCommandIndex { get; set; }
		private ShortcutsItem.UITaskIndexEnum m_CustomCommandIndex;
		public bool ChangedKeypadMask { get; set; }
		private byte m_KeypadMask;
		/// <summary>
		/// Starts with all three Changed flags false; the backing fields keep their defaults of
		/// false, skiptonextmenuitem (0) and 0.
		/// </summary>
		public ShortcutsItem() : base()
		{
			this.ChangedCustomCommand = false;
			this.ChangedCustomCommandIndex = false;
			this.ChangedKeypadMask = false;
		}
		
		[Description("Custom Command: ")]
		public bool CustomCommand
		{
			get
			{
				return m_CustomCommand;
			}
			set
			{
				// The flag is raised on every assignment outside PIF loading, even when the new
				// value equals the old one, and it is set before the field is written.
				if (!this.LoadingFromPIF) this.ChangedCustomCommand = true;
m_CustomCommand = value;
			}
		}
		
		[Description("UI task index: ")]
		public ShortcutsItem.UITaskIndexEnum CustomCommandIndex
		{
			get
			{
				return m_CustomCommandIndex;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedCustomCommandIndex = true;
m_CustomCommandIndex = value;
			}
		}
		
		[Description("Keypad Mask: ")]
		public byte KeypadMask
		{
			get
			{
				return m_KeypadMask;
			}
			set
			{
				if (!this.LoadingFromPIF) this.ChangedKeypadMask = true;
m_KeypadMask = value;
			}
		}
		
		/// <summary>
		/// Gets the named property's value as text from converter, or an empty string when the name
		/// matches none of the three cases.
		/// </summary>
		public virtual string XPathGetter(string propertyName, int propertyIndex)
		{
			string xpathValue = string.Empty;
			
			// forces everything to be lowercase for the case statement
			propertyName = propertyName.ToLower();
			
			// Case labels must stay all lowercase to match after ToLower. A null name throws
			// NullReferenceException at the ToLower call before the switch runs.
			switch (propertyName)
			{
				case "customcommand":
					xpathValue = converter.ToString(this.CustomCommand);
					break;
				case "customcommandindex":
					xpathValue = converter.ToString(this.CustomCommandIndex);
					break;
				case "keypadmask":
					xpathValue = converter.ToString(this.KeypadMask);
					break;
				default:
					break;
			}
			  
			return xpathValue;
		}

		/// <summary>
		/// Parses the text into the named property through its setter, so the Changed flag rises
		/// unless LoadingFromPIF is set. A name that matches no case is ignored without error.
		/// </summary>
		public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
		{
			// forces everything to be lowercase for the case statement
			propertyName = propertyName.ToLower();
			
			switch (propertyName)
			{
				case "customcommand":
					// converter.FromString gets the current value as its second argument and
					// returns an object. The cast is an unboxing conversion, so it throws
					// InvalidCastException unless that object is a boxed bool.
					this.CustomCommand = (bool)converter.FromString(value, this.CustomCommand);
					break;
				case "customcommandindex":
					// The unboxing cast needs a boxed UITaskIndexEnum or a boxed byte; any other
					// boxed type throws InvalidCastException.
					this.CustomCommandIndex = (ShortcutsItem.UITaskIndexEnum)converter.FromString(value, this.CustomCommandIndex);
					break;
				case "keypadmask":
					// As above, only a boxed byte unboxes here; a boxed int of the same value
					// would throw.
					this.KeypadMask = (byte)converter.FromString(value, this.KeypadMask);
					break;
				default:
					break;
			}
		}
	}
}
