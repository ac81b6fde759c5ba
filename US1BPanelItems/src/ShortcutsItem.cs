/*
 * Holds one shortcut's settings: the menu task it runs and, for each of sixteen SDI2 keypads,
 * whether it is offered there. Each setting pairs a private field with a public property and a
 * Changed flag. The property setter sets the flag only while LoadingFromPIF is false, so values
 * filled in during loading stay unmarked and later edits are recorded. XPathGetter and XPathSetter
 * map a lowercase property name to these properties through the converter member, so setting a
 * value by name goes through the same change tracking as direct assignment.
 */
namespace US1BPanel.Items
{
public class ShortcutsItem : BasePanel.BaseSubItem
{
/// <summary>
/// Holds 0, skiptonextmenuitem, until something assigns it.
/// </summary>
private ShortcutsItem.UITaskIndexEnum m_UITaskIndex;
/// <summary>
/// Set to true by the UITaskIndex setter outside loading. Nothing in this class resets it to false
/// after construction.
/// </summary>
public bool ChangedUITaskIndex { get; set; }

/// <summary>
/// Sixteen availability fields follow, one for each SDI2 keypad numbered 1 to 16, and each has its
/// own Changed flag. All of them start false.
/// </summary>
private bool m_AvailableOnSDI2KeypadNum1;
/// <summary>
/// Becomes true on any assignment to AvailableOnSDI2KeypadNum1 outside loading, even when the new
/// value equals the old one.
/// </summary>
public bool ChangedAvailableOnSDI2KeypadNum1 { get; set; }

private bool m_AvailableOnSDI2KeypadNum2;
public bool ChangedAvailableOnSDI2KeypadNum2 { get; set; }

private bool m_AvailableOnSDI2KeypadNum3;
public bool ChangedAvailableOnSDI2KeypadNum3 { get; set; }

private bool m_AvailableOnSDI2KeypadNum4;
public bool ChangedAvailableOnSDI2KeypadNum4 { get; set; }

/// <summary>
/// Keypads 5 through 16 repeat the same field and flag pattern. The number in each name is the
/// keypad it refers to.
/// </summary>
private bool m_AvailableOnSDI2KeypadNum5;
public bool ChangedAvailableOnSDI2KeypadNum5 { get; set; }

private bool m_AvailableOnSDI2KeypadNum6;
public bool ChangedAvailableOnSDI2KeypadNum6 { get; set; }

private bool m_AvailableOnSDI2KeypadNum7;
public bool ChangedAvailableOnSDI2KeypadNum7 { get; set; }

private bool m_AvailableOnSDI2KeypadNum8;
public bool ChangedAvailableOnSDI2KeypadNum8 { get; set; }

private bool m_AvailableOnSDI2KeypadNum9;
public bool ChangedAvailableOnSDI2KeypadNum9 { get; set; }

private bool m_AvailableOnSDI2KeypadNum10;
public bool ChangedAvailableOnSDI2KeypadNum10 { get; set; }

private bool m_AvailableOnSDI2KeypadNum11;
public bool ChangedAvailableOnSDI2KeypadNum11 { get; set; }

private bool m_AvailableOnSDI2KeypadNum12;
public bool ChangedAvailableOnSDI2KeypadNum12 { get; set; }

private bool m_AvailableOnSDI2KeypadNum13;
public bool ChangedAvailableOnSDI2KeypadNum13 { get; set; }

private bool m_AvailableOnSDI2KeypadNum14;
public bool ChangedAvailableOnSDI2KeypadNum14 { get; set; }

private bool m_AvailableOnSDI2KeypadNum15;
public bool ChangedAvailableOnSDI2KeypadNum15 { get; set; }

private bool m_AvailableOnSDI2KeypadNum16;
public bool ChangedAvailableOnSDI2KeypadNum16 { get; set; }

/// <summary>
/// Refers to the shared RPSLog.LogSingleton instance, so every item of this type uses the same log
/// object.
/// </summary>
private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
/// <summary>
/// Chains to the base constructor, then clears every Changed flag, so a new item reports no pending
/// changes before anything is set.
/// </summary>
public ShortcutsItem() : base()
{
   ChangedUITaskIndex = false;
   ChangedAvailableOnSDI2KeypadNum1 = false;
   ChangedAvailableOnSDI2KeypadNum2 = false;
   ChangedAvailableOnSDI2KeypadNum3 = false;
   ChangedAvailableOnSDI2KeypadNum4 = false;
   ChangedAvailableOnSDI2KeypadNum5 = false;
   ChangedAvailableOnSDI2KeypadNum6 = false;
   ChangedAvailableOnSDI2KeypadNum7 = false;
   ChangedAvailableOnSDI2KeypadNum8 = false;
   ChangedAvailableOnSDI2KeypadNum9 = false;
   ChangedAvailableOnSDI2KeypadNum10 = false;
   ChangedAvailableOnSDI2KeypadNum11 = false;
   ChangedAvailableOnSDI2KeypadNum12 = false;
   ChangedAvailableOnSDI2KeypadNum13 = false;
   ChangedAvailableOnSDI2KeypadNum14 = false;
   ChangedAvailableOnSDI2KeypadNum15 = false;
   // Keypad 16 is the last flag cleared here. Any setting added to the class would have its flag
   // reset alongside these.
   ChangedAvailableOnSDI2KeypadNum16 = false;
} // constructor
/// <summary>
/// Byte-backed task codes from 0 to 68 with no gaps, each Description matching its member name. The
/// enum type does not stop an undefined byte such as 69 from being cast into it.
/// </summary>
public enum UITaskIndexEnum : byte
{
     [System.ComponentModel.Description("skiptonextmenuitem")]
   skiptonextmenuitem = 0,
     [System.ComponentModel.Description("AllOnDelay")]
   AllOnDelay = 1,
     [System.ComponentModel.Description("AllOnInstant")]
   AllOnInstant = 2,
     [System.ComponentModel.Description("AllOnSelectArea")]
   AllOnSelectArea = 3,
     [System.ComponentModel.Description("PartOnDelay")]
   PartOnDelay = 4,
     [System.ComponentModel.Description("PartOnInstant")]
   PartOnInstant = 5,
     [System.ComponentModel.Description("PartOnSelectArea")]
   PartOnSelectArea = 6,
     [System.ComponentModel.Description("Off")]
   Off = 7,
     [System.ComponentModel.Description("OffSelectArea")]
   OffSelectArea = 8,
     [System.ComponentModel.Description("ExtendClose")]
   ExtendClose = 9,
     [System.ComponentModel.Description("BypassaPoint")]
   BypassaPoint = 10,
     [System.ComponentModel.Description("UnbypassaPoint")]
   UnbypassaPoint = 11,
     [System.ComponentModel.Description("ViewAreaStatus")]
   ViewAreaStatus = 12,
     [System.ComponentModel.Description("ViewPointStatus")]
   ViewPointStatus = 13,
     [System.ComponentModel.Description("SendStatusReport")]
   SendStatusReport = 14,
     [System.ComponentModel.Description("ResetSensors")]
   ResetSensors = 15,
     [System.ComponentModel.Description("ChangeOutputState")]
   ChangeOutputState = 16,
     [System.ComponentModel.Description("FireWalkTest")]
   FireWalkTest = 17,
     [System.ComponentModel.Description("IntrusionWalkTest")]
   IntrusionWalkTest = 18,
     [System.ComponentModel.Description("ServiceWalkTest")]
   ServiceWalkTest = 19,
     [System.ComponentModel.Description("InvisibleWalkTest")]
   InvisibleWalkTest = 20,
     [System.ComponentModel.Description("SendTestReport")]
   SendTestReport = 21,
     [System.ComponentModel.Description("DisplayRevisions")]
   DisplayRevisions = 22,
     [System.ComponentModel.Description("RPSAnswer")]
   RPSAnswer = 23,
     [System.ComponentModel.Description("RPSviaNetwork")]
   RPSviaNetwork = 24,
     [System.ComponentModel.Description("RPSviaNetworkChangePort")]
   RPSviaNetworkChangePort = 25,
     [System.ComponentModel.Description("RPSviaPhone")]
   RPSviaPhone = 26,
     [System.ComponentModel.Description("GotoArea")]
   GotoArea = 27,
     [System.ComponentModel.Description("UpdateFirmware")]
   UpdateFirmware = 28,
     [System.ComponentModel.Description("ViewServiceBypassed")]
   ViewServiceBypassed = 29,
     /// <summary>
     /// The door tasks occupy values 30 to 33.
     /// </summary>
     [System.ComponentModel.Description("CycleDoor")]
   CycleDoor = 30,
     [System.ComponentModel.Description("UnlockDoor")]
   UnlockDoor = 31,
     [System.ComponentModel.Description("LockDoor")]
   LockDoor = 32,
     [System.ComponentModel.Description("SecureDoor")]
   SecureDoor = 33,
     [System.ComponentModel.Description("ChangePassCode")]
   ChangePassCode = 34,
     [System.ComponentModel.Description("AddUser")]
   AddUser = 35,
     [System.ComponentModel.Description("EditUser")]
   EditUser = 36,
     [System.ComponentModel.Description("DeleteUser")]
   DeleteUser = 37,
     [System.ComponentModel.Description("ChangeWatchMode")]
   ChangeWatchMode = 38,
     [System.ComponentModel.Description("SetPanelDate")]
   SetPanelDate = 39,
     [System.ComponentModel.Description("SetPanelTime")]
   SetPanelTime = 40,
     [System.ComponentModel.Description("ShowDateTime")]
   ShowDateTime = 41,
     [System.ComponentModel.Description("ChangeSkeds")]
   ChangeSkeds = 42,
     [System.ComponentModel.Description("KeypadBrightness")]
   KeypadBrightness = 43,
     [System.ComponentModel.Description("KeypadVolume")]
   KeypadVolume = 44,
     [System.ComponentModel.Description("SilenceKeyTone")]
   SilenceKeyTone = 45,
     [System.ComponentModel.Description("ViewEventMemory")]
   ViewEventMemory = 46,
     [System.ComponentModel.Description("ClearEventMemory")]
   ClearEventMemory = 47,
     [System.ComponentModel.Description("ViewLog")]
   ViewLog = 48,
     /// <summary>
     /// The three key alarms sit at 49 to 51, just before the custom functions.
     /// </summary>
     [System.ComponentModel.Description("AKeyAlarmFire")]
   AKeyAlarmFire = 49,
     [System.ComponentModel.Description("BKeyAlarmMedical")]
   BKeyAlarmMedical = 50,
     [System.ComponentModel.Description("CKeyAlarmSilentPanic")]
   CKeyAlarmSilentPanic = 51,
     /// <summary>
     /// The custom functions are numbered 128 to 143 in their names and 52 to 67 in value, so each
     /// value is the name's number minus 76. For example, CustomFunction135 is 59.
     /// </summary>
     [System.ComponentModel.Description("CustomFunction128")]
   CustomFunction128 = 52,
     [System.ComponentModel.Description("CustomFunction129")]
   CustomFunction129 = 53,
     [System.ComponentModel.Description("CustomFunction130")]
   CustomFunction130 = 54,
     [System.ComponentModel.Description("CustomFunction131")]
   CustomFunction131 = 55,
     [System.ComponentModel.Description("CustomFunction132")]
   CustomFunction132 = 56,
     [System.ComponentModel.Description("CustomFunction133")]
   CustomFunction133 = 57,
     [System.ComponentModel.Description("CustomFunction134")]
   CustomFunction134 = 58,
     [System.ComponentModel.Description("CustomFunction135")]
   CustomFunction135 = 59,
     [System.ComponentModel.Description("CustomFunction136")]
   CustomFunction136 = 60,
     [System.ComponentModel.Description("CustomFunction137")]
   CustomFunction137 = 61,
     [System.ComponentModel.Description("CustomFunction138")]
   CustomFunction138 = 62,
     [System.ComponentModel.Description("CustomFunction139")]
   CustomFunction139 = 63,
     [System.ComponentModel.Description("CustomFunction140")]
   CustomFunction140 = 64,
     [System.ComponentModel.Description("CustomFunction141")]
   CustomFunction141 = 65,
     [System.ComponentModel.Description("CustomFunction142")]
   CustomFunction142 = 66,
     [System.ComponentModel.Description("CustomFunction143")]
   CustomFunction143 = 67,
     /// <summary>
     /// Highest value, 68.
     /// </summary>
     [System.ComponentModel.Description("KeypadNightLight")]
   KeypadNightLight = 68,
}
/// <summary>
/// The Description gives the display label, which ends in a colon and a space.
/// </summary>
[System.ComponentModel.Description("UI task index: ")]
public ShortcutsItem.UITaskIndexEnum UITaskIndex
{
get { return m_UITaskIndex; }
// Outside loading, the change flag is set before the value is stored. While LoadingFromPIF is
// true, the value is stored but the flag keeps its previous state, which may already be true from
// an earlier edit.
set
{
   // LoadingFromPIF is read on every assignment, so a change to it takes effect from the next
   // assignment.
   if (!this.LoadingFromPIF)
   {
      ChangedUITaskIndex = true;
   }
   // The value is stored even during loading, so loading and editing differ only in the flag.
   m_UITaskIndex = value;
}
}
/// <summary>
/// Each keypad property has its own label, and its trailing number matches the field and Changed
/// flag it uses.
/// </summary>
[System.ComponentModel.Description("Available on SDI2 Keypad 1: ")]
public bool AvailableOnSDI2KeypadNum1
{
get { return m_AvailableOnSDI2KeypadNum1; }
// Same rule as UITaskIndex: outside loading, assigning false over false still sets
// ChangedAvailableOnSDI2KeypadNum1.
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum1 = true;
   }
   m_AvailableOnSDI2KeypadNum1 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 2: ")]
public bool AvailableOnSDI2KeypadNum2
{
get { return m_AvailableOnSDI2KeypadNum2; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum2 = true;
   }
   m_AvailableOnSDI2KeypadNum2 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 3: ")]
public bool AvailableOnSDI2KeypadNum3
{
get { return m_AvailableOnSDI2KeypadNum3; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum3 = true;
   }
   m_AvailableOnSDI2KeypadNum3 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 4: ")]
public bool AvailableOnSDI2KeypadNum4
{
get { return m_AvailableOnSDI2KeypadNum4; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum4 = true;
   }
   m_AvailableOnSDI2KeypadNum4 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 5: ")]
public bool AvailableOnSDI2KeypadNum5
{
get { return m_AvailableOnSDI2KeypadNum5; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum5 = true;
   }
   m_AvailableOnSDI2KeypadNum5 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 6: ")]
public bool AvailableOnSDI2KeypadNum6
{
get { return m_AvailableOnSDI2KeypadNum6; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum6 = true;
   }
   m_AvailableOnSDI2KeypadNum6 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 7: ")]
public bool AvailableOnSDI2KeypadNum7
{
get { return m_AvailableOnSDI2KeypadNum7; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum7 = true;
   }
   m_AvailableOnSDI2KeypadNum7 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 8: ")]
public bool AvailableOnSDI2KeypadNum8
{
get { return m_AvailableOnSDI2KeypadNum8; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum8 = true;
   }
   m_AvailableOnSDI2KeypadNum8 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 9: ")]
public bool AvailableOnSDI2KeypadNum9
{
get { return m_AvailableOnSDI2KeypadNum9; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum9 = true;
   }
   m_AvailableOnSDI2KeypadNum9 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 10: ")]
public bool AvailableOnSDI2KeypadNum10
{
get { return m_AvailableOnSDI2KeypadNum10; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum10 = true;
   }
   m_AvailableOnSDI2KeypadNum10 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 11: ")]
public bool AvailableOnSDI2KeypadNum11
{
get { return m_AvailableOnSDI2KeypadNum11; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum11 = true;
   }
   m_AvailableOnSDI2KeypadNum11 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 12: ")]
public bool AvailableOnSDI2KeypadNum12
{
get { return m_AvailableOnSDI2KeypadNum12; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum12 = true;
   }
   m_AvailableOnSDI2KeypadNum12 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 13: ")]
public bool AvailableOnSDI2KeypadNum13
{
get { return m_AvailableOnSDI2KeypadNum13; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum13 = true;
   }
   m_AvailableOnSDI2KeypadNum13 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 14: ")]
public bool AvailableOnSDI2KeypadNum14
{
get { return m_AvailableOnSDI2KeypadNum14; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum14 = true;
   }
   m_AvailableOnSDI2KeypadNum14 = value;
}
}
[System.ComponentModel.Description("Available on SDI2 Keypad 15: ")]
public bool AvailableOnSDI2KeypadNum15
{
get { return m_AvailableOnSDI2KeypadNum15; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum15 = true;
   }
   m_AvailableOnSDI2KeypadNum15 = value;
}
}
/// <summary>
/// This is the last keypad. The XPath names stop at availableonsdi2keypadnum16, so a keypad 17
/// would need its own case in both methods.
/// </summary>
[System.ComponentModel.Description("Available on SDI2 Keypad 16: ")]
public bool AvailableOnSDI2KeypadNum16
{
get { return m_AvailableOnSDI2KeypadNum16; }
set
{
   if (!this.LoadingFromPIF)
   {
      ChangedAvailableOnSDI2KeypadNum16 = true;
   }
   m_AvailableOnSDI2KeypadNum16 = value;
}
}
/// <summary>
/// Returns the named property as text through converter.ToString. Matching uses the lowercased
/// name, so "UITaskIndex" and "uitaskindex" both hit the first case. A null name throws
/// NullReferenceException at ToLower.
/// </summary>
public virtual string XPathGetter(string propertyName, int propertyIndex)
{
   // Stays empty when no case matches, so an unknown name yields an empty string rather than an
   // error.
   string value = string.Empty;
   // ToLower uses the current culture's casing rules.
   propertyName = propertyName.ToLower();
   switch (propertyName)
   {
      case "uitaskindex" :
         // Reads through the public property, not the field.
         value = converter.ToString(UITaskIndex);
         break;
      // The keypad cases use the property name in lowercase, keeping its number: keypad 10 is
      // "availableonsdi2keypadnum10".
      case "availableonsdi2keypadnum1" :
         value = converter.ToString(AvailableOnSDI2KeypadNum1);
         break;
      case "availableonsdi2keypadnum2" :
         value = converter.ToString(AvailableOnSDI2KeypadNum2);
         break;
      case "availableonsdi2keypadnum3" :
         value = converter.ToString(AvailableOnSDI2KeypadNum3);
         break;
      case "availableonsdi2keypadnum4" :
         value = converter.ToString(AvailableOnSDI2KeypadNum4);
         break;
      case "availableonsdi2keypadnum5" :
         value = converter.ToString(AvailableOnSDI2KeypadNum5);
         break;
      case "availableonsdi2keypadnum6" :
         value = converter.ToString(AvailableOnSDI2KeypadNum6);
         break;
      case "availableonsdi2keypadnum7" :
         value = converter.ToString(AvailableOnSDI2KeypadNum7);
         break;
      case "availableonsdi2keypadnum8" :
         value = converter.ToString(AvailableOnSDI2KeypadNum8);
         break;
      case "availableonsdi2keypadnum9" :
         value = converter.ToString(AvailableOnSDI2KeypadNum9);
         break;
      case "availableonsdi2keypadnum10" :
         // Each string is matched whole, so "availableonsdi2keypadnum1" never catches keypad 10,
         // and the order of cases does not matter.
         value = converter.ToString(AvailableOnSDI2KeypadNum10);
         break;
      case "availableonsdi2keypadnum11" :
         value = converter.ToString(AvailableOnSDI2KeypadNum11);
         break;
      case "availableonsdi2keypadnum12" :
         value = converter.ToString(AvailableOnSDI2KeypadNum12);
         break;
      case "availableonsdi2keypadnum13" :
         value = converter.ToString(AvailableOnSDI2KeypadNum13);
         break;
      case "availableonsdi2keypadnum14" :
         value = converter.ToString(AvailableOnSDI2KeypadNum14);
         break;
      case "availableonsdi2keypadnum15" :
         value = converter.ToString(AvailableOnSDI2KeypadNum15);
         break;
      case "availableonsdi2keypadnum16" :
         value = converter.ToString(AvailableOnSDI2KeypadNum16);
         break;
   }
   return value;
}
/// <summary>
/// Parses text into the named property. converter.FromString receives the text and the current
/// value, and its object result is unboxed to the property's type. If the types do not match, the
/// unboxing throws InvalidCastException.
/// </summary>
public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
{
   // Uses the same case-insensitive lookup as XPathGetter. Unknown names leave the item unchanged.
   propertyName = propertyName.ToLower();
   switch (propertyName)
   {
      case "uitaskindex" :
         // Assigns through the property, so outside loading this sets ChangedUITaskIndex even if
         // the parsed value equals the old one.
         UITaskIndex = (ShortcutsItem.UITaskIndexEnum)converter.FromString(value, UITaskIndex);
         break;
      case "availableonsdi2keypadnum1" :
         // The result is unboxed to bool, so a null result throws NullReferenceException here.
         AvailableOnSDI2KeypadNum1 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum1);
         break;
      case "availableonsdi2keypadnum2" :
         AvailableOnSDI2KeypadNum2 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum2);
         break;
      case "availableonsdi2keypadnum3" :
         AvailableOnSDI2KeypadNum3 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum3);
         break;
      case "availableonsdi2keypadnum4" :
         AvailableOnSDI2KeypadNum4 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum4);
         break;
      case "availableonsdi2keypadnum5" :
         AvailableOnSDI2KeypadNum5 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum5);
         break;
      case "availableonsdi2keypadnum6" :
         AvailableOnSDI2KeypadNum6 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum6);
         break;
      case "availableonsdi2keypadnum7" :
         AvailableOnSDI2KeypadNum7 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum7);
         break;
      case "availableonsdi2keypadnum8" :
         AvailableOnSDI2KeypadNum8 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum8);
         break;
      case "availableonsdi2keypadnum9" :
         AvailableOnSDI2KeypadNum9 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum9);
         break;
      case "availableonsdi2keypadnum10" :
         // This case is separate from keypad 1's because matching uses the whole string.
         AvailableOnSDI2KeypadNum10 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum10);
         break;
      case "availableonsdi2keypadnum11" :
         AvailableOnSDI2KeypadNum11 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum11);
         break;
      case "availableonsdi2keypadnum12" :
         AvailableOnSDI2KeypadNum12 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum12);
         break;
      case "availableonsdi2keypadnum13" :
         AvailableOnSDI2KeypadNum13 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum13);
         break;
      case "availableonsdi2keypadnum14" :
         AvailableOnSDI2KeypadNum14 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum14);
         break;
      case "availableonsdi2keypadnum15" :
         AvailableOnSDI2KeypadNum15 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum15);
         break;
      // Last case: a name ending in 17 or higher matches nothing and is ignored.
      case "availableonsdi2keypadnum16" :
         AvailableOnSDI2KeypadNum16 = (bool)converter.FromString(value, AvailableOnSDI2KeypadNum16);
         break;
   }
}
}
} // namespace US1BPanel.Items
