/*
 * Holds one device's settings as bool and byte values, which can be read and written through typed
 * properties or by lowercase name through the XPathGetter and XPathSetter overrides. Every
 * property setter stores the new value. Unless the inherited LoadingFromPIF flag is true, the
 * setter also raises a matching public Changed flag, so values filled in during PIF loading stay
 * unmarked while later edits are recorded. The name-based setter goes through those same
 * properties and follows the same marking rule. No setter ever resets a Changed flag to false;
 * only the constructor or outside callers do that.
 */
using System;
using BasePanel;
using GV3Step1Panel;
using GV3Step1Panel.Items;
using System.ComponentModel;

using Log = global::BasePanel.Log;

namespace GV3Step1Panel.Items
{
 /// <summary>
 /// Derives from BaseSubItem, which supplies LoadingFromPIF and declares the XPathGetter and
 /// XPathSetter members overridden below. Each value is kept in a private backing field paired with
 /// a public Changed property of the same suffix.
 /// </summary>
 public class DeviceItem: global::BasePanel.BaseSubItem
 {
  /// <summary>
  /// Backing fields for the public properties. Reading them never touches the Changed flags; only
  /// the property setters do. Bool fields start false and byte fields start at 0 until a setter
  /// runs.
  /// </summary>
  private bool m_DeviceSupervised;
  /// <summary>
  /// Stored as a byte, so any value from 0 through 255 is accepted. No range check is made here or
  /// in XPathSetter beyond what the unboxing cast from FromString allows.
  /// </summary>
  private byte m_DeviceType;
  private byte m_DeviceDependent0_08;
  private byte m_DeviceDependent0_07;
  private byte m_DeviceDependent1_F0;
  private byte m_DeviceDependent1_0F;
  /// <summary>
  /// Kept as a whole byte, like DeviceType and the four device-dependent fields above it, while
  /// every field that follows is a single bool.
  /// </summary>
  private byte m_KeypadFailRelayReservedButCodedDoneInPanel;
  /// <summary>
  /// Each of these bool fields is independent: setting one does not alter any other field or any
  /// other Changed flag.
  /// </summary>
  private bool m_DeviceDependent3_80;
  private bool m_DeviceDependent3_40;
  private bool m_DeviceDependent3_20;
  private bool m_DeviceDependent3_10;
  private bool m_DeviceDependent3_08;
  private bool m_DeviceDependent3_04;
  private bool m_DeviceDependent3_02;
  private bool m_DeviceDependent3_01;
  private bool m_DeviceDependent4_80;
  private bool m_DeviceDependent4_40;
  private bool m_DeviceDependent4_20;
  private bool m_DeviceDependent4_10;
  private bool m_DeviceDependent4_08;
  private bool m_DeviceDependent4_04;
  private bool m_DeviceDependent4_02;
  private bool m_DeviceDependent4_01;
  private bool m_DeviceDependent5_80;
  private bool m_DeviceDependent5_40;
  private bool m_DeviceDependent5_20;
  private bool m_DeviceDependent5_10;
  private bool m_DeviceDependent5_08;
  private bool m_DeviceDependent5_04;
  private bool m_DeviceDependent5_02;
  private bool m_DeviceDependent5_01;
  /// <summary>
  /// One Changed flag per backing field, with public setters so callers can clear or raise them
  /// directly. A setter call made while LoadingFromPIF is false sets the flag to true even when the
  /// new value equals the old one. For example, assigning false to DeviceSupervised when it is
  /// already false still marks it.
  /// </summary>
  public bool ChangedDeviceSupervised { get; set; }
  public bool ChangedDeviceType { get; set; }
  public bool ChangedDeviceDependent0_08 { get; set; }
  public bool ChangedDeviceDependent0_07 { get; set; }
  public bool ChangedDeviceDependent1_F0 { get; set; }
  public bool ChangedDeviceDependent1_0F { get; set; }
  /// <summary>
  /// Changed flag for the byte KeypadFailRelayReservedButCodedDoneInPanel. It follows the same rule
  /// as every other flag and is not linked to any device-dependent flag.
  /// </summary>
  public bool ChangedKeypadFailRelayReservedButCodedDoneInPanel { get; set; }
  public bool ChangedDeviceDependent3_80 { get; set; }
  public bool ChangedDeviceDependent3_40 { get; set; }
  public bool ChangedDeviceDependent3_20 { get; set; }
  public bool ChangedDeviceDependent3_10 { get; set; }
  public bool ChangedDeviceDependent3_08 { get; set; }
  public bool ChangedDeviceDependent3_04 { get; set; }
  public bool ChangedDeviceDependent3_02 { get; set; }
  public bool ChangedDeviceDependent3_01 { get; set; }
  public bool ChangedDeviceDependent4_80 { get; set; }
  public bool ChangedDeviceDependent4_40 { get; set; }
  public bool ChangedDeviceDependent4_20 { get; set; }
  public bool ChangedDeviceDependent4_10 { get; set; }
  public bool ChangedDeviceDependent4_08 { get; set; }
  public bool ChangedDeviceDependent4_04 { get; set; }
  public bool ChangedDeviceDependent4_02 { get; set; }
  public bool ChangedDeviceDependent4_01 { get; set; }
  public bool ChangedDeviceDependent5_80 { get; set; }
  public bool ChangedDeviceDependent5_40 { get; set; }
  public bool ChangedDeviceDependent5_20 { get; set; }
  public bool ChangedDeviceDependent5_10 { get; set; }
  public bool ChangedDeviceDependent5_08 { get; set; }
  public bool ChangedDeviceDependent5_04 { get; set; }
  public bool ChangedDeviceDependent5_02 { get; set; }
  public bool ChangedDeviceDependent5_01 { get; set; }
  
    /// <summary>
    /// Holds the shared instance returned by RPSLog.LogSingleton. It is taken when the item is
    /// constructed, because field initializers run before the constructor body.
    /// </summary>
    private BasePanel.Log.RPSLog m_RPSLog = BasePanel.Log.RPSLog.LogSingleton;
    /// <summary>
    /// Starts a new item with every Changed flag false, so it reports nothing as edited until a
    /// setter runs outside PIF loading. The backing values are left at their defaults, false and 0.
    /// </summary>
    public DeviceItem()
   {
    ChangedDeviceSupervised = false;
    ChangedDeviceType = false;
    ChangedDeviceDependent0_08 = false;
    ChangedDeviceDependent0_07 = false;
    ChangedDeviceDependent1_F0 = false;
    ChangedDeviceDependent1_0F = false;
    ChangedKeypadFailRelayReservedButCodedDoneInPanel = false;
    ChangedDeviceDependent3_80 = false;
    ChangedDeviceDependent3_40 = false;
    ChangedDeviceDependent3_20 = false;
    ChangedDeviceDependent3_10 = false;
    ChangedDeviceDependent3_08 = false;
    ChangedDeviceDependent3_04 = false;
    ChangedDeviceDependent3_02 = false;
    ChangedDeviceDependent3_01 = false;
    ChangedDeviceDependent4_80 = false;
    ChangedDeviceDependent4_40 = false;
    ChangedDeviceDependent4_20 = false;
    ChangedDeviceDependent4_10 = false;
    ChangedDeviceDependent4_08 = false;
    ChangedDeviceDependent4_04 = false;
    ChangedDeviceDependent4_02 = false;
    ChangedDeviceDependent4_01 = false;
    ChangedDeviceDependent5_80 = false;
    ChangedDeviceDependent5_40 = false;
    ChangedDeviceDependent5_20 = false;
    ChangedDeviceDependent5_10 = false;
    ChangedDeviceDependent5_08 = false;
    ChangedDeviceDependent5_04 = false;
    ChangedDeviceDependent5_02 = false;
    ChangedDeviceDependent5_01 = false;
   }

    /// <summary>
    /// The Description text is what DescriptionAttribute exposes for this property to any code that
    /// reads the attribute, such as a property grid.
    /// </summary>
    [Description("Device Supervised : ")]
    public  bool DeviceSupervised
    {
     get 
     {
      return m_DeviceSupervised;
     }
     set
     {
      // LoadingFromPIF comes from BaseSubItem. When it is true, the value is stored but the
      // Changed flag keeps whatever it already held, so a property that was marked before loading
      // stays marked.
      if (false == LoadingFromPIF)
      {
       ChangedDeviceSupervised = true;
      }
      // The value is stored after the flag update, and both happen on every call. There is no
      // equality check, so writing the same value again still counts as a change.
      m_DeviceSupervised = value;
     }
    }
    /// <summary>
    /// Same pattern as DeviceSupervised, but holding a byte: the Changed flag is raised outside PIF
    /// loading and then the field is written.
    /// </summary>
    [Description("Device Type: ")]
    public  byte DeviceType
    {
     get 
     {
      return m_DeviceType;
     }
     set
     {
      // Identical gate to DeviceSupervised. Setting DeviceType to 3 while not loading leaves
      // DeviceType at 3 and ChangedDeviceType true.
      if (false == LoadingFromPIF)
      {
       ChangedDeviceType = true;
      }
      m_DeviceType = value;
     }
    }
    /// <summary>
    /// Several properties share the label 'Device dependent: ', so code that shows only the
    /// Description cannot tell them apart. The property name is what separates them in XPathGetter
    /// and XPathSetter.
    /// </summary>
    [Description("Device dependent: ")]
    public  byte DeviceDependent0_08
    {
     get 
     {
      return m_DeviceDependent0_08;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent0_08 = true;
      }
      m_DeviceDependent0_08 = value;
     }
    }
    [Description("Device dependent: ")]
    public  byte DeviceDependent0_07
    {
     get 
     {
      return m_DeviceDependent0_07;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent0_07 = true;
      }
      m_DeviceDependent0_07 = value;
     }
    }
    /// <summary>
    /// Byte property with the same flag-then-store setter as the others. Its value is kept separate
    /// from DeviceDependent1_0F, and setting one does not affect the other.
    /// </summary>
    [Description("Device dependent: ")]
    public  byte DeviceDependent1_F0
    {
     get 
     {
      return m_DeviceDependent1_F0;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent1_F0 = true;
      }
      m_DeviceDependent1_F0 = value;
     }
    }
    [Description("Device dependent: ")]
    public  byte DeviceDependent1_0F
    {
     get 
     {
      return m_DeviceDependent1_0F;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent1_0F = true;
      }
      m_DeviceDependent1_0F = value;
     }
    }
    /// <summary>
    /// Its Description text spells out the property name in lowercase words, unlike the shared
    /// 'Device dependent: ' label.
    /// </summary>
    [Description("keypad fail relay reserved but coded done in panel: ")]
    public  byte KeypadFailRelayReservedButCodedDoneInPanel
    {
     get 
     {
      return m_KeypadFailRelayReservedButCodedDoneInPanel;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedKeypadFailRelayReservedButCodedDoneInPanel = true;
      }
      m_KeypadFailRelayReservedButCodedDoneInPanel = value;
     }
    }
    /// <summary>
    /// From here to the end of the property list every property is a bool, and XPathSetter unboxes
    /// its converted value with a bool cast rather than a byte cast.
    /// </summary>
    [Description("Device dependent: ")]
    public  bool DeviceDependent3_80
    {
     get 
     {
      return m_DeviceDependent3_80;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent3_80 = true;
      }
      m_DeviceDependent3_80 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent3_40
    {
     get 
     {
      return m_DeviceDependent3_40;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent3_40 = true;
      }
      m_DeviceDependent3_40 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent3_20
    {
     get 
     {
      return m_DeviceDependent3_20;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent3_20 = true;
      }
      m_DeviceDependent3_20 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent3_10
    {
     get 
     {
      return m_DeviceDependent3_10;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent3_10 = true;
      }
      m_DeviceDependent3_10 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent3_08
    {
     get 
     {
      return m_DeviceDependent3_08;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent3_08 = true;
      }
      m_DeviceDependent3_08 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent3_04
    {
     get 
     {
      return m_DeviceDependent3_04;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent3_04 = true;
      }
      m_DeviceDependent3_04 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent3_02
    {
     get 
     {
      return m_DeviceDependent3_02;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent3_02 = true;
      }
      m_DeviceDependent3_02 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent3_01
    {
     get 
     {
      return m_DeviceDependent3_01;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent3_01 = true;
      }
      m_DeviceDependent3_01 = value;
     }
    }
    /// <summary>
    /// Same setter rule as above: while LoadingFromPIF is false, the Changed flag goes to true and
    /// then the value is stored.
    /// </summary>
    [Description("Device dependent: ")]
    public  bool DeviceDependent4_80
    {
     get 
     {
      return m_DeviceDependent4_80;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent4_80 = true;
      }
      m_DeviceDependent4_80 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent4_40
    {
     get 
     {
      return m_DeviceDependent4_40;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent4_40 = true;
      }
      m_DeviceDependent4_40 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent4_20
    {
     get 
     {
      return m_DeviceDependent4_20;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent4_20 = true;
      }
      m_DeviceDependent4_20 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent4_10
    {
     get 
     {
      return m_DeviceDependent4_10;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent4_10 = true;
      }
      m_DeviceDependent4_10 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent4_08
    {
     get 
     {
      return m_DeviceDependent4_08;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent4_08 = true;
      }
      m_DeviceDependent4_08 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent4_04
    {
     get 
     {
      return m_DeviceDependent4_04;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent4_04 = true;
      }
      m_DeviceDependent4_04 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent4_02
    {
     get 
     {
      return m_DeviceDependent4_02;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent4_02 = true;
      }
      m_DeviceDependent4_02 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent4_01
    {
     get 
     {
      return m_DeviceDependent4_01;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent4_01 = true;
      }
      m_DeviceDependent4_01 = value;
     }
    }
    /// <summary>
    /// Another bool property with the same flag-then-store setter and its own
    /// ChangedDeviceDependent5_80 flag.
    /// </summary>
    [Description("Device dependent: ")]
    public  bool DeviceDependent5_80
    {
     get 
     {
      return m_DeviceDependent5_80;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent5_80 = true;
      }
      m_DeviceDependent5_80 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent5_40
    {
     get 
     {
      return m_DeviceDependent5_40;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent5_40 = true;
      }
      m_DeviceDependent5_40 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent5_20
    {
     get 
     {
      return m_DeviceDependent5_20;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent5_20 = true;
      }
      m_DeviceDependent5_20 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent5_10
    {
     get 
     {
      return m_DeviceDependent5_10;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent5_10 = true;
      }
      m_DeviceDependent5_10 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent5_08
    {
     get 
     {
      return m_DeviceDependent5_08;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent5_08 = true;
      }
      m_DeviceDependent5_08 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent5_04
    {
     get 
     {
      return m_DeviceDependent5_04;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent5_04 = true;
      }
      m_DeviceDependent5_04 = value;
     }
    }
    [Description("Device dependent: ")]
    public  bool DeviceDependent5_02
    {
     get 
     {
      return m_DeviceDependent5_02;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent5_02 = true;
      }
      m_DeviceDependent5_02 = value;
     }
    }
    /// <summary>
    /// Last of the bool properties; its setter gates ChangedDeviceDependent5_01 on LoadingFromPIF
    /// exactly like the others.
    /// </summary>
    [Description("Device dependent: ")]
    public  bool DeviceDependent5_01
    {
     get 
     {
      return m_DeviceDependent5_01;
     }
     set
     {
      if (false == LoadingFromPIF)
      {
       ChangedDeviceDependent5_01 = true;
      }
      m_DeviceDependent5_01 = value;
     }
    }
    
    /// <summary>
    /// Returns the value of the property whose lowercased name matches propertyName. The value is
    /// converted by PIFStringConverter.ToString, with the overload chosen at compile time by the
    /// property's type, bool or byte.
    /// </summary>
    public override string XPathGetter(string propertyName, int propertyIndex)
    {
     // Stays empty when no case matches, so an unknown name yields string.Empty rather than an
     // exception.
     string returnString = string.Empty;
     // Lowercasing makes the match case-insensitive against the all-lowercase case labels. For
     // example, 'DeviceDependent1_F0' becomes 'devicedependent1_f0' and hits that case. A null
     // propertyName throws NullReferenceException here.
     propertyName = propertyName.ToLower();
     switch (propertyName)
     {
      
      // The default label sits first, but a C# switch picks the matching case label regardless of
      // order, so default is reached only when no other label matches.
      default:
       {
             //do nothing
        break;
        }
      case "devicesupervised":
       {
        // Reads through the property rather than the backing field. This gives the same value,
        // since every getter returns its field unchanged and touches no Changed flag.
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceSupervised);
        break;
       }
      case "devicetype":
       {
        // DeviceType is a byte, so the byte overload of ToString is used, unlike the bool overload
        // in the case above.
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceType);
        break;
       }
      case "devicedependent0_08":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent0_08);
        break;
       }
      case "devicedependent0_07":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent0_07);
        break;
       }
      case "devicedependent1_f0":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent1_F0);
        break;
       }
      case "devicedependent1_0f":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent1_0F);
        break;
       }
      // The case label must equal the lowercased form of the full property name. Renaming the
      // property without changing this label makes lookup by the new name fall to default and
      // return string.Empty.
      case "keypadfailrelayreservedbutcodeddoneinpanel":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(KeypadFailRelayReservedButCodedDoneInPanel);
        break;
       }
      case "devicedependent3_80":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent3_80);
        break;
       }
      case "devicedependent3_40":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent3_40);
        break;
       }
      case "devicedependent3_20":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent3_20);
        break;
       }
      case "devicedependent3_10":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent3_10);
        break;
       }
      case "devicedependent3_08":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent3_08);
        break;
       }
      case "devicedependent3_04":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent3_04);
        break;
       }
      case "devicedependent3_02":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent3_02);
        break;
       }
      case "devicedependent3_01":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent3_01);
        break;
       }
      case "devicedependent4_80":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent4_80);
        break;
       }
      case "devicedependent4_40":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent4_40);
        break;
       }
      case "devicedependent4_20":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent4_20);
        break;
       }
      case "devicedependent4_10":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent4_10);
        break;
       }
      case "devicedependent4_08":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent4_08);
        break;
       }
      case "devicedependent4_04":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent4_04);
        break;
       }
      case "devicedependent4_02":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent4_02);
        break;
       }
      case "devicedependent4_01":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent4_01);
        break;
       }
      case "devicedependent5_80":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent5_80);
        break;
       }
      case "devicedependent5_40":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent5_40);
        break;
       }
      case "devicedependent5_20":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent5_20);
        break;
       }
      case "devicedependent5_10":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent5_10);
        break;
       }
      case "devicedependent5_08":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent5_08);
        break;
       }
      case "devicedependent5_04":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent5_04);
        break;
       }
      case "devicedependent5_02":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent5_02);
        break;
       }
      case "devicedependent5_01":
       {
        returnString = BasePanel.PIF.PIFStringConverter.ToString(DeviceDependent5_01);
        break;
       }
     }
     // Holds either the converted text from the matching case or string.Empty for an unknown name.
     return returnString;
    }
    /// <summary>
    /// Sets the property whose lowercased name matches propertyName from its text form. An unknown
    /// name is ignored without error and changes nothing.
    /// </summary>
    public override void XPathSetter(string propertyName, int propertyIndex, string value)
    {
     // Lowercased for the same case-insensitive match as in XPathGetter, so both methods accept
     // the same set of names.
     propertyName = propertyName.ToLower();
     switch (propertyName)
     {
      
      default:
       {
             //do nothing
        break;
        }
      case "devicesupervised":
       {
        // The text and the current value are both passed to FromString, and the result comes back
        // as object. The (bool) cast unboxes it, so a boxed value of any other type would throw
        // InvalidCastException. Because the assignment goes through the property, the Changed flag
        // rule applies: during PIF loading the flag is left alone, otherwise it becomes true.
        DeviceSupervised = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceSupervised);
        break;
       }
      case "devicetype":
       {
        // Unboxing with (byte) needs a boxed byte. A boxed int holding 5, for example, would not
        // unbox to byte and would throw InvalidCastException.
        DeviceType = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceType);
        break;
       }
      case "devicedependent0_08":
       {
        DeviceDependent0_08 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent0_08);
        break;
       }
      case "devicedependent0_07":
       {
        DeviceDependent0_07 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent0_07);
        break;
       }
      case "devicedependent1_f0":
       {
        DeviceDependent1_F0 = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent1_F0);
        break;
       }
      case "devicedependent1_0f":
       {
        DeviceDependent1_0F = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent1_0F);
        break;
       }
      case "keypadfailrelayreservedbutcodeddoneinpanel":
       {
        // Same byte unboxing as DeviceType. The value lands in
        // KeypadFailRelayReservedButCodedDoneInPanel through its setter, so its Changed flag
        // follows the LoadingFromPIF rule.
        KeypadFailRelayReservedButCodedDoneInPanel = (byte)BasePanel.PIF.PIFStringConverter.FromString(value, KeypadFailRelayReservedButCodedDoneInPanel);
        break;
       }
      case "devicedependent3_80":
       {
        // Bool properties follow the same path as DeviceSupervised, with a (bool) unboxing cast
        // and the property setter handling the Changed flag.
        DeviceDependent3_80 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent3_80);
        break;
       }
      case "devicedependent3_40":
       {
        DeviceDependent3_40 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent3_40);
        break;
       }
      case "devicedependent3_20":
       {
        DeviceDependent3_20 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent3_20);
        break;
       }
      case "devicedependent3_10":
       {
        DeviceDependent3_10 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent3_10);
        break;
       }
      case "devicedependent3_08":
       {
        DeviceDependent3_08 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent3_08);
        break;
       }
      case "devicedependent3_04":
       {
        DeviceDependent3_04 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent3_04);
        break;
       }
      case "devicedependent3_02":
       {
        DeviceDependent3_02 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent3_02);
        break;
       }
      case "devicedependent3_01":
       {
        DeviceDependent3_01 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent3_01);
        break;
       }
      case "devicedependent4_80":
       {
        DeviceDependent4_80 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent4_80);
        break;
       }
      case "devicedependent4_40":
       {
        DeviceDependent4_40 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent4_40);
        break;
       }
      case "devicedependent4_20":
       {
        DeviceDependent4_20 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent4_20);
        break;
       }
      case "devicedependent4_10":
       {
        DeviceDependent4_10 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent4_10);
        break;
       }
      case "devicedependent4_08":
       {
        DeviceDependent4_08 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent4_08);
        break;
       }
      case "devicedependent4_04":
       {
        DeviceDependent4_04 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent4_04);
        break;
       }
      case "devicedependent4_02":
       {
        DeviceDependent4_02 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent4_02);
        break;
       }
      case "devicedependent4_01":
       {
        DeviceDependent4_01 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent4_01);
        break;
       }
      case "devicedependent5_80":
       {
        DeviceDependent5_80 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent5_80);
        break;
       }
      case "devicedependent5_40":
       {
        DeviceDependent5_40 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent5_40);
        break;
       }
      case "devicedependent5_20":
       {
        DeviceDependent5_20 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent5_20);
        break;
       }
      case "devicedependent5_10":
       {
        DeviceDependent5_10 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent5_10);
        break;
       }
      case "devicedependent5_08":
       {
        DeviceDependent5_08 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent5_08);
        break;
       }
      case "devicedependent5_04":
       {
        DeviceDependent5_04 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent5_04);
        break;
       }
      case "devicedependent5_02":
       {
        DeviceDependent5_02 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent5_02);
        break;
       }
      case "devicedependent5_01":
       {
        // Last case in the switch. Any name not listed here leaves every property and every
        // Changed flag untouched.
        DeviceDependent5_01 = (bool)BasePanel.PIF.PIFStringConverter.FromString(value, DeviceDependent5_01);
        break;
       }
     }
 }
    }
}
