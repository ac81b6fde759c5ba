/*
 * Holds three shortcut settings (a custom-command flag, a UI task index and a keypad mask) and
 * records which of them were changed outside PIF loading. Each property setter raises its own
 * Changed flag unless the base class reports LoadingFromPIF, so values read in during loading stay
 * unmarked while later edits are flagged. XPathGetter and XPathSetter expose the same three
 * properties by name as strings and convert through PIFStringConverter. The setter writes through
 * the properties, so it follows the same flag rule.
 */
using BasePanel;
using BasePanel.Log;
using BasePanel.PIF;
using System.ComponentModel;

namespace GV3Step1Panel.Items
{
  public class ShortcutsItem : BaseSubItem
  {
    private bool m_CustomCommand;
    private UITaskIndexEnum m_CustomCommandIndex;
    private byte m_KeypadMask;
    /// <summary>
    /// These flags start false in the constructor, and only the matching property setter turns them
    /// true. Nothing here turns them back, so a caller has to reset them through the public setter.
    /// </summary>
    public bool ChangedCustomCommand { get; set; }
    public bool ChangedCustomCommandIndex { get; set; }
    public bool ChangedKeypadMask { get; set; }
    private RPSLog m_RPSLog = RPSLog.LogSingleton;

    public ShortcutsItem() : base()
    {
      this.ChangedCustomCommand = false;
      this.ChangedCustomCommandIndex = false;
      this.ChangedKeypadMask = false;
    }

    [Description("Custom Command: ")]
    public bool CustomCommand
    {
      get { return this.m_CustomCommand; }

      set
      {
        // The flag is raised even when the new value equals the old one, because no comparison is
        // made before storing.
        if (!base.LoadingFromPIF) { this.ChangedCustomCommand = true; }
        this.m_CustomCommand = value;
      }
    }

    [Description("UI task index: ")]
    public UITaskIndexEnum CustomCommandIndex
    {
      get { return this.m_CustomCommandIndex; }

      set
      {
        if (!base.LoadingFromPIF) { this.ChangedCustomCommandIndex = true; }
        this.m_CustomCommandIndex = value;
      }
    }

    [Description("Keypad Mask: ")]
    public byte KeypadMask
    {
      get { return this.m_KeypadMask; }

      set
      {
        if (!base.LoadingFromPIF) { this.ChangedKeypadMask = true; }
        this.m_KeypadMask = value;
      }
    }

    /// <summary>
    /// Task indexes run without gaps from 0 (skiptonextmenuitem) to 67 (CustomFunction143) in one
    /// byte. CustomFunction128 through CustomFunction143 occupy 52 to 67, so CustomFunction n has
    /// value n - 76; for example, 130 gives 54.
    /// </summary>
    public enum UITaskIndexEnum : byte
    {
      [Description("skiptonextmenuitem")]
      skiptonextmenuitem = 0,
      [Description("AllOnDelay")]
      AllOnDelay = 1,
      [Description("AllOnInstant")]
      AllOnInstant = 2,
      [Description("AllOnSelectArea")]
      AllOnSelectArea = 3,
      [Description("PartOnDelay")]
      PartOnDelay = 4,
      [Description("PartOnInstant")]
      PartOnInstant = 5,
      [Description("PartOnSelectArea")]
      PartOnSelectArea = 6,
      [Description("Off")]
      Off = 7,
      [Description("OffSelectArea")]
      OffSelectArea = 8,
      [Description("ExtendClose")]
      ExtendClose = 9,
      [Description("BypassaPoint")]
      BypassaPoint = 10,
      [Description("UnbypassaPoint")]
      UnbypassaPoint = 11,
      [Description("ViewAreaStatus")]
      ViewAreaStatus = 12,
      [Description("ViewPointStatus")]
      ViewPointStatus = 13,
      [Description("SendStatusReport")]
      SendStatusReport = 14,
      [Description("ResetSensors")]
      ResetSensors = 15,
      [Description("ChangeOutputState")]
      ChangeOutputState = 16,
      [Description("FireWalkTest")]
      FireWalkTest = 17,
      [Description("IntrusionWalkTest")]
      IntrusionWalkTest = 18,
      [Description("ServiceWalkTest")]
      ServiceWalkTest = 19,
      [Description("InvisibleWalkTest")]
      InvisibleWalkTest = 20,
      [Description("SendTestReport")]
      SendTestReport = 21,
      [Description("DisplayRevisions")]
      DisplayRevisions = 22,
      [Description("RPSAnswer")]
      RPSAnswer = 23,
      [Description("RPSviaNetwork")]
      RPSviaNetwork = 24,
      [Description("RPSviaNetworkChangePort")]
      RPSviaNetworkChangePort = 25,
      [Description("RPSviaPhone")]
      RPSviaPhone = 26,
      [Description("GotoArea")]
      GotoArea = 27,
      [Description("UpdateFirmware")]
      UpdateFirmware = 28,
      [Description("ViewServiceBypassed")]
      ViewServiceBypassed = 29,
      [Description("CycleDoor")]
      CycleDoor = 30,
      [Description("UnlockDoor")]
      UnlockDoor = 31,
      [Description("LockDoor")]
      LockDoor = 32,
      [Description("SecureDoor")]
      SecureDoor = 33,
      [Description("ChangePassCode")]
      ChangePassCode = 34,
      [Description("AddUser")]
      AddUser = 35,
      [Description("EditUser")]
      EditUser = 36,
      [Description("DeleteUser")]
      DeleteUser = 37,
      [Description("ChangeWatchMode")]
      ChangeWatchMode = 38,
      [Description("SetPanelDate")]
      SetPanelDate = 39,
      [Description("SetPanelTime")]
      SetPanelTime = 40,
      [Description("ShowDateTime")]
      ShowDateTime = 41,
      [Description("ChangeSkeds")]
      ChangeSkeds = 42,
      [Description("KeypadBrightness")]
      KeypadBrightness = 43,
      [Description("KeypadVolume")]
      KeypadVolume = 44,
      [Description("SilenceKeyTone")]
      SilenceKeyTone = 45,
      [Description("ViewEventMemory")]
      ViewEventMemory = 46,
      [Description("ClearEventMemory")]
      ClearEventMemory = 47,
      [Description("ViewLog")]
      ViewLog = 48,
      [Description("AKeyAlarmFire")]
      AKeyAlarmFire = 49,
      [Description("BKeyAlarmMedical")]
      BKeyAlarmMedical = 50,
      [Description("CKeyAlarmSilentPanic")]
      CKeyAlarmSilentPanic = 51,
      [Description("CustomFunction128")]
      CustomFunction128 = 52,
      [Description("CustomFunction129")]
      CustomFunction129 = 53,
      [Description("CustomFunction130")]
      CustomFunction130 = 54,
      [Description("CustomFunction131")]
      CustomFunction131 = 55,
      [Description("CustomFunction132")]
      CustomFunction132 = 56,
      [Description("CustomFunction133")]
      CustomFunction133 = 57,
      [Description("CustomFunction134")]
      CustomFunction134 = 58,
      [Description("CustomFunction135")]
      CustomFunction135 = 59,
      [Description("CustomFunction136")]
      CustomFunction136 = 60,
      [Description("CustomFunction137")]
      CustomFunction137 = 61,
      [Description("CustomFunction138")]
      CustomFunction138 = 62,
      [Description("CustomFunction139")]
      CustomFunction139 = 63,
      [Description("CustomFunction140")]
      CustomFunction140 = 64,
      [Description("CustomFunction141")]
      CustomFunction141 = 65,
      [Description("CustomFunction142")]
      CustomFunction142 = 66,
      [Description("CustomFunction143")]
      CustomFunction143 = 67,
    }

    /// <summary>
    /// Returns the named property's value in its PIF string form, produced by
    /// PIFStringConverter.ToString.
    /// </summary>
    public virtual string XPathGetter(string propertyName, int propertyIndex)
    {
      string returnString = string.Empty;

      // Lowercasing makes the match case-insensitive, so "KeypadMask" and "keypadmask" reach the
      // same case. A null name throws here, before the switch.
      propertyName = propertyName.ToLower();

      // A name that matches none of the three cases leaves returnString as string.Empty, and that
      // is what the caller gets back.
      switch(propertyName)
      {
        case "customcommand":
        {
          returnString = PIFStringConverter.ToString(this.CustomCommand);
          break;
        }

        case "customcommandindex":
        {
          returnString = PIFStringConverter.ToString(this.CustomCommandIndex);
          break;
        }

        case "keypadmask":
        {
          returnString = PIFStringConverter.ToString(this.KeypadMask);
          break;
        }
      }

      return returnString;
    }

    public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
    {
      // Uses the same lowercase matching as XPathGetter, and an unknown name falls through the
      // switch and changes nothing.
      propertyName = propertyName.ToLower();

      switch(propertyName)
      {
        case "customcommand":
        {
          // The current value is passed to PIFStringConverter.FromString, and its object result is
          // cast back to the property type. Assigning through the property rather than the field
          // applies the LoadingFromPIF check, so a value written while loading does not raise
          // ChangedCustomCommand.
          this.CustomCommand = (bool)PIFStringConverter.FromString(value, this.CustomCommand);
          break;
        }

        case "customcommandindex":
        {
          this.CustomCommandIndex = (UITaskIndexEnum)PIFStringConverter.FromString(value, this.CustomCommandIndex);
          break;
        }

        case "keypadmask":
        {
          // A cast from object is an unboxing conversion, so it succeeds only if FromString
          // returns a boxed byte or a value whose underlying type is byte; any other boxed type
          // throws InvalidCastException.
          this.KeypadMask = (byte)PIFStringConverter.FromString(value, this.KeypadMask);
          break;
        }
      }
    }

  }
}
