/*
 * Holds one device's panel settings as 31 properties: a supervised flag, a type byte, five more
 * byte values and 24 boolean values grouped under the 3_, 4_ and 5_ name prefixes. Each property
 * setter stores into its private backing field and, unless the inherited LoadingFromPIF flag is
 * set at that moment, also raises a matching Changed flag, so values written during a load stay
 * unmarked while later edits are recorded. XPathGetter and XPathSetter reach the same properties
 * by lower-cased name, turning values to and from strings through the inherited converter. Because
 * XPathSetter writes through the public properties, it follows the same change-tracking rule as
 * direct assignment.
 */
#region Using Directives

using System;
using BasePanel;
using BasePanel.Log;
using System.ComponentModel;
using AutoMapper;
using RPSDatabase.Models;
using RPSDatabase.BLL;

#endregion

namespace GV3Step1Panel.Items
{
  /// <summary>
  /// Builds on BaseSubItem, which supplies LoadingFromPIF and converter; every setter and both
  /// XPath methods below depend on those two inherited members.
  /// </summary>
  public class DeviceItem: BaseSubItem
  {
    #region Constructors

    /// <summary>
    /// Starts every change flag lowered, so a new item reports no edits until one of its property
    /// setters runs while LoadingFromPIF is false.
    /// </summary>
    public DeviceItem()
    {
      // The flags are cleared here explicitly, one per tracked property, 31 in all; a new property
      // added to the class needs its own line here to keep this list in step.
      ChangedDeviceSupervised                    = false;
      ChangedDeviceType                    = false;
      ChangedDeviceDependent0_08                    = false;
      ChangedDeviceDependent0_07                    = false;
      ChangedDeviceDependent1_F0                    = false;
      ChangedDeviceDependent1_0F                    = false;
      ChangedKeypadFailRelayReservedButCodedDoneInPanel                    = false;
      ChangedDeviceDependent3_80                    = false;
      ChangedDeviceDependent3_40                    = false;
      ChangedDeviceDependent3_20                    = false;
      ChangedDeviceDependent3_10                    = false;
      ChangedDeviceDependent3_08                    = false;
      ChangedDeviceDependent3_04                    = false;
      ChangedDeviceDependent3_02                    = false;
      ChangedDeviceDependent3_01                    = false;
      ChangedDeviceDependent4_80                    = false;
      ChangedDeviceDependent4_40                    = false;
      ChangedDeviceDependent4_20                    = false;
      ChangedDeviceDependent4_10                    = false;
      ChangedDeviceDependent4_08                    = false;
      ChangedDeviceDependent4_04                    = false;
      ChangedDeviceDependent4_02                    = false;
      ChangedDeviceDependent4_01                    = false;
      ChangedDeviceDependent5_80                    = false;
      ChangedDeviceDependent5_40                    = false;
      ChangedDeviceDependent5_20                    = false;
      ChangedDeviceDependent5_10                    = false;
      ChangedDeviceDependent5_08                    = false;
      ChangedDeviceDependent5_04                    = false;
      ChangedDeviceDependent5_02                    = false;
      ChangedDeviceDependent5_01                    = false;
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Each Changed flag pairs with the property of the same name without the prefix. The property
    /// setters only ever set a flag to true, even when the new value equals the old one, so
    /// lowering a flag is left to whoever uses these public setters.
    /// </summary>
    public bool ChangedDeviceSupervised { get; set; }
    public bool ChangedDeviceType { get; set; }
    public bool ChangedDeviceDependent0_08 { get; set; }
    public bool ChangedDeviceDependent0_07 { get; set; }
    public bool ChangedDeviceDependent1_F0 { get; set; }
    public bool ChangedDeviceDependent1_0F { get; set; }
    /// <summary>
    /// Follows the same pairing as the others: it is raised by the
    /// KeypadFailRelayReservedButCodedDoneInPanel setter below.
    /// </summary>
    public bool ChangedKeypadFailRelayReservedButCodedDoneInPanel { get; set; }
    /// <summary>
    /// The flags from here to the end of the list pair with the 24 boolean properties; the six
    /// flags above pair with the bool supervised flag and the five byte-valued settings plus the
    /// type byte.
    /// </summary>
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
    /// The Description text is readable at run time through System.ComponentModel, for example by
    /// TypeDescriptor or a property grid. Several properties below share the same text, so it
    /// cannot be used to tell them apart.
    /// </summary>
    [Description("Device Supervised : ")] public bool DeviceSupervised
    {
      get { return m_DeviceSupervised; }
      set
      {
        // The change flag is decided by LoadingFromPIF at the instant of the write. Example: with
        // LoadingFromPIF false, setting DeviceSupervised to true raises ChangedDeviceSupervised;
        // with it true, the value is stored and the flag keeps whatever state it had.
        if( !LoadingFromPIF )
        {
          ChangedDeviceSupervised = true;
        }
        // The backing field is written whether or not the flag changes, so a load and an edit both
        // update the stored value; only the tracking differs.
        m_DeviceSupervised = value;      }
    }

    /// <summary>
    /// A byte property, so XPathSetter casts its converted value to byte for this name. Example:
    /// with LoadingFromPIF false, assigning 3 raises ChangedDeviceType and stores 3; assigning 3
    /// again leaves the flag true and the value unchanged.
    /// </summary>
    [Description("Device Type: ")] public byte DeviceType
    {
      get { return m_DeviceType; }
      set
      {
        if( !LoadingFromPIF )
        {
          ChangedDeviceType = true;
        }
        m_DeviceType = value;      }
    }

    /// <summary>
    /// This and the next three properties are byte-valued like DeviceType, unlike the boolean
    /// DeviceDependent3_, 4_ and 5_ properties further down. The suffix is part of the name, and
    /// XPathGetter and XPathSetter match it in lower case.
    /// </summary>
    [Description("Device dependent: ")] public byte DeviceDependent0_08
    {
      get { return m_DeviceDependent0_08; }
      set
      {
        if( !LoadingFromPIF )
        {
          ChangedDeviceDependent0_08 = true;
        }
        m_DeviceDependent0_08 = value;      }
    }

    [Description("Device dependent: ")] public byte DeviceDependent0_07
    {
      get { return m_DeviceDependent0_07; }
      set
      {
        if( !LoadingFromPIF )
        {
          ChangedDeviceDependent0_07 = true;
        }
        m_DeviceDependent0_07 = value;      }
    }

    /// <summary>
    /// The F and 0F endings are upper case in the property name but lower case in the XPath switch
    /// labels, because both methods lower-case the incoming name before matching.
    /// </summary>
    [Description("Device dependent: ")] public byte DeviceDependent1_F0
    {
      get { return m_DeviceDependent1_F0; }
      set
      {
        if( !LoadingFromPIF )
        {
          ChangedDeviceDependent1_F0 = true;
        }
        m_DeviceDependent1_F0 = value;      }
    }

    [Description("Device dependent: ")] public byte DeviceDependent1_0F
    {
      get { return m_DeviceDependent1_0F; }
      set
      {
        if( !LoadingFromPIF )
        {
          ChangedDeviceDependent1_0F = true;
        }
        m_DeviceDependent1_0F = value;      }
    }

    /// <summary>
    /// A byte value like the DeviceDependent0_ and 1_ properties. XPathGetter and XPathSetter use
    /// the name lower-cased in full, without separators.
    /// </summary>
    [Description("keypad fail relay reserved but coded done in panel: ")] public byte KeypadFailRelayReservedButCodedDoneInPanel
    {
      get { return m_KeypadFailRelayReservedButCodedDoneInPanel; }
      set
      {
        if( !LoadingFromPIF )
        {
          ChangedKeypadFailRelayReservedButCodedDoneInPanel = true;
        }
        m_KeypadFailRelayReservedButCodedDoneInPanel = value;      }
    }

        /// <summary>
        /// From here on all 24 DeviceDependent properties are bool. They follow the same pattern:
        /// the flag check comes before the store, and only a write with LoadingFromPIF false marks
        /// the item changed.
        /// </summary>
        [Description("Device dependent: ")] public bool DeviceDependent3_80
        {
          get { return m_DeviceDependent3_80; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent3_80 = true;
            }
            m_DeviceDependent3_80 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent3_40
        {
          get { return m_DeviceDependent3_40; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent3_40 = true;
            }
            m_DeviceDependent3_40 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent3_20
        {
          get { return m_DeviceDependent3_20; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent3_20 = true;
            }
            m_DeviceDependent3_20 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent3_10
        {
          get { return m_DeviceDependent3_10; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent3_10 = true;
            }
            m_DeviceDependent3_10 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent3_08
        {
          get { return m_DeviceDependent3_08; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent3_08 = true;
            }
            m_DeviceDependent3_08 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent3_04
        {
          get { return m_DeviceDependent3_04; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent3_04 = true;
            }
            m_DeviceDependent3_04 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent3_02
        {
          get { return m_DeviceDependent3_02; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent3_02 = true;
            }
            m_DeviceDependent3_02 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent3_01
        {
          get { return m_DeviceDependent3_01; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent3_01 = true;
            }
            m_DeviceDependent3_01 = value;          }
        }

        /// <summary>
        /// The 4_ group repeats the eight suffixes of the 3_ group; each name still has its own
        /// backing field and change flag, so setting one never marks another.
        /// </summary>
        [Description("Device dependent: ")] public bool DeviceDependent4_80
        {
          get { return m_DeviceDependent4_80; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent4_80 = true;
            }
            m_DeviceDependent4_80 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent4_40
        {
          get { return m_DeviceDependent4_40; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent4_40 = true;
            }
            m_DeviceDependent4_40 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent4_20
        {
          get { return m_DeviceDependent4_20; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent4_20 = true;
            }
            m_DeviceDependent4_20 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent4_10
        {
          get { return m_DeviceDependent4_10; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent4_10 = true;
            }
            m_DeviceDependent4_10 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent4_08
        {
          get { return m_DeviceDependent4_08; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent4_08 = true;
            }
            m_DeviceDependent4_08 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent4_04
        {
          get { return m_DeviceDependent4_04; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent4_04 = true;
            }
            m_DeviceDependent4_04 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent4_02
        {
          get { return m_DeviceDependent4_02; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent4_02 = true;
            }
            m_DeviceDependent4_02 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent4_01
        {
          get { return m_DeviceDependent4_01; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent4_01 = true;
            }
            m_DeviceDependent4_01 = value;          }
        }

        /// <summary>
        /// The 5_ group is the last of the three boolean groups and is handled the same way in both
        /// XPath switches.
        /// </summary>
        [Description("Device dependent: ")] public bool DeviceDependent5_80
        {
          get { return m_DeviceDependent5_80; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent5_80 = true;
            }
            m_DeviceDependent5_80 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent5_40
        {
          get { return m_DeviceDependent5_40; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent5_40 = true;
            }
            m_DeviceDependent5_40 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent5_20
        {
          get { return m_DeviceDependent5_20; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent5_20 = true;
            }
            m_DeviceDependent5_20 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent5_10
        {
          get { return m_DeviceDependent5_10; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent5_10 = true;
            }
            m_DeviceDependent5_10 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent5_08
        {
          get { return m_DeviceDependent5_08; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent5_08 = true;
            }
            m_DeviceDependent5_08 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent5_04
        {
          get { return m_DeviceDependent5_04; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent5_04 = true;
            }
            m_DeviceDependent5_04 = value;          }
        }

        [Description("Device dependent: ")] public bool DeviceDependent5_02
        {
          get { return m_DeviceDependent5_02; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent5_02 = true;
            }
            m_DeviceDependent5_02 = value;          }
        }

        /// <summary>
        /// The final tracked property; its case is also the last one in each XPath switch.
        /// </summary>
        [Description("Device dependent: ")] public bool DeviceDependent5_01
        {
          get { return m_DeviceDependent5_01; }
          set
          {
            if( !LoadingFromPIF )
            {
              ChangedDeviceDependent5_01 = true;
            }
            m_DeviceDependent5_01 = value;          }
        }
        #endregion
        #region Private Members
        /// <summary>
        /// The backing fields hold the current values. Writing to them directly would skip the
        /// change tracking in the setters, so code in this class goes through the properties, as
        /// XPathSetter does.
        /// </summary>
        private bool m_DeviceSupervised;
    private byte m_DeviceType;
    private byte m_DeviceDependent0_08;
    private byte m_DeviceDependent0_07;
    private byte m_DeviceDependent1_F0;
    private byte m_DeviceDependent1_0F;
    private byte m_KeypadFailRelayReservedButCodedDoneInPanel;
                          /// <summary>
                          /// The boolean fields here match the bool properties above, as the
                          /// m_DeviceSupervised field does; the byte fields above match the type
                          /// byte and the other byte-valued settings.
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
        #endregion

        #region RPS Logging
        /// <summary>
        /// Takes the logger from RPSLog.LogSingleton when the item is constructed, as a field
        /// initializer.
        /// </summary>
        private RPSLog m_RPSLog = RPSLog.LogSingleton;
        #endregion RPS Logging
                  #region XmlPath Setting/Getting.  Used to Pass values between a saved Panel and System.Panels
      /// <summary>
      /// Returns the named property's value as text, or an empty string when no case matches. Being
      /// virtual, it can be overridden in a derived item to add or change names.
      /// </summary>
      public virtual string XPathGetter(string propertyName, int propertyIndex)
      {
        // The empty string is the result for any name that no case below handles.
        string val = string.Empty;
        // Lower-casing makes the lookup case-insensitive, so "DeviceDependent1_F0" and
        // "devicedependent1_f0" both reach the same case. Every case label must be written all
        // lower-case or it can never match. A null name throws NullReferenceException here.
        propertyName = propertyName.ToLower();

        // A switch on string compares with ordinal equality, so after lower-casing the name must
        // match a label exactly; surrounding spaces or a different separator fall through to the
        // empty result.
        switch (propertyName)
        {
          case "devicesupervised":
            // Reading goes through the public getter, which only returns the backing field, so
            // getting a value never raises any change flag.
            val = this.converter.ToString(DeviceSupervised);
            break;
          case "devicetype":
            // The byte and bool properties share one conversion call; the inherited converter
            // decides how each type is written as text.
            val = this.converter.ToString(DeviceType);
            break;
          case "devicedependent0_08":
            val = this.converter.ToString(DeviceDependent0_08);
            break;
          case "devicedependent0_07":
            val = this.converter.ToString(DeviceDependent0_07);
            break;
          case "devicedependent1_f0":
            val = this.converter.ToString(DeviceDependent1_F0);
            break;
          case "devicedependent1_0f":
            val = this.converter.ToString(DeviceDependent1_0F);
            break;
          case "keypadfailrelayreservedbutcodeddoneinpanel":
            val = this.converter.ToString(KeypadFailRelayReservedButCodedDoneInPanel);
            break;
            // The 24 boolean cases follow; each reads one property and converts it the same way as
            // DeviceSupervised.
            case "devicedependent3_80":
              val = this.converter.ToString(DeviceDependent3_80);
              break;
            case "devicedependent3_40":
              val = this.converter.ToString(DeviceDependent3_40);
              break;
            case "devicedependent3_20":
              val = this.converter.ToString(DeviceDependent3_20);
              break;
            case "devicedependent3_10":
              val = this.converter.ToString(DeviceDependent3_10);
              break;
            case "devicedependent3_08":
              val = this.converter.ToString(DeviceDependent3_08);
              break;
            case "devicedependent3_04":
              val = this.converter.ToString(DeviceDependent3_04);
              break;
            case "devicedependent3_02":
              val = this.converter.ToString(DeviceDependent3_02);
              break;
            case "devicedependent3_01":
              val = this.converter.ToString(DeviceDependent3_01);
              break;
            // The 4_ cases mirror the 3_ cases, differing only in the group digit of the name.
            case "devicedependent4_80":
              val = this.converter.ToString(DeviceDependent4_80);
              break;
            case "devicedependent4_40":
              val = this.converter.ToString(DeviceDependent4_40);
              break;
            case "devicedependent4_20":
              val = this.converter.ToString(DeviceDependent4_20);
              break;
            case "devicedependent4_10":
              val = this.converter.ToString(DeviceDependent4_10);
              break;
            case "devicedependent4_08":
              val = this.converter.ToString(DeviceDependent4_08);
              break;
            case "devicedependent4_04":
              val = this.converter.ToString(DeviceDependent4_04);
              break;
            case "devicedependent4_02":
              val = this.converter.ToString(DeviceDependent4_02);
              break;
            case "devicedependent4_01":
              val = this.converter.ToString(DeviceDependent4_01);
              break;
            // The 5_ cases complete the 31 names handled here, the same set that XPathSetter
            // accepts.
            case "devicedependent5_80":
              val = this.converter.ToString(DeviceDependent5_80);
              break;
            case "devicedependent5_40":
              val = this.converter.ToString(DeviceDependent5_40);
              break;
            case "devicedependent5_20":
              val = this.converter.ToString(DeviceDependent5_20);
              break;
            case "devicedependent5_10":
              val = this.converter.ToString(DeviceDependent5_10);
              break;
            case "devicedependent5_08":
              val = this.converter.ToString(DeviceDependent5_08);
              break;
            case "devicedependent5_04":
              val = this.converter.ToString(DeviceDependent5_04);
              break;
            case "devicedependent5_02":
              val = this.converter.ToString(DeviceDependent5_02);
              break;
            case "devicedependent5_01":
              val = this.converter.ToString(DeviceDependent5_01);
              break;
        }

        // Returns the converted text, or the empty string if the name matched none of the cases.
        return val;
      }

      /// <summary>
      /// Sets the named property from text. A name that matches no case leaves the item untouched
      /// without an error. Being virtual, it can be overridden in a derived item.
      /// </summary>
      public virtual void XPathSetter(string propertyName, int propertyIndex, string value)
      {
        // The same lower-casing as XPathGetter, so a name read out by one method can be passed
        // back to the other in any letter case.
        propertyName = propertyName.ToLower();
        switch (propertyName)
        {
          case "devicesupervised":
            // Each case passes the text together with the property's current value to
            // converter.FromString and casts the result to the property's type. Assigning through
            // the property means the change flag is raised unless LoadingFromPIF is set.
            this.DeviceSupervised = (bool)converter.FromString(value, this.DeviceSupervised);
            break;
          case "devicetype":
            // Trace: XPathSetter("DeviceType", 0, "5") lower-cases the name to "devicetype",
            // converts "5" and casts it to byte, then the DeviceType setter stores it and, with
            // LoadingFromPIF false, raises ChangedDeviceType.
            this.DeviceType = (byte)converter.FromString(value, this.DeviceType);
            break;
          case "devicedependent0_08":
            this.DeviceDependent0_08 = (byte)converter.FromString(value, this.DeviceDependent0_08);
            break;
          case "devicedependent0_07":
            this.DeviceDependent0_07 = (byte)converter.FromString(value, this.DeviceDependent0_07);
            break;
          case "devicedependent1_f0":
            this.DeviceDependent1_F0 = (byte)converter.FromString(value, this.DeviceDependent1_F0);
            break;
          case "devicedependent1_0f":
            this.DeviceDependent1_0F = (byte)converter.FromString(value, this.DeviceDependent1_0F);
            break;
          case "keypadfailrelayreservedbutcodeddoneinpanel":
            // Also byte-valued, so the cast here is to byte, as for the DeviceDependent0_ and 1_
            // cases above.
            this.KeypadFailRelayReservedButCodedDoneInPanel = (byte)converter.FromString(value, this.KeypadFailRelayReservedButCodedDoneInPanel);
            break;
            case "devicedependent3_80":
              // From here all cases cast to bool, matching the 24 boolean properties.
              this.DeviceDependent3_80 = (bool)converter.FromString(value, this.DeviceDependent3_80);
              break;
            case "devicedependent3_40":
              this.DeviceDependent3_40 = (bool)converter.FromString(value, this.DeviceDependent3_40);
              break;
            case "devicedependent3_20":
              this.DeviceDependent3_20 = (bool)converter.FromString(value, this.DeviceDependent3_20);
              break;
            case "devicedependent3_10":
              this.DeviceDependent3_10 = (bool)converter.FromString(value, this.DeviceDependent3_10);
              break;
            case "devicedependent3_08":
              this.DeviceDependent3_08 = (bool)converter.FromString(value, this.DeviceDependent3_08);
              break;
            case "devicedependent3_04":
              this.DeviceDependent3_04 = (bool)converter.FromString(value, this.DeviceDependent3_04);
              break;
            case "devicedependent3_02":
              this.DeviceDependent3_02 = (bool)converter.FromString(value, this.DeviceDependent3_02);
              break;
            case "devicedependent3_01":
              this.DeviceDependent3_01 = (bool)converter.FromString(value, this.DeviceDependent3_01);
              break;
            case "devicedependent4_80":
              // The 4_ cases follow the same shape as the 3_ cases; each assignment can raise only
              // its own change flag.
              this.DeviceDependent4_80 = (bool)converter.FromString(value, this.DeviceDependent4_80);
              break;
            case "devicedependent4_40":
              this.DeviceDependent4_40 = (bool)converter.FromString(value, this.DeviceDependent4_40);
              break;
            case "devicedependent4_20":
              this.DeviceDependent4_20 = (bool)converter.FromString(value, this.DeviceDependent4_20);
              break;
            case "devicedependent4_10":
              this.DeviceDependent4_10 = (bool)converter.FromString(value, this.DeviceDependent4_10);
              break;
            case "devicedependent4_08":
              this.DeviceDependent4_08 = (bool)converter.FromString(value, this.DeviceDependent4_08);
              break;
            case "devicedependent4_04":
              this.DeviceDependent4_04 = (bool)converter.FromString(value, this.DeviceDependent4_04);
              break;
            case "devicedependent4_02":
              this.DeviceDependent4_02 = (bool)converter.FromString(value, this.DeviceDependent4_02);
              break;
            case "devicedependent4_01":
              this.DeviceDependent4_01 = (bool)converter.FromString(value, this.DeviceDependent4_01);
              break;
            case "devicedependent5_80":
              // The 5_ cases end the switch; a group or suffix outside those handled here is
              // ignored.
              this.DeviceDependent5_80 = (bool)converter.FromString(value, this.DeviceDependent5_80);
              break;
            case "devicedependent5_40":
              this.DeviceDependent5_40 = (bool)converter.FromString(value, this.DeviceDependent5_40);
              break;
            case "devicedependent5_20":
              this.DeviceDependent5_20 = (bool)converter.FromString(value, this.DeviceDependent5_20);
              break;
            case "devicedependent5_10":
              this.DeviceDependent5_10 = (bool)converter.FromString(value, this.DeviceDependent5_10);
              break;
            case "devicedependent5_08":
              this.DeviceDependent5_08 = (bool)converter.FromString(value, this.DeviceDependent5_08);
              break;
            case "devicedependent5_04":
              this.DeviceDependent5_04 = (bool)converter.FromString(value, this.DeviceDependent5_04);
              break;
            case "devicedependent5_02":
              this.DeviceDependent5_02 = (bool)converter.FromString(value, this.DeviceDependent5_02);
              break;
            // The last case; after it the method returns without a value, so the caller gets no
            // sign of whether a name was recognised.
            case "devicedependent5_01":
              this.DeviceDependent5_01 = (bool)converter.FromString(value, this.DeviceDependent5_01);
              break;
        }
      }
    #endregion

  }
}
